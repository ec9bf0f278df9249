/*
 * Reads a delimited text file into the DataStorage set through Storage, one category per line.
 * Each line is split by fixed separators into category, entries and fields. A category new to the
 * storage gets a fresh GUID and fields taken from the imported values, while an existing one only
 * receives entries. Storage and Target must be set before ImportFromCSVFile.
 */
using System;
using System.IO;

namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// Summary description for ImportFromCSV.
	/// </summary>
	public class ImportFromCSV
	{
		#region Properties and Members
		private string _target;
		private DataStorage _dataStorage;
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

		public DataStorage Storage
		{
			get
			{
				return _dataStorage;
			}
			set
			{
				_dataStorage = value;
			}
		}

		public void ImportFromCSVFile()
		{
			try
			{
				using(StreamReader sr = new StreamReader(_target))
				{
					string line;
					while((line = sr.ReadLine()) != null)
					{
						// category line written by CSVExport: name;;description;;entries
						string[] parts = line.Split(new string[] {";;"}, 3, StringSplitOptions.None);
						// The limit of 3 keeps any further ";;" inside the entries part. Lines
						// with fewer parts, such as blank ones, are ignored.
						if(parts.Length < 3)
							continue;
						int index = _dataStorage.Categories.IndexOf(parts[0]);
						Category category = index == -1 ? new Category(parts[0], Guid.NewGuid().ToString(), parts[1]) : _dataStorage.Categories[index];
						foreach(string entryText in parts[2].Split(new string[] {"||"}, StringSplitOptions.RemoveEmptyEntries))
						{
							// entry: title##note##fields, field: name$$type$$value**
							string[] entryParts = entryText.Split(new string[] {"##"}, 3, StringSplitOptions.None);
							Entry entry = new Entry(category.GUID, entryParts[0]);
							entry.CategoryName = category.Name;
							entry.Note = entryParts.Length > 1 ? entryParts[1] : "";
							entry.DateAdded = entry.DateLastModified = DateTime.Now;
							if(entryParts.Length > 2)
								foreach(string fieldText in entryParts[2].Split(new string[] {"**"}, StringSplitOptions.RemoveEmptyEntries))
								{
									string[] field = fieldText.Split(new string[] {"$$"}, 3, StringSplitOptions.None);
									// Accepts enum names such as "Password" or numeric text.
									// Unknown text throws and ends the import.
									FieldTypeEnum fieldType = (FieldTypeEnum)Enum.Parse(typeof(FieldTypeEnum), field[1]);
									entry.Values.Add(new Value(field[0], fieldType, field.Length > 2 ? field[2] : ""));
									// a new category gets the fields of its entries
									if(index == -1 && category.Fields.IndexOf(field[0]) == -1)
										category.Fields.Add(new Field(field[0], fieldType));
								}
							// For example, "Home##main##User$$Plaintext$$me" gives entry Home with
							// note main and one Plaintext value. "Work" alone gives an empty note
							// and no values.
							category.Entries.Add(entry);
						}
						// The category is added after its entries, so a later line with the same
						// name finds it and reuses it.
						if(index == -1)
							_dataStorage.Categories.Add(category);
					}
				}
			}
			catch (Exception ex)
			{
				// Categories from lines read before the failure stay in the storage.
				throw new FileException("Can't import from " + _target + ": " + ex.Message, ex);
			}
		}
		#endregion
	}
}
