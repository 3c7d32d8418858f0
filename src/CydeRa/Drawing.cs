using System.Drawing;
using System.Drawing.Drawing2D;

namespace CydeRa
{
	internal static class Drawing
	{
		/// <summary>
		/// A rectangle with rounded corners; radius is the corner radius in pixels.
		/// </summary>
		public static GraphicsPath RoundRect(Rectangle rect, int radius)
		{
			int diameter = radius * 2;
			GraphicsPath path = new GraphicsPath();
			path.AddArc(rect.X, rect.Y, diameter, diameter, 180f, 90f);
			path.AddArc(rect.Right - diameter, rect.Y, diameter, diameter, 270f, 90f);
			path.AddArc(rect.Right - diameter, rect.Bottom - diameter, diameter, diameter, 0f, 90f);
			path.AddArc(rect.X, rect.Bottom - diameter, diameter, diameter, 90f, 90f);
			path.CloseFigure();
			return path;
		}
	}
}
