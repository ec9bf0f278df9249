/*
 * Declares a handler signature taking EntryEventArgs, plus three explicitly numbered command
 * kinds.
 */
namespace DorlaVia.DataRecall.UI.Controls
{
	public delegate void EntryEventHandler(object sender, EntryEventArgs e);

	public enum CommandTypeEnum 
	{
		AddCategory	= 0,
		CloseDataFile = 1,
		SaveDataFile  = 2
	}
}
