/*
 * Drives each dialog of the program through its controls with the TestSupport helpers: text boxes
 * are filled by name, buttons are pressed, and the test then checks the DialogResult, the
 * properties the dialog hands back, and what it wrote to data files or to the settings.
 * TestSupport.Press returns a count, which the Register helper reads as the number of message
 * boxes shown, so 0 marks a silent press and 1 a refusal or a notice. Static state that some
 * dialogs read, namely registration, password display and the current user, is put back in
 * Dispose. The user and preference tests save through Settings.Instance and undo their changes in
 * finally blocks. They set Settings.Instance to null before reading again, so the values come back
 * from the saved settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DorlaVia.DataRecall.Core;
using DorlaVia.DataRecall.UI;
using Xunit;

namespace DataRecall.Tests
{
	/// <summary>
	/// The dialogs of the program, driven the way FrmMain uses them: fill the controls, press the
	/// buttons, read what the dialog hands back or writes.
	/// </summary>
	public class DialogTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own folder from
		/// TestSupport.NewFolder, and file names such as "new.drc" can repeat between tests.
		/// </summary>
		private readonly string _folder = TestSupport.NewFolder();
		/// <summary>
		/// Captured at construction so Dispose can restore the static FrmMain.CurrentUser, which
		/// the user-management tests overwrite.
		/// </summary>
		private readonly User _previousCurrentUser = FrmMain.CurrentUser;

		/// <summary>
		/// Runs after each test and resets static flags that would otherwise carry into the next
		/// test, because xUnit shares static state across tests.
		/// </summary>
		public void Dispose()
		{
			ApplicationState.IsRegister = false;
			ApplicationState.IsShowPasswords = false;
			FrmMain.CurrentUser = _previousCurrentUser;
		}

		#region New data file and its password

		/// <summary>
		/// Opens the new-file dialog with every field valid, password and confirmation both
		/// "first", so a test can change one field to provoke a single refusal.
		/// </summary>
		private FrmNewDataFile FilledNewDataFile(string path)
		{
			var form = new FrmNewDataFile();
			form.Show();
			TestSupport.Fill(form, "txtFileName", path);
			TestSupport.Fill(form, "txtDescription", "home papers");
			TestSupport.Fill(form, "txtUserName", "Jane");
			TestSupport.Fill(form, "txtPassword", "first");
			TestSupport.Fill(form, "txtConfirm", "first");
			TestSupport.Fill(form, "txtFirstQuestion", "Pet?");
			TestSupport.Fill(form, "txtFirstAnswer", "Rex");
			TestSupport.Fill(form, "txtSecondQuestion", "Town?");
			TestSupport.Fill(form, "txtSecondAnswer", "Oslo");
			return form;
		}

		/// <summary>
		/// Reads a file back from disk through a fresh DataFile, so checks see what was persisted
		/// rather than objects still held in memory.
		/// </summary>
		private static DataFile Load(string path)
		{
			var dataFile = new DataFile(path);
			dataFile.Load(path);
			return dataFile;
		}

		[Fact]
		public void FrmNewDataFile_OK_WritesTheFileWithOwnerPasswordHashedAnswersAndDefaultCategories()
		{
			string path = Path.Combine(_folder, "new.drc");
			FrmNewDataFile form = FilledNewDataFile(path);

			// A count of 0 means OK went through without any message box.
			Assert.Equal(0, TestSupport.Press(form, "btnOK"));
			form.Close();

			Assert.Equal(DialogResult.OK, form.DialogResult);
			Assert.Equal(path, form.FileName);
			// Every assertion below reads the file the dialog wrote, not the dialog's own state.
			DataStorage storage = Load(path).DataStorage;
			Assert.Equal("Jane", storage.UserName);
			// The password reads back as typed, while each answer reads back equal to
			// Cryptography.GetEncryptedText of the typed text.
			Assert.Equal("first", storage.Password);
			Assert.Equal("home papers", storage.FileDescription);
			Assert.False(storage.IsPasswordNotRequire);
			Assert.Equal("Pet?", storage.FirstQandA.Question);
			Assert.Equal(Cryptography.GetEncryptedText("Rex"), storage.FirstQandA.Anwser);
			Assert.Equal("Town?", storage.SecondQandA.Question);
			Assert.Equal(Cryptography.GetEncryptedText("Oslo"), storage.SecondQandA.Anwser);
			// The expected set comes from the same DefaultSettings.FillCategories call, so the
			// count follows any change to the defaults; "Bank Account" is also checked by name.
			var defaults = new CategoryCollection();
			DefaultSettings.FillCategories(defaults);
			Assert.Equal(defaults.Count, storage.Categories.Count);
			Assert.NotEqual(-1, storage.Categories.IndexOf("Bank Account"));
		}

		[Fact]
		public void FrmNewDataFile_RefusesPasswordsThatDiffer()
		{
			string path = Path.Combine(_folder, "new.drc");
			FrmNewDataFile form = FilledNewDataFile(path);
			// Only the confirmation differs ("frist" against "first"), so the one message and the
			// missing file come from the mismatch alone.
			TestSupport.Fill(form, "txtConfirm", "frist");

			Assert.Equal(1, TestSupport.Press(form, "btnOK"));
			form.Close();

			Assert.Equal(DialogResult.None, form.DialogResult);
			// FileName stays empty and no file exists on disk, so a refused OK writes nothing.
			Assert.Equal("", form.FileName);
			Assert.False(File.Exists(path));
		}

		/// <summary>
		/// A saved file with password "secret" and answers Rex / Oslo, and the password dialog set
		/// up from it as FrmMain.AddDocument does.
		/// </summary>
		private FrmDataFilePassword PasswordDialogFor(string path)
		{
			// The file is saved under the given path and loaded again, so the dialog receives
			// values that went through a full save and load, including the stored password
			// "secret".
			DataFile saved = TestSupport.SmallDataFile(_folder);
			saved.FileName = path;
			saved.DataStorage.FirstQandA = new QandA("Pet?", Cryptography.GetEncryptedText("Rex"));
			saved.DataStorage.SecondQandA = new QandA("Town?", Cryptography.GetEncryptedText("Oslo"));
			saved.Save();

			DataFile dataFile = Load(path);
			// The stored user name, password and both question pairs are handed over through
			// properties before Show; the dialog checks typed text against these values.
			var form = new FrmDataFilePassword();
			form.UserName = dataFile.DataStorage.UserName;
			form.Password = dataFile.DataStorage.Password;
			form.FirstQandA = dataFile.DataStorage.FirstQandA;
			form.SecondQandA = dataFile.DataStorage.SecondQandA;
			form.Show();
			return form;
		}

		[Fact]
		public void FrmDataFilePassword_AcceptsTheRightPasswordAndRefusesAWrongOne()
		{
			FrmDataFilePassword form = PasswordDialogFor(Path.Combine(_folder, "locked.drc"));

			// "Secret" differs from "secret" only in the case of its first letter, so the password
			// check is case-sensitive; the dialog shows one message, sets no result and stays open
			// for another try.
			TestSupport.Fill(form, "txtPassword", "Secret");
			Assert.Equal(1, TestSupport.Press(form, "btnOK"));
			Assert.Equal(DialogResult.None, form.DialogResult);
			Assert.True(form.Visible);

			TestSupport.Fill(form, "txtPassword", "secret");
			Assert.Equal(0, TestSupport.Press(form, "btnOK"));
			Assert.Equal(DialogResult.OK, form.DialogResult);
			form.Close();
		}

		[Fact]
		public void FrmDataFilePassword_RightAnswersSetANewPasswordThatTheCallerSavesIntoTheFile()
		{
			string path = Path.Combine(_folder, "locked.drc");
			FrmDataFilePassword form = PasswordDialogFor(path);

			// The forgot button puts the stored questions into labels; the first one must match
			// the question saved in PasswordDialogFor.
			Assert.Equal(0, TestSupport.Press(form, "btnForgot"));
			Assert.Equal("Pet?", TestSupport.Find<Label>(form, "lblFirstQuestion").Text);
			TestSupport.Fill(form, "txtFirstAnswer", "Rex");
			TestSupport.Fill(form, "txtSecondAnswer", "Oslo");
			TestSupport.Fill(form, "txtNewPassword", "renewed");
			TestSupport.Fill(form, "txtConfirmPassword", "renewed");
			Assert.Equal(0, TestSupport.Press(form, "btnChange"));
			form.Close();

			// A successful change closes with Cancel, not OK, so a caller learns of the change
			// from IsPasswordChanged and reads the new Password itself.
			Assert.Equal(DialogResult.Cancel, form.DialogResult);
			Assert.True(form.IsPasswordChanged);
			Assert.Equal("renewed", form.Password);
			// What FrmMain.AddDocument does with a changed password.
			DataFile dataFile = Load(path);
			// The new password is copied into a freshly loaded file and saved, and the second load
			// proves it reached disk.
			dataFile.DataStorage.Password = form.Password;
			dataFile.Save();
			Assert.Equal("renewed", Load(path).DataStorage.Password);
		}

		[Fact]
		public void FrmDataFilePassword_WrongAnswersAreRefused()
		{
			FrmDataFilePassword form = PasswordDialogFor(Path.Combine(_folder, "locked.drc"));
			TestSupport.Press(form, "btnForgot");
			TestSupport.Fill(form, "txtFirstAnswer", "Rex");
			// The first answer is right and the second wrong, so a single wrong answer is enough
			// to refuse the change.
			TestSupport.Fill(form, "txtSecondAnswer", "Bergen");
			TestSupport.Fill(form, "txtNewPassword", "renewed");
			TestSupport.Fill(form, "txtConfirmPassword", "renewed");

			Assert.Equal(1, TestSupport.Press(form, "btnChange"));
			form.Close();

			Assert.Equal(DialogResult.None, form.DialogResult);
			// On refusal the flag stays false and Password keeps the stored "secret".
			Assert.False(form.IsPasswordChanged);
			Assert.Equal("secret", form.Password);
		}

		#endregion

		#region Export, search, category editor

		[Fact]
		public void FrmExportManager_WritesTheChosenFormat_AndRefusesAnEmptyTarget()
		{
			// The first OK comes before any target is given; it must show one message, leave the
			// dialog open and create no file.
			var form = new FrmExportManager(TestSupport.SmallDataFile(_folder));
			form.Show();
			Assert.Equal(1, TestSupport.Press(form, "btnOK"));
			Assert.Equal(DialogResult.None, form.DialogResult);
			// An empty test folder shows that the refused OK wrote nothing at all.
			Assert.Empty(Directory.GetFiles(_folder));

			string target = Path.Combine(_folder, "out.txt");
			TestSupport.Find<ComboBox>(form, "cmbFormat").SelectedItem = "Text";
			TestSupport.Fill(form, "txtTarget", target);
			// With a valid target, OK still gives a count of 1: a message appears even though the
			// export succeeds and the result becomes OK.
			Assert.Equal(1, TestSupport.Press(form, "btnOK"));
			form.Close();

			Assert.Equal(DialogResult.OK, form.DialogResult);
			// The written text holds an entry line built from the small data file's first entry.
			Assert.Contains("Entry: Savings (main account)", File.ReadAllText(target));
		}

		/// <summary>
		/// Two open files; the second one's entry has a value "First National".
		/// </summary>
		private ArrayList TwoDataFiles(out Entry wanted)
		{
			// Each file comes from its own new folder, so the two data files never share a path.
			DataFile first = TestSupport.SmallDataFile(TestSupport.NewFolder());
			DataFile second = TestSupport.SmallDataFile(TestSupport.NewFolder());
			// Only the second file's first entry gets the "First National" value, so a single hit
			// can be matched to it by reference.
			wanted = second.DataStorage.Categories[0].Entries[0];
			wanted.Values.Add(new Value("Bank", FieldTypeEnum.Plaintext, "First National"));
			return new ArrayList { first, second };
		}

		[Fact]
		public void FrmSearch_FindsAFieldValueIgnoringCase_AndHandsBackThatEntry()
		{
			Entry wanted;
			var form = new FrmSearch(TwoDataFiles(out wanted));
			form.Show();
			// Mixed case against the stored "First National" shows that the match ignores case.
			TestSupport.Fill(form, "txtSearch", "first NATIONAL");

			Assert.Equal(0, TestSupport.Press(form, "btnSearch"));
			ListBox results = TestSupport.Find<ListBox>(form, "lstResults");
			Assert.Single(results.Items);
			// A result must be selected before OK; the entry handed back belongs to the selected
			// item.
			results.SelectedIndex = 0;
			Assert.Equal(0, TestSupport.Press(form, "btnOK"));
			form.Close();

			Assert.Equal(DialogResult.OK, form.DialogResult);
			// Same reference: the dialog hands back the Entry object held by the data file itself.
			Assert.Same(wanted, form.Entry);
		}

		[Fact]
		public void FrmSearch_UnregisteredFindsNothingInACategoryTheTreeHides()
		{
			Entry wanted;
			ArrayList dataFiles = TwoDataFiles(out wanted);
			((DataFile)dataFiles[1]).DataStorage.Categories[0].Name = "Pets";
			// After the category is renamed to "Pets", the unregistered search finds nothing and
			// shows one message; once IsRegister is set, the same search finds the entry silently.
			var form = new FrmSearch(dataFiles);
			form.Show();
			TestSupport.Fill(form, "txtSearch", "first national");
			ListBox results = TestSupport.Find<ListBox>(form, "lstResults");

			Assert.Equal(1, TestSupport.Press(form, "btnSearch"));
			Assert.Empty(results.Items);
			// Registering between two presses on the same open dialog shows that the flag is read
			// at each search; Dispose sets it back to false.
			ApplicationState.IsRegister = true;
			Assert.Equal(0, TestSupport.Press(form, "btnSearch"));
			form.Close();

			// Assert.Single checks that there is one item and returns it for the reference check.
			Assert.Same(wanted, Assert.Single(results.Items));
		}

		[Fact]
		public void FrmSearch_TellsWhenNothingIsFoundOrNoTextIsGiven()
		{
			Entry wanted;
			var form = new FrmSearch(TwoDataFiles(out wanted));
			form.Show();

			TestSupport.Fill(form, "txtSearch", "nowhere");
			Assert.Equal(1, TestSupport.Press(form, "btnSearch"));
			Assert.Empty(TestSupport.Find<ListBox>(form, "lstResults").Items);
			// Text of only spaces counts as no text and also raises one message.
			TestSupport.Fill(form, "txtSearch", "  ");
			Assert.Equal(1, TestSupport.Press(form, "btnSearch"));
			// OK with no result chosen hands nothing back.
			Assert.Equal(1, TestSupport.Press(form, "btnOK"));
			form.Close();

			// OK with nothing selected neither closes the dialog nor sets an Entry.
			Assert.Equal(DialogResult.None, form.DialogResult);
			Assert.Null(form.Entry);
		}

		/// <summary>
		/// Hands the collection to the editor through its _categories field and sets _isMustAdd
		/// before Show.
		/// </summary>
		private FrmCategoryManagement CategoryEditorFor(CategoryCollection categories)
		{
			// FrmMain opens the category editor only for a registered copy; the test registers
			// it by its own call (Dispose takes it back).
			ApplicationState.IsRegister = true;
			var form = new FrmCategoryManagement();
			// Tests later read _categories to see which collection the dialog ends up holding
			// after OK or Cancel.
			form._categories = categories;
			form._isMustAdd = true;
			form.Show();
			return form;
		}

		[Fact]
		public void FrmCategoryManagement_AddsACategoryWithAField_OnACopyHandedBackByOK()
		{
			CategoryCollection original = TestSupport.SmallDataFile(_folder).DataStorage.Categories;
			FrmCategoryManagement form = CategoryEditorFor(original);

			TestSupport.Fill(form, "txtName", "Pets");
			TestSupport.Fill(form, "txtDescription", "Animals");
			Assert.Equal(0, TestSupport.Press(form, "btnAddCategory"));
			TestSupport.Fill(form, "txtFieldName", "Vet site");
			// The field type combo holds FieldTypeEnum values, so the enum value itself is
			// selected, not its text.
			TestSupport.Find<ComboBox>(form, "cmbFieldType").SelectedItem = FieldTypeEnum.Url;
			Assert.Equal(0, TestSupport.Press(form, "btnAddField"));
			TestSupport.Press(form, "btnOK");
			form.Close();

			Assert.Equal(DialogResult.OK, form.DialogResult);
			// After OK, _categories is a different collection that holds the edits, while the
			// original keeps its single category and has no "Pets".
			Assert.NotSame(original, form._categories);
			Assert.Equal(2, form._categories.Count);
			Category pets = form._categories[form._categories.IndexOf("Pets")];
			Assert.Equal("Animals", pets.Description);
			Assert.Equal("Vet site", pets.Fields[0].FieldName);
			Assert.Equal(FieldTypeEnum.Url, pets.Fields[0].FieldType);
			Assert.Single(original);
			Assert.Equal(-1, original.IndexOf("Pets"));
		}

		[Fact]
		public void FrmCategoryManagement_RefusesDuplicateAndEmptyNames_AndCancelKeepsTheCollection()
		{
			CategoryCollection original = TestSupport.SmallDataFile(_folder).DataStorage.Categories;
			FrmCategoryManagement form = CategoryEditorFor(original);

			// "bank ACCOUNT" differs from the existing "Bank Account" only in case, so duplicate
			// names are compared ignoring case.
			TestSupport.Fill(form, "txtName", "bank ACCOUNT");
			Assert.Equal(1, TestSupport.Press(form, "btnAddCategory"));
			TestSupport.Fill(form, "txtName", "  ");
			Assert.Equal(1, TestSupport.Press(form, "btnAddCategory"));
			TestSupport.Fill(form, "txtName", "Pets");
			// A valid name is added before Cancel; the original still being the held collection
			// with one item proves Cancel drops the addition.
			TestSupport.Press(form, "btnAddCategory");
			TestSupport.Press(form, "btnCancel");
			form.Close();

			Assert.Equal(DialogResult.Cancel, form.DialogResult);
			Assert.Same(original, form._categories);
			Assert.Single(original);
		}

		#endregion

		#region Users, preferences, register, log

		/// <summary>
		/// Adds a user with a unique name straight into the settings.
		/// </summary>
		private static User AddTestUser(string prefix, bool isAdmin)
		{
			// The first eight hex digits of a new Guid make the user name unique, so users left
			// from earlier runs do not clash; the password is stored as GetEncryptedText("pw").
			var user = new User(prefix + Guid.NewGuid().ToString("N").Substring(0, 8), Cryptography.GetEncryptedText("pw"), prefix);
			user.AdminAccess = isAdmin;
			// The user lands in the shared settings, so every caller removes it again in a finally
			// block.
			UserManagement.AddUser(user);
			return user;
		}

		/// <summary>
		/// Removes each named user that is present, skips names that are not, and saves the
		/// settings once at the end.
		/// </summary>
		private static void RemoveUsers(params string[] names)
		{
			foreach (string name in names)
			{
				int index = Settings.Instance.Users.IndexOf(name);
				if (index != -1)
					Settings.Instance.Users.RemoveAt(index);
			}
			Settings.Instance.Save();
		}

		private static void SelectUser(FrmUserManagement form, User user)
		{
			// Relies on the list box showing users in the same order as Settings.Instance.Users,
			// so the settings index selects that user's row.
			TestSupport.Find<ListBox>(form, "lstUsers").SelectedIndex = Settings.Instance.Users.IndexOf(user.UserID);
		}

		private static void TypePasswordTwice(FrmUserManagement form, string password)
		{
			TestSupport.Fill(form, "txtPassword", password);
			TestSupport.Fill(form, "txtConfirm", password);
		}

		[Fact]
		public void FrmUserManagement_AdminAddsChangesPasswordAndDeletesAUser_ButNotHimself()
		{
			User admin = AddTestUser("boss", true);
			string added = "newbie" + Guid.NewGuid().ToString("N").Substring(0, 8);
			try
			{
				// The dialog's rights depend on the static FrmMain.CurrentUser, so it is set
				// before the form is built.
				FrmMain.CurrentUser = admin;
				var form = new FrmUserManagement();
				form.Show();

				TestSupport.Fill(form, "txtUserName", added);
				TestSupport.Fill(form, "txtDescription", "new clerk");
				TypePasswordTwice(form, "one");
				Assert.Equal(0, TestSupport.Press(form, "btnAdd"));
				// Saved into the settings file.
				Settings.Instance = null;
				User user = Settings.Instance.Users[Settings.Instance.Users.IndexOf(added)];
				// The stored password equals GetEncryptedText of the typed text, and a user added
				// here gets no admin access.
				Assert.Equal(Cryptography.GetEncryptedText("one"), user.Password);
				Assert.False(user.AdminAccess);
				// A name in use is refused.
				Assert.Equal(1, TestSupport.Press(form, "btnAdd"));

				SelectUser(form, user);
				TypePasswordTwice(form, "two");
				// A successful change still gives a count of 1 for its confirming message; the
				// check on the user object proves it went through.
				Assert.Equal(1, TestSupport.Press(form, "btnChangePassword"));
				Assert.Equal(Cryptography.GetEncryptedText("two"), user.Password);

				// Deleting another user goes through with no message and removes that user from
				// the settings.
				Assert.Equal(0, TestSupport.Press(form, "btnDelete"));
				Assert.Equal(-1, Settings.Instance.Users.IndexOf(added));

				// The admin selecting his own row is refused, so a logged-in user cannot delete
				// himself.
				SelectUser(form, admin);
				Assert.Equal(1, TestSupport.Press(form, "btnDelete"));
				Assert.NotEqual(-1, Settings.Instance.Users.IndexOf(admin.UserID));
				form.Close();
			}
			finally
			{
				RemoveUsers(admin.UserName, added);
			}
		}

		[Fact]
		public void FrmUserManagement_NonAdminMayOnlyChangeOwnPassword()
		{
			User admin = AddTestUser("boss", true);
			User clerk = AddTestUser("clerk", false);
			string other = "other" + Guid.NewGuid().ToString("N").Substring(0, 8);
			try
			{
				// Logged in as a non-admin, adding a user, deleting the admin and changing the
				// admin's password are all refused.
				FrmMain.CurrentUser = clerk;
				var form = new FrmUserManagement();
				form.Show();

				TestSupport.Fill(form, "txtUserName", other);
				TypePasswordTwice(form, "one");
				Assert.Equal(1, TestSupport.Press(form, "btnAdd"));
				Assert.Equal(-1, Settings.Instance.Users.IndexOf(other));

				SelectUser(form, admin);
				Assert.Equal(1, TestSupport.Press(form, "btnDelete"));
				Assert.NotEqual(-1, Settings.Instance.Users.IndexOf(admin.UserID));
				// After the refusal, the admin's password still equals the "pw" it was created
				// with.
				TypePasswordTwice(form, "hijack");
				Assert.Equal(1, TestSupport.Press(form, "btnChangePassword"));
				Assert.Equal(Cryptography.GetEncryptedText("pw"), admin.Password);

				SelectUser(form, clerk);
				TypePasswordTwice(form, "mine");
				// Changing one's own password gives the same one-message count as a refusal, so
				// only the stored value tells the two apart.
				Assert.Equal(1, TestSupport.Press(form, "btnChangePassword"));
				Assert.Equal(Cryptography.GetEncryptedText("mine"), clerk.Password);
				form.Close();
			}
			finally
			{
				RemoveUsers(admin.UserName, clerk.UserName, other);
			}
		}

		[Fact]
		public void FrmPreferences_OK_StoresAndSavesTheValues()
		{
			// Current values are kept first and written back in finally, because the test changes
			// the shared settings file.
			Settings settings = Settings.Instance;
			string path = settings.DefaultPath;
			int autoLock = settings.AutoLockProgramTime, autoClear = settings.AutoClearClipboardTime;
			bool clearOnExit = settings.IsClearClipboardOnExit, lockMinimized = settings.IsLockProgramWhenMinimized;
			try
			{
				var form = new FrmPreferences();
				form.Show();
				// The dialog opens showing the saved default path.
				Assert.Equal(path, TestSupport.Find<TextBox>(form, "txtDefaultPath").Text);
				TestSupport.Fill(form, "txtDefaultPath", _folder);
				TestSupport.Find<NumericUpDown>(form, "numAutoLockProgramTime").Value = 300;
				TestSupport.Find<NumericUpDown>(form, "numAutoClearClipboardTime").Value = 15;
				// Each box is flipped from its current value, so a change shows whatever the
				// stored settings were.
				TestSupport.Find<CheckBox>(form, "chkClearClipboardOnExit").Checked = !clearOnExit;
				TestSupport.Find<CheckBox>(form, "chkLockProgramWhenMinimized").Checked = !lockMinimized;
				Assert.Equal(0, TestSupport.Press(form, "btnOK"));
				form.Close();

				Assert.Equal(DialogResult.OK, form.DialogResult);
				// Reloading after OK proves the values were saved, not only set on the instance.
				Settings.Instance = null;
				settings = Settings.Instance;
				Assert.Equal(_folder, settings.DefaultPath);
				Assert.Equal(300, settings.AutoLockProgramTime);
				Assert.Equal(15, settings.AutoClearClipboardTime);
				Assert.Equal(!clearOnExit, settings.IsClearClipboardOnExit);
				Assert.Equal(!lockMinimized, settings.IsLockProgramWhenMinimized);
			}
			finally
			{
				settings = Settings.Instance;
				settings.DefaultPath = path;
				settings.AutoLockProgramTime = autoLock;
				settings.AutoClearClipboardTime = autoClear;
				settings.IsClearClipboardOnExit = clearOnExit;
				settings.IsLockProgramWhenMinimized = lockMinimized;
				settings.Save();
			}
		}

		/// <summary>
		/// Presses OK in the register dialog while a one-shot web server, reached as the web proxy,
		/// answers with the body; returns the request line it got and the number of message boxes.
		/// Mono reads http_proxy only once per process, so the proxy is set on WebRequest.
		/// </summary>
		private static string Register(FrmRegister form, string body, out int messages)
		{
			// Port 0 lets the system pick a free port, which is read back from LocalEndpoint to
			// build the proxy address.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			// Every web request of the process now goes to this listener, so the previous proxy is
			// restored in finally even when an assertion fails.
			IWebProxy oldProxy = WebRequest.DefaultWebProxy;
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
			// The one-shot server runs on a pool thread while the test thread presses OK.
			Task<string> server = Task.Run(() =>
			{
				using (TcpClient client = listener.AcceptTcpClient())
				using (NetworkStream stream = client.GetStream())
				{
					// A read timeout keeps the server thread from waiting forever on a client that
					// stops sending.
					stream.ReadTimeout = 10000;
					var reader = new StreamReader(stream, Encoding.ASCII);
					// Through a proxy, the request line carries the full target URL with its
					// query, which the callers check.
					string requestLine = reader.ReadLine();
					// Reads and drops header lines up to the empty line that ends them, or to the
					// end of the stream.
					while (!string.IsNullOrEmpty(reader.ReadLine()))
					{
					}
					// Content-Length counts the body plus the trailing CRLF: for "REFUSED" that is
					// 7 + 2 = 9 bytes, one per ASCII character.
					byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: text/plain\r\nContent-Length: "
						+ (body.Length + 2) + "\r\nConnection: close\r\n\r\n" + body + "\r\n");
					stream.Write(answer, 0, answer.Length);
					return requestLine;
				}
			});
			try
			{
				messages = TestSupport.Press(form, "btnOK");
				// Waits up to ten seconds for the request; a timeout fails with this message
				// instead of hanging.
				Assert.True(server.Wait(10000), "the register dialog sent no request");
				return server.Result;
			}
			finally
			{
				WebRequest.DefaultWebProxy = oldProxy;
				listener.Stop();
			}
		}

		private static FrmRegister FilledRegister()
		{
			var form = new FrmRegister();
			form.Show();
			TestSupport.Fill(form, "txtName", "Jane Doe");
			// The space in the name and the plus sign in the key show that the dialog URL-encodes
			// both: a space becomes %20 and + becomes %2B.
			TestSupport.Fill(form, "txtKey", "AB+12");
			return form;
		}

		[Fact]
		public void FrmRegister_AnyAnswerButOKLeavesTheCopyUnregistered()
		{
			FrmRegister form = FilledRegister();
			int messages;
			string request = Register(form, "REFUSED", out messages);
			form.Close();

			// The trailing space marks the end of the URL in the request line, so nothing follows
			// the key.
			Assert.Contains("/register?name=Jane%20Doe&key=AB%2B12 ", request);
			// One message either way: the refusal here and the confirmation in the OK case.
			Assert.Equal(1, messages);
			Assert.False(ApplicationState.IsRegister);
			Assert.Equal(DialogResult.None, form.DialogResult);
		}

		[Fact]
		public void FrmRegister_AnswerOKRegistersTheCopy()
		{
			FrmRegister form = FilledRegister();
			int messages;
			Register(form, "OK", out messages);
			form.Close();

			Assert.Equal(1, messages);
			// Only the body "OK" sets the static flag; Dispose clears it after the test.
			Assert.True(ApplicationState.IsRegister);
			Assert.Equal(DialogResult.OK, form.DialogResult);
		}

		[Fact]
		public void FrmLogView_ShowsTheFile_OrNothingWhenItIsMissing()
		{
			string path = Path.Combine(_folder, "DataRecall.log");
			File.WriteAllText(path, "first line\r\nsecond line\r\n");

			// The view is checked without Show, so the box is already filled from the file; a
			// missing file gives an empty box rather than an error.
			Assert.Equal("first line\r\nsecond line\r\n", TestSupport.Find<TextBox>(new FrmLogView(path), "txtLog").Text);
			Assert.Equal("", TestSupport.Find<TextBox>(new FrmLogView(Path.Combine(_folder, "none.log")), "txtLog").Text);
		}

		#endregion
	}
}
