// Stand-in for Janus.Windows.EditControls.UIGroupBox, built on Windows Forms' GroupBox.
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.EditControls
{
	/// <summary>
	/// A group box. The designer code brackets its set-up with ISupportInitialize's BeginInit and
	/// EndInit; the stand-in has nothing to defer, so both do nothing.
	/// </summary>
	public class UIGroupBox : GroupBox, ISupportInitialize
	{
		/// <summary>Start of the designer's set-up.</summary>
		public void BeginInit()
		{
		}

		/// <summary>End of the designer's set-up.</summary>
		public void EndInit()
		{
		}
	}
}
