// Replacement for the LitDev members the unit converter (015) calls: LDUnits (unit conversion), LDImage.SetImagePixels,
// LDShapes.BrushGradient and BrushRectangle, LDFocus, LDUtilities.IsNumber, LDMath.FixSigFig and LDGraphicsWindow.Resize.
// (LDControls' combo boxes and TextBoxReadOnly are in LDControls.cs.) Written from the callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Microsoft.SmallBasic.Library;

namespace LitDev
{
    /// <summary>Unit conversion. Every unit belongs to a quantity and is given in that quantity's base unit:
    /// value in base = (value + Offset) * Mul / Div. The program names some base units and offset units itself.</summary>
    public static partial class LDUnits
    {
        private sealed class Unit
        {
            public string Quantity;
            public decimal Offset, Mul = 1, Div = 1;
        }

        private const decimal Pi = 3.1415926535897932384626433833m;
        private static readonly Dictionary<string, Unit> units = new Dictionary<string, Unit>(StringComparer.Ordinal);

        static LDUnits()
        {
            // Quantities whose base unit is known here: metre, square metre, cubic metre, kelvin.
            Add("Length", "m", 1); Add("Length", "mm", 0.001m); Add("Length", "cm", 0.01m); Add("Length", "km", 1000);
            Add("Length", "in", 0.0254m); Add("Length", "ft", 0.3048m); Add("Length", "yd", 0.9144m); Add("Length", "mi", 1609.344m);
            Add("Area", "m2", 1); Add("Area", "cm2", 0.0001m); Add("Area", "km2", 1000000); Add("Area", "ha", 10000);
            Add("Area", "in2", 0.00064516m); Add("Area", "ft2", 0.09290304m); Add("Area", "yd2", 0.83612736m);
            Add("Area", "acre", 4046.8564224m); Add("Area", "mi2", 2589988.110336m);
            Add("Volume", "m3", 1); Add("Volume", "cm3", 0.000001m); Add("Volume", "L", 0.001m); Add("Volume", "mL", 0.000001m);
            Add("Volume", "in3", 0.000016387064m); Add("Volume", "ft3", 0.028316846592m); Add("Volume", "gal", 0.003785411784m);
            Add("Temperature", "K", 1);
            units["degF"] = new Unit { Quantity = "Temperature", Offset = 459.67m, Mul = 5, Div = 9 };
            // Quantities whose base unit the program names with AddBaseUnit: the radian and the bit.
            units["deg"] = new Unit { Quantity = "Angle", Mul = Pi, Div = 180 };
            units["gon"] = new Unit { Quantity = "Angle", Mul = Pi, Div = 200 };
            units["rev"] = new Unit { Quantity = "Angle", Mul = 2 * Pi };
            Add("DataSize", "By", 8); Add("DataSize", "kBy", 8m * 1024); Add("DataSize", "MBy", 8m * 1024 * 1024);
            Add("DataSize", "GBy", 8m * 1024 * 1024 * 1024); Add("DataSize", "TBy", 8m * 1024 * 1024 * 1024 * 1024);
        }

        private static void Add(string quantity, string code, decimal factor) => units[code] = new Unit { Quantity = quantity, Mul = factor };

        /// <summary>Names the base unit of a quantity (e.g. "Angle", "Rd"): its code converts with factor 1.</summary>
        public static void AddBaseUnit(Primitive quantity, Primitive code)
        {
            lock (units) units[(string)code] = new Unit { Quantity = (string)quantity };
        }

        /// <summary>A unit that is baseCode shifted by offset: 0 in the new unit is offset in baseCode.</summary>
        public static void AddDerivedUnit(Primitive name, Primitive code, Primitive baseCode, Primitive offset)
        {
            lock (units)
            {
                if (!units.TryGetValue((string)baseCode, out var b)) return;
                units[(string)code] = new Unit { Quantity = b.Quantity, Offset = Primitive.GetNumber(offset) + b.Offset, Mul = b.Mul, Div = b.Div };
            }
        }

        /// <summary>value in unit from, expressed in unit to; "" when a code is unknown or the quantities differ.</summary>
        public static Primitive Convert(Primitive value, Primitive from, Primitive to)
        {
            Unit f, t;
            lock (units)
            {
                if (!units.TryGetValue((string)from, out f) || !units.TryGetValue((string)to, out t) || f.Quantity != t.Quantity) return "";
            }
            decimal v = Primitive.GetNumber(value);
            try
            {
                decimal inBase = (v + f.Offset) * f.Mul / f.Div;
                return inBase * t.Div / t.Mul - t.Offset;
            }
            catch (OverflowException)
            {
                double inBase = ((double)v + (double)f.Offset) * (double)f.Mul / (double)f.Div;
                return inBase * (double)t.Div / (double)t.Mul - (double)t.Offset;
            }
        }
    }

