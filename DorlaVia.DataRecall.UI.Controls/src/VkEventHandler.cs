/*
 * Declares the handler signature for events that pass a sender and VkEventArgs.
 */
namespace DorlaVia.DataRecall.UI.Controls
{
	public delegate void VkEventHandler(object sender, VkEventArgs e);
}
