/*
 * A user control that lists the entries of one Category in a grid and prints them. CurrentCategory
 * must be set before InitView binds the grid to its Entries. The Print and Preview buttons both
 * drive one PrintDocument, whose PrintPage handler draws the entries page by page.
 * _printEntryIndex carries the page boundary between PrintPage calls and returns to 0 after the
 * last page.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DorlaVia.DataRecall.Core;

namespace DorlaVia.DataRecall.UI.Controls
{
	public class CategoryView : BaseControl
	{
		private Janus.Windows.GridEX.GridEX gridEntries;
		private Janus.Windows.EditControls.UIButton btPrint;
		/// <summary>
		/// Shared by printDialog and printPreviewDialog, so printing and previewing both render
		/// through printDocument_PrintPage.
		/// </summary>
		private System.Drawing.Printing.PrintDocument printDocument;
		private System.Windows.Forms.PrintDialog printDialog;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
		private Janus.Windows.EditControls.UIButton btPreview;
		/// <summary>
		/// Designer variable
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Category for current form.
		/// </summary>
		private Category _category = null;
		// the first entry of the page being printed; a print starts at 0
		private int _printEntryIndex = 0;
		#region Constructor & Destructor
		public CategoryView()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout gridEntries_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CategoryView));
			this.gridEntries = new Janus.Windows.GridEX.GridEX();
			this.btPrint = new Janus.Windows.EditControls.UIButton();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
			this.btPreview = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.gridEntries)).BeginInit();
			this.SuspendLayout();
			// 
			// gridEntries
			// 
			this.gridEntries.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.gridEntries.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			gridEntries_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Columns Collection=\"true\"><Column0 ID=\"EntryName\"><Bo" +
				"und>False</Bound><Caption>Entry Name</Caption><Key>EntryName</Key><Position>0</P" +
				"osition><Width>246</Width></Column0><Column1 ID=\"DateAdded\"><Bound>False</Bound" +
				"><Caption>Date Added</Caption><EditType>CalendarDropDown</EditType><Key>DateAdde" +
				"d</Key><Position>1</Position></Column1><Column2 ID=\"DateLastModified\"><Bound>F" +
				"alse</Bound><Caption>Date Last Modified</Caption><EditType>CalendarDropDown</Edi" +
				"tType><Key>DateLastModified</Key><Position>2</Position></Column2></Columns><Grou" +
				"pCondition ID=\"\" /><SortKeys Collection=\"true\"><SortKey0 ID=\"SortKey0\"><ColIndex" +
				">0</ColIndex><SortOrder>Descending</SortOrder></SortKey0></SortKeys></RootTable>" +
				"</GridEXLayoutData>";
			this.gridEntries.DesignTimeLayout = gridEntries_DesignTimeLayout;
			this.gridEntries.GroupByBoxVisible = false;
			this.gridEntries.Location = new System.Drawing.Point(0, 8);
			this.gridEntries.Name = "gridEntries";
			this.gridEntries.Size = new System.Drawing.Size(456, 328);
			this.gridEntries.TabIndex = 0;
			// 
			// btPrint
			// 
			this.btPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btPrint.Location = new System.Drawing.Point(384, 344);
			this.btPrint.Name = "btPrint";
			this.btPrint.Size = new System.Drawing.Size(75, 23);
			this.btPrint.TabIndex = 1;
			this.btPrint.Text = "Print Entries";
			this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
			// 
			// printDocument
			// 
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			// 
			// printDialog
			// 
			this.printDialog.Document = this.printDocument;
			// 
			// printPreviewDialog
			// 
			this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog.Document = this.printDocument;
			this.printPreviewDialog.Enabled = true;
			this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
			this.printPreviewDialog.Location = new System.Drawing.Point(141, 69);
			this.printPreviewDialog.MinimumSize = new System.Drawing.Size(375, 250);
			this.printPreviewDialog.Name = "printPreviewDialog";
			this.printPreviewDialog.TransparencyKey = System.Drawing.Color.Empty;
			this.printPreviewDialog.Visible = false;
			// 
			// btPreview
			// 
			this.btPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btPreview.Location = new System.Drawing.Point(304, 344);
			this.btPreview.Name = "btPreview";
			this.btPreview.Size = new System.Drawing.Size(75, 23);
			this.btPreview.TabIndex = 2;
			this.btPreview.Text = "Preview";
			this.btPreview.Click += new System.EventHandler(this.btPreview_Click);
			// 
			// CategoryView
			// 
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.btPreview);
			this.Controls.Add(this.btPrint);
			this.Controls.Add(this.gridEntries);
			this.Name = "CategoryView";
			this.Size = new System.Drawing.Size(464, 376);
			this.Resize += new System.EventHandler(this.CategoryView_Resize);
			((System.ComponentModel.ISupportInitialize)(this.gridEntries)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Events & Methods

		private void CategoryView_Resize(object sender, System.EventArgs e)
		{
			// The first three columns of the collection get 70, 15 and 15 percent of the control
			// width; at a width of 464 that is 325, 70 and 70 pixels.
			gridEntries.RootTable.Columns[0].Width = Convert.ToInt32(this.Width*0.7);
			gridEntries.RootTable.Columns[1].Width = Convert.ToInt32(this.Width*0.15);
			gridEntries.RootTable.Columns[2].Width = Convert.ToInt32(this.Width*0.15);
		}

		public void InitView()
		{
			// Reads _category, so CurrentCategory must be set first; RetrieveStructure then builds
			// the columns from the bound entries, so the named columns below exist only after it.
			this.gridEntries.SetDataBinding(this._category.Entries,"");
			gridEntries.RetrieveStructure();
			// These fractions total 97.8 percent of the width; at 464 they give 320, 70 and 64
			// pixels.
			gridEntries.RootTable.Columns["Title"].Width = Convert.ToInt32(this.Width*0.69);
			gridEntries.RootTable.Columns["DateAdded"].Width = Convert.ToInt32(this.Width*0.15);
			gridEntries.RootTable.Columns["DateLastModified"].Width = Convert.ToInt32((this.Width*0.138));
			gridEntries.RootTable.Columns["Title"].Position = 0;
			gridEntries.RootTable.Columns["DateAdded"].Position = 1;
			gridEntries.RootTable.Columns["DateLastModified"].Position = 2;

			gridEntries.RootTable.Columns["DateAdded"].Caption="Date Added";
			gridEntries.RootTable.Columns["DateLastModified"].Caption="Date Modified";

			gridEntries.RootTable.Columns["CategoryGuid"].Visible= false;
			gridEntries.RootTable.Columns["CategoryName"].Visible=false;
			gridEntries.RootTable.Columns["Note"].Visible=false;
		}

		private void btPrint_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Portrait is forced only after the user confirms the dialog; any failure in the
				// dialog or in printing ends in the warning box below.
				if(printDialog.ShowDialog() == DialogResult.OK)
				{
					printDocument.DefaultPageSettings.Landscape = false;
					printDocument.Print();
				}
			}
			catch
			{
				MessageBox.Show(this,"An error occurred while print","Print dialog",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Draws the category from _printEntryIndex on: every line is placed at topMargin plus count
		/// times the current body font height, and an entry that would pass the page bottom starts
		/// the next page.
		/// </summary>
		private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// The flag is true for the whole drawing and the saved value is put back at the end,
			// so code that reads it while the page is drawn sees true.
			bool showPasswords = ApplicationState.IsShowPasswords;
			ApplicationState.IsShowPasswords = true;
			if(this._category != null)
			{
				//declare variables required to draw on the page
				float yPosition=0;
				int count=0;
				float leftMargin=e.MarginBounds.Left;
				float topMargin=e.MarginBounds.Top;
				string line=null;
		
				//Set up fonts to use
				Font fontHeader = new Font("Tahoma",24);
		
				// The title is drawn at y 0, above the top margin, while all following rows count
				// from topMargin.
				e.Graphics.DrawString("DataRecall",fontHeader,Brushes.Blue,
					leftMargin,yPosition,new StringFormat());
				Font fontBody = new Font("Tahoma",10);
				// Row positions multiply count by the height of whichever fontBody is current: 10
				// pt here, 14 pt for the category line and the first entry title, and 12 pt for
				// the rest of the page.
				yPosition = topMargin+(count*fontBody.GetHeight(e.Graphics));
				count++;
				e.Graphics.DrawLine(new Pen(Color.Blue),new Point(10,Convert.ToInt32(yPosition)),
					new Point(e.MarginBounds.Width - 10,Convert.ToInt32(yPosition)));
				e.Graphics.DrawLine(new Pen(Color.Blue),new Point(10,Convert.ToInt32(yPosition) + 3),
					new Point(e.MarginBounds.Width - 10,Convert.ToInt32(yPosition) + 3));

				yPosition = topMargin+(count*fontBody.GetHeight(e.Graphics));
				count++;
				fontBody = new Font("Tahoma",14);
				e.Graphics.DrawString("Category name: " + _category.Name,fontBody,Brushes.Black,
					leftMargin,yPosition, new StringFormat());
				// Starting at -1 lets the pre-increment below give the first entry index 0.
				int entryIndex = -1;
				foreach (Entry myEntry in this._category.Entries)
				{
					// Entries of earlier pages are skipped. An entry takes ten rows and one per value;
					// one that does not fit below the others goes on the next page.
					if (++entryIndex < _printEntryIndex)
						continue;
					// The entry at _printEntryIndex is drawn even when it does not fit, so each
					// page with entries left prints at least one. Drawing an entry advances count
					// by nine rows plus one per value; the check reserves ten plus one per value,
					// so with count 2 and three values it tests the bottom of row 15.
					if (entryIndex > _printEntryIndex && topMargin+((count+10+myEntry.Values.Count)*fontBody.GetHeight(e.Graphics)) > e.MarginBounds.Bottom)
					{
						line = myEntry.Title;
						_printEntryIndex = entryIndex;
						break;
					}
					e.Graphics.DrawString("",fontBody,Brushes.Black,
						leftMargin,yPosition, new StringFormat());
					yPosition = topMargin+(count*fontBody.GetHeight(e.Graphics));
					count++;
					e.Graphics.DrawString("Entry Title: " + myEntry.Title,fontBody,Brushes.Black,
						leftMargin,yPosition, new StringFormat());

					fontBody = new Font("Tahoma",12);
					yPosition = topMargin+(count*fontBody.GetHeight(e.Graphics));
					count++;
					e.Graphics.DrawString("Category name: " + myEntry.CategoryName,fontBody,Brushes.Black,
						leftMargin,yPosition, new StringFormat());

					yPosition = topMargin+(count*fontBody.GetHeight(e.Graphics));
					count++;
					e.Graphics.DrawString("Date added: " + myEntry.DateAdded.ToShortDateString(),fontBody,Brushes.Black,
						leftMargin,yPosition, new StringFormat());

					yPosition = topMargin+(count*fontBody.GetHeight(e.Graphics));
					count++;
					e.Graphics.DrawString("Date last modified: " + myEntry.DateLastModified.ToShortDateString(),fontBody,Brushes.Black,
						leftMargin,yPosition, new StringFormat());

					yPosition = topMargin+(count*fontBody.GetHeight(e.Graphics));
					count++;
					e.Graphics.DrawString("Note: "+ myEntry.Note,fontBody,Brushes.Black,
						leftMargin,yPosition, new StringFormat());

					yPosition = topMargin+(count*fontBody.GetHeight(e.Graphics));
					count++;
					e.Graphics.DrawString("",fontBody,Brushes.Black,
						leftMargin,yPosition, new StringFormat());

					yPosition = topMargin+(count*fontBody.GetHeight(e.Graphics));
					count++;
					e.Graphics.DrawLine(new Pen(Color.Blue),new Point(10,Convert.ToInt32(yPosition)),
						new Point(e.MarginBounds.Width - 10,Convert.ToInt32(yPosition)));
					// count is not advanced here, so the blank string drawn next shares this row.
					yPosition = topMargin+(count*fontBody.GetHeight(e.Graphics));
					e.Graphics.DrawString("Entry data:",fontBody,Brushes.Black,
						leftMargin,yPosition, new StringFormat());
					

					yPosition = topMargin+(count*fontBody.GetHeight(e.Graphics));
					count++;
					e.Graphics.DrawString("",fontBody,Brushes.Black,
						leftMargin,yPosition, new StringFormat());
					yPosition = topMargin+(count*fontBody.GetHeight(e.Graphics));
					count++;
					foreach (Value myValue in myEntry.Values)
					{
						yPosition = topMargin+(count*fontBody.GetHeight(e.Graphics));
						// Name and value are joined by a fixed run of spaces, so values do not
						// line up in a column.
						e.Graphics.DrawString(myValue.FieldName+ "                      " +myValue.FieldValue ,fontBody,Brushes.Black,
							leftMargin,yPosition, new StringFormat());
						count++;
					}
					yPosition = topMargin+(count*fontBody.GetHeight(e.Graphics));
					e.Graphics.DrawLine(new Pen(Color.Blue),new Point(10,Convert.ToInt32(yPosition) + 3),
						new Point(e.MarginBounds.Width - 10,Convert.ToInt32(yPosition) + 3));

				}
				// line holds the title of the entry that starts the next page, if any.
				if(line != null)
				{
					// PrintPage is called again, and _printEntryIndex now points at the entry that
					// did not fit.
					e.HasMorePages = true;			
				}
				else
				{
					e.HasMorePages = false;
					// Reset so the next print or preview starts again from the first entry.
					_printEntryIndex = 0;
				}
			}
			ApplicationState.IsShowPasswords = showPasswords;
		}

		private void btPreview_Click(object sender, System.EventArgs e)
		{
			// The preview draws its pages through printDocument_PrintPage, leaving
			// _printEntryIndex at 0 after the last page.
			printPreviewDialog.ShowDialog();
		}
		#endregion

		#region Properties
		public Category CurrentCategory
		{
			set
			{
				// Only stores the category; the grid is not rebound until InitView is called.
				if(value != this._category)
				{
					this._category = value;
				}
			}
			get
			{
				return this._category;
			}
		}
		#endregion
	}
}
