using System;
using System.Windows.Forms;
using DorlaVia.DataRecall.Core;

namespace DorlaVia.DataRecall.UI
{
	/// <summary>
	/// Lists the users kept in <see cref="Settings"/> and lets an administrator add, rename,
	/// re-password and delete them; any user may change their own password. Every change is saved
	/// into the settings file at once.
	/// </summary>
	public partial class FrmUserManagement : Form
	{
		public FrmUserManagement()
		{
			InitializeComponent();
		}

		private void FrmUserManagement_Load(object sender, EventArgs e)
		{
			FillUsers(FrmMain.CurrentUser.UserName);
		}

		/// <summary>
		/// Refills the list with the user names of the settings (same order as Settings.Instance.Users)
		/// and selects the user named <paramref name="selectName"/> if present.
		/// </summary>
		private void FillUsers(string selectName)
		{
			lstUsers.Items.Clear();
			foreach (User user in Settings.Instance.Users)
			{
				lstUsers.Items.Add(user.UserName);
			}
			int index = Settings.Instance.Users.IndexOf(selectName);
			if (index != -1)
			{
				lstUsers.SelectedIndex = index;
			}
		}

		/// <summary>
		/// The user chosen in the list, or null.
		/// </summary>
		private User SelectedUser
		{
			get
			{
				int index = lstUsers.SelectedIndex;
				if (index < 0 || index >= Settings.Instance.Users.Count)
				{
					return null;
				}
				return Settings.Instance.Users[index];
			}
		}

		private bool IsCurrentUserAdmin
		{
			get { return UserManagement.IsAdmin(FrmMain.CurrentUser.UserID); }
		}

		private void lstUsers_SelectedIndexChanged(object sender, EventArgs e)
		{
			User user = SelectedUser;
			if (user != null)
			{
				txtUserName.Text = user.UserName;
				txtDescription.Text = user.Description;
				txtPassword.Text = "";
				txtConfirm.Text = "";
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			if (!IsCurrentUserAdmin)
			{
				Warn("Only an administrator can add users.");
				return;
			}
			string name = txtUserName.Text.Trim();
			if (!CheckNewName(name) || !CheckPasswords())
			{
				return;
			}
			// NewUser adds the user to the settings and saves them.
			User.NewUser(name, Cryptography.GetEncryptedText(txtPassword.Text), txtDescription.Text);
			FillUsers(name);
		}

		private void btnRename_Click(object sender, EventArgs e)
		{
			User user = SelectedUser;
			if (user == null)
			{
				Warn("Please choose a user in the list.");
				return;
			}
			if (!IsCurrentUserAdmin)
			{
				Warn("Only an administrator can rename users.");
				return;
			}
			string name = txtUserName.Text.Trim();
			if (!CheckNewName(name))
			{
				return;
			}
			UserManagement.ChangeUserName(user.UserID, name);
			Settings.Instance.Save();
			FillUsers(name);
		}

		private void btnChangePassword_Click(object sender, EventArgs e)
		{
			User user = SelectedUser;
			if (user == null)
			{
				Warn("Please choose a user in the list.");
				return;
			}
			if (!IsCurrentUserAdmin && user.UserID != FrmMain.CurrentUser.UserID)
			{
				Warn("Only an administrator can change the password of another user.");
				return;
			}
			if (!CheckPasswords())
			{
				return;
			}
			UserManagement.ChangeUserPassword(user.UserID, Cryptography.GetEncryptedText(txtPassword.Text));
			Settings.Instance.Save();
			txtPassword.Text = "";
			txtConfirm.Text = "";
			MessageBox.Show(this, "The password of " + user.UserName + " has been changed.", "Data Recall",
			                MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			User user = SelectedUser;
			if (user == null)
			{
				Warn("Please choose a user in the list.");
				return;
			}
			if (!IsCurrentUserAdmin)
			{
				Warn("Only an administrator can delete users.");
				return;
			}
			if (user.UserID == FrmMain.CurrentUser.UserID)
			{
				Warn("You cannot delete the user who is logged in.");
				return;
			}
			UserManagement.DeleteUser(user.UserID);
			Settings.Instance.Save();
			txtUserName.Text = "";
			txtDescription.Text = "";
			FillUsers(FrmMain.CurrentUser.UserName);
		}

		/// <summary>
		/// A new user name must not be empty and must not be in use (compared without case).
		/// </summary>
		private bool CheckNewName(string name)
		{
			if (name.Length == 0)
			{
				Warn("Please enter the user name.");
				return false;
			}
			if (Settings.Instance.Users.IndexOf(name) != -1)
			{
				Warn("The user name " + name + " is already in use.");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Password and confirmation must match; an empty password is refused because the log-in
		/// refuses one.
		/// </summary>
		private bool CheckPasswords()
		{
			if (txtPassword.Text.Length == 0)
			{
				Warn("Please enter the password.");
				return false;
			}
			if (txtPassword.Text != txtConfirm.Text)
			{
				Warn("The passwords do not match.");
				return false;
			}
			return true;
		}

		private void Warn(string message)
		{
			MessageBox.Show(this, message, "Data Recall", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}
}
