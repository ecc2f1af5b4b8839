/*
 * Plays one card for the seat in speler and then passes the turn to the next seat. tweedeman sets
 * the screen targets for the seat and works out its neighbour seats partner, links and rechts. For
 * a non-computer naam in the listed seat cases it lets zuid or zuidisleider choose the card;
 * otherwise it calls kieskaart, which sets kleur and rang by trying an ordered list of rules and
 * returning on the first match. tweedeman then animates the chosen shape, scores it into waarde,
 * removes it from kaart and lengte, and redraws the hands. It then moves speler on from 4 back to
 * 1 and restores kleur to slagkleur. All of this runs on shared static Primitive fields, so
 * kieskaart depends on the seat relations set earlier in tweedeman and on whatever analyse leaves
 * in topslagen, vrij, totaal and winners.
 */
using Microsoft.SmallBasic.Library;
using static Microsoft.SmallBasic.Library.Primitive;

internal sealed partial class _SmallBasicProgram {
    /// <summary>
    /// Expects speler in 1 to 4; for any other value no seat block matches and d, e, partner, links
    /// and rechts keep their old values. rang is zeroed first so that the check before kieskaart
    /// can see whether a card was already chosen.
    /// </summary>
    internal static void tweedeman() {
        rang =0;
        // d and e are the unscaled target point of the played shape; they are multiplied by zoom
        // at the Animate call.
        if(ConvertToBoolean(speler ==1)) {
            d =550;
            e =230;
            li =100;
            bo =550;
        }
        if(ConvertToBoolean(speler ==2)) {
            d =630;
            e =300;
            li =200;
            bo =600;
        }
        if(ConvertToBoolean(speler ==3)) {
            d =550;
            e =370;
            li =100;
            bo =650;
        }
        if(ConvertToBoolean(speler ==4)) {
            d =470;
            e =300;
            li =5;
            bo =600;
        }
        // This first duration grows with the square of vertrs for a non-computer naam, e.g. vertrs
        // 2 gives 200, while the computer uses vertrc times 100.
        if(ConvertToBoolean(naam !=(Primitive)"computer")) {
            c = vertrs * vertrs * 50;
        }
        if(ConvertToBoolean(naam ==(Primitive)"computer")) {
            c = vertrc * 100;
        }
        // Seat relations go round the table: links is the next seat (speler + 1), rechts the
        // previous one and partner the opposite one, e.g. seat 2 has links 3, rechts 1 and partner
        // 4. So waarde[rechts] in kieskaart is the value the seat before just played.
        if(ConvertToBoolean(speler ==1)) {
            partner =3;
            rechts =4;
            links =2;
        }
        if(ConvertToBoolean(speler ==2)) {
            partner =4;
            rechts =1;
            links =3;
        }
        if(ConvertToBoolean(speler ==3)) {
            partner =1;
            rechts =2;
            links =4;
        }
        if(ConvertToBoolean(speler ==4)) {
            partner =2;
            rechts =3;
            links =1;
        }
        // A non-computer naam chooses by hand only as seat 3 when seat 3 is not leider, or as seat
        // 1 when seat 3 is leider.
        if(ConvertToBoolean(op_And(op_And(naam !=(Primitive)"computer", speler ==3), leider !=1))) {
            zuid();
        }
        if(ConvertToBoolean(op_And(op_And(naam !=(Primitive)"computer", speler ==1), leider ==3))) {
            zuidisleider();
        }
        // The then-branch is empty on purpose: kieskaart runs unless rang and kleur are both
        // already positive, for example after zuid or zuidisleider.
        if(ConvertToBoolean(op_And(rang >0, kleur >0))) {
        }
        else {
            kieskaart();
        }
        Program.Delay(20);
        // The duration that reaches Animate is computed here: the computer now uses vertrc
        // unscaled, others again use vertrs squared times 50, and opnieuw "ja" overrides both with
        // 400.
        if(ConvertToBoolean(naam ==(Primitive)"computer")) {
            c = vertrc;
        }
        else {
            c = vertrs * vertrs * 50;
        }
        if(ConvertToBoolean(opnieuw ==(Primitive)"ja")) {
            c =400;
        }
        // Copies the chosen shape name into card[speler][kleur][rang] before kaart is shifted
        // below, so the played card stays reachable after it leaves the hand array.
        card = SetArrayValue(SetArrayValue(SetArrayValue(kaart [speler][kleur][rang], card [speler][kleur], rang), card [speler], kleur), card, speler);
        // The shape is made visible only when dichtekaarten is 0; it is resized and animated
        // either way.
        if(ConvertToBoolean(dichtekaarten ==0)) {
            Shapes.ShowShape(card [speler][kleur][rang]);
        }
        Controls.SetSize(card [speler][kleur][rang], zoom * 70, zoom * 120);
        Shapes.Animate(card [speler][kleur][rang], zoom * d, zoom * e, c);
        // k2, l2 and m2 keep the seat, kleur and rang of the card just played so other code can
        // read them.
        k2 = speler;
        l2 = kleur;
        m2 = rang;
        // waarde ranks the played card: its base value, minus 20 when it misses a positive
        // slagkleur and is not troef, plus 50 when it is troef played off slagkleur. E.g. a base
        // 12 off-kleur gives -8, below any matching card, and a base 2 of troef gives 52, above a
        // matching 13.
        waarde [speler]= value [kaart [speler][kleur][rang]];
        if(ConvertToBoolean(op_And(op_And(slagkleur >0, slagkleur !=kleur), kleur !=troef))) {
            waarde [speler]-=20;
        }
        if(ConvertToBoolean(op_And(op_And(slagkleur >0, slagkleur !=kleur), kleur ==troef))) {
            waarde [speler]+=50;
        }
        // Closes the gap left by the played card: each entry from rang up to lengte takes the
        // entry one place higher. With lengte 5 and rang 2, entries 2 to 5 receive entries 3 to 6.
        // The length is then reduced only when kleur is positive.
        for(i = rang; ConvertToBoolean(i <= lengte [speler][kleur]); i +=1) {
            kaart = SetArrayValue(SetArrayValue(SetArrayValue(kaart [speler][kleur][i +1], kaart [speler][kleur], i), kaart [speler], kleur), kaart, speler);
        }
        if(ConvertToBoolean(kleur >0)) {
            lengte = SetArrayValue(SetArrayValue(lengte [speler][kleur]-1, lengte [speler], kleur), lengte, speler);
        }
        // When seat 3 is leider, seat 1's remaining cards of this kleur are restacked in a column
        // at y 10 + 30 per position; the column x depends on kleur and troef.
        if(ConvertToBoolean(leider ==3)) {
            for(i = 1; ConvertToBoolean(i <= lengte [1][kleur]); i +=1) {
                // The troef kleur always gets x 400 and the other three take 490, 580 and 670,
                // e.g. kleur 3 with troef 1 gives 490, and kleur 1 with troef 2 gives 670.
                if(ConvertToBoolean(op_And(kleur ==1, troef ==1))) {
                    a =400;
                }
                if(ConvertToBoolean(op_And(kleur ==1, troef ==2))) {
                    a =670;
                }
                if(ConvertToBoolean(op_And(kleur ==1, troef ==3))) {
                    a =670;
                }
                if(ConvertToBoolean(op_And(kleur ==1, troef ==4))) {
                    a =670;
                }
                if(ConvertToBoolean(op_And(kleur ==2, troef ==1))) {
                    a =670;
                }
                if(ConvertToBoolean(op_And(kleur ==2, troef ==2))) {
                    a =400;
                }
                if(ConvertToBoolean(op_And(kleur ==2, troef ==3))) {
                    a =580;
                }
                if(ConvertToBoolean(op_And(kleur ==2, troef ==4))) {
                    a =580;
                }
                if(ConvertToBoolean(op_And(kleur ==3, troef ==1))) {
                    a =490;
                }
                if(ConvertToBoolean(op_And(kleur ==3, troef ==2))) {
                    a =580;
                }
                if(ConvertToBoolean(op_And(kleur ==3, troef ==3))) {
                    a =400;
                }
                if(ConvertToBoolean(op_And(kleur ==3, troef ==4))) {
                    a =490;
                }
                if(ConvertToBoolean(op_And(kleur ==4, troef ==1))) {
                    a =580;
                }
                if(ConvertToBoolean(op_And(kleur ==4, troef ==2))) {
                    a =490;
                }
                if(ConvertToBoolean(op_And(kleur ==4, troef ==3))) {
                    a =490;
                }
                if(ConvertToBoolean(op_And(kleur ==4, troef ==4))) {
                    a =400;
                }
                Controls.Move(kaart [1][kleur][i], zoom * a, zoom * 10 + zoom * 30 * i);
            }
        }
        // Lays seat 3's hand out again in one row at y 520, with position i mapped to x -450 + 30
        // * i, so position 27 lands at x 360. kleur 4 comes first, then kleur 3.
        j =0;
        for(i = 27; ConvertToBoolean(i <= 26+ lengte [3][4]); i +=1) {
            j +=1;
            Controls.Move(kaart [3][4][j], zoom * -450 + zoom * 30 * i, zoom * 520);
        }
        j =0;
        for(i = 26+ lengte [3][4]+1; ConvertToBoolean(i <= 26+ lengte [3][4]+ lengte [3][3]); i +=1) {
            j +=1;
            Controls.Move(kaart [3][3][j], zoom * -450 + zoom * 30 * i, zoom * 520);
        }
        // kleur 1 is placed right after kleur 3 by subtracting lengte[3][2] from i, and kleur 2
        // after kleur 1 by adding lengte[3][1], so the row order is 4, 3, 1, 2. With lengths 3, 4,
        // 2, 4 for kleur 4, 3, 2, 1: positions 27-29, 30-33, then kleur 1 at 34-37 and kleur 2 at
        // 38-39. This loop moves 13 minus the other three lengths entries.
        j =0;
        for(i = 26+ lengte [3][4]+ lengte [3][3]+ lengte [3][2]+1; ConvertToBoolean(i <= 39); i +=1) {
            j +=1;
            Controls.Move(kaart [3][1][j], zoom * -450 + zoom * 30 * (i - lengte [3][2]), zoom * 520);
        }
        j =0;
        for(i = 26+ lengte [3][4]+ lengte [3][3]+1; ConvertToBoolean(i <= 26+ lengte [3][4]+ lengte [3][3]+ lengte [3][2]); i +=1) {
            j +=1;
            Controls.Move(kaart [3][2][j], zoom * -450 + zoom * 30 * (i + lengte [3][1]), zoom * 520);
        }
        // While openkaarten is 0, after seat 1, 2 or 4 plays (and that seat is not the partner of
        // leider), its hand area is wiped in forestgreen. It is then redrawn as 13 - slag copies
        // of krt[53], e.g. 8 at slag 5.
        if(ConvertToBoolean(op_And(op_And(leider !=3, openkaarten ==0), speler ==1))) {
            GraphicsWindow.BrushColor ="forestgreen";
            GraphicsWindow.FillRectangle(zoom * 378, zoom * 8, zoom * 475, zoom * 120);
            for(i = 1; ConvertToBoolean(i <= 13- slag); i +=1) {
                GraphicsWindow.DrawResizedImage(krt [53], zoom * 350 + zoom * 30 * i, zoom *10, zoom * br, zoom * ho);
            }
        }
        // Seat 2's area works the same way, with 25-unit spacing starting at x 815.
        if(ConvertToBoolean(op_And(op_And(leider !=4, openkaarten ==0), speler ==2))) {
            GraphicsWindow.BrushColor ="forestgreen";
            GraphicsWindow.FillRectangle(zoom * 808, zoom * 260, zoom * 400, zoom * 120);
            for(i = 1; ConvertToBoolean(i <= 13- slag); i +=1) {
                GraphicsWindow.DrawResizedImage(krt [53], zoom * 790 + zoom * 25 * i, zoom *260, zoom * br, zoom * ho);
            }
        }
        // Seat 4's row starts at x 25 with 25-unit spacing.
        if(ConvertToBoolean(op_And(op_And(leider !=2, openkaarten ==0), speler ==4))) {
            GraphicsWindow.BrushColor ="forestgreen";
            GraphicsWindow.FillRectangle(zoom * 0, zoom * 260, zoom * 400, zoom * 120);
            for(i = 1; ConvertToBoolean(i <= 13- slag); i +=1) {
                GraphicsWindow.DrawResizedImage(krt [53], zoom * 25 * i, zoom *260, zoom * br, zoom * ho);
            }
        }
        if(ConvertToBoolean(speler ==1)) {
            li =400;
            bo =160;
        }
        if(ConvertToBoolean(speler ==2)) {
            li =850;
            bo =460;
        }
        if(ConvertToBoolean(speler ==3)) {
            li =400;
            bo =590;
        }
        if(ConvertToBoolean(speler ==4)) {
            li =40;
            bo =460;
        }
        // This second li, bo block sets the values used by the fill below, which places a 250 by
        // 25 strip for each seat.
        if(ConvertToBoolean(speler ==1)) {
            li =850;
            bo =20;
        }
        if(ConvertToBoolean(speler ==2)) {
            li =850;
            bo =410;
        }
        if(ConvertToBoolean(speler ==3)) {
            li =400;
            bo =670;
        }
        if(ConvertToBoolean(speler ==4)) {
            li =40;
            bo =410;
        }
        // Clears that strip with the table colour and resets inf before the turn passes on.
        GraphicsWindow.FontSize = zoom * 15;
        GraphicsWindow.BrushColor ="forestgreen";
        GraphicsWindow.FillRectangle(zoom * li, zoom * bo, zoom * 250, zoom * 25);
        GraphicsWindow.BrushColor ="black";
        inf ="";
        // Moves to the next seat and wraps 4 to 1, so the old seat's links becomes the new speler.
        speler +=1;
        if(ConvertToBoolean(speler ==5)) {
            speler =1;
        }
        // After a card outside slagkleur, kleur goes back to slagkleur so the next seat is handled
        // for the same kleur.
        if(ConvertToBoolean(op_And(slagkleur !=kleur, slagkleur >0))) {
            kleur = slagkleur;
        }
    }

