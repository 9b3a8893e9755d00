// Stand-in for Cyotek.Windows.Forms.ColorEditor (colour picker controls): edits a colour as red,
// green, blue (and alpha when ShowAlphaChannel) numbers from 0 to 255 and as a hex code (RRGGBB,
// or AARRGGBB with alpha). ShowColorSpaceLabels shows the "RGB" caption over the numbers.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Cyotek.Windows.Forms
{
    public class ColorEditor : UserControl
    {
        private readonly Label spaceLabel = new Label();
        private readonly Label[] labels = new Label[4];
        private readonly NumericUpDown[] numbers = new NumericUpDown[4];
        private readonly Label hexLabel = new Label();
        private readonly TextBox hexBox = new TextBox();
        private Color color = Color.Black;
        private bool showAlphaChannel = true;
        private bool showColorSpaceLabels = true;
        private bool updating;
        private bool typing;

        public event EventHandler ColorChanged;

        public ColorEditor()
        {
            // Only red, green, blue and alpha fields are built here, while Cyotek's editor also
            // offers hue, saturation and lightness fields.
            string[] names = { "R", "G", "B", "A" };
            spaceLabel.Text = "RGB";
            spaceLabel.AutoSize = true;
            Controls.Add(spaceLabel);
            for (int i = 0; i < 4; i++)
            {
                labels[i] = new Label();
                labels[i].Text = names[i];
                labels[i].AutoSize = true;
                numbers[i] = new NumericUpDown();
                numbers[i].Maximum = 255;
                numbers[i].ValueChanged += number_ValueChanged;
                Controls.Add(labels[i]);
                Controls.Add(numbers[i]);
            }
            hexLabel.Text = "Hex";
            hexLabel.AutoSize = true;
            hexBox.TextChanged += hexBox_TextChanged;
            Controls.Add(hexLabel);
            Controls.Add(hexBox);
            ShowColor();
            Arrange();
        }

        public Color Color
        {
            get { return color; }
            set
            {
                if (color == value)
                    return;
                color = value;
                ShowColor();
                EventHandler handler = ColorChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        public bool ShowAlphaChannel
        {
            get { return showAlphaChannel; }
            set { showAlphaChannel = value; ShowColor(); Arrange(); }
        }

        public bool ShowColorSpaceLabels
        {
            get { return showColorSpaceLabels; }
            set { showColorSpaceLabels = value; Arrange(); }
        }

        private void Arrange()
        {
            const int rowHeight = 28;
            int y = 4;
            spaceLabel.Visible = showColorSpaceLabels;
            if (showColorSpaceLabels)
            {
                spaceLabel.Location = new Point(4, y);
                y += rowHeight;
            }
            for (int i = 0; i < 4; i++)
            {
                bool visible = i < 3 || showAlphaChannel;
                labels[i].Visible = numbers[i].Visible = visible;
                if (!visible)
                    continue;
                labels[i].Location = new Point(4, y + 3);
                numbers[i].SetBounds(40, y, 80, 22);
                y += rowHeight;
            }
            hexLabel.Location = new Point(4, y + 3);
            hexBox.SetBounds(40, y, 80, 22);
        }

        private void ShowColor()
        {
            updating = true;
            numbers[0].Value = color.R;
            numbers[1].Value = color.G;
            numbers[2].Value = color.B;
            numbers[3].Value = color.A;
            string hex = (color.ToArgb() & 0xFFFFFF).ToString("X6");
            if (!typing)
                hexBox.Text = showAlphaChannel ? color.A.ToString("X2") + hex : hex;
            updating = false;
        }

        private void number_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            Color = Color.FromArgb((int)numbers[3].Value, (int)numbers[0].Value, (int)numbers[1].Value, (int)numbers[2].Value);
        }

        /// <summary>A complete code (6 digits, or 8 with alpha) sets the colour; other text waits.</summary>
        private void hexBox_TextChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            string text = hexBox.Text.Trim().TrimStart('#');
            int argb;
            if ((text.Length != 6 && !(text.Length == 8 && showAlphaChannel))
                || !int.TryParse(text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out argb))
                return;
            // The text being typed stays as it is.
            typing = true;
            Color = text.Length == 6 ? Color.FromArgb(color.A, Color.FromArgb(argb)) : Color.FromArgb(argb);
            typing = false;
        }
    }
}
