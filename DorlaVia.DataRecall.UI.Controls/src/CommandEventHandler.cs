/*
 * Declares the handler signature for events that pass a sender and CommandEventArgs.
 */
namespace DorlaVia.DataRecall.UI.Controls
{
	public delegate void CommandEventHandler(object sender, CommandEventArgs e);
}
