// Replacement for LitDev's LDShapes: size, colour and depth of shapes and controls alike.
using System.Drawing;
using System.Drawing.Drawing2D;
using Microsoft.SmallBasic.Library;

namespace LitDev
{
    public static partial class LDShapes
    {
        public static void SetSize(Primitive shapeName, Primitive width, Primitive height) => Controls.SetSize(shapeName, width, height);

        /// <summary>The fill colour of a shape, or the background of a control.</summary>
        public static void BrushColour(Primitive shapeName, Primitive colour)
        {
            var it = Host.Find((string)shapeName);
            if (it == null) return;
            var c = Host.ParseColor((string)colour);
            it.CustomBrush = null;
            if (it.Control != null) Host.UI(() => it.Control.BackColor = c);
            else it.Brush = c;
            Host.Redraw();
        }

        public static void ZIndex(Primitive shapeName, Primitive index)
        {
            var it = Host.Find((string)shapeName);
            if (it == null) return;
            it.ZIndex = (int)index.Number;
            if (it.Control != null) Host.UI(() => { if (it.ZIndex > 0) it.Control.BringToFront(); else it.Control.SendToBack(); });
            Host.Redraw();
        }
    }
}
