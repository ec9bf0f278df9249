using System;

namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// Static utility class for managing users.
	/// </summary>
	public class UserManagement
	{
		/// <summary>
		/// Appends the supplied <see cref="User"/> to the current <see cref="Settings"/>.
		/// </summary>
		/// <param name="newUser"></param>
		public static void AddUser(User newUser)
		{
			// Nothing is saved here, unlike User.NewUser. Callers must call Settings.Instance.Save
			// to keep the change.
			Settings.Instance.Users.Add(newUser);
		}

		/// <summary>
		/// Removes a <see cref="User"/> object from the current <see cref="Settings"/>.
		/// </summary>
		/// <param name="userID"></param>
		public static void DeleteUser(Guid userID)
		{
			// The index is found first and removed after the loop, so the collection is not
			// changed while it is enumerated. An unknown ID does nothing.
			int i = 0;
			int index = -1;
			foreach(User user in Settings.Instance.Users)
			{
				if(user.UserID == userID)
				{
					index = i;
					break;
				}
				i++;
			}
			if(index != -1)
			{
				Settings.Instance.Users.RemoveAt(index);
			}
		}

		/// <summary>
		/// Changes a <see cref="User"/>'s log in password.
		/// </summary>
		/// <param name="userID"></param>
		/// <param name="newPassword"></param>
		public static void ChangeUserPassword(Guid userID, string newPassword)
		{
			// Only the first matching user changes, and nothing is saved. An unknown ID is ignored
			// without error.
			foreach(User user in Settings.Instance.Users)
			{
				if(user.UserID == userID)
				{
					user.Password = newPassword;
					break;
				}
			}
		}

		/// <summary>
		/// Changes a <see cref="User"/>'s user name.
		/// </summary>
		/// <param name="userID"></param>
		/// <param name="newName"></param>
		public static void ChangeUserName(Guid userID, string newName)
		{
			foreach(User user in Settings.Instance.Users)
			{
				if(user.UserID == userID)
				{
					user.UserName = newName;
					break;
				}
			}
		}

		/// <summary>
		/// Returns whether or not a <see cref="User"/> has admin access.
		/// </summary>
		/// <param name="userID"></param>
		/// <returns></returns>
		public static bool IsAdmin(Guid userID)
		{
			// False is returned both for non-admins and for IDs not in the list.
			foreach(User user in Settings.Instance.Users)
			{
				if(user.UserID == userID)
				{
					if(user.AdminAccess)
						return true;
					else
						return false;
				}
			}
			return false;
		}
	}
}
