/*
 * Writes a data file as one HTML page by filling template strings in order: the head, then a
 * category line per category, an entry line per entry and a value line per value, then the bottom
 * text. Templates can be replaced through the properties before ExportDataFile is called, and
 * Target must hold the output path.
 */
using System;
using System.IO;
using System.Net;
using System.Xml.Schema;
using ApplicationBlocks.Logging;
using System.Xml.Serialization;

namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// Summary description for HTMLExport.
	/// </summary>
	public class HTMLExport : IExport
	{
		#region Properties and Members
		/// <summary>
		/// Placeholders are literal text found by string.Replace, so a template without a
		/// placeholder is written unchanged.
		/// </summary>
		private string _head = @"<html><head><title>DataRecall</title></head><body><p style='font-size:22.0pt'>DataRecall</p><hr>%filename%<br>";
		private string _bottomText = @"</body></html>";
		private string _categoryLine = "<p>Category: <b>%Category%</b> (%Category Description%)</p>";
		private string _entryLine = "<p>Entry: <b>%Entry Title%</b>(%Entry Description%)</p>";
		private string _entryValuesLine = "<p>%Entry Fields%</p>";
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
					// the user's text is encoded, so markup in it shows as text
					sw.Write(_head.Replace("%filename%", WebUtility.HtmlEncode(dataFile.FileName)));
					foreach(Category category in dataFile.DataStorage.Categories)
					{
						// A category with no entries produces no output at all, not even its
						// category line.
						if(category.Entries.Count != 0)
						{
							sw.Write(_categoryLine.Replace("%Category%", WebUtility.HtmlEncode(category.Name)).Replace("%Category Description%", WebUtility.HtmlEncode(category.Description)));
							foreach(Entry entry in category.Entries)
							{
								// Only entries whose CategoryGuid equals the category's GUID are
								// written. Any other entry in the list is skipped.
								if(category.GUID == entry.CategoryGuid)
								{
									sw.Write(_entryLine.Replace("%Entry Title%", WebUtility.HtmlEncode(entry.Title)).Replace("%Entry Description%", WebUtility.HtmlEncode(entry.Note)));
									// FieldValue masks Password fields with asterisks unless
									// ApplicationState.IsShowPasswords is set. The whole value
									// text is encoded, so a value "a<b" is written as "a&lt;b".
									foreach(Value value in entry.Values)
										sw.Write(_entryValuesLine.Replace("%Entry Fields%", WebUtility.HtmlEncode("Name: " + value.FieldName + " Type: " + value.FieldType.ToString() + " Value: " + value.FieldValue)));
								}
							}
						}
					}
									
					sw.Write(_bottomText);
				}
			}
			catch (Exception ex)
			{
				// Any failure, including an unwritable path, surfaces as FileException with the
				// original as the inner exception. The target file may already have been created
				// or overwritten by then.
				throw new FileException("Can't export to " + _target + ": " + ex.Message, ex);
			}
		}
		#endregion
	}
}
