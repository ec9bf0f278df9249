using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DorlaVia.DataRecall.Core;

namespace DorlaVia.DataRecall.UI
{
	/// <summary>
	/// Sends a name and a registration key to the vendor's site. Only an answer whose first line is
	/// OK registers the copy (<see cref="ApplicationState.IsRegister"/>); anything else, or no
	/// answer, leaves it unregistered.
	/// </summary>
	public partial class FrmRegister : Form
	{
		public FrmRegister()
		{
			InitializeComponent();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			string name = txtName.Text.Trim();
			string key = txtKey.Text.Trim();
			if (name.Length == 0 || key.Length == 0)
			{
				Warn("Please enter your name and the registration key.");
				return;
			}

			string answer;
			try
			{
				answer = AskVendorSite(name, key);
			}
			catch (Exception ex)
			{
				Warn("Registration failed: can't reach the registration server. Error: " + ex.Message);
				return;
			}

			if (answer == null || answer.Trim() != "OK")
			{
				Warn("Registration failed: the name or the registration key is not valid.");
				return;
			}

			ApplicationState.IsRegister = true;
			MessageBox.Show(this, "Thank you for registering Data Recall.", "Data Recall", MessageBoxButtons.OK,
			                MessageBoxIcon.Information);
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Asks the vendor's site about the name and key and returns the first line of its answer
		/// (null for an empty answer). Failures to connect or error statuses throw.
		/// </summary>
		private static string AskVendorSite(string name, string key)
		{
			WebRequest webRequest = WebRequest.Create(@"http://www.vendor.example/register?name="
			                                          + Uri.EscapeDataString(name)
			                                          + "&key=" + Uri.EscapeDataString(key));
			using (var response = (HttpWebResponse) webRequest.GetResponse())
			using (Stream dataStream = response.GetResponseStream())
			using (var readStream = new StreamReader(dataStream, Encoding.GetEncoding("utf-8")))
			{
				return readStream.ReadLine();
			}
		}

		private void Warn(string message)
		{
			MessageBox.Show(this, message, "Data Recall", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}
}
