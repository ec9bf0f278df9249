// Stand-in for Janus.Windows.UI.CommandBars' enums (CommandBarType, CommandStyle, CommandType).
namespace Janus.Windows.UI.CommandBars
{
	/// <summary>Kind of bar: a tool bar (ToolStrip) or a menu bar (MenuStrip).</summary>
	public enum CommandBarType
	{
		ToolBar,
		Menu
	}

	/// <summary>What a tool bar button shows.</summary>
	public enum CommandStyle
	{
		/// <summary>Image and text.</summary>
		Default,
		/// <summary>Image only; the text is shown instead while the command has no image.</summary>
		Image,
		Text,
		TextImage
	}

	/// <summary>Kind of command.</summary>
	public enum CommandType
	{
		Command,
		Separator
	}
}
