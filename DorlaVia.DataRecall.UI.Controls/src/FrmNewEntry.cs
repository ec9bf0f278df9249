/*
 * Modal dialog that asks for a title and a note, and on OK builds a new Entry for the category the
 * caller placed in CurrentCategory. The new entry gets one empty value for each field of that
 * category. CurrentCategory must be set before OK is pressed, and NewEntry is only assigned by a
 * successful OK.
 */
#region Using

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DorlaVia.DataRecall.Core;

#endregion

namespace DorlaVia.DataRecall.UI.Controls
{
	/// <summary>
	/// Asks for the title and note of a new entry of CurrentCategory.
	/// </summary>
	public class FrmNewEntry : Form
	{
		private Category _currentCategory;
		private Entry _newEntry;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.TextBox txtTitle;
		private System.Windows.Forms.Label lblNote;
		private System.Windows.Forms.TextBox txtNote;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.Container components = null;

		public FrmNewEntry()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.txtTitle = new System.Windows.Forms.TextBox();
			this.lblNote = new System.Windows.Forms.Label();
			this.txtNote = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(8, 8);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(312, 16);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "Title";
			// 
			// txtTitle
			// 
			this.txtTitle.Location = new System.Drawing.Point(8, 24);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(312, 20);
			this.txtTitle.TabIndex = 1;
			// 
			// lblNote
			// 
			this.lblNote.Location = new System.Drawing.Point(8, 52);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(312, 16);
			this.lblNote.TabIndex = 2;
			this.lblNote.Text = "Note";
			// 
			// txtNote
			// 
			this.txtNote.Location = new System.Drawing.Point(8, 68);
			this.txtNote.Multiline = true;
			this.txtNote.Name = "txtNote";
			this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtNote.Size = new System.Drawing.Size(312, 88);
			this.txtNote.TabIndex = 3;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(164, 168);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(245, 168);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			// 
			// FrmNewEntry
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(328, 200);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.txtTitle);
			this.Controls.Add(this.lblNote);
			this.Controls.Add(this.txtNote);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmNewEntry";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New Entry";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// The category the new entry belongs to.
		/// </summary>
		public Category CurrentCategory
		{
			get { return _currentCategory; }
			set { _currentCategory = value; }
		}

		/// <summary>
		/// The entry made by OK: one empty value per field of CurrentCategory, in the same order.
		/// </summary>
		public Entry NewEntry
		{
			get { return _newEntry; }
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// A title of only spaces counts as empty, and the dialog stays open because
			// DialogResult is not set.
			if (txtTitle.Text.Trim() == "")
			{
				MessageBox.Show(this, "Enter the title of the entry", "Entry", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The title is stored untrimmed.
			_newEntry = new Entry(_currentCategory.GUID, txtTitle.Text);
			_newEntry.CategoryName = _currentCategory.Name;
			_newEntry.Note = txtNote.Text;
			_newEntry.DateAdded = DateTime.Now;
			// Both dates take the same instant, so they are equal on a new entry.
			_newEntry.DateLastModified = _newEntry.DateAdded;
			foreach (Field field in _currentCategory.Fields)
			{
				_newEntry.Values.Add(new Value(field.FieldName, field.FieldType, ""));
			}
			// btnOK has no DialogResult of its own, so only this line closes the dialog with OK.
			this.DialogResult = DialogResult.OK;
		}
	}
}
