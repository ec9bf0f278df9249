/*
 * Holds the Value objects of one entry in a CollectionBase list, with lookup by object or by field
 * name. OnValidate admits only objects whose type is exactly Value.
 */
using System;
using System.Collections;
using ApplicationBlocks.Logging;

namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// Summary description for ValueCollection.
	/// </summary>
	[Serializable]
	public class ValueCollection : CollectionBase
	{
		private Type _itemType = typeof(Value);

		/// <summary>
		/// Standard, default constructor.
		/// </summary>
		public ValueCollection()
		{
		}

		public Value this[int index] 
		{
			get
			{
				return (Value)List[index] ;
			}
			set
			{
				List[index] = value;
			}
		}

		public int Add(Value value)
		{
			return List.Add(value);
		}

		public void AddRange(ValueCollection value) 
		{
			foreach (Value item in value) 
				this.Add(item);
		}

		public int IndexOf(Value value) 
		{
			return List.IndexOf(value);
		}

		/// <summary>
		/// Compares decrypted field names ignoring case and returns the first match or -1.
		/// FieldValue is not consulted.
		/// </summary>
		public int IndexOf(string valueName)
		{
			foreach(Value item in List)
			{
				if(string.Compare(item.FieldName, valueName, true) == 0)
					return List.IndexOf(item);
			}
			return -1;
		}

		public void Insert(int index, Value value) 
		{
			List.Insert(index, value);
		}

		public void Remove(Value value) 
		{
			List.Remove(value);
		}

		public bool Contains(Value value) 
		{
			return List.Contains(value);
		}

		protected override void OnInsert(int index, Object value) 
		{
		}

		protected override void OnRemove(int index, Object value) 
		{
		}

		protected override void OnSet(int index, Object oldValue, Object newValue) 
		{
		}

		/// <summary>
		/// A plain Field is refused here, and so is any class derived from Value.
		/// </summary>
		protected override void OnValidate(Object value) 
		{
			if (value.GetType() != _itemType) 
			{
				throw new ArgumentException("Value must be of type Value.", "value");
			}
		}
	}
}
