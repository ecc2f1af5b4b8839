internal sealed partial class _SmallBasicProgram
{
    /// <summary>
    /// Shows the bid sequence for game number spelnummer in a yellow panel with one column per
    /// seat. It runs four load-then-draw pairs, in the order north, east, south, west. Each load
    /// loop fills one of the shared arrays noord, oost, zuids or west with rows 1 to regel from
    /// that seat's file for the game. The draw loop after it prints those rows in that seat's
    /// column, coloured by suit. The fields zoom, spelnummer, regel and i are read or overwritten
    /// here and belong to the whole class, so their values are shared with the rest of the program.
    /// </summary>
    internal static void biedingcomputer()
    {
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"yellow";
        // Every position and size is multiplied by zoom so the whole panel scales as one. At zoom
        // 1 the panel covers x 430 to 730 and y 235 to 495. At zoom 2 it starts at 860,470 and is
        // 600 by 520.
        Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(zoom * (Microsoft.SmallBasic.Library.Primitive)430d, zoom * (Microsoft.SmallBasic.Library.Primitive)235d, zoom * (Microsoft.SmallBasic.Library.Primitive)300d, zoom * (Microsoft.SmallBasic.Library.Primitive)260d);
        // This font size stays in effect for every DrawText below, so headings and rows share the
        // size 22 * zoom.
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = zoom * (Microsoft.SmallBasic.Library.Primitive)22d;
        // Black is set here for the heading lines. The row loops reset it to black on each row
        // themselves.
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"black";
        // The heading sits 10 units (times zoom) below the top edge of the panel and 20 units in
        // from its left edge.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(zoom * (Microsoft.SmallBasic.Library.Primitive)450d, zoom * (Microsoft.SmallBasic.Library.Primitive)245d, (Microsoft.SmallBasic.Library.Primitive)"   Zo bood de computer:");
        // The spacing inside this string lines W, N, O and Z up over the four row columns drawn
        // later. Those columns start at x 450, 520, 590 and 660, which is 70 units apart. The
        // column order is west, north, east, south.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(zoom * (Microsoft.SmallBasic.Library.Primitive)450d, zoom * (Microsoft.SmallBasic.Library.Primitive)275d, (Microsoft.SmallBasic.Library.Primitive)" W        N         O          Z");
        // The underline starts 15 units left of the labels and 8 units lower, so it runs under the
        // label row. It also lies above the first bid row at y 305 (zoom 1).
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(zoom * (Microsoft.SmallBasic.Library.Primitive)435d, zoom * (Microsoft.SmallBasic.Library.Primitive)283d, (Microsoft.SmallBasic.Library.Primitive)"_______________________");
        regel = Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\bieding.txt", spelnummer);
        // i is a class field, not a local variable. It is reused as the counter for all eight
        // loops and must be reset to 1 before each of them.
        i = (Microsoft.SmallBasic.Library.Primitive)1d;
        // This while/break pair acts as a loop from 1 to regel with the test made before the body.
        // With regel = 2 the body runs for i = 1 and 2, and leaves i at 3.
        while (true)
        {
            // The bound is read again on each pass, but nothing in the body changes regel, so the
            // number of passes is fixed when the loop starts.
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= regel)))
            {
                break ;
            }
            // spelnummer chooses which of sixteen game files north's rows come from. All sixteen
            // tests run on every pass. Only one can be true, because spelnummer holds a single
            // value.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)1d))
            {
                noord = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\noordspel1.txt", i + (Microsoft.SmallBasic.Library.Primitive)1d), noord, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)2d))
            {
                // SetArrayValue returns the updated array, so its result is assigned back to
                // noord. Without that assignment the row would not be stored.
                noord = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\noordspel2.txt", i + (Microsoft.SmallBasic.Library.Primitive)1d), noord, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)3d))
            {
                noord = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\noordspel3.txt", i + (Microsoft.SmallBasic.Library.Primitive)1d), noord, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)4d))
            {
                noord = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\noordspel4.txt", i + (Microsoft.SmallBasic.Library.Primitive)1d), noord, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)5d))
            {
                noord = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\noordspel5.txt", i + (Microsoft.SmallBasic.Library.Primitive)1d), noord, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)6d))
            {
                noord = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\noordspel6.txt", i + (Microsoft.SmallBasic.Library.Primitive)1d), noord, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)7d))
            {
                noord = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\noordspel7.txt", i + (Microsoft.SmallBasic.Library.Primitive)1d), noord, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)8d))
            {
                // Each branch differs only in the game number in the file name. The file for game
                // N must hold north's rows for that game, starting from its second line.
                noord = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\noordspel8.txt", i + (Microsoft.SmallBasic.Library.Primitive)1d), noord, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)9d))
            {
                noord = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\noordspel9.txt", i + (Microsoft.SmallBasic.Library.Primitive)1d), noord, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)10d))
            {
                noord = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\noordspel10.txt", i + (Microsoft.SmallBasic.Library.Primitive)1d), noord, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)11d))
            {
                noord = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\noordspel11.txt", i + (Microsoft.SmallBasic.Library.Primitive)1d), noord, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)12d))
            {
                noord = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\noordspel12.txt", i + (Microsoft.SmallBasic.Library.Primitive)1d), noord, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)13d))
            {
                noord = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\noordspel13.txt", i + (Microsoft.SmallBasic.Library.Primitive)1d), noord, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)14d))
            {
                noord = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\noordspel14.txt", i + (Microsoft.SmallBasic.Library.Primitive)1d), noord, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)15d))
            {
                noord = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\noordspel15.txt", i + (Microsoft.SmallBasic.Library.Primitive)1d), noord, i);
            }
            // Game 16 is the last case. If spelnummer is outside 1 to 16, or not a whole number,
            // no branch matches. noord then keeps the rows left from an earlier call, and they are
            // still drawn below.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)16d))
            {
                noord = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\noordspel16.txt", i + (Microsoft.SmallBasic.Library.Primitive)1d), noord, i);
            }
            // Without this step i would stay at 1 and the loop would never end, because the test
            // only compares i with regel.
            i += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        // The load loop left i at regel + 1, so it is set back to 1 before north's rows are drawn.
        i = (Microsoft.SmallBasic.Library.Primitive)1d;
        // Drawing runs in its own loop after loading ends. Only rows 1 to regel are printed, so
        // any higher entries left in noord from a longer earlier game are not shown.
        while (true)
        {
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= regel)))
            {
                break ;
            }
            // The brush goes back to black on every row. Without this, a row with no suit symbol
            // would take the colour of the row above it.
            Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"black";
            // Text.EndsWith gives back the text "True" or "False" rather than a boolean, so its
            // result is compared with the string "True". A row ending in ♥ is drawn red.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Text.EndsWith(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(noord, i), (Microsoft.SmallBasic.Library.Primitive)"♥") == (Microsoft.SmallBasic.Library.Primitive)"True"))
            {
                Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"red";
            }
            // The four suit symbols are different single characters, and a string ends in only one
            // character. So at most one of these four tests changes the colour, and the order of
            // the tests does not change the result. ♠ rows are dark blue.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Text.EndsWith(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(noord, i), (Microsoft.SmallBasic.Library.Primitive)"♠") == (Microsoft.SmallBasic.Library.Primitive)"True"))
            {
                Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"darkblue";
            }
            // ♦ rows use orangered, a different shade from the red used for ♥.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Text.EndsWith(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(noord, i), (Microsoft.SmallBasic.Library.Primitive)"♦") == (Microsoft.SmallBasic.Library.Primitive)"True"))
            {
                Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"orangered";
            }
            // ♣ rows are green. Any row that ends in none of the four symbols stays black, and
            // that includes an empty entry.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Text.EndsWith(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(noord, i), (Microsoft.SmallBasic.Library.Primitive)"♣") == (Microsoft.SmallBasic.Library.Primitive)"True"))
            {
                Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"green";
            }
            // North's column is at x 520, under the N label. y is 280 * zoom + 25 * zoom * i. At
            // zoom 1, row 1 is at 305, row 2 at 330 and row 8 at 480, and the panel's bottom edge
            // is at 495.
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(zoom * (Microsoft.SmallBasic.Library.Primitive)520d, zoom * (Microsoft.SmallBasic.Library.Primitive)280d + zoom * (Microsoft.SmallBasic.Library.Primitive)25d * i, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(noord, i));
            i += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        // i is reset again, because the north draw loop ended with i at regel + 1.
        i = (Microsoft.SmallBasic.Library.Primitive)1d;
        // East uses the same count regel as north, so every seat has the same number of rows for
        // the game.
        while (true)
        {
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= regel)))
            {
                break ;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)1d))
            {
                // The result of SetArrayValue is assigned back to oost for the same reason as with
                // noord.
                oost = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\oostspel1.txt", i), oost, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)2d))
            {
                oost = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\oostspel2.txt", i), oost, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)3d))
            {
                oost = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\oostspel3.txt", i), oost, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)4d))
            {
                oost = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\oostspel4.txt", i), oost, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)5d))
            {
                oost = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\oostspel5.txt", i), oost, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)6d))
            {
                oost = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\oostspel6.txt", i), oost, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)7d))
            {
                oost = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\oostspel7.txt", i), oost, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)8d))
            {
                oost = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\oostspel8.txt", i), oost, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)9d))
            {
                oost = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\oostspel9.txt", i), oost, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)10d))
            {
                oost = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\oostspel10.txt", i), oost, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)11d))
            {
                oost = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\oostspel11.txt", i), oost, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)12d))
            {
                oost = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\oostspel12.txt", i), oost, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)13d))
            {
                oost = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\oostspel13.txt", i), oost, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)14d))
            {
                oost = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\oostspel14.txt", i), oost, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)15d))
            {
                oost = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\oostspel15.txt", i), oost, i);
            }
            // If spelnummer is outside 1 to 16, no branch matches and oost keeps whatever an
            // earlier call stored there.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)16d))
            {
                oost = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\oostspel16.txt", i), oost, i);
            }
            // The step by 1 makes sure every index from 1 to regel is filled once before drawing
            // begins.
            i += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        // The counter is reset before drawing east's rows.
        i = (Microsoft.SmallBasic.Library.Primitive)1d;
        while (true)
        {
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= regel)))
            {
                break ;
            }
            // Each row starts black again, so suit colours do not carry over from one row to the
            // next.
            Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"black";
            // The colour tests are the same as north's: ♥ red, ♠ dark blue, ♦ orangered, ♣ green,
            // and anything else black.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Text.EndsWith(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(oost, i), (Microsoft.SmallBasic.Library.Primitive)"♥") == (Microsoft.SmallBasic.Library.Primitive)"True"))
            {
                Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"red";
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Text.EndsWith(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(oost, i), (Microsoft.SmallBasic.Library.Primitive)"♠") == (Microsoft.SmallBasic.Library.Primitive)"True"))
            {
                Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"darkblue";
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Text.EndsWith(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(oost, i), (Microsoft.SmallBasic.Library.Primitive)"♦") == (Microsoft.SmallBasic.Library.Primitive)"True"))
            {
                Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"orangered";
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Text.EndsWith(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(oost, i), (Microsoft.SmallBasic.Library.Primitive)"♣") == (Microsoft.SmallBasic.Library.Primitive)"True"))
            {
                Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"green";
            }
            // East's column is at x 590, under the O label. It is 70 units right of north, and its
            // rows line up on the same y values as north's.
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(zoom * (Microsoft.SmallBasic.Library.Primitive)590d, zoom * (Microsoft.SmallBasic.Library.Primitive)280d + zoom * (Microsoft.SmallBasic.Library.Primitive)25d * i, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(oost, i));
            i += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        // The counter is reset before south's rows are loaded.
        i = (Microsoft.SmallBasic.Library.Primitive)1d;
        while (true)
        {
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= regel)))
            {
                break ;
            }
            // The south array is called zuids. It is filled from the south file for the game with
            // the same one-to-sixteen choice, reading line i with no offset.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)1d))
            {
                // The result of SetArrayValue is assigned back to zuids, since the call returns
                // the changed array.
                zuids = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\zuidspel1.txt", i), zuids, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)2d))
            {
                zuids = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\zuidspel2.txt", i), zuids, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)3d))
            {
                zuids = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\zuidspel3.txt", i), zuids, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)4d))
            {
                zuids = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\zuidspel4.txt", i), zuids, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)5d))
            {
                zuids = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\zuidspel5.txt", i), zuids, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)6d))
            {
                zuids = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\zuidspel6.txt", i), zuids, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)7d))
            {
                zuids = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\zuidspel7.txt", i), zuids, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)8d))
            {
                zuids = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\zuidspel8.txt", i), zuids, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)9d))
            {
                zuids = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\zuidspel9.txt", i), zuids, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)10d))
            {
                zuids = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\zuidspel10.txt", i), zuids, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)11d))
            {
                zuids = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\zuidspel11.txt", i), zuids, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)12d))
            {
                zuids = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\zuidspel12.txt", i), zuids, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)13d))
            {
                zuids = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\zuidspel13.txt", i), zuids, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)14d))
            {
                zuids = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\zuidspel14.txt", i), zuids, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)15d))
            {
                zuids = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\zuidspel15.txt", i), zuids, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)16d))
            {
                // If spelnummer is not one of 1 to 16, zuids keeps its earlier contents, as with
                // the other seats.
                zuids = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\zuidspel16.txt", i), zuids, i);
            }
            i += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        // The counter is reset before south's rows are drawn.
        i = (Microsoft.SmallBasic.Library.Primitive)1d;
        while (true)
        {
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= regel)))
            {
                break ;
            }
            // The brush is reset to black for each south row before the suit tests run.
            Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"black";
            // These are the same suffix tests as for the other seats, so a bid is coloured the
            // same way whichever seat made it.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Text.EndsWith(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(zuids, i), (Microsoft.SmallBasic.Library.Primitive)"♥") == (Microsoft.SmallBasic.Library.Primitive)"True"))
            {
                Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"red";
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Text.EndsWith(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(zuids, i), (Microsoft.SmallBasic.Library.Primitive)"♠") == (Microsoft.SmallBasic.Library.Primitive)"True"))
            {
                Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"darkblue";
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Text.EndsWith(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(zuids, i), (Microsoft.SmallBasic.Library.Primitive)"♦") == (Microsoft.SmallBasic.Library.Primitive)"True"))
            {
                Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"orangered";
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Text.EndsWith(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(zuids, i), (Microsoft.SmallBasic.Library.Primitive)"♣") == (Microsoft.SmallBasic.Library.Primitive)"True"))
            {
                Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"green";
            }
            // South's column is at x 660, under the Z label and furthest right. At zoom 1 this
            // leaves 70 units before the panel's right edge at 730.
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(zoom * (Microsoft.SmallBasic.Library.Primitive)660d, zoom * (Microsoft.SmallBasic.Library.Primitive)280d + zoom * (Microsoft.SmallBasic.Library.Primitive)25d * i, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(zuids, i));
            i += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        // West is loaded last, but its column is drawn furthest left, because every position is
        // absolute and does not depend on drawing order.
        i = (Microsoft.SmallBasic.Library.Primitive)1d;
        while (true)
        {
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= regel)))
            {
                break ;
            }
            // West's rows come from line i of its file for the game, like east and south.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)1d))
            {
                // The result of SetArrayValue is assigned back to west, since the call returns the
                // changed array.
                west = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\westspel1.txt", i), west, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)2d))
            {
                west = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\westspel2.txt", i), west, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)3d))
            {
                west = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\westspel3.txt", i), west, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)4d))
            {
                west = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\westspel4.txt", i), west, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)5d))
            {
                west = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\westspel5.txt", i), west, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)6d))
            {
                west = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\westspel6.txt", i), west, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)7d))
            {
                west = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\westspel7.txt", i), west, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)8d))
            {
                west = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\westspel8.txt", i), west, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)9d))
            {
                west = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\westspel9.txt", i), west, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)10d))
            {
                west = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\westspel10.txt", i), west, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)11d))
            {
                west = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\westspel11.txt", i), west, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)12d))
            {
                west = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\westspel12.txt", i), west, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)13d))
            {
                west = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\westspel13.txt", i), west, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)14d))
            {
                west = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\westspel14.txt", i), west, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)15d))
            {
                west = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\westspel15.txt", i), west, i);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(spelnummer == (Microsoft.SmallBasic.Library.Primitive)16d))
            {
                // Game 16 is the last file case. Any other spelnummer leaves west unchanged, and
                // its earlier entries are drawn.
                west = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)"c:\\Sparringpartner\\computer\\westspel16.txt", i), west, i);
            }
            i += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        // The counter is reset for the last draw loop. After that loop, i is left at regel + 1 for
        // any code that reads it next.
        i = (Microsoft.SmallBasic.Library.Primitive)1d;
        while (true)
        {
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= regel)))
            {
                break ;
            }
            // The brush is reset to black so each west row gets its own colour.
            Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"black";
            // This is the same suit colouring as the other columns, based only on the last
            // character of the row.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Text.EndsWith(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(west, i), (Microsoft.SmallBasic.Library.Primitive)"♥") == (Microsoft.SmallBasic.Library.Primitive)"True"))
            {
                Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"red";
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Text.EndsWith(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(west, i), (Microsoft.SmallBasic.Library.Primitive)"♠") == (Microsoft.SmallBasic.Library.Primitive)"True"))
            {
                Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"darkblue";
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Text.EndsWith(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(west, i), (Microsoft.SmallBasic.Library.Primitive)"♦") == (Microsoft.SmallBasic.Library.Primitive)"True"))
            {
                Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"orangered";
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Text.EndsWith(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(west, i), (Microsoft.SmallBasic.Library.Primitive)"♣") == (Microsoft.SmallBasic.Library.Primitive)"True"))
            {
                Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"green";
            }
            // West's column is at x 450, under the W label and at the same x as the heading. Its
            // rows share the y formula 280 * zoom + 25 * zoom * i, so each row lines up across all
            // four seats.
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(zoom * (Microsoft.SmallBasic.Library.Primitive)450d, zoom * (Microsoft.SmallBasic.Library.Primitive)280d + zoom * (Microsoft.SmallBasic.Library.Primitive)25d * i, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(west, i));
            i += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
    }
}
