/*
 * Builds the program's Windows Forms controls and dialogs directly and drives them as a user
 * would: the categories tree, the category view's printing, the new-entry dialog, the virtual
 * keyboard, the calendar combo and the entry view. Child controls are reached by their designer
 * names through TestSupport.Find, and protected members (menu popup, print page, click raising)
 * are called through reflection, so renaming a child control or one of those members breaks these
 * tests. Each test keeps its data files in its own folder, and Dispose clears
 * ApplicationState.IsRegister because that static flag changes what the tree shows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using DorlaVia.DataRecall.Core;
using DorlaVia.DataRecall.UI.Controls;
using Janus.Windows.CalendarCombo;
using Janus.Windows.EditControls;
using Xunit;

namespace DataRecall.Tests
{
	public class ControlsTests : IDisposable
	{
		/// <summary>
		/// xUnit makes a new instance for each test, so every test gets a folder of its own and
		/// data files never collide.
		/// </summary>
		private readonly string _folder = TestSupport.NewFolder();

		/// <summary>
		/// Runs after each test; IsRegister is static, so a test that turns it on would otherwise
		/// change later tests.
		/// </summary>
		public void Dispose()
		{
			ApplicationState.IsRegister = false;
		}

		/// <summary>
		/// Texts of the children of the tree's first root node (the data file's node), which are
		/// the category nodes; fails if the tree has no root node.
		/// </summary>
		private static List<string> CategoryNodes(CategoriesTree tree)
		{
			var names = new List<string>();
			foreach (TreeNode node in TestSupport.Find<TreeView>(tree, "tvCategories").Nodes[0].Nodes)
				names.Add(node.Text);
			return names;
		}

		/// <summary>
		/// Unregistered shows only the four free categories; the upper-case filter "INSUR" still
		/// finds "Life Insurance", so the filter ignores case; registered shows every category the
		/// storage holds.
		/// </summary>
		[Fact]
		public void CategoriesTree_Init_ShowsFreeCategoriesUnregisteredAndAllRegistered()
		{
			var dataFile = new DataFile(System.IO.Path.Combine(_folder, "home.drc"));
			dataFile.DataStorage = new DataStorage();
			DefaultSettings.FillCategories(dataFile.DataStorage.Categories);
			var tree = new CategoriesTree();
			tree.DataFiles.Add(dataFile);

			ApplicationState.IsRegister = false;
			tree.Init("");
			TreeView view = TestSupport.Find<TreeView>(tree, "tvCategories");
			// The root node is named after the file without its extension: home.drc shows as
			// "home".
			Assert.Equal("home", view.Nodes[0].Text);
			Assert.Same(dataFile, tree.GetCurrentDataFile());
			List<string> free = CategoryNodes(tree);
			Assert.Equal(new[] { "Bank Account", "Life Insurance", "Prescriptions", "Web Site Addresses and Logins" }, free.ToArray());

			tree.Init("INSUR");
			Assert.Equal(new[] { "Life Insurance" }, CategoryNodes(tree).ToArray());

			ApplicationState.IsRegister = true;
			tree.Init("");
			Assert.Equal(dataFile.DataStorage.Categories.Count, CategoryNodes(tree).Count);
		}

		[Fact]
		public void CategoriesTree_MenuWithNoFileOpenOffersNoCommand()
		{
			var tree = new CategoriesTree();
			tree.Init("");
			ContextMenu menu = TestSupport.Find<TreeView>(tree, "tvCategories").ContextMenu;
			// OnPopup is protected, so it is invoked by reflection to run the same handler that
			// opening the menu runs; with no data file every item must end up hidden.
			typeof(ContextMenu).GetMethod("OnPopup", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, new object[] { EventArgs.Empty });
			foreach (MenuItem item in menu.MenuItems)
				Assert.False(item.Visible, item.Text);
		}

		[Fact]
		public void CategoryView_PrintsEntriesPastThePageBottomOnMorePages()
		{
			Category category = TestSupport.SmallDataFile(_folder).DataStorage.Categories[0];
			// Adds the same entry object 20 more times, giving 21 entries: enough to overrun one
			// page.
			for (int i = 0; i < 20; i++)
				category.Entries.Add(category.Entries[0]);
			var view = new CategoryView();
			view.CurrentCategory = category;
			// The private printDocument field and the protected OnPrintPage are reached by
			// reflection so pages are produced without a printer.
			var document = (PrintDocument)typeof(CategoryView).GetField("printDocument", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
			MethodInfo onPrintPage = typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.Instance | BindingFlags.NonPublic);
			using (var bitmap = new Bitmap(850, 1100))
			using (Graphics graphics = Graphics.FromImage(bitmap))
				for (int print = 0; print < 2; print++)
				{
					int pages = 0;
					PrintPageEventArgs page;
					do
					{
						// Each page gets fresh event args with 650 by 900 margins on an 850 by
						// 1100 page; the 50-page cap ends the loop if HasMorePages never clears.
						page = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
						onPrintPage.Invoke(document, new object[] { page });
						pages++;
					} while (page.HasMorePages && pages < 50);
					// 21 entries of 12 rows at about 19 a row: five or six pages, and the same again.
					Assert.InRange(pages, 5, 6);
				}
		}

		[Fact]
		public void CategoriesTree_SelectEntryNode_SelectsTheSameEntry()
		{
			DataFile dataFile = TestSupport.SmallDataFile(_folder);
			var form = new Form();
			var tree = new CategoriesTree();
			form.Controls.Add(tree);
			// The tree sits on a shown form so its controls are created as they are in the running
			// program.
			form.Show();
			tree.DataFiles.Add(dataFile);
			tree.Init("");
			Entry entry = dataFile.DataStorage.Categories[0].Entries[0];
			Entry shown = null;
			// Records the entry that the ChangeEntry event reports, to check the selection reaches
			// listeners as well as the tree.
			tree.ChangeEntry += (sender, e) => shown = e.Entry;

			tree.SelectEntryNode(entry);

			Assert.Same(entry, TestSupport.Find<TreeView>(tree, "tvCategories").SelectedNode.Tag);
			Assert.Same(entry, shown);
			Assert.Same(dataFile, tree.GetCurrentDataFile());
			form.Close();
		}

		[Fact]
		public void FrmNewEntry_MakesAnEntryWithOneEmptyValuePerField_AndRefusesAnEmptyTitle()
		{
			Category category = TestSupport.SmallDataFile(_folder).DataStorage.Categories[0];
			var form = new FrmNewEntry();
			form.CurrentCategory = category;
			form.Show();

			// OK with an empty title must leave NewEntry null.
			Assert.Equal(1, TestSupport.Press(form, "btnOK"));
			Assert.Null(form.NewEntry);

			TestSupport.Fill(form, "txtTitle", "Pension");
			TestSupport.Fill(form, "txtNote", "from work");
			TestSupport.Find<Button>(form, "btnOK").PerformClick();
			form.Close();

			Assert.Equal(DialogResult.OK, form.DialogResult);
			Entry entry = form.NewEntry;
			Assert.Equal("Pension", entry.Title);
			Assert.Equal("from work", entry.Note);
			Assert.Equal(category.GUID, entry.CategoryGuid);
			Assert.Equal("Bank Account", entry.CategoryName);
			Assert.True(DateTime.Now - entry.DateAdded < TimeSpan.FromMinutes(1));
			Assert.Equal(entry.DateAdded, entry.DateLastModified);
			// One empty value per field of the category: Number, then the password field PIN.
			Assert.Equal(2, entry.Values.Count);
			Assert.Equal("Number", entry.Values[0].FieldName);
			Assert.Equal(FieldTypeEnum.Password, entry.Values[1].FieldType);
			Assert.Equal("PIN", entry.Values[1].FieldName);
			// Password values read back masked unless IsShowPasswords is set, so the flag is
			// turned on to see the empty value and off again.
			ApplicationState.IsShowPasswords = true;
			Assert.Equal("", entry.Values[1].FieldValue);
			ApplicationState.IsShowPasswords = false;
		}

		[Fact]
		public void FrmVirtualKeyboard_SendsKeysWithCaps_AndReleasesShiftAfterOneKey()
		{
			// Sequence: m plain, Caps on, Shift down (drawn FlatBorderless), x sent with caps,
			// Shift released after that one key, Caps off, m plain; the key text stays lower case
			// and IsCaps carries the case.
			var keyboard = new FrmVirtualKeyboard();
			keyboard.Show();
			var sent = new List<VkEventArgs>();
			keyboard.VkClick += (sender, e) => sent.Add(e);
			UIButton shift = TestSupport.Find<UIButton>(keyboard, "btShift");

			TestSupport.Find<UIButton>(keyboard, "btm").PerformClick();
			TestSupport.Find<UIButton>(keyboard, "btCaps").PerformClick();
			shift.PerformClick();
			Assert.Equal(Janus.Windows.UI.Appearance.FlatBorderless, shift.Appearance);
			TestSupport.Find<UIButton>(keyboard, "btx").PerformClick();
			Assert.Equal(Janus.Windows.UI.Appearance.Normal, shift.Appearance);
			TestSupport.Find<UIButton>(keyboard, "btCaps").PerformClick();
			TestSupport.Find<UIButton>(keyboard, "btm").PerformClick();
			keyboard.Close();

			Assert.Equal(new[] { "m", "x", "m" }, sent.ConvertAll(e => e.KeyText).ToArray());
			Assert.Equal(new[] { false, true, false }, sent.ConvertAll(e => e.IsCaps).ToArray());
		}

		[Fact]
		public void CalendarCombo_RaisesValueChangedOnlyForANewValue()
		{
			var calendar = new CalendarCombo();
			// DateFormat.Custom must carry through to the Windows Forms Format property, checked
			// at the end.
			calendar.DateFormat = DateFormat.Custom;
			calendar.CustomFormat = "MM-dd-yyyy";
			int changes = 0;
			calendar.ValueChanged += (sender, e) => changes++;

			calendar.Value = new DateTime(2005, 9, 14);
			// The same value again must not raise ValueChanged, so the count stays 1.
			calendar.Value = new DateTime(2005, 9, 14);

			Assert.Equal(new DateTime(2005, 9, 14), calendar.Value);
			Assert.Equal(1, changes);
			Assert.Equal(DateTimePickerFormat.Custom, calendar.Format);
		}

		[Fact]
		public void EntryView_NewEntryEndsAnOpenValueEditInTheEntryItWasTypedIn()
		{
			var form = new Form();
			var view = new EntryView();
			form.Controls.Add(view);
			// Two SmallDataFile calls give two separate entries with the same content; the second
			// is then made different.
			Entry first = TestSupport.SmallDataFile(_folder).DataStorage.Categories[0].Entries[0];
			Entry second = TestSupport.SmallDataFile(_folder).DataStorage.Categories[0].Entries[0];
			second.Values[0].FieldValue = "67890";
			second.Title = "Checking";
			view.CurrentEntry = first;
			view.InitView();
			form.Show();
			var grid = TestSupport.Find<Janus.Windows.GridEX.GridEX>(view, "gridValues");
			// Opens an edit in the first entry's value cell and types without committing.
			grid.CurrentCell = grid.Rows[0].Cells["FieldValue"];
			grid.BeginEdit(true);
			grid.EditingControl.Text = "typed";

			// Switching entries must commit the typed text into the first entry, not the newly
			// shown one.
			view.CurrentEntry = second;
			view.InitView();
			form.Close();

			Assert.Equal("typed", first.Values[0].FieldValue);
			Assert.Equal("67890", second.Values[0].FieldValue);
			// Showing an entry is no change to it.
			Assert.Equal(new DateTime(2005, 9, 14), second.DateLastModified);
		}

		[Fact]
		public void EntryView_ClicksOnTheGridWithNoRowDoNothing()
		{
			var view = new EntryView();
			var grid = TestSupport.Find<Janus.Windows.GridEX.GridEX>(view, "gridValues");
			// The grid has no rows; raising its click and double-click must not throw, which is
			// all the test checks.
			foreach (string raise in new[] { "OnClick", "OnDoubleClick" })
				typeof(Control).GetMethod(raise, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { EventArgs.Empty });
		}

		[Fact]
		public void EntryView_CopiesCutsAndPastesInTheFocusedTextBox()
		{
			var form = new Form();
			var view = new EntryView();
			form.Controls.Add(view);
			view.CurrentEntry = TestSupport.SmallDataFile(_folder).DataStorage.Categories[0].Entries[0];
			view.InitView();
			form.Show();
			RichTextBox note = TestSupport.Find<RichTextBox>(view, "tbNote");
			note.Focus();
			// The note holds "main account", so the first four characters are "main".
			note.Select(0, 4);
			// Set an hour back so the check after copying shows the copy updated it.
			ApplicationState.LastOperationDateTime = DateTime.Now.AddHours(-1);

			view.CopyToClipboard();
			Assert.Equal("main", Clipboard.GetText());
			Assert.True(DateTime.Now - ApplicationState.LastOperationDateTime < TimeSpan.FromMinutes(1));

			// Selects "account" (start 5, length 7), which the paste replaces with "current".
			note.Select(5, 7);
			view.PasteFromClipboard("current");
			Assert.Equal("main current", note.Text);
			Assert.Equal("main current", view.CurrentEntry.Note);

			// Cuts "main " (five characters), leaving "current".
			note.Select(0, 5);
			view.CutToClipboard();
			Assert.Equal("current", note.Text);
			Assert.Equal("main ", Clipboard.GetText());
			form.Close();
		}
	}
}
