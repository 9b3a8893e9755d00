// Stand-in for the ShadiControlLibrary control library, written from its callers in src.
// Shadi_Label: a PictureBox that draws its Button_Text in its colours, font, alignment and number style.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ShadiControlLibrary
{
    public class Shadi_Label : PictureBox
    {
        /// <summary>How the digits of Button_Text are drawn. The spellings are the ones the forms use.</summary>
        public enum Numbers_Types
        {
            English = 0,    // Western digits 0-9
            Arabic = 1,     // Arabic-Indic digits
            English_Arabic = 2, // the text as it is

            ENGLISH = English, english = English, En = English, EN = English, Englsih = English,
            EnglishNumbers = English, English_Numbers = English, Western = English,
            International_Number = English, Normal_Numbers = English, Normal = English,
            Default_numbers = English, Default = English, None = English,
            id = English, fulll = English, Word = English, include_Numbers = English,

            arabic = Arabic, AR = Arabic, Arabic_Numbers = Arabic, Eastern_Arabic_Numbers = Arabic,
            Eastern = Arabic, Local_Number = Arabic
        }

        public enum AlignText
        {
            Right = 0,
            Left = 1,
            Center = 2,

            right = Right, RIGHT = Right,
            left = Left, Letf = Left,
            center = Center, CENTER = Center, Middle = Center
        }

        public enum DataType
        {
            Text = 0
        }

        private string button_text = "";
        private Color color_main = Color.Black;
        private Color color_out = Color.Transparent;
        private Numbers_Types numbers_Type = Numbers_Types.English;
        private AlignText align_Text = AlignText.Right;
        private bool animation;
        private string text_value = "";
        private DataType data_Type = DataType.Text;
        private object default_value;
        private float label_text_size;
        private int maxLength = 32767;
        private bool multiline;
        private bool readOnly;
        private Color button_backcolor = Color.Transparent;

        public event ButtonEventHAndler Button_Clicked;
        public event EventHandler EnterClick;

        public Shadi_Label()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// The text shown. Arabic-Indic digits are kept as 0-9 so the forms can parse what they read;
        /// numbers_type only changes how the digits are drawn.
        /// </summary>
        public string Button_Text
        {
            get { return button_text; }
            set { button_text = ToDigits(value ?? "", '0'); Invalidate(); }
        }

        public Color Color_Main
        {
            get { return color_main; }
            set { color_main = value; Invalidate(); }
        }

        /// <summary>Colour of the one-pixel outline round the letters.</summary>
        public Color Color_Out
        {
            get { return color_out; }
            set { color_out = value; Invalidate(); }
        }

        public Font FONT
        {
            get { return Font; }
            set { Font = value; Invalidate(); }
        }

        public Numbers_Types numbers_type
        {
            get { return numbers_Type; }
            set { numbers_Type = value; Invalidate(); }
        }

        public AlignText Align_Text
        {
            get { return align_Text; }
            set { align_Text = value; Invalidate(); }
        }

        /// <summary>Kept as set; the label draws without animation.</summary>
        public bool Animation
        {
            get { return animation; }
            set { animation = value; }
        }

        public string Text_Value
        {
            get { return text_value; }
            set { text_value = value ?? ""; }
        }

        public DataType Data_Type
        {
            get { return data_Type; }
            set { data_Type = value; }
        }

        public object Default_Value
        {
            get { return default_value; }
            set { default_value = value; }
        }

        /// <summary>Font size of the text when above zero; otherwise FONT's size.</summary>
        public float Label_Text_Size
        {
            get { return label_text_size; }
            set { label_text_size = value; Invalidate(); }
        }

        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; }
        }

        public bool Multiline
        {
            get { return multiline; }
            set { multiline = value; Invalidate(); }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }

        /// <summary>Background of the text when not transparent.</summary>
        public Color Button_Backcolor
        {
            get { return button_backcolor; }
            set { button_backcolor = value; Invalidate(); }
        }

        public void BeginInit()
        {
            ((ISupportInitialize)this).BeginInit();
        }

        public void EndInit()
        {
            ((ISupportInitialize)this).EndInit();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Button_Clicked != null)
                Button_Clicked(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter && EnterClick != null)
                EnterClick(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (button_backcolor.A > 0)
                using (SolidBrush back = new SolidBrush(button_backcolor))
                    pe.Graphics.FillRectangle(back, ClientRectangle);
            if (button_text.Length == 0)
                return;

            string shown;
            if (numbers_Type == Numbers_Types.Arabic)
                shown = ToDigits(button_text, '\u0660');
            else
                shown = button_text;

            Font font = Font;
            bool ownFont = label_text_size > 0 && label_text_size != Font.Size;
            if (ownFont)
                font = new Font(Font.FontFamily, label_text_size, Font.Style);
            using (StringFormat sf = new StringFormat())
            {
                if (align_Text == AlignText.Left)
                    sf.Alignment = StringAlignment.Near;
                else if (align_Text == AlignText.Center)
                    sf.Alignment = StringAlignment.Center;
                else
                    sf.Alignment = StringAlignment.Far;
                sf.LineAlignment = StringAlignment.Center;
                if (!multiline)
                    sf.FormatFlags |= StringFormatFlags.NoWrap;
                sf.Trimming = StringTrimming.EllipsisCharacter;

                Rectangle r = new Rectangle(Padding.Left, Padding.Top,
                    Width - Padding.Horizontal, Height - Padding.Vertical);
                if (color_out.A > 0)
                {
                    using (SolidBrush outline = new SolidBrush(color_out))
                        for (int dx = -1; dx <= 1; dx++)
                            for (int dy = -1; dy <= 1; dy++)
                                if (dx != 0 || dy != 0)
                                    pe.Graphics.DrawString(shown, font, outline,
                                        new RectangleF(r.X + dx, r.Y + dy, r.Width, r.Height), sf);
                }
                Color main = Enabled ? color_main : SystemColors.GrayText;
                using (SolidBrush brush = new SolidBrush(main))
                    pe.Graphics.DrawString(shown, font, brush, r, sf);
            }
            if (ownFont)
                font.Dispose();
        }

        /// <summary>Writes every Western or Arabic-Indic digit of s with the digits starting at zero.</summary>
        private static string ToDigits(string s, char zero)
        {
            StringBuilder sb = null;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                int d = -1;
                if (c >= '0' && c <= '9') d = c - '0';
                else if (c >= '\u0660' && c <= '\u0669') d = c - '\u0660';
                else if (c >= '\u06F0' && c <= '\u06F9') d = c - '\u06F0';
                if (d >= 0 && c != (char)(zero + d))
                {
                    if (sb == null) sb = new StringBuilder(s);
                    sb[i] = (char)(zero + d);
                }
            }
            return sb == null ? s : sb.ToString();
        }
    }
}
