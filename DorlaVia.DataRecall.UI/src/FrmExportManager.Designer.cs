namespace DorlaVia.DataRecall.UI
{
	partial class FrmExportManager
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
			this.lblFormat = new System.Windows.Forms.Label();
			this.cmbFormat = new System.Windows.Forms.ComboBox();
			this.lblTarget = new System.Windows.Forms.Label();
			this.txtTarget = new System.Windows.Forms.TextBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblFormat
			// 
			this.lblFormat.Location = new System.Drawing.Point(12, 15);
			this.lblFormat.Size = new System.Drawing.Size(80, 16);
			this.lblFormat.TabIndex = 0;
			this.lblFormat.Text = "Format:";
			this.lblFormat.Name = "lblFormat";
			// 
			// cmbFormat
			// 
			this.cmbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFormat.Items.AddRange(new object[] {
				"CSV",
				"HTML",
				"Text",
				"XML"});
			this.cmbFormat.Location = new System.Drawing.Point(95, 12);
			this.cmbFormat.Size = new System.Drawing.Size(120, 21);
			this.cmbFormat.TabIndex = 1;
			this.cmbFormat.Name = "cmbFormat";
			// 
			// lblTarget
			// 
			this.lblTarget.Location = new System.Drawing.Point(12, 45);
			this.lblTarget.Size = new System.Drawing.Size(80, 16);
			this.lblTarget.TabIndex = 2;
			this.lblTarget.Text = "Export to:";
			this.lblTarget.Name = "lblTarget";
			// 
			// txtTarget
			// 
			this.txtTarget.Location = new System.Drawing.Point(95, 42);
			this.txtTarget.Size = new System.Drawing.Size(220, 20);
			this.txtTarget.TabIndex = 3;
			this.txtTarget.Text = "";
			this.txtTarget.Name = "txtTarget";
			// 
			// btnBrowse
			// 
			this.btnBrowse.Location = new System.Drawing.Point(321, 41);
			this.btnBrowse.Size = new System.Drawing.Size(75, 23);
			this.btnBrowse.TabIndex = 4;
			this.btnBrowse.Text = "Browse...";
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(240, 80);
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "OK";
			this.btnOK.Name = "btnOK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(321, 80);
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Name = "btnCancel";
			// 
			// FrmExportManager
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(408, 115);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.txtTarget);
			this.Controls.Add(this.lblTarget);
			this.Controls.Add(this.cmbFormat);
			this.Controls.Add(this.lblFormat);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmExportManager";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Export As";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblFormat;
		private System.Windows.Forms.ComboBox cmbFormat;
		private System.Windows.Forms.Label lblTarget;
		private System.Windows.Forms.TextBox txtTarget;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
