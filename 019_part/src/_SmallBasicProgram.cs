/*
 * Builds a two-button graphics window, using a large centred layout when a marker file exists on
 * disk and a small fixed-size window otherwise. Both layouts store the created button names in
 * shared static fields. The click handler compares those fields against the last clicked button:
 * one button toggles the background between red and white, and the other ends the program. The
 * handler is attached only after both buttons exist.
 */
using LitDev;
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

internal sealed class _SmallBasicProgram
{
    private static Primitive width;
    private static Primitive height;
    private static Primitive buttonchange;
    private static Primitive buttonquit;
    private static Primitive lastButton;

    static void Main() { _Main(); }
    internal static void _Main()
    {
        SmallBasicApplication.BeginProgram();
        GraphicsWindow.Title = "Tablet Example";
        GraphicsWindow.BrushColor = "black";
        if (Primitive.ConvertToBoolean(LDFile.Exists("C:\\ProgramData\\WelnetorTechnologies\\tablet.txt")))
        {
            // Tablet layout: maximised window with larger, centred content
            LDUtilities.GWState = 2;
            // Width and height are read after GWState is set, so the centring offsets use the
            // maximised size; for example, a width of 1366 puts the Change button at x 483.
            width = GraphicsWindow.Width;
            height = GraphicsWindow.Height;
            GraphicsWindow.FontSize = 36;
            GraphicsWindow.DrawText(width / 2 - 200, 50, "Small Basic Windows 8");
            GraphicsWindow.DrawText(width / 2 - 150, 100, "Tablet Example");
            GraphicsWindow.FontSize = 30;
            buttonchange = Controls.AddButton("Change", width / 2 - 200, 200);
            buttonquit = Controls.AddButton("Quit", width / 2 + 100, 200);
        }
        else
        {
            GraphicsWindow.Width = 260;
            GraphicsWindow.Height = 150;
            GraphicsWindow.FontSize = 18;
            GraphicsWindow.DrawText(25, 20, "Small Basic Windows 8");
            GraphicsWindow.DrawText(60, 40, "Tablet Example");
            GraphicsWindow.FontSize = 14;
            buttonchange = Controls.AddButton("Change", 60, 80);
            buttonquit = Controls.AddButton("Quit", 160, 80);
            GraphicsWindow.Show();
        }
        Controls.ButtonClicked += buttonhandler;
        TextWindow.PauseIfVisible();
        SmallBasicApplication.EndProgram();
    }

    internal static void buttonhandler()
    {
        lastButton = Controls.LastClickedButton;
        // A click whose name matches neither stored button falls through both checks and does
        // nothing.
        if (Primitive.ConvertToBoolean(lastButton == buttonchange))
        {
            // Any background other than exactly "#FF0000" switches to red, so red and white
            // alternate from then on.
            if (Primitive.ConvertToBoolean(GraphicsWindow.BackgroundColor == "#FF0000"))
            {
                GraphicsWindow.BackgroundColor = "#FFFFFF";
            }
            else
            {
                GraphicsWindow.BackgroundColor = "#FF0000";
            }
        }
        else if (Primitive.ConvertToBoolean(lastButton == buttonquit))
        {
            Program.End();
        }
    }
}
