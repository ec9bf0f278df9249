/*
 * Exports a data file as XML by serializing, with XmlSerializer, the categories that hold entries.
 * ExportDataFile reads Target and none of the template properties.
 */
using System.IO;
using System.Xml.Schema;
using ApplicationBlocks.Logging;
using System.Xml.Serialization;

namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// Summary description for XMLExport.
	/// </summary>
	public class XMLExport : IExport
	{
		#region Properties and Members

		private string _target;
		private string _head;
		private string _bottomText;
		private string _categoryLine;
		private string _entryLine;
		private string _entryValuesLine = @"";

		#endregion
		#region Constructors
		#endregion
		#region Methods

		public string Target
		{
			get
			{
				return _target;
			}
			set
			{
				_target = value;
			}
		}

		public string Head
		{
			get
			{
				return _head;
			}
			set
			{
				_head = value;
			}
		}

		public string BottomText
		{
			get
			{
				return _bottomText;
			}
			set
			{
				_bottomText = value;
			}
		}

		public string CategoryLine
		{
			get
			{
				return _categoryLine;
			}
			set
			{
				_categoryLine = value;
			}
		}

		public string EntryLine
		{
			get
			{
				return _entryLine;
			}
			set
			{
				_entryLine = value;
			}
		}

		public string EntryValuesLine
		{
			get
			{
				return _entryValuesLine;
			}
			set
			{
				_entryValuesLine = value;
			}
		}
		
		public void ExportDataFile(DataFile datafile)
		{
			// A new collection holding the same Category objects, so the storage itself is not
			// changed.
			CategoryCollection newCategoryCollection = new CategoryCollection();

			//only categories that hold entries are exported
			foreach(Category cat in datafile.DataStorage.Categories)
			{
				if(cat.Entries.Count != 0)
				{
					newCategoryCollection.Add(cat);
				}
			}

			// FileMode.Create overwrites an existing file. Errors here are not wrapped in
			// FileException as in the other exports, so callers see the raw I/O or serializer
			// exception.
			using(FileStream writer = new FileStream(_target, FileMode.Create))
			{
				// The serializer is built for CategoryCollection. With no non-empty categories, an
				// empty collection is still written.
				XmlSerializer formatter = new XmlSerializer(typeof(CategoryCollection));

				formatter.Serialize(writer, newCategoryCollection);
			}
		}
		#endregion
	}
}
