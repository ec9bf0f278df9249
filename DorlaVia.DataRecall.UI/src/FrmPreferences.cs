using System;
using System.IO;
using System.Windows.Forms;
using DorlaVia.DataRecall.Core;

namespace DorlaVia.DataRecall.UI
{
	/// <summary>
	/// Edits the preferences kept in <see cref="Settings"/>: default path, auto-lock and
	/// clipboard-clear times (seconds, -1 = off), clearing the clipboard on exit and locking when
	/// minimized. OK writes them back and saves the settings file.
	/// </summary>
	public partial class FrmPreferences : Form
	{
		public FrmPreferences()
		{
			InitializeComponent();
		}

		private void FrmPreferences_Load(object sender, EventArgs e)
		{
			Settings settings = Settings.Instance;
			txtDefaultPath.Text = settings.DefaultPath;
			numAutoLockProgramTime.Value = Clamp(numAutoLockProgramTime, settings.AutoLockProgramTime);
			numAutoClearClipboardTime.Value = Clamp(numAutoClearClipboardTime, settings.AutoClearClipboardTime);
			chkClearClipboardOnExit.Checked = settings.IsClearClipboardOnExit;
			chkLockProgramWhenMinimized.Checked = settings.IsLockProgramWhenMinimized;
		}

		/// <summary>
		/// Keeps a stored value inside the range of its box (setting Value outside it throws).
		/// </summary>
		private static decimal Clamp(NumericUpDown box, int value)
		{
			return Math.Max(box.Minimum, Math.Min(box.Maximum, value));
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			using (var folderBrowserDialog = new FolderBrowserDialog())
			{
				if (Directory.Exists(txtDefaultPath.Text))
				{
					folderBrowserDialog.SelectedPath = txtDefaultPath.Text;
				}
				if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
				{
					txtDefaultPath.Text = folderBrowserDialog.SelectedPath;
				}
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			string path = txtDefaultPath.Text.Trim();
			if (path.Length == 0)
			{
				MessageBox.Show(this, "Please enter the default path.", "Data Recall", MessageBoxButtons.OK,
				                MessageBoxIcon.Warning);
				return;
			}

			Settings settings = Settings.Instance;
			settings.DefaultPath = path;
			settings.AutoLockProgramTime = (int) numAutoLockProgramTime.Value;
			settings.AutoClearClipboardTime = (int) numAutoClearClipboardTime.Value;
			settings.IsClearClipboardOnExit = chkClearClipboardOnExit.Checked;
			settings.IsLockProgramWhenMinimized = chkLockProgramWhenMinimized.Checked;
			settings.Save();
			this.DialogResult = DialogResult.OK;
		}
	}
}
