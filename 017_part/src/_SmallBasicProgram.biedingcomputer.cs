/*
 * Shows the computer's bidding for the current deal as four coloured columns under W, N, O and Z
 * headings. The shared field regel, read from the deal's line of bieding.txt, sets how many rows
 * each seat gets. ReadHand fills each seat's array from that seat's file for deal spelnummer, and
 * DrawPanel then draws the rows. The shared counter i drives both the read loops and the drawing
 * loops.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
    private const string BasePath = "c:\\Sparringpartner\\computer\\";

    internal static void biedingcomputer()
    {
        // Yellow panel and headline
        GraphicsWindow.FontSize = zoom * 20;
        GraphicsWindow.BrushColor = "yellow";
        GraphicsWindow.FillRectangle(zoom * 430, zoom * 240, zoom * 300, zoom * 240);
        GraphicsWindow.BrushColor = "black";
        GraphicsWindow.DrawText(zoom * 450, zoom * 260, " Zo bood de computer:");
        GraphicsWindow.DrawText(zoom * 450, zoom * 285, "  W        N         O          Z");
        GraphicsWindow.DrawText(zoom * 435, zoom * 288, "__________________________");

        // regel must be set before the loops below, since it bounds all of them; if it is 0, no
        // rows are read or drawn.
        regel = File.ReadLine(BasePath + "bieding.txt", spelnummer);

        // ---------- noord ----------
        for (i = 1; Primitive.ConvertToBoolean(i <= regel); i += 1)
            noord = ReadHand(noord, "noordspel", i, i + 1);
        DrawPanel(noord, 520, true);

        // ---------- oost ----------
        for (i = 1; Primitive.ConvertToBoolean(i <= regel); i += 1)
            oost = ReadHand(oost, "oostspel", i, i);
        DrawPanel(oost, 590, false);

        // ---------- zuids ----------
        for (i = 1; Primitive.ConvertToBoolean(i <= regel); i += 1)
            zuids = ReadHand(zuids, "zuidspel", i, i);
        DrawPanel(zuids, 660, false);

        // ---------- west ----------
        for (i = 1; Primitive.ConvertToBoolean(i <= regel); i += 1)
            west = ReadHand(west, "westspel", i, i);
        DrawPanel(west, 450, false);
    }

    /// <summary>
    /// Stores line <paramref name="lineNumber"/> of the file for the current deal (1..16)
    /// at position <paramref name="index"/> of <paramref name="hand"/>.
    /// </summary>
    private static Primitive ReadHand(Primitive hand, string prefix, Primitive index, Primitive lineNumber)
    {
        // Only the loop pass matching spelnummer reads anything, so a deal number outside 1..16
        // leaves hand unchanged. For example, deal 3 with prefix oostspel reads oostspel3.txt.
        for (int spel = 1; spel <= 16; spel++)
        {
            if (Primitive.ConvertToBoolean(spelnummer == spel))
                hand = Primitive.SetArrayValue(File.ReadLine(BasePath + prefix + spel + ".txt", lineNumber), hand, index);
        }
        return hand;
    }

    private static void DrawPanel(Primitive rows, Primitive x, bool setFontSize)
    {
        for (i = 1; Primitive.ConvertToBoolean(i <= regel); i += 1)
        {
            GraphicsWindow.BrushColor = LastCharBrush(Primitive.GetArrayValue(rows, i));
            // Only the north column sets the font size, and it stays so for the east, south and
            // west columns drawn after it; at the default zoom of 1.25 it is 30.
            if (setFontSize)
                GraphicsWindow.FontSize = zoom * 24;
            // Row i is drawn at y = zoom*(290+22i); at zoom 1.25, row 1 lands at 390.
            GraphicsWindow.DrawText(zoom * x, zoom * 290 + zoom * 22 * i, Primitive.GetArrayValue(rows, i));
        }
    }

    private static Primitive LastCharBrush(Primitive txt)
    {
        Primitive color = "black";
        // A row ends in at most one suit symbol, so at most one test matches; rows with no suit
        // stay black.
        if (EndsWithSuit(txt, "♥")) color = "red";
        if (EndsWithSuit(txt, "♠")) color = "darkblue";
        if (EndsWithSuit(txt, "♦")) color = "orangered";
        if (EndsWithSuit(txt, "♣")) color = "green";
        return color;
    }

    private static bool EndsWithSuit(Primitive txt, Primitive suit)
    {
        // Text.EndsWith returns the text "True" or "False", so it is compared as a string.
        return Primitive.ConvertToBoolean(Text.EndsWith(txt, suit) == "True");
    }
}
