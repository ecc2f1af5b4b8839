internal sealed partial class _SmallBasicProgram
{
	/// <summary>
	/// Scale factor applied to every size and coordinate below, so doubling it doubles both card
	/// size and spacing. At zoom 1 the first card lands at x 10.
	/// </summary>
	static Microsoft.SmallBasic.Library.Primitive zoom;
	
	/// <summary>
	/// A nested array, read here only under key 4. lengte[4][4], lengte[4][3] and lengte[4][2] give
	/// how many of the 13 positions 40 to 52 go to the first, second and third loop. The fourth
	/// loop takes whatever remains up to 52.
	/// </summary>
	static Microsoft.SmallBasic.Library.Primitive lengte;
	
	/// <summary>
	/// When this equals 0, each card shape is hidden again right after being shown and placed, and
	/// the 13 images from krt[53] may be drawn at the end. Any other value leaves the shapes
	/// visible.
	/// </summary>
	static Microsoft.SmallBasic.Library.Primitive openkaarten;
	
	/// <summary>
	/// Compared with 4 at the end of westkaarten. When it equals 4, the final drawing is skipped
	/// even if openkaarten is 0.
	/// </summary>
	static Microsoft.SmallBasic.Library.Primitive dummy;
	
	/// <summary>
	/// Counter that first walks the positions of getal from 40 to 52 and then, in the final block,
	/// the slots 1 to 13. As a static field, it keeps its last value after westkaarten returns,
	/// where any other method of this class can read it.
	/// </summary>
	static Microsoft.SmallBasic.Library.Primitive i;
	
	/// <summary>
	/// Counts the cards within the current loop, restarting from 1 in each of the four loops. It is
	/// the innermost key of kaart[4][group].
	/// </summary>
	static Microsoft.SmallBasic.Library.Primitive j;
	
	/// <summary>
	/// Image lookup. krt[n] is the image passed to Shapes.AddImage for card number n, and krt[53]
	/// is the image drawn in each slot at the end when the shapes stay hidden.
	/// </summary>
	static Microsoft.SmallBasic.Library.Primitive krt;
	
	/// <summary>
	/// Order of card numbers. getal[i] is the card number at position i, and positions 40 to 52 are
	/// handled here.
	/// </summary>
	static Microsoft.SmallBasic.Library.Primitive getal;
	
	/// <summary>
	/// Holds shape names at kaart[4][group][j], where group is 4, 3, 2 and then 1 in loop order.
	/// </summary>
	static Microsoft.SmallBasic.Library.Primitive kaart;
	
	/// <summary>
	/// Base card width before zoom is applied. Every shape here gets width zoom * br.
	/// </summary>
	static Microsoft.SmallBasic.Library.Primitive br;
	
	/// <summary>
	/// Base card height before zoom is applied, paired with br.
	/// </summary>
	static Microsoft.SmallBasic.Library.Primitive ho;
	
	static Microsoft.SmallBasic.Library.Primitive d;
	
	/// <summary>
	/// Maps a shape name to a number derived from its card number, so the number can be looked up
	/// from the shape alone.
	/// </summary>
	static Microsoft.SmallBasic.Library.Primitive value;
	
	/// <summary>
	/// Creates one image shape for each of the 13 card numbers at positions 40 to 52 of getal and
	/// files the names under kaart[4][4], kaart[4][3], kaart[4][2] and kaart[4][1]. The four loops
	/// share one running i, so each loop starts at the position after the previous one ended and
	/// all cards form a single row whatever their group. Calling it again adds new shapes and
	/// overwrites the names kept in kaart.
	/// </summary>
	internal static void westkaarten()
	{
		j = ((Microsoft.SmallBasic.Library.Primitive)0);
		// Position 40 is the first one used. A count of 3 in lengte[4][4] covers positions 40, 41
		// and 42. A count of 0 makes the test 40 <= 39 false, so the loop does not run.
		i = ((Microsoft.SmallBasic.Library.Primitive)40);
		while (true)
		{
			// The bound is re-read from lengte on every pass. The comparison yields a Primitive
			// that ConvertToBoolean turns into the loop test.
			if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= ((Microsoft.SmallBasic.Library.Primitive)39 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)4))))))
			{
				break;
			}
			// j is incremented before use, so the first card of each loop is stored under key 1.
			j += ((Microsoft.SmallBasic.Library.Primitive)1);
			// The innermost SetArrayValue sets kaart[4][4][j] to the new shape name. The outer two
			// store the changed inner arrays back into kaart[4] and kaart, because each level is a
			// value that must be reassigned.
			kaart = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i))), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)4)), j), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)4)), kaart, ((Microsoft.SmallBasic.Library.Primitive)4));
			// The new shape is hidden before it is resized and moved, so it is never seen at its
			// default size and place.
			Microsoft.SmallBasic.Library.Shapes.HideShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)4)), j));
			// Subtracting 39 turns the card number into the stored value; for example, getal[i] =
			// 45 gives 6. The other loops use offsets 26, 13 and 0 instead.
			value = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - ((Microsoft.SmallBasic.Library.Primitive)39)), value, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)4)), j));
			// The shape name is passed to Controls.SetSize. Width and height are br and ho scaled
			// by zoom.
			Microsoft.SmallBasic.Library.Controls.SetSize(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)4)), j), (zoom * br), (zoom * ho));
			// Shown here in every case. The following check decides whether it stays visible.
			Microsoft.SmallBasic.Library.Shapes.ShowShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)4)), j));
			// With openkaarten 0, the show above is undone at once, so the shape exists but stays
			// hidden.
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((openkaarten == ((Microsoft.SmallBasic.Library.Primitive)0))))
			{
				Microsoft.SmallBasic.Library.Shapes.HideShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)4)), j));
			}
			// x depends on the position i, not on j: zoom*(-990) + zoom*25*i. At zoom 1, position
			// 40 gives 10 and position 52 gives 310, with cards 25 apart. y is always zoom*260.
			Microsoft.SmallBasic.Library.Controls.Move(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)4)), j), ((zoom * -(Microsoft.SmallBasic.Library.Primitive)990) + ((zoom * (Microsoft.SmallBasic.Library.Primitive)25) * i)), (zoom * (Microsoft.SmallBasic.Library.Primitive)260));
			i += ((Microsoft.SmallBasic.Library.Primitive)1);
		}
		// j restarts so the second loop's names are keyed from 1 again.
		j = ((Microsoft.SmallBasic.Library.Primitive)0);
		// Starts just after the last position of the first loop; for example, with lengte[4][4] =
		// 3 this is 43.
		i = (((Microsoft.SmallBasic.Library.Primitive)39 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)4))) + ((Microsoft.SmallBasic.Library.Primitive)1));
		while (true)
		{
			// Ends lengte[4][3] positions later. A count of 0 makes this loop run zero times.
			if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= ((Microsoft.SmallBasic.Library.Primitive)39 + (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)4)) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)3)))))))
			{
				break;
			}
			j += ((Microsoft.SmallBasic.Library.Primitive)1);
			// Same steps as the first loop, but names go into kaart[4][3].
			kaart = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i))), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)3)), j), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)3)), kaart, ((Microsoft.SmallBasic.Library.Primitive)4));
			Microsoft.SmallBasic.Library.Shapes.HideShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)3)), j));
			// Offset 26 here; for example, getal[i] = 30 gives 4.
			value = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - ((Microsoft.SmallBasic.Library.Primitive)26)), value, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)3)), j));
			Microsoft.SmallBasic.Library.Controls.SetSize(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)3)), j), (zoom * br), (zoom * ho));
			Microsoft.SmallBasic.Library.Shapes.ShowShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)3)), j));
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((openkaarten == ((Microsoft.SmallBasic.Library.Primitive)0))))
			{
				Microsoft.SmallBasic.Library.Shapes.HideShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)3)), j));
			}
			// The same x formula as in every loop, so this loop continues the row without a gap or
			// overlap.
			Microsoft.SmallBasic.Library.Controls.Move(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)3)), j), ((zoom * -(Microsoft.SmallBasic.Library.Primitive)990) + ((zoom * (Microsoft.SmallBasic.Library.Primitive)25) * i)), (zoom * (Microsoft.SmallBasic.Library.Primitive)260));
			i += ((Microsoft.SmallBasic.Library.Primitive)1);
		}
		j = ((Microsoft.SmallBasic.Library.Primitive)0);
		// Starts after the first two loops' counts; with counts 3 and 4 this is 47.
		i = ((((Microsoft.SmallBasic.Library.Primitive)39 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)4))) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)3))) + ((Microsoft.SmallBasic.Library.Primitive)1));
		while (true)
		{
			// Ends after lengte[4][2] more positions.
			if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= ((((Microsoft.SmallBasic.Library.Primitive)39 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)4))) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)3))) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)2))))))
			{
				break;
			}
			j += ((Microsoft.SmallBasic.Library.Primitive)1);
			// Names for this loop go into kaart[4][2].
			kaart = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i))), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)2)), j), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)2)), kaart, ((Microsoft.SmallBasic.Library.Primitive)4));
			Microsoft.SmallBasic.Library.Shapes.HideShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)2)), j));
			// Offset 13 here; for example, getal[i] = 20 gives 7.
			value = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - ((Microsoft.SmallBasic.Library.Primitive)13)), value, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)2)), j));
			Microsoft.SmallBasic.Library.Controls.SetSize(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)2)), j), (zoom * br), (zoom * ho));
			Microsoft.SmallBasic.Library.Shapes.ShowShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)2)), j));
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((openkaarten == ((Microsoft.SmallBasic.Library.Primitive)0))))
			{
				Microsoft.SmallBasic.Library.Shapes.HideShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)2)), j));
			}
			Microsoft.SmallBasic.Library.Controls.Move(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)2)), j), ((zoom * -(Microsoft.SmallBasic.Library.Primitive)990) + ((zoom * (Microsoft.SmallBasic.Library.Primitive)25) * i)), (zoom * (Microsoft.SmallBasic.Library.Primitive)260));
			i += ((Microsoft.SmallBasic.Library.Primitive)1);
		}
		j = ((Microsoft.SmallBasic.Library.Primitive)0);
		// Starts after the first three counts. If they add up to more than 13, this start is past
		// 52 and the last loop does not run.
		i = (((((Microsoft.SmallBasic.Library.Primitive)39 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)4))) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)3))) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)2))) + ((Microsoft.SmallBasic.Library.Primitive)1));
		while (true)
		{
			// The end is fixed at 52, so this loop gets whatever is left of the 13 positions. Its
			// count is never read from lengte.
			if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= ((Microsoft.SmallBasic.Library.Primitive)52))))
			{
				break;
			}
			j += ((Microsoft.SmallBasic.Library.Primitive)1);
			// Names for this loop go into kaart[4][1].
			kaart = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i))), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)1)), j), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)1)), kaart, ((Microsoft.SmallBasic.Library.Primitive)4));
			Microsoft.SmallBasic.Library.Shapes.HideShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)1)), j));
			// No offset in this loop: the stored value is getal[i] itself.
			value = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i), value, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)1)), j));
			Microsoft.SmallBasic.Library.Controls.SetSize(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)1)), j), (zoom * br), (zoom * ho));
			Microsoft.SmallBasic.Library.Shapes.ShowShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)1)), j));
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((openkaarten == ((Microsoft.SmallBasic.Library.Primitive)0))))
			{
				Microsoft.SmallBasic.Library.Shapes.HideShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)1)), j));
			}
			Microsoft.SmallBasic.Library.Controls.Move(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, ((Microsoft.SmallBasic.Library.Primitive)4)), ((Microsoft.SmallBasic.Library.Primitive)1)), j), ((zoom * -(Microsoft.SmallBasic.Library.Primitive)990) + ((zoom * (Microsoft.SmallBasic.Library.Primitive)25) * i)), (zoom * (Microsoft.SmallBasic.Library.Primitive)260));
			i += ((Microsoft.SmallBasic.Library.Primitive)1);
		}
		// op_And combines the two Primitive comparisons, and both must hold. The images are drawn
		// only when the shapes were hidden and dummy is not 4.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((openkaarten == ((Microsoft.SmallBasic.Library.Primitive)0)), (dummy != ((Microsoft.SmallBasic.Library.Primitive)4)))))
		{
			// i is reused here for slot numbers 1 to 13, so after this block it holds 14 instead
			// of 53.
			i = ((Microsoft.SmallBasic.Library.Primitive)1);
			while (true)
			{
				if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= ((Microsoft.SmallBasic.Library.Primitive)13))))
				{
					break;
				}
				// x = zoom*(-15) + zoom*25*i matches the shapes' places: slot 1 gives 10 at zoom
				// 1, like position 40, and slot 13 gives 310, like position 52. DrawResizedImage
				// paints onto the graphics window instead of adding a shape, so HideShape and
				// ShowShape cannot later remove these images.
				Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, ((Microsoft.SmallBasic.Library.Primitive)53)), ((zoom * -(Microsoft.SmallBasic.Library.Primitive)15) + ((zoom * (Microsoft.SmallBasic.Library.Primitive)25) * i)), (zoom * (Microsoft.SmallBasic.Library.Primitive)260), (zoom * br), (zoom * ho));
				i += ((Microsoft.SmallBasic.Library.Primitive)1);
			}
		}
	}
}
