namespace DorlaVia.DataRecall.UI
{
	partial class FrmNewDataFile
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
			this.lblFileName = new System.Windows.Forms.Label();
			this.txtFileName = new System.Windows.Forms.TextBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.lblDescription = new System.Windows.Forms.Label();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.lblUserName = new System.Windows.Forms.Label();
			this.txtUserName = new System.Windows.Forms.TextBox();
			this.chkNoPassword = new System.Windows.Forms.CheckBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.lblConfirm = new System.Windows.Forms.Label();
			this.txtConfirm = new System.Windows.Forms.TextBox();
			this.lblFirstQuestion = new System.Windows.Forms.Label();
			this.txtFirstQuestion = new System.Windows.Forms.TextBox();
			this.lblFirstAnswer = new System.Windows.Forms.Label();
			this.txtFirstAnswer = new System.Windows.Forms.TextBox();
			this.lblSecondQuestion = new System.Windows.Forms.Label();
			this.txtSecondQuestion = new System.Windows.Forms.TextBox();
			this.lblSecondAnswer = new System.Windows.Forms.Label();
			this.txtSecondAnswer = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblFileName
			// 
			this.lblFileName.Location = new System.Drawing.Point(12, 15);
			this.lblFileName.Size = new System.Drawing.Size(110, 16);
			this.lblFileName.TabIndex = 0;
			this.lblFileName.Text = "File name:";
			this.lblFileName.Name = "lblFileName";
			// 
			// txtFileName
			// 
			this.txtFileName.Location = new System.Drawing.Point(125, 12);
			this.txtFileName.Size = new System.Drawing.Size(189, 20);
			this.txtFileName.TabIndex = 1;
			this.txtFileName.Text = "";
			this.txtFileName.Name = "txtFileName";
			// 
			// btnBrowse
			// 
			this.btnBrowse.Location = new System.Drawing.Point(320, 11);
			this.btnBrowse.Size = new System.Drawing.Size(75, 23);
			this.btnBrowse.TabIndex = 2;
			this.btnBrowse.Text = "Browse...";
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// lblDescription
			// 
			this.lblDescription.Location = new System.Drawing.Point(12, 43);
			this.lblDescription.Size = new System.Drawing.Size(110, 16);
			this.lblDescription.TabIndex = 3;
			this.lblDescription.Text = "Description:";
			this.lblDescription.Name = "lblDescription";
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(125, 40);
			this.txtDescription.Size = new System.Drawing.Size(270, 20);
			this.txtDescription.TabIndex = 4;
			this.txtDescription.Text = "";
			this.txtDescription.Name = "txtDescription";
			// 
			// lblUserName
			// 
			this.lblUserName.Location = new System.Drawing.Point(12, 71);
			this.lblUserName.Size = new System.Drawing.Size(110, 16);
			this.lblUserName.TabIndex = 5;
			this.lblUserName.Text = "User name:";
			this.lblUserName.Name = "lblUserName";
			// 
			// txtUserName
			// 
			this.txtUserName.Location = new System.Drawing.Point(125, 68);
			this.txtUserName.Size = new System.Drawing.Size(270, 20);
			this.txtUserName.TabIndex = 6;
			this.txtUserName.Text = "";
			this.txtUserName.Name = "txtUserName";
			// 
			// chkNoPassword
			// 
			this.chkNoPassword.Location = new System.Drawing.Point(125, 96);
			this.chkNoPassword.Size = new System.Drawing.Size(200, 20);
			this.chkNoPassword.TabIndex = 7;
			this.chkNoPassword.Text = "No password required";
			this.chkNoPassword.Name = "chkNoPassword";
			this.chkNoPassword.CheckedChanged += new System.EventHandler(this.chkNoPassword_CheckedChanged);
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(12, 125);
			this.lblPassword.Size = new System.Drawing.Size(110, 16);
			this.lblPassword.TabIndex = 8;
			this.lblPassword.Text = "Password:";
			this.lblPassword.Name = "lblPassword";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(125, 122);
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(270, 20);
			this.txtPassword.TabIndex = 9;
			this.txtPassword.Text = "";
			this.txtPassword.Name = "txtPassword";
			// 
			// lblConfirm
			// 
			this.lblConfirm.Location = new System.Drawing.Point(12, 153);
			this.lblConfirm.Size = new System.Drawing.Size(110, 16);
			this.lblConfirm.TabIndex = 10;
			this.lblConfirm.Text = "Confirm password:";
			this.lblConfirm.Name = "lblConfirm";
			// 
			// txtConfirm
			// 
			this.txtConfirm.Location = new System.Drawing.Point(125, 150);
			this.txtConfirm.PasswordChar = '*';
			this.txtConfirm.Size = new System.Drawing.Size(270, 20);
			this.txtConfirm.TabIndex = 11;
			this.txtConfirm.Text = "";
			this.txtConfirm.Name = "txtConfirm";
			// 
			// lblFirstQuestion
			// 
			this.lblFirstQuestion.Location = new System.Drawing.Point(12, 181);
			this.lblFirstQuestion.Size = new System.Drawing.Size(110, 16);
			this.lblFirstQuestion.TabIndex = 12;
			this.lblFirstQuestion.Text = "First question:";
			this.lblFirstQuestion.Name = "lblFirstQuestion";
			// 
			// txtFirstQuestion
			// 
			this.txtFirstQuestion.Location = new System.Drawing.Point(125, 178);
			this.txtFirstQuestion.Size = new System.Drawing.Size(270, 20);
			this.txtFirstQuestion.TabIndex = 13;
			this.txtFirstQuestion.Text = "";
			this.txtFirstQuestion.Name = "txtFirstQuestion";
			// 
			// lblFirstAnswer
			// 
			this.lblFirstAnswer.Location = new System.Drawing.Point(12, 209);
			this.lblFirstAnswer.Size = new System.Drawing.Size(110, 16);
			this.lblFirstAnswer.TabIndex = 14;
			this.lblFirstAnswer.Text = "Answer:";
			this.lblFirstAnswer.Name = "lblFirstAnswer";
			// 
			// txtFirstAnswer
			// 
			this.txtFirstAnswer.Location = new System.Drawing.Point(125, 206);
			this.txtFirstAnswer.Size = new System.Drawing.Size(270, 20);
			this.txtFirstAnswer.TabIndex = 15;
			this.txtFirstAnswer.Text = "";
			this.txtFirstAnswer.Name = "txtFirstAnswer";
			// 
			// lblSecondQuestion
			// 
			this.lblSecondQuestion.Location = new System.Drawing.Point(12, 237);
			this.lblSecondQuestion.Size = new System.Drawing.Size(110, 16);
			this.lblSecondQuestion.TabIndex = 16;
			this.lblSecondQuestion.Text = "Second question:";
			this.lblSecondQuestion.Name = "lblSecondQuestion";
			// 
			// txtSecondQuestion
			// 
			this.txtSecondQuestion.Location = new System.Drawing.Point(125, 234);
			this.txtSecondQuestion.Size = new System.Drawing.Size(270, 20);
			this.txtSecondQuestion.TabIndex = 17;
			this.txtSecondQuestion.Text = "";
			this.txtSecondQuestion.Name = "txtSecondQuestion";
			// 
			// lblSecondAnswer
			// 
			this.lblSecondAnswer.Location = new System.Drawing.Point(12, 265);
			this.lblSecondAnswer.Size = new System.Drawing.Size(110, 16);
			this.lblSecondAnswer.TabIndex = 18;
			this.lblSecondAnswer.Text = "Answer:";
			this.lblSecondAnswer.Name = "lblSecondAnswer";
			// 
			// txtSecondAnswer
			// 
			this.txtSecondAnswer.Location = new System.Drawing.Point(125, 262);
			this.txtSecondAnswer.Size = new System.Drawing.Size(270, 20);
			this.txtSecondAnswer.TabIndex = 19;
			this.txtSecondAnswer.Text = "";
			this.txtSecondAnswer.Name = "txtSecondAnswer";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(239, 298);
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 20;
			this.btnOK.Text = "OK";
			this.btnOK.Name = "btnOK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(320, 298);
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 21;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Name = "btnCancel";
			// 
			// FrmNewDataFile
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(407, 333);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtSecondAnswer);
			this.Controls.Add(this.lblSecondAnswer);
			this.Controls.Add(this.txtSecondQuestion);
			this.Controls.Add(this.lblSecondQuestion);
			this.Controls.Add(this.txtFirstAnswer);
			this.Controls.Add(this.lblFirstAnswer);
			this.Controls.Add(this.txtFirstQuestion);
			this.Controls.Add(this.lblFirstQuestion);
			this.Controls.Add(this.txtConfirm);
			this.Controls.Add(this.lblConfirm);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.chkNoPassword);
			this.Controls.Add(this.txtUserName);
			this.Controls.Add(this.lblUserName);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.txtFileName);
			this.Controls.Add(this.lblFileName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmNewDataFile";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New DataFile";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblFileName;
		private System.Windows.Forms.TextBox txtFileName;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.TextBox txtDescription;
		private System.Windows.Forms.Label lblUserName;
		private System.Windows.Forms.TextBox txtUserName;
		private System.Windows.Forms.CheckBox chkNoPassword;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label lblConfirm;
		private System.Windows.Forms.TextBox txtConfirm;
		private System.Windows.Forms.Label lblFirstQuestion;
		private System.Windows.Forms.TextBox txtFirstQuestion;
		private System.Windows.Forms.Label lblFirstAnswer;
		private System.Windows.Forms.TextBox txtFirstAnswer;
		private System.Windows.Forms.Label lblSecondQuestion;
		private System.Windows.Forms.TextBox txtSecondQuestion;
		private System.Windows.Forms.Label lblSecondAnswer;
		private System.Windows.Forms.TextBox txtSecondAnswer;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
