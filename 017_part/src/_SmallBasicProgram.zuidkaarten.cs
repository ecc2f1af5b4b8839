/*
 * Deals the cards at deck positions 27 to 39 of getal into four groups under kaart[3], with group
 * sizes taken from lengte[3][4], lengte[3][3] and lengte[3][2], and group 1 taking the rest up to
 * 39. Each card becomes an image from krt, sized and placed in a row at height zoom*520. Its
 * value, keyed by shape name, is the card number minus 39, 26, 13 or 0 by group.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
  internal static void zuidkaarten()
  {
    j = 0;
    i = 27;
    while (i <= 26 + lengte[3][4])
    {
      j = j + 1;
      // Small Basic arrays are values, so the nested array is rebuilt from the inside out to store
      // the new shape name at kaart[3][4][j].
      kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(krt[(getal[i])]), kaart[3][4], j), kaart[3], 4), kaart, 3);
      // The shape stays hidden until it is sized and moved, then shown in place.
      Shapes.HideShape(kaart[3][4][j]);
      value = Primitive.SetArrayValue(getal[i] - 39, value, kaart[3][4][j]);
      Controls.SetSize(kaart[3][4][j], zoom * br, zoom * ho);
      // The x-coordinate is based on the deck position, so position 27 lands at zoom*360 and each
      // next card 30 units further right.
      Controls.Move(kaart[3][4][j], zoom * (-450) + zoom * 30 * i, zoom * 520);
      Shapes.ShowShape(kaart[3][4][j]);
      i = i + 1;
    }
    j = 0;
    i = 26 + lengte[3][4] + 1;
    while (i <= 26 + lengte[3][4] + lengte[3][3])
    {
      j = j + 1;
      kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(krt[(getal[i])]), kaart[3][3], j), kaart[3], 3), kaart, 3);
      Shapes.HideShape(kaart[3][3][j]);
      value = Primitive.SetArrayValue(getal[i] - 26, value, kaart[3][3][j]);
      Controls.SetSize(kaart[3][3][j], zoom * br, zoom * ho);
      Controls.Move(kaart[3][3][j], zoom * (-450) + zoom * 30 * i, zoom * 520);
      Shapes.ShowShape(kaart[3][3][j]);
      i = i + 1;
    }
    j = 0;
    i = 26 + lengte[3][4] + lengte[3][3] + lengte[3][2] + 1;
    // Group 1 is dealt before group 2 but placed after it on screen. With lengths 3, 4, 2 and 4,
    // group 1 takes positions 36 to 39 and is drawn at slots 34 to 37.
    while (i <= 39)
    {
      j = j + 1;
      kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(krt[(getal[i])]), kaart[3][1], j), kaart[3], 1), kaart, 3);
      Shapes.HideShape(kaart[3][1][j]);
      value = Primitive.SetArrayValue(getal[i], value, kaart[3][1][j]);
      Controls.SetSize(kaart[3][1][j], zoom * br, zoom * ho);
      Controls.Move(kaart[3][1][j], zoom * (-450) + zoom * 30 * (i - lengte[3][2]), zoom * 520);
      Shapes.ShowShape(kaart[3][1][j]);
      i = i + 1;
    }
    j = 0;
    i = 26 + lengte[3][4] + lengte[3][3] + 1;
    while (i <= 26 + lengte[3][4] + lengte[3][3] + lengte[3][2])
    {
      j = j + 1;
      kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(krt[(getal[i])]), kaart[3][2], j), kaart[3], 2), kaart, 3);
      Shapes.HideShape(kaart[3][2][j]);
      value = Primitive.SetArrayValue(getal[i] - 13, value, kaart[3][2][j]);
      Controls.SetSize(kaart[3][2][j], zoom * br, zoom * ho);
      // Group 2 is shifted right past group 1. In the same example, positions 34 and 35 move to
      // slots 38 and 39.
      Controls.Move(kaart[3][2][j], zoom * (-450) + zoom * 30 * (i + lengte[3][1]), zoom * 520);
      Shapes.ShowShape(kaart[3][2][j]);
      i = i + 1;
    }
  }
}
