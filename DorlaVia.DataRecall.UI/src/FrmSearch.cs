using System;
using System.Collections;
using System.Windows.Forms;
using DorlaVia.DataRecall.Core;

namespace DorlaVia.DataRecall.UI
{
	/// <summary>
	/// Searches the entries of every open data file (an unregistered copy only in the categories
	/// that the tree shows it). A search text matches an entry when it occurs,
	/// ignoring case, in the entry's title, its note or any of its field values. The entry chosen
	/// in the result list is handed back through <see cref="Entry"/>.
	/// </summary>
	public partial class FrmSearch : Form
	{
		/// <summary>
		/// The open data files (DataFile objects) whose entries are searched.
		/// </summary>
		private ArrayList _dataFiles;

		/// <summary>
		/// The entry chosen when the dialog was closed with OK; null otherwise.
		/// </summary>
		private Entry _entry = null;

		/// <summary>
		/// Category name (and file, when several are open) shown beside each result, keyed by the
		/// Entry object.
		/// </summary>
		private Hashtable _resultPlaces = new Hashtable();

		/// <summary>
		/// The categories that an unregistered copy shows (see CategoriesTree.Init).
		/// </summary>
		private static readonly string[] FreeCategories = { "Bank Account", "Life Insurance", "Prescriptions", "Web Site Addresses and Logins" };

		public FrmSearch(ArrayList dataFiles)
		{
			InitializeComponent();
			_dataFiles = dataFiles != null ? dataFiles : new ArrayList();
		}

		/// <summary>
		/// The entry chosen in the result list (the very object stored in its category), set when
		/// the dialog closes with OK.
		/// </summary>
		public Entry Entry
		{
			get { return _entry; }
		}

		/// <summary>
		/// Fills the result list with every entry of every open file that matches the text.
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			string text = txtSearch.Text.Trim();
			if (text.Length == 0)
			{
				MessageBox.Show(this, "Please enter the text to search for.", "Data Recall", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtSearch.Focus();
				return;
			}

			lstResults.BeginUpdate();
			lstResults.Items.Clear();
			_resultPlaces.Clear();
			foreach (DataFile dataFile in _dataFiles)
			{
				if (dataFile == null || dataFile.DataStorage == null)
				{
					continue;
				}
				// An unregistered copy searches only the four free categories that CategoriesTree.Init
				// shows; like the tree, it counts the free ones it passes and stops after four.
				int shown = 0;
				foreach (Category category in dataFile.DataStorage.Categories)
				{
					if (!ApplicationState.IsRegister && (Array.IndexOf(FreeCategories, category.Name) < 0 || shown++ > 3))
					{
						continue;
					}
					foreach (Entry entry in category.Entries)
					{
						if (IsMatch(entry, text))
						{
							string place = category.Name;
							if (_dataFiles.Count > 1)
							{
								place += ", " + ShortFileName(dataFile.FileName);
							}
							_resultPlaces[entry] = place;
							lstResults.Items.Add(entry);
						}
					}
				}
			}
			lstResults.EndUpdate();

			if (lstResults.Items.Count == 0)
			{
				MessageBox.Show(this, "No entries were found for \"" + text + "\".", "Data Recall", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// True when the text occurs (ignoring case) in the title, the note or a field value.
		/// Field values are taken as Value.FieldValue gives them, so masked passwords stay masked.
		/// </summary>
		private static bool IsMatch(Entry entry, string text)
		{
			if (Contains(entry.Title, text) || Contains(entry.Note, text))
			{
				return true;
			}
			if (entry.Values != null)
			{
				foreach (Value value in entry.Values)
				{
					if (Contains(value.FieldValue, text))
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// The file name without its folder (either slash counts, the paths are Windows-style).
		/// </summary>
		private static string ShortFileName(string fileName)
		{
			if (fileName == null)
			{
				return "";
			}
			return fileName.Substring(Math.Max(fileName.LastIndexOf('\\'), fileName.LastIndexOf('/')) + 1);
		}

		private static bool Contains(string where, string text)
		{
			return where != null && where.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			Entry chosen = lstResults.SelectedItem as Entry;
			if (chosen == null)
			{
				MessageBox.Show(this, "Please choose an entry from the results.", "Data Recall", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			_entry = chosen;
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Shows each result as "Title (Category)"; the list items stay the Entry objects.
		/// </summary>
		private void lstResults_Format(object sender, ListControlConvertEventArgs e)
		{
			Entry entry = e.ListItem as Entry;
			if (entry != null && _resultPlaces.ContainsKey(entry))
			{
				e.Value = entry.Title + "  (" + _resultPlaces[entry] + ")";
			}
		}

		private void lstResults_DoubleClick(object sender, EventArgs e)
		{
			if (lstResults.SelectedItem != null)
			{
				btnOK.PerformClick();
			}
		}

		/// <summary>
		/// Enter in the search box runs the search instead of the OK button.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Enter && this.ActiveControl == txtSearch)
			{
				btnSearch.PerformClick();
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
