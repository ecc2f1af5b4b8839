using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
    internal static void biedingubood()
    {
        // At zoom 1 the font is 20, which fits the 25-unit row spacing used below.
        GraphicsWindow.FontSize = zoom * 20;
        GraphicsWindow.BrushColor = "yellow";
        // The panel spans x 30–330 and y 460–670 before scaling, so at most about seven rows fit.
        // Row 8 would start at 690, below the panel's bottom edge.
        GraphicsWindow.FillRectangle(zoom * 30, zoom * 460, zoom * 300, zoom * 210);
        GraphicsWindow.BrushColor = "black";
        GraphicsWindow.DrawText(zoom * 80, zoom * 460, " Zo bood U");
        // The spacing of the letters lines up with the column x positions used below: 50 for W,
        // 120 for N, 190 for O and 260 for Z.
        GraphicsWindow.DrawText(zoom * 50, zoom * 485, "  W        N         O          Z");
        GraphicsWindow.DrawText(zoom * 35, zoom * 493, "__________________________");
        regel = File.ReadLine("c:\\Sparringpartner\\biedingnoord.txt", 1);
        i = 1;
        while (Primitive.ConvertToBoolean(i <= regel))
        {
            noord = Primitive.SetArrayValue(File.ReadLine("c:\\Sparringpartner\\biedingnoord.txt", i + 1), noord, i);
            i += 1;
        }
        i = 1;
        while (Primitive.ConvertToBoolean(i <= regel))
        {
            // Resetting to black each row stops an entry with no suit symbol from inheriting the
            // previous row's colour. Each check below overrides the one before it, but a string
            // ends with at most one of these symbols.
            GraphicsWindow.BrushColor = "black";
            if (Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(noord, i), "♥") == "True"))
            {
                GraphicsWindow.BrushColor = "red";
            }

            if (Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(noord, i), "♠") == "True"))
            {
                GraphicsWindow.BrushColor = "darkblue";
            }

            if (Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(noord, i), "♦") == "True"))
            {
                GraphicsWindow.BrushColor = "orangered";
            }

            if (Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(noord, i), "♣") == "True"))
            {
                GraphicsWindow.BrushColor = "green";
            }

            // y = zoom·(490 + 25·i), so at zoom 1 the first row sits at 515, just under the
            // underline drawn at 493.
            GraphicsWindow.DrawText(zoom * 120, zoom * 490 + zoom * 25 * i, Primitive.GetArrayValue(noord, i));
            i += 1;
        }

        i = 1;
        while (Primitive.ConvertToBoolean(i <= regel))
        {
            oost = Primitive.SetArrayValue(File.ReadLine("c:\\Sparringpartner\\biedingoost.txt", i), oost, i);
            i += 1;
        }

        i = 1;
        while (Primitive.ConvertToBoolean(i <= regel))
        {
            GraphicsWindow.BrushColor = "black";
            if (Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(oost, i), "♥") == "True"))
            {
                GraphicsWindow.BrushColor = "red";
            }

            if (Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(oost, i), "♠") == "True"))
            {
                GraphicsWindow.BrushColor = "darkblue";
            }

            if (Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(oost, i), "♦") == "True"))
            {
                GraphicsWindow.BrushColor = "orangered";
            }

            if (Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(oost, i), "♣") == "True"))
            {
                GraphicsWindow.BrushColor = "green";
            }

            GraphicsWindow.DrawText(zoom * 190, zoom * 490 + zoom * 25 * i, Primitive.GetArrayValue(oost, i));
            i += 1;
        }

        i = 1;
        while (Primitive.ConvertToBoolean(i <= regel))
        {
            // The south entries follow the same layout as the east ones and are stored in the
            // global zuids.
            zuids = Primitive.SetArrayValue(File.ReadLine("c:\\Sparringpartner\\biedingzuid.txt", i), zuids, i);
            i += 1;
        }

        i = 1;
        while (Primitive.ConvertToBoolean(i <= regel))
        {
            GraphicsWindow.BrushColor = "black";
            if (Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(zuids, i), "♥") == "True"))
            {
                GraphicsWindow.BrushColor = "red";
            }

            if (Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(zuids, i), "♠") == "True"))
            {
                GraphicsWindow.BrushColor = "darkblue";
            }

            if (Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(zuids, i), "♦") == "True"))
            {
                GraphicsWindow.BrushColor = "orangered";
            }

            if (Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(zuids, i), "♣") == "True"))
            {
                GraphicsWindow.BrushColor = "green";
            }

            GraphicsWindow.DrawText(zoom * 260, zoom * 490 + zoom * 25 * i, Primitive.GetArrayValue(zuids, i));
            i += 1;
        }

        i = 1;
        while (Primitive.ConvertToBoolean(i <= regel))
        {
            // Array slots above regel left over from an earlier call stay set but are not drawn,
            // because every loop stops at regel.
            west = Primitive.SetArrayValue(File.ReadLine("c:\\Sparringpartner\\biedingwest.txt", i), west, i);
            i += 1;
        }

        i = 1;
        while (Primitive.ConvertToBoolean(i <= regel))
        {
            GraphicsWindow.BrushColor = "black";
            if (Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(west, i), "♥") == "True"))
            {
                GraphicsWindow.BrushColor = "red";
            }

            if (Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(west, i), "♠") == "True"))
            {
                GraphicsWindow.BrushColor = "darkblue";
            }

            if (Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(west, i), "♦") == "True"))
            {
                GraphicsWindow.BrushColor = "orangered";
            }

            if (Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(west, i), "♣") == "True"))
            {
                GraphicsWindow.BrushColor = "green";
            }

            // West is read and drawn last, yet it appears in the leftmost column, under W.
            GraphicsWindow.DrawText(zoom * 50, zoom * 490 + zoom * 25 * i, Primitive.GetArrayValue(west, i));
            i += 1;
        }
    }
}
