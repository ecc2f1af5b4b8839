internal sealed partial class _SmallBasicProgram
{
	/// <summary>
	/// Builds one row of thirteen card images from entries 14 to 26 of getal and splits them into
	/// four groups whose sizes come from lengte[2][4], lengte[2][3] and lengte[2][2], with the rest
	/// going to group 1. Each image handle is stored in kaart[2][k][j] and its face value in
	/// value[handle]. When openkaarten is 0 and dummy is not 2, the images are hidden and a fixed
	/// picture is painted over the same spots. It writes the class-wide i, j, kaart and value, so
	/// any caller using i or j as its own counter loses it.
	/// </summary>
	internal static void oostkaarten()
	{
		// j counts cards within the current group, so kaart[2][k] is filled from index 1 upward;
		// it is reset before each group.
		j = (Microsoft.SmallBasic.Library.Primitive)0d;
		// Index 14 is the first getal slot this row reads; the four loops together walk 14 to 26
		// without gaps.
		i = (Microsoft.SmallBasic.Library.Primitive)14d;
		while (true)
		{
			// The group-4 block is 14 to 13 + lengte[2][4]; with a length of 0 the test 14 <= 13
			// fails at once and no card is made for this group.
			if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Microsoft.SmallBasic.Library.Primitive)13d + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)4d))))
			{
				break;
			}
			// j is raised before use, so the first card of the group lands at kaart[2][4][1], not
			// at 0.
			j = j + (Microsoft.SmallBasic.Library.Primitive)1d;
			// Small Basic arrays are values, so the nested SetArrayValue calls rebuild from the
			// inside out: put the new image into kaart[2][4] at j, put that into kaart[2] at 4,
			// then put that into kaart at 2. Assigning only the inner array would not change
			// kaart.
			kaart = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i))), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)4d), j), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)4d), kaart, (Microsoft.SmallBasic.Library.Primitive)2d);
			// The image handle is the key, so the value can be looked up later from the shape name
			// alone. Subtracting 39 maps getal 40 to 1 and 52 to 13.
			value = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - (Microsoft.SmallBasic.Library.Primitive)39d, value, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)4d), j));
			// Every card gets the same size, br by ho, scaled by zoom, so all four loops size
			// alike.
			Microsoft.SmallBasic.Library.Controls.SetSize(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)4d), j), zoom * br, zoom * ho);
			// Hiding depends only on openkaarten and dummy, which this routine never changes, so
			// every card in the row is either hidden or shown. The same test at the end decides
			// whether the cover images are drawn.
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(openkaarten == (Microsoft.SmallBasic.Library.Primitive)0d, dummy != (Microsoft.SmallBasic.Library.Primitive)2d)))
			{
				Microsoft.SmallBasic.Library.Shapes.HideShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)4d), j));
			}
			// The x offset uses i, not j, so the row runs on across group borders. At i = 14, x =
			// zoom * (465 + 350) = zoom * 815; each next card sits zoom * 25 to the right, and i =
			// 26 ends at zoom * 1115.
			Microsoft.SmallBasic.Library.Controls.Move(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)4d), j), zoom * (Microsoft.SmallBasic.Library.Primitive)465d + zoom * (Microsoft.SmallBasic.Library.Primitive)25d * i, zoom * (Microsoft.SmallBasic.Library.Primitive)260d);
			// i keeps rising; the next group starts from the value i would reach here, but it is
			// also recomputed from lengte.
			i = i + (Microsoft.SmallBasic.Library.Primitive)1d;
		}
		// Group 3 starts its own count at 1 in kaart[2][3].
		j = (Microsoft.SmallBasic.Library.Primitive)0d;
		// The start is one past the last group-4 index. For example, lengte[2][4] = 3 gives 14 to
		// 16 for group 4 and 17 as the first index here.
		i = (Microsoft.SmallBasic.Library.Primitive)13d + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)4d) + (Microsoft.SmallBasic.Library.Primitive)1d;
		while (true)
		{
			// The end adds lengte[2][3] to the group-4 end, so the two blocks touch with no
			// overlap.
			if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Microsoft.SmallBasic.Library.Primitive)13d + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)4d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)3d))))
			{
				break;
			}
			j = j + (Microsoft.SmallBasic.Library.Primitive)1d;
			// Same inside-out rebuild as before, now writing kaart[2][3][j].
			kaart = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i))), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)3d), j), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)3d), kaart, (Microsoft.SmallBasic.Library.Primitive)2d);
			// The offset is 26 for this group, so getal 27 gives 1 and 39 gives 13.
			value = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - (Microsoft.SmallBasic.Library.Primitive)26d, value, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)3d), j));
			Microsoft.SmallBasic.Library.Controls.SetSize(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)3d), j), zoom * br, zoom * ho);
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(openkaarten == (Microsoft.SmallBasic.Library.Primitive)0d, dummy != (Microsoft.SmallBasic.Library.Primitive)2d)))
			{
				Microsoft.SmallBasic.Library.Shapes.HideShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)3d), j));
			}
			// The x formula still uses i, so group 3 continues directly right of group 4 on the
			// same y of zoom * 260.
			Microsoft.SmallBasic.Library.Controls.Move(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)3d), j), zoom * (Microsoft.SmallBasic.Library.Primitive)465d + zoom * (Microsoft.SmallBasic.Library.Primitive)25d * i, zoom * (Microsoft.SmallBasic.Library.Primitive)260d);
			i = i + (Microsoft.SmallBasic.Library.Primitive)1d;
		}
		// Group 2 restarts j at 1 and fills kaart[2][2].
		j = (Microsoft.SmallBasic.Library.Primitive)0d;
		// The start is one past the sum of the group-4 and group-3 lengths.
		i = (Microsoft.SmallBasic.Library.Primitive)13d + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)4d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)3d) + (Microsoft.SmallBasic.Library.Primitive)1d;
		while (true)
		{
			// The end adds lengte[2][2], so this block holds exactly that many cards when the row
			// has room.
			if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Microsoft.SmallBasic.Library.Primitive)13d + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)4d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)3d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d))))
			{
				break;
			}
			j = j + (Microsoft.SmallBasic.Library.Primitive)1d;
			// Writes kaart[2][2][j] through the same three-level rebuild.
			kaart = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i))), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), j), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), kaart, (Microsoft.SmallBasic.Library.Primitive)2d);
			// The offset here is 13, so getal 14 gives 1 and 26 gives 13.
			value = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - (Microsoft.SmallBasic.Library.Primitive)13d, value, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), j));
			Microsoft.SmallBasic.Library.Controls.SetSize(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), j), zoom * br, zoom * ho);
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(openkaarten == (Microsoft.SmallBasic.Library.Primitive)0d, dummy != (Microsoft.SmallBasic.Library.Primitive)2d)))
			{
				Microsoft.SmallBasic.Library.Shapes.HideShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), j));
			}
			Microsoft.SmallBasic.Library.Controls.Move(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), j), zoom * (Microsoft.SmallBasic.Library.Primitive)465d + zoom * (Microsoft.SmallBasic.Library.Primitive)25d * i, zoom * (Microsoft.SmallBasic.Library.Primitive)260d);
			i = i + (Microsoft.SmallBasic.Library.Primitive)1d;
		}
		// Group 1 restarts j and fills kaart[2][1].
		j = (Microsoft.SmallBasic.Library.Primitive)0d;
		// Group 1 begins right after the other three blocks and takes every index left up to 26.
		i = (Microsoft.SmallBasic.Library.Primitive)13d + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)4d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)3d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d) + (Microsoft.SmallBasic.Library.Primitive)1d;
		while (true)
		{
			// The end is fixed at 26, not taken from lengte, so group 1 holds 13 minus the other
			// three lengths. If those three add up to 13 or more, this loop makes no card.
			if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Microsoft.SmallBasic.Library.Primitive)26d)))
			{
				break;
			}
			j = j + (Microsoft.SmallBasic.Library.Primitive)1d;
			// Writes kaart[2][1][j] through the same rebuild.
			kaart = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i))), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), j), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), kaart, (Microsoft.SmallBasic.Library.Primitive)2d);
			// No offset is subtracted for this group, so the value is getal[i] as it stands.
			value = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i), value, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), j));
			Microsoft.SmallBasic.Library.Controls.SetSize(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), j), zoom * br, zoom * ho);
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(openkaarten == (Microsoft.SmallBasic.Library.Primitive)0d, dummy != (Microsoft.SmallBasic.Library.Primitive)2d)))
			{
				Microsoft.SmallBasic.Library.Shapes.HideShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), j));
			}
			// Places group 1 last in the row, after the other three blocks.
			Microsoft.SmallBasic.Library.Controls.Move(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), j), zoom * (Microsoft.SmallBasic.Library.Primitive)465d + zoom * (Microsoft.SmallBasic.Library.Primitive)25d * i, zoom * (Microsoft.SmallBasic.Library.Primitive)260d);
			i = i + (Microsoft.SmallBasic.Library.Primitive)1d;
		}
		// Same test as inside the loops, so the cover images appear only when the shapes above
		// were hidden.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(openkaarten == (Microsoft.SmallBasic.Library.Primitive)0d, dummy != (Microsoft.SmallBasic.Library.Primitive)2d)))
		{
			// The cover loop runs from 1 to 13, one image for each of the 13 row slots, whatever
			// the group sizes are.
			i = (Microsoft.SmallBasic.Library.Primitive)1d;
			while (true)
			{
				// Stops after 13 images, matching getal indices 14 to 26.
				if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Microsoft.SmallBasic.Library.Primitive)13d)))
				{
					break;
				}
				// The x formula lines up with the card shapes: i = 1 gives zoom * (790 + 25) =
				// zoom * 815, the same as card slot 14. DrawResizedImage paints straight onto the
				// window, so unlike the shapes these images cannot later be moved or hidden with
				// Shapes calls.
				Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, (Microsoft.SmallBasic.Library.Primitive)53d), zoom * (Microsoft.SmallBasic.Library.Primitive)790d + zoom * (Microsoft.SmallBasic.Library.Primitive)25d * i, zoom * (Microsoft.SmallBasic.Library.Primitive)260d, zoom * br, zoom * ho);
				// After the loop i is left at 14, the value other code will see.
				i = i + (Microsoft.SmallBasic.Library.Primitive)1d;
			}
		}
	}

}
