// Stand-in for Janus.Windows.UI.StatusBar (UIStatusBar, UIStatusBarPanel), built on Windows Forms' StatusBar.
using System.Drawing;

namespace Janus.Windows.UI.StatusBar
{
	/// <summary>A status bar that shows its panels; Panels[i].Text and .Width may be set at any time.</summary>
	public class UIStatusBar : System.Windows.Forms.StatusBar
	{
		public UIStatusBar()
		{
			ShowPanels = true;
		}

		/// <summary>Kept for the designer; the Windows Forms status bar draws its own panel borders.</summary>
		public Color PanelsBorderColor { get; set; }
	}

	/// <summary>A panel of a UIStatusBar.</summary>
	public class UIStatusBarPanel : System.Windows.Forms.StatusBarPanel
	{
		/// <summary>Kept for the designer; the Windows Forms panel draws its own border.</summary>
		public Color BorderColor { get; set; }

		public string Key { get; set; }

		/// <summary>Kept for the designer; the panels here show text only.</summary>
		public int ProgressBarValue { get; set; }
	}
}
