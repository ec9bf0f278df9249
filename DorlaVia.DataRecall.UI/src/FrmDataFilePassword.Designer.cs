namespace DorlaVia.DataRecall.UI
{
	partial class FrmDataFilePassword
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
			this.lblOwnerCaption = new System.Windows.Forms.Label();
			this.lblUserName = new System.Windows.Forms.Label();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.btnForgot = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpRecovery = new System.Windows.Forms.GroupBox();
			this.lblFirstQuestion = new System.Windows.Forms.Label();
			this.lblFirstAnswer = new System.Windows.Forms.Label();
			this.txtFirstAnswer = new System.Windows.Forms.TextBox();
			this.lblSecondQuestion = new System.Windows.Forms.Label();
			this.lblSecondAnswer = new System.Windows.Forms.Label();
			this.txtSecondAnswer = new System.Windows.Forms.TextBox();
			this.lblNewPassword = new System.Windows.Forms.Label();
			this.txtNewPassword = new System.Windows.Forms.TextBox();
			this.lblConfirmPassword = new System.Windows.Forms.Label();
			this.txtConfirmPassword = new System.Windows.Forms.TextBox();
			this.btnChange = new System.Windows.Forms.Button();
			this.grpRecovery.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblOwnerCaption
			// 
			this.lblOwnerCaption.Location = new System.Drawing.Point(12, 15);
			this.lblOwnerCaption.Size = new System.Drawing.Size(110, 16);
			this.lblOwnerCaption.TabIndex = 0;
			this.lblOwnerCaption.Text = "Data file owner:";
			this.lblOwnerCaption.Name = "lblOwnerCaption";
			// 
			// lblUserName
			// 
			this.lblUserName.Location = new System.Drawing.Point(125, 15);
			this.lblUserName.Size = new System.Drawing.Size(240, 16);
			this.lblUserName.TabIndex = 1;
			this.lblUserName.Text = "";
			this.lblUserName.Name = "lblUserName";
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(12, 43);
			this.lblPassword.Size = new System.Drawing.Size(110, 16);
			this.lblPassword.TabIndex = 2;
			this.lblPassword.Text = "Password:";
			this.lblPassword.Name = "lblPassword";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(125, 40);
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(240, 20);
			this.txtPassword.TabIndex = 3;
			this.txtPassword.Text = "";
			this.txtPassword.Name = "txtPassword";
			// 
			// btnForgot
			// 
			this.btnForgot.Location = new System.Drawing.Point(12, 76);
			this.btnForgot.Size = new System.Drawing.Size(110, 23);
			this.btnForgot.TabIndex = 4;
			this.btnForgot.Text = "Forgot password";
			this.btnForgot.Name = "btnForgot";
			this.btnForgot.Click += new System.EventHandler(this.btnForgot_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(209, 76);
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "OK";
			this.btnOK.Name = "btnOK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(290, 76);
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Name = "btnCancel";
			// 
			// grpRecovery
			// 
			this.grpRecovery.Controls.Add(this.lblFirstQuestion);
			this.grpRecovery.Controls.Add(this.lblFirstAnswer);
			this.grpRecovery.Controls.Add(this.txtFirstAnswer);
			this.grpRecovery.Controls.Add(this.lblSecondQuestion);
			this.grpRecovery.Controls.Add(this.lblSecondAnswer);
			this.grpRecovery.Controls.Add(this.txtSecondAnswer);
			this.grpRecovery.Controls.Add(this.lblNewPassword);
			this.grpRecovery.Controls.Add(this.txtNewPassword);
			this.grpRecovery.Controls.Add(this.lblConfirmPassword);
			this.grpRecovery.Controls.Add(this.txtConfirmPassword);
			this.grpRecovery.Controls.Add(this.btnChange);
			this.grpRecovery.Location = new System.Drawing.Point(12, 112);
			this.grpRecovery.Size = new System.Drawing.Size(353, 218);
			this.grpRecovery.TabIndex = 7;
			this.grpRecovery.TabStop = false;
			this.grpRecovery.Text = "Set a new password";
			this.grpRecovery.Visible = false;
			this.grpRecovery.Name = "grpRecovery";
			// 
			// lblFirstQuestion
			// 
			this.lblFirstQuestion.Location = new System.Drawing.Point(10, 22);
			this.lblFirstQuestion.Size = new System.Drawing.Size(333, 16);
			this.lblFirstQuestion.TabIndex = 0;
			this.lblFirstQuestion.Text = "";
			this.lblFirstQuestion.Name = "lblFirstQuestion";
			// 
			// lblFirstAnswer
			// 
			this.lblFirstAnswer.Location = new System.Drawing.Point(10, 43);
			this.lblFirstAnswer.Size = new System.Drawing.Size(100, 16);
			this.lblFirstAnswer.TabIndex = 1;
			this.lblFirstAnswer.Text = "Answer:";
			this.lblFirstAnswer.Name = "lblFirstAnswer";
			// 
			// txtFirstAnswer
			// 
			this.txtFirstAnswer.Location = new System.Drawing.Point(113, 40);
			this.txtFirstAnswer.Size = new System.Drawing.Size(230, 20);
			this.txtFirstAnswer.TabIndex = 2;
			this.txtFirstAnswer.Text = "";
			this.txtFirstAnswer.Name = "txtFirstAnswer";
			// 
			// lblSecondQuestion
			// 
			this.lblSecondQuestion.Location = new System.Drawing.Point(10, 70);
			this.lblSecondQuestion.Size = new System.Drawing.Size(333, 16);
			this.lblSecondQuestion.TabIndex = 3;
			this.lblSecondQuestion.Text = "";
			this.lblSecondQuestion.Name = "lblSecondQuestion";
			// 
			// lblSecondAnswer
			// 
			this.lblSecondAnswer.Location = new System.Drawing.Point(10, 91);
			this.lblSecondAnswer.Size = new System.Drawing.Size(100, 16);
			this.lblSecondAnswer.TabIndex = 4;
			this.lblSecondAnswer.Text = "Answer:";
			this.lblSecondAnswer.Name = "lblSecondAnswer";
			// 
			// txtSecondAnswer
			// 
			this.txtSecondAnswer.Location = new System.Drawing.Point(113, 88);
			this.txtSecondAnswer.Size = new System.Drawing.Size(230, 20);
			this.txtSecondAnswer.TabIndex = 5;
			this.txtSecondAnswer.Text = "";
			this.txtSecondAnswer.Name = "txtSecondAnswer";
			// 
			// lblNewPassword
			// 
			this.lblNewPassword.Location = new System.Drawing.Point(10, 121);
			this.lblNewPassword.Size = new System.Drawing.Size(100, 16);
			this.lblNewPassword.TabIndex = 6;
			this.lblNewPassword.Text = "New password:";
			this.lblNewPassword.Name = "lblNewPassword";
			// 
			// txtNewPassword
			// 
			this.txtNewPassword.Location = new System.Drawing.Point(113, 118);
			this.txtNewPassword.PasswordChar = '*';
			this.txtNewPassword.Size = new System.Drawing.Size(230, 20);
			this.txtNewPassword.TabIndex = 7;
			this.txtNewPassword.Text = "";
			this.txtNewPassword.Name = "txtNewPassword";
			// 
			// lblConfirmPassword
			// 
			this.lblConfirmPassword.Location = new System.Drawing.Point(10, 149);
			this.lblConfirmPassword.Size = new System.Drawing.Size(100, 16);
			this.lblConfirmPassword.TabIndex = 8;
			this.lblConfirmPassword.Text = "Confirm:";
			this.lblConfirmPassword.Name = "lblConfirmPassword";
			// 
			// txtConfirmPassword
			// 
			this.txtConfirmPassword.Location = new System.Drawing.Point(113, 146);
			this.txtConfirmPassword.PasswordChar = '*';
			this.txtConfirmPassword.Size = new System.Drawing.Size(230, 20);
			this.txtConfirmPassword.TabIndex = 9;
			this.txtConfirmPassword.Text = "";
			this.txtConfirmPassword.Name = "txtConfirmPassword";
			// 
			// btnChange
			// 
			this.btnChange.Location = new System.Drawing.Point(243, 176);
			this.btnChange.Size = new System.Drawing.Size(100, 23);
			this.btnChange.TabIndex = 10;
			this.btnChange.Text = "Set password";
			this.btnChange.Name = "btnChange";
			this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
			// 
			// FrmDataFilePassword
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(377, 112);
			this.Controls.Add(this.grpRecovery);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnForgot);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.lblUserName);
			this.Controls.Add(this.lblOwnerCaption);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmDataFilePassword";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Data Recall";
			this.grpRecovery.ResumeLayout(false);
			this.grpRecovery.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblOwnerCaption;
		private System.Windows.Forms.Label lblUserName;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Button btnForgot;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox grpRecovery;
		private System.Windows.Forms.Label lblFirstQuestion;
		private System.Windows.Forms.Label lblFirstAnswer;
		private System.Windows.Forms.TextBox txtFirstAnswer;
		private System.Windows.Forms.Label lblSecondQuestion;
		private System.Windows.Forms.Label lblSecondAnswer;
		private System.Windows.Forms.TextBox txtSecondAnswer;
		private System.Windows.Forms.Label lblNewPassword;
		private System.Windows.Forms.TextBox txtNewPassword;
		private System.Windows.Forms.Label lblConfirmPassword;
		private System.Windows.Forms.TextBox txtConfirmPassword;
		private System.Windows.Forms.Button btnChange;
	}
}
