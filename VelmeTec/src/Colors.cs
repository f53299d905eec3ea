using System;
using System.Drawing;

namespace VelmeTec
{
    /**************************************************
     *  Maps AvailColors to the SVG colour, the combo box (resource) name and the drawing colour
     */
    public static class Colors
    {
        // The SVG colour keyword of each AvailColors value, lower case as in SVG.
        public static string ColorForSVG(AvailColors color)
        {
            return color.ToString().ToLowerInvariant();
        }

        // Unknown or missing colours read as Black.
        public static AvailColors ColorInSVG(string svgColor)
        {
            foreach (AvailColors color in Utils.EnumToList<AvailColors>())
            {
                if (string.Equals(ColorForSVG(color), svgColor, StringComparison.OrdinalIgnoreCase))
                    return color;
            }
            return AvailColors.Black;
        }

        // Not localised: it is the string resource key and the ImageList key.
        public static string ComboBoxName(AvailColors color)
        {
            return color.ToString();
        }

        public static Color ColorValue(AvailColors color)
        {
            return Color.FromName(color.ToString());
        }
    }
}
