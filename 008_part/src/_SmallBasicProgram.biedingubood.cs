/*
 * Draws a panel of four columns of lines, each column read from its own file into the shared
 * arrays noord, oost, zuids and west. Each line is painted in a colour chosen by its last
 * character. The count on the first line of biedingnoord.txt sets how many lines are read and
 * drawn in all four columns. Every coordinate and the font size are multiplied by the shared field
 * zoom, so the whole panel scales together.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
    internal static void biedingubood()
    {
        // With zoom 1 the font size is 20, and with zoom 1.5 it is 30, in step with the scaled row
        // spacing below.
        GraphicsWindow.FontSize = zoom * 20;
        GraphicsWindow.BrushColor = "forestgreen";
        GraphicsWindow.FillRectangle((zoom * 30), (zoom * 435), (zoom * 300), (zoom * 260));
        GraphicsWindow.BrushColor = "yellow";
        GraphicsWindow.FillRectangle((zoom * 30), (zoom * 435), (zoom * 300), (zoom * 260));
        GraphicsWindow.BrushColor = "black";
        GraphicsWindow.DrawText((zoom * 50), (zoom * 445), "   Zo bood U:");
        GraphicsWindow.DrawText((zoom * 50), (zoom * 475), "  W        N         O          Z");
        GraphicsWindow.DrawText((zoom * 35), (zoom * 483), "__________________________");
        regel = File.ReadLine("c:\\Sparringpartner\\biedingnoord.txt", 1);
        i = 1;
        while ((i <= regel))
        {
            noord[i] = File.ReadLine("c:\\Sparringpartner\\biedingnoord.txt", (i + 1));
            i = (i + 1);
        }

        i = 1;
        while ((i <= regel))
        {
            // Black is reset for each entry, so a line without a suit symbol at its end does not
            // keep the previous entry's colour. At most one of the four checks can match, because
            // a string has only one last character.
            GraphicsWindow.BrushColor = "black";
            if ((Text.EndsWith(noord[i], "♥") == "True"))
            {
                GraphicsWindow.BrushColor = "red";
            }

            if ((Text.EndsWith(noord[i], "♠") == "True"))
            {
                GraphicsWindow.BrushColor = "darkblue";
            }

            if ((Text.EndsWith(noord[i], "♦") == "True"))
            {
                GraphicsWindow.BrushColor = "orangered";
            }

            if ((Text.EndsWith(noord[i], "♣") == "True"))
            {
                GraphicsWindow.BrushColor = "green";
            }

            // Rows start at 480*zoom and move down 25*zoom per index. With zoom 1, entry 1 sits at
            // y 505 and entry 2 at y 530, below the underline drawn at y 483.
            GraphicsWindow.DrawText((zoom * 120), ((zoom * 480) + (((zoom * 25) * i))), noord[i]);
            i = (i + 1);
        }

        i = 1;
        while ((i <= regel))
        {
            oost[i] = File.ReadLine("c:\\Sparringpartner\\biedingoost.txt", i);
            i = (i + 1);
        }

        i = 1;
        while ((i <= regel))
        {
            GraphicsWindow.BrushColor = "black";
            if ((Text.EndsWith(oost[i], "♥") == "True"))
            {
                GraphicsWindow.BrushColor = "red";
            }

            if ((Text.EndsWith(oost[i], "♠") == "True"))
            {
                GraphicsWindow.BrushColor = "darkblue";
            }

            if ((Text.EndsWith(oost[i], "♦") == "True"))
            {
                GraphicsWindow.BrushColor = "orangered";
            }

            if ((Text.EndsWith(oost[i], "♣") == "True"))
            {
                GraphicsWindow.BrushColor = "green";
            }

            GraphicsWindow.DrawText((zoom * 190), ((zoom * 480) + (((zoom * 25) * i))), oost[i]);
            i = (i + 1);
        }

        i = 1;
        while ((i <= regel))
        {
            zuids[i] = File.ReadLine("c:\\Sparringpartner\\biedingzuid.txt", i);
            i = (i + 1);
        }

        i = 1;
        while ((i <= regel))
        {
            GraphicsWindow.BrushColor = "black";
            if ((Text.EndsWith(zuids[i], "♥") == "True"))
            {
                GraphicsWindow.BrushColor = "red";
            }

            if ((Text.EndsWith(zuids[i], "♠") == "True"))
            {
                GraphicsWindow.BrushColor = "darkblue";
            }

            if ((Text.EndsWith(zuids[i], "♦") == "True"))
            {
                GraphicsWindow.BrushColor = "orangered";
            }

            if ((Text.EndsWith(zuids[i], "♣") == "True"))
            {
                GraphicsWindow.BrushColor = "green";
            }

            GraphicsWindow.DrawText((zoom * 260), ((zoom * 480) + (((zoom * 25) * i))), zuids[i]);
            i = (i + 1);
        }

        i = 1;
        while ((i <= regel))
        {
            // Uses the same regel count and the same line numbering from 1 as oost and zuids.
            west[i] = File.ReadLine("c:\\Sparringpartner\\biedingwest.txt", i);
            i = (i + 1);
        }

        i = 1;
        while ((i <= regel))
        {
            GraphicsWindow.BrushColor = "black";
            if ((Text.EndsWith(west[i], "♥") == "True"))
            {
                GraphicsWindow.BrushColor = "red";
            }

            if ((Text.EndsWith(west[i], "♠") == "True"))
            {
                GraphicsWindow.BrushColor = "darkblue";
            }

            if ((Text.EndsWith(west[i], "♦") == "True"))
            {
                GraphicsWindow.BrushColor = "orangered";
            }

            if ((Text.EndsWith(west[i], "♣") == "True"))
            {
                GraphicsWindow.BrushColor = "green";
            }

            GraphicsWindow.DrawText((zoom * 50), ((zoom * 480) + (((zoom * 25) * i))), west[i]);
            i = (i + 1);
        }
    }
}
