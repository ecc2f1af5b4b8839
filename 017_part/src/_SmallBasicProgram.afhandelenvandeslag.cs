/*
 * Settles a finished trick of four cards. It picks the seat whose card value is strictly highest
 * and credits the trick to that seat's partnership. It then pauses according to the mode, replaces
 * the four played cards with one card that moves to that side's pile, and redraws the trick score.
 * All of this works on shared static fields such as waarde, the card indices k1 to m4, slag, zoom
 * and slagen, so these must be filled before afhandelenvandeslag runs. doorgaan is the mouse
 * handler that ends the click wait.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
    internal static void afhandelenvandeslag()
    {
        // Only a strictly highest value sets speler. For example, values 12, 14, 9 and 3 give
        // speler 2. If the top values tie, none of the four tests passes and speler keeps the
        // value it already had.
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(waarde[1] > waarde[2], waarde[1] > waarde[3]), waarde[1] > waarde[4])))
        {
            speler = 1;
        }

        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(waarde[2] > waarde[3], waarde[2] > waarde[4]), waarde[2] > waarde[1])))
        {
            speler = 2;
        }

        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(waarde[3] > waarde[4], waarde[3] > waarde[1]), waarde[3] > waarde[2])))
        {
            speler = 3;
        }

        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(waarde[4] > waarde[1], waarde[4] > waarde[2]), waarde[4] > waarde[3])))
        {
            speler = 4;
        }

        // Seats 1 and 3 form the NZ side and seats 2 and 4 the OW side. Exactly one of the nz and
        // ow flags is set, which picks the pile and the counter for this trick.
        if (Primitive.ConvertToBoolean(Primitive.op_Or(speler == 1, speler == 3)))
        {
            nz = 1;
            ow = 0;
        }

        if (Primitive.ConvertToBoolean(Primitive.op_Or(speler == 2, speler == 4)))
        {
            ow = 1;
            nz = 0;
        }

        if (Primitive.ConvertToBoolean(muiskl == 1))
        {
            wachten = 1;
            // Removing the handler before adding it keeps it attached only once, even though this
            // runs for every trick.
            GraphicsWindow.MouseDown -= doorgaan;
            GraphicsWindow.MouseDown += doorgaan;
            // Polls every 10 ms until doorgaan overwrites wachten with the click's X coordinate,
            // ending the loop for any position other than 1.
            while (Primitive.ConvertToBoolean(wachten == 1))
            {
                Program.Delay(10);
            }
        }

        if (Primitive.ConvertToBoolean(Primitive.op_And(muiskl == 0, naam != "computer")))
        {
            if (Primitive.ConvertToBoolean((rest > 0)))
            {
                Program.Delay((tijd * 150));
            }

            if (Primitive.ConvertToBoolean((rest == 0)))
            {
                Program.Delay((tijds * 1000));
            }
        }

        if (Primitive.ConvertToBoolean(Primitive.op_And(muiskl == 0, naam == "computer")))
        {
            Program.Delay((tijdc * 10));
            if (Primitive.ConvertToBoolean((tijd == 1)))
            {
                tijd = 0.1;
            }
        }

        Shapes.HideShape(card[k1][l1][m1]);
        Shapes.HideShape(card[k2][l2][m2]);
        Shapes.HideShape(card[k3][l3][m3]);
        Shapes.HideShape(card[k4][l4][m4]);
        Program.Delay(20);
        if (Primitive.ConvertToBoolean(nz == 1))
        {
            // Card image 53 of krt is added as a single card standing for the whole trick and is
            // stored in l under the trick number slag.
            l = Primitive.SetArrayValue(Shapes.AddImage(krt[53]), l, slag);
            Shapes.HideShape(l[slag]);
            Controls.SetSize(l[slag], (zoom * 80), (zoom * 120));
            Controls.Move(l[slag], (zoom * 550), (zoom * 370));
            Shapes.ShowShape(l[slag]);
            if (Primitive.ConvertToBoolean((naam == "computer")))
            {
                duur = 10;
            }
            else
            {
                duur = 1000;
            }

            // Each trick lands 36 zoomed pixels to the right of the one before. With zoom 1 and
            // slag 3 the target x is 780 + 108 = 888. The move takes 10 ms for the computer and
            // 1000 ms otherwise.
            Shapes.Animate(l[slag], ((zoom * 780) + ((zoom * 36) * slag)), (zoom * 550), duur);
        }

        if (Primitive.ConvertToBoolean((ow == 1)))
        {
            l = Primitive.SetArrayValue(Shapes.AddImage(krt[53]), l, slag);
            Shapes.HideShape(l[slag]);
            Controls.SetSize(l[slag], (zoom * 80), (zoom * 120));
            // OW tricks are turned 270 degrees and go to the lower row at y 667 instead of 550.
            Shapes.Rotate(l[slag], 270);
            Controls.Move(l[slag], (zoom * 550), (zoom * 370));
            Shapes.ShowShape(l[slag]);
            if (Primitive.ConvertToBoolean((naam == "computer")))
            {
                duur = 10;
            }
            else
            {
                duur = 1000;
            }

            Shapes.Animate(l[slag], ((zoom * 780) + ((zoom * 36) * slag)), (zoom * 667), duur);
        }

        if (Primitive.ConvertToBoolean((nz == 1)))
        {
            // slagen[1] and slagen[2] count the tricks won by NZ and OW, and indexes 3 and 4 are
            // kept equal to them.
            slagen = Primitive.SetArrayValue((slagen[1] + 1), slagen, 1);
            slagen = Primitive.SetArrayValue(slagen[1], slagen, 3);
        }

        if (Primitive.ConvertToBoolean((ow == 1)))
        {
            slagen = Primitive.SetArrayValue((slagen[2] + 1), slagen, 2);
            slagen = Primitive.SetArrayValue(slagen[2], slagen, 4);
        }

        GraphicsWindow.BrushColor = "red";
        // The red frame and black box cover the previous score text before the new counts are
        // written over them.
        GraphicsWindow.FillRectangle((zoom * 850), (zoom * 45), (zoom * 230), (zoom * 70));
        GraphicsWindow.BrushColor = "black";
        GraphicsWindow.FillRectangle((zoom * 855), (zoom * 50), (zoom * 220), (zoom * 60));
        GraphicsWindow.BrushColor = "yellow";
        GraphicsWindow.FontSize = (zoom * 24);
        GraphicsWindow.DrawText((zoom * 870), (zoom * 50), ("slagen NZ  : " + slagen[1]));
        GraphicsWindow.DrawText((zoom * 870), (zoom * 80), ("slagen OW : " + slagen[2]));
        GraphicsWindow.FontSize = (zoom * 17);
        Program.Delay(100);
    }

    internal static void doorgaan()
    {
        wachten = GraphicsWindow.MouseX;
    }
}
