// Stand-in for Janus.Windows.EditControls.ButtonStyle: the kinds of UIButton the callers set.
namespace Janus.Windows.EditControls
{
	/// <summary>How a <see cref="UIButton"/> is meant to behave.</summary>
	public enum ButtonStyle
	{
		/// <summary>An ordinary push button (the default).</summary>
		Normal,
		/// <summary>
		/// A button that stays on or off. The callers keep the on/off state themselves through
		/// <see cref="UIButton.Appearance"/>, so the stand-in only records the style.
		/// </summary>
		ToggleButton
	}
}
