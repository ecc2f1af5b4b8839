/*
 * Plays one card for the seat numbered in speler, then passes the turn to the next seat, in a card
 * game with four seats whose state lives entirely in shared static fields of _SmallBasicProgram.
 * derdeman sets screen targets and the partner, rechts and links seats for speler. For a human
 * seat it may hand over to zuid or zuidisleider, and it then calls derdemankeuze to fill kleur and
 * rang. derdemankeuze walks an ordered list of rules: first for following the suit in kleur,
 * otherwise for trumping or discarding. It stores a label for the winning rule in inf, returns at
 * the first rule that fires, and calls analyse() before it reads topslagen, totaal, loser, winners
 * and vrij. derdeman then animates and scores the chosen card into waarde, removes it from kaart
 * and lengte, redraws parts of the table, advances speler and resets kleur to the led suit in
 * slagkleur.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic;
using Microsoft.SmallBasic.Library.Internal;

internal sealed partial class _SmallBasicProgram
{
 /// <summary>
 /// Expects kleur to hold the suit this seat should follow and slagkleur the suit led so far;
 /// slagkleur is only tested with &gt; 0 below, so 0 means no led suit is recorded. The method
 /// advances speler itself, so each call plays exactly one card and the next call handles the
 /// following seat.
 /// </summary>
 internal static void derdeman()
 {
  rang = (Primitive)0;
  // d and e are the target of the card's animation in unscaled coordinates, multiplied by zoom at
  // the Shapes.Animate call; e.g. seat 2 sends its card to (630, 300) times zoom.
  if (Primitive.ConvertToBoolean(speler == (Primitive)1)) {
   d = (Primitive)550;
   e = (Primitive)230;
   li = (Primitive)100;
   bo = (Primitive)550;
  }
  if (Primitive.ConvertToBoolean(speler == (Primitive)2)) {
   d = (Primitive)630;
   e = (Primitive)300;
   li = (Primitive)200;
   bo = (Primitive)600;
  }
  if (Primitive.ConvertToBoolean(speler == (Primitive)3)) {
   d = (Primitive)550;
   e = (Primitive)370;
   li = (Primitive)100;
   bo = (Primitive)650;
  }
  if (Primitive.ConvertToBoolean(speler == (Primitive)4)) {
   d = (Primitive)470;
   e = (Primitive)300;
   li = (Primitive)5;
   bo = (Primitive)600;
  }
  // partner is the seat two away, rechts the seat before and links the seat after, wrapping within
  // 1..4; e.g. seat 1 gets partner 3, rechts 4, links 2. Because speler goes up by one after each
  // card, this matches how derdemankeuze treats waarde[rechts] as a card already on the table and
  // kaart[links] as a hand still to play.
  if (Primitive.ConvertToBoolean(speler == (Primitive)1)) {
   partner = (Primitive)3;
   rechts = (Primitive)4;
   links = (Primitive)2;
  }
  if (Primitive.ConvertToBoolean(speler == (Primitive)2)) {
   partner = (Primitive)4;
   rechts = (Primitive)1;
   links = (Primitive)3;
  }
  if (Primitive.ConvertToBoolean(speler == (Primitive)3)) {
   partner = (Primitive)1;
   rechts = (Primitive)2;
   links = (Primitive)4;
  }
  if (Primitive.ConvertToBoolean(speler == (Primitive)4)) {
   partner = (Primitive)2;
   rechts = (Primitive)3;
   links = (Primitive)1;
  }
  // rang is zeroed again right before the human hooks. derdemankeuze returns at once only when
  // both rang and kleur are above zero, so a choice set from this point on is kept; otherwise the
  // rules choose.
  rang = (Primitive)0;
  // Seat 3 goes through zuid() when naam is not "computer" and leider is not 1; the next check
  // sends seat 1 through zuidisleider() under the same naam test, but only when leider is 3.
  if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(naam != (Primitive)"computer", speler == (Primitive)3), leider != (Primitive)1))) {
   zuid();
  }
  if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(naam != (Primitive)"computer", speler == (Primitive)1), leider == (Primitive)3))) {
   zuidisleider();
  }
  // A 10 ms pause, after which derdemankeuze runs for every seat, including after zuid or
  // zuidisleider.
  Program.Delay((Primitive)10);
  derdemankeuze();
  // c is the animation time in milliseconds for Shapes.Animate: with naam "computer" it is vertrc
  // as is; otherwise vertrs is squared and scaled by 50, e.g. vertrs 3 gives 450 ms.
  if (Primitive.ConvertToBoolean(naam == (Primitive)"computer")) {
   c = vertrc;
  } else {
   c = vertrs * vertrs * (Primitive)50;
  }
  // When opnieuw is "ja", the duration is fixed at 400 ms, whatever the lines above gave.
  if (Primitive.ConvertToBoolean(opnieuw == (Primitive)"ja")) {
   c = (Primitive)400;
  }
  // Copies the shape id at kaart[speler][kleur][rang] into the same slot of card. That slot in
  // card is not shifted below, so it keeps the played card's id after kaart changes.
  card = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), rang), Primitive.GetArrayValue(Primitive.GetArrayValue(card, speler), kleur), rang), Primitive.GetArrayValue(card, speler), kleur), card, speler);
  // The card is made visible here only when dichtekaarten is 0. Either way it is resized to 70 by
  // 120 and animated to (d, e), all scaled by zoom.
  if (Primitive.ConvertToBoolean(dichtekaarten == (Primitive)0)) {
   Shapes.ShowShape(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(card, speler), kleur), rang));
  }
  Controls.SetSize(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(card, speler), kleur), rang), zoom * (Primitive)70, zoom * (Primitive)120);
  Shapes.Animate(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(card, speler), kleur), rang), zoom * d, zoom * e, c);
  // k3, l3 and m3 record the seat, suit and index of the card just played. m3 is the index before
  // the shift below, so afterwards it no longer points at that card in kaart.
  k3 = speler;
  l3 = kleur;
  m3 = rang;
  // Scores the played card into waarde[speler] from value. This must run before the loop below,
  // which overwrites kaart[speler][kleur][rang] with the next card of the suit.
  waarde = Primitive.SetArrayValue(Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), rang)), waarde, speler);
  // A card that is neither of the led suit nor trump has 20 taken off its value; e.g. a 12 played
  // off-suit scores -8.
  if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((slagkleur > (Primitive)0), slagkleur != kleur), kleur != troef))) {
   waarde = Primitive.SetArrayValue(Primitive.GetArrayValue(waarde, speler) - (Primitive)20, waarde, speler);
  }
  // A trump played on a non-trump lead gains 50; e.g. a trump 5 scores 55. derdemankeuze relies on
  // this when it tests waarde above 50 to see that a seat trumped.
  if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((slagkleur > (Primitive)0), slagkleur != kleur), kleur == troef))) {
   waarde = Primitive.SetArrayValue(Primitive.GetArrayValue(waarde, speler) + (Primitive)50, waarde, speler);
  }
  // Removes the played card by moving each later card of the suit down one slot, from rang up to
  // lengte; the last pass copies slot lengte+1, past the final card, into slot lengte. E.g. with 4
  // cards and rang 2, slots 2 and 3 take the old cards 3 and 4.
  for (i=rang; Primitive.ConvertToBoolean(i <= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur)); i += (Primitive)1) {
   kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i + (Primitive)1), Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i), Primitive.GetArrayValue(kaart, speler), kleur), kaart, speler);
  }
  // After the shift, the suit count drops by one so that lengte[speler][kleur] again counts the
  // cards left; the guard skips this when kleur is 0.
  if (Primitive.ConvertToBoolean((kleur > (Primitive)0))) {
   lengte = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) - (Primitive)1, Primitive.GetArrayValue(lengte, speler), kleur), lengte, speler);
  }
  // When leider is 3, seat 1's cards in the suit just played are laid out again as a column, using
  // the lengte value that was just updated.
  if (Primitive.ConvertToBoolean(leider == (Primitive)3)) {
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)1), kleur)); i += (Primitive)1) {
    // The column's x depends on kleur relative to troef: the trump suit sits at 400 and the other
    // suits take 490, 580 or 670 from a fixed table. E.g. kleur 2 with troef 1 gives 670, and
    // kleur 3 with troef 1 gives 490.
    if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == (Primitive)1, troef == (Primitive)1))) {
     a = (Primitive)400;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == (Primitive)1, troef == (Primitive)2))) {
     a = (Primitive)670;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == (Primitive)1, troef == (Primitive)3))) {
     a = (Primitive)670;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == (Primitive)1, troef == (Primitive)4))) {
     a = (Primitive)670;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == (Primitive)2, troef == (Primitive)1))) {
     a = (Primitive)670;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == (Primitive)2, troef == (Primitive)2))) {
     a = (Primitive)400;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == (Primitive)2, troef == (Primitive)3))) {
     a = (Primitive)580;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == (Primitive)2, troef == (Primitive)4))) {
     a = (Primitive)580;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == (Primitive)3, troef == (Primitive)1))) {
     a = (Primitive)490;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == (Primitive)3, troef == (Primitive)2))) {
     a = (Primitive)580;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == (Primitive)3, troef == (Primitive)3))) {
     a = (Primitive)400;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == (Primitive)3, troef == (Primitive)4))) {
     a = (Primitive)490;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == (Primitive)4, troef == (Primitive)1))) {
     a = (Primitive)580;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == (Primitive)4, troef == (Primitive)2))) {
     a = (Primitive)490;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == (Primitive)4, troef == (Primitive)3))) {
     a = (Primitive)490;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == (Primitive)4, troef == (Primitive)4))) {
     a = (Primitive)400;
    }
    // Card i goes to (a, 10 + 30·i) times zoom, so card 1 lands at y 40 and each following card 30
    // lower.
    Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)1), kleur), i), zoom * a, zoom * (Primitive)10 + zoom * (Primitive)30 * i);
   }
  }
  // Seat 3's hand is laid out in one row at y 520 with x = -450 + 30·i, suits from left to right
  // in the order 4, 3, 1, 2. i starts at 27, so the first card of suit 4 lands at x 360; e.g.
  // three cards in suit 4 go to 360, 390 and 420.
  j = (Primitive)0;
  for (i=(Primitive)27; Primitive.ConvertToBoolean(i <= (Primitive)26 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)4)); i += (Primitive)1) {
   j += (Primitive)1;
   Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)3), (Primitive)4), j), zoom * -(Primitive)450 + zoom * (Primitive)30 * i, zoom * (Primitive)520);
  }
  j = (Primitive)0;
  // Suit 3 follows straight after suit 4, with j restarting at 1 to index its own cards.
  for (i=(Primitive)26 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)4) + (Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)26 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)4) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)3)); i += (Primitive)1) {
   j += (Primitive)1;
   Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)3), (Primitive)3), j), zoom * -(Primitive)450 + zoom * (Primitive)30 * i, zoom * (Primitive)520);
  }
  j = (Primitive)0;
  // Suit 1 is drawn after suit 3, but its counter starts after suit 2's range, so the x formula
  // subtracts lengte[3][2] to pull it back. E.g. with 3, 2 and 4 cards in suits 4, 3 and 2, i
  // starts at 36, and 36 - 4 = 32 puts suit 1's first card at x 510, right after suit 3's last
  // card at 480.
  for (i=(Primitive)26 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)4) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)3) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)2) + (Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)39); i += (Primitive)1) {
   j += (Primitive)1;
   Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)3), (Primitive)1), j), zoom * -(Primitive)450 + zoom * (Primitive)30 * (i - Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)2)), zoom * (Primitive)520);
  }
  j = (Primitive)0;
  // Suit 2 comes last: its counter covers the range straight after suit 3, and the x formula adds
  // lengte[3][1] to step past suit 1. With the lengths above and 4 cards in suit 1, i runs 32..35
  // and x uses 36..39, which gives 630 to 720.
  for (i=(Primitive)26 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)4) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)3) + (Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)26 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)4) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)3) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)2)); i += (Primitive)1) {
   j += (Primitive)1;
   Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)3), (Primitive)2), j), zoom * -(Primitive)450 + zoom * (Primitive)30 * (i + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)1)), zoom * (Primitive)520);
  }
  // When openkaarten is 0, speler is 1 and leider is not 3, seat 1's area is painted forestgreen
  // and refilled with 13 - slag copies of image krt[53]; e.g. slag 5 gives 8 copies, 30 units
  // apart.
  if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(leider != (Primitive)3, openkaarten == (Primitive)0), speler == (Primitive)1))) {
   GraphicsWindow.BrushColor = (Primitive)"forestgreen";
   GraphicsWindow.FillRectangle(zoom * (Primitive)378, zoom * (Primitive)8, zoom * (Primitive)475, zoom * (Primitive)120);
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)13 - slag); i += (Primitive)1) {
    GraphicsWindow.DrawResizedImage(Primitive.GetArrayValue(krt, (Primitive)53), zoom * (Primitive)350 + zoom * (Primitive)30 * i, zoom * (Primitive)10, zoom * br, zoom * ho);
   }
  }
  // Same redraw for seat 2 unless leider is 4, with the images 25 units apart starting at x 815.
  if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(leider != (Primitive)4, openkaarten == (Primitive)0), speler == (Primitive)2))) {
   GraphicsWindow.BrushColor = (Primitive)"forestgreen";
   GraphicsWindow.FillRectangle(zoom * (Primitive)808, zoom * (Primitive)260, zoom * (Primitive)400, zoom * (Primitive)120);
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)13 - slag); i += (Primitive)1) {
    GraphicsWindow.DrawResizedImage(Primitive.GetArrayValue(krt, (Primitive)53), zoom * (Primitive)790 + zoom * (Primitive)25 * i, zoom * (Primitive)260, zoom * br, zoom * ho);
   }
  }
  // Same redraw for seat 4 unless leider is 2, starting at x 25. Seat 3 has no such redraw, since
  // its row was laid out above.
  if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(leider != (Primitive)2, openkaarten == (Primitive)0), speler == (Primitive)4))) {
   GraphicsWindow.BrushColor = (Primitive)"forestgreen";
   GraphicsWindow.FillRectangle(zoom * (Primitive)0, zoom * (Primitive)260, zoom * (Primitive)400, zoom * (Primitive)120);
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)13 - slag); i += (Primitive)1) {
    GraphicsWindow.DrawResizedImage(Primitive.GetArrayValue(krt, (Primitive)53), zoom * (Primitive)25 * i, zoom * (Primitive)260, zoom * br, zoom * ho);
   }
  }
  // li and bo now pick a text strip for each seat, e.g. (400, 670) for seat 3. The strip is
  // painted forestgreen at 250 by 25 and the brush set back to black for later text.
  if (Primitive.ConvertToBoolean(speler == (Primitive)1)) {
   li = (Primitive)850;
   bo = (Primitive)20;
  }
  if (Primitive.ConvertToBoolean(speler == (Primitive)2)) {
   li = (Primitive)850;
   bo = (Primitive)410;
  }
  if (Primitive.ConvertToBoolean(speler == (Primitive)3)) {
   li = (Primitive)400;
   bo = (Primitive)670;
  }
  if (Primitive.ConvertToBoolean(speler == (Primitive)4)) {
   li = (Primitive)40;
   bo = (Primitive)410;
  }
  GraphicsWindow.FontSize = zoom * (Primitive)15;
  GraphicsWindow.BrushColor = (Primitive)"forestgreen";
  GraphicsWindow.FillRectangle(zoom * li, zoom * bo, zoom * (Primitive)250, zoom * (Primitive)25);
  GraphicsWindow.BrushColor = (Primitive)"black";
  // inf, the label of the rule that derdemankeuze chose, is cleared so the next seat starts
  // without one.
  inf = (Primitive)"";
  // The turn passes to the next seat, wrapping from 4 to 1.
  speler += (Primitive)1;
  if (Primitive.ConvertToBoolean(speler == (Primitive)5)) {
   speler = (Primitive)1;
  }
  // If this card did not follow the led suit, kleur is set back to slagkleur, so the next seat is
  // asked to follow the suit led rather than the suit just played.
  if (Primitive.ConvertToBoolean(Primitive.op_And((slagkleur > (Primitive)0), slagkleur != kleur))) {
   kleur = slagkleur;
  }
 }

 /// <summary>
 /// Picks the card for speler by setting rang, the index into kaart[speler][kleur], and for a seat
 /// without the suit also kleur. Rules are tried from top to bottom, and each winning rule sets inf
 /// and returns, so moving a rule changes which one wins. The rules play index
 /// lengte[speler][kleur] as the low card and compare index 1 as the top card, e.g.
 /// value[kaart[speler][kleur][1]] against waarde[rechts].
 /// </summary>
 static void derdemankeuze()
 {
  // A choice already in place, with both rang and kleur above zero, is kept.
  if (Primitive.ConvertToBoolean(Primitive.op_And((rang > (Primitive)0), (kleur > (Primitive)0)))) {
   return;
  }
  // First section: the seat still holds cards of kleur and follows suit. If it holds none, or if
  // neither of the two seat-role branches below applies, control drops to the section for trumping
  // and discarding, which starts by saving slagkleur.
  if (!Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) == (Primitive)0)) {
   // Rules for the seat in leider or dummy. waarde[partner] and waarde[rechts] are compared as
   // cards already played, and kaart[links][kleur] as the hand still to play.
   if (Primitive.ConvertToBoolean(Primitive.op_Or(speler == leider, speler == dummy))) {
    // analyse() runs before any rule reads topslagen, winners or vrij.
    analyse();
    // The snijden flag for this seat is dropped when the seat holds fewer than 2 cards of kleur,
    // or when links holds exactly one.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(snijden, speler) == (Primitive)1, (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) < (Primitive)2)))) {
     snijden = Primitive.SetArrayValue((Primitive)0, snijden, speler);
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(snijden, speler) == (Primitive)1, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), kleur) == (Primitive)1))) {
     snijden = Primitive.SetArrayValue((Primitive)0, snijden, speler);
    }
    // With snijden set, and partner's card above 9 and above rechts's card, the low card is played
    // and the flag cleared; e.g. partner's 11 over rechts's 6 plays the last index.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(snijden, speler) == (Primitive)1, (Primitive.GetArrayValue(waarde, partner) > (Primitive)9)), (Primitive.GetArrayValue(waarde, rechts) < Primitive.GetArrayValue(waarde, partner))))) {
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     snijden = Primitive.SetArrayValue((Primitive)0, snijden, speler);
     inf = (Primitive)"gesneden 10";
     return;
    }
    // Overtake partner with the top card when this seat's topslagen is above 0 and above both
    // opponents' lengths in kleur, partner has no kleur left, and the top card beats partner's
    // card; e.g. topslagen 3 against opponent lengths 2 and 1.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), kleur) > Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), kleur)), (Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), kleur) > Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), kleur))), (Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), kleur) > (Primitive)0)), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) == (Primitive)0), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, partner))))) {
     rang = (Primitive)1;
     inf = (Primitive)"overnemen 32";
     return;
    }
    // Top card when partner's topslagen in kleur equals 13 - slag (e.g. 4 at slag 9) and the top
    // card beats partner's card.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, partner), kleur) == (Primitive)13 - slag, (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, partner))))) {
     rang = (Primitive)1;
     inf = (Primitive)"overnemen 33";
     return;
    }
    // Partner's card already beats both rechts's card and links's top card, so the low card is
    // played and snijden cleared.
    if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)1)))))) {
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     snijden = Primitive.SetArrayValue((Primitive)0, snijden, speler);
     inf = (Primitive)"tuurlijk kleintje 33";
     return;
    }
    // While snijden is set, scans from the low card upward and plays the first card above 9 that
    // beats rechts's card. E.g. values 14, 12, 10, 5 against rechts's 11 stop at index 2, the 12.
    for (i=Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur); Primitive.ConvertToBoolean(i >= (Primitive)1); i += -(Primitive)1) {
     x = Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i));
     if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(snijden, speler) == (Primitive)1, (x > (Primitive)9)), (x > Primitive.GetArrayValue(waarde, rechts))))) {
      rang = i;
      i = (Primitive)1;
      snijden = Primitive.SetArrayValue((Primitive)0, snijden, speler);
      inf = (Primitive)"gesneden 11";
      return;
     }
    }
    // p, q, r, s and t hold partner's played card, rechts's played card, links's top card, this
    // seat's top card and partner's top remaining card in kleur.
    p = Primitive.GetArrayValue(waarde, partner);
    q = Primitive.GetArrayValue(waarde, rechts);
    r = Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)1));
    s = Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1));
    t = Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, partner), kleur), (Primitive)1));
    // Low card when this seat's top card is one away from partner's played card (e.g. p 12, s 13),
    // or when it cannot beat rechts's card.
    if (Primitive.ConvertToBoolean(Primitive.op_Or(Math.Abs(p - s) == (Primitive)1, (s < q)))) {
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"logisch 34";
     return;
    }
    // Top card when it is one away from partner's top remaining card, above 11, and above rechts's
    // card; e.g. s 13, t 12, q 8.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Math.Abs(s - t) == (Primitive)1, (s > (Primitive)11)), (s > q)))) {
     rang = (Primitive)1;
     inf = (Primitive)"hoge er uit werken 31";
     return;
    }
    // With snijden set, the scan from the low card picks the first card above 9; if there is none,
    // index 1 is used. If index 1 still loses to rechts's card, the low card is played instead.
    // The flag is cleared either way.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(snijden, speler) == (Primitive)1, (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) > (Primitive)0)))) {
     rang = (Primitive)0;
     for (i=Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur); Primitive.ConvertToBoolean(i >= (Primitive)1); i += -(Primitive)1) {
      if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i)) > (Primitive)9))) {
       rang = i;
       i = (Primitive)1;
      }
     }
     if (Primitive.ConvertToBoolean(rang == (Primitive)0)) {
      rang = (Primitive)1;
     }
     if (Primitive.ConvertToBoolean(Primitive.op_And(rang == (Primitive)1, (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) < Primitive.GetArrayValue(waarde, rechts))))) {
      rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     }
     snijden = Primitive.SetArrayValue((Primitive)0, snijden, speler);
     inf = (Primitive)"gesneden 36";
     return;
    }
    // duiken is set for this seat: low card, flag cleared.
    if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(duiken, speler) == (Primitive)1)) {
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     duiken = Primitive.SetArrayValue((Primitive)0, duiken, speler);
     inf = (Primitive)"gedoken 32";
     return;
    }
    // The request to take the trick (pakken, set by the seat that led) is dropped when this seat's
    // top card cannot beat rechts's card anyway.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(pakken, speler) == (Primitive)1, (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) < Primitive.GetArrayValue(waarde, rechts))))) {
     pakken = Primitive.SetArrayValue((Primitive)0, pakken, speler);
    }
    // pakken is still set after the check above: top card, flag cleared.
    if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(pakken, speler) == (Primitive)1)) {
     rang = (Primitive)1;
     pakken = Primitive.SetArrayValue((Primitive)0, pakken, speler);
     inf = (Primitive)"hoog 30";
     return;
    }
    // Top card when this seat's vrij entry for kleur starts with the pattern shown, links's second
    // card beats partner's card, and the top card beats rechts's card.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Text.StartsWith(Primitive.GetArrayValue(Primitive.GetArrayValue(vrij, speler), kleur), (Primitive)"-++") == (Primitive)"True", (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)2)) > Primitive.GetArrayValue(waarde, partner))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, rechts))))) {
     rang = (Primitive)1;
     inf = (Primitive)"hoog 37";
     return;
    }
    // entree counts the non-trump suits in which this seat has topslagen above 0 and partner still
    // holds cards; e.g. with troef 2 it checks suits 1, 3 and 4.
    entree = (Primitive)0;
    for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
     // When i reaches troef it is moved one past it before the test, so the trump suit itself is
     // never counted.
     if (Primitive.ConvertToBoolean(i == troef)) {
      i += (Primitive)1;
     }
     if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), i) > (Primitive)0), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i) > (Primitive)0)))) {
      entree += (Primitive)1;
     }
    }
    // Top card, clearing snijden, when entree is 0, this seat holds no trumps, partner holds no
    // kleur, topslagen is above 0, and the top card beats both played cards.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(entree == (Primitive)0, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), troef) == (Primitive)0), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) == (Primitive)0), (Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), kleur) > (Primitive)0)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, partner))))) {
     rang = (Primitive)1;
     inf = (Primitive)"overnemen 31";
     snijden = Primitive.SetArrayValue((Primitive)0, snijden, speler);
     return;
    }
    // Top card when snijden is clear, the top card beats partner's card, topslagen is at least
    // partner's length plus 1, and the two opponents' trump lengths add up to 0.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(snijden, speler) == (Primitive)0, (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, partner))), (Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), kleur) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) + (Primitive)1)), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), troef) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), troef) == (Primitive)0))) {
     rang = (Primitive)1;
     inf = (Primitive)"tuurlijk pakken 33";
     return;
    }
    // Top card when no other seat holds any kleur, topslagen is above 0, and the top card beats
    // rechts's card.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), kleur) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), kleur) == (Primitive)0, (Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), kleur) > (Primitive)0)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, rechts))))) {
     rang = (Primitive)1;
     inf = (Primitive)"tuurlijk pakken 34";
     return;
    }
    // Top card when winners for this seat is at least 14 - slag (e.g. 4 at slag 10), topslagen is
    // above 0, and the top card beats both played cards.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(winners, speler) >= (Primitive)14 - slag), (Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), kleur) > (Primitive)0)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, partner))))) {
     rang = (Primitive)1;
     inf = (Primitive)"tuurlijk pakken 35";
     return;
    }
    // Top card when this seat and partner hold 6 cards of kleur between them, the opponents hold
    // 1, and the top card beats partner's card.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) == (Primitive)6, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), kleur) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), kleur) == (Primitive)1), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, partner))))) {
     rang = (Primitive)1;
     inf = (Primitive)"tuurlijk pakken 35a";
     return;
    }
    // Low card when partner's card is above 8 and beats rechts's card and links's top card, or
    // when this seat's top card cannot beat rechts's card.
    if (Primitive.ConvertToBoolean(Primitive.op_Or(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)1)))), (Primitive.GetArrayValue(waarde, partner) > (Primitive)8)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) < Primitive.GetArrayValue(waarde, rechts))))) {
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"tuurlijk klein 37";
     return;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(waarde, partner) > (Primitive)8), (Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)1)))))) {
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"tuurlijk klein 33";
     return;
    }
    // Low card when this seat's top card is one away in value from partner's played card.
    if (Primitive.ConvertToBoolean(Math.Abs(Primitive.GetArrayValue(waarde, partner) - Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1))) == (Primitive)1)) {
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"tuurlijk klein 34";
     return;
    }
    // Second card when vrij starts with the pattern shown, that card beats rechts's played card,
    // and rechts's top remaining card is above it.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Text.StartsWith(Primitive.GetArrayValue(Primitive.GetArrayValue(vrij, speler), kleur), (Primitive)"+-+") == (Primitive)"True", (Primitive.GetArrayValue(waarde, rechts) < Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)2)))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), kleur), (Primitive)1)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)2)))))) {
     rang = (Primitive)2;
     inf = (Primitive)"geluk ? 31";
     return;
    }
    // Top card when topslagen reaches links's length, exceeds rechts's length, and the top card
    // beats rechts's card; e.g. topslagen 2 against lengths 2 and 1.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), kleur) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), kleur)), (Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), kleur) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), kleur) + (Primitive)1)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, rechts))))) {
     rang = (Primitive)1;
     inf = (Primitive)"pakken 36";
     return;
    }
    // Low card when the top card loses to either played card.
    if (Primitive.ConvertToBoolean(Primitive.op_Or((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) < Primitive.GetArrayValue(waarde, partner)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) < Primitive.GetArrayValue(waarde, rechts))))) {
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"klein 31";
     return;
    }
    // snijden is set and no earlier rule fired: three cases follow, and each clears the flag.
    if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(snijden, speler) == (Primitive)1)) {
     // rechts is winning: from the low card up, the first card that beats both rechts's card and
     // links's second card is chosen. Setting j to 1 ends the loop, and the method returns after
     // it whether or not a card matched.
     if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(waarde, rechts) > Primitive.GetArrayValue(waarde, partner)))) {
      for (j=Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur); Primitive.ConvertToBoolean(j >= (Primitive)1); j += -(Primitive)1) {
       if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), j)) > Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)2)))))) {
        rang = j;
        snijden = Primitive.SetArrayValue((Primitive)0, snijden, speler);
        j = (Primitive)1;
        inf = (Primitive)"gesneden 30";
       }
      }
      return;
     }
     // Partner is ahead of rechts, links's top is above partner's card, links's second card is
     // below it, and partner still holds kleur: low card.
     if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(waarde, rechts) < Primitive.GetArrayValue(waarde, partner)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, partner))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)2)) < Primitive.GetArrayValue(waarde, partner))), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) > (Primitive)0)))) {
      rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
      snijden = Primitive.SetArrayValue((Primitive)0, snijden, speler);
      inf = (Primitive)"gesneden 31";
      return;
     }
     // Otherwise the top card, or the second card when its value is above 9.
     rang = (Primitive)1;
     if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)2)) > (Primitive)9))) {
      rang = (Primitive)2;
     }
     snijden = Primitive.SetArrayValue((Primitive)0, snijden, speler);
     inf = (Primitive)"gesneden 32";
     return;
    }
    // pakkenals is a single flag, not one per seat: top card when it is set and the top card beats
    // rechts's card. The next check clears the flag even when this rule did not fire.
    if (Primitive.ConvertToBoolean(Primitive.op_And(pakkenals == (Primitive)1, (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, rechts))))) {
     rang = (Primitive)1;
     pakkenals = (Primitive)0;
     inf = (Primitive)"pakken 30";
     return;
    }
    if (Primitive.ConvertToBoolean(pakkenals == (Primitive)1)) {
     pakkenals = (Primitive)0;
    }
    // duiken is set: low card, flag cleared.
    if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(duiken, speler) == (Primitive)1)) {
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     duiken = Primitive.SetArrayValue((Primitive)0, duiken, speler);
     inf = (Primitive)"laag 30";
     return;
    }
    // Top card when it beats rechts's card, topslagen is above 0, and partner is not winning,
    // meaning partner's card is below rechts's card or below links's top card.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), kleur) > (Primitive)0)), Primitive.op_Or((Primitive.GetArrayValue(waarde, partner) < Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(waarde, partner) < Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)1))))))) {
     rang = (Primitive)1;
     inf = (Primitive)"hoog 31";
     return;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_Or((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) < Primitive.GetArrayValue(waarde, partner)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) < Primitive.GetArrayValue(waarde, rechts))))) {
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"klein 30";
     return;
    }
    // With partner's card below 8, the scan from the low card takes the first card above 9 that
    // beats rechts's card and links's second card.
    for (j=Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur); Primitive.ConvertToBoolean(j >= (Primitive)1); j += -(Primitive)1) {
     if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(waarde, partner) < (Primitive)8), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), j)) > (Primitive)9)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), j)) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)2)))))) {
      rang = j;
      j = (Primitive)1;
      inf = (Primitive)"door laten lopen 35";
      return;
     }
    }
    // Top card when it is one away from partner's top remaining card and more than 1 above
    // partner's played card; e.g. this seat's top 13, partner's top 12, partner played 10.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Math.Abs(Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) - Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, partner), kleur), (Primitive)1))) == (Primitive)1, (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) - Primitive.GetArrayValue(waarde, partner) > (Primitive)1)))) {
     rang = (Primitive)1;
     inf = (Primitive)"toch maar hoog";
     return;
    }
    // Top card when links has topslagen above 0 in kleur.
    if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, links), kleur) > (Primitive)0))) {
     rang = (Primitive)1;
     inf = (Primitive)"toch maar hoog 32";
     return;
    }
    // No rule fired: low card.
    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
    inf = (Primitive)"niet klaar 34";
    return;
   }
   // Rules for a seat whose links or rechts is dummy, with waarde and kaart read the same way as
   // above and analyse() run first.
   if (Primitive.ConvertToBoolean(Primitive.op_Or(links == dummy, rechts == dummy))) {
    analyse();
    // At slag 13, a suit holding a single card is played, and kleur is set to that suit.
    for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
     if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) == (Primitive)1, slag == (Primitive)13))) {
      kleur = i;
      rang = (Primitive)1;
      inf = (Primitive)"laatste kaart 31";
      return;
     }
    }
    // Partner played 10, rechts's top remaining card is 11, and this seat's top is 12: low card.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(waarde, partner) == (Primitive)10, Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), kleur), (Primitive)1)) == (Primitive)11), Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) == (Primitive)12))) {
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"hoeft niet hoog 11";
     return;
    }
    // At slag 1, partner played a 13 and this seat holds fewer than 3 of kleur: top card.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(slag == (Primitive)1, Primitive.GetArrayValue(waarde, partner) == (Primitive)13), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) < (Primitive)3)))) {
     rang = (Primitive)1;
     inf = (Primitive)"aan - signaal";
     return;
    }
    // Partner's card beats rechts's card and links's top card: low card, and a terug value above 0
    // for partner is reset to 0.
    if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)1)))))) {
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"klein 36";
     if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(terug, partner) > (Primitive)0))) {
      terug = Primitive.SetArrayValue((Primitive)0, terug, partner);
     }
     return;
    }
    // Partner's card beats this seat's top card: low card.
    if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1))))) {
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"gewoon laag 33";
     return;
    }
    // This seat's top card is one away from partner's played card and partner still holds kleur:
    // low card.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Math.Abs(Primitive.GetArrayValue(waarde, partner) - Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1))) == (Primitive)1, (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) > (Primitive)0)))) {
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"klein 37";
     return;
    }
    // Partner is not winning and links's top beats this seat's top: from the low card up, the
    // first card that beats rechts's card and links's second card is played. If none matches, the
    // later rules are tried.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_Or((Primitive.GetArrayValue(waarde, partner) < Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(waarde, partner) < Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)1)))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)1)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)))))) {
     for (j=Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur); Primitive.ConvertToBoolean(j >= (Primitive)1); j += -(Primitive)1) {
      if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), j)) > Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)2)))))) {
       rang = j;
       j = (Primitive)1;
       inf = (Primitive)"slim dekken 34";
       return;
      }
     }
    }
    // links is dummy, topslagen is above 0, and partner is not winning: the first card from the
    // bottom that beats both rechts's card and links's top card is played.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(links == dummy, (Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), kleur) > (Primitive)0)), Primitive.op_Or((Primitive.GetArrayValue(waarde, partner) < Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(waarde, partner) < Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)1))))))) {
     for (j=Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur); Primitive.ConvertToBoolean(j >= (Primitive)1); j += -(Primitive)1) {
      if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), j)) > Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)1)))))) {
       rang = j;
       j = (Primitive)1;
       inf = (Primitive)"slim pakken 35";
       return;
      }
     }
    }
    // Any card, scanning from the bottom, that beats rechts's card and links's top card and is
    // above 8.
    for (j=Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur); Primitive.ConvertToBoolean(j >= (Primitive)1); j += -(Primitive)1) {
     if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), j)) > Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)1)))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), j)) > (Primitive)8)))) {
      rang = j;
      j = (Primitive)1;
      inf = (Primitive)"hoog genoeg ? 33";
      return;
     }
    }
    // Partner played above 11, and this seat holds more than 2 of kleur with 13 on top:
    // second-lowest card (e.g. index 4 of 5), and terug[partner] is set to kleur.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(waarde, partner) > (Primitive)11), Primitive.op_Or(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) == (Primitive)2, Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) == (Primitive)13)), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) > (Primitive)2)))) {
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) - (Primitive)1;
     if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) == (Primitive)1)) {
      rang = (Primitive)1;
     }
     inf = (Primitive)"aan-signaal 30";
     terug = Primitive.SetArrayValue(kleur, terug, partner);
     return;
    }
    // Partner played 13 and this seat's top card is above 10: second-lowest card (e.g. index 2 of
    // 3), and terug[partner] is set to kleur.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(waarde, partner) == (Primitive)13, (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > (Primitive)10)))) {
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) - (Primitive)1;
     inf = (Primitive)"aan-signaal 31";
     terug = Primitive.SetArrayValue(kleur, terug, partner);
     return;
    }
    // rechts is dummy and has no kleur, the top card beats rechts's card, and topslagen is above
    // 0: top card.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(rechts == dummy, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), kleur) == (Primitive)0), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), kleur) > (Primitive)0)))) {
     rang = (Primitive)1;
     inf = (Primitive)"pakken 38";
     return;
    }
    // rechts is dummy and beats partner, and this seat's top beats rechts: the first card from the
    // bottom that beats rechts's card is played. The top card meets that test, so rang is always
    // set before the return.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(rechts == dummy, (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(waarde, rechts) > Primitive.GetArrayValue(waarde, partner))))) {
     for (j=Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur); Primitive.ConvertToBoolean(j >= (Primitive)1); j += -(Primitive)1) {
      if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), j)) > Primitive.GetArrayValue(waarde, rechts)))) {
       rang = j;
       j = (Primitive)1;
      }
      inf = (Primitive)"dekken 34";
     }
     return;
    }
    // The top card loses to either played card: low card.
    if (Primitive.ConvertToBoolean(Primitive.op_Or((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) < Primitive.GetArrayValue(waarde, partner)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) < Primitive.GetArrayValue(waarde, rechts))))) {
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"klein 30";
     return;
    }
    // The top card is one away from partner's played card: low card.
    if (Primitive.ConvertToBoolean(Math.Abs(Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) - Primitive.GetArrayValue(waarde, partner)) == (Primitive)1)) {
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"klein 31";
     return;
    }
    // links is dummy with a single card of kleur, and that card beats this seat's top: low card.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(links == dummy, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), kleur) == (Primitive)1), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)1)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)))))) {
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"klein 32";
     return;
    }
    // links holds one card of kleur and some trumps, and topslagen is above 0: top card.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), kleur) == (Primitive)1, (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), troef) > (Primitive)0)), (Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), kleur) > (Primitive)0)))) {
     rang = (Primitive)1;
     inf = (Primitive)"pakken 37";
     return;
    }
    // vrij starts with the pattern shown, and rechts has no kleur but holds trumps, yet its card
    // scored below 20, so it was not scored with the +50 trump bonus: top card.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Text.StartsWith(Primitive.GetArrayValue(Primitive.GetArrayValue(vrij, speler), kleur), (Primitive)"+") == (Primitive)"True", (Primitive.GetArrayValue(waarde, rechts) < (Primitive)20)), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), kleur) == (Primitive)0), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), troef) > (Primitive)0)))) {
     rang = (Primitive)1;
     inf = (Primitive)"pakken 31";
     return;
    }
    // topslagen is above 0 and partner is not winning: top card.
    if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), kleur) > (Primitive)0), Primitive.op_Or((Primitive.GetArrayValue(waarde, rechts) > Primitive.GetArrayValue(waarde, partner)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, partner)))))) {
     rang = (Primitive)1;
     inf = (Primitive)"pakken 32";
     return;
    }
    // links is dummy and the top card beats both rechts's card and links's top: the first card
    // from the bottom that does the same is played, and the top card guarantees a match.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(links == dummy, (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)1)))))) {
     for (j=Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur); Primitive.ConvertToBoolean(j >= (Primitive)1); j += -(Primitive)1) {
      if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), j)) > Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)1)))))) {
       rang = j;
       j = (Primitive)1;
       inf = (Primitive)"slim pakken 31";
      }
     }
     return;
    }
    // Partner played below 7 and the top card beats rechts's card: top card.
    if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(waarde, partner) < (Primitive)7), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, rechts))))) {
     rang = (Primitive)1;
     inf = (Primitive)"3e man ...30";
     return;
    }
    // The two highest cards are consecutive (e.g. 12 and 11) and the top card beats both played
    // cards: top card.
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) - Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)2)) == (Primitive)1, (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, partner))))) {
     rang = (Primitive)1;
     inf = (Primitive)"dekken";
     return;
    }
    // Nothing matched: low card.
    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
    inf = (Primitive)"restant 32";
    return;
   }
  }
  // Second section: the seat holds no kleur, or no follow rule applied. slagkleur saves the led
  // suit before kleur is switched to the suit actually played; derdeman uses it for the -20/+50
  // scoring and to restore kleur afterwards.
  slagkleur = kleur;
  // Seat in leider or dummy without the suit: first the trump choices, then a series of discard
  // searches, each taking the low card of the chosen suit.
  if (Primitive.ConvertToBoolean(Primitive.op_Or(speler == leider, speler == dummy))) {
   analyse();
   // rechts has trumped (waarde above 50) and this seat's top trump plus 50 beats it. The loop
   // walks up from the low trump, takes the first that beats, and setting j to 1 ends the loop;
   // e.g. rechts's 55 against trumps 12, 8, 4 picks index 2.
   if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(waarde, rechts) > (Primitive)50), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), troef), (Primitive)1)) + (Primitive)50 > Primitive.GetArrayValue(waarde, rechts))))) {
    for (j=Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), troef); Primitive.ConvertToBoolean(j >= (Primitive)1); j += -(Primitive)1) {
     if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), troef), j)) + (Primitive)50 > Primitive.GetArrayValue(waarde, rechts)))) {
      kleur = troef;
      rang = j;
      j = (Primitive)1;
     }
    }
    inf = (Primitive)"overtroeven 30";
    return;
   }
   // links is dummy, has no kleur but holds trumps, and this seat's top trump beats dummy's top
   // trump. The seat trumps with its top trump, or with its second or third when those also beat
   // dummy's top; e.g. trumps 14, 11, 9 against dummy's 10 give index 2.
   if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(links == dummy, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, dummy), kleur) == (Primitive)0), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, dummy), troef) > (Primitive)0)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), troef), (Primitive)1)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, dummy), troef), (Primitive)1)))))) {
    kleur = troef;
    rang = (Primitive)1;
    if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), troef), (Primitive)2)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, dummy), troef), (Primitive)1))))) {
     rang = (Primitive)2;
    }
    if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), troef), (Primitive)3)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, dummy), troef), (Primitive)1))))) {
     rang = (Primitive)3;
    }
    inf = (Primitive)"hoog genoeg voortroeven 35";
    return;
   }
   // rechts has not trumped, partner is not winning, and this seat has trumps: it plays its low
   // trump. kleur is switched to troef first, so the check that follows reads trump cards. It
   // plays the top trump instead when rechts has no trumps, links has one, and this seat's second
   // trump beats it.
   if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(waarde, rechts) < (Primitive)50), Primitive.op_Or((Primitive.GetArrayValue(waarde, partner) < Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(waarde, partner) < Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)1))))), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), troef) > (Primitive)0)))) {
    kleur = troef;
    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), troef);
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), troef) == (Primitive)0, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), troef) == (Primitive)1), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), (Primitive)2)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)1)))))) {
     rang = (Primitive)1;
    }
    inf = (Primitive)"introever 30";
    return;
   }
   // Discard search: the first non-trump suit in which this seat holds more than one card, its own
   // vrij starts with one pattern, and partner's vrij starts with the other.
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(i != troef, Text.StartsWith(Primitive.GetArrayValue(Primitive.GetArrayValue(vrij, speler), i), (Primitive)"+-") == (Primitive)"True"), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)1)), Text.StartsWith(Primitive.GetArrayValue(Primitive.GetArrayValue(vrij, partner), i), (Primitive)"--") == (Primitive)"True"))) {
     kleur = i;
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"loser 30a";
     return;
    }
   }
   // A non-trump singleton whose totaal for this seat is 0.
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(i != troef, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) == (Primitive)1), Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i) == (Primitive)0))) {
     kleur = i;
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"loser 30";
     return;
    }
   }
   // A non-trump doubleton, with the two vrij patterns swapped between this seat and partner
   // compared with the first search.
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(i != troef, Text.StartsWith(Primitive.GetArrayValue(Primitive.GetArrayValue(vrij, partner), i), (Primitive)"+-") == (Primitive)"True"), Text.StartsWith(Primitive.GetArrayValue(Primitive.GetArrayValue(vrij, speler), i), (Primitive)"--") == (Primitive)"True"), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) == (Primitive)2))) {
     kleur = i;
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"loser 30a";
     return;
    }
   }
   // The first non-trump suit with loser above 0 in which this seat holds cards and partner either
   // holds the suit or has no trumps.
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(i != troef, (Primitive.GetArrayValue(Primitive.GetArrayValue(loser, speler), i) > (Primitive)0)), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)0)), Primitive.op_Or((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i) > (Primitive)0), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), troef) == (Primitive)0)))) {
     kleur = i;
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"loser 31";
     return;
    }
   }
   // A non-trump suit with totaal 0 whose length is above 0 but below loser, under the same
   // condition on partner.
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i) == (Primitive)0, i != troef), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)0)), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) < Primitive.GetArrayValue(Primitive.GetArrayValue(loser, speler), i))), Primitive.op_Or((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i) > (Primitive)0), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), troef) == (Primitive)0)))) {
     kleur = i;
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"loser 35";
     return;
    }
   }
   // niet marks the suits ruled out as a discard and is reset for suits 1 to 4 before each pass.
   // Here a suit is ruled out when it is trump, when totaal covers its whole length, when this
   // seat has none, or when partner's topslagen covers its length.
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
    niet = Primitive.SetArrayValue((Primitive)0, niet, i);
   }
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
    if (Primitive.ConvertToBoolean(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or(i == troef, (Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i))), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) == (Primitive)0), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) <= Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, partner), i))))) {
     niet = Primitive.SetArrayValue((Primitive)1, niet, i);
    }
   }
   // A suit is also ruled out when partner has none of it but holds trumps.
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i) == (Primitive)0, (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), troef) > (Primitive)0)))) {
     niet = Primitive.SetArrayValue((Primitive)1, niet, i);
    }
   }
   // The first suit left unmarked is discarded.
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
    if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(niet, i) == (Primitive)0)) {
     kleur = i;
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"welke niet 30";
     return;
    }
   }
   // A non-trump suit longer than its totaal, where partner holds the suit or has no trumps.
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i)), i != troef), Primitive.op_Or((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i) > (Primitive)0), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), troef) == (Primitive)0)))) {
     kleur = i;
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"loser 31";
     return;
    }
   }
   // Second niet pass: it rules out trump, suits this seat lacks, suits covered by partner's
   // topslagen, and suits where this seat's topslagen equals its length.
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
    niet = Primitive.SetArrayValue((Primitive)0, niet, i);
   }
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
    if (Primitive.ConvertToBoolean(i == troef)) {
     niet = Primitive.SetArrayValue((Primitive)1, niet, i);
    }
    if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) == (Primitive)0)) {
     niet = Primitive.SetArrayValue((Primitive)1, niet, i);
    }
    if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) <= Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, partner), i)))) {
     niet = Primitive.SetArrayValue((Primitive)1, niet, i);
    }
    if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), i) == Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i))) {
     niet = Primitive.SetArrayValue((Primitive)1, niet, i);
    }
   }
   // The first suit still unmarked after the second pass is discarded.
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
    if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(niet, i) == (Primitive)0)) {
     kleur = i;
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"loser 34";
     return;
    }
   }
   // A non-trump suit with more cards than topslagen.
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(i != troef, (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)0)), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), i))))) {
     kleur = i;
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"doe maar wat 2";
     return;
    }
   }
   // Third niet pass: it rules out suits this seat lacks, trump, and suits where this seat has
   // topslagen while partner holds cards.
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
    niet = Primitive.SetArrayValue((Primitive)0, niet, i);
   }
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
    if (Primitive.ConvertToBoolean(Primitive.op_Or(Primitive.op_Or(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) == (Primitive)0, Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), i) > (Primitive)0), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i) > (Primitive)0))), i == troef))) {
     niet = Primitive.SetArrayValue((Primitive)1, niet, i);
    }
   }
   // The first suit still unmarked after the third pass is discarded.
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
    if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(niet, i) == (Primitive)0)) {
     kleur = i;
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"goede vasthouden 33";
     return;
    }
   }
   // A suit whose length equals 14 - slag, e.g. 4 at slag 10.
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
    if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) == (Primitive)14 - slag)) {
     kleur = i;
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"geen keus";
     return;
    }
   }
   // Any non-trump suit that still has cards. If none matches, control goes on to the block below,
   // which applies only when links or rechts is leider.
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
    if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)0), i != troef))) {
     kleur = i;
     rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
     inf = (Primitive)"doe maar";
     return;
    }
   }
  }
  // Seat without the suit whose links or rechts is leider.
  if (Primitive.ConvertToBoolean(Primitive.op_Or(links == leider, rechts == leider))) {
   // At slag 13, the single card in any suit is played.
   for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
    if (Primitive.ConvertToBoolean(Primitive.op_And(slag == (Primitive)13, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) == (Primitive)1))) {
     kleur = i;
     rang = (Primitive)1;
     inf = (Primitive)"laatste kaart 30";
     return;
    }
   }
   // Partner loses to rechts's card or links's top, this seat has trumps, and rechts has not
   // trumped: play the low trump. This branch has no return, so the method ends with that choice.
   if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_Or((Primitive.GetArrayValue(waarde, rechts) > Primitive.GetArrayValue(waarde, partner)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), (Primitive)1)) > Primitive.GetArrayValue(waarde, partner))), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), troef) > (Primitive)0)), (Primitive.GetArrayValue(waarde, rechts) < (Primitive)50)))) {
    kleur = troef;
    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
    inf = (Primitive)"troeven 30";
   } else {
    // Otherwise, if rechts has trumped and this seat's top trump plus 50 beats it, the lowest
    // trump that does so is played. Index 1 always qualifies here, so the loop returns.
    if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(waarde, rechts) > (Primitive)50), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), troef), (Primitive)1)) + (Primitive)50 > Primitive.GetArrayValue(waarde, rechts))))) {
     for (j=Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), troef); Primitive.ConvertToBoolean(j >= (Primitive)1); j += -(Primitive)1) {
      if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), troef), j)) + (Primitive)50 > Primitive.GetArrayValue(waarde, rechts)))) {
       kleur = troef;
       rang = j;
       inf = (Primitive)"overtroeven 33";
       return;
      }
     }
    }
    // Discard from the first non-trump suit that is longer than its totaal.
    for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
     if (Primitive.ConvertToBoolean(Primitive.op_And(i != troef, (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i))))) {
      kleur = i;
      rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
      inf = (Primitive)"loser 32";
      return;
     }
    }
    // A non-trump singleton with no topslagen for this seat or partner: index 1, its only card.
    for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
     if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(i != troef, Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), i) == (Primitive)0), Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, partner), i) == (Primitive)0), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) == (Primitive)1))) {
      kleur = i;
      rang = (Primitive)1;
      inf = (Primitive)"loser 33";
      return;
     }
    }
    // A non-trump suit of more than one card whose topslagen does not exceed its length.
    for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
     if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(i != troef, (Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), i) <= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i))), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)1)))) {
      kleur = i;
      rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
      inf = (Primitive)"eigenlijk jammer 30";
      return;
     }
    }
    // Any non-trump suit with cards: its low card.
    for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
     if (Primitive.ConvertToBoolean(Primitive.op_And(i != troef, (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)0)))) {
      kleur = i;
      rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
      inf = (Primitive)"tijdelijk 32";
      return;
     }
    }
    // Last resort, trump included: the first suit with cards. The break ends the loop, which has
    // the same effect as returning here.
    for (i=(Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1) {
     if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)0))) {
      kleur = i;
      rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
      inf = (Primitive)"tijdelijk 33";
      break;
     }
    }
   }
  }
 }
}
