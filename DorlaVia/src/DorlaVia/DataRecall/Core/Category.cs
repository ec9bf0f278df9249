using System;

namespace DorlaVia.DataRecall.Core
{
	[Serializable]
	public class Category : ICloneable
	{
		// описание категории
		private string _description;
		// имя категории
		private string _categoryName = "";
		// уникальный идентификатор категории
		private string _guid = "";
		// коллекция полей записей
		private FieldCollection _fields = new FieldCollection();
		// записи категории
		private EntryCollection _entries = new EntryCollection();

		/// <summary>
		/// Default constructor
		/// </summary>
		public Category()
		{			
			// генерим новый уникальный идентфикатор категории
			// который в свою очередь будет храниться в файле как идентификатор
			// на основе этого идентификатора будут строиться корневые папки
			// главной категории
			this._guid = Guid.NewGuid().ToString();
		}

		/// <summary>
		/// constructor with name param
		/// </summary>
		/// <param name="name"></param>
		public Category( string name)
		{			
			// устанавливаем свойства
			_categoryName = Cryptography.Encrypt(name);
			// генерим новый уникальный идентфикатор категории
			// который в свою очередь будет храниться в файле как идентификатор
			// на основе этого идентификатора будут строиться корневые папки
			// главной категории
			this._guid = Guid.NewGuid().ToString();
			// устанавливаем новый экземпляр коллекции полей записей
			this._fields = new FieldCollection();
		}

		/// <summary>
		/// constructor with name param and guid
		/// </summary>
		/// <param name="name"></param>
		public Category( string name , string guid )
		{			
			// устанавливаем свойства
			this._categoryName = Cryptography.Encrypt(name);
			// устанавливаем переданный идентификатор категории
			this._guid = guid;
			// устанавливаем новый экземпляр коллекции полей записей
			this._fields = new FieldCollection();
		}

		/// <summary>
		/// last constructor
		/// </summary>
		/// <param name="name"></param>
		/// <param name="guid"></param>
		/// <param name="description"></param>
		public Category( string name , string guid , string description )
		{			
			// устанавливаем свойства
			this._categoryName = Cryptography.Encrypt(name);
			// устанавливаем переданный идентификатор категории
			this._guid = guid;
			this._description = Cryptography.Encrypt(description);
			// устанавливаем новый экземпляр коллекции полей записей
			this._fields = new FieldCollection();
		}

		#region category properties

		/// <summary>
		/// get or set category name
		/// </summary>
		public string Name 
		{
			get
			{ 
				// возвращаем значения записи в незашифрованном виде
				return Cryptography.Decrypt(this._categoryName);
			}
			set 
			{
				// если значение изменилось
				if( value != Cryptography.Decrypt(this._categoryName) )
				{
					// присваиваем значения
					this._categoryName = Cryptography.Encrypt(value);
				}
			}
		}
		/// <summary>
		/// get or set GUID token
		/// </summary>
		public string GUID 
		{
			get
			{ 
				return this._guid;
			}
			set 
			{
				// если значение изменилось
				if( value !=  this._guid)
				{
					// присваиваем значения
					this._guid = value;
				}
			}
		}

		/// <summary>
		/// get or set description
		/// </summary>
		public string Description 
		{
			get
			{
				// возвращаем значения записи в незашифрованном виде
				return Cryptography.Decrypt(this._description);
			}
			set 
			{
				// если значение изменилось
				if( value != Cryptography.Decrypt(this._description) )
				{
					// присваиваем значения
					this._description = Cryptography.Encrypt(value);
				}
			}
		}

		/// <summary>
		/// get or set category field collections
		/// </summary>
		public FieldCollection Fields
		{
			get
			{
				return this._fields;
			}
			set
			{
				this._fields = value;
			}
		}

		/// <summary>
		/// entries in category
		/// </summary>
		public EntryCollection Entries
		{
			get
			{
				return this._entries;
			}
			set
			{
				if( value != this._entries )
				{
					this._entries= value;
				}
			}
		}
		/// <summary>
		/// overrided for correct binding in treeview 
		/// getting the name of category
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return Cryptography.Decrypt(_categoryName);
		}

		#endregion

		/// <summary>
		/// serializator
		/// </summary>
		static private System.Runtime.Serialization.Formatters.Binary.BinaryFormatter _serializator = null;

		/// <summary>
		/// hard clone of the category (with containing all data)
		/// </summary>
		/// <returns></returns>
		public Category Clone()
		{                       
			// create in memory stream		
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			// создаём экземпляр если его ещё не существует
			if ( _serializator == null )
			{
				_serializator = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			}
			// serialize to stream
			_serializator.Serialize(ms , this);
			
			// set reader up to begining of stream				
			ms.Position = 0;
			// deserialize to new collection object
			// return to user						
			return (Category)_serializator.Deserialize(ms);
		}

		/// <summary>
		/// hard clone of the category (with containing all data)
		/// </summary>
		/// <returns></returns>
		object System.ICloneable.Clone()
		{
			return Clone();
		}
	}
}
