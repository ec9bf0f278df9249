using System;
using System.Windows.Forms;
using DorlaVia.DataRecall.Core;

namespace DorlaVia.DataRecall.UI
{
	/// <summary>
	/// Asks for the path, description, owner, password and the two recovery questions of a new
	/// data file, and writes the file (with the default categories) when OK is pressed.
	/// </summary>
	public partial class FrmNewDataFile : Form
	{
		private string _fileName = "";

		public FrmNewDataFile()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Path of the data file written by OK; empty until then.
		/// </summary>
		public string FileName
		{
			get { return _fileName; }
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			using (var saveFileDialog = new SaveFileDialog())
			{
				saveFileDialog.InitialDirectory = Settings.Instance.DefaultPath;
				saveFileDialog.Filter = "DataRecall files (*.drc)|*.drc";
				saveFileDialog.DefaultExt = "drc";
				if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
				{
					txtFileName.Text = saveFileDialog.FileName;
				}
			}
		}

		private void chkNoPassword_CheckedChanged(object sender, EventArgs e)
		{
			// A file that needs no password has no use for the two password boxes.
			txtPassword.Enabled = !chkNoPassword.Checked;
			txtConfirm.Enabled = !chkNoPassword.Checked;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			string path = txtFileName.Text.Trim();
			if (path.Length == 0)
			{
				Warn("Please enter the name of the new data file.");
				return;
			}
			if (txtUserName.Text.Trim().Length == 0)
			{
				Warn("Please enter the user name.");
				return;
			}
			if (!chkNoPassword.Checked && txtPassword.Text != txtConfirm.Text)
			{
				Warn("The passwords do not match.");
				return;
			}

			var storage = new DataStorage();
			storage.FileDescription = txtDescription.Text;
			storage.UserName = txtUserName.Text.Trim();
			storage.IsPasswordNotRequire = chkNoPassword.Checked;
			storage.Password = chkNoPassword.Checked ? "" : txtPassword.Text;
			// Answers are kept hashed, as Settings keeps its users' answers.
			storage.FirstQandA = new QandA(txtFirstQuestion.Text, Cryptography.GetEncryptedText(txtFirstAnswer.Text));
			storage.SecondQandA = new QandA(txtSecondQuestion.Text, Cryptography.GetEncryptedText(txtSecondAnswer.Text));
			DefaultSettings.FillCategories(storage.Categories);

			try
			{
				new DataFile(path) { DataStorage = storage }.Save();
			}
			catch (Exception ex)
			{
				Warn("Can't write the data file: " + ex.Message);
				return;
			}

			_fileName = path;
			this.DialogResult = DialogResult.OK;
		}

		private void Warn(string text)
		{
			MessageBox.Show(this, text, "Data Recall", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}
}
