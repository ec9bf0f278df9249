/*
 * Shows the loaded data files as a three-level tree of file, category and entry, and turns
 * selections and context-menu choices into events or direct actions. Init rebuilds the whole tree
 * from DataFiles, keeping only categories whose names match the filter, and is rerun when the
 * filter control changes or an entry is added or deleted. Each node's Tag holds the DataFile,
 * Category or Entry it stands for. Selection events, menu visibility and GetCurrentDataFile all
 * branch on the exact type of that Tag and walk Parent links to reach the owning file.
 */
#region Using

using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using DorlaVia.DataRecall.Core;


#endregion


namespace DorlaVia.DataRecall.UI.Controls
{
	/// <summary>
	/// Summary description for CategoriesTree.
	/// </summary>
	public class CategoriesTree : BaseControl
	{
		#region Events

		public event EntryEventHandler ChangeEntry;
		public event CategoryEventHandler ChangeCategory;
		public event CommandEventHandler DataFileCommand;

		#endregion

		#region Fields

		private ArrayList _dataFiles = new ArrayList();
		private CategoriesFilter categoriesFilter;
		private object _selectedNode = null;
		private System.Windows.Forms.ImageList imageList1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TreeView tvCategories;
		private System.Windows.Forms.ImageList imageListTree;
		private System.Windows.Forms.ContextMenu contextMenuTree;
		private System.Windows.Forms.MenuItem menuItem_AddEntry;
		private System.Windows.Forms.MenuItem menuItem_DeleteEntry;
		private System.Windows.Forms.MenuItem menuItem_AddCategory;
		private System.Windows.Forms.MenuItem menuItem_CloseDataFile;
		private System.Windows.Forms.MenuItem menuItem_SaveDataFile;
		#endregion

