using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DorlaVia.DataRecall.Core;
using Xunit;

// Settings, ApplicationState and the clipboard are process-wide: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DataRecall.Tests
{
	/// <summary>
	/// Helpers shared by the tests: temporary files, a small storage, and answering message boxes.
	/// </summary>
	internal static class TestSupport
	{
		/// <summary>
		/// A new empty folder under the system's temporary folder.
		/// </summary>
		public static string NewFolder()
		{
			string path = Path.Combine(Path.GetTempPath(), "datarecall-tests", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(path);
			return path;
		}

		/// <summary>
		/// A data file with one category holding one entry with a plain and a password value.
		/// </summary>
		public static DataFile SmallDataFile(string folder)
		{
			var category = new Category("Bank Account", Guid.NewGuid().ToString(), "Accounts");
			category.Fields.Add(new Field("Number", FieldTypeEnum.Plaintext));
			category.Fields.Add(new Field("PIN", FieldTypeEnum.Password));
			var entry = new Entry(category.GUID, "Savings");
			entry.CategoryName = category.Name;
			entry.Note = "main account";
			entry.DateAdded = entry.DateLastModified = new DateTime(2005, 9, 14);
			entry.Values.Add(new Value("Number", FieldTypeEnum.Plaintext, "12345"));
			entry.Values.Add(new Value("PIN", FieldTypeEnum.Password, "9876"));
			category.Entries.Add(entry);
			var dataFile = new DataFile(Path.Combine(folder, "small.drc"));
			dataFile.DataStorage = new DataStorage();
			dataFile.DataStorage.UserName = "owner";
			dataFile.DataStorage.Password = "secret";
			dataFile.DataStorage.Categories.Add(category);
			return dataFile;
		}

		/// <summary>
		/// Runs the action and closes every message box it opens; returns their captions.
		/// </summary>
		public static List<string> AnswerMessageBoxes(Action action)
		{
			var captions = new List<string>();
			var timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				var open = new List<Form>();
				foreach (Form form in Application.OpenForms)
					open.Add(form);
				foreach (Form form in open)
					if (form.GetType().Name.IndexOf("MessageBox", StringComparison.Ordinal) >= 0)
					{
						captions.Add(form.Text);
						form.Close();
					}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
			}
			return captions;
		}

		/// <summary>
		/// Puts the text into the text box of that name.
		/// </summary>
		public static void Fill(Control form, string name, string text)
		{
			Find<TextBox>(form, name).Text = text;
		}

		/// <summary>
		/// Presses the button and returns how many message boxes it opened.
		/// </summary>
		public static int Press(Control form, string name)
		{
			return AnswerMessageBoxes(() => Find<Button>(form, name).PerformClick()).Count;
		}

		/// <summary>
		/// The control of that name inside the form or control.
		/// </summary>
		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}
	}
}
