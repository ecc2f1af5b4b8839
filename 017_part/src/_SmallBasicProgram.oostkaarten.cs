/*
 * Builds the thirteen card images held at deck positions 14 to 26 of getal, in four consecutive
 * groups whose sizes come from lengte[2][4], lengte[2][3] and lengte[2][2], with the last group
 * running to 26. Each card becomes an image shape whose name is stored in kaart[2][group][j], and
 * whose number from getal, less a per-group offset, is recorded in value under that name. All
 * cards go in one row at height zoom*260. When openkaarten is 0 and dummy is not 2, the shapes
 * stay hidden and krt[53] is drawn over the same thirteen slots instead.
 */
using Microsoft.SmallBasic.Library;
internal sealed partial class _SmallBasicProgram {
  internal static void oostkaarten() {
    // j counts cards within the current group and restarts at 0 before each loop, so
    // kaart[2][group] is always filled from index 1.
    j = ((Primitive)0);
    i = ((Primitive)14);
    while (true) {
      // The first group covers getal[14] up to getal[13 + lengte[2][4]]; with lengte[2][4] = 0 the
      // test fails at once and no shapes are made for group 4.
      if (!Primitive.ConvertToBoolean((i <= ((Primitive)13) +
          Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)2), (Primitive)4)))) {
        break;
      }
      {
        j += ((Primitive)1);
        // Small Basic arrays are values, so the nested store must be written back level by level:
        // kaart[2][4] gets element j, then kaart[2] gets the new kaart[2][4], then kaart gets the
        // new kaart[2].
        kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(
          Shapes.AddImage(Primitive.GetArrayValue(krt, Primitive.GetArrayValue(getal, i))), Primitive.GetArrayValue(
          Primitive.GetArrayValue(kaart, (Primitive)2), (Primitive)4), j), Primitive.GetArrayValue(kaart, (Primitive)
          2), (Primitive)4), kaart, (Primitive)2);
        // The new shape is hidden while its value, size and visibility are set, and shown only
        // after resizing.
        Shapes.HideShape(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)2),
           (Primitive)4), j));
        // The offset is 39 for this group, so a getal entry of 45 is stored as 6; the key is the
        // shape name, so later code can look up a card by its shape.
        value = Primitive.SetArrayValue((Primitive.GetArrayValue(getal, i) - (Primitive)39), value, Primitive.
          GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)2), (Primitive)4), j));
        // Every card gets the same size, br by ho scaled by zoom.
        Controls.SetSize(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)2),
           (Primitive)4), j), (zoom * br), (zoom * ho));
        Shapes.ShowShape(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)2),
           (Primitive)4), j));
        // This is the same test as the one before the back images are drawn at the end; when it
        // holds, the card is hidden again straight after being shown and stays hidden.
        if (Primitive.ConvertToBoolean(Primitive.op_And((openkaarten == ((Primitive)0)), (dummy != ((Primitive)2))))) {
          Shapes.HideShape(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)
            2), (Primitive)4), j));
        }
        // The x position uses the deck index i rather than j, so the four groups form one unbroken
        // row: i = 14 gives zoom*815 and i = 26 gives zoom*1115, spaced 25*zoom apart.
        Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)2), (
          Primitive)4), j), ((zoom * (Primitive)465) + (((zoom * (Primitive)25)) * i)), (zoom * (Primitive)260));
        i += ((Primitive)1);
      }
    }
    j = ((Primitive)0);
    // The second group starts right after the first, at 14 + lengte[2][4], and fills kaart[2][3].
    i = ((((Primitive)13) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)2), (Primitive)4)) +
       ((Primitive)1));
    while (true) {
      if (!Primitive.ConvertToBoolean((i <= ((Primitive)13) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte,
           (Primitive)2), (Primitive)4) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)2), (
          Primitive)3)))) {
        break;
      }
      {
        j += ((Primitive)1);
        kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(Primitive.
          GetArrayValue(krt, Primitive.GetArrayValue(getal, i))), Primitive.GetArrayValue(Primitive.GetArrayValue(
          kaart, (Primitive)2), (Primitive)3), j), Primitive.GetArrayValue(kaart, (Primitive)2), (Primitive)3), kaart,
           (Primitive)2);
        Shapes.HideShape(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)2)
          , (Primitive)3), j));
        // The offset here is 26, one step of 13 less than the first group.
        value = Primitive.SetArrayValue((Primitive.GetArrayValue(getal, i) - (Primitive)26), value, Primitive.
          GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)2), (Primitive)3), j));
        Controls.SetSize(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)2),
           (Primitive)3), j), (zoom * br), (zoom * ho));
        Shapes.ShowShape(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)2),
           (Primitive)3), j));
        if (Primitive.ConvertToBoolean(Primitive.op_And((openkaarten == ((Primitive)0)), (dummy != ((Primitive)2))))) {
          Shapes.HideShape(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)
            2), (Primitive)3), j));
        }
        // Because i keeps running from where the first group ended, these cards continue the same
        // row without a gap.
        Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)2), (
          Primitive)3), j), ((zoom * (Primitive)465) + (((zoom * (Primitive)25)) * i)), (zoom * (Primitive)260));
        i += ((Primitive)1);
      }
    }
    j = ((Primitive)0);
    // The third group follows the first two and fills kaart[2][2].
    i = (((((Primitive)13) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)2), (Primitive)4)) +
       Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)2), (Primitive)3)) + ((Primitive)1));
    while (true) {
      if (!Primitive.ConvertToBoolean((i <= ((((Primitive)13) + Primitive.GetArrayValue(Primitive.GetArrayValue(
          lengte, (Primitive)2), (Primitive)4)) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)
          2), (Primitive)3)) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)2), (Primitive)(2))
          ))) {
        break;
      }
      {
        j += ((Primitive)1);
        kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(Primitive.
          GetArrayValue(krt, Primitive.GetArrayValue(getal, i))), Primitive.GetArrayValue(Primitive.GetArrayValue(
          kaart, (Primitive)2), (Primitive)2), j), Primitive.GetArrayValue(kaart, (Primitive)2), (Primitive)2), kaart,
           (Primitive)2);
        Shapes.HideShape(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)2)
          , (Primitive)2), j));
        // This group subtracts 13 from the getal entry.
        value = Primitive.SetArrayValue((Primitive.GetArrayValue(getal, i) - (Primitive)13), value, Primitive.
          GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)2), (Primitive)2), j));
        Controls.SetSize(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)2),
           (Primitive)2), j), (zoom * br), (zoom * ho));
        Shapes.ShowShape(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)2),
           (Primitive)2), j));
        if (Primitive.ConvertToBoolean(Primitive.op_And((openkaarten == ((Primitive)0)), (dummy != ((Primitive)2))))) {
          Shapes.HideShape(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)
            2), (Primitive)2), j));
        }
        Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)2), (
          Primitive)2), j), ((zoom * (Primitive)465) + (((zoom * (Primitive)25)) * i)), (zoom * (Primitive)260));
        i += ((Primitive)1);
      }
    }
    j = ((Primitive)0);
    // The fourth group takes whatever is left up to 26, so its size is 13 minus the first three
    // counts rather than being read from lengte.
    i = ((((((Primitive)13) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)2), (Primitive)4)) +
       Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)2), (Primitive)3)) + Primitive.GetArrayValue(
      Primitive.GetArrayValue(lengte, (Primitive)2), (Primitive)2)) + ((Primitive)1));
    while (true) {
      // The fixed bound 26 ends the row at the thirteenth card whatever the earlier counts were,
      // provided they sum to at most 13.
      if (!Primitive.ConvertToBoolean((i <= ((Primitive)26)))) {
        break;
      }
      {
        j += ((Primitive)1);
        kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(Primitive.
          GetArrayValue(krt, Primitive.GetArrayValue(getal, i))), Primitive.GetArrayValue(Primitive.GetArrayValue(
          kaart, (Primitive)2), (Primitive)1), j), Primitive.GetArrayValue(kaart, (Primitive)2), (Primitive)1), kaart,
           (Primitive)2);
        Shapes.HideShape(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)2)
          , (Primitive)1), j));
        // This group stores the getal entry unchanged, with no offset.
        value = Primitive.SetArrayValue((Primitive.GetArrayValue(getal, i)), value, Primitive.GetArrayValue(Primitive.
          GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)2), (Primitive)1), j));
        Controls.SetSize(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)2),
           (Primitive)1), j), (zoom * br), (zoom * ho));
        Shapes.ShowShape(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)2),
           (Primitive)1), j));
        if (Primitive.ConvertToBoolean(Primitive.op_And((openkaarten == ((Primitive)0)), (dummy != ((Primitive)2))))) {
          Shapes.HideShape(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)
            2), (Primitive)1), j));
        }
        Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)2), (
          Primitive)1), j), ((zoom * (Primitive)465) + (((zoom * (Primitive)25)) * i)), (zoom * (Primitive)260));
        i += ((Primitive)1);
      }
    }
    // Only in the hidden case are images drawn directly on the graphics window; these are not
    // shapes, so they are not tracked in kaart.
    if (Primitive.ConvertToBoolean(Primitive.op_And((openkaarten == ((Primitive)0)), (dummy != ((Primitive)2))))) {
      i = ((Primitive)1);
      while (true) {
        if (!Primitive.ConvertToBoolean((i <= ((Primitive)13)))) {
          break;
        }
        {
          // Slot i here covers card i + 13 from the loops above: i = 1 gives zoom*815, matching
          // getal[14], and i = 13 gives zoom*1115, matching getal[26].
          GraphicsWindow.DrawResizedImage(Primitive.GetArrayValue(krt, (Primitive)53), ((zoom * (Primitive)790) + (((
            zoom * (Primitive)25)) * i)), (zoom * (Primitive)260), (zoom * br), (zoom * ho));
          i += ((Primitive)1);
        }
      }
    }
  }
}
