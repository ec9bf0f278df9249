/*
 * Lets the user pick a format and a target file, then exports the data file given at construction
 * through the matching exporter. The combo box's text chooses both the exporter and the save
 * dialog's filter, and any text other than "HTML", "Text" or "XML" gets CSV. OK closes the dialog
 * only after the export succeeds; a blank target or a thrown exception shows a warning and leaves
 * it open.
 */
using System;
using System.Windows.Forms;
using DorlaVia.DataRecall.Core;

namespace DorlaVia.DataRecall.UI
{
	/// <summary>
	/// Exports a data file as CSV, HTML, text or XML through the core's IExport classes.
	/// </summary>
	public partial class FrmExportManager : Form
	{
		private readonly DataFile _dataFile;

		public FrmExportManager(DataFile dataFile)
		{
			InitializeComponent();
			_dataFile = dataFile;
			// Index 0 is "CSV", so the dialog opens with a format already chosen.
			cmbFormat.SelectedIndex = 0;
		}

		/// <summary>
		/// The exporter for the chosen format.
		/// </summary>
		private IExport CreateExport()
		{
			switch (cmbFormat.Text)
			{
				case "HTML":
					return new HTMLExport();
				case "Text":
					return new TextExport();
				case "XML":
					return new XMLExport();
				default:
					return new CSVExport();
			}
		}

		private string GetFilter()
		{
			switch (cmbFormat.Text)
			{
				case "HTML":
					return "HTML files (*.html;*.htm)|*.html;*.htm";
				case "Text":
					return "Text files (*.txt)|*.txt";
				case "XML":
					return "XML files (*.xml)|*.xml";
				default:
					return "CSV files (*.csv)|*.csv";
			}
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			using (var saveFileDialog = new SaveFileDialog())
			{
				saveFileDialog.InitialDirectory = Settings.Instance.DefaultPath;
				saveFileDialog.Filter = GetFilter();
				if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
				{
					txtTarget.Text = saveFileDialog.FileName;
				}
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Trimming makes a target of only spaces count as empty.
			string target = txtTarget.Text.Trim();
			if (target.Length == 0)
			{
				Warn("Please choose the file to export to.");
				return;
			}

			IExport export = CreateExport();
			export.Target = target;
			try
			{
				export.ExportDataFile(_dataFile);
			}
			catch (Exception ex)
			{
				// The dialog stays open so the user can pick another target and retry.
				Warn("Can't export the data file: " + ex.Message);
				return;
			}
			MessageBox.Show(this, "Exported to " + target, "Data Recall", MessageBoxButtons.OK, MessageBoxIcon.Information);
			this.DialogResult = DialogResult.OK;
		}

		private void Warn(string text)
		{
			MessageBox.Show(this, text, "Data Recall", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}
}
