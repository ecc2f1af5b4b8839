/*
 * Plays one card per call for the seat in speler and passes the turn on. derdeman sets the table
 * spot, animation time and seat relations, then lets zuid or zuidisleider pick for a human seat or
 * calls derdemankeuze. It then copies the chosen shape into card, animates it, stores its worth in
 * waarde, removes it from kaart and lengte, lays out the hands again and advances speler.
 * derdemankeuze works only through shared state: it reads kaart, value, lengte, waarde, winner,
 * totaal, vrij, leeg and per-seat flags, and writes kleur, rang and inf. kleur must hold the led
 * suit on entry, because both methods index kaart and lengte with it before a new suit is chosen.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram {
    /// <summary>
    /// Plays one card for the seat in speler. If neither rang nor kleur is preset, a card is
    /// chosen. The method then animates the card, stores its worth in waarde, removes it from the
    /// hand, redraws the hidden hands and hands the turn to the next seat.
    /// </summary>
    internal static void derdeman() {
        // Computer seats pause in proportion to vertrc before playing, so their moves can be
        // followed on screen.
        if (Primitive.ConvertToBoolean(naam == (Primitive)"computer")) {
            // At vertrc 4 this pause is 200 milliseconds. A human seat skips it and waits only for
            // its own input.
            Program.Delay(50d * vertrc);
        }
        // rang is cleared here and again after the seat table below, before zuid or zuidisleider
        // get a chance to set it.
        rang = 0d;
        // d and e are the table spot, before zoom, where this seat's card lands. li and bo set
        // here are overwritten before they are read further down.
        if (Primitive.ConvertToBoolean(speler == 1d)) {
            // Seat 1's card lands at 575, 190 before zoom, which is 1150, 380 at zoom 2. Seats 2
            // and 4 land to the right and left at height 300, and seat 3 lands below at 370.
            d = 575d;
            e = 190d;
            li = 100d;
            bo = 550d;
        }
        if (Primitive.ConvertToBoolean(speler == 2d)) {
            // Seat 2 lands 100 units right of seat 1's spot and 110 units lower.
            d = 675d;
            e = 300d;
            li = 200d;
            bo = 600d;
        }
        if (Primitive.ConvertToBoolean(speler == 3d)) {
            d = 575d;
            e = 370d;
            li = 100d;
            bo = 550d;
        }
        if (Primitive.ConvertToBoolean(speler == 4d)) {
            // Seat 4 lands at x 470, about as far left of the 575 centre line as seat 2 is to its
            // right.
            d = 470d;
            e = 300d;
            li = 5d;
            bo = 500d;
        }
        // c is the animation duration passed to Shapes.Animate. A human seat gets a fixed 500, a
        // computer seat gets vertrc * 100, and opnieuw "ja" forces 400 either way.
        if (Primitive.ConvertToBoolean(naam != (Primitive)"computer")) {
            // A human seat always gets 500 here, whatever vertrc holds.
            c = 500d;
        }
        if (Primitive.ConvertToBoolean(naam == (Primitive)"computer")) {
            // vertrc 5 gives 500, the same as a human seat. vertrc 3 gives 300, a faster slide.
            c = vertrc * 100d;
        }
        if (Primitive.ConvertToBoolean(opnieuw == (Primitive)"ja")) {
            // The same override is repeated right before the animation starts.
            c = 400d;
        }
        // Seats go round 1-2-3-4. Partner is the seat two places on, links the next seat and
        // rechts the previous one. For example, seat 2 has partner 4, links 3 and rechts 1.
        if (Primitive.ConvertToBoolean(speler == 1d)) {
            // Seat 1 sits opposite seat 3, has seat 4 before it and seat 2 after it. derdemankeuze
            // reads these three numbers to look up the other seats' waarde, lengte and kaart
            // entries.
            partner = 3d;
            rechts = 4d;
            links = 2d;
        }
        if (Primitive.ConvertToBoolean(speler == 2d)) {
            partner = 4d;
            rechts = 1d;
            links = 3d;
        }
        if (Primitive.ConvertToBoolean(speler == 3d)) {
            partner = 1d;
            rechts = 2d;
            links = 4d;
        }
        if (Primitive.ConvertToBoolean(speler == 4d)) {
            partner = 2d;
            rechts = 3d;
            links = 1d;
        }
        // rang is reset here so that a value left from an earlier trick cannot be taken as a
        // choice already made.
        rang = 0d;
        // A human at seat 3 picks through zuid, and a human at seat 1 picks through zuidisleider
        // when seat 3 is leider. A pick counts only when it leaves both rang and kleur above zero.
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(naam != (Primitive)"computer", speler == 3d), leider != 1d))) {
            // zuid is called only for a human at seat 3, and only while seat 1 is not leider.
            zuid();
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(naam != (Primitive)"computer", speler == 1d), leider == 3d))) {
            // zuidisleider is called only for a human at seat 1 while seat 3 is leider. A computer
            // seat skips both calls.
            zuidisleider();
        }
        // A fixed 20 millisecond pause follows every call, whichever path chooses the card.
        Program.Delay(20d);
        // derdemankeuze runs only when no valid card is already chosen. It must run before the
        // card lookups below, which index kaart and card by kleur and rang.
        if (!Primitive.ConvertToBoolean(Primitive.op_And((rang > 0d), (kleur > 0d)))) {
            // After derdemankeuze returns, kleur may differ from the led suit, because its
            // lead-or-discard part replaces kleur with the suit it picks.
            derdemankeuze();
        }
        // Copies the chosen kaart entry into card at the same seat, suit and position. This has to
        // happen before the shift below, which overwrites that kaart slot.
        card = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), rang), Primitive.GetArrayValue(Primitive.GetArrayValue(card, speler), kleur), rang), Primitive.GetArrayValue(card, speler), kleur), card, speler);
        if (Primitive.ConvertToBoolean(naam != (Primitive)"computer")) {
            // With vertrs 30 a human seat waits 300 milliseconds. A computer seat waits vertrc
            // times 10 instead.
            Program.Delay(vertrs * 10d);
        }
        if (Primitive.ConvertToBoolean(naam == (Primitive)"computer")) {
            Program.Delay(vertrc * 10d);
        }
        if (Primitive.ConvertToBoolean(dichtekaarten == 0d)) {
            // When dichtekaarten is nonzero, the shape is neither shown nor hidden here.
            Shapes.ShowShape(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(card, speler), kleur), rang));
        }
        if (Primitive.ConvertToBoolean(opnieuw == (Primitive)"ja")) {
            c = 400d;
        }
        // The played card always gets 70 by 120 times zoom. This size is set here and does not use
        // br and ho.
        Controls.SetSize(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(card, speler), kleur), rang), zoom * 70d, zoom * 120d);
        // The duration is zoom * c, so the time also grows with zoom. At zoom 2 a human seat's
        // card takes 1000.
        Shapes.Animate(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(card, speler), kleur), rang), zoom * d, zoom * e, zoom * c);
        // k3, l3 and m3 keep the seat, suit and position of this card. m3 is the position before
        // the shift below, after which that slot holds the next lower card.
        k3 = speler;
        l3 = kleur;
        m3 = rang;
        // waarde[speler] takes the value of the card just played. Later comparisons in
        // derdemankeuze read it as the card this seat has on the table.
        waarde = Primitive.SetArrayValue(Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), rang)), waarde, speler);
        // A card off the led suit is lowered by 20. A discard then compares below every card that
        // followed suit, so it never counts as the highest on the table.
        if (Primitive.ConvertToBoolean(Primitive.op_And((slagkleur > 0d), slagkleur != kleur))) {
            // Worked example: a discarded card of value 13 becomes -7, which is still below a
            // followed card of value 2.
            waarde = Primitive.SetArrayValue(Primitive.GetArrayValue(waarde, speler) - 20d, waarde, speler);
        }
        // Removes the played card by moving every later card in the suit one slot forward. The
        // loop runs up to lengte inclusive, so the last slot receives the entry one past the end.
        i = rang;
        // Worked example: with lengte 4 and rang 2, slot 2 takes slot 3, slot 3 takes slot 4 and
        // slot 4 takes slot 5. lengte then drops to 3, so slot 4 no longer counts as part of the
        // hand.
        while (Primitive.ConvertToBoolean((i <= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur)))) {
            kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i + 1d), Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i), Primitive.GetArrayValue(kaart, speler), kleur), kaart, speler);
            i += 1d;
        }
        // The suit length drops only when kleur is positive. This keeps lengte in step with the
        // shift above.
        if (Primitive.ConvertToBoolean((kleur > 0d))) {
            // Worked example: lengte[2][3] of 4 becomes 3 after seat 2 plays from suit 3.
            lengte = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) - 1d, Primitive.GetArrayValue(lengte, speler), kleur), lengte, speler);
        }
        // When seat 3 is leider, seat 1's hand is relaid in one column per suit. The x position
        // depends on the suit and the y position is 10 + 30 per card. For example, the third card
        // of suit 2 goes to 580, 100 before zoom.
        if (Primitive.ConvertToBoolean(leider == 3d)) {
            // Only the cards of kleur, the suit just played from, move. The other three columns of
            // seat 1 keep their places.
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 1d), kleur)))) {
                if (Primitive.ConvertToBoolean(kleur == 1d)) {
                    a = 670d;
                }
                if (Primitive.ConvertToBoolean(kleur == 2d)) {
                    a = 580d;
                }
                if (Primitive.ConvertToBoolean(kleur == 3d)) {
                    a = 490d;
                }
                if (Primitive.ConvertToBoolean(kleur == 4d)) {
                    a = 400d;
                }
                // Worked example: the first card of suit 1 goes to 670, 40 before zoom, and at
                // zoom 1.5 to 1005, 60.
                Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 1d), kleur), i), zoom * a, zoom * 10d + zoom * 30d * i);
                i += 1d;
            }
        }
        // Seat 3's hand is laid out in one row, with suit 4 first and then suit 3. The counter i
        // starts at 27, so the first card lands at x = -450 + 30 * 27 = 360 before zoom.
        j = 0d;
        // The x position is -450 + 30 * i, so each step of i is one card width of 30 units in the
        // row at height 520.
        i = 27d;
        while (Primitive.ConvertToBoolean((i <= 26d + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3d), 4d)))) {
            j += 1d;
            // With lengte[3][4] = 3, i runs 27 to 29 and the cards land at x 360, 390 and 420
            // before zoom.
            Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 3d), 4d), j), zoom * -450d + zoom * 30d * i, zoom * 520d);
            i += 1d;
        }
        // Suit 3 continues right after suit 4's cards, so i starts at 27 + lengte[3][4].
        j = 0d;
        // With lengte[3][4] = 3, i starts at 30, so suit 3's first card lands at x 450, next to
        // suit 4's last card.
        i = 26d + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3d), 4d) + 1d;
        while (Primitive.ConvertToBoolean((i <= 26d + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3d), 4d) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3d), 3d)))) {
            j += 1d;
            // The x expression is written with -zoom * 450 here, which gives the same number as
            // zoom * -450 in the other loops.
            Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 3d), 3d), j), -zoom * 450d + zoom * 30d * i, zoom * 520d);
            i += 1d;
        }
        // Suit 1's cards are shifted back by the length of suit 2, and suit 2's cards (below) are
        // shifted forward by the length of suit 1. On screen, suit 1 therefore sits before suit 2,
        // although the counters walk suit 2's range first.
        j = 0d;
        // i starts after the cards of suits 4, 3 and 2 and runs to 39. Worked example: with
        // lengths 3, 3, 3 and 4 for suits 4, 3, 2 and 1, i runs 36 to 39.
        i = 26d + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3d), 4d) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3d), 3d) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3d), 2d) + 1d;
        while (Primitive.ConvertToBoolean((i <= 39d))) {
            j += 1d;
            // Subtracting lengte[3][2] pulls suit 1 in front of suit 2. In the example above, i 36
            // to 39 becomes positions 33 to 36, so x is 540 to 630.
            Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 3d), 1d), j), zoom * -450d + zoom * 30d * (i - Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3d), 2d)), zoom * 520d);
            i += 1d;
        }
        j = 0d;
        // i covers suit 2's own range, which in the example is 33 to 35.
        i = 26d + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3d), 4d) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3d), 3d) + 1d;
        while (Primitive.ConvertToBoolean((i <= 26d + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3d), 4d) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3d), 3d) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3d), 2d)))) {
            j += 1d;
            // Adding lengte[3][1] moves suit 2 past suit 1. In the example, positions 37 to 39
            // give x 660 to 720, right of suit 1's last card at 630.
            Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, 3d), 2d), j), zoom * -450d + zoom * 30d * (i + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, 3d), 1d)), zoom * 520d);
            i += 1d;
        }
        // The face-down hands are redrawn with one back image, krt[53], for each trick still to
        // come (13 - slag). The area is painted forestgreen first so that backs from the previous
        // count do not show. This is skipped when the seat's partner is leider or when openkaarten
        // is nonzero.
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(leider != 3d, openkaarten == 0d), speler == 1d))) {
            // The wiped area runs from x 378 to 828 and y 8 to 128 before zoom, which covers the
            // widest row of backs at this seat.
            GraphicsWindow.BrushColor = "forestgreen";
            GraphicsWindow.FillRectangle(zoom * 378d, zoom * 8d, zoom * 450d, zoom * 120d);
            i = 1d;
            // Worked example: at slag 3 there are 10 backs, at x 380 to 650 before zoom. One card
            // fewer is drawn after each trick.
            while (Primitive.ConvertToBoolean((i <= 13d - slag))) {
                GraphicsWindow.DrawResizedImage(Primitive.GetArrayValue(krt, 53d), zoom * 350d + zoom * 30d * i, zoom * 10d, zoom * br, zoom * ho);
                i += 1d;
            }
        }
        // Seat 2's backs are skipped while seat 4, its partner, is leider.
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(leider != 4d, openkaarten == 0d), speler == 2d))) {
            GraphicsWindow.BrushColor = "forestgreen";
            GraphicsWindow.FillRectangle(zoom * 812d, zoom * 257d, zoom * 400d, zoom * 122d);
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 13d - slag))) {
                // Seat 2's backs are 25 units apart, starting at x 815. At slag 5 there are 8
                // backs, ending at x 990.
                GraphicsWindow.DrawResizedImage(Primitive.GetArrayValue(krt, 53d), zoom * 790d + zoom * 25d * i, zoom * 260d, zoom * br, zoom * ho);
                i += 1d;
            }
        }
        // Seat 4's backs are skipped while seat 2 is leider. No such block exists for seat 3,
        // whose cards are moved as shapes above.
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(leider != 2d, openkaarten == 0d), speler == 4d))) {
            GraphicsWindow.BrushColor = "forestgreen";
            GraphicsWindow.FillRectangle(zoom * 0d, zoom * 260d, zoom * 400d, zoom * 120d);
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 13d - slag))) {
                // Seat 4's backs start at x 25 and step 25, so at slag 1 there are 12 backs,
                // ending at x 300.
                GraphicsWindow.DrawResizedImage(Primitive.GetArrayValue(krt, 53d), zoom * 25d * i, zoom * 260d, zoom * br, zoom * ho);
                i += 1d;
            }
        }
        // These li and bo values place the seat's info text strip. The strip is wiped green so the
        // next message starts on an empty field.
        if (Primitive.ConvertToBoolean(speler == 1d)) {
            // Seat 1's strip is at 850, 20, seat 2's at 850, 410, seat 3's at 400, 675 and seat
            // 4's at 40, 410, all before zoom.
            li = 850d;
            bo = 20d;
        }
        if (Primitive.ConvertToBoolean(speler == 2d)) {
            li = 850d;
            bo = 410d;
        }
        if (Primitive.ConvertToBoolean(speler == 3d)) {
            li = 400d;
            bo = 675d;
        }
        if (Primitive.ConvertToBoolean(speler == 4d)) {
            li = 40d;
            bo = 410d;
        }
        // The font size of 17 times zoom and the black brush set below stay in force for whatever
        // is drawn next.
        GraphicsWindow.FontSize = zoom * 17d;
        GraphicsWindow.BrushColor = "forestgreen";
        // The wiped strip is 300 by 25 units before zoom.
        GraphicsWindow.FillRectangle(zoom * li, zoom * bo, zoom * 300d, zoom * 25d);
        GraphicsWindow.BrushColor = "black";
        // inf holds the reason text of the choice and is cleared once the card has been played.
        inf = "";
        // Passes the turn to the next seat clockwise and wraps from 4 back to 1.
        speler += 1d;
        // Worked example: after seat 4 plays, speler becomes 5 and is set back to 1.
        if (Primitive.ConvertToBoolean(speler == 5d)) {
            speler = 1d;
        }
        // After a discard, kleur is set back to slagkleur so that the next seat is asked to follow
        // the led suit, not the suit just discarded.
        if (Primitive.ConvertToBoolean(Primitive.op_And((slagkleur > 0d), slagkleur != kleur))) {
            // Worked example: suit 2 was led and this seat discarded from suit 4, so kleur goes
            // back to 2 for the next seat.
            kleur = slagkleur;
        }
    }

    /// <summary>
    /// Chooses kleur and rang for the seat in speler and sets inf to a short reason. Within a suit,
    /// index 1 is the highest card and index lengte the lowest, which matches the scans for the
    /// lowest card that read the card at position lengte. The rules are tried in order and the
    /// first match returns, so moving a rule changes which plays win.
    /// </summary>
    private static void derdemankeuze() {
        // The seat holds cards in kleur and must follow suit. A seat without cards in kleur goes
        // to the lead-or-discard part below.
        if (!Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) == 0d)) {
            // This branch covers the declarer side following suit (leider or dummy). waarde of
            // partner and rechts are the cards already played to this trick.
            if (Primitive.ConvertToBoolean(Primitive.op_Or(speler == leider, speler == dummy))) {
                // analyse is called each time the declarer side follows suit, before any rule
                // below is tested.
                analyse();
                // The seat wins with its top card when partner is void, that card beats both cards
                // on the table, the seat has a winner in the suit, and both opponents hold fewer
                // than 2 cards of it.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) == 0d, (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, partner))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), kleur) > 0d)), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), kleur) < 2d)), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), kleur) < 2d)))) {
                    // rang 1 is the top card, because index 1 holds the highest card of the suit.
                    rang = 1d;
                    inf = "overnemen 36";
                    return;
                }
                // Early in the hand (slag below 6), the seat plays its lowest card when partner's
                // card is above 9 and already beats rechts and the top card of links.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((slag < 6d), (Primitive.GetArrayValue(waarde, partner) > 9d)), (Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d)))), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) > 0d)))) {
                    // Setting rang to lengte picks the bottom card: with 5 cards in kleur, rang
                    // becomes 5.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "duiken 36";
                    return;
                }
                // pakkenals is a one-time flag. It is cleared whether or not the top card can beat
                // rechts, so it never carries over to a later trick.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(pakkenals, speler) == 1d, (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, rechts))))) {
                    // This fires only when the top card also beats rechts's card. Otherwise the
                    // flag is dropped by the next test and the rules continue.
                    rang = 1d;
                    inf = "korte kant hoog 30";
                    pakkenals = Primitive.SetArrayValue(0d, pakkenals, speler);
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(pakkenals, speler) == 1d)) {
                    pakkenals = Primitive.SetArrayValue(0d, pakkenals, speler);
                }
                // The seat plays its single winner at once when partner has more winners and at
                // least as many cards, so the seat's side does not block partner's suit.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), kleur) == 1d, (Primitive.GetArrayValue(Primitive.GetArrayValue(winner, partner), kleur) > 1d)), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, rechts))))) {
                    // Worked example: the seat has 1 winner in 2 cards, and partner has 3 winners
                    // in 4 cards, so the seat plays its top card. The pakken flag of this seat is
                    // cleared as well.
                    rang = 1d;
                    pakken = Primitive.SetArrayValue(0d, pakken, speler);
                    inf = "korte kant hoog 31";
                    return;
                }
                // Every card the seat holds in kleur is a winner, partner is void, and the top
                // card beats both cards on the table, so the seat wins with its top card.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, rechts)), Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), kleur) == Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, partner))), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) == 0d))) {
                    rang = 1d;
                    inf = "pakken 32";
                    return;
                }
                // With links and partner both void and rechts ahead of partner, the loop takes the
                // lowest card that still beats rechts. Setting i to 1 before the decrement ends
                // the backward scan.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), kleur) == 0d, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) == 0d), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(waarde, rechts) > Primitive.GetArrayValue(waarde, partner))))) {
                    // Worked example: the seat holds 13, 10 and 6 at positions 1 to 3, and rechts
                    // played 8. At i = 3, 6 fails. At i = 2, 10 beats 8, so rang becomes 2 and i
                    // is set to 1, then 0, which ends the loop.
                    i = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    while (Primitive.ConvertToBoolean((i >= 1d))) {
                        if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i)) > Primitive.GetArrayValue(waarde, rechts)))) {
                            rang = i;
                            i = 1d;
                        }
                        i -= 1d;
                    }
                    // If no card beat rechts, rang keeps its value from before this rule, but the
                    // top-card test in the condition guarantees that position 1 matches.
                    inf = "gemarkeerde snit 05";
                    return;
                }
                // aasvrouw is cleared once used, and also when the low card is played further
                // down.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(aasvrouw == 1d, (Primitive.GetArrayValue(waarde, rechts) < 12d)), (Primitive.GetArrayValue(waarde, partner) < 13d)))) {
                    // Fires while aasvrouw is 1, when rechts played below 12 and partner below 13.
                    // The seat then plays its top card.
                    rang = 1d;
                    inf = "gelukt ? 31";
                    aasvrouw = 0d;
                    return;
                }
                // The seat plays its top card when it beats rechts but the second card does not.
                // Any other play would lose the trick to rechts.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(snijden, speler) == 1d, (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 2d)) < Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(waarde, rechts) > Primitive.GetArrayValue(waarde, partner))))) {
                    // The snijden flag of this seat is consumed by this play.
                    rang = 1d;
                    inf = "ook goed  34";
                    snijden = Primitive.SetArrayValue(0d, snijden, speler);
                    return;
                }
                // If the top card cannot beat partner's or rechts's card, the seat spends its
                // lowest card.
                if (Primitive.ConvertToBoolean(Primitive.op_Or((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) < Primitive.GetArrayValue(waarde, partner)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) < Primitive.GetArrayValue(waarde, rechts))))) {
                    // This rule also catches a top card that loses to only one of the two cards on
                    // the table.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    // aasvrouw is dropped, so the top-card rule that tests it no longer fires for
                    // this seat.
                    if (Primitive.ConvertToBoolean(aasvrouw == 1d)) {
                        aasvrouw = 0d;
                    }
                    inf = "klein 31";
                    return;
                }
                // Partner's card is above 9, beats rechts and beats links's top card, so links
                // cannot win the trick either. Partner still holds cards in kleur, and the seat
                // plays low.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(waarde, partner) > 9d)), (Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d)))), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) > 0d)))) {
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    // A pending snijden flag of this seat is cleared along with this low play.
                    if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(snijden, speler) == 1d)) {
                        snijden = Primitive.SetArrayValue(0d, snijden, speler);
                    }
                    inf = "klein 34";
                    return;
                }
                // q is a one-time flag that is cleared when it fires, and fires only when rechts
                // played value 12.
                if (Primitive.ConvertToBoolean(Primitive.op_And(q == 1d, Primitive.GetArrayValue(waarde, rechts) == 12d))) {
                    // The seat plays its bottom card.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "gelukt !";
                    q = 0d;
                    return;
                }
                // The seat takes the trick when partner is void and its winners outnumber the
                // remaining cards of both opponents in the suit. Any pending snijden flags of both
                // partners are cleared, because the finesse no longer applies.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) == 0d, (Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), kleur) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), kleur))), (Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), kleur) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), kleur) + 1d)), (Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), kleur) > Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur))))) {
                    // Worked example: partner is void, the seat has 3 winners, links holds 3 cards
                    // and rechts 2. Then 3 >= 3, 3 >= 2 + 1 and 3 > 0 all hold, so the top card is
                    // played.
                    rang = 1d;
                    inf = "slaan 3";
                    if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(snijden, partner) == 1d)) {
                        snijden = Primitive.SetArrayValue(0d, snijden, partner);
                    }
                    if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(snijden, speler) == 1d)) {
                        snijden = Primitive.SetArrayValue(0d, snijden, speler);
                        // The reason text becomes "pakken 36" when this seat's own snijden was
                        // set.
                        inf = "pakken 36";
                    }
                    return;
                }
                // vrij holds a text pattern for each seat and suit. This rule matches only on
                // trick 3 with the given prefix and with partner void.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(slag == 3d, Text.StartsWith(Primitive.GetArrayValue(Primitive.GetArrayValue(vrij, speler), kleur), "-++-+") == (Primitive)"True"), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) == 0d))) {
                    // The top card is played here.
                    rang = 1d;
                    inf = "overnemen 33";
                    return;
                }
                // leeg[links][kleur] is 1 once links has shown out of the suit. After that,
                // partner's lead against rechts only needs the lowest card.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(leeg, links), kleur) == 1d, (Primitive.GetArrayValue(waarde, rechts) < Primitive.GetArrayValue(waarde, partner))))) {
                    // rechts's card is already below partner's card, so the bottom card is enough.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "gemarkeerde snit 2";
                    return;
                }
                // As above, but rechts is ahead, so the seat plays the lowest card that still
                // beats rechts.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(leeg, links), kleur) == 1d, (Primitive.GetArrayValue(waarde, partner) < Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, rechts))))) {
                    // The scan walks up from the bottom card. The top-card test in the condition
                    // guarantees at least position 1 matches, so rang is always set before the
                    // return.
                    i = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    while (Primitive.ConvertToBoolean((i >= 1d))) {
                        if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i)) > Primitive.GetArrayValue(waarde, rechts)))) {
                            rang = i;
                            i = 1d;
                        }
                        i -= 1d;
                    }
                    inf = "gemarkeerde snit 3";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(pakken, speler) == 1d, (Primitive.GetArrayValue(waarde, rechts) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)))), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) > 0d)))) {
                    // pakken is set, but rechts already beats the seat's top card, so the seat
                    // plays low and clears pakken.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "kleintje 32";
                    pakken = Primitive.SetArrayValue(0d, pakken, speler);
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d)))), (Primitive.GetArrayValue(waarde, partner) > 9d)))) {
                    // This is the test of rule "klein 34" without its check that partner holds
                    // cards. Any case that passes it with partner still holding cards returns at
                    // "klein 34" first, so it fires here only when partner is void in kleur.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "kleintje 33a";
                    return;
                }
                // totaal above 1 with partner beaten by rechts or by links's top card means the
                // seat plays high.
                if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), kleur) > 1d), Primitive.op_Or((Primitive.GetArrayValue(waarde, partner) < Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(waarde, partner) < Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d))))))) {
                    // totaal[speler][kleur] is read as a count for this seat and suit.
                    rang = 1d;
                    inf = "hoog 30";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(pakken, speler) == 1d)) {
                    // The pakken flag is consumed: it makes the seat play its top card once.
                    rang = 1d;
                    pakken = Primitive.SetArrayValue(0d, pakken, speler);
                    inf = "gepakt";
                    return;
                }
                // When one more trick reaches the target aantal and the seat has a winner, it
                // cashes that winner.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(slagen, speler) + 1d == aantal, (Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), kleur) > 0d)), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) > 1d)))) {
                    // Worked example: slagen 5 and aantal 6 make this the deciding trick, so with
                    // a winner and at least 2 cards the seat plays its top card.
                    rang = 1d;
                    inf = "geen risico 01";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) < Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur)), (Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), kleur) > 0d)), (Primitive.GetArrayValue(Primitive.GetArrayValue(winner, partner), kleur) > 0d)), (Primitive.GetArrayValue(waarde, partner) < 8d)))) {
                    // The seat is shorter than partner in kleur, both hold a winner, and partner's
                    // card is below 8, so the seat plays its top card.
                    rang = 1d;
                    inf = "hoog 33";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 2d)) < Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 2d)))), (Primitive.GetArrayValue(waarde, partner) < Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 2d)))))) {
                    // links holds the higher top card, but the seat's second card beats links's
                    // second card, and partner's card is below links's second card. The seat plays
                    // its top card.
                    rang = 1d;
                    inf = "hoog 34";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), kleur) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), kleur)), (Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), kleur) > Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), kleur))))) {
                    // The seat's winners cover links's length and exceed rechts's length in kleur.
                    rang = 1d;
                    inf = "hoog 35";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) - Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 3d)) == 2d, (Primitive.GetArrayValue(waarde, partner) < Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 3d)))))) {
                    // Within a suit the cards are in falling order, so a gap of 2 between
                    // positions 1 and 3 means three touching cards. Worked example: 12, 11, 10
                    // gives 12 - 10 = 2, and the seat plays the top card when partner's card is
                    // below 10.
                    rang = 1d;
                    inf = "hoog 36";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Math.Abs(Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) - Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, partner), kleur), 1d))) == 1d, (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, rechts))))) {
                    // The seat's top card and partner's top card in hand differ by 1, and the
                    // seat's top card beats rechts.
                    rang = 1d;
                    inf = "hoog 37";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Math.Abs(Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) - Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 2d))) == 1d, (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, rechts))))) {
                    // Worked example: a top pair of 13 and 12 differs by 1, so the seat plays 13
                    // when it beats rechts's card.
                    rang = 1d;
                    inf = "hoog 38";
                    return;
                }
                // entree counts the other suits in which this seat holds at least one winner,
                // meaning ways back into the hand.
                entree = 0d;
                // Worked example: with winners in suits 1 and 3 and kleur 3, entree becomes 1.
                i = 1d;
                while (Primitive.ConvertToBoolean((i <= 4d))) {
                    if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), i) > 0d), i != kleur))) {
                        entree += 1d;
                    }
                    i += 1d;
                }
                // With no entry elsewhere and partner void, the seat overtakes now when its
                // winners cover the suit. Otherwise those winners could never be reached.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(entree == 0d, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) == 0d), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, partner))), (Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), kleur) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), kleur))), (Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), kleur) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), kleur))), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) <= Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), kleur))))) {
                    // A pending duiken flag is cleared, because this play takes the trick instead.
                    rang = 1d;
                    inf = "overnemen 1";
                    if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(duiken, speler) == 1d)) {
                        duiken = Primitive.SetArrayValue(0d, duiken, speler);
                    }
                    return;
                }
                // With two cards and partner void, ducking would strand the last card, so the
                // duiken flag is dropped first.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) == 0d, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) == 2d), Primitive.GetArrayValue(duiken, speler) == 1d))) {
                    duiken = Primitive.SetArrayValue(0d, duiken, speler);
                }
                if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(duiken, speler) == 1d)) {
                    // The duiken flag is used once: the bottom card is played and the flag
                    // cleared.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    duiken = Primitive.SetArrayValue(0d, duiken, speler);
                    inf = "gedoken";
                    return;
                }
                // rang is set to 0 so that the "rang > 0" checks after the snijden scans show
                // whether a card was found.
                rang = 0d;
                if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(snijden, speler) == 1d)) {
                    // partner's card is above 8, beats rechts and beats links's second card, so
                    // the seat plays its bottom card and clears snijden.
                    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(waarde, rechts) < Primitive.GetArrayValue(waarde, partner)), (Primitive.GetArrayValue(waarde, partner) > 8d)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 2d)) < Primitive.GetArrayValue(waarde, partner))))) {
                        rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                        snijden = Primitive.SetArrayValue(0d, snijden, speler);
                        inf = "laag dus ";
                        return;
                    }
                }
                // The scan finds the lowest card that beats rechts and is above 8. snijden is
                // cleared only when such a card exists.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(snijden, speler) == 1d, (Primitive.GetArrayValue(waarde, rechts) > Primitive.GetArrayValue(waarde, partner))))) {
                    // Worked example: the seat holds 12, 9 and 4, rechts played 10 and partner 5.
                    // At i = 3, 4 fails. At i = 2, 9 fails the rechts test. At i = 1, 12 matches,
                    // so rang becomes 1.
                    i = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    while (Primitive.ConvertToBoolean((i >= 1d))) {
                        if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i)) > Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i)) > 8d)))) {
                            rang = i;
                            i = 1d;
                            snijden = Primitive.SetArrayValue(0d, snijden, speler);
                        }
                        i -= 1d;
                    }
                    if (Primitive.ConvertToBoolean((rang > 0d))) {
                        // When no card matched, snijden stays set and the rules below are still
                        // tried.
                        inf = "gesneden 1?";
                        return;
                    }
                }
                // partner is ahead of rechts and of links's top card, so the bottom card is played
                // and snijden cleared.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(snijden, speler) == 1d, (Primitive.GetArrayValue(waarde, rechts) < Primitive.GetArrayValue(waarde, partner))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d)) < Primitive.GetArrayValue(waarde, partner))))) {
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    snijden = Primitive.SetArrayValue(0d, snijden, speler);
                    inf = "gesneden 2?";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(snijden, speler) == 1d, Math.Abs(Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 3d)) - Primitive.GetArrayValue(waarde, partner)) == 1d), (Primitive.GetArrayValue(waarde, rechts) < Primitive.GetArrayValue(waarde, partner))))) {
                    // The seat's third card differs by 1 from partner's card, and partner is ahead
                    // of rechts. The bottom card is played.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    snijden = Primitive.SetArrayValue(0d, snijden, speler);
                    inf = "gesneden 3?";
                    return;
                }
                // These vrij prefixes select the third card of the suit (rang 3).
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(snijden, speler) == 1d, Text.StartsWith(Primitive.GetArrayValue(Primitive.GetArrayValue(vrij, speler), kleur), "++-+") == (Primitive)"True"))) {
                    // The seat plays its third card while snijden is set, and clears the flag.
                    rang = 3d;
                    inf = "gesnedem 4";
                    snijden = Primitive.SetArrayValue(0d, snijden, speler);
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(snijden, speler) == 1d, Text.StartsWith(Primitive.GetArrayValue(Primitive.GetArrayValue(vrij, speler), kleur), "+-++") == (Primitive)"True"))) {
                    // The second prefix leads to the same third-card play.
                    rang = 3d;
                    inf = "gesnedem 5";
                    snijden = Primitive.SetArrayValue(0d, snijden, speler);
                    return;
                }
                // u and w are the seat's two top values, x is links's top value, and y and z are
                // the partner and rechts cards on the table.
                u = Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d));
                w = Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 2d));
                x = Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d));
                y = Primitive.GetArrayValue(waarde, partner);
                z = Primitive.GetArrayValue(waarde, rechts);
                // When links is dummy, the scan takes the lowest card that beats both z and x.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) > 0d), links == dummy), Primitive.op_Or((y < x), (y < z))), (w > x)), (w > y)), (w > z)))) {
                    // w beats x and z, so position 2 always matches. The scan from the bottom
                    // therefore stops at a position of 2 or lower down, and rang is never below 2.
                    i = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    while (Primitive.ConvertToBoolean((i >= 1d))) {
                        if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i)) > z), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i)) > x)))) {
                            rang = i;
                            i = 1d;
                        }
                        i -= 1d;
                    }
                    inf = "goedkoop pakken 31";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((w < x), (x > y)), (u > x)), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) == 0d))) {
                    // The seat's second card loses to links's top card, which beats partner's
                    // card, but the seat's top card beats links's top card. With partner void, the
                    // seat plays its top card.
                    rang = 1d;
                    inf = "toch maar pakken 31";
                    return;
                }
                // The seat covers with the lowest card above rechts, but only when rechts played
                // above 8. The scan runs upward from the bottom card.
                i = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                while (Primitive.ConvertToBoolean((i >= 1d))) {
                    // The test on rechts above 8 sits inside the loop, so when rechts played 8 or
                    // lower no card matches and the loop just runs out.
                    if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i)) > Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(waarde, rechts) > 8d)))) {
                        rang = i;
                        inf = "dekken 33";
                        return;
                    }
                    i -= 1d;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, partner) + 1d), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 2d)))))) {
                    // The top card beats partner's card by more than 1, beats rechts and beats
                    // links's second card.
                    rang = 1d;
                    inf = "hoog 39";
                    return;
                }
                // No rule matched, so the seat plays its lowest card.
                rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                inf = "restant 36";
                return;
            }
            // This branch covers a defender following suit with dummy seated next to it.
            if (Primitive.ConvertToBoolean(Primitive.op_Or(links == dummy, rechts == dummy))) {
                // With a doubleton headed by 13 while partner shows 11 or 12 and has more cards,
                // the seat plays 13 so that partner's suit is not blocked.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_Or(Primitive.GetArrayValue(waarde, partner) == 11d, Primitive.GetArrayValue(waarde, partner) == 12d), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) > 1d)), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) == 2d), Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) == 13d))) {
                    rang = 1d;
                    inf = "blokkade vermijden 3";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d)))))) {
                    // Partner's card already beats rechts and links's top card, so the seat plays
                    // its bottom card.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "kleintje 38";
                    return;
                }
                // vrije[i] counts this seat's cards in suit i that beat the top card of each other
                // seat. If that count covers the length of every other seat in the suit, the whole
                // suit is counted as running. For example, a 4-card suit where every other seat
                // holds at most 2 cards and two cards are on top gives vrije 4.
                i = 1d;
                while (Primitive.ConvertToBoolean((i <= 4d))) {
                    // All four vrije entries are reset before counting, so counts from an earlier
                    // call do not add up.
                    vrije = Primitive.SetArrayValue(0d, vrije, i);
                    i += 1d;
                }
                i = 1d;
                while (Primitive.ConvertToBoolean((i <= 4d))) {
                    j = 1d;
                    while (Primitive.ConvertToBoolean((j <= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i)))) {
                        // Each card is counted once. Worked example: a card of 12 against top
                        // cards 11, 9 and 10 of the other seats counts, and a card of 10 does not.
                        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), i), 1d))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), i), 1d)))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, partner), i), 1d)))))) {
                            vrije = Primitive.SetArrayValue(Primitive.GetArrayValue(vrije, i) + 1d, vrije, i);
                        }
                        j += 1d;
                    }
                    i += 1d;
                }
                i = 1d;
                while (Primitive.ConvertToBoolean((i <= 4d))) {
                    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(vrije, i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), i)), (Primitive.GetArrayValue(vrije, i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), i))), (Primitive.GetArrayValue(vrije, i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i))))) {
                        // The count is replaced by the seat's whole length in suit i, not by the
                        // number of top cards.
                        vrije = Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i), vrije, i);
                    }
                    i += 1d;
                }
                // The scan finds the cheapest card that beats rechts, links's top card and
                // partner's card. It applies only when links is dummy.
                rang = 0d;
                i = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                while (Primitive.ConvertToBoolean((i >= 1d))) {
                    // The links == dummy test does not depend on i, so when rechts is dummy no
                    // card matches and rang stays 0.
                    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i)) > Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d)))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i)) > Primitive.GetArrayValue(waarde, partner))), links == dummy))) {
                        rang = i;
                        i = 1d;
                    }
                    i -= 1d;
                }
                if (Primitive.ConvertToBoolean((rang > 0d))) {
                    inf = "goedkoop pakken 33";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(waarde, partner) == 10d, Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), kleur), 1d)) == 11d), Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) == 12d))) {
                    // partner played 10, rechts's top card is 11 and the seat's top card is 12.
                    // The seat plays its bottom card.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "hoeft niet hoog 11";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(rechts == dummy, Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 2d)) == 11d), Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), kleur), 1d)) == 12d))) {
                    // rechts is dummy with top card 12, and the seat's second card is 11. The seat
                    // plays that second card.
                    rang = 2d;
                    inf = "logisch 333";
                    return;
                }
                // Here the scan stops by setting i to 0, which works the same way as setting it to
                // 1 and then decrementing.
                rang = 0d;
                i = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                while (Primitive.ConvertToBoolean((i >= 1d))) {
                    // The partner test reads kaart[partner][kleur] at the same position i as the
                    // seat's card.
                    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(rechts == dummy, (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, partner), kleur), i)) < 8d)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i)) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d)))))) {
                        rang = i;
                        i = 0d;
                    }
                    i -= 1d;
                }
                // inf is set before the check. When no card was found, each later rule and the
                // fallback set their own inf before returning.
                inf = "goedkoop pakken";
                if (Primitive.ConvertToBoolean((rang > 0d))) {
                    return;
                }
                // rechts's top card is 11 and the seat holds 12 and 10 on top, so the seat plays
                // its second card, 10.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), kleur), 1d)) == 11d, Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 2d)) == 10d), Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) == 12d))) {
                    rang = 2d;
                    inf = "hoog genoeg";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Math.Abs(Primitive.GetArrayValue(waarde, partner) - Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d))) == 1d, (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)))))) {
                    // partner's card and the seat's top card differ by 1, and links's top card
                    // beats the seat's top card. The seat plays its bottom card.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "duiken 39";
                    return;
                }
                // a holds the seat's top card value for the test below.
                a = Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d));
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((a - Primitive.GetArrayValue(waarde, partner) > 1d), Primitive.GetArrayValue(terug, partner) == kleur), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) > 0d)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, partner))))) {
                    // The top card is more than 1 above partner's card, terug[partner] is kleur,
                    // and it beats both cards on the table.
                    rang = 1d;
                    inf = "3e man d...";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d)))), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) > 0d)))) {
                    // partner is ahead of rechts and of links's top card and still holds cards, so
                    // the seat plays its bottom card.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "duiken 3e man";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), kleur), 1d)) == 12d, Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) == 13d), Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 2d)) == 11d))) {
                    // The seat holds 13 and 11 on top and rechts's top card is 12, so the seat
                    // plays 11.
                    rang = 2d;
                    inf = "logisch ?";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(rechts == dummy, Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), kleur), 1d)) == 11d), Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) == 12d), Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 2d)) == 10d), (Primitive.GetArrayValue(waarde, partner) < 9d)), Primitive.GetArrayValue(waarde, rechts) != 13d))) {
                    // rechts is dummy with top card 11, the seat holds 12 and 10 on top, partner
                    // played below 9 and rechts did not play 13. The seat plays 10.
                    rang = 2d;
                    inf = "logisch toch ben niet blind";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(slag == 1d, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) == 1d))) {
                    // On the first trick with a single card in kleur, rang 1 is the only card.
                    rang = 1d;
                    inf = "??";
                    return;
                }
                // rang lengte - 1 plays the second-lowest card as a signal. terug records the suit
                // for both partners, and later rules test terug[partner] == kleur before ducking
                // partner's lead.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(slag == 1d, Primitive.GetArrayValue(waarde, partner) == 12d), Primitive.op_Or(Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) == 13d, Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) == 10d)), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) > 2d)))) {
                    // Worked example: with 4 cards in kleur, rang 3 is the second-lowest card.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) - 1d;
                    terug = Primitive.SetArrayValue(kleur, terug, speler);
                    terug = Primitive.SetArrayValue(kleur, terug, partner);
                    inf = "aan seintje 1";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(slag == 1d, Primitive.GetArrayValue(waarde, partner) == 11d), Primitive.op_Or(Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 2d)) == 12d, Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) == 10d)), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) > 2d)))) {
                    // partner led 11 on the first trick, and the seat holds 12 as second card or
                    // 10 as top card with more than 2 cards.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) - 1d;
                    terug = Primitive.SetArrayValue(kleur, terug, speler);
                    terug = Primitive.SetArrayValue(kleur, terug, partner);
                    inf = "aan seintje 2";
                    return;
                }
                // seintje is also recorded, so the leading rules below do not signal again in this
                // seat's turn.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(slag == 1d, Primitive.GetArrayValue(waarde, partner) == 13d), Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) == 11d), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) > 2d)))) {
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) - 1d;
                    terug = Primitive.SetArrayValue(kleur, terug, speler);
                    terug = Primitive.SetArrayValue(kleur, terug, partner);
                    inf = "aan seintje 3";
                    seintje = Primitive.SetArrayValue(kleur, seintje, speler);
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(slag == 1d, (Primitive.GetArrayValue(waarde, partner) > 9d)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), kleur), 1d)) > 10d)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, partner), kleur), 1d)) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) > 2d)))) {
                    // geseind records the suit for both partners as well as terug.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) - 1d;
                    terug = Primitive.SetArrayValue(kleur, terug, speler);
                    terug = Primitive.SetArrayValue(kleur, terug, partner);
                    geseind = Primitive.SetArrayValue(kleur, geseind, speler);
                    geseind = Primitive.SetArrayValue(kleur, geseind, partner);
                    inf = "aan seintje 4";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(waarde, partner) > 9d), (Primitive.GetArrayValue(waarde, partner) < 12d)), Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) == 13d), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) > 2d)), (Primitive.GetArrayValue(waarde, rechts) < Primitive.GetArrayValue(waarde, partner))))) {
                    // This signal applies on any trick, not only the first. partner's card of 10
                    // or 11 beats rechts, and the seat holds 13 with more than 2 cards.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) - 1d;
                    inf = "aan";
                    terug = Primitive.SetArrayValue(kleur, terug, speler);
                    terug = Primitive.SetArrayValue(kleur, terug, partner);
                    geseind = Primitive.SetArrayValue(kleur, geseind, speler);
                    geseind = Primitive.SetArrayValue(kleur, geseind, partner);
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(links == dummy, (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d)) > Primitive.GetArrayValue(waarde, partner))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d)) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)))), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), kleur) == 1d))) {
                    // links is dummy with a single card that beats both cards on the table and the
                    // seat's top card. That card will win, so the seat plays its bottom card.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "kleintje is genoeg 31";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(slag == 1d, Primitive.GetArrayValue(waarde, partner) == 13d), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) < 11d)))) {
                    // On the first trick partner played 13 and the seat's top card is below 11, so
                    // the seat plays its bottom card.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "af seinen  32";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) == 0d, (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, partner))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d)))), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), kleur) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), kleur) < 3d)))) {
                    // Worked example: links holds 1 card and rechts 1, a total of 2, which is
                    // below 3. With partner void and the top card beating everything shown, the
                    // seat plays its top card.
                    rang = 1d;
                    inf = "overnemen 32";
                    return;
                }
                // When every remaining trick (14 - slag) can be won in this suit and partner is
                // void, the seat overtakes.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(vrije, kleur) == 14d - slag, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) == 0d), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, rechts))))) {
                    rang = 1d;
                    inf = "overnemen 33";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 2d)))))) {
                    // partner's card beats rechts and links's second card, so the seat plays its
                    // bottom card.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "duiken 21";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d))), (Primitive.GetArrayValue(waarde, partner) < 10d)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, rechts))))) {
                    // links's top card beats the seat's top card, but partner played below 10 and
                    // the seat's top card beats rechts.
                    rang = 1d;
                    inf = "hoge jagen 1";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(terug, partner) == kleur, (Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d)))), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), kleur) > 0d)))) {
                    // terug[partner] equals kleur and partner is winning, so the seat plays its
                    // bottom card.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "duiken 1";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(terug, partner) == kleur, Math.Abs(Primitive.GetArrayValue(waarde, partner) - Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d))) == 1d), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) > 1d)))) {
                    // partner's card and the seat's top card differ by 1 and the seat has more
                    // than one card, so it plays its bottom card.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "duiken 2";
                    return;
                }
                // The scan takes the lowest card above 9 that beats rechts and links's top card,
                // used when partner is not winning.
                i = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                while (Primitive.ConvertToBoolean((i >= 1d))) {
                    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i)) > 9d), Primitive.op_Or((Primitive.GetArrayValue(waarde, rechts) > Primitive.GetArrayValue(waarde, partner)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d)) > Primitive.GetArrayValue(waarde, partner)))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i)) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d)))))) {
                        rang = i;
                        i = 1d;
                    }
                    i -= 1d;
                }
                // rang is still 0 from the reset before the earlier "goedkoop pakken" scan,
                // because every rule since then set rang only when it returned.
                if (Primitive.ConvertToBoolean((rang > 0d))) {
                    inf = "goedkoop pakken 35";
                    return;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(waarde, rechts) > Primitive.GetArrayValue(waarde, partner)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, rechts))))) {
                    // This scan takes the lowest card that beats rechts and links's second card.
                    i = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    while (Primitive.ConvertToBoolean((i >= 1d))) {
                        if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i)) > Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 2d)))))) {
                            rang = i;
                            i = 1d;
                            // inf is set inside the loop, only when a card matches.
                            inf = "dekken";
                        }
                        i -= 1d;
                    }
                    if (Primitive.ConvertToBoolean((rang > 0d))) {
                        return;
                    }
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, rechts)), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) > Primitive.GetArrayValue(waarde, partner) + 1d)))) {
                    // The top card beats rechts, and beats partner's card by more than 1.
                    rang = 1d;
                    inf = "3e man d...";
                    return;
                }
                if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), 1d)) < Primitive.GetArrayValue(waarde, partner)))) {
                    // The seat's top card is below partner's card, so the seat plays its bottom
                    // card.
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "klein  39";
                    return;
                }
                // This is the fallback after every other defender rule: the bottom card.
                rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                inf = "restant 2";
                return;
            }
        }
        // The seat is void in kleur or is leading. slagkleur keeps the suit to follow, and kleur
        // is then replaced by the suit chosen below.
        slagkleur = kleur;
        if (Primitive.ConvertToBoolean(Primitive.op_Or(speler == leider, speler == dummy))) {
            // leeg[speler][kleur] is set to 1 to record that this seat has shown out of the suit.
            if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(leeg, speler), kleur) == 0d)) {
                // leeg[speler][kleur] is written only while it is still 0.
                leeg = Primitive.SetArrayValue(Primitive.SetArrayValue(1d, Primitive.GetArrayValue(leeg, speler), kleur), leeg, speler);
            }
            // duiken is cleared for this seat before a discard or lead is chosen.
            duiken = Primitive.SetArrayValue(0d, duiken, speler);
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                // 14 - slag is the number of tricks left including this one, so slag 1 gives 13.
                // When winners covers them, the seat discards from a suit where neither partner
                // has a winner.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((winners >= 14d - slag), Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), i) == 0d), Primitive.GetArrayValue(Primitive.GetArrayValue(winner, partner), i) == 0d), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 0d)))) {
                    // The suits are tried in order 1 to 4, and the first that fits is used.
                    kleur = i;
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "loser 33";
                    return;
                }
                i += 1d;
            }
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                // From slag 12, partner's card beats rechts's card and links's top card in the led
                // suit. The seat discards low from a suit it holds and partner does not.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((slag > 11d), (Primitive.GetArrayValue(waarde, rechts) < Primitive.GetArrayValue(waarde, partner))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), kleur), 1d)) < Primitive.GetArrayValue(waarde, partner))), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 0d)), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i) == 0d))) {
                    kleur = i;
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "goede vasthouden 1";
                    return;
                }
                i += 1d;
            }
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                // From slag 9, partner's card beats rechts and links's top card in suit i. Partner
                // is void in i, and the seat holds more cards than winners there.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((slag > 8d), (Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(waarde, rechts))), (Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), i), 1d)))), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i) == 0d), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), i))))) {
                    kleur = i;
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "goede vasthouden 2";
                    return;
                }
                i += 1d;
            }
            // win adds up this seat's winners across all suits. If they cover every remaining
            // trick, the seat plays low from any suit with more than one card.
            win = 0d;
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), i) > 0d))) {
                    // Worked example: 2 winners in suit 1 and 3 in suit 4 give win 5, which covers
                    // slag 9 or later, since 14 - 9 = 5.
                    win += Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), i);
                }
                i += 1d;
            }
            if (Primitive.ConvertToBoolean((win >= 14d - slag))) {
                i = 1d;
                while (Primitive.ConvertToBoolean((i <= 4d))) {
                    // The first suit with more than one card is used, and its bottom card is
                    // played.
                    if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 1d))) {
                        kleur = i;
                        rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                        inf = "weelde 33";
                        return;
                    }
                    i += 1d;
                }
            }
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                // If a suit's length equals the tricks left, that suit is the whole hand.
                if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) == 14d - slag)) {
                    kleur = i;
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "1 kleur resterend";
                    return;
                }
                i += 1d;
            }
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                // On the last trick a single card in suit i is the only card left, so rang 1 plays
                // it.
                if (Primitive.ConvertToBoolean(Primitive.op_And(slag == 13d, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) == 1d))) {
                    kleur = i;
                    rang = 1d;
                    inf = "laatste kaart 58";
                    return;
                }
                i += 1d;
            }
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                // partner holds a winner in suit i, the seat does not, and the seat has more than
                // one card there. The seat discards low.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(winner, partner), i) > 0d), Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), i) == 0d), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 1d)))) {
                    kleur = i;
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "loser 36";
                    return;
                }
                i += 1d;
            }
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                // Both partners hold exactly 3 cards and one winner in suit i, and an opponent has
                // more than 2 cards there.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(winner, partner), i) == 1d, Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), i) == 1d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i) == 3d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) == 3d), Primitive.op_Or((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), i) > 2d), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), i) > 2d))))) {
                    kleur = i;
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "loser 37";
                    return;
                }
                i += 1d;
            }
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                // lengte above totaal means the suit holds more cards than counted winners or
                // stoppers, so a loser can be shed.
                if (Primitive.ConvertToBoolean(Primitive.op_And((winners >= 14d - slag), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i))))) {
                    // winners does not depend on i, so this loop picks the first suit whose length
                    // exceeds totaal, or none.
                    kleur = i;
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "oh oh 6";
                    return;
                }
                i += 1d;
            }
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                // loser is indexed by suit only. The seat plays from a suit whose losers exceed
                // the tricks the winners do not already cover.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(loser, i) > 0d), (Primitive.GetArrayValue(loser, i) > 14d - slag - winners)), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 0d)))) {
                    // Worked example: slag 10 with winners 2 leaves 14 - 10 - 2 = 2, so loser[i]
                    // of 3 makes the seat play from suit i.
                    kleur = i;
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "loser1";
                    return;
                }
                i += 1d;
            }
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                // The seat has a winner in suit i and partner does not, the seat's length exceeds
                // totaal, and its second card is below 11.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), i) > 0d), Primitive.GetArrayValue(Primitive.GetArrayValue(winner, partner), i) == 0d), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), 2d)) < 11d)))) {
                    kleur = i;
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "loser32";
                    return;
                }
                i += 1d;
            }
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                // From slag 7, a suit with more cards than totaal and totaal above 1 is used.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((slag > 6d), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i))), (Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i) > 1d)))) {
                    kleur = i;
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "loser 22";
                    return;
                }
                i += 1d;
            }
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                // partner's top card in suit i beats the seat's top card, and the seat's length
                // there exceeds vrij[partner][i].
                if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, partner), i), 1d)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), 1d))), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(vrij, partner), i))))) {
                    kleur = i;
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "kan ik wel missen 31";
                    return;
                }
                i += 1d;
            }
            // laagste starts at 14, above any card value tested here, so the first suit with cards
            // always replaces it. The search keeps the suit with the lowest bottom card among
            // suits that are longer than totaal.
            laagste = 14d;
            rang = 0d;
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                // Worked example: bottom cards 5 in suit 1 and 3 in suit 2, both longer than
                // totaal, give kleur 2, rang at the bottom card and laagste 3.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 0d), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i))) < laagste)), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i))))) {
                    laagste = Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i)));
                    kleur = i;
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                }
                i += 1d;
            }
            if (Primitive.ConvertToBoolean((rang > 0d))) {
                // With a card found, the method ends after this line without trying the rules in
                // the else branch.
                inf = "laagste niet vrije";
            } else {
                i = 1d;
                while (Primitive.ConvertToBoolean((i <= 4d))) {
                    // The seat has a winner and more than one card in suit i, and partner is void
                    // there.
                    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), i) > 0d), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 1d)), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i) == 0d))) {
                        kleur = i;
                        rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                        inf = "eigenlijk jammer 31";
                        return;
                    }
                    i += 1d;
                }
                i = 1d;
                while (Primitive.ConvertToBoolean((i <= 4d))) {
                    // winners and slag do not depend on i, so the first suit that the seat holds
                    // and partner is void in is used.
                    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((winners >= 14d - slag), (slag > 9d)), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i) == 0d), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 0d)))) {
                        kleur = i;
                        rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                        inf = "goede weg doen 12";
                        return;
                    }
                    i += 1d;
                }
                i = 1d;
                while (Primitive.ConvertToBoolean((i <= 4d))) {
                    // This loop does not return, so the last matching suit wins. Worked example:
                    // when suits 1 and 3 match, kleur ends as 3.
                    if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 0d), Primitive.GetArrayValue(Primitive.GetArrayValue(winner, partner), i) == 0d))) {
                        kleur = i;
                        rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    }
                    i += 1d;
                }
                if (Primitive.ConvertToBoolean((rang > 0d))) {
                    // rang above 0 means the loop above found a suit, since rang was 0 when it
                    // started.
                    inf = "random 38";
                } else {
                    // Last resort: the lowest bottom card over all suits. If the seat holds no
                    // cards at all, rang stays 0.
                    laagste = 14d;
                    i = 1d;
                    while (Primitive.ConvertToBoolean((i <= 4d))) {
                        if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 0d), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i))) < laagste)))) {
                            laagste = Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i)));
                            kleur = i;
                            // When the seat holds no cards at all, kleur keeps the last value set
                            // above and inf still becomes "laagste 40".
                            rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                        }
                        i += 1d;
                    }
                    inf = "laagste 40";
                }
            }
        } else if (Primitive.ConvertToBoolean(Primitive.op_Or(links == leider, rechts == leider))) {
            // The duiken, pakken and hoog flags belong to a single trick, so they are cleared
            // before the lead is chosen.
            duiken = Primitive.SetArrayValue(0d, duiken, speler);
            pakken = Primitive.SetArrayValue(0d, pakken, speler);
            hoog = Primitive.SetArrayValue(0d, hoog, speler);
            // The defender marks itself as void in the led suit in the same way as the declarer
            // side does.
            if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(leeg, speler), kleur) == 0d)) {
                leeg = Primitive.SetArrayValue(Primitive.SetArrayValue(1d, Primitive.GetArrayValue(leeg, speler), kleur), leeg, speler);
            }
            // vrije is counted here the same way as in the defender's follow branch, against the
            // top card of every other seat.
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                vrije = Primitive.SetArrayValue(0d, vrije, i);
                i += 1d;
            }
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                j = 1d;
                while (Primitive.ConvertToBoolean((j <= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i)))) {
                    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), i), 1d))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), i), 1d)))), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, partner), i), 1d)))))) {
                        vrije = Primitive.SetArrayValue(Primitive.GetArrayValue(vrije, i) + 1d, vrije, i);
                    }
                    j += 1d;
                }
                i += 1d;
            }
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(vrije, i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), i)), (Primitive.GetArrayValue(vrije, i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), i))), (Primitive.GetArrayValue(vrije, i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i))))) {
                    vrije = Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i), vrije, i);
                }
                i += 1d;
            }
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                // On the last trick the single remaining card is played.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) == 1d, slag == 13d))) {
                    kleur = i;
                    rang = 1d;
                    inf = "laatste kaart 30";
                    return;
                }
                i += 1d;
            }
            // An empty seintje means this seat has not signalled a suit yet. The seat signals at
            // most once, because every rule below records the suit in seintje.
            if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(seintje, speler) == (Primitive)"")) {
                i = 1d;
                while (Primitive.ConvertToBoolean((i <= 4d))) {
                    // The seat holds 13 on top and more than 2 cards in suit i, and leads its
                    // bottom card there.
                    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), 1d)) == 13d, (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 2d)))) {
                        kleur = i;
                        rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                        seintje = Primitive.SetArrayValue(kleur, seintje, speler);
                        inf = "seintje 30";
                        return;
                    }
                    i += 1d;
                }
                i = 1d;
                while (Primitive.ConvertToBoolean((i <= 4d))) {
                    // The second card is above 9 with more than 2 cards, so the bottom card is
                    // led.
                    if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), 2d)) > 9d), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 2d)))) {
                        kleur = i;
                        rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                        seintje = Primitive.SetArrayValue(kleur, seintje, speler);
                        inf = "seintje 32";
                        return;
                    }
                    i += 1d;
                }
                i = 1d;
                while (Primitive.ConvertToBoolean((i <= 4d))) {
                    // The seat holds 12 on top, rechts holds 13 on top in suit i, and the seat has
                    // more than 2 cards.
                    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), 1d)) == 12d, Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), i), 1d)) == 13d), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 2d)))) {
                        kleur = i;
                        rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                        seintje = Primitive.SetArrayValue(kleur, seintje, speler);
                        inf = "seintje 31";
                        return;
                    }
                    i += 1d;
                }
                i = 1d;
                while (Primitive.ConvertToBoolean((i <= 4d))) {
                    // The seat holds 12 and 11 on top with more than 2 cards. This rule uses the
                    // same inf text as the second-card rule above.
                    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), 1d)) == 12d, Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), 2d)) == 11d), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 2d)))) {
                        kleur = i;
                        rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                        seintje = Primitive.SetArrayValue(kleur, seintje, speler);
                        inf = "seintje 32";
                        return;
                    }
                    i += 1d;
                }
            }
            // teller is the total of running cards over all suits. If it covers the tricks left,
            // any suit with more than one card can be led.
            teller = 0d;
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                teller += Primitive.GetArrayValue(vrije, i);
                i += 1d;
            }
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                // teller does not depend on i, so this picks the first suit with more than one
                // card, or none.
                if (Primitive.ConvertToBoolean(Primitive.op_And((teller >= 14d - slag), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 1d)))) {
                    kleur = i;
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "vrije 30";
                    return;
                }
                i += 1d;
            }
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                // The first suit whose bottom card is below 10 is led from its bottom.
                if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 0d), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i))) < 10d)))) {
                    kleur = i;
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                    inf = "random 30";
                    return;
                }
                i += 1d;
            }
            // The fallback is the suit with the lowest bottom card. laagste at 14 is above any
            // card value, so the first suit with cards always qualifies.
            laagste = 14d;
            rang = 0d;
            i = 1d;
            while (Primitive.ConvertToBoolean((i <= 4d))) {
                if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 0d), (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i))) < laagste)))) {
                    laagste = Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i)));
                    kleur = i;
                    rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
                }
                i += 1d;
            }
            // When the seat holds no cards, rang stays 0 and inf is left as it was.
            if (Primitive.ConvertToBoolean((rang > 0d))) {
                inf = "laagste 32";
            }
        }
    }
}
