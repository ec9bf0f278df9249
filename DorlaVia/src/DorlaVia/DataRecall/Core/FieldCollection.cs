/*
 * Holds Field definitions in a CollectionBase list, with lookup by name and a shallow Clone.
 * OnValidate admits only objects whose type is exactly Field, so a Value cannot be stored here
 * even though it derives from Field.
 */
using System;
using System.Collections;
using ApplicationBlocks.Logging;

namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// Strongly typed collection representing "zero or many" <see cref="Field"/>s.
	/// </summary>
	[Serializable]
	public class FieldCollection : CollectionBase, ICloneable
	{
		private Type _itemType = typeof(Field);
		
		public FieldCollection()
		{
		}

		public Field this[int index] 
		{
			get
			{
				return (Field)List[index] ;
			}
			set
			{
				List[index] = value;
			}
		}

		public int Add(Field value)
		{
			return List.Add(value);
		}

		public void AddRange(FieldCollection value) 
		{
			foreach (Field item in value) 
				this.Add(item);
		}

		public int IndexOf(Field value) 
		{
			return List.IndexOf(value);
		}

		/// <summary>
		/// Matches on the decrypted FieldName, ignoring case, and returns the first hit's index or
		/// -1.
		/// </summary>
		public int IndexOf(string fieldName)
		{
			foreach(Field item in List)
			{
				if(string.Compare(item.FieldName, fieldName, true) == 0)
					return List.IndexOf(item);
			}
			return -1;
		}

		public void Insert(int index, Field value) 
		{
			List.Insert(index, value);
		}

		public void Remove(Field value) 
		{
			List.Remove(value);
		}

		public bool Contains(Field value) 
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

		protected override void OnValidate(Object value) 
		{
			if (value.GetType() != _itemType) 
			{
				throw new ArgumentException("Value must be of type Field.", "value");
			}
		}

		/// <summary>
		/// Clones the object. A shallow copy is created: a new list holding the same fields.
		/// </summary>
		/// <returns></returns>
		public FieldCollection Clone()
		{
			// Both lists share the same Field objects, so renaming a field through the clone
			// renames it in the original too. Adding or removing items changes only one list.
			FieldCollection clone = new FieldCollection();
			clone.AddRange(this);
			return clone;
		}

		object ICloneable.Clone()
		{
			return this.Clone();
		}
	}
}
