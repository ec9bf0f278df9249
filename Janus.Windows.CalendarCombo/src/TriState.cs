namespace Janus.Windows.CalendarCombo
{
	/// <summary>
	/// Represents an enumeration that contains three values that indicate if a value has been set, and if so, what the value is.
	/// </summary>
	public enum TriState
	{
		/// <summary>
		/// Indicates that the value for the property has not been set.
		/// </summary>
		Empty = 0,
		/// <summary>
		/// Indicates that the value for the property has been set to false.
		/// </summary>
		False = 1,
		/// <summary>
		/// Indicates that the value for the property has been set to true.
		/// </summary>
		True = 2
	}
}
