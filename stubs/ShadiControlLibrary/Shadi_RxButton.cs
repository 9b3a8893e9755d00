// Stand-in for the ShadiControlLibrary control library, written from its callers in src.
// Shadi_RxButton: a tab/toggle button that shows whether it Is_Down.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShadiControlLibrary
{
    public class Shadi_RxButton : Control
    {
        private bool is_Down;
        private bool is_Normal_Switch;
        private bool change_Image_when_down;
        private bool show_down_line;
        private Image role_Image;
        private Image role_gray_image;
        private Image role_light_gray_image;
        private Point textlocation = new Point(8, 4);
        private bool hover;

        public Shadi_RxButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        public bool Is_Down
        {
            get { return is_Down; }
            set { is_Down = value; Invalidate(); }
        }

        /// <summary>When true a click turns the button up or down; otherwise a click puts it down.</summary>
        public bool Is_Normal_Switch
        {
            get { return is_Normal_Switch; }
            set { is_Normal_Switch = value; }
        }

        /// <summary>When true Role_Image shows only while down, the gray images while up.</summary>
        public bool Change_Image_when_down
        {
            get { return change_Image_when_down; }
            set { change_Image_when_down = value; Invalidate(); }
        }

        /// <summary>Draws a line under the button while it is down.</summary>
        public bool Show_down_line
        {
            get { return show_down_line; }
            set { show_down_line = value; Invalidate(); }
        }

        public Image Role_Image
        {
            get { return role_Image; }
            set { role_Image = value; Invalidate(); }
        }

        public Image Role_gray_image
        {
            get { return role_gray_image; }
            set { role_gray_image = value; Invalidate(); }
        }

        /// <summary>Shown while the mouse is over the button and it is up.</summary>
        public Image Role_light_gray_image
        {
            get { return role_light_gray_image; }
            set { role_light_gray_image = value; Invalidate(); }
        }

        /// <summary>Where the text is drawn.</summary>
        public Point Textlocation
        {
            get { return textlocation; }
            set { textlocation = value; Invalidate(); }
        }

        protected override void OnClick(EventArgs e)
        {
            Is_Down = is_Normal_Switch ? !is_Down : true;
            base.OnClick(e);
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
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Color fore = is_Down ? ForeColor : SystemColors.ControlText;
            if (is_Down)
                using (SolidBrush back = new SolidBrush(SystemColors.Highlight))
                    g.FillRectangle(back, ClientRectangle);

            Image img = role_Image;
            if (change_Image_when_down && !is_Down)
                img = hover && role_light_gray_image != null ? role_light_gray_image : role_gray_image;
            if (img != null)
                g.DrawImage(img, new Rectangle(Width - Height, 0, Height, Height));

            if (!string.IsNullOrEmpty(Text))
                using (SolidBrush brush = new SolidBrush(fore))
                    g.DrawString(Text, Font, brush, textlocation);

            if (show_down_line && is_Down)
                using (Pen line = new Pen(SystemColors.HotTrack, 3))
                    g.DrawLine(line, 0, Height - 1, Width, Height - 1);
            base.OnPaint(e);
        }
    }
}
