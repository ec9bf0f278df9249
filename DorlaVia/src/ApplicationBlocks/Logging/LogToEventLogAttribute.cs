using System;
using System.Reflection;
using System.Diagnostics;

namespace ApplicationBlocks.Logging
{
	/// <summary>
	/// Provides an attribute to log operations to the Windows Event Log.  
	/// Used for debugging and error tracing.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly)]
	public class LogToEventLogAttribute : LogAttribute, ILog
	{
		// Local declarations
		private string source;
		private string logName;
	
		/// <summary>
		/// Constructs the attribute for the current assembly.
		/// </summary>
		public LogToEventLogAttribute() : this( Assembly.GetEntryAssembly().FullName)
		{
		}

		/// <summary>
		/// Constructs the attribute for the specified source.
		/// </summary>
		/// <param name="source">Source for the log</param>
		public LogToEventLogAttribute( string source) : this ( source , "Application")
		{
		}

		/// <summary>
		/// Constructs the attribute with the specified source and log name.
		/// </summary>
		/// <param name="source">Source for the log</param>
		/// <param name="logName">Log Name (Application, etc)</param>
		public LogToEventLogAttribute( string source , string logName )
		{
			this.source = source;
			this.logName = logName;
		}

		/// <summary>
		/// Gets the source for the log file
		/// </summary>
		public string Source
		{
			get
			{
				return source;
			}
		}

		/// <summary>
		/// Gets the logname of the source log. .
		/// </summary>
		public string LogName
		{
			get
			{
				return logName;
			}
		}

		/// <summary>
		/// Performs the logging operation to the Event Log.
		/// </summary>
		/// <param name="message">Message to Log</param>
		/// <param name="type">Type of Log Message</param>
		public void Log ( string message, EntryType type)
		{
			if (!EventLog.SourceExists(source))
			{
				EventLog.CreateEventSource(source,logName);
			}

			using (EventLog el = new EventLog())
			{
				el.Source = source;
				el.WriteEntry(message, (EventLogEntryType)Enum.Parse(typeof (EventLogEntryType), type.ToString()));
			}

		}

	}
}
