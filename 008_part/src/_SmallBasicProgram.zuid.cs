/*
 * Lets the south player pick a card with the mouse. zuid and zuidisleider copy kleur into
 * slagkleur as the suit to follow, then keep attaching a click handler until both rang and kleur
 * are non-zero. zuidspeelt turns a click into a position in the hand, then that position into a
 * suit and rank, then calls betekeniszuidkaart.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
  internal static void zuid()
  {
    slagkleur = kleur;
    do
    {
      GraphicsWindow.MouseDown += zuidspeelt;
    }
    // The loop ends only once a click handler has set both rang and kleur to non-zero values.
    while (Primitive.op_Or(rang == 0,
             kleur == 0));
  }
  
  internal static void zuidspeelt()
  {
    Program.Delay(100);
    x = GraphicsWindow.MouseX;
    y = GraphicsWindow.MouseY;
    GraphicsWindow.BrushColor = "red";
    GraphicsWindow.FillRectangle(zoom * 850, zoom * 120, zoom * 350, zoom * 40);
    GraphicsWindow.BrushColor = "black";
    GraphicsWindow.FillRectangle(zoom * 855, zoom * 125, zoom * 340, zoom * 30);
    GraphicsWindow.FontSize = zoom * 18;
    GraphicsWindow.BrushColor = "yellow";
    GraphicsWindow.DrawText(zoom * 860, zoom * 130, "resterende slagen voor U ? claim hier");
    // A click inside the red box claims all remaining tricks, which is 14 minus slag.
    if (Primitive.op_And(Primitive.op_And(Primitive.op_And(x > zoom * 850,
                x < zoom * 1200),
                y > zoom * 120),
                y < zoom * 160))
    {
      GraphicsWindow.BrushColor = "black";
      GraphicsWindow.FontSize = zoom * 20;
      rest = 14 - slag;
      GraphicsWindow.BrushColor = "yellow";
      GraphicsWindow.DrawText(zoom * 850, zoom * 170, rest);
      GraphicsWindow.DrawText(zoom * 875, zoom * 170, "slag(en) geclaimd");
      GraphicsWindow.DrawText(zoom * 850, zoom * 190, "nog 1 winnende slag spelen aub");
    }
    volgnummer = 0;
    // Cards sit 30 units apart. With zoom 1 and slag 0, x 400 matches i 1 (365 to 455) and i 2
    // (395 to 485), and the later match wins, so volgnummer is 2.
    if (Primitive.op_And(Primitive.op_And(Primitive.op_And(x >= zoom * 360,
                  x < zoom * (14 - slag) * 30 + zoom * 410),
                  y > zoom * 520),
                  y < zoom * 640))
    {
      i = 1;
      while (i <= 14 - slag)
      {
        if (Primitive.op_And(x >= zoom * 335 + zoom * i * 30,
                      x < zoom * 335 + zoom * (i + 1) * 30 + zoom * 60))
        {
          volgnummer = i;
        }
        i += 1;
      }
    }
    // The hand is ordered suit 4, 3, 1, 2, so the position minus the lengths of the earlier suits
    // gives the rank. A suit is accepted only if it matches slagkleur, slagkleur is 0, or
    // lengte[speler][slagkleur] is 0. With lengths 3 and 4 for suits 4 and 3, position 5 gives
    // kleur 3 and rang 2.
    if (volgnummer > 0)
    {
      if (Primitive.op_And(volgnummer <= lengte[speler][4], Primitive.op_Or(Primitive.op_Or(slagkleur == 4, slagkleur == 0), lengte[speler][slagkleur] == 0)))
      {
        kleur = 4;
        rang = volgnummer;
      }
      if (Primitive.op_And(Primitive.op_And(volgnummer > lengte[speler][4],
                    volgnummer <= lengte[speler][4] + lengte[speler][3]),
                    Primitive.op_Or(Primitive.op_Or(slagkleur == 3, slagkleur == 0), lengte[speler][slagkleur] == 0)))
      {
        kleur = 3;
        rang = volgnummer - lengte[speler][4];
      }
      // The offsets for suits 1 and 2 are read from lengte[3], while the follow check uses
      // lengte[speler].
      if (Primitive.op_And(Primitive.op_And(volgnummer > lengte[3][4] + lengte[3][3],
                    volgnummer <= lengte[3][4] + lengte[3][3] + lengte[3][1]),
                    Primitive.op_Or(Primitive.op_Or(slagkleur == 1, slagkleur == 0), lengte[speler][slagkleur] == 0)))
      {
        kleur = 1;
        rang = volgnummer - lengte[3][4] - lengte[3][3];
      }
      if (Primitive.op_And(Primitive.op_And(volgnummer > lengte[3][4] + lengte[3][3] + lengte[3][1],
                    volgnummer <= lengte[3][4] + lengte[3][3] + lengte[3][1] + lengte[3][2]),
                    Primitive.op_Or(Primitive.op_Or(slagkleur == 2, slagkleur == 0), lengte[speler][slagkleur] == 0)))
      {
        kleur = 2;
        rang = volgnummer - lengte[3][4] - lengte[3][3] - lengte[3][1];
      }
    }
    // betekeniszuidkaart runs on every click, even when volgnummer stayed 0 and kleur and rang
    // were left unchanged.
    betekeniszuidkaart();
  }
  
  internal static void zuidisleider()
  {
    slagkleur = kleur;
    do
    {
      // This is the same wait as in zuid, but clicks go to verdergaan.
      GraphicsWindow.MouseDown += verdergaan;
    }
    while (Primitive.op_Or(rang == 0,
             kleur == 0));
  }
}
