// Stand-in for Janus.Windows.UI.CommandBars.UICommand.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.UI.CommandBars
{
	/// <summary>
	/// A command. The manager holds the full definitions (Text, ToolTipText, image, sub-commands);
	/// a bar, or a menu command's sub-command list, holds commands that usually carry only a Key and
	/// take the rest from the manager's command with that Key. Enabled, Checked and Visible may be set
	/// on either; a value other than Default on the bar's command wins.
	/// </summary>
	public class UICommand : Component
	{
		private string _text = "";
		private string _toolTipText = "";
		private Image _image;
		private int _imageIndex = -1;
		private CommandStyle _commandStyle = CommandStyle.Default;
		private CommandType _commandType = CommandType.Command;
		private Shortcut _shortcut = Shortcut.None;
		private InheritableBoolean _enabled = InheritableBoolean.Default;
		private InheritableBoolean _checked = InheritableBoolean.Default;
		private InheritableBoolean _visible = InheritableBoolean.Default;

		public UICommand() : this("")
		{
		}

		public UICommand(string key)
		{
			Key = key;
			Commands = new UICommandCollection(this);
		}

		/// <summary>Owner of the collection this command is in: a UICommandManager, UICommandBar or UICommand.</summary>
		internal object Parent { get; set; }

		public string Key { get; set; }

		public string Name { get; set; }

		/// <summary>Sub-commands (menu items) of this command.</summary>
		public UICommandCollection Commands { get; }

		/// <summary>Display text; when none is set, the text of the manager's command with the same Key.</summary>
		public string Text
		{
			get
			{
				if (string.IsNullOrEmpty(_text) && Master != null)
				{
					return Master.Text;
				}
				return _text;
			}
			set { _text = value ?? ""; OnChanged(); }
		}

		/// <summary>Tool tip; when none is set, the manager's command's.</summary>
		public string ToolTipText
		{
			get
			{
				if (string.IsNullOrEmpty(_toolTipText) && Master != null)
				{
					return Master.ToolTipText;
				}
				return _toolTipText;
			}
			set { _toolTipText = value ?? ""; OnChanged(); }
		}

		public Image Image
		{
			get { return _image; }
			set { _image = value; OnChanged(); }
		}

		/// <summary>Index into the manager's ImageList, -1 for none.</summary>
		public int ImageIndex
		{
			get { return _imageIndex; }
			set { _imageIndex = value; OnChanged(); }
		}

		public CommandStyle CommandStyle
		{
			get { return _commandStyle; }
			set { _commandStyle = value; OnChanged(); }
		}

		public CommandType CommandType
		{
			get { return _commandType; }
			set { _commandType = value; OnChanged(true); }
		}

		public Shortcut Shortcut
		{
			get { return _shortcut; }
			set { _shortcut = value; OnChanged(); }
		}

		public InheritableBoolean Enabled
		{
			get { return _enabled; }
			set { _enabled = value; OnChanged(); }
		}

		public InheritableBoolean Checked
		{
			get { return _checked; }
			set { _checked = value; OnChanged(); }
		}

		public InheritableBoolean Visible
		{
			get { return _visible; }
			set { _visible = value; OnChanged(); }
		}

		/// <summary>The manager this command belongs to, found through its parent collection.</summary>
		internal UICommandManager Manager
		{
			get
			{
				if (Parent is UICommandManager manager)
				{
					return manager;
				}
				if (Parent is UICommandBar bar)
				{
					return bar.CommandManager;
				}
				if (Parent is UICommand command)
				{
					return command.Manager;
				}
				return null;
			}
		}

		/// <summary>The manager's command with this command's Key, or null if this is that command.</summary>
		internal UICommand Master
		{
			get
			{
				UICommandManager manager = Manager;
				if (manager == null || string.IsNullOrEmpty(Key))
				{
					return null;
				}
				UICommand master = manager.Commands[Key];
				return master == this ? null : master;
			}
		}

		internal CommandType EffectiveCommandType
		{
			get
			{
				if (_commandType != CommandType.Command || Master == null)
				{
					return _commandType;
				}
				return Master.CommandType;
			}
		}

		internal UICommandCollection EffectiveCommands
		{
			get { return Commands.Count == 0 && Master != null ? Master.Commands : Commands; }
		}

		internal Shortcut EffectiveShortcut
		{
			get { return _shortcut == Shortcut.None && Master != null ? Master.Shortcut : _shortcut; }
		}

		internal bool IsEnabled
		{
			get { return Resolve(_enabled, Master?._enabled); }
		}

		internal bool IsChecked
		{
			get { return _checked == InheritableBoolean.True || (_checked == InheritableBoolean.Default && Master?._checked == InheritableBoolean.True); }
		}

		internal bool IsVisible
		{
			get { return Resolve(_visible, Master?._visible); }
		}

		/// <summary>The image to show: its own Image or ImageIndex, else the manager's command's.</summary>
		internal Image GetImage(ImageList imageList)
		{
			if (_image != null)
			{
				return _image;
			}
			if (imageList != null && _imageIndex >= 0 && _imageIndex < imageList.Images.Count)
			{
				return imageList.Images[_imageIndex];
			}
			return Master?.GetImage(imageList);
		}

		private static bool Resolve(InheritableBoolean own, InheritableBoolean? master)
		{
			if (own != InheritableBoolean.Default)
			{
				return own == InheritableBoolean.True;
			}
			return master != InheritableBoolean.False;
		}

		/// <summary>Tells the bars showing this command to update (or to rebuild for a change of shape).</summary>
		internal void OnChanged(bool structure = false)
		{
			UICommandManager manager = Manager;
			if (manager != null)
			{
				manager.NotifyChanged(structure);
				return;
			}
			object parent = Parent;
			while (parent is UICommand command)
			{
				parent = command.Parent;
			}
			(parent as UICommandBar)?.UpdateItems(structure);
		}
	}
}
