/*
 * Exception the core throws when a data file can't be opened or an export can't be written,
 * wrapping the original error.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace DorlaVia.DataRecall.Core
{
	[Serializable]
	public class FileException : BaseApplicationException
	{
		public FileException() : base()
		{
		}

		public FileException(string message) : base (message)
		{
		}

		/// <summary>
		/// Keeps the caught exception as InnerException.
		/// </summary>
		public FileException(string message, Exception inner) : base (message, inner)
		{
		}

		// This constructor is needed for serialization.
		protected FileException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
