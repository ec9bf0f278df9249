using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// Application settings structure and "global variables". Simple Singleton.
	/// </summary>
	[Serializable]
    public class Settings
	{
		#region Singleton
		static private Settings instance = null;
		private static object lockFlag = new object();

		public Settings()
		{
		}

		/// <summary>
		/// Application settings global variable and singleton instance. Loads and saves automatically.
		/// </summary>
		[XmlIgnore()]
		static public Settings Instance
		{
			get
			{
				//we are going to use a thread-safe singleton, its a little slower.
				lock(lockFlag)
				{
					if (instance == null)
					{
						try
						{
						// Open the file containing the data that you want to deserialize.
						FileStream fs = new FileStream(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\DataRecallConfig.dat", FileMode.Open);
						try
						{
							// Construct a BinaryFormatter and use it to deserialize the data from the stream.
							BinaryFormatter formatter = new BinaryFormatter();
							try
							{
								instance = (Settings)formatter.Deserialize(fs);
							}
							catch (SerializationException)
							{ //we are going to assume that the config file is corrupt and we are going to create
								//a new one. Delete the existing one to make sure
								try
								{
									if(File.Exists(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\DataRecallConfig.dat"))
										File.Delete(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\DataRecallConfig.dat");
								}
								catch{}
								throw new FileNotFoundException();
							}
						}
						finally
						{
							fs.Close();
						}
						
						}
						catch(FileNotFoundException)
						{ //hmm.. perhaps this is the first time they've run the program
							instance = new Settings();
							User tempUser = new User("admin", Cryptography.GetEncryptedText("welvevio"), "admin");
							tempUser.AdminAccess = true;
							tempUser.FirstQandA = new QandA("Where is your favorite place to travel?", Cryptography.GetEncryptedText("Thailand"));
                            tempUser.SecondQandA = new QandA("What is the title of your favorite book?", Cryptography.GetEncryptedText("The Hitchhiker's Guide to the Galaxy"));
							instance.Users.Add(tempUser);
							instance.Save();
						}
					}
				}
				return instance;
			}
			set
			{
				instance = value;
			}
		}

		/// <summary>
		/// Saves this instance of settings to a file.
		/// </summary>
		public void Save()
		{
			// Open a file and serialize the object into it in binary format.
			FileStream fs = new FileStream(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\DataRecallConfig.dat", FileMode.Create);
			// Construct a BinaryFormatter and use it to serialize the data to the stream.
			BinaryFormatter formatter = new BinaryFormatter();
			try
			{
				formatter.Serialize(fs, instance);
			}
			catch (SerializationException e)
			{
				throw new Exception(e.Message);
			}
			finally
			{
				fs.Close();
			}
		}
		#endregion

		#region Setting Properties
		private UserCollection _users = new UserCollection();
		/// <summary>
		/// Gets or sets a <see cref="UserCollection">storage area for users</see>.
		/// </summary>
		public UserCollection Users
		{
			get
			{
				return _users;
			}
			set
			{
				if(value != _users)
					_users = value;
			}
		}

		private string _defaultPath = "C:\\Program Files\\Welvevio\\Data Recall";
		/// <summary>
		/// Gets or sets the path that Data Recall will default to when selecting a file.
		/// </summary>
		public string DefaultPath
		{
			get
			{
				return _defaultPath;
			}
			set
			{
				if(value != _defaultPath)
					_defaultPath = value;
			}
		}

		private int _autoLockProgram = -1;
		/// <summary>
		/// Gets or sets the time after minimizing the program that Data Recall will lock the user out and force the
		/// display change back to the login screen. Value is measured in seconds. -1 for no effect, or effectively disabled.
		/// </summary>
		public int AutoLockProgramTime
		{
			get
			{
				return _autoLockProgram;
			}
			set
			{
				if(value != _autoLockProgram)
					_autoLockProgram = value;
			}
		}
		
		private int _autoClearClipboard = -1;
		/// <summary>
		/// Gets or sets the time after copying to the clipboard that Data Recall will wait before emptying the clipboard.
		/// value is measured in seconds. -1 for no effect, or effectively disabled.
		/// </summary>

		public int AutoClearClipboardTime
		{
			get
			{
				return _autoClearClipboard;
			}
			set
			{
				if(value != _autoClearClipboard)
					_autoClearClipboard = value;
			}
		}

		private bool _isClearClipboardOnExit;
		/// <summary>
		/// Gets or sets the setting to have Data Recall clear the ClipBoard when the application exits.
		/// </summary>
		public bool IsClearClipboardOnExit
		{
			get
			{
				return _isClearClipboardOnExit;
			}
			set
			{
				if(value != _isClearClipboardOnExit)
					_isClearClipboardOnExit = value;
			}
		}
		
		private bool _isLockProgramWhenMinimized;
		/// <summary>
		/// Gets or sets the setting to have Data Recall change to the login dialog when minimized.
		/// </summary>
		public bool IsLockProgramWhenMinimized
		{
			get
			{
				return _isLockProgramWhenMinimized;
			}
			set
			{
				if(value != _isLockProgramWhenMinimized)
					_isLockProgramWhenMinimized = value;
			}
		}
		
		private string _version = "1.0.1";
		/// <summary>
		/// Gets the version of Data Recall used when approprite.
		/// </summary>
		public string Version
		{
			get
			{
				return _version;
			}
		}

		private string _lastUpdated = "09/14/2005";
		/// <summary>
		/// Gets the date of the last update of Data Recall.
		/// </summary>
		public string LastUpdated
		{
			get
			{
				return _lastUpdated;
			}
		}
		#endregion
	}
}
