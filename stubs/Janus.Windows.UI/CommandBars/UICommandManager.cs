// Stand-in for Janus.Windows.UI.CommandBars.UICommandManager.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.UI.CommandBars
{
	/// <summary>
	/// Holds the full command definitions (by Key) and the image list for the bars that use it; a change
	/// to any of its commands updates those bars.
	/// </summary>
	public class UICommandManager : Component, ISupportInitialize
	{
		private readonly List<UICommandBar> _boundBars = new List<UICommandBar>();

		public UICommandManager()
		{
			Commands = new UICommandCollection(this);
			CommandBars = new UICommandBarCollection(this);
		}

		public UICommandManager(IContainer container) : this()
		{
			container?.Add(this);
		}

		public UICommandCollection Commands { get; }

		public UICommandBarCollection CommandBars { get; }

		/// <summary>Images looked up by the commands' ImageIndex.</summary>
		public ImageList ImageList { get; set; }

		public ContainerControl ContainerControl { get; set; }

		public Guid Id { get; set; }

		public UIRebar TopRebar { get; set; }

		public UIRebar BottomRebar { get; set; }

		public UIRebar LeftRebar { get; set; }

		public UIRebar RightRebar { get; set; }

		public InheritableBoolean ShowAddRemoveButton { get; set; }

		public InheritableBoolean ShowCustomizeButton { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>Called by a bar when it starts or stops using this manager.</summary>
		internal void Bind(UICommandBar bar, bool bind)
		{
			_boundBars.Remove(bar);
			if (bind)
			{
				_boundBars.Add(bar);
			}
		}

		internal void NotifyChanged(bool structure)
		{
			foreach (UICommandBar bar in _boundBars.ToArray())
			{
				bar.UpdateItems(structure);
			}
		}
	}
}
