#region Using

using System.ComponentModel;
using System.Windows.Forms;
using DorlaVia.DataRecall.Core;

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

		/// <summary>
		/// Copies the selection of the focused text box to the clipboard.
		/// </summary>
		public void CopyToClipboard()
		{
			TextBoxBase textBox = GetFocusedTextBox();
			if (textBox != null && textBox.SelectionLength > 0)
			{
				textBox.Copy();
				ApplicationState.LastOperationDateTime = System.DateTime.Now;
			}
		}

		/// <summary>
		/// Moves the selection of the focused text box to the clipboard.
		/// </summary>
		public void CutToClipboard()
		{
			TextBoxBase textBox = GetFocusedTextBox();
			if (textBox != null && textBox.SelectionLength > 0)
			{
				textBox.Cut();
				ApplicationState.LastOperationDateTime = System.DateTime.Now;
			}
		}

		/// <summary>
		/// Puts the text in place of the selection of the focused text box.
		/// </summary>
		public void PasteFromClipboard(string text)
		{
			TextBoxBase textBox = GetFocusedTextBox();
			if (textBox != null && !textBox.ReadOnly)
			{
				textBox.SelectedText = text;
			}
		}

		/// <summary>
		/// The text box that has the focus inside this control, or null.
		/// </summary>
		private TextBoxBase GetFocusedTextBox()
		{
			Control control = this.ActiveControl;
			while (control is ContainerControl && ((ContainerControl)control).ActiveControl != null)
			{
				control = ((ContainerControl)control).ActiveControl;
			}
			return control as TextBoxBase;
		}
	}
}
