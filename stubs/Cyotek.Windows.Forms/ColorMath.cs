// Part of the colour picker stand-in (Cyotek.Windows.Forms), no counterpart of its own: hue,
// saturation and value (HSV) to and from Color, shared by ColorGrid and ColorWheel.
using System;
using System.Drawing;

namespace Cyotek.Windows.Forms
{
    internal static class ColorMath
    {
        /// <summary>hue in degrees [0, 360), saturation and value in [0, 1].</summary>
        public static Color FromHsv(double hue, double saturation, double value, int alpha = 255)
        {
            hue = ((hue % 360) + 360) % 360 / 60;
            int sector = (int)Math.Floor(hue);
            double f = hue - sector;
            double p = value * (1 - saturation);
            double q = value * (1 - saturation * f);
            double t = value * (1 - saturation * (1 - f));
            double r, g, b;
            switch (sector)
            {
                case 0: r = value; g = t; b = p; break;
                case 1: r = q; g = value; b = p; break;
                case 2: r = p; g = value; b = t; break;
                case 3: r = p; g = q; b = value; break;
                case 4: r = t; g = p; b = value; break;
                default: r = value; g = p; b = q; break;
            }
            return Color.FromArgb(alpha, Byte(r), Byte(g), Byte(b));
        }

        public static void ToHsv(Color color, out double hue, out double saturation, out double value)
        {
            int max = Math.Max(color.R, Math.Max(color.G, color.B));
            int min = Math.Min(color.R, Math.Min(color.G, color.B));
            value = max / 255.0;
            saturation = max == 0 ? 0 : (max - min) / (double)max;
            hue = color.GetHue();
        }

        private static int Byte(double x)
        {
            return (int)Math.Round(Math.Max(0, Math.Min(1, x)) * 255);
        }
    }
}
