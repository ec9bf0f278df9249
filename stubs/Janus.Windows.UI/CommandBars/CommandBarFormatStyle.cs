// Stand-in for the FormatStyle of Janus command bars and rebars (only BackColor is used).
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.UI.CommandBars
{
	/// <summary>Colours of a bar or rebar; setting BackColor colours the owner control.</summary>
	public class CommandBarFormatStyle
	{
		private readonly Control _owner;

		internal CommandBarFormatStyle(Control owner)
		{
			_owner = owner;
		}

		public Color BackColor
		{
			get { return _owner.BackColor; }
			set { _owner.BackColor = value; }
		}
	}
}
