using System;
using System.Security.Cryptography;
using System.IO;
using System.Runtime.Serialization;

namespace DorlaVia.DataRecall.Core
{		
	/// <summary>
	/// data file holding the data storage
	/// </summary>
	public class DataFile
	{
        private string _fileName;                               // имя и путь к файлу с данными
        private DataStorage _dataStorage;                       // хранилище опасной информации

        /// <summary>
        /// создание экземпляра объекта
        /// </summary>
		public DataFile( string fileName)
		{
            _fileName = fileName;           // имя и путь к файлу с данными
		}

        #region Properties
        /// <summary>
        /// имя и путь к файлу с данными
        /// </summary>
        public string FileName { get { return _fileName; } set { if (value != _fileName) _fileName = value; } }

        /// <summary>
        /// хранилище опасной информации
        /// </summary>
        public DataStorage DataStorage { get { return _dataStorage; } set { if (value != _dataStorage) _dataStorage = value; } }
        #endregion
        #region Methods
        /// <summary>
        /// загрузка файла с извлечением опасной информации
        /// </summary>
        public void Load(string fileName)
		{
			// проверка на существование файла и блокировку
			FileStream fileStream = null;
			
			try
			{
				// откроем файл и проверим его существование
				fileStream = new FileStream ( fileName, FileMode.Open ) ;
			}
			catch (Exception ex)
			{	
				// ошибка отсутствия файла или его блокировки
				throw new FileException("Can't open the data file " + fileName + ": " + ex.Message, ex);
			}

			try
			{
				// create the System.Runtime.Serialization.Formatters.Binary.BinaryFormatter
				// to make the deserialization
				System.Runtime.Serialization.Formatters.Binary.BinaryFormatter deSerializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
				// ограничиваем набор типов, которые могут быть восстановлены из файла
				deSerializer.Binder = new DataStorageBinder();
			
				// deserialize		
				_dataStorage = (DataStorage)deSerializer.Deserialize(fileStream);
			
			}
			// if serialization error occured
			catch ( System.Runtime.Serialization.SerializationException ex )
			{
				throw new Exception(ex.Message);
			}
			finally
			{	
				// закроем потоки
				fileStream.Close();				
			}
		}

		/// <summary>
		/// saving file
		/// </summary>
		public void Save()
		{
            // класс холдер и класс сохранения иногда конфликтуют
            // поэтому добавкой системы необходимо использовать полный путь
            // к классам хранилища

			// create fileStream to save
			System.IO.FileStream fileStream = new FileStream ( _fileName, FileMode.Create );

			// create serializer
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			try
			{
				// serializing to file
				serializer.Serialize ( fileStream, _dataStorage );
			}
				// if serialization error occured
			catch ( System.Runtime.Serialization.SerializationException ex )
			{
				throw new Exception(ex.Message);
			}
			finally
			{	
				// закроем потоки
				fileStream.Close();				
			}
		}
		#endregion

		/// <summary>
		/// binds only types of the storage assembly and the core runtime types that the storage
		/// holds (its collections' lists and item types), without generics and delegates
		/// </summary>
		private sealed class DataStorageBinder : SerializationBinder
		{
			private static readonly Type[] _runtimeTypes = { typeof(System.Collections.ArrayList), Type.GetType("System.UnitySerializationHolder") };

			public override Type BindToType(string assemblyName, string typeName)
			{
				Type type = Type.GetType(typeName + ", " + assemblyName, false);
				if (type == null
					|| (type.Assembly != typeof(DataStorage).Assembly && Array.IndexOf(_runtimeTypes, type) == -1)
					|| type.IsGenericType
					|| typeof(Delegate).IsAssignableFrom(type)
					|| type.FullName == "System.DelegateSerializationHolder")
				{
					throw new SerializationException("Unexpected type in data file: " + typeName);
				}
				return type;
			}
		}
	}
}
