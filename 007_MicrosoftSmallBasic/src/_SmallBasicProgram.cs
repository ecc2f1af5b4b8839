/*
 * Shows a full-screen splash window with three scaled text shapes and a small credit line, then
 * hands off to another program. A scale factor read from a settings file sizes and places each
 * text. One executable is started before drawing. After a three-second pause a second executable
 * is launched and this program ends.
 */
namespace Microsoft.SmallBasic
{
    internal sealed class _SmallBasicProgram
    {
        private static Microsoft.SmallBasic.Library.Primitive dw;
        private static Microsoft.SmallBasic.Library.Primitive dh;
        private static Microsoft.SmallBasic.Library.Primitive zoom;
        private static Microsoft.SmallBasic.Library.Primitive bridge;
        private static Microsoft.SmallBasic.Library.Primitive sparringpartner;
        private static Microsoft.SmallBasic.Library.Primitive versie3;
        static void Main() { _Main(); }
        internal static void _Main()
        {
            Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
            dw = Microsoft.SmallBasic.Library.Desktop.Width;
            dh = Microsoft.SmallBasic.Library.Desktop.Height;
            // Sizing the window to the desktop and pinning it at the top-left corner makes it
            // cover the screen.
            Microsoft.SmallBasic.Library.GraphicsWindow.Width = dw;
            Microsoft.SmallBasic.Library.GraphicsWindow.Height = dh;
            Microsoft.SmallBasic.Library.GraphicsWindow.Title = "I n t r o d u c t i e ";
            Microsoft.SmallBasic.Library.GraphicsWindow.Top = 0;
            Microsoft.SmallBasic.Library.GraphicsWindow.Left = 0;
            zoom = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 13);
            // Higher stored values give smaller text. A stored 3 gives -0.3 + 1.3 = 1.0, so the
            // shapes below keep their base sizes: font 150 and a 900 by 200 box. A stored 5 gives
            // 0.8, shrinking everything by a fifth.
            zoom = -0.1 * zoom + 1.3;
            LitDev.LDProcess.Start("c:\\sparringpartner\\opschonennainstallatie.exe", "");
            // Text shapes take the brush colour and font size current when they are added, so
            // these settings must come before the shapes are created.
            Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor = "darkgreen";
            Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "yellow";
            Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = zoom * 150;
            bridge = Microsoft.SmallBasic.Library.Shapes.AddText("Bridge");
            LitDev.LDShapes.SetSize(bridge, zoom * 900, zoom * 200);
            Microsoft.SmallBasic.Library.Shapes.Move(bridge, zoom * 550, zoom * 100);
            sparringpartner = Microsoft.SmallBasic.Library.Shapes.AddText("SparringPartner");
            LitDev.LDShapes.SetSize(sparringpartner, zoom * 1250, zoom * 200);
            Microsoft.SmallBasic.Library.Shapes.Move(sparringpartner, zoom * 200, zoom * 380);
            // Only the shapes and text drawn after this switch are red.
            Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "red";
            versie3 = Microsoft.SmallBasic.Library.Shapes.AddText("Versie 3");
            LitDev.LDShapes.SetSize(versie3, zoom * 900, zoom * 200);
            Microsoft.SmallBasic.Library.Shapes.Move(versie3, zoom * 500, zoom * 650);
            // The credit line's font stays at 10 at every zoom, though its position still scales.
            Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 10;
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(zoom * 1100, zoom * 800, "(c)  Kees Bakker");
            // Keeps the splash visible for three seconds before the next program starts.
            Microsoft.SmallBasic.Library.Program.Delay(3000);
            LitDev.LDProcess.Start("c:\\Sparringpartner\\start.exe", "");
            Microsoft.SmallBasic.Library.Program.End();
            Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
            Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
        }
    }
}
