using System;

namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// export to multiple format
	/// </summary>
	public class CSVExport : IExport
	{
		private string _target;
		private string _head = "";
		private string _bottomText = "";
		private string _categoryLine = "%Category%;;%Category Description%;;";
		private string _entryLine = "%Entry Title%##%Entry Description%##%Entry Fields%||";
		private string _entryValuesLine = "%Entry Fields%**";

		/// <summary>
		/// constructor
		/// </summary>
		public CSVExport()
		{
		}

		/// <summary>
		/// property for returning target name of exported file
		/// </summary>
		public string Target { get {return _target;} set{_target= value;} }

		/// <summary>
		/// property for getting or setting head of line
		/// </summary>
		public string Head { get {return _head;} set{_head = value;} }
		/// <summary>
		/// property for getting or setting bottom text of file
		/// </summary>
		public string BottomText { get {return _bottomText;} set{_bottomText = value;} }
		/// <summary>
		/// property for getting or setting category line
		/// </summary>
		public string CategoryLine { get {return _categoryLine;} set{_categoryLine = value;} }
		/// <summary>
		/// property for getting or setting entry line
		/// </summary>
		public string EntryLine { get {return _entryLine;} set{_entryLine = value;} }
		/// <summary>
		/// property for getting or setting entry values line
		/// </summary>
		public string EntryValuesLine { get {return _entryValuesLine;} set{_entryValuesLine = value;} }

		#region IExport Methods

		/// <summary>
		/// method implementation 
		/// </summary>		
		public void ExportDataFile( DataFile dataFile )
		{
			try
			{
				// StreamWriter implementation
				using(System.IO.StreamWriter sw = new System.IO.StreamWriter(_target))
				{
					// перебираем категории 
					foreach( Category c in dataFile.DataStorage.Categories)
					{
						// если есть записи в категории
						if( c.Entries.Count !=  0 )
						{
							// формируем категорию
							string sIn		= _categoryLine;
							sIn				= sIn.Replace("%Category%" , c.Name ).Replace("%Category Description%" , c.Description);
						
							string inEntry	= "";
							foreach( Entry e in c.Entries )
							{
								// формируем запись
								string enIn = EntryLine;
								enIn		= enIn.Replace("%Entry Title%" , e.Title ).Replace("%Entry Description%" , e.Note );
							
								string enVal = "";	
								foreach( Value v in e.Values)
								{
									// формируем значение записи
									enVal = enVal + v.FieldName + "$$" + v.FieldType.ToString() +"$$" + v.FieldValue + "**";
								}
								enIn = enIn.Replace( "%Entry Fields%" , enVal );

								// соединяем в результирующую строку
								inEntry += enIn;
							}
							sIn += inEntry;
							// записываем строку категорий с вложенными в неё записями ( в файл )
							sw.WriteLine( sIn );
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw new FileException("Can't export to " + _target + ": " + ex.Message, ex);
			}
		}
				
		#endregion
	}
}
