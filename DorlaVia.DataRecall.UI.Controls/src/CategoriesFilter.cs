/*
 * Wraps a text box and a clear button as one filter field. Each text change enables the clear
 * button only when the box is non-empty and raises FilterChanged with the trimmed text.
 * ClearFilter just empties the box and relies on that same text-change handler to disable the
 * button and notify subscribers.
 */
#region Using

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


#endregion

namespace DorlaVia.DataRecall.UI.Controls
{
	/// <summary>
	/// Summary description for CategoriesFilter.
	/// </summary>
	public class CategoriesFilter : BaseControl
	{
		private Janus.Windows.GridEX.EditControls.EditBox tbFilter;
		private Janus.Windows.EditControls.UIButton btClearFilter;
		private System.Windows.Forms.ImageList imageList;
		private System.ComponentModel.IContainer components;

		public event ChangeFilterEventHandler FilterChanged;

		public CategoriesFilter()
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CategoriesFilter));

			this.tbFilter = new Janus.Windows.GridEX.EditControls.EditBox();
			this.btClearFilter = new Janus.Windows.EditControls.UIButton();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// tbFilter
			// 
			this.tbFilter.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.tbFilter.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.tbFilter.Dock = System.Windows.Forms.DockStyle.Left;

			this.tbFilter.Location = new System.Drawing.Point(0, 0);
			this.tbFilter.Name = "tbFilter";
			this.tbFilter.Size = new System.Drawing.Size(192, 20);
			this.tbFilter.TabIndex = 0;
			this.tbFilter.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.tbFilter.TextChanged += new System.EventHandler(this.tbFilter_TextChanged);
			// 
			// btClearFilter
			// 
			this.btClearFilter.Dock = System.Windows.Forms.DockStyle.Right;
			this.btClearFilter.Enabled = false;
			this.btClearFilter.ImageIndex = 0;
			this.btClearFilter.ImageList = this.imageList;
			this.btClearFilter.Location = new System.Drawing.Point(172, 0);
			this.btClearFilter.Name = "btClearFilter";
			this.btClearFilter.Size = new System.Drawing.Size(20, 20);
			this.btClearFilter.TabIndex = 1;
			this.btClearFilter.Click += new System.EventHandler(this.btClearFilter_Click);
			// 
			// imageList
			// 
			this.imageList.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// CategoriesFilter
			// 
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.btClearFilter);
			this.Controls.Add(this.tbFilter);
			this.Name = "CategoriesFilter";
			this.Size = new System.Drawing.Size(192, 20);
			this.ResumeLayout(false);
		}
		#endregion
		private void btClearFilter_Click(object sender, System.EventArgs e)
		{
			ClearFilter();
		}

		private void tbFilter_TextChanged(object sender, System.EventArgs e)
		{
			// The check uses the untrimmed text, so whitespace-only text still enables the button
			// while subscribers receive an empty filter.
			if(tbFilter.Text=="")
				btClearFilter.Enabled=false;
			else
				btClearFilter.Enabled=true;

			if(FilterChanged!=null)
				FilterChanged(this,new FilterEventArgs(tbFilter.Text.Trim()));
		}

		public void ClearFilter()
		{
			tbFilter.Text="";
		}
	}
}