    /// <summary>
    /// Chooses the card for speler by setting kleur and rang, where rang indexes
    /// kaart[speler][kleur]. The rules treat position 1 as the highest value and position lengte as
    /// the lowest: rang 1 plays the top card, rang = lengte the smallest, and upward scans from
    /// lengte find the cheapest card that beats. Rules run in a fixed order and the first match
    /// returns after storing its own label in inf, so reordering them changes play.
    /// </summary>
    private static void kieskaart() {
        if(ConvertToBoolean(lengte [speler][kleur]==0)) {
        }
        else {
            // Branch for the seat next to leider while holding kleur; every path in it ends in a
            // return.
            if(ConvertToBoolean(op_Or(links ==leider, rechts ==leider))) {
                analyse();
                // At slag 13, a kleur with exactly one card left is played at once.
                for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                    if(ConvertToBoolean(op_And(lengte [speler][i]==1, slag ==13))) {
                        kleur = i;
                        rang =1;
                        inf ="laatste kaart 21";
                        return;
                    }
                }
                // Plays the top card when it is below 10 and still beats the previous seat's card.
                if(ConvertToBoolean(op_And(value [kaart [speler][kleur][1]] <10, value [kaart [speler][kleur][1]]>waarde [rechts]))) {
                    rang =1;
                    inf ="tja 13";
                    return;
                }
                // If partner's top card beats both the previous card and links's top, and it is
                // partner's only card, play low.
                if(ConvertToBoolean(op_And(op_And(value [kaart [partner][kleur][1]]>waarde [rechts], value [kaart [partner][kleur][1]]>value [kaart [links][kleur][1]]), lengte [partner][kleur]==1))) {
                    rang = lengte [speler][kleur];
                    inf ="partner ? 20";
                    return;
                }
                // If links is dummy and even dummy's lowest card in kleur outranks our top card,
                // play low.
                if(ConvertToBoolean(op_And(links ==dummy, value [kaart [links][kleur][lengte [links][kleur]]]>value [kaart [speler][kleur][1]]))) {
                    rang = lengte [speler][kleur];
                    inf ="hoeft niet hoger 20";
                    return;
                }
                // rang is cleared before the scan. The condition already guarantees that our top
                // card wins, so a hit exists, and setting i to 1 stops the scan at the first
                // winner from the bottom. E.g. values 11, 7, 4 against 6: 4 fails, 7 wins, and
                // rang becomes 2.
                rang =0;
                if(ConvertToBoolean(op_And(op_And(op_And(links ==dummy, lengte [links][kleur]==0), lengte [links][troef]>0), value [kaart [speler][kleur][1]]>waarde [rechts]))) {
                    for(i = lengte [speler][kleur]; ConvertToBoolean(i >=1); i +=-1) {
                        if(ConvertToBoolean(value [kaart [speler][kleur][i]]>waarde [rechts])) {
                            rang = i;
                            i =1;
                        }
                    }
                    inf ="dekken 26";
                    return;
                }
                // Same case of dummy being void in kleur while holding troef, but without a
                // winning top card: play low.
                if(ConvertToBoolean(op_And(op_And(links ==dummy, lengte [links][kleur]==0), lengte [links][troef]>0))) {
                    rang = lengte [speler][kleur];
                    inf ="ben niet gek 21";
                    return;
                }
                // If partner's top beats both the previous card and links's top, play low and
                // leave the trick to partner.
                if(ConvertToBoolean(op_And(value [kaart [partner][kleur][1]]>waarde [rechts], value [kaart [partner][kleur][1]]>value [kaart [links][kleur][1]]))) {
                    rang = lengte [speler][kleur];
                    inf ="partner misschien 20";
                    return;
                }
                // With dummy on links, take with the cheapest card that beats both the previous
                // card and dummy's top.
                for(j = lengte [speler][kleur]; ConvertToBoolean(j >=1); j +=-1) {
                    if(ConvertToBoolean(op_And(op_And(links ==dummy, value [kaart [speler][kleur][j]]>waarde [rechts]), value [kaart [speler][kleur][j]]>value [kaart [links][kleur][1]]))) {
                        rang = j;
                        j =1;
                        inf ="goedkoop pakken 22";
                        return;
                    }
                }
                // Same scan when dummy is rechts, the seat that played just before.
                for(j = lengte [speler][kleur]; ConvertToBoolean(j >=1); j +=-1) {
                    if(ConvertToBoolean(op_And(op_And(rechts ==dummy, value [kaart [speler][kleur][j]]>waarde [rechts]), value [kaart [speler][kleur][j]]>value [kaart [links][kleur][1]]))) {
                        rang = j;
                        j =1;
                        inf ="goedkoop pakken 22a";
                        return;
                    }
                }
                // A single card in kleur leaves no choice.
                if(ConvertToBoolean(lengte [speler][kleur]==1)) {
                    rang =1;
                    inf ="geen keus 20";
                    return;
                }
                // If our top card cannot beat the previous card, play low.
                if(ConvertToBoolean(value [kaart [speler][kleur][1]]<waarde [rechts])) {
                    rang = lengte [speler][kleur];
                    inf ="klein 20";
                    return;
                }
                // When links is not dummy and we hold two cards, take with the top card if it
                // beats both the previous card and links's top.
                if(ConvertToBoolean(op_And(op_And(op_And(links !=dummy, lengte [speler][kleur]==2), value [kaart [speler][kleur][1]]>waarde [rechts]), value [kaart [speler][kleur][1]]>value [kaart [links][kleur][1]]))) {
                    rang =1;
                    inf ="pakken 20";
                    return;
                }
                // Also take with the top card when rechts has no kleur but holds troef, and our
                // top beats both the previous card and links's top.
                if(ConvertToBoolean(op_And(op_And(op_And(lengte [rechts][kleur]==0, lengte [rechts][troef]>0), value [kaart [speler][kleur][1]]>waarde [rechts]), value [kaart [speler][kleur][1]]>value [kaart [links][kleur][1]]))) {
                    rang =1;
                    inf ="pakken 21";
                    return;
                }
                rang = lengte [speler][kleur];
                inf ="niet klaar 25";
                return;
            }
            // Branch for leider or dummy holding kleur; it returns on every path, so leider and
            // dummy reach the slagkleur code below only with lengte 0.
            if(ConvertToBoolean(op_Or(speler ==leider, speler ==dummy))) {
                analyse();
                // Takes the cheapest card from the bottom that beats the previous card but stays
                // under links's top, and only when partner's top beats links's top.
                for(i = lengte [speler][kleur]; ConvertToBoolean(i >=1); i +=-1) {
                    if(ConvertToBoolean(op_And(op_And(value [kaart [speler][kleur][i]]>waarde [rechts], value [kaart [speler][kleur][i]]<value [kaart [links][kleur][1]]), value [kaart [partner][kleur][1]]>value [kaart [links][kleur][1]]))) {
                        rang = i;
                        i =1;
                        inf ="ertussen nemen ? 23";
                        return;
                    }
                }
                // Leaves kleur to partner when vrij[partner][kleur] starts with "-+-+" and our own
                // entry starts with "+-".
                if(ConvertToBoolean(op_And(Text.StartsWith(vrij [partner][kleur], "-+-+")==(Primitive)"true", Text.StartsWith(vrij [speler][kleur], "+-")==(Primitive)"true"))) {
                    rang = lengte [speler][kleur];
                    inf ="naar partner laten lopen 12";
                    return;
                }
                // When partner's topslagen equal partner's lengte, we hold more cards than
                // partner, and partner's top beats the previous card, play low.
                if(ConvertToBoolean(op_And(op_And(topslagen [partner][kleur]==lengte [partner][kleur], lengte [speler][kleur]>lengte [partner][kleur]), value [kaart [partner][kleur][1]]>waarde [rechts]))) {
                    rang = lengte [speler][kleur];
                    inf ="partner pakt";
                    return;
                }
                if(ConvertToBoolean(op_And(op_And(op_And(value [kaart [speler][kleur][1]]>waarde [rechts], topslagen [speler][kleur]>0), topslagen [partner][kleur]==0), lengte [rechts][kleur]==0))) {
                    rang =1;
                    inf ="pakken 22";
                    return;
                }
                for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                    if(ConvertToBoolean(op_And(lengte [speler][i]==1, slag ==13))) {
                        kleur = i;
                        rang =1;
                        inf ="laatste kaart 20";
                        return;
                    }
                }
                // If our top card cannot beat the previous card, play low.
                if(ConvertToBoolean(value [kaart [speler][kleur][1]]<waarde [rechts])) {
                    rang = lengte [speler][kleur];
                    inf ="tuurlijk klein 21";
                    return;
                }
                // If partner's single card is exactly one above our top, e.g. 12 over our 11, play
                // low.
                if(ConvertToBoolean(op_And(value [kaart [partner][kleur][1]]-value [kaart [speler][kleur][1]]==1, lengte [partner][kleur]==1))) {
                    rang = lengte [speler][kleur];
                    inf ="tuurlijk klein 22";
                    return;
                }
                if(ConvertToBoolean(op_And(op_And(topslagen [partner][kleur]==1, lengte [partner][kleur]==1), value [kaart [partner][kleur][1]]>waarde [rechts]))) {
                    rang = lengte [speler][kleur];
                    inf ="tuurlijk klein 22a";
                    return;
                }
                if(ConvertToBoolean(op_And(op_And(topslagen [speler][kleur]>0, lengte [partner][kleur]==1), topslagen [partner][kleur]==0))) {
                    rang =1;
                    inf ="pakken 28";
                    return;
                }
                // p is partner's lowest value and s our top value; with topslagen positive, p
                // below s, and links's top above our second card, play the top.
                p = value [kaart [partner][kleur][lengte [partner][kleur]]];
                s = value [kaart [speler][kleur][1]];
                if(ConvertToBoolean(op_And(op_And(topslagen [speler][kleur]>0, p <s), value [kaart [links][kleur][1]]>value [kaart [speler][kleur][2]]))) {
                    rang =1;
                    inf ="pakken 29";
                    return;
                }
                // If partner's top is below the previous card or below 9, and our second card
                // still beats the previous card, play rang 2 and keep the top card.
                if(ConvertToBoolean(op_And(op_Or(value [kaart [partner][kleur][1]]<waarde [rechts], value [kaart [partner][kleur][1]]<9), value [kaart [speler][kleur][2]]>waarde [rechts]))) {
                    rang =2;
                    inf ="dekken 23";
                    return;
                }
                // x and y are our two highest values and z is partner's top. When only x beats the
                // previous card and partner's top is below it, play x.
                x = value [kaart [speler][kleur][1]];
                y = value [kaart [speler][kleur][2]];
                z = value [kaart [partner][kleur][1]];
                if(ConvertToBoolean(op_And(op_And(x >waarde [rechts], y <waarde [rechts]), waarde [rechts]>z))) {
                    rang =1;
                    inf ="dekken 24";
                    return;
                }
                if(ConvertToBoolean(lengte [speler][kleur]==1)) {
                    rang =1;
                    inf ="geen keus 20";
                    return;
                }
                // When lengte equals 14 - slag (e.g. 9 at slag 5) and our top card cannot beat,
                // play low.
                if(ConvertToBoolean(op_And(lengte [speler][kleur]==14- slag, value [kaart [speler][kleur][1]]<waarde [rechts]))) {
                    rang = lengte [speler][kleur];
                    inf ="kan niets 20";
                    return;
                }
                if(ConvertToBoolean(op_And(op_And(topslagen [speler][kleur]>0, topslagen [partner][kleur]==0), winners [speler]>=aantal))) {
                    rang =1;
                    inf ="pakken24";
                    return;
                }
                // If our top two are adjacent (e.g. 13 and 12), the top beats the previous card,
                // and our third is below links's second, take with the top.
                if(ConvertToBoolean(op_And(op_And(value [kaart [speler][kleur][1]]-value [kaart [speler][kleur][2]]==1, value [kaart [speler][kleur][1]]>waarde [rechts]), value [kaart [speler][kleur][3]]<value [kaart [links][kleur][2]]))) {
                    rang =1;
                    inf ="pakken25";
                    return;
                }
                // The next rules take with the top card based on counts of topslagen against
                // partner's length and top card; a previous card valued exactly 12 is taken
                // whenever topslagen is positive.
                if(ConvertToBoolean(op_And(topslagen [speler][kleur]>2, lengte [partner][kleur]<2))) {
                    rang =1;
                    inf ="pakken25a";
                    return;
                }
                if(ConvertToBoolean(op_And(topslagen [speler][kleur]>=lengte [partner][kleur], value [kaart [partner][kleur][1]]<waarde [rechts]))) {
                    rang =1;
                    inf ="pakken 25b";
                    return;
                }
                if(ConvertToBoolean(op_And(topslagen [speler][kleur]>0, waarde [rechts]==12))) {
                    rang =1;
                    inf ="pakken 26";
                    return;
                }
                if(ConvertToBoolean(op_And(op_And(op_And(op_And(value [kaart [speler][kleur][1]]>waarde [rechts], lengte [partner][kleur]==1), topslagen [speler][kleur]>0), topslagen [partner][kleur]==0), lengte [partner][troef]>0))) {
                    rang =1;
                    inf ="pakken 27";
                    return;
                }
                if(ConvertToBoolean(op_And(op_And(topslagen [speler][kleur]>1, value [kaart [links][kleur][1]]>value [kaart [speler][kleur][3]]), op_Or(value [kaart [partner][kleur][1]]<waarde [rechts], value [kaart [partner][kleur][1]]<value [kaart [links][kleur][1]])))) {
                    rang =1;
                    inf ="pakken 28";
                    return;
                }
                // Otherwise play low when our top cannot win, when partner's top already beats the
                // previous card, or when partner has topslagen and no more cards than us.
                if(ConvertToBoolean(value [kaart [speler][kleur][1]]<waarde [rechts])) {
                    rang = lengte [speler][kleur];
                    inf ="klein 20";
                    return;
                }
                if(ConvertToBoolean(value [kaart [partner][kleur][1]]>waarde [rechts])) {
                    rang = lengte [speler][kleur];
                    inf ="klein 21";
                    return;
                }
                if(ConvertToBoolean(op_And(topslagen [partner][kleur]>0, lengte [partner][kleur]<= lengte [speler][kleur]))) {
                    rang = lengte [speler][kleur];
                    inf ="klein 22";
                    return;
                }
                if(ConvertToBoolean(topslagen [speler][kleur]>= lengte [partner][kleur])) {
                    rang =1;
                    inf ="pakken 20";
                    return;
                }
                // Early on (slag below 4), a top value of 12 with fewer than 3 cards and no
                // partner topslagen is played at once.
                if(ConvertToBoolean(op_And(op_And(op_And(slag <4, value [kaart [speler][kleur][1]]==12), lengte [speler][kleur]<3), topslagen [partner][kleur]==0))) {
                    rang =1;
                    inf ="nu of nooit 23";
                    return;
                }
                rang = lengte [speler][kleur];
                inf ="restant 20";
                return;
            }
        }
        // slagkleur keeps the kleur in play before the rules below may replace kleur; tweedeman
        // compares the two when scoring and then restores kleur.
        slagkleur = kleur;
        if(ConvertToBoolean(op_Or(speler ==leider, speler ==dummy))) {
            analyse();
            // Here leider or dummy has no card in kleur. At slag 13, the kleur holding the single
            // remaining card is played.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(lengte [speler][i]==1, slag ==13))) {
                    kleur = i;
                    rang =1;
                    inf ="laatste kaart 28";
                    return;
                }
            }
            // If links holds one troef below our top troef, has no slagkleur, and partner still
            // has slagkleur, play our top troef.
            if(ConvertToBoolean(op_And(op_And(op_And(lengte [links][troef]==1, value [kaart [speler][troef][1]]>value [kaart [links][troef][1]]), lengte [links][slagkleur]==0), lengte [partner][slagkleur]>0))) {
                kleur = troef;
                rang =1;
                inf ="hoog troeven 23";
                return;
            }
            // Play our lowest troef when links still holds kleur and either the previous card
            // beats partner's top or partner's top is below links's.
            if(ConvertToBoolean(op_And(op_And(lengte [speler][troef]>0, lengte [links][kleur]>0), op_Or(waarde [rechts]>value [kaart [partner][kleur][1]], value [kaart [partner][kleur][1]]<value [kaart [links][kleur][1]])))) {
                kleur = troef;
                rang = lengte [speler][kleur];
                inf ="troeven 20";
                return;
            }
            if(ConvertToBoolean(op_And(op_And(lengte [speler][troef]>0, value [kaart [partner][kleur][1]]<waarde [rechts]), value [kaart [partner][kleur][1]]<value [kaart [rechts][kleur][1]]))) {
                kleur = troef;
                rang = lengte [speler][troef];
                inf ="introever 23";
                return;
            }
            // After kleur becomes troef, positions 1, 2 and 3 are each tested against links's top
            // troef, and the last passing test wins. E.g. if positions 1 and 2 beat it but 3 does
            // not, rang ends as 2; with none passing, the lowest troef stays.
            if(ConvertToBoolean(op_And(lengte [speler][troef]>0, op_Or(op_Or(value [kaart [partner][kleur][1]]<waarde [rechts], value [kaart [partner][kleur][1]]<value [kaart [links][kleur][1]]), value [kaart [partner][kleur][1]]<value [kaart [rechts][kleur][1]])))) {
                kleur = troef;
                rang = lengte [speler][troef];
                if(ConvertToBoolean(value [kaart [speler][kleur][1]]>value [kaart [links][kleur][1]])) {
                    rang =1;
                }
                if(ConvertToBoolean(value [kaart [speler][kleur][2]]>value [kaart [links][kleur][1]])) {
                    rang =2;
                }
                if(ConvertToBoolean(value [kaart [speler][kleur][3]]>value [kaart [links][kleur][1]])) {
                    rang =3;
                }
                inf ="troeven 21";
                return;
            }
            // Discards the lowest card of the first non-troef kleur whose lengte exceeds totaal.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(i !=troef, lengte [speler][i]>totaal [speler][i]))) {
                    kleur = i;
                    rang = lengte [speler][kleur];
                    inf ="loser 22";
                    return;
                }
            }
            // Discards a single non-troef card when neither we nor partner hold topslagen in it.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(op_And(op_And(i !=troef, topslagen [speler][i]==0), topslagen [partner][i]==0), lengte [speler][i]==1))) {
                    kleur = i;
                    rang =1;
                    inf ="loser 23";
                    return;
                }
            }
            // When all but one card is troef (lengte[troef] + 1 equals 14 - slag), play the top of
            // the first non-troef kleur holding cards.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(op_And(lengte [speler][troef]+1==14- slag, i !=troef), lengte [speler][i]>0))) {
                    kleur = i;
                    rang =1;
                    inf ="niet troeven 23";
                    return;
                }
            }
            // A kleur that holds every remaining card is played low.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(lengte [speler][i]==14- slag)) {
                    kleur = i;
                    rang = lengte [speler][kleur];
                    inf ="weinig keus 21";
                    return;
                }
            }
            // When troef plus one other kleur make up the whole hand, discard low from that other
            // kleur.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(op_And(i !=troef, lengte [speler][troef]>0), lengte [speler][troef]+ lengte [speler][i]==14- slag))) {
                    kleur = i;
                    rang = lengte [speler][kleur];
                    inf ="niet moeilijk 17";
                    return;
                }
            }
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(i !=troef, lengte [speler][i]>topslagen [speler][i]))) {
                    kleur = i;
                    rang = lengte [speler][kleur];
                    inf ="loser 25";
                    return;
                }
            }
            // Last resort: the lowest card of the first kleur that has cards.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(lengte [speler][i]>0)) {
                    kleur = i;
                    rang = lengte [speler][kleur];
                    inf ="tja.....23";
                    return;
                }
            }
        }
        // Branch for a seat beside dummy reaching this point; at slag 13 its last card goes first.
        if(ConvertToBoolean(op_Or(links ==dummy, rechts ==dummy))) {
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(lengte [speler][i]==1, slag ==13))) {
                    kleur = i;
                    rang =1;
                    inf ="laatste kaart 21";
                    return;
                }
            }
            // At slag 12, play low in a kleur where we hold more cards than rechts.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(slag ==12, lengte [speler][i]>lengte [rechts][i]))) {
                    kleur = i;
                    rang = lengte [speler][kleur];
                    inf ="goede vasthouden";
                    return;
                }
            }
            // Play our lowest troef when the previous card beats partner's top or partner's top is
            // below links's.
            if(ConvertToBoolean(op_And(lengte [speler][troef]>0, op_Or(waarde [rechts]>value [kaart [partner][kleur][1]], value [kaart [partner][kleur][1]]<value [kaart [links][kleur][1]])))) {
                kleur = troef;
                rang = lengte [speler][kleur];
                inf ="troef 20";
                return;
            }
            // Dummy on links is void in kleur but holds troef and our top troef beats dummy's top
            // troef: the same 1-2-3 stepping picks the lowest of those positions that still beats
            // it.
            if(ConvertToBoolean(op_And(op_And(op_And(links ==dummy, lengte [dummy][kleur]==0), lengte [dummy][troef]>0), value [kaart [speler][troef][1]]>value [kaart [dummy][troef][1]]))) {
                kleur = troef;
                rang =1;
                if(ConvertToBoolean(value [kaart [speler][troef][2]]>value [kaart [dummy][troef][1]])) {
                    rang =2;
                }
                if(ConvertToBoolean(value [kaart [speler][troef][3]]>value [kaart [dummy][troef][1]])) {
                    rang =3;
                }
                inf ="hoog genoeg voortroeven 21";
                return;
            }
            // niet flags the kleur indices not to choose below; all four are reset on each call.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                niet [i] =0;
            }
            // Flags a kleur holding our 12 as a doubleton when rechts's top is 13.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(op_And(value [kaart [speler][i][1]]==12, value [kaart [rechts][i][1]]==13), lengte [speler][i]==2))) {
                    niet [i] =1;
                }
            }
            // Also flagged: any kleur with topslagen, a 12 doubleton or an 11 tripleton without
            // topslagen, an empty kleur or troef itself, a lone 13, and any kleur both neighbours
            // are void in while holding troef.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(topslagen [speler][i]>0)) {
                    niet [i] =1;
                }
                if(ConvertToBoolean(op_And(op_And(value [kaart [speler][i][1]]==12, lengte [speler][i]==2), topslagen [speler][i]==0))) {
                    niet [i] =1;
                }
                if(ConvertToBoolean(op_And(op_And(value [kaart [speler][i][1]]==11, lengte [speler][i]==3), topslagen [speler][i]==0))) {
                    niet [i] =1;
                }
                if(ConvertToBoolean(op_Or(lengte [speler][i]==0, i ==troef))) {
                    niet [i] =1;
                }
                if(ConvertToBoolean(op_And(value [kaart [speler][i][1]]==13, lengte [speler][i]==1))) {
                    niet [i] =1;
                }
                if(ConvertToBoolean(op_And(op_And(op_And(lengte [links][i]==0, lengte [links][troef]>0), lengte [rechts][i]==0), lengte [rechts][troef]>0))) {
                    niet [i] =1;
                }
            }
            // Flags any kleur whose top outranks the tops of both neighbours.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(value [kaart [speler][i][1]]>value [kaart [links][i][1]], value [kaart [speler][i][1]]>value [kaart [rechts][i][1]]))) {
                    niet [i] =1;
                }
            }
            // Takes the first unflagged kleur and plays its lowest card, or its top when the top
            // two are adjacent (e.g. 10 and 9 gives rang 1). The return check sits outside the if
            // and fires once rang is positive.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(niet [i]==0)) {
                    kleur = i;
                    rang = lengte [speler][kleur];
                    if(ConvertToBoolean(value [kaart [speler][kleur][1]]- value [kaart [speler][kleur][2]]==1)) {
                        rang =1;
                    }
                }
                if(ConvertToBoolean(rang >0)) {
                    inf ="welke niet ? 23";
                    return;
                }
            }
            // From slag 10 on, play low in a kleur that both neighbours are out of while partner
            // still holds it.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(op_And(op_And(slag >9, lengte [speler][i]>0), lengte [links][i]+ lengte [rechts][i]==0), lengte [partner][i]>0))) {
                    kleur = i;
                    rang = lengte [speler][kleur];
                    inf ="partner heeft ze ?";
                    return;
                }
            }
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                // A kleur holding every remaining card is played low.
                if(ConvertToBoolean(lengte [speler][i]==14- slag)) {
                    kleur = i;
                    rang = lengte [speler][kleur];
                    inf ="weinig keus 28";
                    return;
                }
            }
            // langste becomes the greatest non-troef lengte. Because the next loop uses >=, it
            // takes the lowest index that reaches langste: with troef 1 and lengths 4, 4, 2 for
            // kleur 2, 3, 4, kleur 2 is chosen.
            langste =0;
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(i !=troef, lengte [speler][i]>= langste))) {
                    langste = lengte [speler][i];
                }
            }
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(i !=troef, lengte [speler][i]>= langste))) {
                    kleur = i;
                    rang = lengte [speler][kleur];
                    inf ="kleintje van lang 23";
                    return;
                }
            }
            // Final fallback: the lowest card of the first kleur that has cards.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(lengte [speler][i]>0)) {
                    kleur = i;
                    rang = lengte [speler][kleur];
                    inf ="tijdelijk 22";
                    return;
                }
            }
        }
    }
}
