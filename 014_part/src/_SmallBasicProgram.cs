/*
 * Reads 52 card numbers for one game from a text file and draws them as four groups of thirteen
 * card images on a full-screen green window, with two buttons. Main fills getal before it builds
 * the kaart image paths from it. All state lives in static Primitive fields shared with the two
 * event handlers. A mouse click writes its coordinates on the screen. Either button stores a 1 or
 * 0 in a shared text file, starts a separate executable and ends this program, so the choice
 * reaches that program only through the file.
 */
#pragma warning disable 1591

internal sealed class _SmallBasicProgram
{
    private static Microsoft.SmallBasic.Library.Primitive x;
    
    private static Microsoft.SmallBasic.Library.Primitive y;
    
    private static Microsoft.SmallBasic.Library.Primitive spelnummer;
    
    private static Microsoft.SmallBasic.Library.Primitive i;
    
    private static Microsoft.SmallBasic.Library.Primitive getal;
    
    private static Microsoft.SmallBasic.Library.Primitive kaart;
    
    private static Microsoft.SmallBasic.Library.Primitive owopen;
    
    private static Microsoft.SmallBasic.Library.Primitive owdicht;
    
    private static Microsoft.SmallBasic.Library.Primitive a;

    public static void Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.GraphicsWindow.MouseDown += new Microsoft.SmallBasic.Library.SmallBasicCallback(muis);
        Microsoft.SmallBasic.Library.GraphicsWindow.Show();
        Microsoft.SmallBasic.Library.GraphicsWindow.Width = Microsoft.SmallBasic.Library.Desktop.Width;
        Microsoft.SmallBasic.Library.GraphicsWindow.Height = Microsoft.SmallBasic.Library.Desktop.Height;
        Microsoft.SmallBasic.Library.GraphicsWindow.Top = 0;
        Microsoft.SmallBasic.Library.GraphicsWindow.Left = 0;
        Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor = "green";
        // The game number is fixed at 8, so the data file read is spel8.txt, and line i of it
        // becomes getal[i].
        spelnummer = 8;
        i = 1;
        while (i <= 52)
        {
            getal[i] = Microsoft.SmallBasic.Library.File.ReadLine("c:\\sparringpartner\\spelgegevens\\spel" + spelnummer + ".txt", i);
            i = i + 1;
        }

        i = 1;
        while (i <= 13)
        {
            // The card number is placed inside brackets in the file name. For example, if getal[1]
            // is 12, the path ends in kaart[12].png.
            kaart[i] = "C:\\Sparringpartner\\speelkaarten1\\kaart[" + getal[i] + "].png";
            // Top row at y 50 with 60-pixel spacing: i=1 gives x 260 and i=13 gives x 980.
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(kaart[i], 200 + 60 * i, 50, 80, 120);
            i = i + 1;
        }

        i = 14;
        while (i <= 26)
        {
            kaart[i] = "C:\\Sparringpartner\\speelkaarten1\\kaart[" + getal[i] + "].png";
            // Right block at y 305 with 50-pixel spacing, so the 80-wide images overlap by 30:
            // i=14 gives x 750 and i=26 gives x 1350.
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(kaart[i], 700 + 50 * (i - 13), 305, 80, 120);
            i = i + 1;
        }

        i = 27;
        while (i <= 39)
        {
            kaart[i] = "C:\\Sparringpartner\\speelkaarten1\\kaart[" + getal[i] + "].png";
            // Bottom row at y 600 uses the same x positions as the top row: i=27 gives x 260.
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(kaart[i], 200 + 60 * (i - 26), 600, 80, 120);
            i = i + 1;
        }

        i = 40;
        while (i <= 52)
        {
            kaart[i] = "C:\\Sparringpartner\\speelkaarten1\\kaart[" + getal[i] + "].png";
            // Left block at y 305: i=40 gives x 30 and i=52 gives x 630.
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(kaart[i], -20 + 50 * (i - 39), 305, 80, 120);
            i = i + 1;
        }

        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "black";
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 20;
        owopen = Microsoft.SmallBasic.Library.Controls.AddButton("OW kaarten open", 1200, 600);
        // At 200 by 50, the second button at y 650 starts right where this one ends.
        LitDev.LDShapes.SetSize(owopen, 200, 50);
        LitDev.LDShapes.BrushColour(owopen, "yellow");
        owdicht = Microsoft.SmallBasic.Library.Controls.AddButton("OW kaarten dicht", 1200, 650);
        LitDev.LDShapes.SetSize(owdicht, 200, 50);
        LitDev.LDShapes.BrushColour(owdicht, "yellow");
        // geklikteknop tells the buttons apart by comparing LastClickedButton with the names
        // stored in owopen and owdicht.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(geklikteknop);
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
    
    /// <summary>
    /// Event handler for the GraphicsWindow MouseDown event.
    /// </summary>
    private static void muis()
    {
        // BrushColor and FontSize are changed globally here, so any text drawn afterwards is also
        // red at size 40. Y is drawn 30 pixels below X.
        x = Microsoft.SmallBasic.Library.GraphicsWindow.MouseX;
        y = Microsoft.SmallBasic.Library.GraphicsWindow.MouseY;
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "red";
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 40;
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(x, y, x);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(x, y + 30, y);
    }
    
    private static void geklikteknop()
    {
        a = Microsoft.SmallBasic.Library.Controls.LastClickedButton;
        // A click on any other button matches neither check and does nothing.
        if (owopen == a)
        {
            Microsoft.SmallBasic.Library.File.WriteLine("C:\\Sparringpartner\\diaoostwest.txt", 1, 1);
            LitDev.LDProcess.Start("c:\\Sparringpartner\\diashow.exe", "");
            Microsoft.SmallBasic.Library.Program.End();
        }
        
        if (owdicht == a)
        {
            Microsoft.SmallBasic.Library.File.WriteLine("C:\\Sparringpartner\\diaoostwest.txt", 1, 0);
            LitDev.LDProcess.Start("c:\\Sparringpartner\\diashow.exe", "");
            Microsoft.SmallBasic.Library.Program.End();
        }
    }
}

#pragma warning restore 1591
