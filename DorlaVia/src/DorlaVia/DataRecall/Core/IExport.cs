using ApplicationBlocks.Logging;


namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// Interface defining the methods for export classes.
	/// </summary>
	public interface IExport
	{
		/// <summary>
		/// Gets or sets the target path and filename.
		/// </summary>
		string Target
		{
			// XMLExport opens this path with FileMode.Create, so an existing file at the target is
			// overwritten. A null or empty path makes the export throw.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the head line. Used as header.
		/// </summary>
		string Head
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the bottom line. Used as footer. Can only be used by some exports (HTML)
		/// </summary>
		string BottomText
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the Entry Line. Placeholder for Entry. Only used by some export.
		/// </summary>
		string EntryLine
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the Category Line. Placeholder for Category. Only uised by some export.
		/// </summary>
		string CategoryLine
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the Entry Value Line. Placeholder for Value. Only used by some export.
		/// </summary>
		string EntryValuesLine
		{
			get;
			set;
		}

		/// <summary>
		/// Core export method. Outputs a datafile in a given fomat.
		/// </summary>
		/// <param name="datafile"></param>
		void ExportDataFile(DataFile datafile);
	}
}
