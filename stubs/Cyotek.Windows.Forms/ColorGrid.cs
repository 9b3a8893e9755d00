// Stand-in for Cyotek.Windows.Forms.ColorGrid (colour picker controls): a grid of colour swatches,
// one row of greys and rows of 16 hues at several saturations and brightnesses. A click picks a
// swatch. AutoFit stretches the cells over the whole control; otherwise each cell is CellSize.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Cyotek.Windows.Forms
{
    public class ColorGrid : Control
    {
        private const int Columns = 16;
        private static readonly double[,] Shades = { { 0.25, 1 }, { 0.5, 1 }, { 0.75, 1 }, { 1, 1 }, { 1, 0.8 }, { 1, 0.6 }, { 1, 0.4 } };
        private readonly List<Color> colors = new List<Color>();
        private Color color = Color.Black;
        private bool autoFit;
        private Size cellSize = new Size(12, 12);

        public event EventHandler ColorChanged;

        public ColorGrid()
        {
            // The swatches are fixed here, a row of greys and then the hue rows, while Cyotek's
            // grid takes its swatches from its palette and colour settings.
            for (int i = 0; i < Columns; i++)
            {
                int grey = 255 - i * 255 / (Columns - 1);
                colors.Add(Color.FromArgb(grey, grey, grey));
            }
            for (int row = 0; row < Shades.GetLength(0); row++)
                for (int i = 0; i < Columns; i++)
                    colors.Add(ColorMath.FromHsv(i * 360.0 / Columns, Shades[row, 0], Shades[row, 1]));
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

        public bool AutoFit
        {
            get { return autoFit; }
            set { autoFit = value; Invalidate(); }
        }

        public Size CellSize
        {
            get { return cellSize; }
            set { cellSize = value; Invalidate(); }
        }

        private Rectangle CellBounds(int index)
        {
            int rows = colors.Count / Columns;
            int column = index % Columns, row = index / Columns;
            if (autoFit)
            {
                int w = ClientSize.Width - 1, h = ClientSize.Height - 1;
                int x = column * w / Columns, y = row * h / rows;
                return new Rectangle(x, y, (column + 1) * w / Columns - x, (row + 1) * h / rows - y);
            }
            const int spacing = 3;
            return new Rectangle(spacing + column * (cellSize.Width + spacing), spacing + row * (cellSize.Height + spacing), cellSize.Width, cellSize.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            int selected = colors.FindIndex(c => c.ToArgb() == color.ToArgb());
            for (int i = 0; i < colors.Count; i++)
            {
                Rectangle cell = CellBounds(i);
                using (SolidBrush brush = new SolidBrush(colors[i]))
                    e.Graphics.FillRectangle(brush, cell);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, cell);
            }
            if (selected >= 0)
            {
                Rectangle cell = CellBounds(selected);
                e.Graphics.DrawRectangle(Pens.White, Rectangle.Inflate(cell, -1, -1));
                e.Graphics.DrawRectangle(Pens.Black, cell);
            }
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            for (int i = 0; i < colors.Count; i++)
                if (CellBounds(i).Contains(e.Location))
                    Color = colors[i];
        }
    }
}
