/*
 * Lets the south player pick a card with the mouse: a MouseDown handler turns the click position
 * into a suit (kleur) and rank (rang) within south's hand, checks it against the suit led
 * (slagkleur), and also offers a button to claim the remaining tricks.
 */
using Microsoft.SmallBasic.Library;
using LitDev;

internal sealed partial class _SmallBasicProgram {
    internal static void zuid() {
      // The suit on the table is saved before waiting, so later clicks are checked against the
      // suit of the trick rather than the card being picked.
      slagkleur = kleur;
      // Loops until a click handler has set both rang and kleur to nonzero.
      do {
        GraphicsWindow.MouseDown += new SmallBasicCallback(zuidspeelt);
      } while ((Primitive.op_Or((rang==0d), (kleur==0d))));
    }
    internal static void zuidspeelt() {
      x = GraphicsWindow.MouseX;
      y = GraphicsWindow.MouseY;
      GraphicsWindow.BrushColor = "red";
      GraphicsWindow.FillRectangle((zoom*850), (zoom*120), (zoom*350), (zoom*40));
      GraphicsWindow.BrushColor = "black";
      GraphicsWindow.FillRectangle((zoom*855), (zoom*125), (zoom*340), (zoom*30));
      GraphicsWindow.FontSize = (zoom*18);
      GraphicsWindow.BrushColor = "yellow";
      GraphicsWindow.DrawText((zoom*860), (zoom*130), "resterende slagen voor U ? claim hier");
      // The claim box spans x 850–1200 and y 120–160, scaled by zoom; clicking it shows 14-slag as
      // the number of tricks claimed.
      if ((Primitive.op_And(Primitive.op_And(Primitive.op_And((x>(zoom*850)), (x<(zoom*1200))), (y>(zoom*120))), (y<(zoom*160))))) {
        GraphicsWindow.BrushColor = "black";
        GraphicsWindow.FontSize = (zoom*20);
        rest = (14-slag);
        GraphicsWindow.BrushColor = "yellow";
        GraphicsWindow.DrawText((zoom*850), (zoom*170), rest);
        GraphicsWindow.DrawText((zoom*875), (zoom*170), "slag(en) geclaimd");
        GraphicsWindow.DrawText((zoom*850), (zoom*190), "nog 1 winnende slag spelen aub");
      }
      volgnummer = 0d;
      if ((Primitive.op_And(Primitive.op_And(Primitive.op_And((x>=(zoom*360)), (x<((zoom*(((14-slag)*30))+(zoom*410))))), (y>(zoom*520))), (y<(zoom*640))))) {
        // Slots start at 335+30·i and are 90 wide, so they overlap and the highest matching i
        // wins: at zoom 1, x=400 matches i=1 and i=2, giving volgnummer 2.
        for(i = 1d; !(i>(14-slag)); i=i+1d) {
          if ((Primitive.op_And((x>=((zoom*335)+(zoom*(i*30)))), (x<((zoom*335)+(zoom*((i+1d)*30))+(zoom*60)))))) {
            volgnummer = i;
          }
        }
      }
      if ((volgnummer>0d)) {
        // Cards are laid out by suit in the order 4, 3, 1, 2. A card is accepted if it matches
        // slagkleur, if slagkleur is 0 or 4, or if the player holds no cards of slagkleur.
        if ((Primitive.op_And((volgnummer<=lengte[speler][4]), Primitive.op_Or(Primitive.op_Or((slagkleur==4), (slagkleur==0)), (lengte[speler][slagkleur]==0))))) {
          kleur = 4;
          rang = volgnummer;
        }
        if ((Primitive.op_And(Primitive.op_And((volgnummer>lengte[speler][4]), (volgnummer<=(lengte[speler][4]+lengte[speler][3]))), Primitive.op_Or(Primitive.op_Or((slagkleur==3), (slagkleur==0)), (lengte[speler][slagkleur]==0))))) {
          kleur = 3;
          rang = (volgnummer-lengte[speler][4]);
        }
        if ((Primitive.op_And(Primitive.op_And((volgnummer>(lengte[3][4]+lengte[3][3])), (volgnummer<=(lengte[3][4]+lengte[3][3]+lengte[3][1]))), Primitive.op_Or(Primitive.op_Or((slagkleur==1), (slagkleur==0)), (lengte[speler][slagkleur]==0))))) {
          kleur = 1;
          rang = ((volgnummer-lengte[3][4])-lengte[3][3]);
        }
        if ((Primitive.op_And(Primitive.op_And((volgnummer>((lengte[3][4]+lengte[3][3])+lengte[3][1])), (volgnummer<=(((lengte[3][4]+lengte[3][3])+lengte[3][2])+lengte[3][1]))), Primitive.op_Or(Primitive.op_Or((slagkleur==2), (slagkleur==0)), (lengte[speler][slagkleur]==0))))) {
          kleur = 2;
          rang = (((volgnummer-lengte[3][4])-lengte[3][3])-lengte[3][1]);
        }
      }
      // Runs after every click, whether or not a card or the claim box was hit.
      betekeniszuidbod();
    }
    internal static void zuidisleider() {
      // Same wait as zuid, except each click goes to verdergaan.
      slagkleur = kleur;
      do {
        GraphicsWindow.MouseDown += new SmallBasicCallback(verdergaan);
      } while ((Primitive.op_Or((rang==0d), (kleur==0d))));
    }
}
