using System;
using System.Collections;

namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// collection of category
	/// </summary>
	[Serializable]
	public class CategoryCollection : CollectionBase , ICloneable
	{
		/// <summary>
		/// collection type
		/// </summary>
		private Type _itemType = typeof(Category);

		/// <summary>
		/// constructor
		/// </summary>
		public CategoryCollection()
		{
		}

		/// <summary>
		/// indexer default
		/// </summary>
		public Category this[int index]
		{
			get
			{
				// возвращаем запись из коллекции
				return ( Category )List[index];
			}
			set
			{
				// заменяем запись в коллекции
				List[index] = value ;
			}
		}

		/// <summary>
		/// add newr category without item
		/// </summary>
		/// <returns></returns>
		public int Add ( Category value  )
		{	
			// добавляем новый элемент
			return List.Add ( value );
		}

		/// <summary>
		/// adding of the category collection
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public void AddRange( CategoryCollection value )
		{
			// перебираем все элементы пришедшей коллекции
			foreach( Category category in value )
			{
				// добавляем категорию
				this.Add(category);
			}
		}

		/// <summary>
		/// get index of the category
		/// </summary>
		/// <param name="variant"></param>
		/// <returns></returns>
		public int IndexOf(Category value)
		{
			// ищем и возвращаем результат
			return List.IndexOf(value);
		}

		/// <summary>
		/// getting the index of cateogry by a category name
		/// </summary>
		/// <param name="variant"></param>
		/// <returns></returns>
		public int IndexOf(string categoryName)
		{			
			// перебираем коллекцию категорий
			foreach( Category category in this.List )
			{
				// если найдено совпадение		
				if( string.Compare(category.Name , categoryName , true) ==  0)
				{
					// возвращаем результат
					return this.List.IndexOf(category);
				}
			}
			// если ничего не найдено то возвращаем (-1)
			return -1;
		}

		/// <summary>
		/// insert new collection
		/// </summary>
		/// <param name="index"></param>
		/// <param name="value"></param>
		public void Insert(int index , Category value)
		{
			// вставляем новую категорию в индекс
			List.Insert(index, value);
		}

		/// <summary>
		/// deleting of the variant
		/// </summary>
		/// <param name="variant"></param>
		public void Remove(Category value)
		{
			// удаляем категорию
			List.Remove(value);
		}

		/// <summary>
		/// checking on unique variant category exsting in collection
		/// </summary>
		/// <param name="variant"></param>
		/// <returns></returns>
		public bool Contains(Category value )
		{
			// возвращаем результат
			return List.Contains(value);
		}

		/// <summary>
		/// binary serializator
		/// </summary>
		static System.Runtime.Serialization.Formatters.Binary.BinaryFormatter _serializator = null;
		
		#region Base Methods

		/// <summary>
		/// call when insert
		/// </summary>
		protected override void OnInsert( int index , object value)
		{
		}


		/// <summary>
		/// call when removed
		/// </summary>
		/// <param name="index"></param>
		/// <param name="value"></param>
		protected override void OnRemove( int index , object value)
		{
		}

		/// <summary>
		/// call when set
		/// </summary>
		/// <param name="index"></param>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		protected override void OnSet( int index , object oldValue , object newValue)
		{
		}

		/// <summary>
		/// call when validate
		/// </summary>
		/// <param name="value"></param>
		protected override void OnValidate(object value)
		{
			if ( value.GetType() !=  this._itemType ) 
			{
				throw new ArgumentException("Value must be of type Profile.", "value");
			}
		}
	
		#endregion

		/// <summary>
		/// hard clone of the collection
		/// </summary>
		/// <returns></returns>
		public CategoryCollection Clone()
		{                       
			// create in memory stream		
			System.IO.MemoryStream ms = new System.IO.MemoryStream();

			// создаём экземпляр если его ещё не существует
			if ( _serializator == null )
			{
				// instantiate from net core
				_serializator = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			}
			// serialize to stream
			_serializator.Serialize(ms , this);
			
			// set reader up to begining of stream				
			ms.Position = 0;

			// deserialize to new collection object			
			// return to user						
			return (CategoryCollection)_serializator.Deserialize(ms);
		}

		object System.ICloneable.Clone()
		{
			return Clone();
		}

	}
}
