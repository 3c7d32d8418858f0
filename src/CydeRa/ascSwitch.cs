/*
 * Draws a two-state on/off switch as a rounded bar with a round knob and an On or Off label, and
 * flips its state on every mouse press. Setting Checked from code only repaints, while a click
 * also raises CheckedChanged with the control as the sender.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CydeRa
{
	[DefaultEvent("CheckedChanged")]
	internal class ascSwitch : Control
	{
		public delegate void CheckedChangedEventHandler(object sender);

		private bool _checked;

		public event CheckedChangedEventHandler CheckedChanged;

		public bool Checked
		{
			get
			{
				return _checked;
			}
			set
			{
				// Assigning Checked repaints but does not raise CheckedChanged.
				_checked = value;
				Invalidate();
			}
		}

		public ascSwitch()
		{
			SetStyle(
				ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.AllPaintingInWmPaint
				| ControlStyles.ResizeRedraw
				| ControlStyles.UserPaint,
				true
			);
			base.Size = new Size(40, 17);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics graphics = e.Graphics;
			graphics.SmoothingMode = SmoothingMode.HighQuality;
			graphics.Clear(base.Parent.BackColor);
			// The radius is taken from the height before it is forced to 17; at the default height
			// this gives (17 - 1) / 2 = 8.
			int radius = (int)Math.Round((Height - 1) / 2.0);
			// Every paint resets the height to 17, so any other height set by layout is undone.
			Height = 17;
			Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
			GraphicsPath path = Drawing.RoundRect(rect, radius);
			if (_checked)
			{
				LinearGradientBrush backBrush = new LinearGradientBrush(rect, Color.FromArgb(10, 30, 50), Color.FromArgb(5, 80, 140), 90f);
				graphics.FillPath(backBrush, path);
				// The knob sits 4 pixels from the right edge: at the default width of 40 it spans
				// x = 26 to 36.
				Rectangle knob = new Rectangle(Width - 14, 3, 10, 10);
				LinearGradientBrush knobBrush = new LinearGradientBrush(knob, Color.FromArgb(100, 220, 250), Color.FromArgb(15, 150, 220), 90f);
				graphics.FillEllipse(knobBrush, knob);
				// Centers the label vertically: the bar midline is 8, minus half the measured text
				// height, plus one pixel.
				int y = (int)Math.Round((Height - 1) / 2.0 - graphics.MeasureString("On", new Font("Arial", 8f)).Height / 2.0 + 1.0);
				graphics.DrawString("On", new Font("Arial", 8f), new SolidBrush(Color.FromArgb(180, 180, 180)), new PointF(5f, y));
				Pen pen = new Pen(Color.FromArgb(5, 80, 140));
				graphics.DrawPath(pen, path);
			}
			else
			{
				LinearGradientBrush backBrush = new LinearGradientBrush(rect, Color.FromArgb(40, 40, 40), Color.FromArgb(80, 80, 80), 90f);
				graphics.FillPath(backBrush, path);
				Rectangle knob = new Rectangle(3, 3, 10, 10);
				LinearGradientBrush knobBrush = new LinearGradientBrush(knob, Color.FromArgb(150, 150, 150), Color.FromArgb(120, 120, 120), 90f);
				graphics.FillEllipse(knobBrush, knob);
				int y = (int)Math.Round((Height - 1) / 2.0 - graphics.MeasureString("Off", new Font("Arial", 8f)).Height / 2.0 + 1.0);
				graphics.DrawString("Off", new Font("Arial", 8f), new SolidBrush(Color.FromArgb(180, 180, 180)), new PointF(15f, y));
				Pen pen = new Pen(Color.FromArgb(80, 80, 80));
				graphics.DrawPath(pen, path);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			// Any mouse button press toggles the state.
			_checked = !_checked;
			CheckedChanged?.Invoke(this);
			Invalidate();
		}
	}
}
