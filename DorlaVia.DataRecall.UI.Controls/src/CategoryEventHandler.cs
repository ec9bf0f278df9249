/*
 * Declares the handler signature for events that pass a sender and CategoryEventArgs.
 */
namespace DorlaVia.DataRecall.UI.Controls
{
	public delegate void CategoryEventHandler(object sender, CategoryEventArgs e);
}
