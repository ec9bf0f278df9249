// Stand-in for Microsoft's Exception Management Application Block, which no registry serves:
// only the base exception class and the four constructors that FileException calls.
using System;
using System.Runtime.Serialization;

namespace Microsoft.ApplicationBlocks.ExceptionManagement
{
	[Serializable]
	public class BaseApplicationException : ApplicationException
	{
		public BaseApplicationException() : base()
		{
		}

		public BaseApplicationException(string message) : base(message)
		{
		}

		public BaseApplicationException(string message, Exception inner) : base(message, inner)
		{
		}

		protected BaseApplicationException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
