/*
 * Main window of the application: a categories tree on the left, and a category view and an entry
 * view that share the area to its right. Menu and toolbar clicks are sent to dialogs or to the
 * open data files by matching the command's display text. Open data files live in
 * categoriesTree.DataFiles. AddDocument adds to that list, and closing one file, closing the
 * window and CloseAllFiles each save a file before it leaves the list. The signed-in user is kept
 * in a static field that the constructor sets and that Load, the CurrentUser property and Dispose
 * read.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.Text;
using System.Diagnostics;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.StatusBar;
using DorlaVia.DataRecall.Core;
using DorlaVia.DataRecall.UI.Controls;
using ApplicationBlocks.Logging;

namespace DorlaVia.DataRecall.UI
{
	public partial class FrmMain : System.Windows.Forms.Form
	{
        /// <summary>
        /// Static, so CurrentUser can read it without a form instance. Dispose writes the captions
        /// of open MDI children into this user's LastDataFiles, and Load reads UserName, so both
        /// expect a non-null user.
        /// </summary>
        private static User _currentUser = null;

        /// <summary>
        /// Set by the first Closing pass so that any later Closing call on this form returns at
        /// once instead of saving every file and exiting a second time.
        /// </summary>
        private bool _isClosing = false;

		/// <summary>
		/// The caller supplies the signed-in user; FrmMain_Load uses it to fill the status bar.
		/// </summary>
		public FrmMain(User currentUser)
		{
			// The controls are built first, so the handlers wired here have their fields set
			// before any event fires.
			InitializeComponent();
            _currentUser = currentUser;
            this.IsMdiContainer = true;
		}

        /// <summary>
        /// Static, so it is built on first use of FrmMain. It writes to the same DataRecall.log
        /// under Settings.Instance.DefaultPath that the View Log window opens.
        /// </summary>
        public static LogToFileAttribute LogHelper = new LogToFileAttribute(Settings.Instance.DefaultPath + @"\DataRecall.log");

	    #region Events

	    /// <summary>
	    /// The switch matches e.Command.Text, the caption shown to the user, not the command Key.
	    /// Renaming a caption in InitializeComponent (for example "About DataRecall") silently
	    /// turns that menu item into a no-op.
	    /// </summary>
	    private void commandBarMainMenu_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
	    {
	        switch (e.Command.Text)
	        {
	            case "Exit":
	                // Closing the window saves the files and the settings (Closing, Closed) and ends
	                // the application.
	                Close();
	                break;
	            case "About DataRecall":
	                {
	                    FrmAbout frmAbout = new FrmAbout();
	                    frmAbout.ShowDialog();
	                    frmAbout.Dispose();
	                }
	                break;
	            case "User Management...":
	                {
	                    FrmUserManagement frmUserManagement = new FrmUserManagement();
	                    frmUserManagement.ShowDialog();
	                    frmUserManagement.Dispose();
	                }
	                break;
	            case "Cascade":
	                {
	                    LayoutMdi(MdiLayout.Cascade);
	                }
	                break;
	            case "Tile Horizontal":
	                {
	                    LayoutMdi(MdiLayout.TileHorizontal);
	                }
	                break;
	            case "Tile Vertical":
	                {
	                    LayoutMdi(MdiLayout.TileVertical);
	                }
	                break;
	            case "Preferences...":
	                {
	                    FrmPreferences frmPreferences = new FrmPreferences();
	                    frmPreferences.ShowDialog();
	                    frmPreferences.Dispose();
	                }
	                break;
	            case "Logout":
	                {
	                    DataRecallManager.Logoff(false);
	                }
	                break;
	            case "New DataFile":
	                {
	                    FrmNewDataFile frmNewDataFile = new FrmNewDataFile();
	                    if (frmNewDataFile.ShowDialog() == DialogResult.OK)
	                    {
	                        // true marks the file as new, so AddDocument skips the data-file
	                        // password prompt and writes no log line.
	                        AddDocument(frmNewDataFile.FileName, true);
	                    }
	                    frmNewDataFile.Dispose();
	                }
	                break;
	            case "View Log...":
	                {
	                    FrmLogView frmLogView =
	                        new FrmLogView(Settings.Instance.DefaultPath + @"\DataRecall.log");
	                    frmLogView.ShowDialog();
	                    frmLogView.Dispose();
	                }
	                break;
	            case "View the Data Recall Website":
	                {
	                    try
	                    {
	                        var processStartInfo = new ProcessStartInfo("iexplore.exe", "www.vendor.example");
	                        var process = Process.Start(processStartInfo);
	                        process.Dispose();
	                    }
	                    catch
	                    {
	                        MessageBox.Show(this, "Can't run Internet explorer", "Data Recall", MessageBoxButtons.OK,
	                                        MessageBoxIcon.Warning);
	                    }

	                }
	                break;
	            case "Open DataFile":
	                {
	                    var openFileDialog = new OpenFileDialog();
	                    openFileDialog.InitialDirectory = Settings.Instance.DefaultPath;
	                    openFileDialog.Filter = @"DataRecall files (*.drc)|*.drc|All files (*.*)|*.*";

	                    if (DialogResult.OK == openFileDialog.ShowDialog())
	                    {
	                        AddDocument(openFileDialog.FileName, false);
	                    }
	                }
	                break;
	            case "Register...":
	                {
	                    var frmRegister = new FrmRegister();
	                    frmRegister.ShowDialog();
	                    frmRegister.Dispose();
	                    // The tree is rebuilt and the Category Editor items are re-enabled or
	                    // disabled, because the registration dialog may have changed
	                    // ApplicationState.IsRegister. FrmMain_Load applies the same rule at
	                    // start-up.
	                    categoriesTree.Init("");
	                    if (ApplicationState.IsRegister)
	                    {
	                        // Once registered, only the Register menu item is disabled. The main
	                        // command Register itself keeps its state.
	                        Register1.Enabled = Janus.Windows.UI.InheritableBoolean.False;
	                        CategoryEditor1.Enabled = Janus.Windows.UI.InheritableBoolean.True;
	                        CategoryEditor2.Enabled = Janus.Windows.UI.InheritableBoolean.True;
	                    }
	                    else
	                    {
	                        CategoryEditor1.Enabled = Janus.Windows.UI.InheritableBoolean.False;
	                        CategoryEditor2.Enabled = Janus.Windows.UI.InheritableBoolean.False;
	                    }
	                }
	                break;
	            case "Check new version...":
	                CheckVersion();
	                break;
	            case "Show Password":
	                ShowEntryPassword();
	                break;
	            case "Search...":
	                SearchData();
	                break;
	            case "Category Editor...":
	                OpenCategoryEditor();
	                break;
	            case "Save DataFile":
	                // Save acts on the data file the tree currently treats as current. With no
	                // file open, the click does nothing.
	                if (categoriesTree.GetCurrentDataFile() != null)
	                {
	                    categoriesTree.GetCurrentDataFile().Save();
	                }
	                break;
	            case "Export As...":
	                if (categoriesTree.GetCurrentDataFile() != null)
	                {
	                    var frmExportManager = new FrmExportManager(categoriesTree.GetCurrentDataFile());
	                    frmExportManager.ShowDialog();
	                    frmExportManager.Dispose();
	                }
	                break;
	            case "Copy":
	                // Only a control whose immediate base class is BaseControl is handled. A
	                // control that derives from BaseControl through another class, or any other
	                // control, makes the click do nothing.
	                if (this.ActiveControl.GetType().BaseType == typeof(BaseControl))
	                {
	                    ((BaseControl) this.ActiveControl).CopyToClipboard();
	                }
	                break;
	            case "Paste":
	                PasteFromClipboard();
	                break;
	            case "Cut":
	                if (this.ActiveControl.GetType().BaseType == typeof(BaseControl))
	                {
	                    ((BaseControl) this.ActiveControl).CutToClipboard();
	                }
	                break;
	        }
	    }

	    /// <summary>
	    /// This mirrors the main-menu handler for the commands placed on the toolbar, and likewise
	    /// matches on display text. Exit, About, Register, Check new version and the website
	    /// command have no case here.
	    /// </summary>
	    private void commandBarToolBar_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
	    {
	        switch (e.Command.Text)
	        {
	            case "User Management...":
	                {
	                    FrmUserManagement frmUserManagement = new FrmUserManagement();
	                    frmUserManagement.ShowDialog();
	                    frmUserManagement.Dispose();
	                }
	                break;
	            case "Preferences...":
	                {
	                    FrmPreferences frmPreferences = new FrmPreferences();
	                    frmPreferences.ShowDialog();
	                    frmPreferences.Dispose();
	                }
	                break;
	            case "View Log...":
	                {
	                    FrmLogView frmLogView =
                            new FrmLogView(Settings.Instance.DefaultPath + @"\DataRecall.log");
	                    frmLogView.ShowDialog();
	                    frmLogView.Dispose();
	                }
	                break;
	            case "Open DataFile":
	                {
	                    var openFileDialog = new OpenFileDialog();
                        openFileDialog.InitialDirectory = Settings.Instance.DefaultPath;
	                    openFileDialog.Filter = @"DataRecall files (*.drc)|*.drc|All files (*.*)|*.*";

	                    if (DialogResult.OK == openFileDialog.ShowDialog())
	                    {
	                        AddDocument(openFileDialog.FileName, false);
	                    }
	                }
	                break;
	            case "New DataFile":
	                {
	                    FrmNewDataFile frmNewDataFile = new FrmNewDataFile();
	                    if (frmNewDataFile.ShowDialog() == DialogResult.OK)
	                    {
	                        AddDocument(frmNewDataFile.FileName, true);
	                    }
	                    frmNewDataFile.Dispose();
	                }
	                break;
	            case "Logout":
	                {
	                    DataRecallManager.Logoff(false);
	                }
	                break;
	            case "Show Password":
	                ShowEntryPassword();
	                break;
	            case "Search...":
	                SearchData();
	                break;
	            case "Category Editor...":
	                OpenCategoryEditor();
	                break;
	            case "Save DataFile":
	                if (categoriesTree.GetCurrentDataFile() != null)
	                {
	                    categoriesTree.GetCurrentDataFile().Save();
	                }
	                break;
	            case "Export As...":
	                if (categoriesTree.GetCurrentDataFile() != null)
	                {
	                    var frmExportManager = new FrmExportManager(categoriesTree.GetCurrentDataFile());
	                    frmExportManager.ShowDialog();
	                    frmExportManager.Dispose();
	                }
	                break;
	            case "Copy":
	                if (this.ActiveControl.GetType().BaseType == typeof(BaseControl))
	                {
	                    ((BaseControl)this.ActiveControl).CopyToClipboard();
	                }
	                break;
	            case "Paste":
	                PasteFromClipboard();
	                break;
	            case "Cut":
                    if (this.ActiveControl.GetType().BaseType == typeof(BaseControl))
	                {
	                    ((BaseControl)this.ActiveControl).CutToClipboard();
	                }
	                break;
	        }
	    }

	    #endregion

        /// <summary>
        /// Opens an existing data file, or adds one just created, to the tree. Files already in the
        /// list are refused.
        /// </summary>
        public void AddDocument(string dataFileName, bool isNewFile)
        {
            // The duplicate test is plain string equality on the path, so two spellings of one
            // file (for example differing only in letter case) both open.
            foreach (DataFile df in categoriesTree.DataFiles)
            {
                if (df.FileName == dataFileName)
                {
                    MessageBox.Show(this, "File already open", "Data Recall", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            var dataFile = new DataFile(dataFileName);
            dataFile.Load(dataFileName);
            // Only existing files can ask for the data file's own credentials. A new file, or a
            // file whose storage needs no password, goes straight into the list.
            if (!isNewFile && !dataFile.DataStorage.IsPasswordNotRequire)
            {
                var frmDataFilePassword = new FrmDataFilePassword();
                // The dialog receives the stored user name, password and both question-and-answer
                // pairs.
                frmDataFilePassword.UserName = dataFile.DataStorage.UserName;
                frmDataFilePassword.Password = dataFile.DataStorage.Password;
                frmDataFilePassword.FirstQandA = dataFile.DataStorage.FirstQandA;
                frmDataFilePassword.SecondQandA = dataFile.DataStorage.SecondQandA;
                // Any result other than OK leaves the file out of the list. A password changed in
                // the dialog is still written back and saved before returning.
                if (frmDataFilePassword.ShowDialog() != DialogResult.OK)
                {
                    if (frmDataFilePassword.IsPasswordChanged)
                    {
                        dataFile.DataStorage.Password = frmDataFilePassword.Password;
                    }
                    frmDataFilePassword.Dispose();
                    dataFile.Save();
                    return;
                }
                frmDataFilePassword.Dispose();
            }
            
            // After the file is added, the tree is rebuilt from the whole DataFiles list with an
            // empty argument.
            categoriesTree.DataFiles.Add(dataFile);
            categoriesTree.Init("");                          
            // Only files opened from disk are logged. New files are not.
            if (!isNewFile)
                LogHelper.Log("Information file " + dataFileName + " loaded", EntryType.Information);
        }

	    private void FrmMain_Load(object sender, EventArgs e)
	    {
	        // Registration decides at start-up which commands are usable: registered copies
	        // disable the Register menu item, unregistered ones disable both Category Editor
	        // items.
	        if (ApplicationState.IsRegister)
	        {
	            Register1.Enabled = Janus.Windows.UI.InheritableBoolean.False;
	        }
	        else
	        {
	            CategoryEditor1.Enabled = Janus.Windows.UI.InheritableBoolean.False;
	            CategoryEditor2.Enabled = Janus.Windows.UI.InheritableBoolean.False;
	        }
	        // Panel 1 is the right-hand status panel. Panel 0 takes most of the width after
	        // FrmMain_Resize.
	        statusBar.Panels[1].Text = "User: " + _currentUser.UserName;
	    }

	    private void FrmMain_Closed(object sender, EventArgs e)
	    {
	        // Runs after FrmMain_Closing, once every open data file has already been saved.
	        Settings.Instance.Save();
	    }

	    private void FrmMain_Closing(object sender, CancelEventArgs e)
	    {
	        // Application.Exit raises Closing again on this window under Mono; the files are
	        // saved and the exit asked for once.
	        if (_isClosing)
	        {
	            return;
	        }
	        _isClosing = true;
	        // Every open data file is saved before the application is asked to exit.
	        foreach (DataFile df in categoriesTree.DataFiles)
	        {
	            df.Save();
	        }
	        Application.Exit();
	    }
        
	    /// <summary>
	    /// Static accessor over the same field the constructor sets. Assigning the user already
	    /// held changes nothing.
	    /// </summary>
	    public static User CurrentUser
		{
			get { return _currentUser; }
            set
            {
                if (value != _currentUser)
                {
                    _currentUser = value;
                }
            }
		}

	    private void FrmMain_Resize(object sender, EventArgs e)
	    {
	        // Panels take 75% and 22% of the form width. For a 608-pixel form that gives 456 and
	        // 134 (608 × 0.22 = 133.76, rounded by Convert.ToInt32).
	        statusBar.Panels[0].Width = Convert.ToInt32(this.Width*0.75);
	        statusBar.Panels[1].Width = Convert.ToInt32(this.Width * 0.22);
            // Minimizing the window is reported to DataRecallManager. Restoring it is not.
            if (this.WindowState == FormWindowState.Minimized)
            {
                DataRecallManager.Minimized();
            }
	    }

	    protected override void WndProc(ref Message m)
		{
			// This is checked on every window message, so a clear requested from anywhere in the
			// application takes effect on the UI thread at the next message. It happens once,
			// because the flag is then reset.
			if (ApplicationState.IsMustClearClipboard)
			{
				// An empty DataObject replaces whatever text was on the clipboard.
				IDataObject data = new DataObject();
				Clipboard.SetDataObject(data);
				ApplicationState.IsMustClearClipboard = false;
			}
			base.WndProc (ref m);
		}

	    private void FrmMain_MouseMove(object sender, MouseEventArgs e)
	    {
	        // The time of activity is stamped on each mouse move over the form's own surface.
	        // Moves over child controls raise their own events, not this one.
	        ApplicationState.LastOperationDateTime = DateTime.Now;
	    }

	    private void PasteFromClipboard()
		{
			// The target control always receives a string, never null.
			string clipboardText = "";
			var data = Clipboard.GetDataObject();
			if (data != null && data.GetDataPresent(DataFormats.Text))
			{
				clipboardText = (string) data.GetData(DataFormats.Text);
			}
            // The same direct-base-type rule as Copy and Cut applies. A non-text clipboard is
            // passed on as an empty string, and so is an empty one (no data object).
            if (this.ActiveControl.GetType().BaseType == typeof (BaseControl))
                ((BaseControl) this.ActiveControl).PasteFromClipboard(clipboardText);
		}

	    private void CheckVersion()
	    {
	        HttpWebResponse response = null;
	        try
	        {
	            // The first line of the response body is taken as the latest version string.
	            WebRequest webRequest = WebRequest.Create(@"http://www.vendor.example/datarecallversion.txt");
	            response = (HttpWebResponse) webRequest.GetResponse();
	            Stream dataStream = response.GetResponseStream();
	            Encoding encoding = Encoding.GetEncoding("utf-8");
	            var readStream = new StreamReader(dataStream, encoding);
	            // ReadLine returns null for an empty body, and new Version(null) then throws,
	            // which the catch reports like any other failure.
	            string version = readStream.ReadLine();
	            // Versions are compared part by part, e.g. "1.10" is newer than "1.9.9". Text that
	            // is not digits and dots throws, which the catch below reports as a lookup failure.
	            if (new Version(version) > new Version(Settings.Instance.Version))
	            {
	                MessageBox.Show(this, "In our site you can download new version " + version,
	                                "Data Recall", MessageBoxButtons.OK, MessageBoxIcon.Warning);
	            }
	            else
	            {
	                MessageBox.Show(this, "No new available version",
	                                "Data Recall", MessageBoxButtons.OK, MessageBoxIcon.Warning);
	            }
	            // These closes run only when no exception occurred. The finally block closes the
	            // response in every case.
	            response.Close();
	            dataStream.Close();
	            readStream.Close();
	        }
	        catch (Exception ex)
	        {
	            MessageBox.Show(this, "Can't get version information from internet. Error: " + ex.Message,
	                            "Data Recall", MessageBoxButtons.OK, MessageBoxIcon.Warning);
	        }
	        finally
	        {
	            // closing the response also closes its stream when a failure skipped the closes above
	            if (response != null)
	                response.Close();
	        }
	    }

	    private void ShowEntryPassword()
		{
			// The menu item's checked state (ShowPassword1) is the source of truth. Both the menu
			// and toolbar copies are set together, so they never disagree, and the entry view is
			// redrawn with the new ApplicationState.IsShowPasswords.
			if (ShowPassword1.Checked == Janus.Windows.UI.InheritableBoolean.True)
			{
                ApplicationState.IsShowPasswords = false;
				ShowPassword2.Checked = Janus.Windows.UI.InheritableBoolean.False;
				ShowPassword1.Checked = Janus.Windows.UI.InheritableBoolean.False;
				entryView.InitView();
			}
			else
			{
                ApplicationState.IsShowPasswords = true;
				ShowPassword2.Checked = Janus.Windows.UI.InheritableBoolean.True;
				ShowPassword1.Checked = Janus.Windows.UI.InheritableBoolean.True;
				entryView.InitView();
			}
		}

	    private void categoriesTree_ChangeEntry(object sender, EntryEventArgs e)
	    {
	        // Both views fill the same area at the same location, so exactly one is made visible
	        // at a time.
	        categoryView.Visible = false;
	        entryView.Visible = true;
	        entryView.CurrentEntry = e.Entry;
	        entryView.InitView();
	    }

	    private void categoriesTree_ChangeCategory(object sender, CategoryEventArgs e)
	    {
	        // A null category, such as when nothing in the tree is selected as a category, hides
	        // both views.
	        if (e.Category != null)
	        {
	            categoryView.Visible = true;
	            entryView.Visible = false;
	            categoryView.CurrentCategory = e.Category;
	            categoryView.InitView();
	        }
	        else
	        {
	            categoryView.Visible = false;
	            entryView.Visible = false;
	        }
	    }

	    private void SearchData()
	    {
	        // The search needs a current data file to start, but it is given every open file. On
	        // OK, the chosen entry is selected in the tree, which raises the tree's change events.
	        if (categoriesTree.GetCurrentDataFile() != null)
	        {
	            FrmSearch frmSearch = new FrmSearch(categoriesTree.DataFiles);
	            if (frmSearch.ShowDialog() == DialogResult.OK)
	            {
	                categoriesTree.SelectEntryNode(frmSearch.Entry);
	            }
                frmSearch.Dispose();
	        }
	    }

	    private void categoriesTree_DataFileCommand(object sender, DorlaVia.DataRecall.UI.Controls.CommandEventArgs e)
	    {
	        // Tree commands are ignored when no data file is current.
	        if (categoriesTree.GetCurrentDataFile() != null)
	        {
	            switch (e.CommandType)
	            {
	                case CommandTypeEnum.AddCategory:
	                    {
	                        var frmCategoryManagement =
	                            new FrmCategoryManagement();
	                        // The dialog edits the current file's category list. It is assigned
	                        // back only on OK, and _isMustAdd opens it ready to add a category.
	                        frmCategoryManagement._categories =
	                            categoriesTree.GetCurrentDataFile().DataStorage.Categories;
	                        frmCategoryManagement._isMustAdd = true;
	                        if (frmCategoryManagement.ShowDialog() == DialogResult.OK)
	                        {
	                            categoriesTree.GetCurrentDataFile().DataStorage.Categories =
	                                frmCategoryManagement._categories;
	                        }
	                        frmCategoryManagement.Dispose();
	                        // The tree is rebuilt whether the dialog was accepted or cancelled.
	                        categoriesTree.Init("");
	                    }
	                    break;
	                case CommandTypeEnum.CloseDataFile:
	                    // The file is saved before it is removed, while it is still the current
	                    // file. Calling GetCurrentDataFile after Remove could return a different
	                    // file or none.
	                    categoriesTree.GetCurrentDataFile().Save();
	                    categoriesTree.DataFiles.Remove(categoriesTree.GetCurrentDataFile());
	                    categoriesTree.Init("");
	                    // Both views are hidden so they no longer show the entry or category of
	                    // the closed file.
	                    entryView.Visible = false;
	                    categoryView.Visible = false;
	                    break;
	                case CommandTypeEnum.SaveDataFile:
	                    categoriesTree.GetCurrentDataFile().Save();
	                    break;
	            }
	        }
	    }

	    /// <summary>
	    /// This is the same flow as the tree's AddCategory command, without the _isMustAdd flag. It
	    /// acts on the current file only, and does nothing if none is open.
	    /// </summary>
	    private void OpenCategoryEditor()
	    {
	        if (categoriesTree.GetCurrentDataFile() != null)
	        {
	            FrmCategoryManagement frmCategoryManagement =
	                new FrmCategoryManagement();
	            frmCategoryManagement._categories =
	                categoriesTree.GetCurrentDataFile().DataStorage.Categories;
	            if (frmCategoryManagement.ShowDialog() == DialogResult.OK)
	            {
	                categoriesTree.GetCurrentDataFile().DataStorage.Categories =
	                    frmCategoryManagement._categories;
	            }
	            frmCategoryManagement.Dispose();
	            categoriesTree.Init("");
	        }
	    }

	    /// <summary>
	    /// Every open file is saved first, and then the list is emptied from the front.
	    /// </summary>
	    public void CloseAllFiles()
	    {
	        foreach (DataFile df in categoriesTree.DataFiles)
	        {
                df.Save();
	        }
	        if (categoriesTree.DataFiles.Count != 0)
	        {
	            while (categoriesTree.DataFiles.Count > 0)
	            {
	                categoriesTree.DataFiles.RemoveAt(0);
	            }
	        }
	    }
	}
}
