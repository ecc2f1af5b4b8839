internal sealed partial class _SmallBasicProgram {
  /// <summary>
  /// Rebuilds the 13 card shapes of hand 4 from slots 40 to 52 of getal, one colour at a time from
  /// colour 4 down to colour 1, and lays them in one row at height zoom*260.
  /// </summary>
  internal static void openleggendummy() {
    // tot marks the last getal slot taken so far, so the first colour starts at slot 40.
    Microsoft.SmallBasic.Library.Primitive tot = (Microsoft.SmallBasic.Library.Primitive)39d;
    for (int kleurnummer = 4; kleurnummer >= 1; kleurnummer--) {
      Microsoft.SmallBasic.Library.Primitive kleurindex = (Microsoft.SmallBasic.Library.Primitive)(double)kleurnummer;
      // aftrek turns a card number into its rank within its colour; with colour 4 it is 39, so a
      // getal value of 45 gives 6.
      Microsoft.SmallBasic.Library.Primitive aftrek = (Microsoft.SmallBasic.Library.Primitive)((kleurnummer - 1) * 13d);
      Microsoft.SmallBasic.Library.Primitive van = tot + (Microsoft.SmallBasic.Library.Primitive)1d;
      if (kleurnummer == 1) {
        // Colour 1 always runs to slot 52, so the row ends at slot 52 whatever lengths are stored
        // in lengte for hand 4.
        tot = (Microsoft.SmallBasic.Library.Primitive)52d;
      }
      else {
        // For the other colours the range grows by that colour's length; with lengte[4][4] = 3
        // colour 4 covers slots 40 to 42.
        tot = tot + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, (Microsoft.SmallBasic.Library.Primitive)4d), kleurindex);
      }
      // j numbers the cards within one colour from 1, so it is reset for each colour.
      j = (Microsoft.SmallBasic.Library.Primitive)0d;
      i = van;
      while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= tot)) {
        j += (Microsoft.SmallBasic.Library.Primitive)1d;
        Microsoft.SmallBasic.Library.Primitive vorm = Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i)));
        Microsoft.SmallBasic.Library.Primitive hand = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)4d), kleurindex);
        hand = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(vorm, hand, j);
        // The changed inner array has to be written back into kaart, because SetArrayValue returns
        // a new array.
        kaart = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(hand, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, (Microsoft.SmallBasic.Library.Primitive)4d), kleurindex), kaart, (Microsoft.SmallBasic.Library.Primitive)4d);
        // value is keyed by shape name and keeps the rank within the colour.
        value = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - aftrek, value, vorm);
        Microsoft.SmallBasic.Library.Controls.SetSize(vorm, zoom * br, zoom * ho);
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(openkaarten == (Microsoft.SmallBasic.Library.Primitive)0d)) {
          Microsoft.SmallBasic.Library.Shapes.ShowShape(vorm);
        }
        // The x position grows by 25 per slot, so slot 40 sits at zoom*20 and slot 52 at zoom*320.
        Microsoft.SmallBasic.Library.Controls.Move(vorm, zoom * (Microsoft.SmallBasic.Library.Primitive)(-980d) + zoom * (Microsoft.SmallBasic.Library.Primitive)25d * i, zoom * (Microsoft.SmallBasic.Library.Primitive)260d);
        i += (Microsoft.SmallBasic.Library.Primitive)1d;
      }
    }
    // When openkaarten is 0 and dummy is not 4, image 53 of krt is also drawn 13 times on the same
    // row, from x = 0 to x = zoom*300.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(openkaarten == (Microsoft.SmallBasic.Library.Primitive)0d, dummy != (Microsoft.SmallBasic.Library.Primitive)4d))) {
      i = (Microsoft.SmallBasic.Library.Primitive)1d;
      while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= (Microsoft.SmallBasic.Library.Primitive)13d)) {
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, (Microsoft.SmallBasic.Library.Primitive)53d), zoom * (Microsoft.SmallBasic.Library.Primitive)(-25d) + zoom * (Microsoft.SmallBasic.Library.Primitive)25d * i, zoom * (Microsoft.SmallBasic.Library.Primitive)260d, zoom * br, zoom * ho);
        i += (Microsoft.SmallBasic.Library.Primitive)1d;
      }
    }
  }
  internal static void betekeniszuidkaart() {
    Microsoft.SmallBasic.Library.Primitive partnerheefthoogste = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(waarde, partner) == (Microsoft.SmallBasic.Library.Primitive)13d;
    // kleurlang holds only when rang is below the length of colour kleur in speler's hand.
    Microsoft.SmallBasic.Library.Primitive kleurlang = rang < Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur);
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(partnerheefthoogste, kleurlang))) {
      inf = (Microsoft.SmallBasic.Library.Primitive)"aan 38";
      // The marker "aan 38" is checked further down.
      terug = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(kleur, terug, partner);
    }
    Microsoft.SmallBasic.Library.Primitive terugGemeld = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(terug, partner) > (Microsoft.SmallBasic.Library.Primitive)0d;
    // A nonzero entry for the partner in terug is cleared unless inf still holds "aan 38", which
    // may also be left over from an earlier call.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(terugGemeld, inf != (Microsoft.SmallBasic.Library.Primitive)"aan 38"))) {
      terug = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)0d, terug, partner);
    }
  }
}
