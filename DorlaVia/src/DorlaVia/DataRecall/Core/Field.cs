using System;
using ApplicationBlocks.Logging;

namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// Definitions of fields(types) used by <see cref="Value"/>s.
	/// </summary>
	public enum FieldTypeEnum
	{
		/// <summary>
		/// Normal plaintext.
		/// </summary>
		Plaintext		= 0,
		/// <summary>
		/// Hidden, protected text meant for storing passwords.
		/// </summary>
		Password		= 1,
		/// <summary>
		/// Storing dates.
		/// </summary>
		Date			= 2,
		/// <summary>
		/// Storing email addresses. Perhaps useful in hyperlinks.
		/// </summary>
		Email			= 3,
		/// <summary>
		/// Storing internet addresses. Again, hyperlinks.
		/// </summary>
		Url				= 4
	};

	/// <summary>
	/// Defines how user-defined fields appear.
	/// </summary>
	[Serializable]
	public class Field : ICloneable
	{
		#region Properties and Members

		/// <summary>
		/// Name of the user-defined field.
		/// </summary>
		protected string _fieldName;

		/// <summary>
		/// <see cref="FieldTypeEnum">The type of the field</see>.
		/// </summary>
		protected FieldTypeEnum _fieldType = FieldTypeEnum.Plaintext;
		#endregion

		#region Constructors

		/// <summary>
		/// Basic constructor. No initial values. Necessary for serialization.
		/// </summary>
		public Field(){}
		
		/// <summary>
		/// Constructor with both type and name given.
		/// </summary>
		/// <param name="fieldName">The chosen name of the new Field.</param>
		/// <param name="fieldType">The <see cref="FieldTypeEnum">chosen type</see>.</param>
		public Field(string fieldName, FieldTypeEnum fieldType)
		{
			// The name is kept only in the form returned by Cryptography.Encrypt. FieldName
			// decrypts it again on every read.
			_fieldName = Cryptography.Encrypt(fieldName);
			_fieldType = fieldType;
		}
		#endregion

		#region Properties
		/// <summary>
		/// The type of the field. <see cref="FieldTypeEnum"/>
		/// </summary>
		public FieldTypeEnum FieldType
		{
			get
			{
				return _fieldType;
			}
			set
			{
				// String-free enum comparison; assigning the current value leaves the field as it
				// was.
				if(value != _fieldType)
					_fieldType = value;
			}
		}

		/// <summary>
		/// The user defined name of the field.
		/// </summary>
		public string FieldName
		{
			get
			{
                return Cryptography.Decrypt(_fieldName);
			}
			set
			{
				_fieldName = Cryptography.Encrypt(value);
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Clones the object. Since most of the properties are simple types this causes a shallow copy 
		/// to be created.
		/// </summary>
		/// <returns></returns>
		public Field Clone()
		{
			// MemberwiseClone keeps the runtime type, so cloning a Value gives a Value with its
			// stored field value copied. The strings are immutable, so sharing them between copies
			// is harmless.
			return this.MemberwiseClone() as Field;
		}

		/// <summary>
		/// Explicit implementation lets the public Clone return Field while still satisfying
		/// ICloneable.
		/// </summary>
		object ICloneable.Clone()
		{
			return this.Clone();
		}
		#endregion
	}
}
