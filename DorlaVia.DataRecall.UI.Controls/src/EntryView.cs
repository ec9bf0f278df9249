/*
 * A user control that shows one Entry for viewing and editing. It shows the title, note, two
 * read-only dates and a grid of the entry's values. The caller sets CurrentEntry, and InitView,
 * run on Load, copies the entry into the controls. Edits to the title, the note or a grid cell
 * write back into that same entry object and set its DateLastModified to now. Print and Print
 * Preview share one PrintDocument, whose PrintPage handler draws the entry with
 * ApplicationState.IsShowPasswords forced on. A small FilterEventArgs class carries a filter
 * string with an event.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;

using DorlaVia.DataRecall.Core;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI;
using Janus.Windows.GridEX.EditControls;

namespace DorlaVia.DataRecall.UI.Controls
{
	public class EntryView : BaseControl
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox1;
		private Janus.Windows.GridEX.EditControls.EditBox tbTitle;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.RichTextBox tbNote;
		public Janus.Windows.CalendarCombo.CalendarCombo calendarDateAdded;
		public Janus.Windows.CalendarCombo.CalendarCombo calendarDateMidified;
		private Janus.Windows.GridEX.GridEX gridValues;
		/// <summary>
		/// The entry being shown and edited. It is null until CurrentEntry is set, and every
		/// handler below except InitView reads it directly.
		/// </summary>
		private DorlaVia.DataRecall.Core.Entry _entry=null;
		private Janus.Windows.EditControls.UIButton btPrint;
		private System.Windows.Forms.PrintDialog printDialog;
		private System.Drawing.Printing.PrintDocument printDocument;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
		private Janus.Windows.EditControls.UIButton btPreview;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only the controls are built here. No entry data appears until InitView runs with _entry
		/// set.
		/// </summary>
		public EntryView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when disposing is true, that is, when called
			// through Dispose() rather than from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>

		private void InitializeComponent()
		{
		    System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EntryView));
		    this.calendarDateAdded = new Janus.Windows.CalendarCombo.CalendarCombo();
		    this.calendarDateMidified = new Janus.Windows.CalendarCombo.CalendarCombo();
		    this.label1 = new System.Windows.Forms.Label();
		    this.tbTitle = new Janus.Windows.GridEX.EditControls.EditBox();
		    this.label2 = new System.Windows.Forms.Label();
		    this.label3 = new System.Windows.Forms.Label();
		    this.groupBox1 = new System.Windows.Forms.GroupBox();
		    this.gridValues = new Janus.Windows.GridEX.GridEX();
		    this.label4 = new System.Windows.Forms.Label();
		    this.tbNote = new System.Windows.Forms.RichTextBox();
		    this.btPrint = new Janus.Windows.EditControls.UIButton();
		    this.printDialog = new System.Windows.Forms.PrintDialog();
		    this.printDocument = new System.Drawing.Printing.PrintDocument();
		    this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
		    this.btPreview = new Janus.Windows.EditControls.UIButton();
		    this.groupBox1.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.gridValues)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // calendarDateAdded
		    // 
		    this.calendarDateAdded.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
		        | System.Windows.Forms.AnchorStyles.Right)));
		    this.calendarDateAdded.CustomFormat = "MM-dd-yyyy";
		    this.calendarDateAdded.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
		    // 
		    // calendarDateAdded.DropDownCalendar
		    // 
		    this.calendarDateAdded.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
		    this.calendarDateAdded.DropDownCalendar.Name = "";
		    this.calendarDateAdded.DropDownCalendar.Size = new System.Drawing.Size(164, 167);
		    this.calendarDateAdded.DropDownCalendar.TabIndex = 0;
		    this.calendarDateAdded.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
		    this.calendarDateAdded.Location = new System.Drawing.Point(8, 80);
		    this.calendarDateAdded.Name = "calendarDateAdded";
		    this.calendarDateAdded.ReadOnly = true;
		    this.calendarDateAdded.ShowDropDown = false;
		    this.calendarDateAdded.Size = new System.Drawing.Size(496, 20);
		    this.calendarDateAdded.TabIndex = 1;
		    this.calendarDateAdded.Value = new System.DateTime(2005, 9, 5, 0, 0, 0, 0);
		    // 
		    // calendarDateMidified
		    // 
		    this.calendarDateMidified.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
		        | System.Windows.Forms.AnchorStyles.Right)));
		    this.calendarDateMidified.CustomFormat = "MM-dd-yyyy";
		    this.calendarDateMidified.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
		    // 
		    // calendarDateMidified.DropDownCalendar
		    // 
		    this.calendarDateMidified.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
		    this.calendarDateMidified.DropDownCalendar.Name = "";
		    this.calendarDateMidified.DropDownCalendar.Size = new System.Drawing.Size(164, 167);
		    this.calendarDateMidified.DropDownCalendar.TabIndex = 0;
		    this.calendarDateMidified.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
		    this.calendarDateMidified.Location = new System.Drawing.Point(8, 120);
		    this.calendarDateMidified.Name = "calendarDateMidified";
		    this.calendarDateMidified.ReadOnly = true;
		    this.calendarDateMidified.ShowDropDown = false;
		    this.calendarDateMidified.Size = new System.Drawing.Size(496, 20);
		    this.calendarDateMidified.TabIndex = 2;
		    this.calendarDateMidified.Value = new System.DateTime(2005, 9, 5, 0, 0, 0, 0);
		    this.calendarDateMidified.ValueChanged += new EventHandler(this.calendarDateMidified_ValueChanged);
		    // 
		    // label1
		    // 
		    this.label1.Location = new System.Drawing.Point(8, 64);
		    this.label1.Name = "label1";
		    this.label1.Size = new System.Drawing.Size(192, 16);
		    this.label1.TabIndex = 2;
		    this.label1.Text = "Date Added";
		    // 
		    // tbTitle
		    // 
		    this.tbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
		        | System.Windows.Forms.AnchorStyles.Right)));
		    this.tbTitle.AutoScrollMargin = new System.Drawing.Size(0, 0);
		    this.tbTitle.AutoScrollMinSize = new System.Drawing.Size(0, 0);
		    this.tbTitle.Location = new System.Drawing.Point(8, 40);
		    this.tbTitle.Name = "tbTitle";
		    this.tbTitle.Size = new System.Drawing.Size(496, 20);
		    this.tbTitle.TabIndex = 0;
		    this.tbTitle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
		    this.tbTitle.TextChanged += new System.EventHandler(this.tbTitle_TextChanged);
		    // 
		    // label2
		    // 
		    this.label2.Location = new System.Drawing.Point(8, 104);
		    this.label2.Name = "label2";
		    this.label2.Size = new System.Drawing.Size(192, 16);
		    this.label2.TabIndex = 4;
		    this.label2.Text = "Date Last Modified";
		    // 
		    // label3
		    // 
		    this.label3.Location = new System.Drawing.Point(8, 24);
		    this.label3.Name = "label3";
		    this.label3.Size = new System.Drawing.Size(144, 16);
		    this.label3.TabIndex = 5;
		    this.label3.Text = "Title";
		    // 
		    // groupBox1
		    // 
		    this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
		        | System.Windows.Forms.AnchorStyles.Right)));
		    this.groupBox1.Controls.Add(this.calendarDateMidified);
		    this.groupBox1.Controls.Add(this.calendarDateAdded);
		    this.groupBox1.Controls.Add(this.label3);
		    this.groupBox1.Controls.Add(this.tbTitle);
		    this.groupBox1.Controls.Add(this.label1);
		    this.groupBox1.Controls.Add(this.label2);
		    this.groupBox1.Location = new System.Drawing.Point(0, 8);
		    this.groupBox1.Name = "groupBox1";
		    this.groupBox1.Size = new System.Drawing.Size(512, 152);
		    this.groupBox1.TabIndex = 6;
		    this.groupBox1.TabStop = false;
		    this.groupBox1.Text = "General";
		    // 
		    // gridValues
		    // 
		    this.gridValues.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
		        | System.Windows.Forms.AnchorStyles.Left) 
		        | System.Windows.Forms.AnchorStyles.Right)));
		    this.gridValues.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
		    this.gridValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		    this.gridValues.GroupByBoxVisible = false;
		    this.gridValues.Location = new System.Drawing.Point(0, 168);
		    this.gridValues.Name = "gridValues";
		    this.gridValues.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
		    this.gridValues.Size = new System.Drawing.Size(512, 176);
		    this.gridValues.TabIndex = 7;
		    this.gridValues.Click += new EventHandler(this.gridValues_Click);
		    this.gridValues.DoubleClick += new EventHandler(this.gridValues_DoubleClick);
		    this.gridValues.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridValues_EditingCell);
		    // 
		    // label4
		    // 
		    this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		    this.label4.Location = new System.Drawing.Point(0, 352);
		    this.label4.Name = "label4";
		    this.label4.Size = new System.Drawing.Size(184, 16);
		    this.label4.TabIndex = 8;
		    this.label4.Text = "Notes";
		    // 
		    // tbNote
		    // 
		    this.tbNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
		        | System.Windows.Forms.AnchorStyles.Right)));
		    this.tbNote.Location = new System.Drawing.Point(0, 368);
		    this.tbNote.Name = "tbNote";
		    this.tbNote.Size = new System.Drawing.Size(512, 48);
		    this.tbNote.TabIndex = 0;
		    this.tbNote.Text = "";
		    this.tbNote.TextChanged += new System.EventHandler(this.tbNote_TextChanged);
		    // 
		    // btPrint
		    // 
		    this.btPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		    this.btPrint.Location = new System.Drawing.Point(440, 424);
		    this.btPrint.Name = "btPrint";
		    this.btPrint.Size = new System.Drawing.Size(75, 23);
		    this.btPrint.TabIndex = 9;
		    this.btPrint.Text = "Print";
		    this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
		    // 
		    // printDialog
		    // 
		    this.printDialog.Document = this.printDocument;
		    // 
		    // printDocument
		    // 
		    this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
		    // 
		    // printPreviewDialog
		    // 
		    this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
		    this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
		    this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
		    this.printPreviewDialog.Document = this.printDocument;
		    this.printPreviewDialog.Enabled = true;
		    this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
		    this.printPreviewDialog.Location = new System.Drawing.Point(88, 88);
		    this.printPreviewDialog.MinimumSize = new System.Drawing.Size(375, 250);
		    this.printPreviewDialog.Name = "printPreviewDialog";
		    this.printPreviewDialog.TransparencyKey = System.Drawing.Color.Empty;
		    this.printPreviewDialog.UseAntiAlias = true;
		    this.printPreviewDialog.Visible = false;
		    // 
		    // btPreview
		    // 
		    this.btPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		    this.btPreview.Location = new System.Drawing.Point(360, 424);
		    this.btPreview.Name = "btPreview";
		    this.btPreview.Size = new System.Drawing.Size(75, 23);
		    this.btPreview.TabIndex = 10;
		    this.btPreview.Text = "Print Preview";
		    this.btPreview.Click += new System.EventHandler(this.btPreview_Click);
		    // 
		    // EntryView
		    // 
		    this.BackColor = System.Drawing.Color.WhiteSmoke;
		    this.Controls.Add(this.btPreview);
		    this.Controls.Add(this.btPrint);
		    this.Controls.Add(this.tbNote);
		    this.Controls.Add(this.label4);
		    this.Controls.Add(this.gridValues);
		    this.Controls.Add(this.groupBox1);
		    this.Name = "EntryView";
		    this.Size = new System.Drawing.Size(520, 456);
		    this.Load += new System.EventHandler(this.EntryView_Load);
		    this.groupBox1.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.gridValues)).EndInit();
		    this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// InitView runs once, on Load. An entry assigned after the control has loaded is shown
		/// only if InitView is called again.
		/// </summary>
		private void EntryView_Load(object sender, System.EventArgs e)
		{
			InitView();
		}

		/// <summary>
		/// These handlers write through _entry without a null check. Setting the entry's own text in
		/// InitView fires them too; that is no change, so DateLastModified is left as it is.
		/// </summary>
		private void tbNote_TextChanged(object sender, System.EventArgs e)
		{
			if(_entry.Note==tbNote.Text) return;
			_entry.Note=tbNote.Text;
			_entry.DateLastModified=System.DateTime.Now;
		}

		/// <summary>
		/// The stamp is set before the title here, but after the note in the note handler. Both
		/// handlers end in the same state.
		/// </summary>
		private void tbTitle_TextChanged(object sender, System.EventArgs e)
		{
			if(_entry.Title==tbTitle.Text) return;
			_entry.DateLastModified=System.DateTime.Now;
			_entry.Title=tbTitle.Text;
		}

		/// <summary>
		/// The setter only stores the reference and does not refresh the controls. Call InitView
		/// afterwards to show the new entry.
		/// </summary>
		public Entry CurrentEntry
		{
			get{return _entry;}
			set
			{
				if(value!=_entry)
				{
					_entry=value;
				}
			}
		}

		/// <summary>
		/// With a null entry this does nothing, so whatever the controls showed before stays.
		/// Binding to _entry.Values and then calling RetrieveStructure builds the columns from the
		/// bound items. The name lookups that follow therefore need FieldName, FieldType and
		/// FieldValue columns to exist.
		/// </summary>
		public void InitView()
		{
			if(_entry!=null)
			{
				tbTitle.Text=_entry.Title;
				tbNote.Text=_entry.Note;
				calendarDateMidified.Value=_entry.DateLastModified;
				calendarDateAdded.Value=_entry.DateAdded;
				
				gridValues.SetDataBinding(_entry.Values,"");
				gridValues.RetrieveStructure();
				gridValues.RootTable.Columns["FieldName"].Selectable=false;
				gridValues.RootTable.Columns["FieldType"].Selectable=false;
				gridValues.RootTable.Columns["FieldType"].EditType=EditType.NoEdit;
				gridValues.RootTable.Columns["FieldName"].EditType=EditType.NoEdit;
				gridValues.RootTable.Columns["FieldName"].Position=0;
				gridValues.RootTable.Columns["FieldType"].Position=1;
				gridValues.RootTable.Columns["FieldValue"].Position=2;
				gridValues.RootTable.Columns["FieldName"].Caption="Name";
				gridValues.RootTable.Columns["FieldType"].Caption="Type";
				gridValues.RootTable.Columns["FieldValue"].Caption="Value";
				// The widths split the grid width minus 10 by 0.5, 0.2 and 0.278. With the
				// designed width of 512 this gives 502 as the base, and widths of 251, 100 (from
				// 100.4) and 140 (from 139.556). That totals 491, which fits inside the grid.
				gridValues.RootTable.Columns["FieldName"].Width = System.Convert.ToInt32( (gridValues.Bounds.Width - 10) * 0.5 );
				gridValues.RootTable.Columns["FieldType"].Width = System.Convert.ToInt32( (gridValues.Bounds.Width - 10) * 0.2 );
				gridValues.RootTable.Columns["FieldValue"].Width = System.Convert.ToInt32( (gridValues.Bounds.Width - 10) * 0.278);
			}
		}

		private void gridValues_DoubleClick(object sender, System.EventArgs e)
		{
			// Assumes a non-null FieldType value; a double-click with nothing selected does nothing.
			if(gridValues.SelectedItems.Count==0) return;
			// For a Url row, the cell's value is passed as the argument to the executable named
			// here. Any failure to start it shows a warning and ends the handler.
			if(gridValues.SelectedItems[0].GetRow().Cells["FieldType"].Value.ToString()=="Url")
			{
				try
				{
   					System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo("iexplore.exe", gridValues.SelectedItems[0].GetRow().Cells["FieldValue"].Value.ToString());
					System.Diagnostics.Process p = System.Diagnostics.Process.Start(sInfo);
					p.Dispose();
				}
				catch 
				{
					MessageBox.Show(this, "Can't run Internet explorer", "Data Recall", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
			// For an Email row, this builds a mailto URI with a fixed subject; a value of x gives
			// "mailto:x?subject=From Date Recall". UseShellExecute lets the shell hand the URI to
			// the registered mail handler.
			if(gridValues.SelectedItems[0].GetRow().Cells["FieldType"].Value.ToString()=="Email")
			{
				try
				{
					System.Text.StringBuilder buf = new System.Text.StringBuilder();
					buf.Append("mailto:" + gridValues.SelectedItems[0].GetRow().Cells["FieldValue"].Value.ToString()); // the mailto url begins with mailto:
					buf.Append("?subject=From Date Recall");
					   System.Diagnostics.Process p = new System.Diagnostics.Process();
					   p.StartInfo.FileName = buf.ToString();
					   p.StartInfo.UseShellExecute = true;
					   p.StartInfo.RedirectStandardOutput = false;
					   p.Start();
					   p.Dispose();
				}
				catch
				{
					MessageBox.Show(this, "Can't run default e-mail client", "Data Recall", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
		}

		/// <summary>
		/// The print dialog and printDocument are linked in InitializeComponent. On OK, the page is
		/// set to portrait and Print raises PrintPage. Any exception from the dialog or from
		/// printing shows a warning.
		/// </summary>
		private void btPrint_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (printDialog.ShowDialog() == DialogResult.OK)
				{
					printDocument.DefaultPageSettings.Landscape=false;
					printDocument.Print();
				}
			}
			catch 
			{
				MessageBox.Show(this,"An error occurred while print","Print dialog",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
		}

		/// <summary>
		/// The current IsShowPasswords value is saved, forced to true while drawing, and restored
		/// at the end. Each row's y is TopMargin plus count times the height of the font in use at
		/// that moment. The "DataRecall" header is drawn at y 0 in 24pt.
		/// </summary>
		private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
            bool showPasswords = ApplicationState.IsShowPasswords;
            ApplicationState.IsShowPasswords = true;

			float yPost = 0;
			int count=0;
			float LeftMargin = e.MarginBounds.Left;
			float TopMargin = e.MarginBounds.Top;
			string line=null;
			System.Drawing.Font bigFont = new System.Drawing.Font("Tahoma",24);
			e.Graphics.DrawString("DataRecall",bigFont,System.Drawing.Brushes.Blue,LeftMargin,yPost,new System.Drawing.StringFormat());
			bigFont =new System.Drawing.Font("Tahoma",10);
			// With count at 0, the first double rule sits at TopMargin. Its two lines are 3 points
			// apart and run from x 10 to the margin width minus 10.
			yPost = TopMargin + (count * bigFont.GetHeight(e.Graphics));
			count++;
			e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Blue),new System.Drawing.Point(10,System.Convert.ToInt32(yPost)),new System.Drawing.Point(e.MarginBounds.Width-10,System.Convert.ToInt32(yPost)));
			e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Blue),new System.Drawing.Point(10,System.Convert.ToInt32(yPost)+3),new System.Drawing.Point(e.MarginBounds.Width-10,System.Convert.ToInt32(yPost)+3));

			yPost = TopMargin + (count * bigFont.GetHeight(e.Graphics));
			count++;
			// The title's y was computed from the 10pt height at count 1, before switching to
			// 14pt. Later rows use the 12pt height, so with count at 2 the category row is at
			// TopMargin plus twice the 12pt height.
			bigFont =new System.Drawing.Font("Tahoma",14);
			e.Graphics.DrawString("Entry Title: "+_entry.Title,bigFont,System.Drawing.Brushes.Black,LeftMargin,yPost,new System.Drawing.StringFormat());

			
			bigFont =new System.Drawing.Font("Tahoma",12);
			yPost = TopMargin + (count * bigFont.GetHeight(e.Graphics));
			count++;
			e.Graphics.DrawString("Category name: "+_entry.CategoryName,bigFont,System.Drawing.Brushes.Black,LeftMargin,yPost,new System.Drawing.StringFormat());
            yPost = TopMargin + (count * bigFont.GetHeight(e.Graphics));
            count++;
            e.Graphics.DrawString("Date added: " + _entry.DateAdded.ToShortDateString(), bigFont, System.Drawing.Brushes.Black, LeftMargin, yPost, new System.Drawing.StringFormat());
			yPost = TopMargin + (count * bigFont.GetHeight(e.Graphics));
			count++;
			e.Graphics.DrawString("Date last modified: "+_entry.DateLastModified.ToShortDateString(),bigFont,System.Drawing.Brushes.Black,LeftMargin,yPost,new System.Drawing.StringFormat());
			yPost = TopMargin + (count * bigFont.GetHeight(e.Graphics));
			count++;
			e.Graphics.DrawString("Note: "+_entry.Note,bigFont,System.Drawing.Brushes.Black,LeftMargin,yPost,new System.Drawing.StringFormat());


			yPost = TopMargin + (count * bigFont.GetHeight(e.Graphics));
			count++;
			e.Graphics.DrawString("",bigFont,System.Drawing.Brushes.Black,LeftMargin,yPost,new System.Drawing.StringFormat());
			yPost = TopMargin + (count * bigFont.GetHeight(e.Graphics));
			count++;
			e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Blue),new System.Drawing.Point(10,System.Convert.ToInt32(yPost)),new System.Drawing.Point(e.MarginBounds.Width-10,System.Convert.ToInt32(yPost)));
			// "Entry data:" uses the row after the rule without advancing count. The empty string
			// is then drawn on that same row, and the row after it stays blank.
			yPost = TopMargin + (count * bigFont.GetHeight(e.Graphics));
			e.Graphics.DrawString("Entry data:",bigFont,System.Drawing.Brushes.Black,LeftMargin,yPost,new System.Drawing.StringFormat());
			yPost = TopMargin + (count * bigFont.GetHeight(e.Graphics));
			count++;
			e.Graphics.DrawString("",bigFont,System.Drawing.Brushes.Black,LeftMargin,yPost,new System.Drawing.StringFormat());
			yPost = TopMargin + (count * bigFont.GetHeight(e.Graphics));
			count++;
			// Each value takes one row at the next count, drawn as its name, a fixed run of
			// spaces, then its value.
			foreach(Value value in _entry.Values)
			{
				yPost = TopMargin + (count * bigFont.GetHeight(e.Graphics));
				e.Graphics.DrawString(value.FieldName+"                      "+value.FieldValue,bigFont,System.Drawing.Brushes.Black,LeftMargin,yPost,new System.Drawing.StringFormat());
                count++;
			}
			// The closing rule is drawn 3 points below the row that follows the last value.
			yPost = TopMargin + (count * bigFont.GetHeight(e.Graphics));
			e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Blue),new System.Drawing.Point(10,System.Convert.ToInt32(yPost)+3),new System.Drawing.Point(e.MarginBounds.Width-10,System.Convert.ToInt32(yPost)+3));

			// If more lines exist, print another page.
				if(line!=null)
					e.HasMorePages=true;
				else
					e.HasMorePages=false;
            ApplicationState.IsShowPasswords = showPasswords;
		}

		private void gridValues_Click(object sender, System.EventArgs e)
		{
			// The FieldValue column is shared by all rows, so its editor is switched on every
			// click to match the clicked row's type: a calendar for Date rows and a text box for
			// all others. A click with nothing selected does nothing.
			if(gridValues.SelectedItems.Count==0) return;
			if(gridValues.SelectedItems[0].GetRow().Cells["FieldType"].Value.ToString()=="Date")
			{
				gridValues.SelectedItems[0].GetRow().Cells["FieldValue"].Column.EditType=EditType.CalendarDropDown;
				return;
			}
			gridValues.SelectedItems[0].GetRow().Cells["FieldValue"].Column.EditType=EditType.TextBox;
		}

		/// <summary>
		/// The dialog is sized and placed to fill the primary screen's working area. ShowDialog is
		/// modal, so IsShowPasswords stays true while the preview renders through PrintPage, and is
		/// restored only after the dialog closes.
		/// </summary>
		private void btPreview_Click(object sender, System.EventArgs e)
		{
            bool showPasswords = ApplicationState.IsShowPasswords;
            ApplicationState.IsShowPasswords = true;
			printPreviewDialog.Width=Screen.PrimaryScreen.WorkingArea.Width;
			printPreviewDialog.Height=Screen.PrimaryScreen.WorkingArea.Height;
			printPreviewDialog.SetDesktopLocation(Screen.PrimaryScreen.WorkingArea.X,Screen.PrimaryScreen.WorkingArea.Y);
			printPreviewDialog.ShowDialog();
            ApplicationState.IsShowPasswords = showPasswords;
		}

		/// <summary>
		/// The stamp is set as soon as a cell edit starts, even if the value is left unchanged. The
		/// grid is bound to _entry.Values, so cell edits change that collection.
		/// </summary>
		private void gridValues_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
		{
			_entry.DateLastModified=System.DateTime.Now;
		}

		private void calendarDateMidified_ValueChanged(object sender, System.EventArgs e)
		{
		}
		
	}

	#region EventsClasses

		#region FilterEventArgs

			/// <summary>
			/// Carries one filter string. The setter stores a new value only when it differs, which
			/// ends in the same state as a plain assignment.
			/// </summary>
			public class FilterEventArgs: EventArgs
			{
				private string _filterString;
                /// <summary>	
                /// Initializes FilterEventArgs
                /// </summary>
				public FilterEventArgs(string filterString)
				{
					_filterString=filterString;
				}
                /// <summary>	
                /// Get or set current string to arguments
                /// </summary>
				public string FilterString
				{
					get{return _filterString;}
					set
					{
						if(value!=_filterString)
						{
							_filterString=value;
						}
					}
				}
			}
		#endregion
	#endregion
}
