// Stand-in for Janus.Windows.UI.CommandBars' CommandEventArgs and CommandEventHandler.
using System;

namespace Janus.Windows.UI.CommandBars
{
	/// <summary>Handler of a bar's CommandClick.</summary>
	public delegate void CommandEventHandler(object sender, CommandEventArgs e);

	/// <summary>Names the command that was clicked.</summary>
	public class CommandEventArgs : EventArgs
	{
		public CommandEventArgs(UICommand command)
		{
			Command = command;
		}

		/// <summary>The clicked command as placed on the bar (its Text falls back to the manager's command).</summary>
		public UICommand Command { get; }
	}
}
