using System;

namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// Class to represent an entry.
	/// </summary>
	[Serializable]	
	public class Entry
	{
		private string _categoryGuid;
		private string _categoryName;
		private string _title;
		private DateTime _dateAdded;
		private DateTime _dateLastModified;
		private string _note;
		private ValueCollection _values;

		/// <summary>
		/// Basic constructor. Necessary for Serializing/Deserializing.
		/// </summary>
		public Entry()
		{
		}

		public Entry(string categoryGuid, string title)
		{
			_categoryGuid = categoryGuid;
			_title = Cryptography.Encrypt(title);
			_values = new ValueCollection();
		}

		/// <summary>
		/// The guid of the Category that the entry belongs to.
		/// </summary>
		public string CategoryGuid
		{
			set
			{
				if (value != _categoryGuid)
					_categoryGuid = value;
			}
			get
			{
				return _categoryGuid;
			}
		}

		/// <summary>
		/// The name of the Category that the entry belongs to.
		/// </summary>
		public string CategoryName
		{
			set
			{
				if(value != Cryptography.Decrypt(_categoryName))
					_categoryName = Cryptography.Encrypt(value);
			}
			get
			{
                return Cryptography.Decrypt(_categoryName);
			}
		}
		
		/// <summary>
		/// The entry's title/name.
		/// </summary>
		public string Title
		{
			set
			{
                if (value != Cryptography.Decrypt(_title))
					_title = Cryptography.Encrypt(value);
			}
			get
			{
                return Cryptography.Decrypt(_title);
			}
		}

		/// <summary>
		/// The date the entry was created.
		/// </summary>
		public DateTime DateAdded
		{
			set
			{
				if (value != _dateAdded)
					_dateAdded = value;
			}
			get
			{
				return _dateAdded;
			}
		}

		/// <summary>
		/// The date the entry was last modified.
		/// </summary>
		public DateTime DateLastModified
		{
			set
			{
				if (value != _dateLastModified)
					_dateLastModified = value;
			}
			get
			{
				return _dateLastModified;
			}
		}

		/// <summary>
		/// String that contains a free form note text for the entry.
		/// </summary>
		public string Note
		{
			set
			{
                if (value != Cryptography.Decrypt(_note))
					_note = Cryptography.Encrypt(value);
			}
			get
			{
                return Cryptography.Decrypt(_note);
			}
		}

		/// <summary>
		/// Collection of "Value"s, or fields, that define each entry.
		/// </summary>
		/// <seealso cref="Value"/>
		public ValueCollection Values
		{
			set
			{
				_values = value;
			}
			get
			{
				return _values;
			}
		}

		/// <summary>
		/// ToString method, returns the entry's title.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
            return Cryptography.Decrypt(_title);
		}
	}
}
