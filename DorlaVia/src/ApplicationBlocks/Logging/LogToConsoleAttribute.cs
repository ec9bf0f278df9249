using System;

namespace ApplicationBlocks.Logging
{
	/// <summary>
	/// Provides an attribute to log operations to the console.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly)]
	public class LogToConsoleAttribute : LogAttribute, ILog
	{
		// Local declarations
		private bool logToDebug = true;

		/// <summary>
		/// Default Constructor
		/// </summary>
		public LogToConsoleAttribute()
		{
		}		

		/// <summary>
		/// Takes a bool input that affects output location.                
		/// </summary>
		/// <param name="logToDebug">True will also log to Debug</param>
		public LogToConsoleAttribute(bool logToDebug)
		{
			// The flag can only be set here. The default constructor keeps true.
			this.logToDebug = logToDebug;
		}

		/// <summary>
		/// Gets an internal Booleen that affects the output location.  
		/// True == log to Debug AND Console.
		/// </summary>
		public bool LogToDebug
		{
			get
			{
				return logToDebug;
			}
		}

		/// <summary>
		/// Writes a message to the console and optionally to the debug console.
		/// </summary>
		/// <param name="message">Message to log</param>
		/// <param name="type">Type of Message</param>
		public void Log ( string message, EntryType type)
		{
			// The entry type is not used. Every message goes to the console the same way.
			Console.WriteLine(message);
			if (logToDebug) 
				System.Diagnostics.Debug.WriteLine(message);

		}

		/// <summary>
		/// An overloaded method that can be used to quickly output to the console.  
		/// This will also send the output to the debug console.
		/// </summary>
		/// <param name="message">Message to Log</param>
		/// <param name="parameters">Array of parameters</param>
		public static void Log( string message, params object[] parameters )
		{			
			// Throws FormatException when the message has a placeholder beyond the supplied
			// parameters, such as "{1}" with one argument. Literal braces must be doubled.
			string sLogMessage  = string.Format (message, parameters);
			Console.WriteLine(sLogMessage);
			// This overload is static and has no logToDebug flag, so it always writes to Debug as
			// well.
			System.Diagnostics.Debug.WriteLine(sLogMessage);
		}
	}
}
