// Stand-in for Janus.Windows.GridEX.GridEXLayout: the designer's saved column layout.
using System.Collections.Generic;
using System.Xml.Linq;

namespace Janus.Windows.GridEX
{
	/// <summary>
	/// Holds a layout string (XML) whose RootTable/Columns part describes the grid's columns.
	/// </summary>
	public class GridEXLayout
	{
		/// <summary>
		/// The layout as XML, e.g. &lt;GridEXLayoutData&gt;&lt;RootTable&gt;&lt;Columns&gt;&lt;Column0&gt;&lt;Key&gt;...
		/// </summary>
		public string LayoutString { get; set; }

		/// <summary>
		/// One column read from the layout; Width and Position are -1 when the layout has none.
		/// </summary>
		internal class ColumnInfo
		{
			internal string Key;
			internal string Caption;
			internal int Width = -1;
			internal int Position = -1;
			internal bool Visible = true;
			internal EditType EditType = EditType.TextBox;
		}

		/// <summary>
		/// Reads the columns of the root table, in the order they are written.
		/// </summary>
		internal List<ColumnInfo> ReadColumns()
		{
			List<ColumnInfo> result = new List<ColumnInfo>();
			if(string.IsNullOrEmpty(LayoutString))
				return result;
			XElement root = XElement.Parse(LayoutString);
			XElement columns = root.Element("RootTable")?.Element("Columns");
			if(columns == null)
				return result;
			foreach(XElement col in columns.Elements())
			{
				ColumnInfo info = new ColumnInfo();
				info.Key = (string)col.Element("Key") ?? (string)col.Attribute("ID") ?? col.Name.LocalName;
				info.Caption = (string)col.Element("Caption") ?? info.Key;
				if(col.Element("Width") != null)
					info.Width = (int)col.Element("Width");
				if(col.Element("Position") != null)
					info.Position = (int)col.Element("Position");
				if(col.Element("Visible") != null)
					info.Visible = bool.Parse((string)col.Element("Visible"));
				if(col.Element("EditType") != null)
					System.Enum.TryParse((string)col.Element("EditType"), out info.EditType);
				result.Add(info);
			}
			return result;
		}
	}
}
