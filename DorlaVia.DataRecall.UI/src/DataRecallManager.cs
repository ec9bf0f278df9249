using System;
using System.Windows.Forms;
using DorlaVia.DataRecall.Core;

namespace DorlaVia.DataRecall.UI
{
	/// <summary>
	/// Start of the program: the log-in, the main window's message loop, logout and lock, and the
	/// once-a-second application state check (clipboard clearing and auto-lock).
	/// </summary>
	public class DataRecallManager
	{
		/// <summary>
		/// The message loop runs on a context so that a logout can hand it a new main window; the
		/// old one is never closed, since FrmMain_Closing ends the application.
		/// </summary>
		private static ApplicationContext _context = null;
		private static FrmMain _mainForm = null;
		private static Timer _timer = null;

		/// <summary>
		/// True while the log-in of a logout or lock is shown, so that nothing locks twice.
		/// </summary>
		private static bool _isLoggedOff = false;

		/// <summary>
		/// The last-operation time whose idle period has already cleared the clipboard, so that
		/// it is cleared once and not every second.
		/// </summary>
		private static DateTime _clipboardClearedFor = DateTime.MinValue;

		private DataRecallManager()
		{
		}

		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			User user = Login();
			if (user != null)
			{
				_mainForm = new FrmMain(user);
				_context = new ApplicationContext(_mainForm);
				_timer = new Timer();
				_timer.Interval = 1000;
				_timer.Tick += new EventHandler(timer_Tick);
				_timer.Start();
				Application.Run(_context);
				_timer.Stop();
				_timer.Dispose();
			}
			if (Settings.Instance.IsClearClipboardOnExit)
			{
				Clipboard.SetDataObject(new DataObject());
				// Under Mono the request reaches the X server only while messages are processed;
				// the loop has ended, so process them once before the program exits.
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Shows the log-in dialog. Returns the logged-in user, or null when it was cancelled.
		/// </summary>
		private static User Login()
		{
			User user = null;
			FrmLogin frmLogin = new FrmLogin();
			if (frmLogin.ShowDialog() == DialogResult.OK)
			{
				user = frmLogin.User;
				// Logging in counts as an operation for the application state check.
				ApplicationState.LastOperationDateTime = DateTime.Now;
			}
			frmLogin.Dispose();
			return user;
		}

		/// <summary>
		/// Hides the main window and shows the log-in again; Cancel ends the program.
		/// </summary>
		/// <param name="isLock">False for a logout: the open files are saved and closed first
		/// and the log-in opens a new main window. True for a lock: the files stay open and the
		/// same user gets the window back as it was; another user is handled like a logout.</param>
		public static void Logoff(bool isLock)
		{
			if (_mainForm == null || _isLoggedOff)
			{
				return;
			}
			FrmMain oldForm = _mainForm;
			if (!isLock)
			{
				oldForm.CloseAllFiles();
			}
			oldForm.Hide();
			// Stays set until the window is back, so that the resizing on its way back does not
			// lock again.
			_isLoggedOff = true;
			User user = Login();
			if (user == null)
			{
				// Closing the main window saves its files and settings and exits the application.
				oldForm.Close();
			}
			else if (isLock && user == FrmMain.CurrentUser)
			{
				if (oldForm.WindowState == FormWindowState.Minimized)
				{
					oldForm.WindowState = FormWindowState.Normal;
				}
				oldForm.Show();
			}
			else
			{
				if (isLock)
				{
					oldForm.CloseAllFiles();
				}
				_mainForm = new FrmMain(user);
				_context.MainForm = _mainForm;
				_mainForm.Show();
				// Logoff may run inside one of the old window's own event handlers, so it is
				// disposed once that message is done. Dispose does not raise Closing, so the
				// program goes on.
				_mainForm.BeginInvoke(new MethodInvoker(oldForm.Dispose));
			}
			_isLoggedOff = false;
		}

		/// <summary>
		/// Called by FrmMain when it is minimized: locks at once if the settings ask for it.
		/// </summary>
		public static void Minimized()
		{
			if (Settings.Instance.IsLockProgramWhenMinimized)
			{
				Logoff(true);
			}
		}

		/// <summary>
		/// The application state check, run once a second: asks FrmMain to empty the clipboard
		/// after AutoClearClipboardTime idle seconds, and locks the minimized main window after
		/// AutoLockProgramTime idle seconds (-1 turns either off).
		/// </summary>
		public static void CheckApplicationState()
		{
			DateTime lastOperation = ApplicationState.LastOperationDateTime;
			int clearTime = Settings.Instance.AutoClearClipboardTime;
			if (clearTime != -1 && lastOperation != _clipboardClearedFor &&
				DateTime.Now >= lastOperation.AddSeconds(clearTime))
			{
				ApplicationState.IsMustClearClipboard = true;
				_clipboardClearedFor = lastOperation;
				// FrmMain empties the clipboard on its next window message; a repaint sends one
				// now rather than at the next mouse move.
				if (_mainForm != null)
				{
					_mainForm.Invalidate();
				}
			}
			int lockTime = Settings.Instance.AutoLockProgramTime;
			if (lockTime != -1 && _mainForm != null && !_isLoggedOff &&
				_mainForm.WindowState == FormWindowState.Minimized &&
				DateTime.Now >= lastOperation.AddSeconds(lockTime))
			{
				Logoff(true);
			}
		}

		private static void timer_Tick(object sender, EventArgs e)
		{
			CheckApplicationState();
		}
	}
}
