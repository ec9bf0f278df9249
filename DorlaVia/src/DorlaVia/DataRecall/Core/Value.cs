using System;
using ApplicationBlocks.Logging;

namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// A single field added to an <see cref="Entry"/>.
	/// </summary>
	[Serializable]
	public class Value : Field
	{
		#region Properties and Members
		private string _fieldValue;
		#endregion

		#region Constructors
		/// <summary>
		/// Base constructor. Initializes with null values.
		/// </summary>
		public Value()
		{
		}
		
		/// <summary>
		/// Constructor with name and type.
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="fieldType"></param>
		public Value(string fieldName, FieldTypeEnum fieldType)
		{
			// Same encrypted form that Field's constructor uses, so FieldName decrypts names set
			// here.
			_fieldName = Cryptography.Encrypt(fieldName);
			_fieldType = fieldType;
			_fieldValue = "";
		}

		/// <summary>
		/// Constructor with name, type and value.
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="fieldType"></param>
		/// <param name="fieldValue"></param>
		public Value(string fieldName, FieldTypeEnum fieldType, string fieldValue)
		{
			_fieldName = Cryptography.Encrypt(fieldName);
			_fieldType = fieldType;
			_fieldValue = Cryptography.Encrypt(fieldValue);
		}
		#endregion

		#region Methods and Properties
		/// <summary>
		/// The value of the <see cref="Value"/> field.
		/// </summary>
		public string FieldValue
		{
			get
			{
                // The mask has a fixed length of 40 asterisks, so its length never depends on the
                // stored password.
                if (!ApplicationState.IsShowPasswords && _fieldType == FieldTypeEnum.Password)
                {
                    return "****************************************";
                }
                else
                {
                    return Cryptography.Decrypt(_fieldValue);
                }
			}
			set
			{
                // Compares with the decrypted stored text, not the getter's masked result.
                // Assigning an equal value keeps the existing encrypted string.
                if (value != Cryptography.Decrypt(_fieldValue))
					_fieldValue = Cryptography.Encrypt(value);
			}
		}
		#endregion
	}
}
