/*
 * Creates one image per entry of getal from 27 through 39 and lays them out in a single row at
 * height zoom*520. It does this in four passes, one for each group count lengte[3][4], [3][3],
 * [3][2] and [3][1]. Each image's shape name is stored under kaart[3][group][j] and mapped in
 * value to getal minus that group's offset. The x positions are arranged so that the groups sit
 * side by side in the order 4, 3, 1, 2.
 */
using Microsoft.SmallBasic.Library;
using LitDev;

internal sealed partial class _SmallBasicProgram
{
  internal static void zuidkaarten()
  {
    // j numbers the images within one group from 1 and is reset before each pass. i walks the
    // shared getal slots, starting at 27.
    j = 0;
    i = 27;
    while (Primitive.ConvertToBoolean(i <= 26 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3), 4))) {
      j = j + 1;
      // The nested SetArrayValue calls write the new shape name into kaart[3][4][j]. They then
      // store the updated inner arrays back, since Small Basic arrays are values.
      kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(Primitive.GetArrayValue(krt, Primitive.GetArrayValue(getal, i))), Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 3), 4), j), Primitive.GetArrayValue(kaart, 3), 4), kaart, 3);
      // Offset 39 maps getal values 40..52 to 1..13, keyed by the shape name.
      value = Primitive.SetArrayValue(Primitive.GetArrayValue(getal, i)-39, value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 3), 4), j));
      Controls.SetSize(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 3), 4), j), zoom*br, zoom*ho);
      // The x position grows by zoom*30 per slot, so slot 27 sits at zoom*360.
      Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 3), 4), j), zoom*-450+zoom*30*i, zoom*520);
      i = i + 1;
    }
    j = 0;
    // Group 3 continues directly after group 4's slots, with offset 26.
    i = 26 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3), 4) + 1;
    while (Primitive.ConvertToBoolean(i <= 26 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3), 4) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3), 3))) {
      j = j + 1;
      kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(Primitive.GetArrayValue(krt, Primitive.GetArrayValue(getal, i))), Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 3), 3), j), Primitive.GetArrayValue(kaart, 3), 3), kaart, 3);
      value = Primitive.SetArrayValue(Primitive.GetArrayValue(getal, i)-26, value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 3), 3), j));
      Controls.SetSize(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 3), 3), j), zoom*br, zoom*ho);
      Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 3), 3), j), zoom*-450+zoom*30*i, zoom*520);
      i = i + 1;
    }
    j = 0;
    // Group 1 takes the slots after groups 4, 3 and 2 through 39, with no offset applied. It is
    // handled before group 2.
    i = 26 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3), 4) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3), 3) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3), 2) + 1;
    while (Primitive.ConvertToBoolean(i <= 39)) {
      j = j + 1;
      kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(Primitive.GetArrayValue(krt, Primitive.GetArrayValue(getal, i))), Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 3), 1), j), Primitive.GetArrayValue(kaart, 3), 1), kaart, 3);
      value = Primitive.SetArrayValue(Primitive.GetArrayValue(getal, i), value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 3), 1), j));
      Controls.SetSize(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 3), 1), j), zoom*br, zoom*ho);
      // Subtracting lengte[3][2] pulls group 1 left into group 2's slots. For example, with counts
      // 3,4,2,4 for groups 4,3,2,1, slots 36..39 are drawn at 34..37.
      Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 3), 1), j), zoom*-450+zoom*30*(i-Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3), 2)), zoom*520);
      i = i + 1;
    }
    j = 0;
    // Group 2 reads the slots that lie between group 3 and group 1, with offset 13.
    i = 26 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3), 4) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3), 3) + 1;
    while (Primitive.ConvertToBoolean(i <= 26 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3), 4) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3), 3) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3), 2))) {
      j = j + 1;
      kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(Primitive.GetArrayValue(krt, Primitive.GetArrayValue(getal, i))), Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 3), 2), j), Primitive.GetArrayValue(kaart, 3), 2), kaart, 3);
      value = Primitive.SetArrayValue(Primitive.GetArrayValue(getal, i)-13, value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 3), 2), j));
      Controls.SetSize(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 3), 2), j), zoom*br, zoom*ho);
      // Adding lengte[3][1] pushes group 2 past group 1. In the same example, slots 34..35 are
      // drawn at 38..39, which closes the row.
      Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 3), 2), j), zoom*-450+zoom*30*(i+Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3), 1)), zoom*520);
      i = i + 1;
    }
  }
}
