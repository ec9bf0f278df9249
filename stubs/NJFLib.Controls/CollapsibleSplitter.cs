// Stand-in for NJFLib.Controls.CollapsibleSplitter, built on Windows Forms' Splitter.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NJFLib.Controls
{
	/// <summary>Look of the collapse button drawn in the middle of the splitter.</summary>
	public enum VisualStyles
	{
		/// <summary>A light button with a dotted grip and an arrow at each end.</summary>
		Mozilla
	}

	/// <summary>
	/// A splitter with a button in its middle: clicking the button hides ControlToHide, clicking the
	/// collapsed splitter shows it again at its former size. Elsewhere the splitter drags as usual.
	/// </summary>
	public class CollapsibleSplitter : Splitter
	{
		private const int ButtonLength = 80;

		private readonly Timer _timer = new Timer();
		private Control _controlToHide;
		private Border3DStyle _borderStyle3D = Border3DStyle.Flat;
		private VisualStyles _visualStyle = VisualStyles.Mozilla;
		private bool _collapsed;
		private bool _pressed;
		private int _savedSize;

		public CollapsibleSplitter()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			_timer.Tick += OnAnimationTick;
		}

		/// <summary>Milliseconds between two animation steps.</summary>
		public int AnimationDelay { get; set; } = 20;

		/// <summary>Pixels the control grows or shrinks per animation step.</summary>
		public int AnimationStep { get; set; } = 20;

		public bool UseAnimations { get; set; }

		/// <summary>When true, the parent form grows by the control's size when it is shown and shrinks when it is hidden.</summary>
		public bool ExpandParentForm { get; set; }

		/// <summary>Style of the border drawn around the splitter.</summary>
		public Border3DStyle BorderStyle3D
		{
			get { return _borderStyle3D; }
			set { _borderStyle3D = value; Invalidate(); }
		}

		public VisualStyles VisualStyle
		{
			get { return _visualStyle; }
			set { _visualStyle = value; Invalidate(); }
		}

		/// <summary>The control (beside the splitter, on the side it is docked to) that a click hides and shows.</summary>
		public Control ControlToHide
		{
			get { return _controlToHide; }
			set { _controlToHide = value; Invalidate(); }
		}

		protected override Size DefaultSize
		{
			get { return new Size(8, 8); }
		}

		private bool IsVertical
		{
			get { return Dock == DockStyle.Left || Dock == DockStyle.Right; }
		}

		/// <summary>The clickable button in the middle of the splitter.</summary>
		private Rectangle ButtonRect
		{
			get
			{
				Rectangle r = ClientRectangle;
				if (IsVertical)
				{
					int length = Math.Min(ButtonLength, Math.Max(0, r.Height - 4));
					return new Rectangle(r.X, r.Y + (r.Height - length) / 2, r.Width, length);
				}
				else
				{
					int length = Math.Min(ButtonLength, Math.Max(0, r.Width - 4));
					return new Rectangle(r.X + (r.Width - length) / 2, r.Y, length, r.Height);
				}
			}
		}

		/// <summary>Width (docked left or right) or height (docked top or bottom) of a control.</summary>
		private int SizeOf(Control control)
		{
			return IsVertical ? control.Width : control.Height;
		}

		private void SetSize(Control control, int size)
		{
			if (IsVertical)
			{
				control.Width = size;
			}
			else
			{
				control.Height = size;
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (_controlToHide != null && e.Button == MouseButtons.Left && (_collapsed || ButtonRect.Contains(e.Location)))
			{
				// A press on the button (or anywhere while collapsed) is a click, not the start of a drag.
				_pressed = true;
				return;
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (_pressed)
			{
				_pressed = false;
				if (ClientRectangle.Contains(e.Location))
				{
					Toggle();
				}
				return;
			}
			base.OnMouseUp(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (_controlToHide != null && (_collapsed || ButtonRect.Contains(e.Location)))
			{
				Cursor = Cursors.Hand;
			}
			else
			{
				Cursor = IsVertical ? Cursors.VSplit : Cursors.HSplit;
			}
			if (!_pressed)
			{
				base.OnMouseMove(e);
			}
		}

		protected override void OnDockChanged(EventArgs e)
		{
			base.OnDockChanged(e);
			Invalidate();
		}

		/// <summary>Hides ControlToHide, or shows it again at the size it had.</summary>
		private void Toggle()
		{
			if (_controlToHide == null || _timer.Enabled)
			{
				return;
			}
			Form form = FindForm();
			bool resizeForm = ExpandParentForm && form != null && form.WindowState == FormWindowState.Normal;
			if (_collapsed)
			{
				_collapsed = false;
				if (resizeForm)
				{
					ResizeForm(form, _savedSize);
				}
				if (UseAnimations)
				{
					SetSize(_controlToHide, 0);
					_controlToHide.Visible = true;
					StartAnimation();
				}
				else
				{
					_controlToHide.Visible = true;
				}
			}
			else
			{
				_collapsed = true;
				_savedSize = SizeOf(_controlToHide);
				if (UseAnimations)
				{
					StartAnimation();
				}
				else
				{
					_controlToHide.Visible = false;
				}
				if (resizeForm)
				{
					ResizeForm(form, -_savedSize);
				}
			}
			Invalidate();
		}

		private void ResizeForm(Form form, int delta)
		{
			if (IsVertical)
			{
				form.Width += delta;
			}
			else
			{
				form.Height += delta;
			}
		}

		private void StartAnimation()
		{
			_timer.Interval = Math.Max(1, AnimationDelay);
			_timer.Start();
		}

		private void OnAnimationTick(object sender, EventArgs e)
		{
			int step = Math.Max(1, AnimationStep);
			int size = SizeOf(_controlToHide);
			if (_collapsed)
			{
				if (size - step > 0)
				{
					SetSize(_controlToHide, size - step);
					return;
				}
				// Hidden at its old size so that showing it again restores that size.
				_timer.Stop();
				_controlToHide.Visible = false;
				SetSize(_controlToHide, _savedSize);
			}
			else
			{
				if (size + step < _savedSize)
				{
					SetSize(_controlToHide, size + step);
					return;
				}
				_timer.Stop();
				SetSize(_controlToHide, _savedSize);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			Rectangle r = ClientRectangle;
			using (var back = new SolidBrush(BackColor))
			{
				g.FillRectangle(back, r);
			}
			ControlPaint.DrawBorder3D(g, r, _borderStyle3D, IsVertical ? Border3DSide.Left | Border3DSide.Right : Border3DSide.Top | Border3DSide.Bottom);
			if (_controlToHide == null)
			{
				return;
			}

			// Mozilla style: a light button with a dotted grip between two arrows.
			Rectangle b = ButtonRect;
			using (var face = new SolidBrush(ControlPaint.Light(BackColor)))
			{
				g.FillRectangle(face, b);
			}
			g.DrawRectangle(SystemPens.ControlDark, b.X, b.Y, b.Width - 1, b.Height - 1);
			int mid = IsVertical ? b.X + b.Width / 2 : b.Y + b.Height / 2;
			int start = (IsVertical ? b.Top : b.Left) + 12;
			int end = (IsVertical ? b.Bottom : b.Right) - 12;
			for (int i = start; i < end; i += 3)
			{
				if (IsVertical)
				{
					g.FillRectangle(SystemBrushes.ControlDark, mid - 1, i, 2, 2);
				}
				else
				{
					g.FillRectangle(SystemBrushes.ControlDark, i, mid - 1, 2, 2);
				}
			}
			if (IsVertical)
			{
				DrawArrow(g, new Point(mid, b.Top + 6));
				DrawArrow(g, new Point(mid, b.Bottom - 6));
			}
			else
			{
				DrawArrow(g, new Point(b.Left + 6, mid));
				DrawArrow(g, new Point(b.Right - 6, mid));
			}
		}

		/// <summary>Draws a small triangle pointing to where a click moves the splitter.</summary>
		private void DrawArrow(Graphics g, Point c)
		{
			// Towards the control while it is shown (a click hides it), away from it while hidden.
			int dx = Dock == DockStyle.Left ? -1 : Dock == DockStyle.Right ? 1 : 0;
			int dy = Dock == DockStyle.Top ? -1 : Dock == DockStyle.Bottom ? 1 : 0;
			if (_collapsed)
			{
				dx = -dx;
				dy = -dy;
			}
			Point[] points =
			{
				new Point(c.X + dx * 2, c.Y + dy * 2),
				new Point(c.X - dx * 2 + dy * 3, c.Y - dy * 2 + dx * 3),
				new Point(c.X - dx * 2 - dy * 3, c.Y - dy * 2 - dx * 3)
			};
			g.FillPolygon(SystemBrushes.ControlDarkDark, points);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_timer.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
