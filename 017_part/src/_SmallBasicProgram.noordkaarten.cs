internal sealed partial class _SmallBasicProgram
{
	/// <summary>
	/// Lays out the 13 entries of getal as card images in four groups stored under kaart[1][4],
	/// kaart[1][3], kaart[1][2] and kaart[1][1], in that order. lengte[1][4], lengte[1][3] and
	/// lengte[1][2] give the sizes of the first three groups, and the last group takes whatever is
	/// left up to 13. When leider is 3 each group becomes its own vertical column; otherwise all 13
	/// go in one horizontal row.
	/// </summary>
	internal static void noordkaarten()
	{
		// br and ho are the card width and height before scaling; every size and position below is
		// multiplied by zoom.
		br = 90.0;
		ho = 120.0;
		if (leider == 3.0) {
			// Column x positions a, b, c and d are set only when troef is 0; otherwise the values
			// already held in those fields are used.
			if (troef == 0.0) {
				a = 400.0;
				b = 490.0;
				c = 580.0;
				d = 670.0;
			}
			// i walks through getal across all four groups, while j restarts at 1 in each group
			// and is the card's index within its group.
			j = 0.0;
			i = 1.0;
			while (true) {
				if (!(i <= lengte[1.0][4.0])) {
					break;
				}
				j += 1.0;
				// Adds the image shape and stores its name at kaart[1][4][j]. The inner array is
				// updated first and then written back into each outer level, because SetArrayValue
				// returns a new array and leaves its argument unchanged.
				kaart = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddImage(krt[getal[i]]), kaart[1.0][4.0], j), kaart[1.0], 4.0), kaart, 1.0);
				// Hiding the shape before it is sized and moved means it only appears once it is
				// in its final place.
				Microsoft.SmallBasic.Library.Shapes.HideShape(kaart[1.0][4.0][j]);
				// value is keyed by shape name and holds getal minus the group's offset: 39, 26,
				// 13 and 0 for groups 4, 3, 2 and 1. For example, getal 45 in this group gives 6.
				value[kaart[1.0][4.0][j]] = getal[i] - 39.0;
				Microsoft.SmallBasic.Library.Controls.SetSize(kaart[1.0][4.0][j], zoom * br, zoom * ho);
				// Cards in a column step down by 30 units, starting at 10 + 30 = 40 for j = 1
				// (times zoom).
				Microsoft.SmallBasic.Library.Controls.Move(kaart[1.0][4.0][j], zoom * a, zoom * 10.0 + zoom * 30.0 * j);
				Microsoft.SmallBasic.Library.Shapes.ShowShape(kaart[1.0][4.0][j]);
				i += 1.0;
			}
			j = 0.0;
			i = lengte[1.0][4.0] + 1.0;
			while (true) {
				if (!(i <= lengte[1.0][4.0] + lengte[1.0][3.0])) {
					break;
				}
				j += 1.0;
				kaart = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddImage(krt[getal[i]]), kaart[1.0][3.0], j), kaart[1.0], 3.0), kaart, 1.0);
				Microsoft.SmallBasic.Library.Shapes.HideShape(kaart[1.0][3.0][j]);
				value[kaart[1.0][3.0][j]] = getal[i] - 26.0;
				Microsoft.SmallBasic.Library.Controls.SetSize(kaart[1.0][3.0][j], zoom * br, zoom * ho);
				Microsoft.SmallBasic.Library.Controls.Move(kaart[1.0][3.0][j], zoom * b, zoom * 10.0 + zoom * 30.0 * j);
				Microsoft.SmallBasic.Library.Shapes.ShowShape(kaart[1.0][3.0][j]);
				i += 1.0;
			}
			j = 0.0;
			i = lengte[1.0][4.0] + lengte[1.0][3.0] + 1.0;
			while (true) {
				if (!(i <= lengte[1.0][4.0] + lengte[1.0][3.0] + lengte[1.0][2.0])) {
					break;
				}
				j += 1.0;
				kaart = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddImage(krt[getal[i]]), kaart[1.0][2.0], j), kaart[1.0], 2.0), kaart, 1.0);
				Microsoft.SmallBasic.Library.Shapes.HideShape(kaart[1.0][2.0][j]);
				value[kaart[1.0][2.0][j]] = getal[i] - 13.0;
				Microsoft.SmallBasic.Library.Controls.SetSize(kaart[1.0][2.0][j], zoom * br, zoom * ho);
				Microsoft.SmallBasic.Library.Controls.Move(kaart[1.0][2.0][j], zoom * c, zoom * 10.0 + zoom * 30.0 * j);
				Microsoft.SmallBasic.Library.Shapes.ShowShape(kaart[1.0][2.0][j]);
				i += 1.0;
			}
			j = 0.0;
			i = lengte[1.0][4.0] + lengte[1.0][3.0] + lengte[1.0][2.0] + 1.0;
			while (true) {
				// The last group runs to the fixed end of 13, so getal is expected to hold 13
				// entries.
				if (!(i <= 13.0)) {
					break;
				}
				j += 1.0;
				kaart = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddImage(krt[getal[i]]), kaart[1.0][1.0], j), kaart[1.0], 1.0), kaart, 1.0);
				Microsoft.SmallBasic.Library.Shapes.HideShape(kaart[1.0][1.0][j]);
				value[kaart[1.0][1.0][j]] = getal[i];
				Microsoft.SmallBasic.Library.Controls.SetSize(kaart[1.0][1.0][j], zoom * br, zoom * ho);
				Microsoft.SmallBasic.Library.Controls.Move(kaart[1.0][1.0][j], zoom * d, zoom * 10.0 + zoom * 30.0 * j);
				Microsoft.SmallBasic.Library.Shapes.ShowShape(kaart[1.0][1.0][j]);
				i += 1.0;
			}
		}
		if (leider != 3.0) {
			j = 0.0;
			i = 1.0;
			while (true) {
				if (!(i <= lengte[1.0][4.0])) {
					break;
				}
				j += 1.0;
				// Builds kaart[1][4][j] the same way as in the column layout.
				kaart = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddImage(krt[getal[i]]), kaart[1.0][4.0], j), kaart[1.0], 4.0), kaart, 1.0);
				value[kaart[1.0][4.0][j]] = getal[i] - 39.0;
				Microsoft.SmallBasic.Library.Controls.SetSize(kaart[1.0][4.0][j], zoom * br, zoom * ho);
				Microsoft.SmallBasic.Library.Controls.SetSize(krt[53.0], zoom * br, zoom * ho);
				// When openkaarten is 0 the shape is hidden and stays hidden; otherwise it stays
				// visible.
				if (openkaarten == 0.0) {
					Microsoft.SmallBasic.Library.Controls.HideControl(kaart[1.0][4.0][j]);
				}
				// The row position uses i, not j, so the four groups follow each other without a
				// gap. For example, i = 5 gives x = zoom·(350 + 150) = zoom·500.
				Microsoft.SmallBasic.Library.Controls.Move(kaart[1.0][4.0][j], zoom * 350.0 + zoom * 30.0 * i, zoom * 10.0);
				i += 1.0;
			}
			j = 0.0;
			i = lengte[1.0][4.0] + 1.0;
			while (true) {
				if (!(i <= lengte[1.0][4.0] + lengte[1.0][3.0])) {
					break;
				}
				j += 1.0;
				kaart = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddImage(krt[getal[i]]), kaart[1.0][3.0], j), kaart[1.0], 3.0), kaart, 1.0);
				value[kaart[1.0][3.0][j]] = getal[i] - 26.0;
				Microsoft.SmallBasic.Library.Controls.SetSize(kaart[1.0][3.0][j], zoom * br, zoom * ho);
				Microsoft.SmallBasic.Library.Controls.SetSize(krt[53.0], zoom * br, zoom * ho);
				if (openkaarten == 0.0) {
					Microsoft.SmallBasic.Library.Controls.HideControl(kaart[1.0][3.0][j]);
				}
				Microsoft.SmallBasic.Library.Controls.Move(kaart[1.0][3.0][j], zoom * 350.0 + zoom * 30.0 * i, zoom * 10.0);
				i += 1.0;
			}
			j = 0.0;
			i = lengte[1.0][4.0] + lengte[1.0][3.0] + 1.0;
			while (true) {
				if (!(i <= lengte[1.0][4.0] + lengte[1.0][3.0] + lengte[1.0][2.0])) {
					break;
				}
				j += 1.0;
				kaart = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddImage(krt[getal[i]]), kaart[1.0][2.0], j), kaart[1.0], 2.0), kaart, 1.0);
				value[kaart[1.0][2.0][j]] = getal[i] - 13.0;
				Microsoft.SmallBasic.Library.Controls.SetSize(kaart[1.0][2.0][j], zoom * br, zoom * ho);
				Microsoft.SmallBasic.Library.Controls.SetSize(krt[53.0], zoom * br, zoom * ho);
				if (openkaarten == 0.0) {
					Microsoft.SmallBasic.Library.Controls.HideControl(kaart[1.0][2.0][j]);
				}
				Microsoft.SmallBasic.Library.Controls.Move(kaart[1.0][2.0][j], zoom * 350.0 + zoom * 30.0 * i, zoom * 10.0);
				i += 1.0;
			}
			j = 0.0;
			// The fourth group starts right after the first three, so together the groups cover i
			// from 1 to 13.
			i = lengte[1.0][4.0] + lengte[1.0][3.0] + lengte[1.0][2.0] + 1.0;
			while (true) {
				if (!(i <= 13.0)) {
					break;
				}
				j += 1.0;
				kaart = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddImage(krt[getal[i]]), kaart[1.0][1.0], j), kaart[1.0], 1.0), kaart, 1.0);
				value[kaart[1.0][1.0][j]] = getal[i];
				Microsoft.SmallBasic.Library.Controls.SetSize(kaart[1.0][1.0][j], zoom * br, zoom * ho);
				Microsoft.SmallBasic.Library.Controls.SetSize(krt[53.0], zoom * br, zoom * ho);
				if (openkaarten == 0.0) {
					Microsoft.SmallBasic.Library.Controls.HideControl(kaart[1.0][1.0][j]);
				}
				Microsoft.SmallBasic.Library.Controls.Move(kaart[1.0][1.0][j], zoom * 350.0 + zoom * 30.0 * i, zoom * 10.0);
				i += 1.0;
			}
		}
		// This matches the case where every card shape above was hidden.
		if (Microsoft.SmallBasic.Library.Primitive.op_And(leider != 3.0, openkaarten == 0.0)) {
			i = 1.0;
			while (true) {
				if (!(i <= 13.0)) {
					break;
				}
				// Draws the krt[53] image onto the window canvas at each of the 13 row positions,
				// over the spots where the hidden shapes sit.
				Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(krt[53.0], zoom * 350.0 + zoom * 30.0 * i, zoom * 10.0, zoom * br, zoom * ho);
				i += 1.0;
			}
		}
	}
}
