// Stand-in for Janus.Windows.UI.CommandBars.UIRebar.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Janus.Windows.UI.CommandBars
{
	/// <summary>
	/// A docked strip that holds command bars, one row each in RowIndex order, and sizes itself to them
	/// (to nothing when it has no bars).
	/// </summary>
	public class UIRebar : Control, ISupportInitialize
	{
		public UIRebar()
		{
			CommandBars = new UICommandBarCollection(this);
			FormatStyle = new CommandBarFormatStyle(this);
			SetStyle(ControlStyles.Selectable, false);
			TabStop = false;
		}

		public UICommandBarCollection CommandBars { get; }

		public UICommandManager CommandManager { get; set; }

		public CommandBarFormatStyle FormatStyle { get; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			PerformLayout();
		}

		/// <summary>Lays the bars out once the rebar is on screen (the designer resumes layout without performing it).</summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			PerformLayout();
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			UICommandBar[] bars = Controls.OfType<UICommandBar>().OrderBy(b => b.RowIndex).ToArray();
			int y = 0;
			foreach (UICommandBar bar in bars)
			{
				int height = bar.BarHeight;
				bar.SetBounds(0, y, ClientSize.Width, height);
				y += height;
			}
			if (Dock == DockStyle.Left || Dock == DockStyle.Right)
			{
				if (bars.Length == 0 && Width != 0)
				{
					Width = 0;
				}
			}
			else if (Dock != DockStyle.Fill && Height != y)
			{
				Height = y;
			}
		}
	}
}
