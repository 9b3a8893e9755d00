// Stand-in for Cyotek.Windows.Forms.ColorWheel (colour picker controls): a round wheel of hue
// (angle) and saturation (distance from the centre) at full brightness. Clicking or dragging picks
// the colour under the mouse; a ring marks the hue and saturation of the current Color.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Cyotek.Windows.Forms
{
    public class ColorWheel : Control
    {
        private Color color = Color.Black;
        private Bitmap wheel;

        public event EventHandler ColorChanged;

        public ColorWheel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public Color Color
        {
            get { return color; }
            set
            {
                if (color == value)
                    return;
                color = value;
                Invalidate();
                EventHandler handler = ColorChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        private Point Centre
        {
            get { return new Point(ClientSize.Width / 2, ClientSize.Height / 2); }
        }

        private int Radius
        {
            get { return Math.Max(1, Math.Min(ClientSize.Width, ClientSize.Height) / 2 - 6); }
        }

        private Bitmap Wheel()
        {
            if (wheel != null && wheel.Size == ClientSize)
                return wheel;
            if (wheel != null)
                wheel.Dispose();
            int width = Math.Max(1, ClientSize.Width), height = Math.Max(1, ClientSize.Height);
            int[] pixels = new int[width * height];
            Point centre = Centre;
            int radius = Radius;
            int back = BackColor.ToArgb();
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    double dx = x - centre.X, dy = centre.Y - y;
                    double distance = Math.Sqrt(dx * dx + dy * dy);
                    pixels[y * width + x] = distance > radius ? back
                        : ColorMath.FromHsv(Math.Atan2(dy, dx) * 180 / Math.PI, distance / radius, 1).ToArgb();
                }
            wheel = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData data = wheel.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < height; y++)
                Marshal.Copy(pixels, y * width, data.Scan0 + y * data.Stride, width);
            wheel.UnlockBits(data);
            return wheel;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawImageUnscaled(Wheel(), 0, 0);
            double hue, saturation, value;
            ColorMath.ToHsv(color, out hue, out saturation, out value);
            double angle = hue * Math.PI / 180, distance = saturation * Radius;
            int x = Centre.X + (int)Math.Round(Math.Cos(angle) * distance);
            int y = Centre.Y - (int)Math.Round(Math.Sin(angle) * distance);
            e.Graphics.DrawEllipse(Pens.Black, x - 5, y - 5, 10, 10);
            e.Graphics.DrawEllipse(Pens.White, x - 4, y - 4, 8, 8);
            base.OnPaint(e);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            if (wheel != null)
                wheel.Dispose();
            wheel = null;
            base.OnBackColorChanged(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (e.Button == MouseButtons.Left)
                Pick(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
                Pick(e.Location);
        }

        private void Pick(Point point)
        {
            double dx = point.X - Centre.X, dy = Centre.Y - point.Y;
            double saturation = Math.Min(1, Math.Sqrt(dx * dx + dy * dy) / Radius);
            Color = ColorMath.FromHsv(Math.Atan2(dy, dx) * 180 / Math.PI, saturation, 1, color.A == 0 ? 255 : color.A);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && wheel != null)
                wheel.Dispose();
            base.Dispose(disposing);
        }
    }
}
