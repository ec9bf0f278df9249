using System;
using System.Windows.Forms;
using DorlaVia.DataRecall.Core;

namespace DorlaVia.DataRecall.UI
{
	/// <summary>
	/// Shows the program's version and last-update date from <see cref="Settings"/>.
	/// </summary>
	public partial class FrmAbout : Form
	{
		public FrmAbout()
		{
			InitializeComponent();
			lblVersion.Text = "Version " + Settings.Instance.Version;
			lblLastUpdated.Text = "Last updated: " + Settings.Instance.LastUpdated;
		}
	}
}
