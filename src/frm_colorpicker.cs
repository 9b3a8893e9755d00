/*
 * Edits a color passed in as a packed ARGB integer: the manager links the grid, wheel and editor,
 * each change repaints the preview panel, and OK stores the result back in mycolor with
 * DialogResult.Yes.
 */
using Cyotek.Windows.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_colorpicker : Form
    {public  int mycolor { get; set; }
        public frm_colorpicker(int mycolor)
        {
            this.mycolor = mycolor;
          
            InitializeComponent();
           
        }

        private void colorEditorManager1_ColorChanged(object sender, EventArgs e)
        {Color SelectColor = colorEditorManager1.Color;
            panel1.BackColor = SelectColor;
           
        }

        private void colorWheel1_ColorChanged(object sender, EventArgs e)
        {
         
        }

        private void frm_colorpicker_Load(object sender, EventArgs e)
        {
            // FromArgb(int) unpacks the stored integer; for example, -16777216 gives opaque black.
            colorEditorManager1.Color = Color.FromArgb(mycolor);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {DialogResult = DialogResult.Yes;
            // ToArgb repacks the color into the same integer form the constructor took.
            mycolor =  colorEditorManager1.Color.ToArgb();
            Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            // Closing without OK leaves mycolor at the value it was given.
            this.Close();
        }
    }
}
