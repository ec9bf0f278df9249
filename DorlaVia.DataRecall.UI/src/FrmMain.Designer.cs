namespace DorlaVia.DataRecall.UI
{
    partial class FrmMain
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
            foreach (System.Windows.Forms.Form f in this.MdiChildren)
            {
                if (_currentUser.LastDataFiles ==  null)
                {
                    _currentUser.LastDataFiles = new System.Collections.Specialized.StringCollection();
                }
                if (_currentUser.LastDataFiles.IndexOf(f.Text) == -1)
                {
                    _currentUser.LastDataFiles.Add(f.Text);
                }
                f.Close();
            }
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
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmMain));
            Janus.Windows.UI.StatusBar.UIStatusBarPanel statusBarPanel1 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            Janus.Windows.UI.StatusBar.UIStatusBarPanel statusBarPanel2 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.commandBarMainMenu = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.File1 = new Janus.Windows.UI.CommandBars.UICommand("File");
            this.Edit1 = new Janus.Windows.UI.CommandBars.UICommand("Edit");
            this.Tools1 = new Janus.Windows.UI.CommandBars.UICommand("Tools");
            this.Help1 = new Janus.Windows.UI.CommandBars.UICommand("Help");
            this.commandBarToolBar = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.uiCommand3 = new Janus.Windows.UI.CommandBars.UICommand("New DataFile");
            this.uiCommand12 = new Janus.Windows.UI.CommandBars.UICommand("Open DataFile");
            this.uiCommand7 = new Janus.Windows.UI.CommandBars.UICommand("Save DataFile");
            this.Separator2 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.ExportAs2 = new Janus.Windows.UI.CommandBars.UICommand("ExportAs");
            this.Import2 = new Janus.Windows.UI.CommandBars.UICommand("Import");
            this.Logout2 = new Janus.Windows.UI.CommandBars.UICommand("Logout");
            this.Separator5 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.Cut1 = new Janus.Windows.UI.CommandBars.UICommand("Cut");
            this.Copy1 = new Janus.Windows.UI.CommandBars.UICommand("Copy");
            this.Paste1 = new Janus.Windows.UI.CommandBars.UICommand("Paste");
            this.Separator3 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.ShowPassword2 = new Janus.Windows.UI.CommandBars.UICommand("ShowPassword");
            this.Search2 = new Janus.Windows.UI.CommandBars.UICommand("Search");
            this.CategoryEditor2 = new Janus.Windows.UI.CommandBars.UICommand("CategoryEditor");
            this.UserManagement1 = new Janus.Windows.UI.CommandBars.UICommand("UserManagement");
            this.Preferences2 = new Janus.Windows.UI.CommandBars.UICommand("Preferences");
            this.uiCommand10 = new Janus.Windows.UI.CommandBars.UICommand("View Log...");
            this.Exit = new Janus.Windows.UI.CommandBars.UICommand("Exit");
            this.UserManagement = new Janus.Windows.UI.CommandBars.UICommand("UserManagement");
            this.Tools = new Janus.Windows.UI.CommandBars.UICommand("Tools");
            this.ShowPassword1 = new Janus.Windows.UI.CommandBars.UICommand("ShowPassword");
            this.Search1 = new Janus.Windows.UI.CommandBars.UICommand("Search");
            this.CategoryEditor1 = new Janus.Windows.UI.CommandBars.UICommand("CategoryEditor");
            this.UserManagement2 = new Janus.Windows.UI.CommandBars.UICommand("UserManagement");
            this.Preferences1 = new Janus.Windows.UI.CommandBars.UICommand("Preferences");
            this.uiCommand9 = new Janus.Windows.UI.CommandBars.UICommand("View Log...");
            this.Preferences = new Janus.Windows.UI.CommandBars.UICommand("Preferences");
            this.File = new Janus.Windows.UI.CommandBars.UICommand("File");
            this.uiCommand1 = new Janus.Windows.UI.CommandBars.UICommand("New DataFile");
            this.OpenDataFile = new Janus.Windows.UI.CommandBars.UICommand("Open DataFile");
            this.uiCommand5 = new Janus.Windows.UI.CommandBars.UICommand("Save DataFile");
            this.Separator7 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.ExportAs1 = new Janus.Windows.UI.CommandBars.UICommand("ExportAs");
            this.Import1 = new Janus.Windows.UI.CommandBars.UICommand("Import");
            this.Separator4 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.Logout1 = new Janus.Windows.UI.CommandBars.UICommand("Logout");
            this.Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.Exit2 = new Janus.Windows.UI.CommandBars.UICommand("Exit");
            this.Help = new Janus.Windows.UI.CommandBars.UICommand("Help");
            this.uiCommand6 = new Janus.Windows.UI.CommandBars.UICommand("Check new version");
            this.ViewDataRecallWebsite1 = new Janus.Windows.UI.CommandBars.UICommand("ViewDataRecallWebsite");
            this.Separator6 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.Register1 = new Janus.Windows.UI.CommandBars.UICommand("Register");
            this.uiCommand8 = new Janus.Windows.UI.CommandBars.UICommand("About");
            this.Checknewversion = new Janus.Windows.UI.CommandBars.UICommand("Check new version");
            this.About = new Janus.Windows.UI.CommandBars.UICommand("About");
            this.NewDataFile = new Janus.Windows.UI.CommandBars.UICommand("New DataFile");
            this.Paste = new Janus.Windows.UI.CommandBars.UICommand("Paste");
            this.Cut = new Janus.Windows.UI.CommandBars.UICommand("Cut");
            this.Copy = new Janus.Windows.UI.CommandBars.UICommand("Copy");
            this.SaveDataFile = new Janus.Windows.UI.CommandBars.UICommand("Save DataFile");
            this.ViewLog = new Janus.Windows.UI.CommandBars.UICommand("View Log...");
            this.Logout = new Janus.Windows.UI.CommandBars.UICommand("Logout");
            this.uiCommand11 = new Janus.Windows.UI.CommandBars.UICommand("Open DataFile");
            this.Edit = new Janus.Windows.UI.CommandBars.UICommand("Edit");
            this.Cut2 = new Janus.Windows.UI.CommandBars.UICommand("Cut");
            this.Copy2 = new Janus.Windows.UI.CommandBars.UICommand("Copy");
            this.Paste2 = new Janus.Windows.UI.CommandBars.UICommand("Paste");
            this.ViewDataRecallWebsite = new Janus.Windows.UI.CommandBars.UICommand("ViewDataRecallWebsite");
            this.Register = new Janus.Windows.UI.CommandBars.UICommand("Register");
            this.CategoryEditor = new Janus.Windows.UI.CommandBars.UICommand("CategoryEditor");
            this.Search = new Janus.Windows.UI.CommandBars.UICommand("Search");
            this.ShowPassword = new Janus.Windows.UI.CommandBars.UICommand("ShowPassword");
            this.ExportAs = new Janus.Windows.UI.CommandBars.UICommand("ExportAs");
            this.Import = new Janus.Windows.UI.CommandBars.UICommand("Import");
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.statusBar = new Janus.Windows.UI.StatusBar.UIStatusBar();
            this.categoriesTree = new DorlaVia.DataRecall.UI.Controls.CategoriesTree();
            this.collapsibleSplitter = new NJFLib.Controls.CollapsibleSplitter();
            this.categoryView = new DorlaVia.DataRecall.UI.Controls.CategoryView();
            this.entryView = new DorlaVia.DataRecall.UI.Controls.EntryView();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarMainMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarToolBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.commandBarMainMenu,
            this.commandBarToolBar});
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.Exit,
            this.UserManagement,
            this.Tools,
            this.Preferences,
            this.File,
            this.Help,
            this.Checknewversion,
            this.About,
            this.NewDataFile,
            this.Paste,
            this.Cut,
            this.Copy,
            this.SaveDataFile,
            this.ViewLog,
            this.Logout,
            this.uiCommand11,
            this.Edit,
            this.ViewDataRecallWebsite,
            this.Register,
            this.CategoryEditor,
            this.Search,
            this.ShowPassword,
            this.ExportAs,
            this.Import});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.Id = new System.Guid("46fa9b69-22d8-4033-a74e-7281d906541c");
            this.uiCommandManager1.ImageList = this.imageList;
            this.uiCommandManager1.LeftRebar = this.LeftRebar1;
            this.uiCommandManager1.RightRebar = this.RightRebar1;
            this.uiCommandManager1.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.TopRebar = this.TopRebar1;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.uiCommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 0);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.TabIndex = 0;
            // 
            // commandBarMainMenu
            // 
            this.commandBarMainMenu.AllowMerge = Janus.Windows.UI.InheritableBoolean.True;
            this.commandBarMainMenu.CommandBarType = Janus.Windows.UI.CommandBars.CommandBarType.Menu;
            this.commandBarMainMenu.CommandManager = this.uiCommandManager1;
            this.commandBarMainMenu.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.File1,
            this.Edit1,
            this.Tools1,
            this.Help1});
            this.commandBarMainMenu.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.commandBarMainMenu.Key = "commandBarMainMenu";
            this.commandBarMainMenu.Location = new System.Drawing.Point(0, 0);
            this.commandBarMainMenu.MergeRowOrder = 1;
            this.commandBarMainMenu.Name = "commandBarMainMenu";
            this.commandBarMainMenu.RowIndex = 0;
            this.commandBarMainMenu.Size = new System.Drawing.Size(608, 24);
            this.commandBarMainMenu.TabIndex = 0;
            this.commandBarMainMenu.Text = "MainMenu";
            this.commandBarMainMenu.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.commandBarMainMenu_CommandClick);
            // 
            // File1
            // 
            this.File1.Key = "File";
            this.File1.Name = "File1";
            // 
            // Edit1
            // 
            this.Edit1.Key = "Edit";
            this.Edit1.Name = "Edit1";
            // 
            // Tools1
            // 
            this.Tools1.Key = "Tools";
            this.Tools1.Name = "Tools1";
            // 
            // Help1
            // 
            this.Help1.Key = "Help";
            this.Help1.Name = "Help1";
            // 
            // commandBarToolBar
            // 
            this.commandBarToolBar.AllowMerge = Janus.Windows.UI.InheritableBoolean.True;
            this.commandBarToolBar.CommandManager = this.uiCommandManager1;
            this.commandBarToolBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.uiCommand3,
            this.uiCommand12,
            this.uiCommand7,
            this.Separator2,
            this.ExportAs2,
            this.Import2,
            this.Logout2,
            this.Separator5,
            this.Cut1,
            this.Copy1,
            this.Paste1,
            this.Separator3,
            this.ShowPassword2,
            this.Search2,
            this.CategoryEditor2,
            this.UserManagement1,
            this.Preferences2,
            this.uiCommand10});
            this.commandBarToolBar.Key = "commandBarToolBar";
            this.commandBarToolBar.Location = new System.Drawing.Point(0, 24);
            this.commandBarToolBar.Name = "commandBarToolBar";
            this.commandBarToolBar.RowIndex = 1;
            this.commandBarToolBar.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.True;
            this.commandBarToolBar.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.True;
            this.commandBarToolBar.Size = new System.Drawing.Size(349, 26);
            this.commandBarToolBar.TabIndex = 1;
            this.commandBarToolBar.Text = "Toolbar";
            this.commandBarToolBar.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.commandBarToolBar_CommandClick);
            // 
            // uiCommand3
            // 
            this.uiCommand3.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.uiCommand3.Key = "New DataFile";
            this.uiCommand3.Name = "uiCommand3";
            this.uiCommand3.ToolTipText = "Create new DataFile";
            // 
            // uiCommand12
            // 
            this.uiCommand12.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.uiCommand12.Key = "Open DataFile";
            this.uiCommand12.Name = "uiCommand12";
            // 
            // uiCommand7
            // 
            this.uiCommand7.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.uiCommand7.Key = "Save DataFile";
            this.uiCommand7.Name = "uiCommand7";
            // 
            // Separator2
            // 
            this.Separator2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator2.Key = "Separator";
            this.Separator2.Name = "Separator2";
            // 
            // ExportAs2
            // 
            this.ExportAs2.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.ExportAs2.Key = "ExportAs";
            this.ExportAs2.Name = "ExportAs2";
            // 
            // Import2
            // 
            this.Import2.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.Import2.Key = "Import";
            this.Import2.Name = "Import2";
            // 
            // Logout2
            // 
            this.Logout2.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.Logout2.Key = "Logout";
            this.Logout2.Name = "Logout2";
            // 
            // Separator5
            // 
            this.Separator5.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator5.Key = "Separator";
            this.Separator5.Name = "Separator5";
            // 
            // Cut1
            // 
            this.Cut1.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.Cut1.Key = "Cut";
            this.Cut1.Name = "Cut1";
            // 
            // Copy1
            // 
            this.Copy1.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.Copy1.Key = "Copy";
            this.Copy1.Name = "Copy1";
            // 
            // Paste1
            // 
            this.Paste1.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.Paste1.Key = "Paste";
            this.Paste1.Name = "Paste1";
            this.Paste1.ToolTipText = "Paste";
            // 
            // Separator3
            // 
            this.Separator3.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator3.Key = "Separator";
            this.Separator3.Name = "Separator3";
            // 
            // ShowPassword2
            // 
            this.ShowPassword2.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.ShowPassword2.Key = "ShowPassword";
            this.ShowPassword2.Name = "ShowPassword2";
            // 
            // Search2
            // 
            this.Search2.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.Search2.Key = "Search";
            this.Search2.Name = "Search2";
            // 
            // CategoryEditor2
            // 
            this.CategoryEditor2.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.CategoryEditor2.Key = "CategoryEditor";
            this.CategoryEditor2.Name = "CategoryEditor2";
            // 
            // UserManagement1
            // 
            this.UserManagement1.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.UserManagement1.Key = "UserManagement";
            this.UserManagement1.Name = "UserManagement1";
            this.UserManagement1.ToolTipText = "User Management";
            // 
            // Preferences2
            // 
            this.Preferences2.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.Preferences2.Key = "Preferences";
            this.Preferences2.Name = "Preferences2";
            this.Preferences2.ToolTipText = "Preferences";
            // 
            // uiCommand10
            // 
            this.uiCommand10.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.uiCommand10.Key = "View Log...";
            this.uiCommand10.Name = "uiCommand10";
            // 
            // Exit
            // 
            this.Exit.Key = "Exit";
            this.Exit.Name = "Exit";
            this.Exit.Shortcut = System.Windows.Forms.Shortcut.AltF4;
            this.Exit.Text = "Exit";
            // 
            // UserManagement
            // 
            this.UserManagement.ImageIndex = 9;
            this.UserManagement.Key = "UserManagement";
            this.UserManagement.Name = "UserManagement";
            this.UserManagement.Text = "User Management...";
            this.UserManagement.ToolTipText = "Open User Management window";
            // 
            // Tools
            // 
            this.Tools.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.ShowPassword1,
            this.Search1,
            this.CategoryEditor1,
            this.UserManagement2,
            this.Preferences1,
            this.uiCommand9});
            this.Tools.Key = "Tools";
            this.Tools.Name = "Tools";
            this.Tools.Text = "Tools";
            // 
            // ShowPassword1
            // 
            this.ShowPassword1.Key = "ShowPassword";
            this.ShowPassword1.Name = "ShowPassword1";
            // 
            // Search1
            // 
            this.Search1.Key = "Search";
            this.Search1.Name = "Search1";
            // 
            // CategoryEditor1
            // 
            this.CategoryEditor1.Key = "CategoryEditor";
            this.CategoryEditor1.Name = "CategoryEditor1";
            // 
            // UserManagement2
            // 
            this.UserManagement2.Key = "UserManagement";
            this.UserManagement2.Name = "UserManagement2";
            // 
            // Preferences1
            // 
            this.Preferences1.Key = "Preferences";
            this.Preferences1.Name = "Preferences1";
            // 
            // uiCommand9
            // 
            this.uiCommand9.Key = "View Log...";
            this.uiCommand9.Name = "uiCommand9";
            // 
            // Preferences
            // 
            this.Preferences.ImageIndex = 7;
            this.Preferences.Key = "Preferences";
            this.Preferences.Name = "Preferences";
            this.Preferences.Text = "Preferences...";
            this.Preferences.ToolTipText = "Open Preferences window";
            // 
            // File
            // 
            this.File.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.uiCommand1,
            this.OpenDataFile,
            this.uiCommand5,
            this.Separator7,
            this.ExportAs1,
            this.Import1,
            this.Separator4,
            this.Logout1,
            this.Separator1,
            this.Exit2});
            this.File.Key = "File";
            this.File.Name = "File";
            this.File.Text = "File";
            // 
            // uiCommand1
            // 
            this.uiCommand1.Key = "New DataFile";
            this.uiCommand1.Name = "uiCommand1";
            // 
            // OpenDataFile
            // 
            this.OpenDataFile.Key = "Open DataFile";
            this.OpenDataFile.Name = "OpenDataFile";
            // 
            // uiCommand5
            // 
            this.uiCommand5.Key = "Save DataFile";
            this.uiCommand5.Name = "uiCommand5";
            // 
            // Separator7
            // 
            this.Separator7.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator7.Key = "Separator";
            this.Separator7.Name = "Separator7";
            // 
            // ExportAs1
            // 
            this.ExportAs1.Key = "ExportAs";
            this.ExportAs1.Name = "ExportAs1";
            // 
            // Import1
            // 
            this.Import1.Key = "Import";
            this.Import1.Name = "Import1";
            // 
            // Separator4
            // 
            this.Separator4.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator4.Key = "Separator";
            this.Separator4.Name = "Separator4";
            // 
            // Logout1
            // 
            this.Logout1.Key = "Logout";
            this.Logout1.Name = "Logout1";
            // 
            // Separator1
            // 
            this.Separator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator1.Key = "Separator";
            this.Separator1.Name = "Separator1";
            // 
            // Exit2
            // 
            this.Exit2.Key = "Exit";
            this.Exit2.Name = "Exit2";
            // 
            // Help
            // 
            this.Help.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.uiCommand6,
            this.ViewDataRecallWebsite1,
            this.Separator6,
            this.Register1,
            this.uiCommand8});
            this.Help.Key = "Help";
            this.Help.Name = "Help";
            this.Help.Text = "Help";
            // 
            // uiCommand6
            // 
            this.uiCommand6.Key = "Check new version";
            this.uiCommand6.Name = "uiCommand6";
            // 
            // ViewDataRecallWebsite1
            // 
            this.ViewDataRecallWebsite1.Key = "ViewDataRecallWebsite";
            this.ViewDataRecallWebsite1.Name = "ViewDataRecallWebsite1";
            // 
            // Separator6
            // 
            this.Separator6.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator6.Key = "Separator";
            this.Separator6.Name = "Separator6";
            // 
            // Register1
            // 
            this.Register1.Key = "Register";
            this.Register1.Name = "Register1";
            // 
            // uiCommand8
            // 
            this.uiCommand8.Key = "About";
            this.uiCommand8.Name = "uiCommand8";
            // 
            // Checknewversion
            // 
            this.Checknewversion.ImageIndex = 17;
            this.Checknewversion.Key = "Check new version";
            this.Checknewversion.Name = "Checknewversion";
            this.Checknewversion.Text = "Check new version...";
            // 
            // About
            // 
            this.About.Image = ((System.Drawing.Image)(resources.GetObject("About.Image")));
            this.About.Key = "About";
            this.About.Name = "About";
            this.About.Text = "About DataRecall";
            // 
            // NewDataFile
            // 
            this.NewDataFile.ImageIndex = 8;
            this.NewDataFile.Key = "New DataFile";
            this.NewDataFile.Name = "NewDataFile";
            this.NewDataFile.Text = "New DataFile";
            this.NewDataFile.ToolTipText = "Create new DataFile";
            // 
            // Paste
            // 
            this.Paste.ImageIndex = 2;
            this.Paste.Key = "Paste";
            this.Paste.Name = "Paste";
            this.Paste.Text = "Paste";
            this.Paste.ToolTipText = "Paste from clipboard";
            // 
            // Cut
            // 
            this.Cut.ImageIndex = 0;
            this.Cut.Key = "Cut";
            this.Cut.Name = "Cut";
            this.Cut.Text = "Cut";
            this.Cut.ToolTipText = "Cut to clipboard";
            // 
            // Copy
            // 
            this.Copy.ImageIndex = 1;
            this.Copy.Key = "Copy";
            this.Copy.Name = "Copy";
            this.Copy.Text = "Copy";
            this.Copy.ToolTipText = "Copy to clipboard";
            // 
            // SaveDataFile
            // 
            this.SaveDataFile.ImageIndex = 10;
            this.SaveDataFile.Key = "Save DataFile";
            this.SaveDataFile.Name = "SaveDataFile";
            this.SaveDataFile.Text = "Save DataFile";
            // 
            // ViewLog
            // 
            this.ViewLog.ImageIndex = 12;
            this.ViewLog.Key = "View Log...";
            this.ViewLog.Name = "ViewLog";
            this.ViewLog.Text = "View Log...";
            this.ViewLog.ToolTipText = "Open log viewer window";
            // 
            // Logout
            // 
            this.Logout.ImageIndex = 13;
            this.Logout.Key = "Logout";
            this.Logout.Name = "Logout";
            this.Logout.Text = "Logout";
            this.Logout.ToolTipText = "Logout current user";
            // 
            // uiCommand11
            // 
            this.uiCommand11.ImageIndex = 14;
            this.uiCommand11.Key = "Open DataFile";
            this.uiCommand11.Name = "uiCommand11";
            this.uiCommand11.Text = "Open DataFile";
            this.uiCommand11.ToolTipText = "Open DataFile";
            // 
            // Edit
            // 
            this.Edit.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.Cut2,
            this.Copy2,
            this.Paste2});
            this.Edit.Key = "Edit";
            this.Edit.Name = "Edit";
            this.Edit.Text = "Edit";
            // 
            // Cut2
            // 
            this.Cut2.Key = "Cut";
            this.Cut2.Name = "Cut2";
            // 
            // Copy2
            // 
            this.Copy2.Key = "Copy";
            this.Copy2.Name = "Copy2";
            // 
            // Paste2
            // 
            this.Paste2.Key = "Paste";
            this.Paste2.Name = "Paste2";
            // 
            // ViewDataRecallWebsite
            // 
            this.ViewDataRecallWebsite.ImageIndex = 18;
            this.ViewDataRecallWebsite.Key = "ViewDataRecallWebsite";
            this.ViewDataRecallWebsite.Name = "ViewDataRecallWebsite";
            this.ViewDataRecallWebsite.Text = "View the Data Recall Website";
            // 
            // Register
            // 
            this.Register.ImageIndex = 19;
            this.Register.Key = "Register";
            this.Register.Name = "Register";
            this.Register.Text = "Register...";
            // 
            // CategoryEditor
            // 
            this.CategoryEditor.ImageIndex = 15;
            this.CategoryEditor.Key = "CategoryEditor";
            this.CategoryEditor.Name = "CategoryEditor";
            this.CategoryEditor.Text = "Category Editor...";
            this.CategoryEditor.ToolTipText = "Open Category Editor window";
            // 
            // Search
            // 
            this.Search.ImageIndex = 22;
            this.Search.Key = "Search";
            this.Search.Name = "Search";
            this.Search.Text = "Search...";
            this.Search.ToolTipText = "Open search window";
            // 
            // ShowPassword
            // 
            this.ShowPassword.ImageIndex = 21;
            this.ShowPassword.Key = "ShowPassword";
            this.ShowPassword.Name = "ShowPassword";
            this.ShowPassword.Text = "Show Password";
            this.ShowPassword.ToolTipText = "Show or Hide all password";
            // 
            // ExportAs
            // 
            this.ExportAs.ImageIndex = 23;
            this.ExportAs.Key = "ExportAs";
            this.ExportAs.Name = "ExportAs";
            this.ExportAs.Text = "Export As...";
            this.ExportAs.ToolTipText = "Export DataFile as...";
            // 
            // Import
            // 
            this.Import.ImageIndex = 24;
            this.Import.Key = "Import";
            this.Import.Name = "Import";
            this.Import.Text = "Import";
            this.Import.ToolTipText = "Import";
            this.Import.Visible = Janus.Windows.UI.InheritableBoolean.False;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.uiCommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 0);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.TabIndex = 0;
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.uiCommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(0, 0);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.TabIndex = 0;
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.commandBarMainMenu,
            this.commandBarToolBar});
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Controls.Add(this.commandBarMainMenu);
            this.TopRebar1.Controls.Add(this.commandBarToolBar);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(608, 50);
            this.TopRebar1.TabIndex = 0;
            // 
            // statusBar
            // 
            this.statusBar.Location = new System.Drawing.Point(0, 373);
            this.statusBar.Name = "statusBar";
            statusBarPanel1.BorderColor = System.Drawing.Color.Empty;
            statusBarPanel1.Key = "";
            statusBarPanel1.ProgressBarValue = 0;
            statusBarPanel1.Width = 450;
            statusBarPanel2.BorderColor = System.Drawing.Color.Empty;
            statusBarPanel2.Key = "";
            statusBarPanel2.ProgressBarValue = 0;
            this.statusBar.Panels.AddRange(new Janus.Windows.UI.StatusBar.UIStatusBarPanel[] {
            statusBarPanel1,
            statusBarPanel2});
            this.statusBar.PanelsBorderColor = System.Drawing.SystemColors.ControlDark;
            this.statusBar.Size = new System.Drawing.Size(608, 16);
            this.statusBar.TabIndex = 1;
            // 
            // categoriesTree
            // 
            this.categoriesTree.BackColor = System.Drawing.Color.WhiteSmoke;
            this.categoriesTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.categoriesTree.Location = new System.Drawing.Point(0, 50);
            this.categoriesTree.Name = "categoriesTree";
            this.categoriesTree.Size = new System.Drawing.Size(152, 323);
            this.categoriesTree.TabIndex = 2;
            this.categoriesTree.DataFileCommand += new DorlaVia.DataRecall.UI.Controls.CommandEventHandler(this.categoriesTree_DataFileCommand);
            this.categoriesTree.ChangeCategory += new DorlaVia.DataRecall.UI.Controls.CategoryEventHandler(this.categoriesTree_ChangeCategory);
            this.categoriesTree.ChangeEntry += new DorlaVia.DataRecall.UI.Controls.EntryEventHandler(this.categoriesTree_ChangeEntry);
            // 
            // collapsibleSplitter
            // 
            this.collapsibleSplitter.AnimationDelay = 20;
            this.collapsibleSplitter.AnimationStep = 20;
            this.collapsibleSplitter.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.collapsibleSplitter.ControlToHide = this.categoriesTree;
            this.collapsibleSplitter.ExpandParentForm = false;
            this.collapsibleSplitter.Location = new System.Drawing.Point(152, 50);
            this.collapsibleSplitter.Name = "collapsibleSplitter";
            this.collapsibleSplitter.TabIndex = 6;
            this.collapsibleSplitter.TabStop = false;
            this.collapsibleSplitter.UseAnimations = true;
            this.collapsibleSplitter.VisualStyle = NJFLib.Controls.VisualStyles.Mozilla;
            // 
            // categoryView
            // 
            this.categoryView.BackColor = System.Drawing.Color.WhiteSmoke;
            this.categoryView.CurrentCategory = null;
            this.categoryView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.categoryView.Location = new System.Drawing.Point(160, 50);
            this.categoryView.Name = "categoryView";
            this.categoryView.Size = new System.Drawing.Size(448, 323);
            this.categoryView.TabIndex = 4;
            this.categoryView.Visible = false;
            // 
            // entryView
            // 
            this.entryView.BackColor = System.Drawing.Color.WhiteSmoke;
            this.entryView.CurrentEntry = null;
            this.entryView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.entryView.Location = new System.Drawing.Point(160, 50);
            this.entryView.Name = "entryView";
            this.entryView.Size = new System.Drawing.Size(448, 323);
            this.entryView.TabIndex = 5;
            this.entryView.Visible = false;
            // 
            // FrmMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(608, 389);
            this.Controls.Add(this.entryView);
            this.Controls.Add(this.categoryView);
            this.Controls.Add(this.collapsibleSplitter);
            this.Controls.Add(this.categoriesTree);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.TopRebar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Recall";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmMain_Closing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Closed += new System.EventHandler(this.FrmMain_Closed);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarMainMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarToolBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager1;
        private Janus.Windows.UI.CommandBars.UICommandBar commandBarMainMenu;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar commandBarToolBar;
        private Janus.Windows.UI.StatusBar.UIStatusBar statusBar;
        private Janus.Windows.UI.CommandBars.UICommand Exit;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UICommand UserManagement;
        private Janus.Windows.UI.CommandBars.UICommand UserManagement1;
        private Janus.Windows.UI.CommandBars.UICommand Tools;
        private Janus.Windows.UI.CommandBars.UICommand UserManagement2;
        private Janus.Windows.UI.CommandBars.UICommand Preferences;
        private Janus.Windows.UI.CommandBars.UICommand Preferences1;
        private Janus.Windows.UI.CommandBars.UICommand Tools1;
        private Janus.Windows.UI.CommandBars.UICommand File;
        private Janus.Windows.UI.CommandBars.UICommand Exit2;
        private Janus.Windows.UI.CommandBars.UICommand File1;
        private Janus.Windows.UI.CommandBars.UICommand Help;
        private Janus.Windows.UI.CommandBars.UICommand Checknewversion;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand6;
        private Janus.Windows.UI.CommandBars.UICommand About;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand8;
        private Janus.Windows.UI.CommandBars.UICommand Help1;
        private Janus.Windows.UI.CommandBars.UICommand Paste;
        private Janus.Windows.UI.CommandBars.UICommand Cut;
        private Janus.Windows.UI.CommandBars.UICommand Copy;
        private Janus.Windows.UI.CommandBars.UICommand NewDataFile;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand1;
        private Janus.Windows.UI.CommandBars.UICommand Separator1;
        private Janus.Windows.UI.CommandBars.UICommand Preferences2;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand3;
        private Janus.Windows.UI.CommandBars.UICommand Paste1;
        private Janus.Windows.UI.CommandBars.UICommand Cut1;
        private Janus.Windows.UI.CommandBars.UICommand Copy1;
        private Janus.Windows.UI.CommandBars.UICommand Separator2;
        private Janus.Windows.UI.CommandBars.UICommand Separator3;
        private Janus.Windows.UI.CommandBars.UICommand SaveDataFile;
        private System.Windows.Forms.ImageList imageList;
        private Janus.Windows.UI.CommandBars.UICommand ViewLog;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand9;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand10;
        private Janus.Windows.UI.CommandBars.UICommand Logout;
        private Janus.Windows.UI.CommandBars.UICommand Logout1;
        private Janus.Windows.UI.CommandBars.UICommand Separator4;
        private Janus.Windows.UI.CommandBars.UICommand Logout2;
        private Janus.Windows.UI.CommandBars.UICommand Separator5;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand11;
        private Janus.Windows.UI.CommandBars.UICommand OpenDataFile;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand12;
        private Janus.Windows.UI.CommandBars.UICommand Edit;
        private Janus.Windows.UI.CommandBars.UICommand Cut2;
        private Janus.Windows.UI.CommandBars.UICommand Copy2;
        private Janus.Windows.UI.CommandBars.UICommand Paste2;
        private Janus.Windows.UI.CommandBars.UICommand Edit1;
        private Janus.Windows.UI.CommandBars.UICommand ViewDataRecallWebsite;
        private Janus.Windows.UI.CommandBars.UICommand ViewDataRecallWebsite1;
        private Janus.Windows.UI.CommandBars.UICommand Separator6;
        private Janus.Windows.UI.CommandBars.UICommand Register;
        private Janus.Windows.UI.CommandBars.UICommand Register1;
        private DorlaVia.DataRecall.UI.Controls.CategoriesTree categoriesTree;
        private DorlaVia.DataRecall.UI.Controls.CategoryView categoryView;
        private DorlaVia.DataRecall.UI.Controls.EntryView entryView;
        private Janus.Windows.UI.CommandBars.UICommand CategoryEditor;
        private Janus.Windows.UI.CommandBars.UICommand Search;
        private Janus.Windows.UI.CommandBars.UICommand ShowPassword;
        private Janus.Windows.UI.CommandBars.UICommand ExportAs;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand5;
        private Janus.Windows.UI.CommandBars.UICommand CategoryEditor1;
        private Janus.Windows.UI.CommandBars.UICommand Search1;
        private Janus.Windows.UI.CommandBars.UICommand ShowPassword1;
        private Janus.Windows.UI.CommandBars.UICommand ExportAs1;
        private Janus.Windows.UI.CommandBars.UICommand Separator7;
        private Janus.Windows.UI.CommandBars.UICommand Import;
        private Janus.Windows.UI.CommandBars.UICommand Import1;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand7;
        private Janus.Windows.UI.CommandBars.UICommand ExportAs2;
        private Janus.Windows.UI.CommandBars.UICommand Import2;
        private Janus.Windows.UI.CommandBars.UICommand Search2;
        private Janus.Windows.UI.CommandBars.UICommand ShowPassword2;
        private Janus.Windows.UI.CommandBars.UICommand CategoryEditor2;
        private NJFLib.Controls.CollapsibleSplitter collapsibleSplitter;
    }
}
