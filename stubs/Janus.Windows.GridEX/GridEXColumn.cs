// Stand-in for Janus.Windows.GridEX's table and column classes (GridEXTable, GridEXColumn, GridEXColumnCollection).
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
	/// <summary>
	/// The grid's (only) table: its columns.
	/// </summary>
	public class GridEXTable
	{
		private readonly GridEXColumnCollection _columns = new GridEXColumnCollection();

		/// <summary>
		/// Columns in the order they were made, by index or by key.
		/// </summary>
		public GridEXColumnCollection Columns
		{
			get { return _columns; }
		}
	}

	/// <summary>
	/// Columns of a <see cref="GridEXTable"/>, looked up by index or by key (case-insensitive).
	/// </summary>
	public class GridEXColumnCollection : IEnumerable
	{
		private readonly List<GridEXColumn> _list = new List<GridEXColumn>();

		public int Count
		{
			get { return _list.Count; }
		}

		public GridEXColumn this[int index]
		{
			get { return _list[index]; }
		}

		/// <summary>
		/// The column with this key, or null when there is none.
		/// </summary>
		public GridEXColumn this[string key]
		{
			get
			{
				foreach(GridEXColumn column in _list)
				{
					if(string.Compare(column.Key, key, true) == 0)
						return column;
				}
				return null;
			}
		}

		public IEnumerator GetEnumerator()
		{
			return _list.GetEnumerator();
		}

		internal void Add(GridEXColumn column)
		{
			_list.Add(column);
		}

		internal void Clear()
		{
			_list.Clear();
		}

		internal GridEXColumn FindByGridColumn(DataGridViewColumn gridColumn)
		{
			foreach(GridEXColumn column in _list)
			{
				if(column.GridColumn == gridColumn)
					return column;
			}
			return null;
		}
	}

	/// <summary>
	/// One column of the grid, shown by a DataGridView column. Key names the bound property.
	/// </summary>
	public class GridEXColumn
	{
		private readonly GridEX _grid;
		private readonly DataGridViewColumn _gridColumn;
		private readonly bool _dataReadOnly;
		private EditType _editType = EditType.TextBox;
		private bool _selectable = true;

		/// <param name="dataReadOnly">True when the bound property has no setter.</param>
		internal GridEXColumn(GridEX grid, string key, DataGridViewColumn gridColumn, bool dataReadOnly)
		{
			_grid = grid;
			Key = key;
			_gridColumn = gridColumn;
			_dataReadOnly = dataReadOnly;
			ApplyReadOnly();
		}

		/// <summary>
		/// The key: the name of the item property this column shows.
		/// </summary>
		public string Key { get; private set; }

		internal DataGridViewColumn GridColumn
		{
			get { return _gridColumn; }
		}

		/// <summary>
		/// Header text.
		/// </summary>
		public string Caption
		{
			get { return _gridColumn.HeaderText; }
			set { _gridColumn.HeaderText = value; }
		}

		/// <summary>
		/// Width in pixels.
		/// </summary>
		public int Width
		{
			get { return _gridColumn.Width; }
			set { _gridColumn.Width = value; }
		}

		/// <summary>
		/// Display position (0 is leftmost); other columns shift to make room.
		/// </summary>
		public int Position
		{
			get { return _gridColumn.DisplayIndex; }
			set { _grid.MoveColumn(_gridColumn, value); }
		}

		public bool Visible
		{
			get { return _gridColumn.Visible; }
			set { _gridColumn.Visible = value; }
		}

		/// <summary>
		/// When false the cursor never rests in this column: it moves to a selectable one.
		/// </summary>
		public bool Selectable
		{
			get { return _selectable; }
			set { _selectable = value; }
		}

		/// <summary>
		/// NoEdit makes the column read-only; the other kinds edit as text.
		/// </summary>
		public EditType EditType
		{
			get { return _editType; }
			set
			{
				_editType = value;
				ApplyReadOnly();
			}
		}

		/// <summary>
		/// Read-only when the grid does not allow editing, the column is NoEdit or the property
		/// cannot be written.
		/// </summary>
		internal void ApplyReadOnly()
		{
			_gridColumn.ReadOnly = _grid.AllowEdit == InheritableBoolean.False || _editType == EditType.NoEdit || _dataReadOnly;
		}
	}
}
