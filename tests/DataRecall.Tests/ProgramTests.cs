/*
 * Covers the start-up path and the main window. It checks log-in in FrmLogin, then runs
 * DataRecallManager.Main driven by a timer script that logs in, opens and changes a file, logs
 * off, logs in again and exits. It also checks that the main window leaves Ctrl+X to a text box,
 * and that the idle check asks to clear the clipboard. Each instance adds a unique user to the
 * shared settings and records the clipboard time; Dispose deletes that user, restores and saves
 * the time, and clears the clipboard flag.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DorlaVia.DataRecall.Core;
using DorlaVia.DataRecall.UI;
using DorlaVia.DataRecall.UI.Controls;
using Xunit;

namespace DataRecall.Tests
{
	/// <summary>
	/// The start: log-in, the main window's message loop, logout, and the application state check.
	/// </summary>
	public class ProgramTests : IDisposable
	{
		private readonly string _folder = TestSupport.NewFolder();
		/// <summary>
		/// The full Guid in "N" form keeps the user name unique among users left in the settings.
		/// </summary>
		private readonly User _user = new User("tester" + Guid.NewGuid().ToString("N"), Cryptography.GetEncryptedText("pass"), "tests");
		private readonly int _autoClearClipboardTime = Settings.Instance.AutoClearClipboardTime;

		public ProgramTests()
		{
			UserManagement.AddUser(_user);
		}

		public void Dispose()
		{
			UserManagement.DeleteUser(_user.UserID);
			Settings.Instance.AutoClearClipboardTime = _autoClearClipboardTime;
			Settings.Instance.Save();
			ApplicationState.IsMustClearClipboard = false;
		}

		/// <summary>
		/// Returns the first visible open form of type T, or null; the visibility check skips forms
		/// that are open but hidden.
		/// </summary>
		private static T Shown<T>() where T : Form
		{
			foreach (Form form in Application.OpenForms)
				if (form is T && form.Visible)
					return (T)form;
			return null;
		}

		/// <summary>
		/// The menu item of that text in the menu bar.
		/// </summary>
		private static ToolStripItem MenuItem(Control bar, string text)
		{
			// Starts from the items of each ToolStrip in the bar. The loop below appends drop-down
			// children to the same list while walking it by index, so nested menus are searched
			// breadth-first until a text matches.
			var items = new List<ToolStripItem>();
			foreach (Control control in bar.Controls)
				if (control is ToolStrip)
					foreach (ToolStripItem item in ((ToolStrip)control).Items)
						items.Add(item);
			for (int i = 0; i < items.Count; i++)
			{
				if (items[i].Text == text)
					return items[i];
				if (items[i] is ToolStripDropDownItem)
					foreach (ToolStripItem item in ((ToolStripDropDownItem)items[i]).DropDownItems)
						items.Add(item);
			}
			return null;
		}

		private static int LogIn(FrmLogin login, string userName, string password)
		{
			TestSupport.Fill(login, "txtUserName", userName);
			TestSupport.Fill(login, "txtPassword", password);
			return TestSupport.Press(login, "btnOK");
		}

		[Fact]
		public void FrmLogin_RefusesAnEmptyOrWrongPassword_AndHandsBackTheUser()
		{
			var login = new FrmLogin();
			login.Show();

			// Empty, wrong-case and unknown-user attempts each give one message and leave no user
			// and no result.
			Assert.Equal(1, LogIn(login, _user.UserName, ""));
			Assert.Equal(1, LogIn(login, _user.UserName, "Pass"));
			Assert.Equal(1, LogIn(login, "nobody", "pass"));
			Assert.Null(login.User);
			Assert.Equal(DialogResult.None, login.DialogResult);

			// The upper-cased name is accepted, so user names match ignoring case while the
			// password must match exactly.
			Assert.Equal(0, LogIn(login, _user.UserName.ToUpper(), "pass"));
			login.Close();
			Assert.Equal(DialogResult.OK, login.DialogResult);
			Assert.Same(_user, login.User);
		}

		[Fact]
		public void Main_LogInThenLogout_SavesAndClosesTheFiles_AndTheNextLogInOpensANewWindow()
		{
			DataFile dataFile = TestSupport.SmallDataFile(_folder);
			dataFile.Save();
			var windows = new List<FrmMain>();
			int logIns = 0;
			CategoriesTree firstTree = null;
			string statusText = null;
			DateTime deadline = DateTime.Now.AddSeconds(60);
			// A WinForms timer ticks on the UI thread inside the message loop that Main runs, so
			// the script can act on windows while Main blocks the test.
			var script = new Timer();
			script.Interval = 200;
			script.Tick += delegate
			{
				FrmLogin login = Shown<FrmLogin>();
				FrmMain main = Shown<FrmMain>();
				// The deadline ends the run if the script stalls, so the assertions fail instead
				// of the test hanging.
				if (DateTime.Now > deadline)
				{
					Application.Exit();
				}
				else if (login != null && login.DialogResult == DialogResult.None)
				{
					// A login dialog still waiting for its result is logged into once; after that
					// its DialogResult is no longer None, so later ticks skip it.
					logIns++;
					LogIn(login, _user.UserName, "pass");
				}
				else if (main != null && !windows.Contains(main))
				{
					// Each new main window is recorded, so later ticks handle it only once.
					windows.Add(main);
					if (windows.Count == 1)
					{
						// The first window opens the file, changes an entry and logs out.
						firstTree = TestSupport.Find<CategoriesTree>(main, "categoriesTree");
						main.AddDocument(dataFile.FileName, true);
						((DataFile)firstTree.DataFiles[0]).DataStorage.Categories[0].Entries[0].Title = "Changed";
						// Logoff is posted with BeginInvoke, so it runs from the message loop
						// after this tick handler returns.
						main.BeginInvoke(new MethodInvoker(() => DataRecallManager.Logoff(false)));
					}
					else
					{
						// The status bar's second panel shows the logged-in user.
						statusText = ((Janus.Windows.UI.StatusBar.UIStatusBar)TestSupport.Find<Control>(main, "statusBar")).Panels[1].Text;
						// The second window opens the file again, changes it and the settings, and exits.
						main.AddDocument(dataFile.FileName, true);
						CategoriesTree tree = TestSupport.Find<CategoriesTree>(main, "categoriesTree");
						((DataFile)tree.DataFiles[0]).DataStorage.Categories[0].Entries[0].Note = "on exit";
						// Changed on the live settings instance; the reload after Main shows that
						// exiting saved it.
						Settings.Instance.AutoClearClipboardTime = 77;
						MenuItem(TestSupport.Find<Control>(main, "commandBarMainMenu"), "Exit").PerformClick();
					}
				}
			};
			script.Start();
			// Blocks until the program exits; the timer script drives everything in between.
			DataRecallManager.Main();
			script.Stop();
			script.Dispose();

			Assert.Equal(2, logIns);
			Assert.Equal(2, windows.Count);
			// The first window's tree is empty after logoff and its title change is on disk, so
			// logoff both saved and closed the file.
			Assert.Empty(firstTree.DataFiles);
			Assert.Equal("User: " + _user.UserName, statusText);
			Assert.Same(_user, FrmMain.CurrentUser);
			var saved = new DataFile(dataFile.FileName);
			saved.Load(dataFile.FileName);
			Assert.Equal("Changed", saved.DataStorage.Categories[0].Entries[0].Title);
			Assert.Equal("on exit", saved.DataStorage.Categories[0].Entries[0].Note);
			Settings.Instance = null;
			Assert.Equal(77, Settings.Instance.AutoClearClipboardTime);
		}

		[Fact]
		public void FrmMain_LeavesCtrlXToTheFocusedTextBox()
		{
			var main = new FrmMain(_user);
			main.Show();
			TextBox filter = TestSupport.Find<TextBox>(main, "tbFilter");
			// A message for the X key on the filter box's handle is passed with Ctrl held to the
			// protected ProcessCmdKey through reflection.
			Message key = Message.Create(filter.Handle, 0x100, (IntPtr)Keys.X, IntPtr.Zero);
			MethodInfo processCmdKey = typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);
			// False means no command took Ctrl+X, leaving the cut to the text box, and the main
			// window is still open.
			Assert.False((bool)processCmdKey.Invoke(filter, new object[] { key, Keys.Control | Keys.X }));
			Assert.True(main.Visible);
			main.Dispose();
		}

		[Fact]
		public void CheckApplicationState_AsksToClearTheClipboardAfterTheIdleTime()
		{
			// With a 5-second limit, 2 seconds idle leaves the flag off and 6 seconds sets it; -1
			// turns clearing off, so even an hour idle leaves it off.
			Settings.Instance.AutoClearClipboardTime = 5;
			ApplicationState.LastOperationDateTime = DateTime.Now.AddSeconds(-2);
			DataRecallManager.CheckApplicationState();
			Assert.False(ApplicationState.IsMustClearClipboard);

			ApplicationState.LastOperationDateTime = DateTime.Now.AddSeconds(-6);
			DataRecallManager.CheckApplicationState();
			Assert.True(ApplicationState.IsMustClearClipboard);

			ApplicationState.IsMustClearClipboard = false;
			Settings.Instance.AutoClearClipboardTime = -1;
			ApplicationState.LastOperationDateTime = DateTime.Now.AddHours(-1);
			DataRecallManager.CheckApplicationState();
			Assert.False(ApplicationState.IsMustClearClipboard);
		}
	}
}
