// Stand-in for Janus.Windows.UI's shared enums (InheritableBoolean, Appearance).
namespace Janus.Windows.UI
{
	/// <summary>
	/// A three-state flag: Default means "take the value from the owner" (for a command on a bar,
	/// the command manager's command with the same Key; failing that, true).
	/// </summary>
	public enum InheritableBoolean
	{
		Default,
		True,
		False
	}

	/// <summary>
	/// How a button is drawn. The virtual keyboard uses FlatBorderless as the "pressed" state of its
	/// Shift and Caps keys.
	/// </summary>
	public enum Appearance
	{
		Normal,
		FlatBorderless
	}
}
