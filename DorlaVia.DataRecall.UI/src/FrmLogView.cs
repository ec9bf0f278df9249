using System;
using System.IO;
using System.Windows.Forms;

namespace DorlaVia.DataRecall.UI
{
	/// <summary>
	/// Shows a log file read-only; a missing file shows an empty view.
	/// </summary>
	public partial class FrmLogView : Form
	{
		/// <param name="path">The log file to show.</param>
		public FrmLogView(string path)
		{
			InitializeComponent();
			txtLog.Text = File.Exists(path) ? File.ReadAllText(path) : "";
			// Start with the button focused so the text is not shown selected.
			this.ActiveControl = btnClose;
		}
	}
}
