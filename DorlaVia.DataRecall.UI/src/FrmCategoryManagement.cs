using System;
using System.Windows.Forms;
using DorlaVia.DataRecall.Core;

namespace DorlaVia.DataRecall.UI
{
	/// <summary>
	/// Category editor: adds, renames and deletes categories and adds or removes the fields of the
	/// chosen category. The caller puts the file's collection into <see cref="_categories"/> before
	/// ShowDialog; the dialog edits a copy of it made in Load, and OK hands the edited copy back in
	/// <see cref="_categories"/>. With Cancel the caller's collection is never touched.
	/// </summary>
	public partial class FrmCategoryManagement : Form
	{
		/// <summary>
		/// In: the data file's categories. Out (after OK): the edited copy.
		/// </summary>
		public CategoryCollection _categories;

		/// <summary>
		/// True opens the editor ready to add a new category.
		/// </summary>
		public bool _isMustAdd;

		/// <summary>
		/// The copy that every button works on.
		/// </summary>
		private CategoryCollection _workCategories;

		public FrmCategoryManagement()
		{
			InitializeComponent();
			foreach (FieldTypeEnum fieldType in Enum.GetValues(typeof(FieldTypeEnum)))
			{
				cmbFieldType.Items.Add(fieldType);
			}
			cmbFieldType.SelectedItem = FieldTypeEnum.Plaintext;
		}

		/// <summary>
		/// The caller sets the public fields after the constructor, so the copy is made here.
		/// </summary>
		private void FrmCategoryManagement_Load(object sender, EventArgs e)
		{
			_workCategories = _categories != null ? _categories.Clone() : new CategoryCollection();
			FillCategories();
			if (_isMustAdd)
			{
				lstCategories.ClearSelected();
				ShowChosenCategory();
				this.ActiveControl = txtName;
			}
			else if (lstCategories.Items.Count > 0)
			{
				lstCategories.SelectedIndex = 0;
			}
		}

		#region Helpers

		/// <summary>
		/// The category chosen in the list, or null.
		/// </summary>
		private Category ChosenCategory
		{
			get { return lstCategories.SelectedItem as Category; }
		}

		private void FillCategories()
		{
			lstCategories.BeginUpdate();
			lstCategories.Items.Clear();
			foreach (Category category in _workCategories)
			{
				lstCategories.Items.Add(category);
			}
			lstCategories.EndUpdate();
		}

		/// <summary>
		/// Puts the chosen category's name and description into the text boxes and lists its
		/// fields; with none chosen the boxes and the field list are emptied.
		/// </summary>
		private void ShowChosenCategory()
		{
			Category category = ChosenCategory;
			txtName.Text = category != null ? category.Name : "";
			txtDescription.Text = category != null ? category.Description : "";
			FillFields();
		}

		private void FillFields()
		{
			lstFields.BeginUpdate();
			lstFields.Items.Clear();
			Category category = ChosenCategory;
			if (category != null && category.Fields != null)
			{
				foreach (Field field in category.Fields)
				{
					lstFields.Items.Add(field.FieldName + " (" + field.FieldType.ToString() + ")");
				}
			}
			lstFields.EndUpdate();
		}

		private void Warn(string text)
		{
			MessageBox.Show(this, text, "Data Recall", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		#endregion

		#region Events

		private void lstCategories_SelectedIndexChanged(object sender, EventArgs e)
		{
			ShowChosenCategory();
		}

		private void btnAddCategory_Click(object sender, EventArgs e)
		{
			string name = txtName.Text.Trim();
			if (name.Length == 0)
			{
				Warn("Please enter the name of the category.");
				return;
			}
			if (_workCategories.IndexOf(name) != -1)
			{
				Warn("A category named \"" + name + "\" already exists.");
				return;
			}
			// Made with the default constructor and the setters, which store the text encrypted.
			Category category = new Category();
			category.Name = name;
			category.Description = txtDescription.Text.Trim();
			_workCategories.Add(category);
			lstCategories.Items.Add(category);
			lstCategories.SelectedItem = category;
			txtFieldName.Focus();
		}

		/// <summary>
		/// Gives the chosen category the name (and description) in the text boxes.
		/// </summary>
		private void btnRename_Click(object sender, EventArgs e)
		{
			Category category = ChosenCategory;
			if (category == null)
			{
				Warn("Please choose the category to rename.");
				return;
			}
			string name = txtName.Text.Trim();
			if (name.Length == 0)
			{
				Warn("Please enter the new name of the category.");
				return;
			}
			int index = _workCategories.IndexOf(name);
			if (index != -1 && _workCategories[index] != category)
			{
				Warn("A category named \"" + name + "\" already exists.");
				return;
			}
			category.Name = name;
			category.Description = txtDescription.Text.Trim();
			// Entries keep their category's name for printing.
			foreach (Entry entry in category.Entries)
			{
				entry.CategoryName = name;
			}
			// Re-setting the item makes the list show the new name.
			lstCategories.Items[lstCategories.SelectedIndex] = category;
		}

		/// <summary>
		/// Deletes the chosen category together with its entries (from the copy).
		/// </summary>
		private void btnDeleteCategory_Click(object sender, EventArgs e)
		{
			Category category = ChosenCategory;
			if (category == null)
			{
				Warn("Please choose the category to delete.");
				return;
			}
			int index = lstCategories.SelectedIndex;
			_workCategories.Remove(category);
			lstCategories.Items.RemoveAt(index);
			if (lstCategories.Items.Count > 0)
			{
				lstCategories.SelectedIndex = Math.Min(index, lstCategories.Items.Count - 1);
			}
			else
			{
				ShowChosenCategory();
			}
		}

		/// <summary>
		/// Adds a field to the chosen category. Existing entries are left as they are.
		/// </summary>
		private void btnAddField_Click(object sender, EventArgs e)
		{
			Category category = ChosenCategory;
			if (category == null)
			{
				Warn("Please choose the category to add the field to.");
				return;
			}
			string fieldName = txtFieldName.Text.Trim();
			if (fieldName.Length == 0)
			{
				Warn("Please enter the name of the field.");
				return;
			}
			if (category.Fields.IndexOf(fieldName) != -1)
			{
				Warn("The category already has a field named \"" + fieldName + "\".");
				return;
			}
			FieldTypeEnum fieldType = cmbFieldType.SelectedItem is FieldTypeEnum
				? (FieldTypeEnum)cmbFieldType.SelectedItem
				: FieldTypeEnum.Plaintext;
			category.Fields.Add(new Field(fieldName, fieldType));
			FillFields();
			lstFields.SelectedIndex = lstFields.Items.Count - 1;
			txtFieldName.Text = "";
		}

		/// <summary>
		/// Removes the chosen field from the chosen category. Existing entries are left as they are.
		/// </summary>
		private void btnRemoveField_Click(object sender, EventArgs e)
		{
			Category category = ChosenCategory;
			int index = lstFields.SelectedIndex;
			if (category == null || index < 0)
			{
				Warn("Please choose the field to remove.");
				return;
			}
			category.Fields.RemoveAt(index);
			FillFields();
			if (lstFields.Items.Count > 0)
			{
				lstFields.SelectedIndex = Math.Min(index, lstFields.Items.Count - 1);
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			_categories = _workCategories;
			this.DialogResult = DialogResult.OK;
		}

		#endregion
	}
}
