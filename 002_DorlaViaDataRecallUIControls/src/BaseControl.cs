#region Using

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace DorlaVia.DataRecall.UI.Controls
{
	/// <summary>
	/// Summary description for BaseControl.
	/// </summary>
	public class BaseControl : System.Windows.Forms.UserControl
	{		
		private System.ComponentModel.Container components = null;

		public BaseControl()
		{			
			InitializeComponent();			
		}
		
		/// <summary>
		/// Releases the designer container only on an explicit Dispose, never from the finalizer,
		/// then lets UserControl finish.
		/// </summary>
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	}
}
