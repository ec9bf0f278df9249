namespace DorlaVia.DataRecall.UI
{
	partial class FrmPreferences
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
			this.lblDefaultPath = new System.Windows.Forms.Label();
			this.txtDefaultPath = new System.Windows.Forms.TextBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.lblAutoLockProgramTime = new System.Windows.Forms.Label();
			this.numAutoLockProgramTime = new System.Windows.Forms.NumericUpDown();
			this.lblAutoClearClipboardTime = new System.Windows.Forms.Label();
			this.numAutoClearClipboardTime = new System.Windows.Forms.NumericUpDown();
			this.chkClearClipboardOnExit = new System.Windows.Forms.CheckBox();
			this.chkLockProgramWhenMinimized = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numAutoLockProgramTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAutoClearClipboardTime)).BeginInit();
			this.SuspendLayout();
			//
			// lblDefaultPath
			//
			this.lblDefaultPath.Location = new System.Drawing.Point(12, 12);
			this.lblDefaultPath.Name = "lblDefaultPath";
			this.lblDefaultPath.Size = new System.Drawing.Size(300, 16);
			this.lblDefaultPath.TabIndex = 0;
			this.lblDefaultPath.Text = "Default path for data files:";
			//
			// txtDefaultPath
			//
			this.txtDefaultPath.Location = new System.Drawing.Point(12, 31);
			this.txtDefaultPath.Name = "txtDefaultPath";
			this.txtDefaultPath.Size = new System.Drawing.Size(330, 20);
			this.txtDefaultPath.TabIndex = 1;
			//
			// btnBrowse
			//
			this.btnBrowse.Location = new System.Drawing.Point(350, 29);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(80, 25);
			this.btnBrowse.TabIndex = 2;
			this.btnBrowse.Text = "Browse...";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			//
			// lblAutoLockProgramTime
			//
			this.lblAutoLockProgramTime.Location = new System.Drawing.Point(12, 71);
			this.lblAutoLockProgramTime.Name = "lblAutoLockProgramTime";
			this.lblAutoLockProgramTime.Size = new System.Drawing.Size(300, 16);
			this.lblAutoLockProgramTime.TabIndex = 3;
			this.lblAutoLockProgramTime.Text = "Lock the program after (seconds, -1 = off):";
			//
			// numAutoLockProgramTime
			//
			this.numAutoLockProgramTime.Location = new System.Drawing.Point(330, 68);
			this.numAutoLockProgramTime.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
			this.numAutoLockProgramTime.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
			this.numAutoLockProgramTime.Name = "numAutoLockProgramTime";
			this.numAutoLockProgramTime.Size = new System.Drawing.Size(100, 20);
			this.numAutoLockProgramTime.TabIndex = 4;
			//
			// lblAutoClearClipboardTime
			//
			this.lblAutoClearClipboardTime.Location = new System.Drawing.Point(12, 101);
			this.lblAutoClearClipboardTime.Name = "lblAutoClearClipboardTime";
			this.lblAutoClearClipboardTime.Size = new System.Drawing.Size(300, 16);
			this.lblAutoClearClipboardTime.TabIndex = 5;
			this.lblAutoClearClipboardTime.Text = "Clear the clipboard after copying (seconds, -1 = off):";
			//
			// numAutoClearClipboardTime
			//
			this.numAutoClearClipboardTime.Location = new System.Drawing.Point(330, 98);
			this.numAutoClearClipboardTime.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
			this.numAutoClearClipboardTime.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
			this.numAutoClearClipboardTime.Name = "numAutoClearClipboardTime";
			this.numAutoClearClipboardTime.Size = new System.Drawing.Size(100, 20);
			this.numAutoClearClipboardTime.TabIndex = 6;
			//
			// chkClearClipboardOnExit
			//
			this.chkClearClipboardOnExit.Location = new System.Drawing.Point(12, 132);
			this.chkClearClipboardOnExit.Name = "chkClearClipboardOnExit";
			this.chkClearClipboardOnExit.Size = new System.Drawing.Size(300, 20);
			this.chkClearClipboardOnExit.TabIndex = 7;
			this.chkClearClipboardOnExit.Text = "Clear the clipboard on exit";
			//
			// chkLockProgramWhenMinimized
			//
			this.chkLockProgramWhenMinimized.Location = new System.Drawing.Point(12, 157);
			this.chkLockProgramWhenMinimized.Name = "chkLockProgramWhenMinimized";
			this.chkLockProgramWhenMinimized.Size = new System.Drawing.Size(300, 20);
			this.chkLockProgramWhenMinimized.TabIndex = 8;
			this.chkLockProgramWhenMinimized.Text = "Lock the program when minimized";
			//
			// btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(269, 197);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.TabIndex = 9;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			// btnCancel
			//
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(355, 197);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "Cancel";
			//
			// FrmPreferences
			//
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(442, 234);
			this.Controls.Add(this.lblDefaultPath);
			this.Controls.Add(this.txtDefaultPath);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.lblAutoLockProgramTime);
			this.Controls.Add(this.numAutoLockProgramTime);
			this.Controls.Add(this.lblAutoClearClipboardTime);
			this.Controls.Add(this.numAutoClearClipboardTime);
			this.Controls.Add(this.chkClearClipboardOnExit);
			this.Controls.Add(this.chkLockProgramWhenMinimized);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmPreferences";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Preferences";
			this.Load += new System.EventHandler(this.FrmPreferences_Load);
			((System.ComponentModel.ISupportInitialize)(this.numAutoLockProgramTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAutoClearClipboardTime)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lblDefaultPath;
		private System.Windows.Forms.TextBox txtDefaultPath;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.Label lblAutoLockProgramTime;
		private System.Windows.Forms.NumericUpDown numAutoLockProgramTime;
		private System.Windows.Forms.Label lblAutoClearClipboardTime;
		private System.Windows.Forms.NumericUpDown numAutoClearClipboardTime;
		private System.Windows.Forms.CheckBox chkClearClipboardOnExit;
		private System.Windows.Forms.CheckBox chkLockProgramWhenMinimized;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
