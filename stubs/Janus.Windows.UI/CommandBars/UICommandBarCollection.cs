// Stand-in for Janus.Windows.UI.CommandBars.UICommandBarCollection.
using System.Collections.ObjectModel;

namespace Janus.Windows.UI.CommandBars
{
	/// <summary>The bars of a manager or of a rebar; a rebar shows the bars added to it.</summary>
	public class UICommandBarCollection : Collection<UICommandBar>
	{
		private readonly object _owner;

		internal UICommandBarCollection(object owner)
		{
			_owner = owner;
		}

		public void AddRange(UICommandBar[] bars)
		{
			foreach (UICommandBar bar in bars)
			{
				Add(bar);
			}
		}

		protected override void InsertItem(int index, UICommandBar item)
		{
			base.InsertItem(index, item);
			if (_owner is UICommandManager manager && item.CommandManager == null)
			{
				item.CommandManager = manager;
			}
			if (_owner is UIRebar rebar && item.Parent != rebar)
			{
				rebar.Controls.Add(item);
			}
		}

		protected override void RemoveItem(int index)
		{
			UICommandBar item = this[index];
			base.RemoveItem(index);
			if (_owner is UIRebar rebar && item.Parent == rebar)
			{
				rebar.Controls.Remove(item);
			}
		}
	}
}
