// Stand-in for Janus.Windows.GridEX.GridEX: a data grid built on Windows Forms' DataGridView.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
	/// <summary>
	/// Style of the grid's cell editors (kept for the designer code).
	/// </summary>
	public class GridEXEditorsControlStyle
	{
		public ButtonAppearance ButtonAppearance { get; set; }
	}

	/// <summary>
	/// A grid bound to a list: <see cref="SetDataBinding"/> then <see cref="RetrieveStructure"/>
	/// make one column per public property of the list's item type. Cells are read from and
	/// written to the items' properties each time (the DataGridView runs in virtual mode).
	/// </summary>
	public class GridEX : DataGridView
	{
		private readonly GridEXTable _rootTable = new GridEXTable();
		private readonly GridEXEditorsControlStyle _editorsControlStyle = new GridEXEditorsControlStyle();
		private GridEXLayout _designTimeLayout;
		private InheritableBoolean _allowEdit = InheritableBoolean.Default;
		private IList _list;
		private PropertyDescriptorCollection _properties;

		/// <summary>
		/// Raised when editing of a cell begins.
		/// </summary>
		public event EditingCellEventHandler EditingCell;

		public GridEX()
		{
			VirtualMode = true;
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AllowUserToResizeRows = false;
			RowHeadersVisible = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			MultiSelect = false;
			BackgroundColor = SystemColors.Window;
		}

		#region Properties

		/// <summary>
		/// The grid's table and its columns.
		/// </summary>
		public GridEXTable RootTable
		{
			get { return _rootTable; }
		}

		/// <summary>
		/// False makes every column read-only.
		/// </summary>
		public InheritableBoolean AllowEdit
		{
			get { return _allowEdit; }
			set
			{
				_allowEdit = value;
				foreach(GridEXColumn column in _rootTable.Columns)
					column.ApplyReadOnly();
			}
		}

		/// <summary>
		/// The designer's layout; setting it makes the columns it lists.
		/// </summary>
		public GridEXLayout DesignTimeLayout
		{
			get { return _designTimeLayout; }
			set
			{
				_designTimeLayout = value;
				BuildColumnsFromLayout();
			}
		}

		/// <summary>
		/// There is no group-by box; kept for the designer code.
		/// </summary>
		public bool GroupByBoxVisible { get; set; }

		public GridEXEditorsControlStyle EditorsControlStyle
		{
			get { return _editorsControlStyle; }
		}

		/// <summary>
		/// Which scroll bars the grid shows.
		/// </summary>
		public new ScrollBars ScrollBars
		{
			get { return (ScrollBars)(int)base.ScrollBars; }
			set { base.ScrollBars = (System.Windows.Forms.ScrollBars)(int)value; }
		}

		/// <summary>
		/// The selected rows; the current row comes first.
		/// </summary>
		public GridEXSelectedItemCollection SelectedItems
		{
			get
			{
				GridEXSelectedItemCollection items = new GridEXSelectedItemCollection();
				int current = CurrentCell != null ? CurrentCell.RowIndex : -1;
				if(current >= 0)
					items.Add(new GridEXSelectedItem(new GridEXRow(this, current)));
				foreach(DataGridViewRow row in SelectedRows)
				{
					if(row.Index != current)
						items.Add(new GridEXSelectedItem(new GridEXRow(this, row.Index)));
				}
				return items;
			}
		}

		#endregion

		#region Binding

		/// <summary>
		/// Binds the grid to a list (an IList or IListSource); dataMember is not used. Columns
		/// already present show the item properties named by their keys.
		/// </summary>
		public void SetDataBinding(object dataSource, string dataMember)
		{
			if(dataSource is IListSource)
				dataSource = ((IListSource)dataSource).GetList();
			// An open edit belongs to the list it was typed in: end it there before switching.
			if(IsCurrentCellInEditMode)
				EndEdit();
			_list = dataSource as IList;
			_properties = _list == null ? null : TypeDescriptor.GetProperties(GetItemType(_list));
			SyncRowCount();
			Invalidate();
		}

		/// <summary>
		/// Replaces the columns by one per public property of the bound item type, keyed and
		/// captioned by the property name. Properties holding lists are left out.
		/// </summary>
		public void RetrieveStructure()
		{
			if(_properties == null)
				return;
			ClearColumns();
			foreach(PropertyDescriptor property in _properties)
			{
				Type type = property.PropertyType;
				if(type != typeof(string) && typeof(IEnumerable).IsAssignableFrom(type))
					continue;
				AddColumn(property.Name, property.Name, type, property.IsReadOnly);
			}
			SyncRowCount();
		}

		/// <summary>
		/// The item type of a list: the type of its typed indexer this[int], so that an empty
		/// collection still has its columns; otherwise the type of its first item.
		/// </summary>
		private static Type GetItemType(IList list)
		{
			foreach(PropertyInfo indexer in list.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				ParameterInfo[] parameters = indexer.GetIndexParameters();
				if(parameters.Length == 1 && parameters[0].ParameterType == typeof(int) && indexer.PropertyType != typeof(object))
					return indexer.PropertyType;
			}
			if(list.Count > 0 && list[0] != null)
				return list[0].GetType();
			return typeof(object);
		}

		private void BuildColumnsFromLayout()
		{
			ClearColumns();
			if(_designTimeLayout == null)
				return;
			System.Collections.Generic.List<GridEXLayout.ColumnInfo> infos = _designTimeLayout.ReadColumns();
			foreach(GridEXLayout.ColumnInfo info in infos)
			{
				GridEXColumn column = AddColumn(info.Key, info.Caption, typeof(object), false);
				if(info.Width >= 0)
					column.Width = info.Width;
				column.EditType = info.EditType;
				column.Visible = info.Visible;
			}
			infos.Sort((a, b) => a.Position.CompareTo(b.Position));
			foreach(GridEXLayout.ColumnInfo info in infos)
			{
				if(info.Position >= 0)
					_rootTable.Columns[info.Key].Position = info.Position;
			}
			SyncRowCount();
		}

		private void ClearColumns()
		{
			RowCount = 0;
			Columns.Clear();
			_rootTable.Columns.Clear();
		}

		/// <summary>
		/// Shows a column at display position <paramref name="position"/>, shifting the others.
		/// Mono's DisplayIndex setter does not shift the other columns (it only re-sorts by the
		/// new numbers, ties broken by column index), so every column is sent to the end in turn,
		/// in the wanted order: a number past the last one never ties, and the last sent ends last.
		/// </summary>
		internal void MoveColumn(DataGridViewColumn column, int position)
		{
			System.Collections.Generic.List<DataGridViewColumn> order = new System.Collections.Generic.List<DataGridViewColumn>();
			foreach(DataGridViewColumn other in Columns)
				order.Add(other);
			order.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
			order.Remove(column);
			order.Insert(Math.Max(0, Math.Min(position, order.Count)), column);
			// .NET shifts the others itself and refuses an index past the last column.
			int end = Type.GetType("Mono.Runtime") != null ? Columns.Count : Columns.Count - 1;
			foreach(DataGridViewColumn other in order)
				other.DisplayIndex = end;
		}

		private GridEXColumn AddColumn(string key, string caption, Type valueType, bool dataReadOnly)
		{
			DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
			gridColumn.Name = key;
			gridColumn.HeaderText = caption;
			gridColumn.ValueType = valueType;
			gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
			Columns.Add(gridColumn);
			GridEXColumn column = new GridEXColumn(this, key, gridColumn, dataReadOnly);
			_rootTable.Columns.Add(column);
			return column;
		}

		/// <summary>
		/// One grid row per list item (none while there are no columns).
		/// </summary>
		private void SyncRowCount()
		{
			int count = _list != null && Columns.Count > 0 ? _list.Count : 0;
			if(RowCount != count)
				RowCount = count;
		}

		#endregion

		#region Cell values

		private object GetItem(int rowIndex)
		{
			if(_list == null || rowIndex < 0 || rowIndex >= _list.Count)
				return null;
			return _list[rowIndex];
		}

		private PropertyDescriptor FindProperty(GridEXColumn column)
		{
			return _properties == null || column == null ? null : _properties.Find(column.Key, true);
		}

		/// <summary>
		/// Reads the property named by the column's key from the row's item, or null.
		/// </summary>
		internal object ReadValue(int rowIndex, GridEXColumn column)
		{
			object item = GetItem(rowIndex);
			PropertyDescriptor property = FindProperty(column);
			if(item == null || property == null)
				return null;
			return property.GetValue(item);
		}

		/// <summary>
		/// Writes an edited value back to the item's property, converting text to the property's
		/// type. An unchanged value is not written again.
		/// </summary>
		private void WriteValue(int rowIndex, GridEXColumn column, object value)
		{
			object item = GetItem(rowIndex);
			PropertyDescriptor property = FindProperty(column);
			if(item == null || property == null || property.IsReadOnly)
				return;
			Type type = property.PropertyType;
			if(value == null && type == typeof(string))
				value = "";
			else if(value != null && !type.IsInstanceOfType(value))
			{
				if(value is string && property.Converter.CanConvertFrom(typeof(string)))
					value = property.Converter.ConvertFromString((string)value);
				else
					value = Convert.ChangeType(value, type);
			}
			if(object.Equals(property.GetValue(item), value))
				return;
			property.SetValue(item, value);
		}

		protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
		{
			e.Value = ReadValue(e.RowIndex, ColumnAt(e.ColumnIndex));
			base.OnCellValueNeeded(e);
		}

		protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
		{
			WriteValue(e.RowIndex, ColumnAt(e.ColumnIndex), e.Value);
			base.OnCellValuePushed(e);
		}

		private GridEXColumn ColumnAt(int columnIndex)
		{
			if(columnIndex < 0 || columnIndex >= Columns.Count)
				return null;
			return _rootTable.Columns.FindByGridColumn(Columns[columnIndex]);
		}

		#endregion

		#region Editing and selection

		/// <summary>
		/// Raises EditingCell; a read-only column or a handler's Cancel stops the edit.
		/// </summary>
		protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
		{
			GridEXColumn column = ColumnAt(e.ColumnIndex);
			if(column == null || Columns[e.ColumnIndex].ReadOnly)
				e.Cancel = true;
			else
			{
				EditingCellEventArgs args = new EditingCellEventArgs(column, ReadValue(e.RowIndex, column));
				if(EditingCell != null)
					EditingCell(this, args);
				e.Cancel = args.Cancel;
			}
			base.OnCellBeginEdit(e);
		}

		/// <summary>
		/// Keeps the cursor out of columns that are not selectable: it goes to the leftmost
		/// visible selectable column of the row instead.
		/// </summary>
		protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
		{
			GridEXColumn column = ColumnAt(columnIndex);
			if(column != null && !column.Selectable)
			{
				DataGridViewColumn target = null;
				foreach(GridEXColumn other in _rootTable.Columns)
				{
					DataGridViewColumn candidate = other.GridColumn;
					if(other.Selectable && candidate.Visible && (target == null || candidate.DisplayIndex < target.DisplayIndex))
						target = candidate;
				}
				if(target != null)
					columnIndex = target.Index;
			}
			return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
		}

		#endregion
	}
}
