/*
 * Creates one image shape per card at positions 40 to 52 of getal and lays them out in a single
 * row, grouped by suit under kaart[4]. Suits are placed in the order 4, 3, 2, 1, and
 * lengte[4][suit] sets how many positions each suit takes. Each shape name is mapped in value to a
 * per-suit number, and the shape is hidden when openkaarten is 0. When the cards are hidden and
 * dummy is not 4, card backs are painted on the window in their place.
 */
using System; using Microsoft.SmallBasic.Library; using Microsoft.SmallBasic.Library.Internal; 

internal sealed partial class _SmallBasicProgram
{
  internal static void westkaarten()
  {
    j = 0;
    // i walks the positions of getal in the order the suits are placed, while j restarts at 0 for
    // each suit and numbers the cards within it from 1.
    i = 40;
    while (Primitive.ConvertToBoolean(i <= 39 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 4), 4)))
    {
      j = j + 1;
      // The three nested SetArrayValue calls store the new shape name at kaart[4][4][j] and write
      // each level back up to kaart.
      kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(krt[getal[i]]), kaart[4][4], j), kaart[4], 4), kaart, 4);
      // value is keyed by shape name, and subtracting 39 here (26, 13 and 0 for the later suits)
      // gives each card its number within its suit.
      value = Primitive.SetArrayValue(getal[i] - 39, value, kaart[4][4][j]);
      Controls.SetSize(kaart[4][4][j], zoom * br, zoom * ho);
      if (Primitive.ConvertToBoolean(openkaarten == 0))
      {
        Shapes.HideShape(kaart[4][4][j]);
      }
      
      // Cards are 25 apart times zoom, so i = 40 gives x = 20 times zoom and i = 52 gives x = 320
      // times zoom.
      Controls.Move(kaart[4][4][j], zoom * -980 + zoom * 25 * i, zoom * 260);
      i = i + 1;
    }
    
    j = 0;
    // Each suit starts one past the end of the previous one; with lengte[4][4] = 3, suit 4 took i
    // = 40 to 42 and this loop starts at 43.
    i = 39 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 4), 4) + 1;
    while (Primitive.ConvertToBoolean(i <= 39 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 4), 4) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 4), 3)))
    {
      j = j + 1;
      kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(krt[getal[i]]), kaart[4][3], j), kaart[4], 3), kaart, 4);
      value = Primitive.SetArrayValue(getal[i] - 26, value, kaart[4][3][j]);
      Controls.SetSize(kaart[4][3][j], zoom * br, zoom * ho);
      if (Primitive.ConvertToBoolean(openkaarten == 0))
      {
        Shapes.HideShape(kaart[4][3][j]);
      }
      
      Controls.Move(kaart[4][3][j], zoom * -980 + zoom * 25 * i, zoom * 260);
      i = i + 1;
    }
    
    j = 0;
    i = 39 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 4), 4) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 4), 3) + 1;
    while (Primitive.ConvertToBoolean(i <= 39 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 4), 4) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 4), 3) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 4), 2)))
    {
      j = j + 1;
      kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(krt[getal[i]]), kaart[4][2], j), kaart[4], 2), kaart, 4);
      value = Primitive.SetArrayValue(getal[i] - 13, value, kaart[4][2][j]);
      Controls.SetSize(kaart[4][2][j], zoom * br, zoom * ho);
      if (Primitive.ConvertToBoolean(openkaarten == 0))
      {
        Shapes.HideShape(kaart[4][2][j]);
      }
      
      Controls.Move(kaart[4][2][j], zoom * -980 + zoom * 25 * i, zoom * 260);
      i = i + 1;
    }
    
    j = 0;
    i = 39 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 4), 4) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 4), 3) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 4), 2) + 1;
    // The last suit runs to 52 rather than using lengte[4][1], so it takes whatever positions
    // remain.
    while (Primitive.ConvertToBoolean(i <= 52))
    {
      j = j + 1;
      kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(krt[getal[i]]), kaart[4][1], j), kaart[4], 1), kaart, 4);
      value = Primitive.SetArrayValue(getal[i], value, kaart[4][1][j]);
      Controls.SetSize(kaart[4][1][j], zoom * br, zoom * ho);
      if (Primitive.ConvertToBoolean(openkaarten == 0))
      {
        Shapes.HideShape(kaart[4][1][j]);
      }
      
      Controls.Move(kaart[4][1][j], zoom * -980 + zoom * 25 * i, zoom * 260);
      i = i + 1;
    }
    
    // Backs are drawn only when the cards are hidden and dummy is not 4.
    if (Primitive.ConvertToBoolean(Primitive.op_And(openkaarten == 0, dummy != 4)))
    {
      i = 1;
      while (Primitive.ConvertToBoolean(i <= 13))
      {
        // Backs are drawn straight onto the window, not as shapes, at x = 20 to 320 times zoom,
        // on the spots of the hidden cards.
        GraphicsWindow.DrawResizedImage(krt[53], zoom * -5 + zoom * 25 * i, zoom * 260, zoom * br, zoom * ho);
        i = i + 1;
      }
    }
  }
}
