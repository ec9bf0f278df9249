using System;

namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// storage of the data file contents
	/// </summary>
	[Serializable()]
	public class DataStorage
	{
		/// <summary>
		/// The three string fields hold encrypted text. Their properties encrypt on each set and
		/// decrypt on each get, so the plain values are never kept in these fields.
		/// </summary>
		private string _fileDescription;                        // описание источника данных (имя, фамилия и т.п.)
		private string _userName;                               // клиент к которому относится источник данных
		private string _password;                               // пароль для входа
		private bool _isPasswordNotRequire;                     // пароль вообще не требуется
		/// <summary>
		/// Both question-and-answer objects exist from construction. They are null only if a setter
		/// assigns null.
		/// </summary>
		private QandA  _firstQandA          = new QandA();        // первый вопрос и ответ
		private QandA  _secondQandA         = new QandA();        // второй вопрос и ответ
		/// <summary>
		/// Every public property except Categories carries XmlIgnore, so XML serialization writes
		/// only the categories. Binary serialization through Serializable writes these private
		/// fields, including the encrypted strings.
		/// </summary>
		private CategoryCollection _categories = new CategoryCollection();    // коллекция категорий
		
		/// <summary>
		/// constructor
		/// </summary>
		public DataStorage()
		{
        }

        /// <summary>
        /// описание источника данных (имя, фамилия и т.п.)
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string FileDescription { set { _fileDescription = Cryptography.Encrypt(value); } get { return Cryptography.Decrypt(_fileDescription); } }

        /// <summary>
        /// клиент к которому относится источник данных
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string UserName { set { _userName = Cryptography.Encrypt(value); } get { return Cryptography.Decrypt(_userName); } }

        /// <summary>
        /// пароль для входа
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string Password { set { _password = Cryptography.Encrypt(value); } get { return Cryptography.Decrypt(_password); } }

        /// <summary>
        /// первый вопрос и ответ
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public QandA FirstQandA { get { return _firstQandA; } set { if (value != _firstQandA) _firstQandA = value; } }

        /// <summary>
        /// второй вопрос и ответ
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public QandA SecondQandA { get { return _secondQandA; } set { if (value != _secondQandA) _secondQandA = value; } }

        /// <summary>
        /// пароль вообще не требуется
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public bool IsPasswordNotRequire { get { return _isPasswordNotRequire; } set { if (value != _isPasswordNotRequire) _isPasswordNotRequire = value; } }

        /// <summary>
        /// коллекция категорий
        /// </summary>
        public CategoryCollection Categories { get { return _categories; } set { if (value != _categories) _categories = value; } }

            #region other methots

		/// <summary>
		/// return back the all entries concluded in all categories
		/// </summary>
		/// <returns></returns>
		public EntryCollection GetAllEntries()
		{
			// create collection for returning
			EntryCollection entries = new EntryCollection();
			// перебираем категории
			foreach(Category category in this._categories)
			{
				// извлекаем записи и добавляем
				foreach(Entry entry in category.Entries)
				{
					// Entries are added in category order. An entry held by two categories is
					// added twice. Changing the returned collection leaves the categories
					// untouched.
					entries.Add(entry);
				}
			}
			// With no categories or no entries the result is empty, never null.
			return entries;
		}
		#endregion
	}
}
