// Stand-in for Janus.Windows.GridEX's EditingCell event arguments and handler.
using System.ComponentModel;

namespace Janus.Windows.GridEX
{
	/// <summary>
	/// Raised when editing of a cell begins; set Cancel to keep the cell from being edited.
	/// </summary>
	public class EditingCellEventArgs : CancelEventArgs
	{
		public EditingCellEventArgs(GridEXColumn column, object value)
		{
			Column = column;
			Value = value;
		}

		/// <summary>
		/// The column of the cell being edited.
		/// </summary>
		public GridEXColumn Column { get; private set; }

		/// <summary>
		/// The cell's value before editing.
		/// </summary>
		public object Value { get; private set; }
	}

	public delegate void EditingCellEventHandler(object sender, EditingCellEventArgs e);
}
