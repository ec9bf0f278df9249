namespace Janus.Windows.CalendarCombo
{
	/// <summary>
	/// Specifies the appearance of the CalendarCombo control.
	/// </summary>
	public enum VisualStyle
	{
		/// <summary>
		/// CalendarCombo look and feel is defined by Control.FlatStyleproperty.
		/// </summary>
		Default = 0,
		/// <summary>
		/// Specifies the appearance of the BCL win32 controls.
		/// </summary>
		Standard = 1,
		/// <summary>
		/// Specifies the appearance of the CalendarCombo controlsas they appear in Microsoft Outlook 2003.
		/// </summary>
		Office2003 = 2
	}
}
