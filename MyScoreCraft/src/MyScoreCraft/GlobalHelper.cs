using System;
using System.Drawing;

namespace MyScoreCraft
{
    static class GlobalHelper
    {
        /// <summary>
        /// Set when the resolutions may have changed: loadCFG takes the scale anew and clears it.
        /// </summary>
        public static bool reschanged = true;

        /// <summary>
        /// Turns the layout's "R-G-B" string into a colour.
        /// </summary>
        public static Color get_color(string rgb)
        {
            string[] parts = rgb.Split('-');
            // "255-128-0" gives (255, 128, 0). Fewer than three parts throws
            // IndexOutOfRangeException; values outside 0-255 throw ArgumentException.
            return Color.FromArgb(Convert.ToInt32(parts[0]), Convert.ToInt32(parts[1]), Convert.ToInt32(parts[2]));
        }
    }
}
