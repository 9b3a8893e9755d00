// Stand-in for Cyotek.Windows.Forms.ColorEditorManager (colour picker controls): a component that
// keeps a ColorGrid, a ColorWheel and a ColorEditor showing one colour. A colour picked in any of
// them is handed to the others and raises ColorChanged; setting Color does the same.
using System;
using System.ComponentModel;
using System.Drawing;

namespace Cyotek.Windows.Forms
{
    public class ColorEditorManager : Component
    {
        private Color color = Color.Empty;
        /// <summary>
        /// Only these three controls are linked here, while Cyotek's manager can also link a screen
        /// colour picker and colour sliders such as a lightness slider.
        /// </summary>
        private ColorEditor colorEditor;
        private ColorGrid colorGrid;
        private ColorWheel colorWheel;
        private bool updating;

        public event EventHandler ColorChanged;

        public ColorEditor ColorEditor
        {
            get { return colorEditor; }
            set
            {
                if (colorEditor != null)
                    colorEditor.ColorChanged -= control_ColorChanged;
                colorEditor = value;
                if (colorEditor != null)
                    colorEditor.ColorChanged += control_ColorChanged;
            }
        }

        public ColorGrid ColorGrid
        {
            get { return colorGrid; }
            set
            {
                if (colorGrid != null)
                    colorGrid.ColorChanged -= control_ColorChanged;
                colorGrid = value;
                if (colorGrid != null)
                    colorGrid.ColorChanged += control_ColorChanged;
            }
        }

        public ColorWheel ColorWheel
        {
            get { return colorWheel; }
            set
            {
                if (colorWheel != null)
                    colorWheel.ColorChanged -= control_ColorChanged;
                colorWheel = value;
                if (colorWheel != null)
                    colorWheel.ColorChanged += control_ColorChanged;
            }
        }

        public Color Color
        {
            get { return color; }
            set
            {
                if (color == value)
                    return;
                color = value;
                updating = true;
                try
                {
                    if (colorEditor != null)
                        colorEditor.Color = value;
                    if (colorGrid != null)
                        colorGrid.Color = value;
                    if (colorWheel != null)
                        colorWheel.Color = value;
                }
                finally
                {
                    updating = false;
                }
                EventHandler handler = ColorChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        private void control_ColorChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            if (sender == colorEditor)
                Color = colorEditor.Color;
            else if (sender == colorGrid)
                Color = colorGrid.Color;
            else if (sender == colorWheel)
                Color = colorWheel.Color;
        }
    }
}
