namespace ApplicationBlocks.Logging
{
	/// <summary>
	/// Defines how to set what to log & where to log it
	/// </summary>
	public enum EntryType
	{
		/// <summary>
		/// Information message
		/// </summary>
		Information	= 0,
		/// <summary>
		/// Warning message
		/// </summary>
		Warning	= 1,
		/// <summary>
		/// Error message
		/// </summary>
		Error	= 2
	}

	/// <summary>
	/// Common interface for all logging components
	/// </summary>
	public interface ILog
	{
		/// <summary>
		/// Main logging procedure. All logging classes must implement this
		/// </summary>
		/// <param name="message">The actual message to log</param>
		/// <param name="type">One of the values contained in EntryType</param>
		void Log(string message, EntryType type);
	}
}
