// Stand-in for Janus.Windows.GridEX's row, cell and selected-item classes.
using System.Collections;
using System.Collections.Generic;

namespace Janus.Windows.GridEX
{
	/// <summary>
	/// A selected row of the grid.
	/// </summary>
	public class GridEXSelectedItem
	{
		private readonly GridEXRow _row;

		internal GridEXSelectedItem(GridEXRow row)
		{
			_row = row;
		}

		public GridEXRow GetRow()
		{
			return _row;
		}
	}

	/// <summary>
	/// The selected rows, the current row first.
	/// </summary>
	public class GridEXSelectedItemCollection : IEnumerable
	{
		private readonly List<GridEXSelectedItem> _list = new List<GridEXSelectedItem>();

		internal void Add(GridEXSelectedItem item)
		{
			_list.Add(item);
		}

		public int Count
		{
			get { return _list.Count; }
		}

		public GridEXSelectedItem this[int index]
		{
			get { return _list[index]; }
		}

		public IEnumerator GetEnumerator()
		{
			return _list.GetEnumerator();
		}
	}

	/// <summary>
	/// One row of the grid: its cells by column key.
	/// </summary>
	public class GridEXRow
	{
		private readonly GridEX _grid;

		internal GridEXRow(GridEX grid, int rowIndex)
		{
			_grid = grid;
			RowIndex = rowIndex;
		}

		/// <summary>
		/// Index of the row in the grid and in the bound list.
		/// </summary>
		internal int RowIndex { get; private set; }

		public GridEXCellCollection Cells
		{
			get { return new GridEXCellCollection(_grid, this); }
		}
	}

	/// <summary>
	/// Cells of one row, by column key.
	/// </summary>
	public class GridEXCellCollection
	{
		private readonly GridEX _grid;
		private readonly GridEXRow _row;

		internal GridEXCellCollection(GridEX grid, GridEXRow row)
		{
			_grid = grid;
			_row = row;
		}

		/// <summary>
		/// The cell in the column with this key, or null when there is no such column.
		/// </summary>
		public GridEXCell this[string key]
		{
			get
			{
				GridEXColumn column = _grid.RootTable.Columns[key];
				return column == null ? null : new GridEXCell(_grid, _row, column);
			}
		}
	}

	/// <summary>
	/// One cell; its Value is read from the bound item's property each time it is asked for.
	/// </summary>
	public class GridEXCell
	{
		private readonly GridEX _grid;
		private readonly GridEXRow _row;
		private readonly GridEXColumn _column;

		internal GridEXCell(GridEX grid, GridEXRow row, GridEXColumn column)
		{
			_grid = grid;
			_row = row;
			_column = column;
		}

		public GridEXColumn Column
		{
			get { return _column; }
		}

		public object Value
		{
			get { return _grid.ReadValue(_row.RowIndex, _column); }
		}
	}
}
