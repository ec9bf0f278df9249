using System;
using System.Xml.Serialization;
using System.Collections.Specialized;


namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// Summary description for User.
	/// </summary>
	[Serializable]
	public class User
	{
		#region Members
		private Guid _userID;
		private string _userName;
		private string _password;
		private string _description;
		/// <summary>
		/// Both QandA objects start empty rather than null, so a new User can be read without null
		/// checks. Loading from XML may replace them.
		/// </summary>
		private QandA _firstQandA = new QandA();
		private QandA _secondQandA = new QandA();
		/// <summary>
		/// Starts empty, so LastDataFiles is never null for a freshly built User.
		/// </summary>
		private StringCollection _lastDataFiles = new StringCollection();
		private bool _admAccess;
		#endregion

		#region Public static methods
		/// <summary>
		/// Creates a new <see cref="User"/> and adds it to the current <see cref="Settings">application settings</see>.
		/// </summary>
		/// <param name="userName">String containing the name of the new user.</param>
		/// <param name="password">String containing the password of the new user.</param>
		/// <param name="description">String containing the desc of the new user.</param>
		public static void NewUser(string userName, string password, string description)
		{
			// The user is added before Save so the new account is part of what gets written. Names
			// are not checked for duplicates, and UserCollection.IndexOf(string) returns only the
			// first.
			Settings.Instance.Users.Add(new User(userName, password, description));
			Settings.Instance.Save();
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Blank constructor. A GUID is generated for unique identification of the user account.
		/// Required for serialization and usage with xml.
		/// </summary>
		public User()
		{
			// XmlSerializer calls this constructor and then sets UserID from the stored data. A
			// loaded user therefore keeps its saved ID, not this fresh one.
			_userID = Guid.NewGuid();
		}

		/// <summary>
		/// Constructor that creates a new user and assigns a UserName and a Password. A GUID is 
		/// generated for unique identification.
		/// </summary>
		/// <param name="userName">User name and login name when logging into data recall.</param>
		/// <param name="password">The supplied login name's password.</param>
		public User(string userName, string password)
		{
			// Every constructor makes its own GUID, so two users with the same name still get
			// distinct IDs.
			_userID = Guid.NewGuid();
			_userName = userName;
			_password = password;
		}

		/// <summary>
		/// Constructor that creates a new user and assigns a UserName, Password, and a Description.
		/// A GUID is generated for unique identification.
		/// </summary>
		/// <param name="userName">User name and login name when logging into data recall.</param>
		/// <param name="password">The supplied login name's password.</param>
		/// <param name="description">An optional description present in the settings dialog.</param>
		public User(string userName, string password, string description)
		{
			_userID = Guid.NewGuid();
			_userName = userName;
			_password = password;
			_description = description;
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// The <see cref="Guid"/> of the user that represents the unique key.
		/// </summary>
		public Guid UserID
		{
			set
			{
				// Guid != compares values, not references.
				if (value != _userID)
					_userID = value;
			}
			get
			{
				return _userID;
			}
		}

		/// <summary>
		/// The user's given name.
		/// </summary>
		public string UserName
		{
			set
			{
				if (value != _userName)
					_userName = value;
			}
			get
			{
				return _userName;
			}
		}

		/// <summary>
		/// The user's login password.
		/// </summary>
		public string Password
		{
			set
			{
				if (value != _password)
					_password = value;
			}
			get
			{
				// Returned as stored, with no decryption or hashing in this class.
				return _password;
			}
		}

		/// <summary>
		/// A optional description of the user.
		/// </summary>
		public string Description
		{
			set
			{
				if (value != _description)
					_description = value;
			}
			get
			{
				return _description;
			}
		}

		/// <summary>
		/// A <see cref="StringCollection">collection of strings</see> that contain a maximum
		/// of 10 of the last datafiles the user has accessed.
		/// </summary>
		public StringCollection LastDataFiles
		{
			get
			{
				// Callers receive the live collection, so adding to it changes this User directly.
				return _lastDataFiles;
			}
			set
			{
				if(value != _lastDataFiles)
					_lastDataFiles = value;
			}
		}

		/// <summary>
		/// Boolean property regaring admin access.
		/// </summary>
		public bool AdminAccess
		{
			get
			{
				return _admAccess;
			}
			set
			{
				if(value != _admAccess)
					_admAccess = value;
			}
		}

		/// <summary>
		/// Property for <see cref="QandA">Question and Answer</see>
		/// </summary>
		public QandA FirstQandA
		{
			get
			{
				return _firstQandA;
			}
			set
			{
				if(value != _firstQandA)
					_firstQandA = value;
			}
		}

		/// <summary>
		/// Property for <see cref="QandA">Question and Answer</see>
		/// </summary>
		public QandA SecondQandA
		{
			get
			{
				return _secondQandA;
			}
			set
			{
				if(value != _secondQandA)
					_secondQandA = value;
			}
		}
		#endregion
	}
}
