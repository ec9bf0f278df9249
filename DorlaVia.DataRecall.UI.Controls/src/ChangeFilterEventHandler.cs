/*
 * Declares the handler signature for events that pass a sender and FilterEventArgs.
 */
namespace DorlaVia.DataRecall.UI.Controls
{
	public delegate void ChangeFilterEventHandler(object sender, FilterEventArgs e);
}
