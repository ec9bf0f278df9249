namespace DorlaVia.DataRecall.UI
{
	partial class FrmSearch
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
			this.lblSearch = new System.Windows.Forms.Label();
			this.txtSearch = new System.Windows.Forms.TextBox();
			this.btnSearch = new System.Windows.Forms.Button();
			this.lblResults = new System.Windows.Forms.Label();
			this.lstResults = new System.Windows.Forms.ListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// lblSearch
			//
			this.lblSearch.AutoSize = true;
			this.lblSearch.Location = new System.Drawing.Point(12, 12);
			this.lblSearch.Name = "lblSearch";
			this.lblSearch.TabIndex = 0;
			this.lblSearch.Text = "Search for (title, note or field value):";
			//
			// txtSearch
			//
			this.txtSearch.Location = new System.Drawing.Point(12, 32);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(300, 20);
			this.txtSearch.TabIndex = 1;
			//
			// btnSearch
			//
			this.btnSearch.Location = new System.Drawing.Point(322, 30);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(80, 24);
			this.btnSearch.TabIndex = 2;
			this.btnSearch.Text = "Search";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			//
			// lblResults
			//
			this.lblResults.AutoSize = true;
			this.lblResults.Location = new System.Drawing.Point(12, 64);
			this.lblResults.Name = "lblResults";
			this.lblResults.TabIndex = 3;
			this.lblResults.Text = "Results:";
			//
			// lstResults
			//
			this.lstResults.IntegralHeight = false;
			this.lstResults.Location = new System.Drawing.Point(12, 84);
			this.lstResults.Name = "lstResults";
			this.lstResults.Size = new System.Drawing.Size(390, 200);
			this.lstResults.TabIndex = 4;
			this.lstResults.FormattingEnabled = true;
			this.lstResults.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.lstResults_Format);
			this.lstResults.DoubleClick += new System.EventHandler(this.lstResults_DoubleClick);
			//
			// btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(236, 296);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 24);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			// btnCancel
			//
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(322, 296);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			//
			// FrmSearch
			//
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(414, 332);
			this.Controls.Add(this.lblSearch);
			this.Controls.Add(this.txtSearch);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.lblResults);
			this.Controls.Add(this.lstResults);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmSearch";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Search";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lblSearch;
		private System.Windows.Forms.TextBox txtSearch;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.Label lblResults;
		private System.Windows.Forms.ListBox lstResults;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
