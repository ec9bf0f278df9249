// Stand-in for Janus.Windows.GridEX.EditControls.EditBox: a TextBox with Janus-style alignment.
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
	/// <summary>
	/// A single-line text box whose alignment is set with <see cref="TextAlignment"/>.
	/// </summary>
	public class EditBox : TextBox
	{
		/// <summary>
		/// Alignment of the text: Near (left), Center or Far (right).
		/// </summary>
		public TextAlignment TextAlignment
		{
			get { return EnumMap.FromHorizontal(this.TextAlign); }
			set { this.TextAlign = EnumMap.ToHorizontal(value); }
		}

		/// <summary>
		/// Set by designer code; a text box does not scroll its client area, so it is only kept.
		/// </summary>
		public Size AutoScrollMargin { get; set; }

		/// <summary>
		/// Set by designer code; kept only.
		/// </summary>
		public Size AutoScrollMinSize { get; set; }
	}
}
