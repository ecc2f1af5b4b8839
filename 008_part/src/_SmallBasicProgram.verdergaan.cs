internal sealed partial class _SmallBasicProgram
{
    /// <summary>
    /// Handles one mouse click. It reads the pointer, redraws the claim box, then turns the click
    /// into a column number kleur (1 to 4) and a row number rang among player speler's entries.
    /// Both results are left in the shared fields; nothing is returned. Three kinds of group run in
    /// order. The first takes a kleur that is already set and has entries for speler, and only its
    /// own column counts. The second takes kleur 0, where any non-empty column may be picked. The
    /// third takes a kleur whose column is empty for speler, where any column replaces it.
    /// </summary>
    internal static void verdergaan()
    {
        // The pointer position is sampled once into the shared fields x and y. Every test below
        // compares these two values, so all of them judge the same point even if the mouse moves
        // while the method runs.
        x = Microsoft.SmallBasic.Library.GraphicsWindow.MouseX;
        // Both coordinates are window pixels, while every threshold below is a layout constant
        // times zoom. At zoom 1.5 the column edge 400 sits at pixel 600 and the claim box's right
        // edge 1200 at pixel 1800.
        y = Microsoft.SmallBasic.Library.GraphicsWindow.MouseY;
        // The claim box is redrawn on every call, click or not: a red rectangle from 850 to 1200
        // across and 120 to 160 down, in layout units times zoom.
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"red";
        // FillRectangle takes left, top, width and height, so the 350 and 40 here are sizes, not
        // the right and bottom edges; the hit test further down uses 850 + 350 = 1200 and 120 + 40
        // = 160.
        Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(zoom * (Microsoft.SmallBasic.Library.Primitive)850d, zoom * (Microsoft.SmallBasic.Library.Primitive)120d, zoom * (Microsoft.SmallBasic.Library.Primitive)350d, zoom * (Microsoft.SmallBasic.Library.Primitive)40d);
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"black";
        // The black fill is inset 5 units on each side (855 to 1195 across, 125 to 155 down),
        // leaving a red frame 5 units wide; at zoom 2 that frame is 10 pixels.
        Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(zoom * (Microsoft.SmallBasic.Library.Primitive)855d, zoom * (Microsoft.SmallBasic.Library.Primitive)125d, zoom * (Microsoft.SmallBasic.Library.Primitive)340d, zoom * (Microsoft.SmallBasic.Library.Primitive)30d);
        // Font size scales with zoom too, so the prompt keeps its place inside the box: 18 units,
        // which is 27 pixels at zoom 1.5.
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = zoom * (Microsoft.SmallBasic.Library.Primitive)18d;
        // DrawText paints with BrushColor, so yellow has to be set after the black fill and before
        // the text, or the text would come out black on black.
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"yellow";
        // The prompt starts 10 units right of the red edge and 10 units below its top, inside the
        // black band.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(zoom * (Microsoft.SmallBasic.Library.Primitive)860d, zoom * (Microsoft.SmallBasic.Library.Primitive)130d, (Microsoft.SmallBasic.Library.Primitive)"resterende slagen voor U ? claim hier");
        // All four bounds are strict, so the test covers the red rectangle minus its edge lines:
        // at zoom 1 a click at (900, 140) passes, while (850, 140) or (900, 160) does not. No
        // return follows this block, so such a click still runs through the column checks below;
        // its x of more than 850 units lies right of every column edge there (the widest ends at
        // 760), so none of them match it.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x > zoom * (Microsoft.SmallBasic.Library.Primitive)850d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)1200d)), (y > zoom * (Microsoft.SmallBasic.Library.Primitive)120d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)160d))))
        {
            Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"black";
            // The count is drawn at 20 units, slightly larger than the 18-unit prompt. FontSize is
            // window state, so this size stays in effect for any text drawn after the call.
            Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = zoom * (Microsoft.SmallBasic.Library.Primitive)20d;
            // rest is 14 minus slag: with slag at 9 it is 5, with slag at 0 it is 14. Nothing
            // bounds the result, so a slag above 14 gives a negative number on screen.
            rest = (Microsoft.SmallBasic.Library.Primitive)14d - slag;
            Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"yellow";
            // The number sits 50 units below the box top, at the box's left edge 850 rather than
            // the prompt's 860.
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(zoom * (Microsoft.SmallBasic.Library.Primitive)850d, zoom * (Microsoft.SmallBasic.Library.Primitive)170d, rest);
            // The label starts 25 units right of the number on the same row, so number and label
            // read as one line.
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(zoom * (Microsoft.SmallBasic.Library.Primitive)875d, zoom * (Microsoft.SmallBasic.Library.Primitive)170d, (Microsoft.SmallBasic.Library.Primitive)"slag(en) geclaimd");
            // A second line goes 20 units lower, at 190, matching the 20-unit font size set above.
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(zoom * (Microsoft.SmallBasic.Library.Primitive)850d, zoom * (Microsoft.SmallBasic.Library.Primitive)190d, (Microsoft.SmallBasic.Library.Primitive)"nog 1 winnende slag spelen aub");
        }
        // A click above the first card's band (row 1 starts at 10 + 30) picks nothing, so it must
        // not set kleur in the blocks below, which would hold the player to that suit.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(y <= zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d))
        {
            // At zoom 1.5 the cutoff is 15 + 45 = 60 pixels: y = 60 returns, y = 61 continues. The
            // claim box starts at 120 units, wholly past this cutoff, so a claim click is not
            // stopped here.
            return;
        }
        // Only one of the four troef groups can run, since each tests a different value and none
        // changes troef; with troef outside 1 to 4, none runs. Each group handles a kleur that is
        // already set: a click counts only inside that column's x-range. In every layout the
        // column whose number equals troef takes the leftmost slot, 400 to 490. For troef 1 the
        // others are 3 at 490 to 580, 4 at 580 to 670 and 2 at 670 to 750.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(troef == (Microsoft.SmallBasic.Library.Primitive)1d))
        {
            // Passes only when kleur is 4, speler holds at least one entry in column 4, and x lies
            // strictly between 580 and 670. The strict left bound here and column 3's x < 580
            // below together leave x exactly 580 units in no column of this group.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) > (Microsoft.SmallBasic.Library.Primitive)0d), kleur == (Microsoft.SmallBasic.Library.Primitive)4d), (x > zoom * (Microsoft.SmallBasic.Library.Primitive)580d)), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)670d))))
            {
                // The row search restarts at 1. i is a shared field, so any value it held from an
                // earlier loop is discarded here.
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Runs over every row up to the count in column 4, even after a hit. The bands
                // overlap, so a later row must be allowed to win.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d))))
                {
                    // Row i's band is 10 + 30i to 130 + 30i units: 120 tall, each starting 30
                    // below the last. At zoom 1 with 4 rows, y = 100 lies in row 1 (40 to 160) and
                    // row 2 (70 to 190) but not in row 3, whose band opens strictly past 100, so
                    // rang ends at 2.
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        // Later hits overwrite earlier ones, so rang becomes the largest i whose
                        // band contains y. That is the largest i below (y/zoom − 10)/30, capped at
                        // the column's count: for y = 185 at zoom 1 the quotient is 5.83, giving 5
                        // when the column holds at least 5 rows.
                        rang = i;
                    }
                    // Stepping by 1 visits each row once. The loop ends when i passes
                    // lengte[speler][4], and the guard above makes sure that count is at least 1,
                    // so row 1 is always tested.
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Column 3 in the troef 1 layout runs from 490 inclusive to 580 exclusive. The
            // inclusive left edge means x = 490 units belongs here, not to column 1, whose range
            // stops just below it.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) > (Microsoft.SmallBasic.Library.Primitive)0d), kleur == (Microsoft.SmallBasic.Library.Primitive)3d), (x >= zoom * (Microsoft.SmallBasic.Library.Primitive)490d)), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)580d))))
            {
                // Same row search as for column 4, but bounded by the count in column 3.
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d))))
                {
                    // Example at zoom 2 with 3 rows: the bands are 80–320, 140–380 and 200–440
                    // pixels. y = 150 hits rows 1 and 2, so rang is 2.
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Column 2 here spans 670 to 750. That is 80 units wide where the other three are 90,
            // so x from 750 to 760 units picks nothing in this group.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) > (Microsoft.SmallBasic.Library.Primitive)0d), kleur == (Microsoft.SmallBasic.Library.Primitive)2d), (x >= zoom * (Microsoft.SmallBasic.Library.Primitive)670d)), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)750d))))
            {
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Bounded by the count in column 2. A column with 2 rows therefore reaches down to
                // 130 + 60 = 190 units.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d))))
                {
                    // With 1 row the only band is 40 to 160 units. A click at 170 matches nothing,
                    // and rang keeps whatever it held before the call.
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Column 1, the troef column for this layout, covers 400 inclusive to 490 exclusive.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) > (Microsoft.SmallBasic.Library.Primitive)0d), kleur == (Microsoft.SmallBasic.Library.Primitive)1d), (x >= zoom * (Microsoft.SmallBasic.Library.Primitive)400d)), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)490d))))
            {
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 0.5 with 5 rows: the bands run from 5 + 15i to 65 + 15i pixels.
                // y = 100 falls in rows 3, 4 and 5 (50–110, 65–125, 80–140), so rang ends at 5.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Ends the call once both kleur and rang are positive. rang is not cleared on entry,
            // so a positive value held from before the call also passes this test even when no
            // band matched this time. When that happens, the groups below are skipped.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
        }
        // Layout for troef 2: column 2 on the left at 400 to 490, then 4 at 490 to 580, 3 at 580
        // to 670 and 1 at 670 to 760.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(troef == (Microsoft.SmallBasic.Library.Primitive)2d))
        {
            // Column 4 at 490 to 580, with both ends strict here, so x exactly 490 or 580 units
            // falls outside it.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) > (Microsoft.SmallBasic.Library.Primitive)0d), kleur == (Microsoft.SmallBasic.Library.Primitive)4d), (x > zoom * (Microsoft.SmallBasic.Library.Primitive)490d)), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)580d))))
            {
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Counts the rows of column 4 only. speler chooses which player's counts are read
                // from lengte.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d))))
                {
                    // At zoom 1 with 6 rows, y = 215 lies in rows 4, 5 and 6 (130–250, 160–280,
                    // 190–310), so the loop leaves rang at 6.
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Column 3 runs from 580 inclusive to 670 exclusive. When kleur is 3, x = 580 units
            // counts here, because column 4's range stops strictly below 580.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) > (Microsoft.SmallBasic.Library.Primitive)0d), kleur == (Microsoft.SmallBasic.Library.Primitive)3d), (x >= zoom * (Microsoft.SmallBasic.Library.Primitive)580d)), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)670d))))
            {
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // The loop limit is read again on every pass. Nothing in the body changes lengte,
                // so it stays fixed for the whole search.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Column 2, the troef column in this layout, at 400 inclusive to 490 exclusive.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) > (Microsoft.SmallBasic.Library.Primitive)0d), kleur == (Microsoft.SmallBasic.Library.Primitive)2d), (x >= zoom * (Microsoft.SmallBasic.Library.Primitive)400d)), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)490d))))
            {
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Bounded by column 2's count; for a column of 3 rows at zoom 1 the lowest band
                // ends at 220.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Column 1 spans 670 to 760 in this layout, 10 units wider on the right than column 2
            // in the troef 1 layout.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) > (Microsoft.SmallBasic.Library.Primitive)0d), kleur == (Microsoft.SmallBasic.Library.Primitive)1d), (x >= zoom * (Microsoft.SmallBasic.Library.Primitive)670d)), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)760d))))
            {
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Only reached when kleur is 1, so the count read here is the same
                // lengte[speler][kleur] the guard already found positive.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // A miss here with kleur 0 leaves kleur not positive, so this exit does not fire.
            // Control then moves on to the kleur == 0 groups, where troef 2's group picks a
            // column.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
        }
        // Layout for troef 3: column 3 on the left at 400 to 490, then 4 at 490 to 580, 2 at 580
        // to 670 and 1 at 670 to 760.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(troef == (Microsoft.SmallBasic.Library.Primitive)3d))
        {
            // Column 4 again sits in the second slot, strictly between 490 and 580, as in the
            // troef 2 layout.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) > (Microsoft.SmallBasic.Library.Primitive)0d), kleur == (Microsoft.SmallBasic.Library.Primitive)4d), (x > zoom * (Microsoft.SmallBasic.Library.Primitive)490d)), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)580d))))
            {
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 2 rows: the bands are 40–160 and 70–190. y = 65 hits only
                // row 1, while y = 75 hits both and yields 2.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Column 3 is the left slot for troef 3: 400 inclusive to 490 exclusive.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) > (Microsoft.SmallBasic.Library.Primitive)0d), kleur == (Microsoft.SmallBasic.Library.Primitive)3d), (x >= zoom * (Microsoft.SmallBasic.Library.Primitive)400d)), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)490d))))
            {
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1.5 with 3 rows: the bands are 60–240, 105–285 and 150–330
                // pixels. y = 120 hits rows 1 and 2, so rang is 2.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Column 2 moves to the third slot here: 580 inclusive to 670 exclusive.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) > (Microsoft.SmallBasic.Library.Primitive)0d), kleur == (Microsoft.SmallBasic.Library.Primitive)2d), (x >= zoom * (Microsoft.SmallBasic.Library.Primitive)580d)), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)670d))))
            {
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Bounded by column 2's count. With 0 entries the guard above has already failed,
                // so this loop is not reached.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Column 1 keeps the rightmost slot, 670 to 760, as in the troef 2 and troef 4
            // layouts.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) > (Microsoft.SmallBasic.Library.Primitive)0d), kleur == (Microsoft.SmallBasic.Library.Primitive)1d), (x >= zoom * (Microsoft.SmallBasic.Library.Primitive)670d)), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)760d))))
            {
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 1 row: the band is 40–160, so y = 159 gives rang 1 and y
                // = 160 gives nothing.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // A positive kleur whose column is empty for speler fails all four column guards
            // above. For that kleur this exit depends only on a rang left from earlier; with rang
            // 0, control reaches the empty-column groups further down.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
        }
        // Layout for troef 4: column 4 on the left at 400 to 490, then 3 at 490 to 580, 2 at 580
        // to 670 and 1 at 670 to 760, the columns in descending order.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(troef == (Microsoft.SmallBasic.Library.Primitive)4d))
        {
            // Column 4 takes the left slot, strictly between 400 and 490, so x = 400 units lies in
            // no column of this group.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) > (Microsoft.SmallBasic.Library.Primitive)0d), kleur == (Microsoft.SmallBasic.Library.Primitive)4d), (x > zoom * (Microsoft.SmallBasic.Library.Primitive)400d)), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)490d))))
            {
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Bounded by column 4's count; each extra row extends the reach of the column by
                // 30 units.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d))))
                {
                    // Example at zoom 1 with 4 rows: y = 240 lies past row 3's band (100–220) and
                    // inside row 4's (130–250), so rang is 4.
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Column 3 at 490 inclusive to 580 exclusive, adjoining column 4 with no gap and no
            // overlap.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) > (Microsoft.SmallBasic.Library.Primitive)0d), kleur == (Microsoft.SmallBasic.Library.Primitive)3d), (x >= zoom * (Microsoft.SmallBasic.Library.Primitive)490d)), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)580d))))
            {
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 3 rows and y = 45: only row 1 (40–160) contains it, so
                // rang is 1.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Column 2 at 580 inclusive to 670 exclusive.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) > (Microsoft.SmallBasic.Library.Primitive)0d), kleur == (Microsoft.SmallBasic.Library.Primitive)2d), (x >= zoom * (Microsoft.SmallBasic.Library.Primitive)580d)), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)670d))))
            {
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 2 with 2 rows: the bands are 80–320 and 140–380 pixels. y = 350
                // lies only in row 2, so rang is 2.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Column 1 at 670 inclusive to 760 exclusive, so x = 760 units picks nothing.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) > (Microsoft.SmallBasic.Library.Primitive)0d), kleur == (Microsoft.SmallBasic.Library.Primitive)1d), (x >= zoom * (Microsoft.SmallBasic.Library.Primitive)670d)), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)760d))))
            {
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 5 rows and y = 170: rows 2 to 5 contain it (70–190,
                // 100–220, 130–250, 160–280), so rang ends at 5.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Last exit of the set-kleur groups. Past it, only kleur 0 or an empty kleur column
            // can still change kleur or rang.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
        }
        // Reached with kleur 0 when no earlier exit fired; here the click itself chooses the
        // column. After a miss in the groups above with kleur set and its column non-empty,
        // control passes every later group, since each needs kleur 0 or an empty column, and the
        // call ends with kleur and rang unchanged. Columns are tried in the order 4, 3, 2, 1, and
        // the first match returns, so where ranges touch, the earlier test wins.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)0d, troef == (Microsoft.SmallBasic.Library.Primitive)1d)))
        {
            // Besides the column, y must lie above the bottom of the suit's last card, 130 + 30 ×
            // lengte, times zoom. With 4 cards at zoom 1 that limit is 250, so a click below the
            // column leaves kleur at 0. A click above the first card's band has already returned.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x > zoom * (Microsoft.SmallBasic.Library.Primitive)580d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)670d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d)))))
            {
                // Setting kleur here commits the pick to column 4. The row loop below reads column
                // 4's count directly, not through kleur.
                kleur = (Microsoft.SmallBasic.Library.Primitive)4d;
                // Example at zoom 1 with 4 rows and y = 130: rows 1, 2 and 3 contain it (40–160,
                // 70–190, 100–220), while row 4 opens strictly past 130, so rang ends at 3.
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // With y between 40 and 130 + 30 × count units, some band always contains it, since
            // neighbouring bands overlap by 90. With 4 rows at zoom 1 that covers 40 to 250, so
            // after a pick both values are positive and the call ends here.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 3 here spans 490 to 585, overlapping column 4's 580 to 670 by 5 units.
            // Because column 4 is tested first, x = 582 at zoom 1 reaches this test only when
            // column 4 is empty for speler or y lies past its last row; column 3 then takes the
            // click.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)490d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)585d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d)))))
            {
                // kleur becomes 3 before the rows are searched, so even a later miss in the loop
                // would leave the column chosen.
                kleur = (Microsoft.SmallBasic.Library.Primitive)3d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 2 rows: the guard admits y below 190, and y = 180 lies
                // only in row 2 (70–190), giving rang 2.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Returns after a column 3 pick, before column 2's wider range is tried.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 2 spans 670 to 760 here, while this layout's set-kleur group above stops it
            // at 750. So x from 750 to 760 units can pick column 2 in this group but does not
            // match column 2 in that one.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)670d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)760d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d)))))
            {
                // The y limit already passed uses column 2's own count, so the row loop finds a
                // band for this click.
                kleur = (Microsoft.SmallBasic.Library.Primitive)2d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 3 rows and y = 210: rows 3 (100–220) and no later row
                // contain it after row 2 ends at 190, so rang is 3.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after a column 2 pick; column 1 is not tested.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 1, the troef column, is tested last, at 400 inclusive to 490 exclusive.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)400d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)490d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d)))))
            {
                // kleur 1 is set only after x, count and y limit have all passed.
                kleur = (Microsoft.SmallBasic.Library.Primitive)1d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 1 row: the guard admits y below 160, and the single band
                // 40–160 gives rang 1.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after a column 1 pick.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Every match above has already returned with both values positive. When control gets
            // here, kleur is still 0 and this test holds, so this group never falls through to the
            // blocks below.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or(kleur == (Microsoft.SmallBasic.Library.Primitive)0d, rang == (Microsoft.SmallBasic.Library.Primitive)0d)))
            {
                // Ending here also keeps the later groups, which index lengte[speler] with kleur,
                // from running with kleur 0.
                return;
            }
        }
        // Same selection as the troef 1 group, with the troef 2 layout: 4 at 490 to 580 first,
        // then 3 at 580 to 670, 2 at 400 to 490 and 1 at 670 to 760.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)0d, troef == (Microsoft.SmallBasic.Library.Primitive)2d)))
        {
            // Column 4 is strict at both ends, so x = 490 and x = 580 units go on to the later
            // tests. 580 is then taken by column 3's inclusive edge if that column has entries and
            // y lies within its rows.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x > zoom * (Microsoft.SmallBasic.Library.Primitive)490d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)580d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d)))))
            {
                // kleur changes to 4 only after the x-range, the count and the y limit have all
                // passed.
                kleur = (Microsoft.SmallBasic.Library.Primitive)4d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 2 with 3 rows: the guard requires y below 260 + 180 = 440
                // pixels. y = 300 lies in rows 1, 2 and 3 (80–320, 140–380, 200–440), so rang is
                // 3.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after a column 4 pick in the troef 2 layout.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 3 at 580 inclusive to 670 exclusive.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)580d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)670d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d)))))
            {
                // kleur 3 is committed here, before the row search.
                kleur = (Microsoft.SmallBasic.Library.Primitive)3d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 2 rows and y = 100: rows 1 (40–160) and 2 (70–190)
                // contain it, so rang is 2.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after a column 3 pick.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 2, the troef column here, at 400 inclusive to 490 exclusive.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)400d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)490d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d)))))
            {
                // kleur 2 is set only for a click inside the left slot and above the bottom of
                // column 2's last row.
                kleur = (Microsoft.SmallBasic.Library.Primitive)2d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 5 rows: y = 255 lies only in row 5 (160–280), so rang is
                // 5.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after a column 2 pick.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 1 at 670 inclusive to 760 exclusive, tested last.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)670d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)760d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d)))))
            {
                // kleur 1 is committed for a click in the right slot.
                kleur = (Microsoft.SmallBasic.Library.Primitive)1d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1.5 with 2 rows: the bands are 60–240 and 105–285 pixels, and y
                // = 250 lies only in row 2, so rang is 2.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after a column 1 pick.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Catch-all exit for troef 2 with kleur 0. As with troef 1, reaching it means no
            // column matched and kleur is still 0.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or(kleur == (Microsoft.SmallBasic.Library.Primitive)0d, rang == (Microsoft.SmallBasic.Library.Primitive)0d)))
            {
                // Returning here keeps the empty-column groups below from running with kleur 0.
                return;
            }
        }
        // The troef 3 layout for a fresh pick: 4 at 490 to 580, 3 at 400 to 490, 2 at 580 to 670
        // and 1 at 670 to 760, tried in that order.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)0d, troef == (Microsoft.SmallBasic.Library.Primitive)3d)))
        {
            // Column 4 in the second slot, strict at both edges.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x > zoom * (Microsoft.SmallBasic.Library.Primitive)490d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)580d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d)))))
            {
                // kleur 4 is set once x, count and y limit agree.
                kleur = (Microsoft.SmallBasic.Library.Primitive)4d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 0.5 with 2 rows: the guard needs y below 65 + 30 = 95 pixels,
                // and the early return needs y past 20. y = 40 lies in row 1 (20–80) and row 2
                // (35–95), so rang is 2.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after a column 4 pick in the troef 3 layout.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 3, the troef column, at 400 inclusive to 490 exclusive.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)400d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)490d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d)))))
            {
                // kleur 3 is committed before the row search.
                kleur = (Microsoft.SmallBasic.Library.Primitive)3d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 4 rows and y = 140: rows 2, 3 and 4 contain it (70–190,
                // 100–220, 130–250), so rang is 4.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after a column 3 pick.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 2 at 580 inclusive to 670 exclusive. x = 580 units reaches it because column
            // 4's test stops strictly below 580.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)580d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)670d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d)))))
            {
                // kleur 2 is set for a click in the third slot.
                kleur = (Microsoft.SmallBasic.Library.Primitive)2d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 1 row: the guard admits y below 160, and the only band
                // gives rang 1.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after a column 2 pick.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 1 at 670 inclusive to 760 exclusive, the last slot.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)670d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)760d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d)))))
            {
                // kleur 1 is committed here.
                kleur = (Microsoft.SmallBasic.Library.Primitive)1d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 2 with 4 rows: the guard admits y below 500 pixels. y = 490 lies
                // only in row 4 (260–500), so rang is 4.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after a column 1 pick.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Reached only when none of the four columns matched and kleur is still 0. Returning
            // keeps the empty-column groups from running.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or(kleur == (Microsoft.SmallBasic.Library.Primitive)0d, rang == (Microsoft.SmallBasic.Library.Primitive)0d)))
            {
                // Every path through the troef 3 group for kleur 0 ends at one of its returns.
                return;
            }
        }
        // The troef 4 layout for a fresh pick: 4 at 400 to 490, 3 at 490 to 585, 2 at 580 to 670
        // and 1 at 670 to 760.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)0d, troef == (Microsoft.SmallBasic.Library.Primitive)4d)))
        {
            // Column 4 lies strictly between 400 and 490, so x = 400 units matches no column in
            // this group.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x > zoom * (Microsoft.SmallBasic.Library.Primitive)400d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)490d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d)))))
            {
                // kleur 4 is set only after all four conditions pass.
                kleur = (Microsoft.SmallBasic.Library.Primitive)4d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 3 rows and y = 110: rows 1, 2 and 3 contain it (40–160,
                // 70–190, 100–220), so rang is 3.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after a column 4 pick in the troef 4 layout.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 3 runs to 585, 5 units into column 2's range, which starts at 580. Column 3
            // is tested first, so x = 582 picks column 3 whenever it has entries and y lies within
            // its rows; column 2 gets that strip only otherwise.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)490d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)585d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d)))))
            {
                // kleur 3 is committed before the row search.
                kleur = (Microsoft.SmallBasic.Library.Primitive)3d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 2 rows: y = 185 lies only in row 2 (70–190), so rang is
                // 2.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after a column 3 pick.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 2 at 580 inclusive to 670 exclusive.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)580d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)670d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d)))))
            {
                // kleur 2 is set for a click in the third slot.
                kleur = (Microsoft.SmallBasic.Library.Primitive)2d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 0.5 with 3 rows: the bands are 20–80, 35–95 and 50–110 pixels. y
                // = 90 lies in rows 2 and 3, so rang is 3.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after a column 2 pick.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 1 at 670 inclusive to 760 exclusive.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)670d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)760d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d)))))
            {
                // kleur 1 is committed for a click in the right slot.
                kleur = (Microsoft.SmallBasic.Library.Primitive)1d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 6 rows and y = 300: only row 6 (190–310) contains it, so
                // rang is 6.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after a column 1 pick.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Catch-all for troef 4 with kleur 0. As in the other three kleur 0 groups, every path
            // through this group returns.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or(kleur == (Microsoft.SmallBasic.Library.Primitive)0d, rang == (Microsoft.SmallBasic.Library.Primitive)0d)))
            {
                // After this return, the groups below can only ever see a positive kleur.
                return;
            }
        }
        // Reached when kleur is set but lengte[speler][kleur] is 0: speler has no entries in that
        // column, so any column may be clicked and replaces kleur. kleur 0 does not get here for
        // troef 1 to 4, since each kleur == 0 group returns. The ranges match the kleur == 0 group
        // for troef 1: 4 at 580 to 670, 3 at 490 to 585, 2 at 670 to 760 and 1 at 400 to 490.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) == (Microsoft.SmallBasic.Library.Primitive)0d, troef == (Microsoft.SmallBasic.Library.Primitive)1d)))
        {
            // Each column test includes that column's own count. A click on the column numbered
            // kleur itself therefore cannot match, since that column's count is 0.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x > zoom * (Microsoft.SmallBasic.Library.Primitive)580d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)670d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d)))))
            {
                // kleur is replaced before the row search. A click above the first card has
                // already returned, so a row matches.
                kleur = (Microsoft.SmallBasic.Library.Primitive)4d;
                // Example at zoom 1 with 4 rows and y = 245: only row 4 (130–250) contains it, so
                // rang is 4.
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // The loop reads column 4's count, which the guard found positive, so row 1 is
                // always tested.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after column 4 replaces the empty kleur.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 3 at 490 to 585. In the 580 to 585 strip it is reached only after column 4's
            // test fails.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)490d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)585d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d)))))
            {
                // kleur is overwritten with 3 here.
                kleur = (Microsoft.SmallBasic.Library.Primitive)3d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1.5 with 2 rows: the guard admits y below 195 + 90 = 285 pixels.
                // y = 100 lies only in row 1 (60–240), since row 2 opens at 105, so rang is 1.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after column 3 replaces the empty kleur.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 2 at 670 inclusive to 760 exclusive.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)670d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)760d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d)))))
            {
                // kleur becomes 2.
                kleur = (Microsoft.SmallBasic.Library.Primitive)2d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 3 rows and y = 195: rows 3 (100–220) and no lower band
                // reach it after row 2 ends at 190, so rang is 3.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after column 2 replaces the empty kleur.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 1, the troef column, at 400 inclusive to 490 exclusive.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)400d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)490d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d)))))
            {
                // kleur becomes 1.
                kleur = (Microsoft.SmallBasic.Library.Primitive)1d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 2 rows and y = 60: only row 1 (40–160) contains it, as
                // row 2 opens at 70, so rang is 1.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // No catch-all follows this group. On a miss, kleur keeps its earlier value, whose
            // column is still empty for speler, and the call ends.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
        }
        // Empty-column case with troef 2: 4 at 490 to 580, 3 at 580 to 670, 2 at 400 to 490 and 1
        // at 670 to 750, tried in that order.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) == (Microsoft.SmallBasic.Library.Primitive)0d, troef == (Microsoft.SmallBasic.Library.Primitive)2d)))
        {
            // Column 4 is strict at both edges, so x = 490 and x = 580 units go on to the later
            // tests.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x > zoom * (Microsoft.SmallBasic.Library.Primitive)490d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)580d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d)))))
            {
                // kleur is overwritten with 4.
                kleur = (Microsoft.SmallBasic.Library.Primitive)4d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 2 with 2 rows: y = 200 lies in rows 1 (80–320) and 2 (140–380),
                // so rang is 2.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after column 4 replaces the empty kleur.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 3 at 580 inclusive to 670 exclusive.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)580d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)670d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d)))))
            {
                // kleur becomes 3.
                kleur = (Microsoft.SmallBasic.Library.Primitive)3d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 5 rows and y = 265: rows 5 (160–280) and no other contain
                // it past row 4's end at 250, so rang is 5.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after column 3 replaces the empty kleur.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 2, the troef column, at 400 inclusive to 490 exclusive.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)400d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)490d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d)))))
            {
                // kleur becomes 2.
                kleur = (Microsoft.SmallBasic.Library.Primitive)2d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 1 row: the guard admits y below 160, and the single band
                // gives rang 1.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after column 2 replaces the empty kleur.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 1 stops at 750 here, not 760 as in the kleur == 0 group for troef 2, so x
            // from 750 to 760 units matches nothing in this group.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)670d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)750d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d)))))
            {
                // kleur becomes 1.
                kleur = (Microsoft.SmallBasic.Library.Primitive)1d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 3 rows and y = 155: rows 1, 2 and 3 contain it (40–160,
                // 70–190, 100–220), so rang is 3.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // A miss leaves kleur at the empty column and rang unchanged. Nothing below runs for
            // troef 2.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
        }
        // Empty-column case with troef 3: 4 at 490 to 580, 3 at 400 to 490, 2 at 585 to 670 and 1
        // at 670 to 750.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) == (Microsoft.SmallBasic.Library.Primitive)0d, troef == (Microsoft.SmallBasic.Library.Primitive)3d)))
        {
            // Column 4 in the second slot, strict at both ends.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x > zoom * (Microsoft.SmallBasic.Library.Primitive)490d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)580d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d)))))
            {
                // kleur is overwritten with 4.
                kleur = (Microsoft.SmallBasic.Library.Primitive)4d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 4 rows and y = 75: rows 1 (40–160) and 2 (70–190) contain
                // it, so rang is 2.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after column 4 replaces the empty kleur.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 3, the troef column, at 400 inclusive to 490 exclusive.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)400d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)490d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d)))))
            {
                // kleur becomes 3.
                kleur = (Microsoft.SmallBasic.Library.Primitive)3d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 0.5 with 4 rows: the bands are 20–80, 35–95, 50–110 and 65–125
                // pixels. y = 115 lies only in row 4, so rang is 4.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after column 3 replaces the empty kleur.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 2 starts at 585 here, while column 4 stops strictly below 580. So x from 580
            // to 585 units matches no column in this group.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)585d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)670d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d)))))
            {
                // kleur becomes 2.
                kleur = (Microsoft.SmallBasic.Library.Primitive)2d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 2 rows and y = 160: row 1's band ends strictly below 160
                // but row 2 (70–190) contains it, so rang is 2.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after column 2 replaces the empty kleur.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 1 at 670 inclusive to 750 exclusive.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)670d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)750d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d)))))
            {
                // kleur becomes 1.
                kleur = (Microsoft.SmallBasic.Library.Primitive)1d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 3 rows and y = 215: only row 3 (100–220) contains it, so
                // rang is 3.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // A miss leaves kleur at the empty column; nothing below runs for troef 3.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
        }
        // Empty-column case with troef 4: 4 at 400 to 490, 3 at 490 to 585, 2 at 585 to 670 and 1
        // at 670 to 750. The ranges touch without overlapping.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) == (Microsoft.SmallBasic.Library.Primitive)0d, troef == (Microsoft.SmallBasic.Library.Primitive)4d)))
        {
            // Column 4 lies strictly between 400 and 490.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x > zoom * (Microsoft.SmallBasic.Library.Primitive)400d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)490d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d)))))
            {
                // kleur is overwritten with 4.
                kleur = (Microsoft.SmallBasic.Library.Primitive)4d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 3 rows and y = 50: only row 1 (40–160) contains it, so
                // rang is 1.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after column 4 replaces the empty kleur.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 3 at 490 inclusive to 585 exclusive.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)490d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)585d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d)))))
            {
                // kleur becomes 3.
                kleur = (Microsoft.SmallBasic.Library.Primitive)3d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 2 with 1 row: the band is 80–320 pixels, so y = 319 gives rang
                // 1.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after column 3 replaces the empty kleur.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 2 starts at 585 inclusive, directly where column 3 stops.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)585d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)670d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d)))))
            {
                // kleur becomes 2.
                kleur = (Microsoft.SmallBasic.Library.Primitive)2d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 4 rows and y = 135: rows 2, 3 and 4 contain it (70–190,
                // 100–220, 130–250), so rang is 4.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Exit after column 2 replaces the empty kleur.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
            // Column 1 at 670 inclusive to 750 exclusive, the last column test of the method.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= zoom * (Microsoft.SmallBasic.Library.Primitive)670d), (x < zoom * (Microsoft.SmallBasic.Library.Primitive)750d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)0d)), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d)))))
            {
                // kleur becomes 1.
                kleur = (Microsoft.SmallBasic.Library.Primitive)1d;
                i = (Microsoft.SmallBasic.Library.Primitive)1d;
                // Example at zoom 1 with 2 rows and y = 175: row 1 (40–160) does not contain it
                // but row 2 (70–190) does, so rang is 2.
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d))))
                {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((y > zoom * (Microsoft.SmallBasic.Library.Primitive)10d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i), (y < zoom * (Microsoft.SmallBasic.Library.Primitive)130d + zoom * (Microsoft.SmallBasic.Library.Primitive)30d * i))))
                    {
                        rang = i;
                    }
                    i += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Last exit. Whether it fires or not, the method ends here with its results in kleur
            // and rang.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), (rang > (Microsoft.SmallBasic.Library.Primitive)0d))))
            {
                return;
            }
        }
    }
}
