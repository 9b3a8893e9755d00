// Stand-in for the ShadiControlLibrary control library, written from its callers in src.
// Shadi_Round_Button: a rounded gradient button with a Caption and an Image.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ShadiControlLibrary
{
    public class Shadi_Round_Button : Control
    {
        public enum enum_img_location
        {
            Left = 0,
            Right = 1,
            Center = 2,
            Top = 3,

            left = Left, Middel_Left = Left,
            right = Right
        }

        private string caption = "";
        private Image image;
        private enum_img_location image_Location = enum_img_location.Left;
        private int image_Left_Migra;
        private int image_Top_Migra;
        private int string_Left_Migra;
        private int string_Top_Migra;
        private Color color1 = Color.FromArgb(197, 197, 247);
        private Color up_Color = Color.WhiteSmoke;
        private Color up_Color2 = Color.FromArgb(228, 228, 248);
        private Color down_Color = Color.FromArgb(220, 220, 228);
        private Color down_Color2 = Color.FromArgb(234, 234, 241);
        private Color hover_Color = Color.FromArgb(237, 237, 248);
        private Color hover_Color2 = Color.FromArgb(189, 189, 236);
        private bool hover;
        private bool down;

        public Shadi_Round_Button()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.Transparent;
        }

        public Shadi_Round_Button(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        /// <summary>The text on the button.</summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Invalidate(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        public enum_img_location Image_Location
        {
            get { return image_Location; }
            set { image_Location = value; Invalidate(); }
        }

        /// <summary>Shifts the image right by this many pixels.</summary>
        public int Image_Left_Migra
        {
            get { return image_Left_Migra; }
            set { image_Left_Migra = value; Invalidate(); }
        }

        /// <summary>Shifts the image down by this many pixels.</summary>
        public int Image_Top_Migra
        {
            get { return image_Top_Migra; }
            set { image_Top_Migra = value; Invalidate(); }
        }

        /// <summary>Shifts the caption right by this many pixels.</summary>
        public int String_Left_Migra
        {
            get { return string_Left_Migra; }
            set { string_Left_Migra = value; Invalidate(); }
        }

        /// <summary>Shifts the caption down by this many pixels.</summary>
        public int String_Top_Migra
        {
            get { return string_Top_Migra; }
            set { string_Top_Migra = value; Invalidate(); }
        }

        /// <summary>Border colour.</summary>
        public Color Color1
        {
            get { return color1; }
            set { color1 = value; Invalidate(); }
        }

        public Color Up_Color
        {
            get { return up_Color; }
            set { up_Color = value; Invalidate(); }
        }

        public Color Up_Color2
        {
            get { return up_Color2; }
            set { up_Color2 = value; Invalidate(); }
        }

        public Color Down_Color
        {
            get { return down_Color; }
            set { down_Color = value; Invalidate(); }
        }

        public Color Down_Color2
        {
            get { return down_Color2; }
            set { down_Color2 = value; Invalidate(); }
        }

        public Color Hover_Color
        {
            get { return hover_Color; }
            set { hover_Color = value; Invalidate(); }
        }

        public Color Hover_Color2
        {
            get { return hover_Color2; }
            set { hover_Color2 = value; Invalidate(); }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hover = false;
            down = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                down = true;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            down = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            if (r.Width > 0 && r.Height > 0)
            {
                Color c1, c2;
                if (!Enabled) { c1 = Color.Gainsboro; c2 = Color.Silver; }
                else if (down) { c1 = down_Color; c2 = down_Color2; }
                else if (hover) { c1 = hover_Color; c2 = hover_Color2; }
                else { c1 = up_Color; c2 = up_Color2; }
                int radius = Math.Min(8, Math.Min(r.Width, r.Height) / 2);
                using (GraphicsPath path = Shadi_Simple_Group.RoundRect(r, radius))
                {
                    using (LinearGradientBrush fill = new LinearGradientBrush(r, c1, c2, LinearGradientMode.Vertical))
                        g.FillPath(fill, path);
                    using (Pen border = new Pen(color1))
                        g.DrawPath(border, path);
                }
            }

            Rectangle text = ClientRectangle;
            if (image != null)
            {
                Size size = image.Size;
                int room = Math.Max(1, Height - 6);
                if (size.Height > room || size.Width > room)
                {
                    double scale = Math.Min((double)room / size.Width, (double)room / size.Height);
                    size = new Size(Math.Max(1, (int)(size.Width * scale)), Math.Max(1, (int)(size.Height * scale)));
                }
                int x, y = (Height - size.Height) / 2;
                switch (image_Location)
                {
                    case enum_img_location.Right:
                        x = Width - size.Width - 6;
                        text = new Rectangle(0, 0, x, Height);
                        break;
                    case enum_img_location.Center:
                        x = (Width - size.Width) / 2;
                        break;
                    case enum_img_location.Top:
                        x = (Width - size.Width) / 2;
                        y = 3;
                        text = new Rectangle(0, y + size.Height, Width, Math.Max(1, Height - y - size.Height));
                        break;
                    default:
                        x = 6;
                        text = new Rectangle(x + size.Width, 0, Math.Max(1, Width - x - size.Width), Height);
                        break;
                }
                Rectangle place = new Rectangle(x + image_Left_Migra, y + image_Top_Migra, size.Width, size.Height);
                if (Enabled)
                    g.DrawImage(image, place);
                else
                    using (Bitmap b = new Bitmap(image, size))
                        ControlPaint.DrawImageDisabled(g, b, place.X, place.Y, Color.Transparent);
            }

            if (caption.Length > 0)
            {
                text.Offset(string_Left_Migra, string_Top_Migra);
                using (StringFormat sf = new StringFormat())
                using (SolidBrush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                {
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    g.DrawString(caption, Font, brush, text, sf);
                }
            }
            base.OnPaint(e);
        }
    }
}
