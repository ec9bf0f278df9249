using System;

namespace ApplicationBlocks.Logging
{
	/// <summary>
	/// Provides a base attribute class that can be used to perform logging operations.  
	/// The method is just a base and does not perform any action.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly)]
	public class LogAttribute : System.Attribute 
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public LogAttribute() 
		{
		}
	}
}
