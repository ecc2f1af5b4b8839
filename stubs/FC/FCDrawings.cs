// Replacement for the FC extension's FCDrawings members that the knot-pattern designer (009) calls: the parts of a
// colour, a colour from its parts, and an off-screen picture drawn with lines, ellipses and images and saved as PNG.
// Written from the callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Microsoft.SmallBasic.Library;

namespace FC
{
    public static class FCDrawings
    {
        private static double D(Primitive p) => (double)p.Number;
        private static readonly Dictionary<string, Bitmap> pictures = new Dictionary<string, Bitmap>(StringComparer.OrdinalIgnoreCase);

        private static Color C(Primitive colour) => Host.ParseColor((string)colour);

        public static Primitive GetRedOfColor(Primitive colour) => C(colour).R;
        public static Primitive GetGreenOfColor(Primitive colour) => C(colour).G;
        public static Primitive GetBlueOfColor(Primitive colour) => C(colour).B;
        public static Primitive GetAlphaOfColor(Primitive colour) => C(colour).A;

        public static Primitive GetColorFromRGB(Primitive red, Primitive green, Primitive blue)
        {
            int P(Primitive p) => System.Math.Max(0, System.Math.Min(255, (int)System.Math.Round(D(p))));
            return Host.ColorText(Color.FromArgb(P(red), P(green), P(blue)));
        }

        /// <summary>A new transparent picture of the given size, not shown; its name.</summary>
        public static Primitive CreateGraphics(Primitive width, Primitive height)
        {
            var b = new Bitmap(System.Math.Max(1, (int)D(width)), System.Math.Max(1, (int)D(height)), PixelFormat.Format32bppArgb);
            string name = Host.NewName("Graphics");
            lock (pictures) pictures[name] = b;
            return name;
        }

        private static void Draw(Primitive picture, Action<Graphics> paint)
        {
            Bitmap b;
            lock (pictures) if (!pictures.TryGetValue((string)picture, out b)) return;
            lock (b)
                using (var g = Graphics.FromImage(b))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    paint(g);
                }
        }

        public static void FillEllipse(Primitive picture, Primitive colour, Primitive x, Primitive y, Primitive width, Primitive height)
        {
            var c = C(colour);
            Draw(picture, g => { using (var br = new SolidBrush(c)) g.FillEllipse(br, (float)D(x), (float)D(y), (float)D(width), (float)D(height)); });
        }

        public static void DrawLine(Primitive picture, Primitive colour, Primitive width, Primitive x1, Primitive y1, Primitive x2, Primitive y2)
        {
            var c = C(colour);
            Draw(picture, g => { using (var p = new Pen(c, (float)D(width))) g.DrawLine(p, (float)D(x1), (float)D(y1), (float)D(x2), (float)D(y2)); });
        }

        /// <summary>Draws the image file (path mapped; a blank placeholder when it cannot be read) at its own size.</summary>
        public static void DrawImage(Primitive picture, Primitive imagePath, Primitive x, Primitive y)
        {
            var img = Host.LoadImage((string)imagePath);
            Draw(picture, g => { lock (Host.Gate) g.DrawImage(img, (float)D(x), (float)D(y), img.Width, img.Height); });
        }

        public static void SaveGraphicsToFile(Primitive picture, Primitive filePath)
        {
            Bitmap b;
            lock (pictures) if (!pictures.TryGetValue((string)picture, out b)) return;
            try { lock (b) b.Save(Paths.Map((string)filePath), ImageFormat.Png); }
            catch (Exception e) { Console.Error.WriteLine("FCDrawings.SaveGraphicsToFile: " + e.Message); }
        }
    }
}
