using System;
using System.Windows.Forms;
using DorlaVia.DataRecall.Core;

namespace DorlaVia.DataRecall.UI
{
	/// <summary>
	/// Log-in dialog: the user name and password are checked against the users in the settings.
	/// </summary>
	public partial class FrmLogin : System.Windows.Forms.Form
	{
		private User _user = null;

		public FrmLogin()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The user who logged in; null until OK has accepted a user name and password.
		/// </summary>
		public User User
		{
			get { return _user; }
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (txtUserName.Text.Length == 0)
			{
				Refuse("Please enter your user name.", txtUserName);
				return;
			}
			if (txtPassword.Text.Length == 0)
			{
				Refuse("Please enter your password.", txtPassword);
				return;
			}
			// The stored password is the encrypted text of the typed one; an unknown name and a
			// wrong password get the same answer.
			int index = Settings.Instance.Users.IndexOf(txtUserName.Text);
			if (index == -1 ||
				Settings.Instance.Users[index].Password != Cryptography.GetEncryptedText(txtPassword.Text))
			{
				txtPassword.Text = "";
				Refuse("The user name or password is not correct.", txtPassword);
				return;
			}
			_user = Settings.Instance.Users[index];
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Shows why the log-in was refused and puts the focus on the box to correct; the dialog
		/// stays open.
		/// </summary>
		private void Refuse(string reason, TextBox textBox)
		{
			MessageBox.Show(this, reason, "Data Recall", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			textBox.Focus();
		}
	}
}
