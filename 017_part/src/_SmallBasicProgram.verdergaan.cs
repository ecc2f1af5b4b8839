/*
 * Reads one mouse position and turns it into a card choice for the current player, stored in the
 * shared fields kleur (suit column) and rang (position in that column), after redrawing a claim
 * box that shows 14 minus slag when the mouse is over it. Columns, scaled by zoom, are x 400–490
 * for suit 4, 490–585 for suit 3, 585–670 for suit 2 and 670–750 for suit 1, with card bands
 * stacked every 30 pixels. If kleur is set and the player holds that suit, only its column counts.
 * If kleur is 0 or the player holds none of it, any non-empty column is accepted and kleur is set
 * to it.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
    internal static void verdergaan()
    {
        // The mouse coordinates go into the shared fields x and y, which every test below reads;
        // they are sampled once, so all tests agree on one position.
        x = GraphicsWindow.MouseX;
        y = GraphicsWindow.MouseY;
        Program.Delay(50);
        GraphicsWindow.BrushColor = "red";
        // The red frame is 5 pixels wider on each side than the black fill, and its outer
        // rectangle, 850–1200 by 120–160, is the area the hit test at 18 uses.
        GraphicsWindow.FillRectangle(zoom * 850, zoom * 120, zoom * 350, zoom * 40);
        GraphicsWindow.BrushColor = "black";
        GraphicsWindow.FillRectangle(zoom * 855, zoom * 125, zoom * 340, zoom * 30);
        GraphicsWindow.FontSize = zoom * 18;
        GraphicsWindow.BrushColor = "yellow";
        GraphicsWindow.DrawText(zoom * 860, zoom * 130, "resterende slagen voor U ? claim hier");
        // The inequalities are strict, so the frame's outer edges themselves do not count as
        // inside.
        if (x > zoom * 850 && x < zoom * 1200 && y > zoom * 120 && y < zoom * 160)
        {
            GraphicsWindow.BrushColor = "black";
            GraphicsWindow.FontSize = zoom * 20;
            // With slag 9 this gives 5, which is printed before the text "slag(en) geclaimd".
            // Execution continues afterwards, but x above 850 lies outside every card column, so
            // the same click picks no card.
            rest = 14 - slag;
            GraphicsWindow.BrushColor = "yellow";
            GraphicsWindow.DrawText(zoom * 850, zoom * 170, rest);
            GraphicsWindow.DrawText(zoom * 875, zoom * 170, "slag(en) geclaimd");
            GraphicsWindow.DrawText(zoom * 850, zoom * 190, "nog 1 winnende slag spelen aub");
        }
        // A click above the first band (row 1 starts at 10 + 30) picks nothing, so it must not set
        // kleur below, which would hold the player to that suit.
        if (y <= zoom * 10 + zoom * 30)
        {
            return;
        }
        // Band i spans y from zoom*(10+30i) to zoom*(130+30i), so neighbouring bands overlap and
        // the loop keeps the highest i that matches. For zoom 1 and y 100, bands 1 (40–160) and 2
        // (70–190) match, but band 3 needs y above 100, so rang becomes 2. The lowest card's band
        // reaches 120 below its top.
        if (lengte[speler][kleur] > 0 && kleur == 4 && x > zoom * 400 && x < zoom * 490)
        {
            for (i = 1; i <= lengte[speler][4]; i += 1)
            {
                if (y > zoom * 10 + zoom * 30 * i && y < zoom * 130 + zoom * 30 * i)
                {
                    rang = i;
                }
            }
        }
        // This is the same band search for suit 3. The left edge uses >=, so x exactly 490 belongs
        // to this column and not to suit 4.
        if (lengte[speler][kleur] > 0 && kleur == 3 && x >= zoom * 490 && x < zoom * 585)
        {
            for (i = 1; i <= lengte[speler][3]; i += 1)
            {
                if (y > zoom * 10 + zoom * 30 * i && y < zoom * 130 + zoom * 30 * i)
                {
                    rang = i;
                }
            }
        }
        if (lengte[speler][kleur] > 0 && kleur == 2 && x >= zoom * 585 && x < zoom * 670)
        {
            Program.Delay(50);
            for (i = 1; i <= lengte[speler][2]; i += 1)
            {
                if (y > zoom * 10 + zoom * 30 * i && y < zoom * 130 + zoom * 30 * i)
                {
                    rang = i;
                }
            }
        }
        if (lengte[speler][kleur] > 0 && kleur == 1 && x >= zoom * 670 && x < zoom * 750)
        {
            for (i = 1; i <= lengte[speler][1]; i += 1)
            {
                if (y > zoom * 10 + zoom * 30 * i && y < zoom * 130 + zoom * 30 * i)
                {
                    rang = i;
                }
            }
        }
        // When the player holds the current suit, a hit on a band ends the call with the choice
        // made. A click in any other column falls through and, because lengte for kleur is
        // nonzero, selects nothing.
        if (kleur > 0 && rang > 0)
        {
            return;
        }
        // No suit is chosen yet, so the columns are tried in the order 4, 3, 2, 1. Each needs a
        // non-empty column and y above the lowest band's bottom, zoom*(130+30*lengte); together
        // with the check at 30, this keeps y inside the union of the bands.
        if (kleur == 0)
        {
            if (x > zoom * 400 && x < zoom * 490 && lengte[speler][4] > 0 && y < zoom * 130 + zoom * 30 * lengte[speler][4])
            {
                kleur = 4;
                for (i = 1; i <= lengte[speler][4]; i += 1)
                {
                    if (y > zoom * 10 + zoom * 30 * i && y < zoom * 130 + zoom * 30 * i)
                    {
                        rang = i;
                    }
                }
            }
            if (kleur > 0 && rang > 0)
            {
                return;
            }
            if (x >= zoom * 490 && x < zoom * 585 && lengte[speler][3] > 0 && y < zoom * 130 + zoom * 30 * lengte[speler][3])
            {
                kleur = 3;
                for (i = 1; i <= lengte[speler][3]; i += 1)
                {
                    if (y > zoom * 10 + zoom * 30 * i && y < zoom * 130 + zoom * 30 * i)
                    {
                        rang = i;
                    }
                }
            }
            if (kleur > 0 && rang > 0)
            {
                return;
            }
            if (x >= zoom * 585 && x < zoom * 670 && lengte[speler][2] > 0 && y < zoom * 130 + zoom * 30 * lengte[speler][2])
            {
                kleur = 2;
                for (i = 1; i <= lengte[speler][2]; i += 1)
                {
                    if (y > zoom * 10 + zoom * 30 * i && y < zoom * 130 + zoom * 30 * i)
                    {
                        rang = i;
                    }
                }
            }
            if (kleur > 0 && rang > 0)
            {
                return;
            }
            if (x >= zoom * 670 && x < zoom * 750 && lengte[speler][1] > 0 && y < zoom * 130 + zoom * 30 * lengte[speler][1])
            {
                kleur = 1;
                for (i = 1; i <= lengte[speler][1]; i += 1)
                {
                    if (y > zoom * 10 + zoom * 30 * i && y < zoom * 130 + zoom * 30 * i)
                    {
                        rang = i;
                    }
                }
            }
            if (kleur > 0 && rang > 0)
            {
                return;
            }
            // Every path through this block returns, so the block at 146 runs only when kleur was
            // already non-zero on entry.
            if (kleur == 0 || rang == 0)
            {
                return;
            }
        }
        // The player holds none of the current suit, so a click in any non-empty column is
        // accepted and kleur is overwritten with that column's suit. The same order and bounds as
        // in the kleur 0 case apply.
        if (lengte[speler][kleur] == 0)
        {
            if (x > zoom * 400 && x < zoom * 490 && lengte[speler][4] > 0 && y < zoom * 130 + zoom * 30 * lengte[speler][4])
            {
                kleur = 4;
                for (i = 1; i <= lengte[speler][4]; i += 1)
                {
                    if (y > zoom * 10 + zoom * 30 * i && y < zoom * 130 + zoom * 30 * i)
                    {
                        rang = i;
                    }
                }
            }
            if (kleur > 0 && rang > 0)
            {
                return;
            }
            if (x >= zoom * 490 && x < zoom * 585 && lengte[speler][3] > 0 && y < zoom * 130 + zoom * 30 * lengte[speler][3])
            {
                kleur = 3;
                for (i = 1; i <= lengte[speler][3]; i += 1)
                {
                    if (y > zoom * 10 + zoom * 30 * i && y < zoom * 130 + zoom * 30 * i)
                    {
                        rang = i;
                    }
                }
            }
            if (kleur > 0 && rang > 0)
            {
                return;
            }
            if (x >= zoom * 585 && x < zoom * 670 && lengte[speler][2] > 0 && y < zoom * 130 + zoom * 30 * lengte[speler][2])
            {
                kleur = 2;
                for (i = 1; i <= lengte[speler][2]; i += 1)
                {
                    if (y > zoom * 10 + zoom * 30 * i && y < zoom * 130 + zoom * 30 * i)
                    {
                        rang = i;
                    }
                }
            }
            if (kleur > 0 && rang > 0)
            {
                return;
            }
            // The last column needs no return check, because the method ends here either way.
            if (x >= zoom * 670 && x < zoom * 750 && lengte[speler][1] > 0 && y < zoom * 130 + zoom * 30 * lengte[speler][1])
            {
                kleur = 1;
                for (i = 1; i <= lengte[speler][1]; i += 1)
                {
                    if (y > zoom * 10 + zoom * 30 * i && y < zoom * 130 + zoom * 30 * i)
                    {
                        rang = i;
                    }
                }
            }
        }
    }
}
