// Stand-in for Janus.Windows.UI.CommandBars.UICommandBar, shown as a MenuStrip or ToolStrip.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.UI.CommandBars
{
	/// <summary>
	/// A bar of commands: a MenuStrip with drop-down menus for CommandBarType.Menu, a ToolStrip
	/// otherwise. Clicking a command without sub-commands raises CommandClick with that command.
	/// The strip is built at EndInit (or when the control is created) and follows later changes
	/// to the commands.
	/// </summary>
	public class UICommandBar : Control, ISupportInitialize
	{
		private readonly List<KeyValuePair<ToolStripItem, UICommand>> _items = new List<KeyValuePair<ToolStripItem, UICommand>>();
		private UICommandManager _commandManager;
		private CommandBarType _commandBarType = CommandBarType.ToolBar;
		private ToolStrip _strip;
		private bool _initializing;

		public UICommandBar()
		{
			Commands = new UICommandCollection(this);
			FormatStyle = new CommandBarFormatStyle(this);
			SetStyle(ControlStyles.Selectable, false);
			TabStop = false;
		}

		/// <summary>Raised when a command of this bar (or of one of its menus) is clicked.</summary>
		public event CommandEventHandler CommandClick;

		public UICommandCollection Commands { get; }

		/// <summary>The manager whose commands supply what the bar's commands leave unset.</summary>
		public UICommandManager CommandManager
		{
			get { return _commandManager; }
			set
			{
				_commandManager?.Bind(this, false);
				_commandManager = value;
				_commandManager?.Bind(this, true);
				UpdateItems(true);
			}
		}

		public CommandBarType CommandBarType
		{
			get { return _commandBarType; }
			set { _commandBarType = value; UpdateItems(true); }
		}

		public CommandBarFormatStyle FormatStyle { get; }

		public string Key { get; set; }

		/// <summary>Row of the rebar the bar is shown in.</summary>
		public int RowIndex { get; set; }

		public int MergeRowOrder { get; set; }

		public InheritableBoolean AllowMerge { get; set; }

		public InheritableBoolean ShowAddRemoveButton { get; set; }

		public InheritableBoolean ShowCustomizeButton { get; set; }

		/// <summary>Height the bar needs: that of its strip once built.</summary>
		internal int BarHeight
		{
			get { return _strip != null ? _strip.GetPreferredSize(Size.Empty).Height : Height; }
		}

		public void BeginInit()
		{
			_initializing = true;
		}

		public void EndInit()
		{
			_initializing = false;
			Build();
		}

		protected virtual void OnCommandClick(CommandEventArgs e)
		{
			CommandClick?.Invoke(this, e);
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			if (_strip == null)
			{
				Build();
			}
		}

		protected override void OnBackColorChanged(System.EventArgs e)
		{
			base.OnBackColorChanged(e);
			if (_strip != null)
			{
				_strip.BackColor = BackColor;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_commandManager?.Bind(this, false);
			}
			base.Dispose(disposing);
		}

		/// <summary>Shows the commands' current state; rebuilds the strip when commands were added or removed.</summary>
		internal void UpdateItems(bool structure)
		{
			if (_strip == null || _initializing)
			{
				return;
			}
			if (structure)
			{
				Build();
				return;
			}
			foreach (KeyValuePair<ToolStripItem, UICommand> pair in _items)
			{
				ApplyState(pair.Key, pair.Value);
			}
		}

		private void Build()
		{
			_items.Clear();
			ToolStrip strip = _commandBarType == CommandBarType.Menu ? new MenuStrip() : new ToolStrip();
			strip.GripStyle = ToolStripGripStyle.Hidden;
			strip.ShowItemToolTips = true;
			strip.Dock = DockStyle.Fill;
			strip.BackColor = BackColor;
			foreach (UICommand command in Commands)
			{
				strip.Items.Add(CreateItem(command, true));
			}

			SuspendLayout();
			if (_strip != null)
			{
				Controls.Remove(_strip);
				_strip.Dispose();
			}
			_strip = strip;
			Controls.Add(strip);
			Height = BarHeight;
			ResumeLayout();
			Parent?.PerformLayout();
		}

		private ToolStripItem CreateItem(UICommand command, bool topLevel)
		{
			ToolStripItem item;
			if (command.EffectiveCommandType == CommandType.Separator)
			{
				item = new ToolStripSeparator();
			}
			else if (_commandBarType == CommandBarType.Menu || !topLevel)
			{
				var menuItem = new ToolStripMenuItem();
				foreach (UICommand sub in command.EffectiveCommands)
				{
					menuItem.DropDownItems.Add(CreateItem(sub, false));
				}
				item = menuItem;
			}
			else if (command.EffectiveCommands.Count > 0)
			{
				var dropDown = new ToolStripDropDownButton();
				foreach (UICommand sub in command.EffectiveCommands)
				{
					dropDown.DropDownItems.Add(CreateItem(sub, false));
				}
				item = dropDown;
			}
			else
			{
				item = new ToolStripButton();
			}

			if (!(item is ToolStripSeparator))
			{
				item.Click += delegate
				{
					// A command that opens a menu is not itself a click.
					if (!(item is ToolStripDropDownItem dropDownItem && dropDownItem.DropDownItems.Count > 0))
					{
						OnCommandClick(new CommandEventArgs(command));
					}
				};
			}
			_items.Add(new KeyValuePair<ToolStripItem, UICommand>(item, command));
			ApplyState(item, command);
			return item;
		}

		private void ApplyState(ToolStripItem item, UICommand command)
		{
			item.Visible = command.IsVisible;
			if (item is ToolStripSeparator)
			{
				return;
			}
			Image image = command.GetImage(_commandManager?.ImageList);
			item.Text = command.Text;
			item.ToolTipText = command.ToolTipText;
			item.Image = image;
			item.Enabled = command.IsEnabled;
			if (item is ToolStripMenuItem menuItem)
			{
				menuItem.Checked = command.IsChecked;
				menuItem.ShortcutKeys = (Keys)command.EffectiveShortcut;
			}
			else
			{
				CommandStyle style = command.CommandStyle;
				if (style == CommandStyle.Default && command.Master != null)
				{
					style = command.Master.CommandStyle;
				}
				if (image == null || style == CommandStyle.Text)
				{
					item.DisplayStyle = ToolStripItemDisplayStyle.Text;
				}
				else if (style == CommandStyle.Image)
				{
					item.DisplayStyle = ToolStripItemDisplayStyle.Image;
				}
				else
				{
					item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
				}
				if (item is ToolStripButton button)
				{
					button.Checked = command.IsChecked;
				}
			}
		}
	}
}
