/*
 * Tests the core library: saving and loading encrypted data files, refusing files that hold
 * unexpected types, first-run settings, user management, the four exporters, CSV import, the
 * cryptography helpers, field collection cloning and the default category templates. Most tests
 * use TestSupport.SmallDataFile, whose content the asserts show: a "Bank Account" category
 * described "Accounts" with one entry "Savings", note "main account", a plain Number of 12345 and
 * a password PIN of 9876. Password values read back masked unless the static
 * ApplicationState.IsShowPasswords is on, so tests turn it on and Dispose turns it and IsRegister
 * off again.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using DorlaVia.DataRecall.Core;
using Xunit;

namespace DataRecall.Tests
{
	/// <summary>
	/// A type from outside the storage's assembly, which a data file must not bring in.
	/// </summary>
	[Serializable]
	public class ForeignType
	{
		/// <summary>
		/// A public field gives the serialized object some content to deserialize.
		/// </summary>
		public string Text = "not a storage";
	}

	public class CoreTests : IDisposable
	{
		private readonly string _folder = TestSupport.NewFolder();

		public void Dispose()
		{
			ApplicationState.IsShowPasswords = false;
			ApplicationState.IsRegister = false;
		}

		[Fact]
		public void DataFile_SaveThenLoad_GivesBackTheEncryptedStorage()
		{
			DataFile saved = TestSupport.SmallDataFile(_folder);
			// Saves to disk, then loads into a new DataFile so nothing is shared with the saved
			// object.
			saved.Save();

			var loaded = new DataFile(saved.FileName);
			loaded.Load(saved.FileName);

			Assert.Equal("owner", loaded.DataStorage.UserName);
			Assert.Equal("secret", loaded.DataStorage.Password);
			Category category = loaded.DataStorage.Categories[0];
			Assert.Equal("Bank Account", category.Name);
			Assert.Equal("Accounts", category.Description);
			Entry entry = category.Entries[0];
			Assert.Equal("Savings", entry.Title);
			Assert.Equal("main account", entry.Note);
			Assert.Equal("12345", entry.Values[0].FieldValue);
			// Password values stay masked until the user asks to see them.
			Assert.Equal("****************************************", entry.Values[1].FieldValue);
			ApplicationState.IsShowPasswords = true;
			Assert.Equal("9876", entry.Values[1].FieldValue);
			// Nothing readable is written to the file.
			Assert.DoesNotContain("Savings", File.ReadAllText(saved.FileName));
		}

		[Fact]
		public void DataFile_Load_RefusesAFileHoldingAForeignType()
		{
			string path = Path.Combine(_folder, "foreign.drc");
			// A file that BinaryFormatter can read but whose root object is not a storage; Load
			// must throw and leave DataStorage null.
			using (FileStream stream = File.Create(path))
				new BinaryFormatter().Serialize(stream, new ForeignType());

			var dataFile = new DataFile(path);
			Exception error = Assert.ThrowsAny<Exception>(() => dataFile.Load(path));
			Assert.Contains("Unexpected type", error.Message);
			Assert.Null(dataFile.DataStorage);

			// Core runtime types that the storage does not hold are refused too.
			foreach (object other in new object[] { new Version(1, 0), new System.Collections.Generic.List<string>() })
			{
				using (FileStream stream = File.Create(path))
					new BinaryFormatter().Serialize(stream, other);
				Assert.Contains("Unexpected type", Assert.ThrowsAny<Exception>(() => dataFile.Load(path)).Message);
			}

			// A missing file is reported as such.
			Assert.Throws<FileException>(() => dataFile.Load(Path.Combine(_folder, "missing.drc")));
		}

		[Fact]
		public void Settings_FirstRun_MakesTheAdminUserAndSavesTheConfig()
		{
			// The config file lives beside the entry assembly; deleting it and clearing Instance
			// makes the next read of Instance take the first-run path.
			string config = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "DataRecallConfig.dat");
			File.Delete(config);
			Settings.Instance = null;

			Settings settings = Settings.Instance;

			Assert.True(File.Exists(config));
			Assert.Single(settings.Users);
			User admin = settings.Users[settings.Users.IndexOf("ADMIN")];
			Assert.True(admin.AdminAccess);
			// The admin password and the first answer are stored as GetEncryptedText hashes, never
			// as the plain strings.
			Assert.Equal(Cryptography.GetEncryptedText("welvevio"), admin.Password);
			Assert.Equal(Cryptography.GetEncryptedText("Thailand"), admin.FirstQandA.Anwser);
			Assert.Equal(-1, settings.AutoLockProgramTime);
			Assert.Equal(-1, settings.AutoClearClipboardTime);

			// A later start reads the saved file instead of making a new one.
			settings.DefaultPath = _folder;
			settings.Save();
			// Clearing Instance again forces a reload, which must read the saved DefaultPath
			// instead of starting over.
			Settings.Instance = null;
			Assert.Equal(_folder, Settings.Instance.DefaultPath);
		}

		[Fact]
		public void UserManagement_AddsRenamesChangesPasswordAndDeletes()
		{
			// UserManagement works on the shared Settings.Instance user list, so the finally block
			// deletes the user whatever the outcome and other tests never see it.
			var user = new User("clerk", Cryptography.GetEncryptedText("one"), "clerk");
			UserManagement.AddUser(user);
			try
			{
				Assert.False(UserManagement.IsAdmin(user.UserID));
				// An unknown ID is not an admin rather than an error.
				Assert.False(UserManagement.IsAdmin(Guid.NewGuid()));

				UserManagement.ChangeUserName(user.UserID, "teller");
				UserManagement.ChangeUserPassword(user.UserID, Cryptography.GetEncryptedText("two"));

				User stored = Settings.Instance.Users[Settings.Instance.Users.IndexOf("teller")];
				Assert.Same(user, stored);
				Assert.Equal(Cryptography.GetEncryptedText("two"), stored.Password);
				// After renaming, the old name is no longer found; IndexOf takes a name or a user
				// ID.
				Assert.Equal(-1, Settings.Instance.Users.IndexOf("clerk"));
			}
			finally
			{
				UserManagement.DeleteUser(user.UserID);
			}
			Assert.Equal(-1, Settings.Instance.Users.IndexOf(user.UserID));
		}

		/// <summary>
		/// Turns IsShowPasswords on so password values are written in clear, writes the small data
		/// file to the named file in the test folder and returns its text.
		/// </summary>
		private string Export(IExport export, string name)
		{
			ApplicationState.IsShowPasswords = true;
			export.Target = Path.Combine(_folder, name);
			export.ExportDataFile(TestSupport.SmallDataFile(_folder));
			return File.ReadAllText(export.Target);
		}

		[Fact]
		public void Exports_WriteEachFormat()
		{
			// Separators traced from the expected line: ";;" after the category name and its
			// description, "##" after the entry title and note, "$$" between a value's name, type
			// and value, "**" after each value and "||" after the entry.
			Assert.Equal("Bank Account;;Accounts;;Savings##main account##Number$$Plaintext$$12345**PIN$$Password$$9876**||",
				Export(new CSVExport(), "out.csv").Trim());
			string html = Export(new HTMLExport(), "out.html");
			Assert.Contains("<p>Category: <b>Bank Account</b> (Accounts)</p>", html);
			Assert.Contains("<p>Name: PIN Type: Password Value: 9876</p>", html);
			Assert.EndsWith("</body></html>", html);
			string text = Export(new TextExport(), "out.txt");
			Assert.Contains("Category: Bank Account (Accounts)", text);
			Assert.Contains("Entry: Savings (main account)", text);
			string xml = Export(new XMLExport(), "out.xml");
			Assert.Contains("<Name>Bank Account</Name>", xml);
			Assert.Contains("<Title>Savings</Title>", xml);
			Assert.Contains("<FieldValue>12345</FieldValue>", xml);

			// A target that can't be written is reported, not taken for a finished export.
			foreach (IExport export in new IExport[] { new CSVExport(), new HTMLExport() })
				Assert.Throws<FileException>(() => Export(export, Path.Combine("missing", "out")));
		}

		[Fact]
		public void Exports_LeaveOutCategoriesWithoutEntries()
		{
			DataFile dataFile = TestSupport.SmallDataFile(_folder);
			// A category with no entries must not appear in the export at all.
			dataFile.DataStorage.Categories.Add(new Category("Empty"));
			var export = new TextExport();
			export.Target = Path.Combine(_folder, "out.txt");
			export.ExportDataFile(dataFile);
			Assert.DoesNotContain("Empty", File.ReadAllText(export.Target));
		}

		[Fact]
		public void ImportFromCSV_ReadsWhatCSVExportWrites()
		{
			ApplicationState.IsShowPasswords = true;
			var export = new CSVExport();
			export.Target = Path.Combine(_folder, "out.csv");
			DataFile source = TestSupport.SmallDataFile(_folder);
			// A second entry with no values checks that an entry without values survives the round
			// trip.
			source.DataStorage.Categories[0].Entries.Add(new Entry(source.DataStorage.Categories[0].GUID, "Checking"));
			export.ExportDataFile(source);

			// Into an empty storage: a new category with the fields of its entries.
			var import = new ImportFromCSV();
			import.Target = export.Target;
			import.Storage = new DataStorage();
			import.ImportFromCSVFile();
			Category category = import.Storage.Categories[0];
			Assert.Single(import.Storage.Categories);
			Assert.Equal("Bank Account", category.Name);
			Assert.Equal("Accounts", category.Description);
			Assert.Equal(new[] { "Number", "PIN" }, new[] { category.Fields[0].FieldName, category.Fields[1].FieldName });
			Assert.Equal(FieldTypeEnum.Password, category.Fields[1].FieldType);
			Assert.Equal(2, category.Entries.Count);
			Entry entry = category.Entries[0];
			Assert.Equal("Savings", entry.Title);
			Assert.Equal("main account", entry.Note);
			Assert.Equal(category.GUID, entry.CategoryGuid);
			Assert.Equal("9876", entry.Values[1].FieldValue);
			Assert.Equal(FieldTypeEnum.Password, entry.Values[1].FieldType);
			Assert.Equal("Checking", category.Entries[1].Title);
			Assert.Empty(category.Entries[1].Values);

			// Into a storage that has the category already: the entries join it.
			var storage = new DataStorage();
			// The templates already hold "Bank Account", so the import must add no category and
			// put both entries into that one, which then has two.
			DefaultSettings.FillCategories(storage.Categories);
			int count = storage.Categories.Count;
			import.Storage = storage;
			import.ImportFromCSVFile();
			Assert.Equal(count, storage.Categories.Count);
			Assert.Equal(2, storage.Categories[storage.Categories.IndexOf("Bank Account")].Entries.Count);

			// A file that can't be read is reported, not taken for an empty import.
			import.Target = Path.Combine(_folder, "missing.csv");
			Assert.Throws<FileException>(() => import.ImportFromCSVFile());
		}

		[Fact]
		public void Cryptography_EncryptsBothWaysAndHashesPasswords()
		{
			// Round trip with a non-ASCII character; input that is not valid base64 decrypts to an
			// empty string instead of throwing.
			string cipher = Cryptography.Encrypt("Pässword 1");
			Assert.NotEqual("Pässword 1", cipher);
			Assert.Equal("Pässword 1", Cryptography.Decrypt(cipher));
			Assert.Equal("", Cryptography.Decrypt("not base64!"));

			// The hash is the same for the same text, differs by letter case, and is 16 bytes
			// written as upper-case hex pairs joined by dashes.
			string hash = Cryptography.GetEncryptedText("welvevio");
			Assert.Equal(hash, Cryptography.GetEncryptedText("welvevio"));
			Assert.NotEqual(hash, Cryptography.GetEncryptedText("Welvevio"));
			Assert.Matches("^([0-9A-F]{2}-){15}[0-9A-F]{2}$", hash);
		}

		[Fact]
		public void FieldCollection_Clone_ChangesApartFromTheOriginal()
		{
			var fields = new FieldCollection();
			fields.Add(new Field("Number", FieldTypeEnum.Plaintext));
			// Adding to and removing from the clone must leave the original's single field in
			// place.
			FieldCollection clone = fields.Clone();
			clone.Add(new Field("PIN", FieldTypeEnum.Password));
			clone.RemoveAt(0);
			Assert.Single(fields);
			Assert.Equal("Number", fields[0].FieldName);
		}

		[Fact]
		public void DefaultSettings_FillCategories_MakesTheTemplates()
		{
			var categories = new CategoryCollection();
			DefaultSettings.FillCategories(categories);

			// More than four templates, including the four free ones, and every template has at
			// least one field.
			Assert.True(categories.Count > 4);
			foreach (string free in new[] { "Bank Account", "Life Insurance", "Prescriptions", "Web Site Addresses and Logins" })
				Assert.NotEqual(-1, categories.IndexOf(free));
			Category access = categories[categories.IndexOf("Access Codes")];
			Assert.Equal("Access Codes", access.Description);
			Assert.Equal(new[] { "Name", "Description", "Code" },
				new[] { access.Fields[0].FieldName, access.Fields[1].FieldName, access.Fields[2].FieldName });
			foreach (Category category in categories)
				Assert.True(category.Fields.Count > 0, category.Name);
		}
	}
}
