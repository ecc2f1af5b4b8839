// Replacement for UnitResources, the resource library of the unit converter (015): the kinds of unit, the units of
// each kind with their LDUnits codes, and the pixels of the logo, icon and advert (blank placeholders here).
// Written from 015's caller: the kinds are those its help text and code name, each with its usual units.
using Microsoft.SmallBasic.Library;

namespace UnitResources
{
    public static class GetResources
    {
        // One row a kind: its name, then pairs of unit name and unit code. The codes are the ones LitDev.LDUnits knows,
        // plus "Cel", "bit" and "Rd", which 015 registers itself before converting.
        private static readonly string[][] kinds =
        {
            new[] { "Length", "Meter", "m", "MilliMeter", "mm", "CentiMeter", "cm", "KiloMeter", "km",
                    "Inch", "in", "Foot", "ft", "Yard", "yd", "Mile", "mi" },
            new[] { "Area", "Meter2", "m2", "CentiMeter2", "cm2", "KiloMeter2", "km2", "Hectare", "ha",
                    "Inch2", "in2", "Foot2", "ft2", "Yard2", "yd2", "Acre", "acre", "Mile2", "mi2" },
            new[] { "Volume", "Meter3", "m3", "CentiMeter3", "cm3", "Litre", "L", "MilliLitre", "mL",
                    "Inch3", "in3", "Foot3", "ft3", "Gallon (US)", "gal" },
            new[] { "Temperature", "Celsius", "Cel", "Kelvin", "K", "Fahrenheit", "degF" },
            new[] { "Angle", "Degree", "deg", "Radian", "Rd", "Gradian", "gon", "Revolution", "rev" },
            new[] { "Data Size", "Bit", "bit", "Byte", "By", "KiloByte", "kBy", "MegaByte", "MBy", "GigaByte", "GBy",
                    "TeraByte", "TBy" },
        };

        /// <summary>The kinds of unit, as an array 1..n of names (the list of the first combo box).</summary>
        public static Primitive GetBaseList()
        {
            var list = new Primitive("");
            for (int i = 0; i < kinds.Length; i++) list[i + 1] = kinds[i][0];
            return list;
        }

        /// <summary>Per kind, by its position in GetBaseList: an array of unit name to unit code, in list order.</summary>
        public static Primitive GetDerivedList()
        {
            var all = new Primitive("");
            for (int i = 0; i < kinds.Length; i++)
            {
                var units = new Primitive("");
                for (int j = 1; j + 1 < kinds[i].Length; j += 2) units[kinds[i][j]] = kinds[i][j + 1];
                all[i + 1] = units;
            }
            return all;
        }

        public static Primitive GetLogoPixels() => Blank(16, 16);
        public static Primitive GetIconPixels() => Blank(16, 16);
        public static Primitive GetAdPixels() => Blank(16, 16);

        /// <summary>A blank white picture as pixels[row][column] = colour, the form LDImage.SetImagePixels reads.</summary>
        private static Primitive Blank(int width, int height)
        {
            var row = new Primitive("");
            for (int x = 1; x <= width; x++) row[x] = "#FFFFFF";
            var pixels = new Primitive("");
            for (int y = 1; y <= height; y++) pixels[y] = row;
            return pixels;
        }
    }
}
