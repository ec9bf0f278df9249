// Stand-in for Janus.Windows.UI.CommandBars.UICommandCollection.
using System.Collections.ObjectModel;

namespace Janus.Windows.UI.CommandBars
{
	/// <summary>The commands of a manager, a bar or a menu command.</summary>
	public class UICommandCollection : Collection<UICommand>
	{
		private readonly object _owner;

		internal UICommandCollection(object owner)
		{
			_owner = owner;
		}

		/// <summary>The first command with the given Key, or null.</summary>
		public UICommand this[string key]
		{
			get
			{
				foreach (UICommand command in this)
				{
					if (command.Key == key)
					{
						return command;
					}
				}
				return null;
			}
		}

		public void AddRange(UICommand[] commands)
		{
			foreach (UICommand command in commands)
			{
				Add(command);
			}
		}

		protected override void InsertItem(int index, UICommand item)
		{
			base.InsertItem(index, item);
			item.Parent = _owner;
			item.OnChanged(true);
		}

		protected override void RemoveItem(int index)
		{
			UICommand item = this[index];
			item.OnChanged(true);
			base.RemoveItem(index);
			item.Parent = null;
		}
	}
}
