namespace DorlaVia.DataRecall.UI
{
	partial class FrmCategoryManagement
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
			this.lblCategories = new System.Windows.Forms.Label();
			this.lstCategories = new System.Windows.Forms.ListBox();
			this.btnDeleteCategory = new System.Windows.Forms.Button();
			this.grpCategory = new System.Windows.Forms.GroupBox();
			this.lblName = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblDescription = new System.Windows.Forms.Label();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.btnAddCategory = new System.Windows.Forms.Button();
			this.btnRename = new System.Windows.Forms.Button();
			this.grpFields = new System.Windows.Forms.GroupBox();
			this.lstFields = new System.Windows.Forms.ListBox();
			this.lblFieldName = new System.Windows.Forms.Label();
			this.txtFieldName = new System.Windows.Forms.TextBox();
			this.lblFieldType = new System.Windows.Forms.Label();
			this.cmbFieldType = new System.Windows.Forms.ComboBox();
			this.btnAddField = new System.Windows.Forms.Button();
			this.btnRemoveField = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpCategory.SuspendLayout();
			this.grpFields.SuspendLayout();
			this.SuspendLayout();
			//
			// lblCategories
			//
			this.lblCategories.AutoSize = true;
			this.lblCategories.Location = new System.Drawing.Point(12, 12);
			this.lblCategories.Name = "lblCategories";
			this.lblCategories.TabIndex = 0;
			this.lblCategories.Text = "Categories:";
			//
			// lstCategories
			//
			this.lstCategories.IntegralHeight = false;
			this.lstCategories.Location = new System.Drawing.Point(12, 32);
			this.lstCategories.Name = "lstCategories";
			this.lstCategories.Size = new System.Drawing.Size(200, 306);
			this.lstCategories.TabIndex = 1;
			this.lstCategories.SelectedIndexChanged += new System.EventHandler(this.lstCategories_SelectedIndexChanged);
			//
			// btnDeleteCategory
			//
			this.btnDeleteCategory.Location = new System.Drawing.Point(12, 350);
			this.btnDeleteCategory.Name = "btnDeleteCategory";
			this.btnDeleteCategory.Size = new System.Drawing.Size(200, 24);
			this.btnDeleteCategory.TabIndex = 2;
			this.btnDeleteCategory.Text = "Delete Category";
			this.btnDeleteCategory.Click += new System.EventHandler(this.btnDeleteCategory_Click);
			//
			// grpCategory
			//
			this.grpCategory.Controls.Add(this.lblName);
			this.grpCategory.Controls.Add(this.txtName);
			this.grpCategory.Controls.Add(this.lblDescription);
			this.grpCategory.Controls.Add(this.txtDescription);
			this.grpCategory.Controls.Add(this.btnAddCategory);
			this.grpCategory.Controls.Add(this.btnRename);
			this.grpCategory.Location = new System.Drawing.Point(228, 12);
			this.grpCategory.Name = "grpCategory";
			this.grpCategory.Size = new System.Drawing.Size(320, 124);
			this.grpCategory.TabIndex = 3;
			this.grpCategory.TabStop = false;
			this.grpCategory.Text = "Category";
			//
			// lblName
			//
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(10, 26);
			this.lblName.Name = "lblName";
			this.lblName.TabIndex = 0;
			this.lblName.Text = "Name:";
			//
			// txtName
			//
			this.txtName.Location = new System.Drawing.Point(90, 22);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(220, 20);
			this.txtName.TabIndex = 1;
			//
			// lblDescription
			//
			this.lblDescription.AutoSize = true;
			this.lblDescription.Location = new System.Drawing.Point(10, 56);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.TabIndex = 2;
			this.lblDescription.Text = "Description:";
			//
			// txtDescription
			//
			this.txtDescription.Location = new System.Drawing.Point(90, 52);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(220, 20);
			this.txtDescription.TabIndex = 3;
			//
			// btnAddCategory
			//
			this.btnAddCategory.Location = new System.Drawing.Point(90, 86);
			this.btnAddCategory.Name = "btnAddCategory";
			this.btnAddCategory.Size = new System.Drawing.Size(105, 24);
			this.btnAddCategory.TabIndex = 4;
			this.btnAddCategory.Text = "Add Category";
			this.btnAddCategory.Click += new System.EventHandler(this.btnAddCategory_Click);
			//
			// btnRename
			//
			this.btnRename.Location = new System.Drawing.Point(205, 86);
			this.btnRename.Name = "btnRename";
			this.btnRename.Size = new System.Drawing.Size(105, 24);
			this.btnRename.TabIndex = 5;
			this.btnRename.Text = "Rename";
			this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
			//
			// grpFields
			//
			this.grpFields.Controls.Add(this.lstFields);
			this.grpFields.Controls.Add(this.lblFieldName);
			this.grpFields.Controls.Add(this.txtFieldName);
			this.grpFields.Controls.Add(this.lblFieldType);
			this.grpFields.Controls.Add(this.cmbFieldType);
			this.grpFields.Controls.Add(this.btnAddField);
			this.grpFields.Controls.Add(this.btnRemoveField);
			this.grpFields.Location = new System.Drawing.Point(228, 146);
			this.grpFields.Name = "grpFields";
			this.grpFields.Size = new System.Drawing.Size(320, 228);
			this.grpFields.TabIndex = 4;
			this.grpFields.TabStop = false;
			this.grpFields.Text = "Fields of the chosen category";
			//
			// lstFields
			//
			this.lstFields.IntegralHeight = false;
			this.lstFields.Location = new System.Drawing.Point(10, 22);
			this.lstFields.Name = "lstFields";
			this.lstFields.Size = new System.Drawing.Size(300, 100);
			this.lstFields.TabIndex = 0;
			//
			// lblFieldName
			//
			this.lblFieldName.AutoSize = true;
			this.lblFieldName.Location = new System.Drawing.Point(10, 138);
			this.lblFieldName.Name = "lblFieldName";
			this.lblFieldName.TabIndex = 1;
			this.lblFieldName.Text = "Field name:";
			//
			// txtFieldName
			//
			this.txtFieldName.Location = new System.Drawing.Point(90, 134);
			this.txtFieldName.Name = "txtFieldName";
			this.txtFieldName.Size = new System.Drawing.Size(220, 20);
			this.txtFieldName.TabIndex = 2;
			//
			// lblFieldType
			//
			this.lblFieldType.AutoSize = true;
			this.lblFieldType.Location = new System.Drawing.Point(10, 168);
			this.lblFieldType.Name = "lblFieldType";
			this.lblFieldType.TabIndex = 3;
			this.lblFieldType.Text = "Type:";
			//
			// cmbFieldType
			//
			this.cmbFieldType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFieldType.Location = new System.Drawing.Point(90, 164);
			this.cmbFieldType.Name = "cmbFieldType";
			this.cmbFieldType.Size = new System.Drawing.Size(140, 21);
			this.cmbFieldType.TabIndex = 4;
			//
			// btnAddField
			//
			this.btnAddField.Location = new System.Drawing.Point(90, 194);
			this.btnAddField.Name = "btnAddField";
			this.btnAddField.Size = new System.Drawing.Size(105, 24);
			this.btnAddField.TabIndex = 5;
			this.btnAddField.Text = "Add Field";
			this.btnAddField.Click += new System.EventHandler(this.btnAddField_Click);
			//
			// btnRemoveField
			//
			this.btnRemoveField.Location = new System.Drawing.Point(205, 194);
			this.btnRemoveField.Name = "btnRemoveField";
			this.btnRemoveField.Size = new System.Drawing.Size(105, 24);
			this.btnRemoveField.TabIndex = 6;
			this.btnRemoveField.Text = "Remove Field";
			this.btnRemoveField.Click += new System.EventHandler(this.btnRemoveField_Click);
			//
			// btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(382, 388);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 24);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			// btnCancel
			//
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(468, 388);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			//
			// FrmCategoryManagement
			//
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(560, 424);
			this.Controls.Add(this.lblCategories);
			this.Controls.Add(this.lstCategories);
			this.Controls.Add(this.btnDeleteCategory);
			this.Controls.Add(this.grpCategory);
			this.Controls.Add(this.grpFields);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmCategoryManagement";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Category Editor";
			this.Load += new System.EventHandler(this.FrmCategoryManagement_Load);
			this.grpCategory.ResumeLayout(false);
			this.grpCategory.PerformLayout();
			this.grpFields.ResumeLayout(false);
			this.grpFields.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lblCategories;
		private System.Windows.Forms.ListBox lstCategories;
		private System.Windows.Forms.Button btnDeleteCategory;
		private System.Windows.Forms.GroupBox grpCategory;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.TextBox txtDescription;
		private System.Windows.Forms.Button btnAddCategory;
		private System.Windows.Forms.Button btnRename;
		private System.Windows.Forms.GroupBox grpFields;
		private System.Windows.Forms.ListBox lstFields;
		private System.Windows.Forms.Label lblFieldName;
		private System.Windows.Forms.TextBox txtFieldName;
		private System.Windows.Forms.Label lblFieldType;
		private System.Windows.Forms.ComboBox cmbFieldType;
		private System.Windows.Forms.Button btnAddField;
		private System.Windows.Forms.Button btnRemoveField;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
