internal sealed partial class _SmallBasicProgram {
    /// <summary>
    /// Finds the position with the strictly highest value among waarde[1] to waarde[4] and stores
    /// it in speler. Each of the four checks compares one index against the other three with
    /// "&gt;", so at most one of them can hold. With a tie for the top, for example 5, 5, 3, 2, no
    /// check holds and speler keeps whatever value it had before. The pair derived from it then
    /// picks the side that takes the trick, waits or pauses, and moves a card image to that side's
    /// pile.
    /// </summary>
    internal static void afhandelenvandeslag() {
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)1d) > Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)2d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)1d) > Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)3d))), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)1d) > Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)4d))))) {
            speler = (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)2d) > Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)3d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)2d) > Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)4d))), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)2d) > Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)1d))))) {
            speler = (Microsoft.SmallBasic.Library.Primitive)2d;
        }
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)3d) > Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)4d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)3d) > Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)1d))), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)3d) > Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)2d))))) {
            speler = (Microsoft.SmallBasic.Library.Primitive)3d;
        }
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)4d) > Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)1d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)4d) > Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)2d))), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)4d) > Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, (Microsoft.SmallBasic.Library.Primitive)3d))))) {
            speler = (Microsoft.SmallBasic.Library.Primitive)4d;
        }
        // Positions 1 and 3 form one side and 2 and 4 the other, so exactly one of nz and ow ends
        // up as 1. If speler is neither of these values, both flags keep their earlier values.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or(speler == (Microsoft.SmallBasic.Library.Primitive)1d, speler == (Microsoft.SmallBasic.Library.Primitive)3d))) {
            nz = (Microsoft.SmallBasic.Library.Primitive)1d;
            ow = (Microsoft.SmallBasic.Library.Primitive)0d;
        }
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or(speler == (Microsoft.SmallBasic.Library.Primitive)2d, speler == (Microsoft.SmallBasic.Library.Primitive)4d))) {
            ow = (Microsoft.SmallBasic.Library.Primitive)1d;
            nz = (Microsoft.SmallBasic.Library.Primitive)0d;
        }
        // In mouse mode the method blocks until a click. doorgaan overwrites wachten with the
        // click's x coordinate, which ends the loop. A click at x = 1 would leave wachten at 1 and
        // the loop running.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(muiskl == (Microsoft.SmallBasic.Library.Primitive)1d)) {
            wachten = (Microsoft.SmallBasic.Library.Primitive)1d;
            while (true) {
                if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(wachten == (Microsoft.SmallBasic.Library.Primitive)1d)) {
                    break;
                }
                // The handler is attached again on every pass of this loop, and nothing in this
                // method ever detaches it.
                Microsoft.SmallBasic.Library.GraphicsWindow.MouseDown += new Microsoft.SmallBasic.Library.SmallBasicCallback(doorgaan);
            }
        }
        // Without mouse mode, a human-named player gets a timed pause instead. The pause is tijd ×
        // 200 ms while rest is positive, for example tijd 2 gives 400 ms. When rest reaches 0 it
        // is tijds × 1000 ms. A negative rest gets no pause at all.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(muiskl == (Microsoft.SmallBasic.Library.Primitive)0d, naam != (Microsoft.SmallBasic.Library.Primitive)"computer"))) {
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((rest > (Microsoft.SmallBasic.Library.Primitive)0d))) {
                Microsoft.SmallBasic.Library.Program.Delay(tijd * (Microsoft.SmallBasic.Library.Primitive)200d);
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(rest == (Microsoft.SmallBasic.Library.Primitive)0d)) {
                Microsoft.SmallBasic.Library.Program.Delay(tijds * (Microsoft.SmallBasic.Library.Primitive)1000d);
            }
        }
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(muiskl == (Microsoft.SmallBasic.Library.Primitive)0d, naam == (Microsoft.SmallBasic.Library.Primitive)"computer"))) {
            // The shared field tijd is overwritten rather than a local copy, so 1 becomes 0.1 for
            // every later call. A later human-mode call would then pause only 0.1 × 200 = 20 ms.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(tijd == (Microsoft.SmallBasic.Library.Primitive)1d)) {
                tijd = (Microsoft.SmallBasic.Library.Primitive)0.1;
            }
            // For the computer, the pause is tijd × 100 ms, for example 0.1 × 100 = 10 ms.
            Microsoft.SmallBasic.Library.Program.Delay(tijd * (Microsoft.SmallBasic.Library.Primitive)100d);
        }
        // Hides the four played cards. Each shape name is looked up through three levels of card,
        // indexed by the matching k, l and m fields.
        Microsoft.SmallBasic.Library.Shapes.HideShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(card, k1), l1), m1));
        Microsoft.SmallBasic.Library.Shapes.HideShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(card, k2), l2), m2));
        Microsoft.SmallBasic.Library.Shapes.HideShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(card, k3), l3), m3));
        Microsoft.SmallBasic.Library.Shapes.HideShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(card, k4), l4), m4));
        // Creates a new image from krt[53] for the trick pile. The shape stays hidden while it is
        // sized to 80 × 120 and placed at (550, 370), both scaled by zoom, so it only appears at
        // its starting size and spot.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(nz == (Microsoft.SmallBasic.Library.Primitive)1d)) {
            l = Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, (Microsoft.SmallBasic.Library.Primitive)53d));
            Microsoft.SmallBasic.Library.Shapes.HideShape(l);
            Microsoft.SmallBasic.Library.Controls.SetSize(l, zoom * (Microsoft.SmallBasic.Library.Primitive)80d, zoom * (Microsoft.SmallBasic.Library.Primitive)120d);
            Microsoft.SmallBasic.Library.Controls.Move(l, zoom * (Microsoft.SmallBasic.Library.Primitive)550d, zoom * (Microsoft.SmallBasic.Library.Primitive)370d);
            Microsoft.SmallBasic.Library.Shapes.ShowShape(l);
            // The computer gets a 10 ms slide, so play is nearly instant. Anyone else gets 1000
            // ms.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(naam == (Microsoft.SmallBasic.Library.Primitive)"computer")) {
                duur = (Microsoft.SmallBasic.Library.Primitive)10d;
            } else {
                duur = (Microsoft.SmallBasic.Library.Primitive)1000d;
            }
            // Each trick slides 36 units further right, based on slag. With zoom 1 and slag 3 the
            // card ends at x = 780 + 108 = 888, y = 550. l is reassigned on every call, but the
            // earlier shapes stay on screen.
            Microsoft.SmallBasic.Library.Shapes.Animate(l, zoom * (Microsoft.SmallBasic.Library.Primitive)780d + zoom * (Microsoft.SmallBasic.Library.Primitive)36d * slag, zoom * (Microsoft.SmallBasic.Library.Primitive)550d, duur);
        }
        // Same sequence as the other side, except the image is turned 270 degrees and ends lower,
        // at y = 667 × zoom.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(ow == (Microsoft.SmallBasic.Library.Primitive)1d)) {
            l = Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, (Microsoft.SmallBasic.Library.Primitive)53d));
            Microsoft.SmallBasic.Library.Shapes.HideShape(l);
            Microsoft.SmallBasic.Library.Controls.SetSize(l, zoom * (Microsoft.SmallBasic.Library.Primitive)80d, zoom * (Microsoft.SmallBasic.Library.Primitive)120d);
            Microsoft.SmallBasic.Library.Shapes.Rotate(l, (Microsoft.SmallBasic.Library.Primitive)270d);
            Microsoft.SmallBasic.Library.Controls.Move(l, zoom * (Microsoft.SmallBasic.Library.Primitive)550d, zoom * (Microsoft.SmallBasic.Library.Primitive)370d);
            Microsoft.SmallBasic.Library.Shapes.ShowShape(l);
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(naam == (Microsoft.SmallBasic.Library.Primitive)"computer")) {
                duur = (Microsoft.SmallBasic.Library.Primitive)10d;
            } else {
                duur = (Microsoft.SmallBasic.Library.Primitive)1000d;
            }
            Microsoft.SmallBasic.Library.Shapes.Animate(l, zoom * (Microsoft.SmallBasic.Library.Primitive)780d + zoom * (Microsoft.SmallBasic.Library.Primitive)36d * slag, zoom * (Microsoft.SmallBasic.Library.Primitive)667d, duur);
        }
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(nz == (Microsoft.SmallBasic.Library.Primitive)1d)) {
            // SetArrayValue returns the updated array, which is why slagen is reassigned. The
            // count in slagen[1] goes up by one, for example 4 to 5, and then that new value is
            // copied into slagen[3]. The copy must come second so slagen[3] gets the increased
            // count.
            slagen = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(slagen, (Microsoft.SmallBasic.Library.Primitive)1d) + (Microsoft.SmallBasic.Library.Primitive)1d, slagen, (Microsoft.SmallBasic.Library.Primitive)1d);
            slagen = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(slagen, (Microsoft.SmallBasic.Library.Primitive)1d), slagen, (Microsoft.SmallBasic.Library.Primitive)3d);
        }
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(ow == (Microsoft.SmallBasic.Library.Primitive)1d)) {
            // Same as the other side, using slagen[2] as the count and slagen[4] as its copy.
            slagen = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(slagen, (Microsoft.SmallBasic.Library.Primitive)2d) + (Microsoft.SmallBasic.Library.Primitive)1d, slagen, (Microsoft.SmallBasic.Library.Primitive)2d);
            slagen = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(slagen, (Microsoft.SmallBasic.Library.Primitive)2d), slagen, (Microsoft.SmallBasic.Library.Primitive)4d);
        }
        // Redraws the score panel on every call: a red 230 × 70 rectangle, then a black one 5
        // units inside it, leaving a red border. Painting over the old area hides the previous
        // counts before the new text is drawn.
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"red";
        Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(zoom * (Microsoft.SmallBasic.Library.Primitive)850d, zoom * (Microsoft.SmallBasic.Library.Primitive)45d, zoom * (Microsoft.SmallBasic.Library.Primitive)230d, zoom * (Microsoft.SmallBasic.Library.Primitive)70d);
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"black";
        Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(zoom * (Microsoft.SmallBasic.Library.Primitive)855d, zoom * (Microsoft.SmallBasic.Library.Primitive)50d, zoom * (Microsoft.SmallBasic.Library.Primitive)220d, zoom * (Microsoft.SmallBasic.Library.Primitive)60d);
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"yellow";
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = zoom * (Microsoft.SmallBasic.Library.Primitive)24d;
        // The two lines of yellow text sit 30 units apart and show the counts from slagen[1] and
        // slagen[2].
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(zoom * (Microsoft.SmallBasic.Library.Primitive)870d, zoom * (Microsoft.SmallBasic.Library.Primitive)50d, (Microsoft.SmallBasic.Library.Primitive)"slagen NZ  : " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(slagen, (Microsoft.SmallBasic.Library.Primitive)1d));
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(zoom * (Microsoft.SmallBasic.Library.Primitive)870d, zoom * (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)"slagen OW : " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(slagen, (Microsoft.SmallBasic.Library.Primitive)2d));
        // Sets the font size to 17 × zoom after the score text, so later drawing does not use the
        // larger 24 size.
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = zoom * (Microsoft.SmallBasic.Library.Primitive)17d;
        Microsoft.SmallBasic.Library.Program.Delay((Microsoft.SmallBasic.Library.Primitive)100d);
    }
    /// <summary>
    /// Handler for the mouse-down event that the wait loop above subscribes. Storing the click's x
    /// coordinate in wachten is the only thing that releases that loop.
    /// </summary>
    internal static void doorgaan() {
        wachten = Microsoft.SmallBasic.Library.GraphicsWindow.MouseX;
    }
}