    public static partial class LDMath
    {
        /// <summary>The number rounded to the given count of significant figures (half away from zero).</summary>
        public static Primitive FixSigFig(Primitive number, Primitive figures)
        {
            if (!Primitive.TryNumber((string)number, out decimal d)) return number;
            if (d == 0) return 0;
            int sig = System.Math.Max(1, (int)figures.Number);
            // digits before the point of |d| (negative for 0.00x): |d| lies in [10^(digits-1), 10^digits)
            decimal a = System.Math.Abs(d);
            int digits = 1;
            decimal p = 1;
            while (a >= p * 10) { p *= 10; digits++; }
            while (a < p) { p /= 10; digits--; }
            int decimals = sig - digits;
            if (decimals >= 0) return System.Math.Round(d, System.Math.Min(decimals, 28), MidpointRounding.AwayFromZero);
            decimal scale = 1;
            for (int i = 0; i < -decimals; i++) scale *= 10;
            return System.Math.Round(d / scale, MidpointRounding.AwayFromZero) * scale;
        }
    }

    public static partial class LDUtilities
    {
        /// <summary>"True" when the text reads as a number (as arithmetic reads it), "False" otherwise, also when empty.</summary>
        public static Primitive IsNumber(Primitive value) => Primitive.TryNumber((string)value, out _);
    }

    public static partial class LDImage
    {
        /// <summary>A new ImageList image from pixels[row][column] = colour; answers its name.</summary>
        public static Primitive SetImagePixels(Primitive pixels)
        {
            var rows = pixels.Keys;
            int h = rows.Count, w = 0;
            foreach (var r in rows) w = System.Math.Max(w, Primitive.GetArrayValue(pixels, r).Count);
            var bmp = new Bitmap(System.Math.Max(1, w), System.Math.Max(1, h));
            for (int y = 0; y < h; y++)
            {
                var row = Primitive.GetArrayValue(pixels, rows[y]);
                var cols = row.Keys;
                for (int x = 0; x < cols.Count; x++)
                    bmp.SetPixel(x, y, Host.ParseColor((string)Primitive.GetArrayValue(row, cols[x])));
            }
            string name = Host.NewName("ImageList");
            lock (Host.Gate) Host.ImageList[name] = bmp;
            return name;
        }
    }

    public static partial class LDShapes
    {
        private sealed class Gradient
        {
            public Color[] Colours;
            public bool Vertical;
        }

        private static readonly Dictionary<string, Gradient> gradients = new Dictionary<string, Gradient>(StringComparer.OrdinalIgnoreCase);

        /// <summary>A gradient brush through the colours of an array, left to right ("H") or top to bottom ("V"); answers its name.</summary>
        public static Primitive BrushGradient(Primitive colours, Primitive direction)
        {
            var list = new List<Color>();
            foreach (var k in colours.Keys) list.Add(Host.ParseColor((string)Primitive.GetArrayValue(colours, k)));
            if (list.Count == 0) list.Add(Host.BrushColor);
            if (list.Count == 1) list.Add(list[0]);
            string name = Host.NewName("Brush");
            lock (gradients) gradients[name] = new Gradient { Colours = list.ToArray(), Vertical = ((string)direction).Trim().StartsWith("V", StringComparison.OrdinalIgnoreCase) };
            return name;
        }

        /// <summary>Fills a rectangle of the drawing layer (under the shapes) with a gradient brush.</summary>
        public static void BrushRectangle(Primitive brushName, Primitive x, Primitive y, Primitive width, Primitive height)
        {
            Gradient gr;
            lock (gradients) if (!gradients.TryGetValue((string)brushName, out gr)) return;
            var rect = new RectangleF((float)(double)x, (float)(double)y, (float)(double)width, (float)(double)height);
            if (rect.Width <= 0 || rect.Height <= 0) return;
            var f = Host.EnsureWindow();
            f.EnsurePicture((int)System.Math.Ceiling(rect.Right), (int)System.Math.Ceiling(rect.Bottom));
            f.Draw(g =>
            {
                using (var b = new LinearGradientBrush(rect, gr.Colours[0], gr.Colours[gr.Colours.Length - 1], gr.Vertical ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal))
                {
                    var blend = new ColorBlend { Colors = gr.Colours, Positions = new float[gr.Colours.Length] };
                    for (int i = 0; i < gr.Colours.Length; i++) blend.Positions[i] = (float)i / (gr.Colours.Length - 1);
                    b.InterpolationColors = blend;
                    var old = g.SmoothingMode;
                    g.SmoothingMode = SmoothingMode.None;
                    g.FillRectangle(b, rect);
                    g.SmoothingMode = old;
                }
            });
        }
    }

    public static partial class LDFocus
    {
        /// <summary>Gives the keyboard focus to a control.</summary>
        public static void SetFocus(Primitive controlName)
        {
            var c = Host.Find((string)controlName)?.Control;
            if (c != null) Host.UI(() => c.Focus());
        }
    }

    public static partial class LDGraphicsWindow
    {
        /// <summary>Whether the user may resize the window ("True"/1 or "False"/0).</summary>
        public static Primitive Resize
        {
            get => GraphicsWindow.CanResize;
            set => GraphicsWindow.CanResize = Primitive.ConvertToBoolean(value) || (value.IsNumber && value.Number != 0);
        }
    }
}
