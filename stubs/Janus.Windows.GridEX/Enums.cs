// Stand-in for the enumerations of Janus.Windows.GridEX that the DataRecall controls use.
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
	/// <summary>
	/// A boolean that can also be left to its default (inherited) value.
	/// </summary>
	public enum InheritableBoolean
	{
		Default,
		True,
		False
	}

	/// <summary>
	/// How a column's cells are edited; NoEdit makes the column read-only.
	/// </summary>
	public enum EditType
	{
		NoEdit,
		TextBox,
		CalendarDropDown
	}

	/// <summary>
	/// Horizontal alignment of text: Near is left, Far is right.
	/// </summary>
	public enum TextAlignment
	{
		Near,
		Center,
		Far
	}

	/// <summary>
	/// Look of the buttons of cell editors (kept for the designer code only).
	/// </summary>
	public enum ButtonAppearance
	{
		Regular,
		Flat
	}

	/// <summary>
	/// Which scroll bars the grid shows.
	/// </summary>
	public enum ScrollBars
	{
		None,
		Horizontal,
		Vertical,
		Both
	}

	internal static class EnumMap
	{
		internal static HorizontalAlignment ToHorizontal(TextAlignment value)
		{
			switch(value)
			{
				case TextAlignment.Center: return HorizontalAlignment.Center;
				case TextAlignment.Far: return HorizontalAlignment.Right;
				default: return HorizontalAlignment.Left;
			}
		}

		internal static TextAlignment FromHorizontal(HorizontalAlignment value)
		{
			switch(value)
			{
				case HorizontalAlignment.Center: return TextAlignment.Center;
				case HorizontalAlignment.Right: return TextAlignment.Far;
				default: return TextAlignment.Near;
			}
		}
	}
}
