/*
 * Shows a grid of on/off pixels scaled up on screen, with line and rectangle drawing and a mouse
 * position event. Each pixel takes dotsPerPixel+1 dots, its square starting at 1 +
 * x*(dotsPerPixel+1), so the gaps between squares form the grid. Changing XDimension or YDimension
 * replaces the buffer with a cleared one. SetPixel does not repaint; DrawLine and the calls built
 * on it do.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GLCDView
{
	/// <summary>
	/// A graphic LCD: XDimension x YDimension pixels, each a DotsPerPixel square with a one-dot grid line around it.
	/// </summary>
	public class GLCDView : Control
	{
		int xDimension = 128;
		int yDimension = 64;
		int dotsPerPixel = 2;
		bool showGrid = true;
		Color gridColor = Color.DarkGray;
		/// <summary>
		/// OnPaint indexes this buffer by xDimension and yDimension, so it must keep their size.
		/// </summary>
		bool[,] pixels = new bool[128, 64];
		/// <summary>
		/// Starting at -1 makes the first mouse move inside the grid raise PixelChanged.
		/// </summary>
		int mouseX = -1;
		int mouseY = -1;
		
		public event EventHandler<PixelChangedArgs> PixelChanged;
		
		public GLCDView()
		{
			this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
		}
		
		public int XDimension
		{
			get { return this.xDimension; }
			set { this.xDimension = value; this.ClearGfx(); }
		}
		
		public int YDimension
		{
			get { return this.yDimension; }
			set { this.yDimension = value; this.ClearGfx(); }
		}
		
		public int DotsPerPixel
		{
			get { return this.dotsPerPixel; }
			set { this.dotsPerPixel = value; this.Invalidate(); }
		}
		
		public bool ShowGrid
		{
			get { return this.showGrid; }
			set { this.showGrid = value; this.Invalidate(); }
		}
		
		public Color GridColor
		{
			get { return this.gridColor; }
			set { this.gridColor = value; this.Invalidate(); }
		}
		
		public void ClearGfx()
		{
			this.pixels = new bool[this.xDimension, this.yDimension];
			this.Invalidate();
		}
		
		public void SetPixel(int x, int y, bool set)
		{
			// Points outside the grid are skipped, so shapes may run past the edges.
			if (x >= 0 && y >= 0 && x < this.xDimension && y < this.yDimension)
				this.pixels[x, y] = set;
		}
		
		public void DrawLine(int x1, int y1, int x2, int y2, bool set)
		{
			// Bresenham's line with one error term: from (0,0) to (3,1), dx=3, dy=-1, err=2, it
			// sets (0,0), (1,0), (2,1), (3,1).
			int dx = Math.Abs(x2 - x1), sx = x1 < x2 ? 1 : -1;
			int dy = -Math.Abs(y2 - y1), sy = y1 < y2 ? 1 : -1;
			int err = dx + dy;
			while (true)
			{
				this.SetPixel(x1, y1, set);
				if (x1 == x2 && y1 == y2) break;
				int e2 = 2 * err;
				if (e2 >= dy) { err += dy; x1 += sx; }
				if (e2 <= dx) { err += dx; y1 += sy; }
			}
			this.Invalidate();
		}
		
		public void DrawRectangle(int x1, int y1, int x2, int y2, bool set)
		{
			this.DrawLine(x1, y1, x2, y1, set);
			this.DrawLine(x2, y1, x2, y2, set);
			this.DrawLine(x2, y2, x1, y2, set);
			this.DrawLine(x1, y2, x1, y1, set);
		}
		
		public void FillRectangle(int x1, int y1, int x2, int y2, bool set)
		{
			// Draws one vertical line per column, each of which repaints.
			for (int x = Math.Min(x1, x2); x <= Math.Max(x1, x2); x++)
				this.DrawLine(x, y1, x, y2, set);
		}
		
		protected override void OnPaint(PaintEventArgs e)
		{
			// Clearing to the grid colour lets the one-dot gaps show as grid lines; without the
			// grid they take BackColor.
			e.Graphics.Clear(this.showGrid ? this.gridColor : this.BackColor);
			using (Brush back = new SolidBrush(this.BackColor))
			using (Brush fore = new SolidBrush(this.ForeColor))
			{
				for (int x = 0; x < this.xDimension; x++)
					for (int y = 0; y < this.yDimension; y++)
						e.Graphics.FillRectangle(this.pixels[x, y] ? fore : back,
							1 + x * (this.dotsPerPixel + 1), 1 + y * (this.dotsPerPixel + 1), this.dotsPerPixel, this.dotsPerPixel);
			}
			base.OnPaint(e);
		}
		
		protected override void OnMouseMove(MouseEventArgs e)
		{
			// With dotsPerPixel 2 each cell is 3 dots, so e.X = 7 gives pixel 2.
			int x = e.X / (this.dotsPerPixel + 1);
			int y = e.Y / (this.dotsPerPixel + 1);
			// Only the upper bounds are checked; the event fires only when the pointer enters a
			// new cell.
			if ((x != this.mouseX || y != this.mouseY) && x < this.xDimension && y < this.yDimension)
			{
				this.mouseX = x;
				this.mouseY = y;
				if (this.PixelChanged != null)
					this.PixelChanged(this, new PixelChangedArgs(x, y));
			}
			base.OnMouseMove(e);
		}
	}
	
	public class PixelChangedArgs : EventArgs
	{
		public PixelChangedArgs(int xPixel, int yPixel)
		{
			this.XPixel = xPixel;
			this.YPixel = yPixel;
		}
		
		public int XPixel { get; private set; }
		public int YPixel { get; private set; }
	}
}
