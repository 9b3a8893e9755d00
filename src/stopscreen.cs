/*
 * Shows a borderless, maximized screen that bounces a logo panel around the window and closes only
 * after a password dialog returns Yes. Load picks a random start position and a speed of 1 to 3
 * pixels per tick on each axis. The designer's 20 ms timer then moves the panel, reverses
 * direction at each edge and switches the label colour. Enter, Escape or a mouse click opens
 * frmenterpass.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Melrero
{
    public partial class stopscreen : Form
    {
        /// <summary>
        /// The vertical bounce test uses this constant rather than panel1.Height.
        /// </summary>
        const int objHeight = 190;
        int objWidth; // Width of the ball/image;
        int objX;      // X coordinate of the ball/image;
        int objY;      // Y coordinate of the ball/image;
        int volX;      // Horizontal speed of the ball/image;
        int volY;     // Vertical speed of the ball/image;




        public stopscreen()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

          
        }

        /// <summary>
        /// Only Enter and Escape open the password dialog, and other keys are ignored; KeyPreview
        /// lets the form see keys even when a child control has focus.
        /// </summary>
        private void stopscreen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return ||e.KeyCode== Keys.Escape)
            {
                frmenterpass frm = new frmenterpass(false);
                
                DialogResult t = frm.ShowDialog();
                if (t != DialogResult.Yes)
                {
                    return;
                }
                Close();
            }
        }

        private void stopscreen_Load(object sender, EventArgs e)
        {

            Random rand = new Random();
            // Random.Next excludes its upper bound, so each speed is 1, 2 or 3 and the panel
            // always starts moving right and down.
            volX = rand.Next(1, 4); // The variable volume of the ball/image and its range from 1 to 3;
            volY = rand.Next(1, 4);

            // Get the properties/size of the ball/image;
            objX = panel1.Left; // Get the left value of the ball/image;
            objY = panel1.Top; // Get the top value of the ball/image;
            objWidth = panel1.Width;
            
            // Example: with a 1142-pixel client width and the 349-pixel panel, objX is drawn from
            // 0 to 792.
            objX = rand.Next(0, ClientSize.Width - objWidth);
            objY = rand.Next(0, ClientSize.Height - objHeight);
            // User painting with double buffering reduces flicker from the Refresh called on every
            // tick.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
        }

        /// <summary>
        /// The panel is placed at the position computed on the previous tick before the next one is
        /// computed; crossing an edge only flips the speed, so the panel can sit one step past the
        /// edge for one tick.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {

            panel1.Left = objX; // Update the left position of the ball/image
            panel1.Top = objY; // Update the top position of the ball/image;


            objX += volX; // The variable of the horizontal speed of the ball/image;
            if (objX < 0)
            {
                volX = -volX;
                // The colour depends on which edge was hit: left and bottom give this colour,
                // while right and top restore the designer's starting colour.
                shadi_Label3.Color_Main = Color.FromArgb(44, 61, 110);
            }
            else if (objX + objWidth > this.ClientSize.Width)
            {
                volX = -volX;
                shadi_Label3.Color_Main = Color.FromArgb(241, 99, 2);
            }


            objY += volY; // Vertical speed of the ball/image;   
            if (objY < 0)
            {
                volY = -volY;
                shadi_Label3.Color_Main = Color.FromArgb(241, 99, 2);
            }
            else if (objY + objHeight > ClientSize.Height)
            {
                volY = -volY;
                shadi_Label3.Color_Main = Color.FromArgb(44, 61, 110);
            }


            Refresh(); // Refresh the window;
        }

        /// <summary>
        /// A click anywhere on the form takes the same path as Enter or Escape.
        /// </summary>
        private void stopscreen_MouseClick(object sender, MouseEventArgs e)
        {
            frmenterpass frm = new frmenterpass(false);

            DialogResult t = frm.ShowDialog();
            if (t != DialogResult.Yes)
            {
                return;
            }
            Close();
        }
    }
}
