using System;
using System.Collections;
using ApplicationBlocks.Logging;

namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// Strongly typed <see cref="CollectionBase">collection</see> representing "zero or many" 
	/// <see cref="User"/>s.
	/// </summary>
	[Serializable]
	public class UserCollection : CollectionBase
	{
		private Type _itemType = typeof(User);
		
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public UserCollection()
		{
		}

		/// <summary>
		/// Overloaded accessor. Allows for retrieval and setting of items in the collection.
		/// </summary>
		public User this[int index] 
		{
			// The cast throws if an element is not a User. OnValidate only ever lets User objects
			// in.
			get	{ return (User)List[index]; }
			set	{ List[index] = value; }
		}

		/// <summary>
		/// Adds a single <see cref="User"/> to the collection. 
		/// </summary>
		/// <param name="value">User object.</param>
		/// <returns></returns>
		public int Add(User value)
		{
			// CollectionBase runs OnValidate before storing, so a non-User or null value never
			// enters the list. Returns the new index.
			return List.Add(value);
		}

		/// <summary>
		/// Helper function to add multiple Users to the collection.
		/// </summary>
		/// <param name="value"></param>
		public void AddRange(UserCollection value) 
		{
			// Passing this same collection would change it while it is being enumerated, and the
			// enumerator would then throw.
			foreach (User item in value) 
				Add(item);
		}

		/// <summary>
		/// Function to retrieve the index of the supplied <see cref="User"/> object.
		/// </summary>
		/// <param name="value">User object to search for in the collection.</param>
		/// <returns>An int corresponding to the index with the current collection of the 
		/// supplied User.</returns>
		public int IndexOf(User value) 
		{
			// User does not override Equals, so only the same instance is found. Another User with
			// an equal UserID is not.
			return List.IndexOf(value);
		}

		/// <summary>
		/// Function to retrieve the index of the supplied user name (<see cref="User"/>.UserName).
		/// </summary>
		/// <param name="userName">Username string of to search for in the collection.</param>
		/// <returns>An int corresponding to the index with the current collection of the 
		/// User with the supplied UserName.</returns>
		public int IndexOf(string userName)
		{
			foreach(User item in List)
			{
				// Case-insensitive match; the first user found wins. Two null names compare equal,
				// so a null argument matches a user whose name is null.
				if(string.Compare(item.UserName, userName, true) == 0)
					return List.IndexOf(item);
			}
			return -1;
		}

		/// <summary>
		/// Function to retrieve the index of the supplied user id (<see cref="User"/>.UserID).
		/// </summary>
		/// <param name="userID">User ID string of to search for in the collection.</param>
		/// <returns>An int corresponding to the index with the current collection of the 
		/// User with the supplied UserID.</returns>
		public int IndexOf(Guid userID)
		{
			foreach(User item in List)
			{
				// Returns the first user with this ID, or -1 when there is none.
				if(item.UserID == userID)
					return List.IndexOf(item);
			}
			return -1;
		}

		/// <summary>
		/// Inserts a user into the collection at the supplied index.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="value"></param>
		public void Insert(int index, User value) 
		{
			List.Insert(index, value);
		}

		public void Remove(User value) 
		{
			// Removes by reference, so a different User object with the same UserID is left in
			// place.
			List.Remove(value);
		}

		public bool Contains(User value) 
		{
			return List.Contains(value);
		}

		/// <summary>
		/// Overriden. No additional action is taken.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="value"></param>
		protected override void OnInsert(int index, Object value) 
		{
		}

		/// <summary>
		/// Overriden. No additional action is taken.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="value"></param>
		protected override void OnRemove(int index, Object value) 
		{
		}
		
		/// <summary>
		/// Overriden. No additional action is taken.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		protected override void OnSet(int index, Object oldValue, Object newValue) 
		{
		}
		/// <summary>
		/// Overriden. Only of type <see cref="User"/> can be added.
		/// </summary>
		/// <param name="value"></param>
		protected override void OnValidate(Object value) 
		{
			// Only exactly User passes this check; a subclass is rejected. A null value throws
			// from GetType.
			if (value.GetType() != _itemType) 
			{
				throw new ArgumentException("Value must be of type Profile.", "value");
			}
		}
	}
}