		public CategoriesTree()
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
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CategoriesTree));
			this.categoriesFilter = new DorlaVia.DataRecall.UI.Controls.CategoriesFilter();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.tvCategories = new System.Windows.Forms.TreeView();
			this.contextMenuTree = new System.Windows.Forms.ContextMenu();
			this.menuItem_AddEntry = new System.Windows.Forms.MenuItem();
			this.menuItem_DeleteEntry = new System.Windows.Forms.MenuItem();
			this.menuItem_AddCategory = new System.Windows.Forms.MenuItem();
			this.menuItem_CloseDataFile = new System.Windows.Forms.MenuItem();
			this.imageListTree = new System.Windows.Forms.ImageList(this.components);
			this.menuItem_SaveDataFile = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// categoriesFilter
			// 
			this.categoriesFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.categoriesFilter.BackColor = System.Drawing.Color.WhiteSmoke;
			this.categoriesFilter.Location = new System.Drawing.Point(0, 0);
			this.categoriesFilter.Name = "categoriesFilter";
			this.categoriesFilter.Size = new System.Drawing.Size(216, 16);
			this.categoriesFilter.TabIndex = 1;
			this.categoriesFilter.FilterChanged += new DorlaVia.DataRecall.UI.Controls.ChangeFilterEventHandler(this.categoriesFilter_FilterChanged);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// tvCategories
			// 
			this.tvCategories.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tvCategories.ContextMenu = this.contextMenuTree;
			this.tvCategories.ImageList = this.imageListTree;
			this.tvCategories.Location = new System.Drawing.Point(0, 16);
			this.tvCategories.Name = "tvCategories";
			this.tvCategories.Size = new System.Drawing.Size(216, 344);
			this.tvCategories.Sorted = true;
			this.tvCategories.TabIndex = 3;
			this.tvCategories.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvCategories_MouseDown);
			this.tvCategories.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCategories_AfterSelect);
			// 
			// contextMenuTree
			// 
			this.contextMenuTree.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuItem_AddEntry,
																							this.menuItem_DeleteEntry,
																							this.menuItem_AddCategory,
																							this.menuItem_SaveDataFile,
																							this.menuItem_CloseDataFile});
			this.contextMenuTree.Popup += new System.EventHandler(this.contextMenuTree_Popup);
			// 
			// menuItem_AddEntry
			// 
			this.menuItem_AddEntry.Index = 0;
			this.menuItem_AddEntry.Text = "Add Entry";
			this.menuItem_AddEntry.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// menuItem_DeleteEntry
			// 
			this.menuItem_DeleteEntry.Index = 1;
			this.menuItem_DeleteEntry.Text = "Delete Entry";
			this.menuItem_DeleteEntry.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// menuItem_AddCategory
			// 
			this.menuItem_AddCategory.Index = 2;
			this.menuItem_AddCategory.Text = "Add Category";
			this.menuItem_AddCategory.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// menuItem_CloseDataFile
			// 
			this.menuItem_CloseDataFile.Index = 4;
			this.menuItem_CloseDataFile.Text = "Close DataFile";
			this.menuItem_CloseDataFile.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// imageListTree
			// 
			this.imageListTree.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.imageListTree.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTree.ImageStream")));
			this.imageListTree.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// menuItem_SaveDataFile
			// 
			this.menuItem_SaveDataFile.Index = 3;
			this.menuItem_SaveDataFile.Text = "Save DataFile";
			this.menuItem_SaveDataFile.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// CategoriesTree
			// 
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.tvCategories);
			this.Controls.Add(this.categoriesFilter);
			this.Name = "CategoriesTree";
			this.Size = new System.Drawing.Size(216, 360);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Clears and rebuilds every node, then widens the control to fit the longest label;
		/// entries under a kept category are all shown.
		/// </summary>
		public void Init(string filter)
		{						
			int maxNodeSize=0;
			this.tvCategories.Nodes.Clear();
			if (this._dataFiles==null || this._dataFiles.Count==0)
				return;
			
			foreach(DataFile df in this._dataFiles)
			{
				tvCategories.ImageList=imageListTree;

				TreeNode dataFileNode= new TreeNode();

				// The label is the file name without its folder and with every ".drc" removed, so
				// C:\data\home.drc becomes home.
				dataFileNode.Text=new System.IO.FileInfo(df.FileName).Name.Replace(".drc","");
				dataFileNode.ImageIndex=0;			
				dataFileNode.Tag=df;
				tvCategories.Nodes.Add(dataFileNode);

				int i=0;
				if (df.DataStorage.Categories!=null)
					foreach (Category cat in df.DataStorage.Categories)
					{
						// When unregistered, a category is kept only if its name is one of the
						// four listed and fewer than four allowed categories have been counted so
						// far. Because skipped categories never reach the i++ below, i counts
						// allowed categories, including those the filter then hides.
						if (!ApplicationState.IsRegister)
							if (i>3 ||
								(cat.Name!="Bank Account" &&
								cat.Name!="Life Insurance" &&
								cat.Name!="Prescriptions" &&
								cat.Name!="Web Site Addresses and Logins"))
								continue;

						// Case-insensitive substring match, so "bank" keeps "Bank Account"; a
						// blank or whitespace-only filter keeps every category.
						if (cat.Name.ToLower().IndexOf(filter.ToLower())>-1||filter.Trim()=="")
						{	
							TreeNode tn = new TreeNode();
							tn.Text=cat.Name;
							tn.ImageIndex=1;
							tn.SelectedImageIndex=4;
							tn.Tag=cat;
							if (cat.Name.Length+5>maxNodeSize)
								maxNodeSize=cat.Name.Length+5;
							foreach(Entry entry in cat.Entries)
							{
								TreeNode tempNode = new TreeNode();							
								tempNode.Text=entry.Title;
								tempNode.ImageIndex=2;
								if (entry.Title.Length>maxNodeSize)
									maxNodeSize=entry.Title.Length;
								tempNode.SelectedImageIndex=3;
								tempNode.Tag=entry;
								tn.Nodes.Add(tempNode);

								if (entry.Title.Length+5>maxNodeSize)
									maxNodeSize=entry.Title.Length+5;
							}
							dataFileNode.Nodes.Add(tn);
						}
						i++;
					}			
			}
			// The width is 7.5 pixels per character of the longest padded label, with a floor of
			// 200. For example, a 30-character title pads to 35, and 35 * 7.5 = 262.5, which
			// Convert.ToInt32 rounds to 262.
			this.Width=Convert.ToInt32(maxNodeSize*7.5);
			if (this.Width<200)
				this.Width=200;
			tvCategories.ExpandAll();
			// Nodes[0] exists here because the early return above leaves only the case where at
			// least one file node was added.
			tvCategories.SelectedNode=tvCategories.Nodes[0];
		}

		private void categoriesFilter_FilterChanged(object sender, FilterEventArgs e)
		{			
			Init(e.FilterString);			
		}

		/// <summary>
		/// Matches the entry by reference in every category of every file and selects the first
		/// hit. An entry that is absent or hidden by the filter is silently ignored.
		/// </summary>
		public void SelectEntryNode(Entry entry)
		{
			foreach (TreeNode dataFileNode in tvCategories.Nodes)
				foreach(TreeNode tn in dataFileNode.Nodes)
			{
				if (LookInCategory(tn,entry)) return;
			}
		}

		private bool LookInCategory(TreeNode node, Entry entry)
		{
			foreach(TreeNode tn in node.Nodes)
				if(entry==tn.Tag)
			{
				tn.EnsureVisible();
				tvCategories.SelectedNode=tn;
				return true;								
			}
			return false;
		}

		/// <summary>
		/// The type comparisons are exact, so a subclass of Entry or Category raises neither event.
		/// A node without a Tag raises ChangeCategory with null, and any exception thrown by a
		/// handler is swallowed.
		/// </summary>
		private void tvCategories_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{						
			try
			{
				if (e.Node.Tag !=null && e.Node.Tag.GetType()==typeof(Entry))
				{
					if (ChangeEntry!=null)
						ChangeEntry(this, new EntryEventArgs((Entry)e.Node.Tag));
				}					
				if (e.Node.Tag !=null && e.Node.Tag.GetType()==typeof(Category))
				{
					if (ChangeCategory!=null)
						ChangeCategory(this, new CategoryEventArgs((Category)e.Node.Tag));
				}

				if (e.Node.Tag == null)
				{
					if (ChangeCategory!=null)
						ChangeCategory(this, new CategoryEventArgs(null));
				}
			}
			catch{}		
		}

		private void contextMenuTree_Popup(object sender, System.EventArgs e)
		{
			try
			{
				// With no selected node (no file open) no command applies, so every item is hidden.
				if (tvCategories.SelectedNode==null)
				{
					foreach (MenuItem item in this.contextMenuTree.MenuItems)
						item.Visible=false;
					return;
				}
				// File nodes offer Save and Close, and offer Add Category only to registered
				// users.
				if (tvCategories.SelectedNode.Tag.GetType()==typeof(DataFile))
					{
						this.menuItem_AddEntry.Visible=false;
						this.menuItem_DeleteEntry.Visible=false;
						if (ApplicationState.IsRegister)
							this.menuItem_AddCategory.Visible=true;
						else
							this.menuItem_AddCategory.Visible=false;
						this.menuItem_SaveDataFile.Visible=true;
						this.menuItem_CloseDataFile.Visible=true;
					}
				if (tvCategories.SelectedNode.Tag.GetType()==typeof(Category))
					{
						this.menuItem_AddEntry.Visible=true;
						this.menuItem_DeleteEntry.Visible=false;				
						this.menuItem_AddCategory.Visible=false;
						this.menuItem_SaveDataFile.Visible=false;
						this.menuItem_CloseDataFile.Visible=false;
					}
				if (tvCategories.SelectedNode.Tag.GetType()==typeof(Entry))
				{
					this.menuItem_AddEntry.Visible=false;
					this.menuItem_DeleteEntry.Visible=true;				
					this.menuItem_AddCategory.Visible=false;
					this.menuItem_SaveDataFile.Visible=false;
					this.menuItem_CloseDataFile.Visible=false;
				}
			}
			catch{}
		}

		/// <summary>
		/// Dispatch keys on the item's Text, so the captions set in InitializeComponent must match
		/// these case labels exactly. Add Category and Close are passed on through DataFileCommand.
		/// Add Entry and Delete Entry change the data directly, then rebuild with an empty filter.
		/// </summary>
		private void menuItem_Click(object sender, System.EventArgs e)
		{
			switch(((MenuItem)sender).Text)
			{
				case "Add Category": if (DataFileCommand!=null) DataFileCommand(this,new CommandEventArgs(CommandTypeEnum.AddCategory));
					break;
				case "Save DataFile": if (GetCurrentDataFile()!=null) this.GetCurrentDataFile().Save();
					break;
				case "Close DataFile": if (DataFileCommand!=null) DataFileCommand(this,new CommandEventArgs(CommandTypeEnum.CloseDataFile));
					break;
				// Popup shows Add Entry only for category nodes, so the selected Tag is a Category
				// here.
				case "Add Entry": FrmNewEntry frmNewEntry = new FrmNewEntry();
						  frmNewEntry.CurrentCategory=(Category)tvCategories.SelectedNode.Tag;
						  if (frmNewEntry.ShowDialog()==DialogResult.OK)
						  {			  
					((Category)tvCategories.SelectedNode.Tag).Entries.Add(frmNewEntry.NewEntry);
							  this.Init("");
						  }
				break;
				case "Delete Entry": if (MessageBox.Show(this,"Are you sure you want delete this entry?","Entry",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
							 {
								 try
								 {
									 ((Category)tvCategories.SelectedNode.Parent.Tag).Entries.Remove((Entry)tvCategories.SelectedNode.Tag);
								 }
								 catch{MessageBox.Show(this,"Can't delete this entry","Entry",MessageBoxButtons.OK,MessageBoxIcon.Error);}
								 this.Init("");
							 }
					break;		  
			}
		}

		/// <summary>
		/// Selecting the right-clicked node before the menu opens makes Popup and menuItem_Click
		/// act on that node rather than on the previous selection.
		/// </summary>
		private void tvCategories_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button==System.Windows.Forms.MouseButtons.Right)
			{
				TreeNode node = tvCategories.GetNodeAt(e.X,e.Y);				
				if (node!=null) 
					tvCategories.SelectedNode=node;

			}
		}

		/// <summary>
		/// Setting this does not rebuild the tree, so call Init afterwards.
		/// </summary>
		public ArrayList DataFiles
		{
			get {return this._dataFiles;}
			set 
			{
				if (value!=this._dataFiles)									
					this._dataFiles=value;
			}
		}

		/// <summary>
		/// Climbs by depth: a category's parent and an entry's grandparent are the file node. With
		/// nothing selected, it returns null.
		/// </summary>
		public DataFile GetCurrentDataFile()
		{
			if (this.tvCategories.SelectedNode==null) return null;
			if (tvCategories.SelectedNode.Tag.GetType()==typeof(Category))				
				return (DataFile)tvCategories.SelectedNode.Parent.Tag;
			if (tvCategories.SelectedNode.Tag.GetType()==typeof(Entry))				
				return (DataFile)tvCategories.SelectedNode.Parent.Parent.Tag;
			if (tvCategories.SelectedNode.Tag.GetType()==typeof(DataFile))				
				return (DataFile)tvCategories.SelectedNode.Tag;
			return null;
		}
	}
}
