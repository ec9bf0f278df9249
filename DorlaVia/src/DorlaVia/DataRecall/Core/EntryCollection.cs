/*
 * Holds Entry objects in a CollectionBase list and adds lookups by object, by title and by
 * category GUID. Every insert or set passes OnValidate, which admits only objects whose runtime
 * type is exactly Entry.
 */
using System;
using System.Collections;
using ApplicationBlocks.Logging;

namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// Strongly typed collection representing "zero or many" <see cref="Entry"/>s.
	/// </summary>
	[Serializable]
	public class EntryCollection : CollectionBase
	{
		private Type _itemType = typeof(Entry);

		public EntryCollection()
		{
		}

		public Entry this[int index] 
		{
			get
			{
				return (Entry)List[index] ;
			}
			set
			{
				List[index] = value;
			}
		}

		public int Add(Entry value)
		{
			return List.Add(value);
		}

		public void AddRange(EntryCollection value) 
		{
			foreach (Entry item in value) 
				this.Add(item);
		}

		public int IndexOf(Entry value) 
		{
			return List.IndexOf(value);
		}

		/// <summary>
		/// Compares the decrypted titles without regard to case, so "Mail" finds "MAIL". Returns
		/// the first match's index, or -1 when nothing matches or the list is empty.
		/// </summary>
		public int IndexOf(string entryTitle)
		{
			foreach(Entry item in List)
			{
				if(string.Compare(item.Title, entryTitle, true) == 0)
					return List.IndexOf(item);
			}
			return -1;
		}

		public void Insert(int index, Entry value) 
		{
			List.Insert(index, value);
		}

		public void Remove(Entry value) 
		{
			List.Remove(value);
		}

		public bool Contains(Entry value) 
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
		/// GetType is compared for equality, so an instance of a class derived from Entry is
		/// refused too.
		/// </summary>
		protected override void OnValidate(Object value) 
		{
			if (value.GetType() != _itemType) 
			{
				throw new ArgumentException("Value must be of type Profile.", "value");
			}
		}

		/// <summary>
		/// The result is a new list holding the same Entry objects, not copies. The == test on GUID
		/// strings is case-sensitive.
		/// </summary>
		public EntryCollection GetEntriesByCategoryGuid(string categoryGuid)
		{
			EntryCollection returnValue = new EntryCollection();

			foreach (Entry entry in this.List)
				if (entry.CategoryGuid == categoryGuid)
					returnValue.Add(entry);

			return returnValue;
		}
	}
}
