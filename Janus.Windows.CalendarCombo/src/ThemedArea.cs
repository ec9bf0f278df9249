using System;

namespace Janus.Windows.CalendarCombo
{
	/// <summary>
	/// Defines the areas of the control rendered according to operating system visual style.
	/// </summary>
	[FlagsAttribute()]
	public enum ThemedArea
	{
		/// <summary>
		/// Renders control using Windows Classic style.
		/// </summary>
		None = 0, 
		/// <summary>
		/// Renders control border with operating system visual style.
		/// </summary>
		Border = 1,
		/// <summary>
		/// Renders drop-down button with operating system visual style.
		/// </summary>
		DropDownButton = 2,
		/// <summary>
		/// Renders spin buttons with operating system visual style.
		/// </summary>
		SpinButtons = 4,
		/// <summary>
		/// Renders checkbox with operating system visual style.
		/// </summary>
		CheckBox = 8,
		/// <summary>
		/// Renders drop-down Calendar with operating system visual style.
		/// </summary>
		DropDownCalendar = 16,
		/// <summary>
		/// Renders whole control with operating system visual style.
		/// </summary>
		All = Border | DropDownButton | SpinButtons |  CheckBox | DropDownCalendar
	}
}
