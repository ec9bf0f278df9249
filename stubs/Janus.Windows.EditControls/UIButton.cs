// Stand-in for Janus.Windows.EditControls.UIButton, built on Windows Forms' Button.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.EditControls
{
	/// <summary>
	/// A push button with a button style, a Janus appearance and its own tool tip.
	/// Image is the Button's own; ImageIndex reaches the Button only while the list holds it.
	/// </summary>
	public class UIButton : Button
	{
		private ButtonStyle _buttonStyle = ButtonStyle.Normal;
		private Janus.Windows.UI.Appearance _appearance = Janus.Windows.UI.Appearance.Normal;
		private string _toolTipText = "";
		private ToolTip _toolTip;
		private int _imageIndex = -1;

		/// <summary>Normal or ToggleButton; recorded only (callers keep the toggle state in Appearance).</summary>
		[DefaultValue(ButtonStyle.Normal)]
		public ButtonStyle ButtonStyle
		{
			get { return _buttonStyle; }
			set { _buttonStyle = value; }
		}

		/// <summary>
		/// The look of the button. FlatBorderless draws it flat, without a border and on a dark
		/// back colour (so it reads as pressed); every other value draws a standard button.
		/// </summary>
		[DefaultValue(Janus.Windows.UI.Appearance.Normal)]
		public Janus.Windows.UI.Appearance Appearance
		{
			get { return _appearance; }
			set
			{
				_appearance = value;
				if(value == Janus.Windows.UI.Appearance.FlatBorderless)
				{
					FlatStyle = FlatStyle.Flat;
					FlatAppearance.BorderSize = 0;
					BackColor = SystemColors.ControlDark;
				}
				else
				{
					FlatStyle = FlatStyle.Standard;
					FlatAppearance.BorderSize = 1;
					ResetBackColor();
					UseVisualStyleBackColor = true;
				}
			}
		}

		/// <summary>Text shown in a tool tip while the mouse rests on the button.</summary>
		[DefaultValue("")]
		public string ToolTipText
		{
			get { return _toolTipText; }
			set
			{
				_toolTipText = value ?? "";
				// ShowAlways: the tip shows also while the form is not the active one, as a
				// virtual keyboard beside another window usually is.
				if(_toolTip == null && _toolTipText.Length > 0)
					_toolTip = new ToolTip { ShowAlways = true };
				if(_toolTip != null)
					_toolTip.SetToolTip(this, _toolTipText);
			}
		}

		/// <summary>Index of the image in ImageList; an index the list doesn't hold shows no image.</summary>
		[DefaultValue(-1)]
		public new int ImageIndex
		{
			get { return _imageIndex; }
			set
			{
				_imageIndex = value;
				ApplyImageIndex();
			}
		}

		/// <summary>The list the image is taken from.</summary>
		public new ImageList ImageList
		{
			get { return base.ImageList; }
			set
			{
				base.ImageList = value;
				ApplyImageIndex();
			}
		}

		// Mono's Button fails to paint with an index past the end of its list (the lists are empty
		// here, their images being left out of the resources).
		private void ApplyImageIndex()
		{
			base.ImageIndex = base.ImageList != null && _imageIndex < base.ImageList.Images.Count ? _imageIndex : -1;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && _toolTip != null)
			{
				_toolTip.Dispose();
				_toolTip = null;
			}
			base.Dispose(disposing);
		}
	}
}
