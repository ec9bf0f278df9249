/*
 * Writes a data file as plain text by filling template strings in order: the head, then for each
 * non-empty category a category line, its matching entries and their values, then the bottom text.
 * Unlike the HTML export, user text goes in as it is.
 */
using System;
using System.IO;
using System.Xml.Schema;
using ApplicationBlocks.Logging;
using System.Xml.Serialization;

namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// Summary description for TextExport.
	/// </summary>
	public class TextExport : IExport
	{
		#region Properties and Members
		/// <summary>
		/// For example, file name "home.drf" yields "Data file name: home.drf" after the title line
		/// and a blank line.
		/// </summary>
		private string _head = "DataRecall" + Environment.NewLine + Environment.NewLine + "Data file name: %filename%" + Environment.NewLine + Environment.NewLine;
		private string _bottomText = "";
		private string _categoryLine = Environment.NewLine + "Category: %Category% (%Category Description%)" + Environment.NewLine;
		private string _entryLine = @"Entry: %Entry Title% (%Entry Description%)" + Environment.NewLine;
		/// <summary>
		/// This default adds no line break, so the values of one entry follow each other on a
		/// single line.
		/// </summary>
		private string _entryValuesLine = "%Entry Fields%";
		private string _target;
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
		
		public void ExportDataFile(DataFile dataFile)
		{
			try
			{
				using(StreamWriter sw = new StreamWriter(_target))
				{
					sw.Write(_head.Replace("%filename%", dataFile.FileName));
					foreach(Category category in dataFile.DataStorage.Categories)
					{
						if(category.Entries.Count != 0)
						{
							// "%Category%" is replaced first. It cannot match inside "%Category
							// Description%", whose text differs after "Category".
							sw.Write(_categoryLine.Replace("%Category%", category.Name).Replace("%Category Description%", category.Description));
							foreach(Entry entry in category.Entries)
							{
								// Entries whose CategoryGuid differs from the category's GUID are
								// skipped.
								if(category.GUID == entry.CategoryGuid)
								{
									sw.Write(_entryLine.Replace("%Entry Title%", entry.Title).Replace("%Entry Description%", entry.Note));
									// Password values come out masked unless
									// ApplicationState.IsShowPasswords is set, because FieldValue
									// decides that.
									foreach(Value value in entry.Values)
										sw.Write(_entryValuesLine.Replace("%Entry Fields%", "Name: " + value.FieldName + " Type: " + value.FieldType.ToString() + " Value: " + value.FieldValue));
								}
							}
						}
					}
									
					sw.Write(_bottomText);
				}
			}
			catch (Exception ex)
			{
				// Errors are rethrown as FileException naming the target, with the original kept
				// as the inner exception.
				throw new FileException("Can't export to " + _target + ": " + ex.Message, ex);
			}
		}
		#endregion
	}
}
