/*
 * Builds the image shapes for the 13 cards in hand 1 and lays them out on screen. getal holds the
 * hand's card numbers grouped by suit in the order 4, 3, 2, 1, with lengte[1][s] giving how many
 * cards each suit has, so each suit takes the next run of getal. Each image name is stored in
 * kaart[1][suit][j], and value maps that name to the card number minus a per-suit offset. When
 * leider is 3 the cards stand face up in four columns; otherwise they form one row.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
	internal static void noordkaarten()
	{
		// Base card width and height in pixels, scaled by zoom at every SetSize, Move and draw
		// below.
		br = 90;
		ho = 120;
		// Column layout: every suit gets a column x of 400, 490, 580 or 670, and each card steps
		// 30 further down.
		if (leider == 3)
		{
			// The column that troef selects goes to x = 400 and the other suits keep their
			// relative order; for example troef 2 puts suit 2 (c) first. A troef outside 0 to 4
			// leaves a, b, c and d at their earlier values.
			if (troef == 0 | troef == 4)
			{
				a = 400;
				b = 490;
				c = 580;
				d = 670;
			}
			if (troef == 2)
			{
				a = 490;
				b = 580;
				d = 670;
				c = 400;
			}
			if (troef == 3)
			{
				c = 580;
				a = 490;
				b = 400;
				d = 670;
			}
			if (troef == 1)
			{
				d = 400;
				a = 580;
				b = 490;
				c = 670;
			}
			j = 0;
			// An empty suit gives an empty range, so no shapes are made for it. Example: with
			// lengte[1][4] = 3 and lengte[1][3] = 4, the next loop runs i = 4 to 7, j = 1 to 4,
			// and its third card lands at y = zoom * 100.
			for (i = 1; i <= lengte[1][4]; i += 1)
			{
				j += 1;
				// The nested SetArrayValue calls write the new image name into kaart[1][4][j]
				// while keeping the other entries.
				kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(krt[getal[i]]), kaart[1][4], j), kaart[1], 4), kaart, 1);
				// The offsets 39, 26, 13 and 0 match the suit order 4, 3, 2, 1.
				value = Primitive.SetArrayValue(getal[i] - 39, value, kaart[1][4][j]);
				Controls.SetSize(kaart[1][4][j], zoom * br, zoom * ho);
				Controls.Move(kaart[1][4][j], zoom * a, zoom * 10 + zoom * 30 * j);
			}
			j = 0;
			for (i = lengte[1][4] + 1; i <= lengte[1][4] + lengte[1][3]; i += 1)
			{
				j += 1;
				kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(krt[getal[i]]), kaart[1][3], j), kaart[1], 3), kaart, 1);
				value = Primitive.SetArrayValue(getal[i] - 26, value, kaart[1][3][j]);
				Controls.SetSize(kaart[1][3][j], zoom * br, zoom * ho);
				Controls.Move(kaart[1][3][j], zoom * b, zoom * 10 + zoom * 30 * j);
			}
			j = 0;
			for (i = lengte[1][4] + lengte[1][3] + 1; i <= lengte[1][4] + lengte[1][3] + lengte[1][2]; i += 1)
			{
				j += 1;
				kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(krt[getal[i]]), kaart[1][2], j), kaart[1], 2), kaart, 1);
				value = Primitive.SetArrayValue(getal[i] - 13, value, kaart[1][2][j]);
				Controls.SetSize(kaart[1][2][j], zoom * br, zoom * ho);
				Controls.Move(kaart[1][2][j], zoom * c, zoom * 10 + zoom * 30 * j);
			}
			j = 0;
			// The last suit takes the rest of the positions up to 13, so a full hand is 13 cards.
			for (i = lengte[1][4] + lengte[1][3] + lengte[1][2] + 1; i <= 13; i += 1)
			{
				j += 1;
				kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(krt[getal[i]]), kaart[1][1], j), kaart[1], 1), kaart, 1);
				value = Primitive.SetArrayValue(getal[i], value, kaart[1][1][j]);
				Controls.SetSize(kaart[1][1][j], zoom * br, zoom * ho);
				Controls.Move(kaart[1][1][j], zoom * d, zoom * 10 + zoom * 30 * j);
			}
		}
		// Row layout: x uses the hand position i rather than j, so the suits follow one another
		// along y = 10 at a 30-pixel step.
		if (leider != 3)
		{
			j = 0;
			for (i = 1; i <= lengte[1][4]; i += 1)
			{
				j += 1;
				kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(krt[getal[i]]), kaart[1][4], j), kaart[1], 4), kaart, 1);
				value = Primitive.SetArrayValue(getal[i] - 39, value, kaart[1][4][j]);
				Controls.SetSize(kaart[1][4][j], zoom * br, zoom * ho);
				Controls.SetSize(krt[53], zoom * br, zoom * ho);
				// When openkaarten is 0, the card shapes are hidden and the image krt[53] is drawn
				// at each of the 13 row positions.
				if (openkaarten == 0)
				{
					Controls.HideControl(kaart[1][4][j]);
				}
				Controls.Move(kaart[1][4][j], zoom * 350 + zoom * 30 * i, zoom * 10);
			}
			j = 0;
			for (i = lengte[1][4] + 1; i <= lengte[1][4] + lengte[1][3]; i += 1)
			{
				j += 1;
				kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(krt[getal[i]]), kaart[1][3], j), kaart[1], 3), kaart, 1);
				value = Primitive.SetArrayValue(getal[i] - 26, value, kaart[1][3][j]);
				Controls.SetSize(kaart[1][3][j], zoom * br, zoom * ho);
				Controls.SetSize(krt[53], zoom * br, zoom * ho);
				if (openkaarten == 0)
				{
					Controls.HideControl(kaart[1][3][j]);
				}
				Controls.Move(kaart[1][3][j], zoom * 350 + zoom * 30 * i, zoom * 10);
			}
			j = 0;
			for (i = lengte[1][4] + lengte[1][3] + 1; i <= lengte[1][4] + lengte[1][3] + lengte[1][2]; i += 1)
			{
				j += 1;
				kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(krt[getal[i]]), kaart[1][2], j), kaart[1], 2), kaart, 1);
				value = Primitive.SetArrayValue(getal[i] - 13, value, kaart[1][2][j]);
				Controls.SetSize(kaart[1][2][j], zoom * br, zoom * ho);
				Controls.SetSize(krt[53], zoom * br, zoom * ho);
				if (openkaarten == 0)
				{
					Controls.HideControl(kaart[1][2][j]);
				}
				Controls.Move(kaart[1][2][j], zoom * 350 + zoom * 30 * i, zoom * 10);
			}
			j = 0;
			for (i = lengte[1][4] + lengte[1][3] + lengte[1][2] + 1; i <= 13; i += 1)
			{
				j += 1;
				kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(krt[getal[i]]), kaart[1][1], j), kaart[1], 1), kaart, 1);
				value = Primitive.SetArrayValue(getal[i], value, kaart[1][1][j]);
				Controls.SetSize(kaart[1][1][j], zoom * br, zoom * ho);
				Controls.SetSize(krt[53], zoom * br, zoom * ho);
				if (openkaarten == 0)
				{
					Controls.HideControl(kaart[1][1][j]);
				}
				Controls.Move(kaart[1][1][j], zoom * 350 + zoom * 30 * i, zoom * 10);
			}
		}
		if (leider != 3 & openkaarten == 0)
		{
			for (i = 1; i <= 13; i += 1)
			{
				// DrawResizedImage paints onto the graphics window rather than adding a shape, so
				// these copies are not stored in kaart.
				GraphicsWindow.DrawResizedImage(krt[53], zoom * 350 + zoom * 30 * i, zoom * 10, zoom * br, zoom * ho);
			}
		}
	}
}
