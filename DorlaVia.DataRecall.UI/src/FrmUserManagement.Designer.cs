namespace DorlaVia.DataRecall.UI
{
	partial class FrmUserManagement
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblUsers = new System.Windows.Forms.Label();
			this.lstUsers = new System.Windows.Forms.ListBox();
			this.lblUserName = new System.Windows.Forms.Label();
			this.txtUserName = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.lblConfirm = new System.Windows.Forms.Label();
			this.txtConfirm = new System.Windows.Forms.TextBox();
			this.lblDescription = new System.Windows.Forms.Label();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnRename = new System.Windows.Forms.Button();
			this.btnChangePassword = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// lblUsers
			//
			this.lblUsers.Location = new System.Drawing.Point(12, 12);
			this.lblUsers.Name = "lblUsers";
			this.lblUsers.Size = new System.Drawing.Size(160, 16);
			this.lblUsers.TabIndex = 0;
			this.lblUsers.Text = "Users:";
			//
			// lstUsers
			//
			this.lstUsers.IntegralHeight = false;
			this.lstUsers.Location = new System.Drawing.Point(12, 30);
			this.lstUsers.Name = "lstUsers";
			this.lstUsers.Size = new System.Drawing.Size(160, 215);
			this.lstUsers.TabIndex = 1;
			this.lstUsers.SelectedIndexChanged += new System.EventHandler(this.lstUsers_SelectedIndexChanged);
			//
			// lblUserName
			//
			this.lblUserName.Location = new System.Drawing.Point(188, 33);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(115, 16);
			this.lblUserName.TabIndex = 2;
			this.lblUserName.Text = "User name:";
			//
			// txtUserName
			//
			this.txtUserName.Location = new System.Drawing.Point(305, 30);
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Size = new System.Drawing.Size(160, 20);
			this.txtUserName.TabIndex = 3;
			//
			// lblPassword
			//
			this.lblPassword.Location = new System.Drawing.Point(188, 63);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(115, 16);
			this.lblPassword.TabIndex = 4;
			this.lblPassword.Text = "Password:";
			//
			// txtPassword
			//
			this.txtPassword.Location = new System.Drawing.Point(305, 60);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(160, 20);
			this.txtPassword.TabIndex = 5;
			//
			// lblConfirm
			//
			this.lblConfirm.Location = new System.Drawing.Point(188, 93);
			this.lblConfirm.Name = "lblConfirm";
			this.lblConfirm.Size = new System.Drawing.Size(115, 16);
			this.lblConfirm.TabIndex = 6;
			this.lblConfirm.Text = "Confirm password:";
			//
			// txtConfirm
			//
			this.txtConfirm.Location = new System.Drawing.Point(305, 90);
			this.txtConfirm.Name = "txtConfirm";
			this.txtConfirm.PasswordChar = '*';
			this.txtConfirm.Size = new System.Drawing.Size(160, 20);
			this.txtConfirm.TabIndex = 7;
			//
			// lblDescription
			//
			this.lblDescription.Location = new System.Drawing.Point(188, 123);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(115, 16);
			this.lblDescription.TabIndex = 8;
			this.lblDescription.Text = "Description:";
			//
			// txtDescription
			//
			this.txtDescription.Location = new System.Drawing.Point(305, 120);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(160, 20);
			this.txtDescription.TabIndex = 9;
			//
			// btnAdd
			//
			this.btnAdd.Location = new System.Drawing.Point(188, 160);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(132, 25);
			this.btnAdd.TabIndex = 10;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			//
			// btnRename
			//
			this.btnRename.Location = new System.Drawing.Point(333, 160);
			this.btnRename.Name = "btnRename";
			this.btnRename.Size = new System.Drawing.Size(132, 25);
			this.btnRename.TabIndex = 11;
			this.btnRename.Text = "Rename";
			this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
			//
			// btnChangePassword
			//
			this.btnChangePassword.Location = new System.Drawing.Point(188, 193);
			this.btnChangePassword.Name = "btnChangePassword";
			this.btnChangePassword.Size = new System.Drawing.Size(132, 25);
			this.btnChangePassword.TabIndex = 12;
			this.btnChangePassword.Text = "Change Password";
			this.btnChangePassword.Click += new System.EventHandler(this.btnChangePassword_Click);
			//
			// btnDelete
			//
			this.btnDelete.Location = new System.Drawing.Point(333, 193);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(132, 25);
			this.btnDelete.TabIndex = 13;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			//
			// btnClose
			//
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnClose.Location = new System.Drawing.Point(390, 255);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 25);
			this.btnClose.TabIndex = 14;
			this.btnClose.Text = "Close";
			//
			// FrmUserManagement
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(477, 292);
			this.Controls.Add(this.lblUsers);
			this.Controls.Add(this.lstUsers);
			this.Controls.Add(this.lblUserName);
			this.Controls.Add(this.txtUserName);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.lblConfirm);
			this.Controls.Add(this.txtConfirm);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnRename);
			this.Controls.Add(this.btnChangePassword);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmUserManagement";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "User Management";
			this.Load += new System.EventHandler(this.FrmUserManagement_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lblUsers;
		private System.Windows.Forms.ListBox lstUsers;
		private System.Windows.Forms.Label lblUserName;
		private System.Windows.Forms.TextBox txtUserName;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label lblConfirm;
		private System.Windows.Forms.TextBox txtConfirm;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.TextBox txtDescription;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnRename;
		private System.Windows.Forms.Button btnChangePassword;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnClose;
	}
}
