using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The progress bar of the report forms. It paints itself so that the BackColor the forms give it
    /// shows behind the bar, and the bar in ForeColor.
    /// </summary>
    public class NewProgressBar : ProgressBar
    {
        public NewProgressBar()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rec = this.ClientRectangle;
            using (SolidBrush back = new SolidBrush(this.BackColor))
                e.Graphics.FillRectangle(back, rec);
            int range = this.Maximum - this.Minimum;
            if (range > 0 && this.Value > this.Minimum)
            {
                rec.Width = (int)((long)rec.Width * (this.Value - this.Minimum) / range);
                using (SolidBrush bar = new SolidBrush(this.ForeColor))
                    e.Graphics.FillRectangle(bar, rec);
            }
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }
}
