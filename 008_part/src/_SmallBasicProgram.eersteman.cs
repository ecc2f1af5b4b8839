using Microsoft.SmallBasic.Library;
using static Microsoft.SmallBasic.Library.Primitive;

internal sealed partial class _SmallBasicProgram {
    /// <summary>
    /// Plays the first card of a trick for the seat in speler, the seat that leads. A person leads
    /// South's card by a click (zuid), or dummy North's card when South declares (zuidisleider);
    /// every other lead is chosen by eerstemankeuze. On exit kleur and slagkleur hold the suit led,
    /// k1, l1 and m1 the card, waarde[speler] its value, and speler the next seat, as tweedeman,
    /// derdeman and vierdeman leave them for the seats that follow.
    /// </summary>
    internal static void eersteman() {
        rang =0;
        // A new trick: no suit is led yet, and the cards of the last trick no longer count.
        kleur =0;
        slagkleur =0;
        for(i = 1; ConvertToBoolean(i <=4); i +=1) {
            waarde [i] =0;
        }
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
        // With kleur 0 the click handlers accept a card of any suit.
        if(ConvertToBoolean(op_And(op_And(naam !=(Primitive)"computer", speler ==3), leider !=1))) {
            zuid();
        }
        if(ConvertToBoolean(op_And(op_And(naam !=(Primitive)"computer", speler ==1), leider ==3))) {
            zuidisleider();
        }
        if(ConvertToBoolean(op_And(rang >0, kleur >0))) {
        }
        else {
            eerstemankeuze();
        }
        // The suit of the lead is the suit of the trick.
        slagkleur = kleur;
        Program.Delay(20);
        if(ConvertToBoolean(naam ==(Primitive)"computer")) {
            c = vertrc;
        }
        else {
            c = vertrs * vertrs * 50;
        }
        if(ConvertToBoolean(opnieuw ==(Primitive)"ja")) {
            c =400;
        }
        card = SetArrayValue(SetArrayValue(SetArrayValue(kaart [speler][kleur][rang], card [speler][kleur], rang), card [speler], kleur), card, speler);
        if(ConvertToBoolean(dichtekaarten ==0)) {
            Shapes.ShowShape(card [speler][kleur][rang]);
        }
        Controls.SetSize(card [speler][kleur][rang], zoom * 70, zoom * 120);
        Shapes.Animate(card [speler][kleur][rang], zoom * d, zoom * e, c);
        k1 = speler;
        l1 = kleur;
        m1 = rang;
        // The led card keeps its plain value; the other seats' cards are measured against it.
        waarde [speler]= value [kaart [speler][kleur][rang]];
        for(i = rang; ConvertToBoolean(i <= lengte [speler][kleur]); i +=1) {
            kaart = SetArrayValue(SetArrayValue(SetArrayValue(kaart [speler][kleur][i +1], kaart [speler][kleur], i), kaart [speler], kleur), kaart, speler);
        }
        if(ConvertToBoolean(kleur >0)) {
            lengte = SetArrayValue(SetArrayValue(lengte [speler][kleur]-1, lengte [speler], kleur), lengte, speler);
        }
        // Dummy North, shown in columns when South declares, closes the gap in the played suit.
        if(ConvertToBoolean(leider ==3)) {
            for(i = 1; ConvertToBoolean(i <= lengte [1][kleur]); i +=1) {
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
        // South's row, in the suit order 4, 3, 1, 2.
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
        // A hidden hand gets one back for each card it still holds.
        if(ConvertToBoolean(op_And(op_And(leider !=3, openkaarten ==0), speler ==1))) {
            GraphicsWindow.BrushColor ="forestgreen";
            GraphicsWindow.FillRectangle(zoom * 378, zoom * 8, zoom * 475, zoom * 120);
            for(i = 1; ConvertToBoolean(i <=13- slag); i +=1) {
                GraphicsWindow.DrawResizedImage(krt [53], zoom * 350 + zoom * 30 * i, zoom *10, zoom * br, zoom * ho);
            }
        }
        if(ConvertToBoolean(op_And(op_And(leider !=4, openkaarten ==0), speler ==2))) {
            GraphicsWindow.BrushColor ="forestgreen";
            GraphicsWindow.FillRectangle(zoom * 808, zoom * 260, zoom * 400, zoom * 120);
            for(i = 1; ConvertToBoolean(i <=13- slag); i +=1) {
                GraphicsWindow.DrawResizedImage(krt [53], zoom * 790 + zoom * 25 * i, zoom *260, zoom * br, zoom * ho);
            }
        }
        if(ConvertToBoolean(op_And(op_And(leider !=2, openkaarten ==0), speler ==4))) {
            GraphicsWindow.BrushColor ="forestgreen";
            GraphicsWindow.FillRectangle(zoom * 0, zoom * 260, zoom * 400, zoom * 120);
            for(i = 1; ConvertToBoolean(i <=13- slag); i +=1) {
                GraphicsWindow.DrawResizedImage(krt [53], zoom * 25 * i, zoom *260, zoom * br, zoom * ho);
            }
        }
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
        GraphicsWindow.FontSize = zoom * 15;
        GraphicsWindow.BrushColor ="forestgreen";
        GraphicsWindow.FillRectangle(zoom * li, zoom * bo, zoom * 250, zoom * 25);
        GraphicsWindow.BrushColor ="black";
        inf ="";
        speler +=1;
        if(ConvertToBoolean(speler ==5)) {
            speler =1;
        }
    }

    /// <summary>
    /// Chooses kleur and rang for the lead of the seat in speler from what analyse finds, and sets
    /// inf to the rule that fired. The first rule that matches wins. For the declaring side it also
    /// leaves word for the partner, who plays third: snijden (finesse), duiken (play low), pakken
    /// (win with the top card) and pakkenals (win when the top card beats the second seat), which
    /// derdemankeuze reads. Within a suit index 1 is the highest card, so rang = lengte leads the
    /// lowest.
    /// </summary>
    private static void eerstemankeuze() {
        // A card chosen by a click is kept.
        if(ConvertToBoolean(op_And(rang >0, kleur >0))) {
            return;
        }
        analyse();
        // Word for the partner only holds for the trick it is given with.
        for(i = 1; ConvertToBoolean(i <=4); i +=1) {
            snijden [i] =0;
            duiken [i] =0;
            pakken [i] =0;
        }
        pakkenals =0;
        ophalen =0;
        oversteken =0;
        for(i = 1; ConvertToBoolean(i <=4); i +=1) {
            if(ConvertToBoolean(op_And(lengte [speler][i]>0, slag ==13))) {
                kleur = i;
                rang =1;
                inf ="laatste kaart 10";
                return;
            }
        }
        // llst and lrst are the trumps of the seats left and right of the leader; troefweg is 1 when
        // neither holds one.
        llst = lengte [links][troef];
        lrst = lengte [rechts][troef];
        llsrstr = llst + lrst;
        troefweg =0;
        if(ConvertToBoolean(llsrstr ==0)) {
            troefweg =1;
        }
        // The declaring side: the leader is the declarer or the dummy, the second and fourth seats
        // are the opponents, the third seat is the partner.
        if(ConvertToBoolean(op_Or(speler ==leider, speler ==dummy))) {
            // Every trick left is a sure trick and the opponents have no trumps: cash them, from the
            // partner's hand when this hand has no top card.
            if(ConvertToBoolean(op_And(troefweg ==1, winners [speler]>=14- slag))) {
                for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                    if(ConvertToBoolean(op_And(topslagen [speler][i]>0, lengte [speler][i]>0))) {
                        kleur = i;
                        rang =1;
                        inf ="alles hoog 10";
                        return;
                    }
                }
                for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                    if(ConvertToBoolean(op_And(topslagen [partner][i]>0, lengte [speler][i]>0))) {
                        kleur = i;
                        rang = lengte [speler][kleur];
                        pakken [partner] =1;
                        inf ="alles hoog 11";
                        return;
                    }
                }
            }
            // Draw the opponents' trumps while the pair holds more trumps than they do: with the top
            // trump, low to the partner's top trump, or, with three trumps more than they hold, from
            // the top of a sequence or low.
            if(ConvertToBoolean(op_And(op_And(troefweg ==0, lengte [speler][troef]>0), lengte [speler][troef]+ lengte [partner][troef]>llsrstr))) {
                ophalen =1;
                if(ConvertToBoolean(topslagen [speler][troef]>0)) {
                    kleur = troef;
                    rang =1;
                    inf ="troef ophalen 10";
                    return;
                }
                if(ConvertToBoolean(op_And(topslagen [partner][troef]>0, lengte [partner][troef]>0))) {
                    kleur = troef;
                    rang = lengte [speler][kleur];
                    pakken [partner] =1;
                    inf ="troef ophalen 11";
                    return;
                }
                if(ConvertToBoolean(lengte [speler][troef]+ lengte [partner][troef]>= llsrstr +3)) {
                    kleur = troef;
                    rang = lengte [speler][kleur];
                    if(ConvertToBoolean(op_And(lengte [speler][kleur]>1, value [kaart [speler][kleur][1]]- value [kaart [speler][kleur][2]]==1))) {
                        rang =1;
                    }
                    pakkenals =1;
                    inf ="troef ophalen 12";
                    return;
                }
            }
            // A finesse: the partner holds the top card and a card above 9 that only the second seat
            // can beat. Lead low; the partner plays the lowest card that beats the second seat.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                p = value [kaart [partner][i][1]];
                q = value [kaart [partner][i][2]];
                r = value [kaart [links][i][1]];
                s = value [kaart [rechts][i][1]];
                t = value [kaart [speler][i][1]];
                if(ConvertToBoolean(op_And(op_And(op_And(lengte [speler][i]>0, lengte [partner][i]>1), op_And(p >r, p >s)), op_And(op_And(r >q, q >s), op_And(q >9, t <q))))) {
                    if(ConvertToBoolean(op_Or(op_Or(i ==troef, troefweg ==1), op_Or(lengte [rechts][i]>0, lrst ==0)))) {
                        kleur = i;
                        rang = lengte [speler][kleur];
                        snijden [partner] =1;
                        inf ="snijden 10";
                        return;
                    }
                }
            }
            // Ruff a loser in the partner's hand when the partner holds no more trumps than this hand
            // and the fourth seat cannot overruff.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(op_And(op_And(i !=troef, lengte [partner][i]==0), op_And(lengte [partner][troef]>0, lengte [partner][troef]<= lengte [speler][troef])), op_And(op_And(lengte [speler][i]>0, topslagen [speler][i]< lengte [speler][i]), op_Or(lengte [rechts][i]>0, lrst ==0))))) {
                    kleur = i;
                    rang = lengte [speler][kleur];
                    inf ="introeven 10";
                    return;
                }
            }
            // Cash a sure trick in a side suit that both opponents still follow, or once their trumps
            // are gone.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(op_And(i !=troef, topslagen [speler][i]>0), op_Or(troefweg ==1, op_And(lengte [links][i]>0, lengte [rechts][i]>0))))) {
                    kleur = i;
                    rang =1;
                    inf ="topslag 10";
                    return;
                }
            }
            // Cross to the partner's sure trick with a low card.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(op_And(op_And(i !=troef, topslagen [partner][i]>0), op_And(topslagen [speler][i]==0, lengte [speler][i]>0)), op_Or(troefweg ==1, op_And(lengte [links][i]>0, lengte [rechts][i]>0))))) {
                    kleur = i;
                    rang = lengte [speler][kleur];
                    pakken [partner] =1;
                    oversteken =1;
                    inf ="oversteken 10";
                    return;
                }
            }
            // Give up a loser: low, or the top of a sequence to drive out a higher card. Without a
            // sure trick in the suit the partner plays low as well.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(op_And(i !=troef, lengte [speler][i]>0), lengte [speler][i]>totaal [speler][i]))) {
                    kleur = i;
                    rang = lengte [speler][kleur];
                    if(ConvertToBoolean(op_And(op_And(lengte [speler][kleur]>1, value [kaart [speler][kleur][1]]>9), value [kaart [speler][kleur][1]]- value [kaart [speler][kleur][2]]==1))) {
                        rang =1;
                    }
                    if(ConvertToBoolean(topslagen [partner][kleur]==0)) {
                        duiken [partner] =1;
                    }
                    inf ="loser 10";
                    return;
                }
            }
        }
        // The defence: the declarer or the dummy sits on either side.
        if(ConvertToBoolean(op_Or(links ==leider, rechts ==leider))) {
            // The suit given by bieden for the opening lead.
            if(ConvertToBoolean(op_And(slag ==1, uitkomst [speler]>0))) {
                if(ConvertToBoolean(lengte [speler][uitkomst [speler]]>0)) {
                    kleur = uitkomst [speler];
                    rang = lengte [speler][kleur];
                    if(ConvertToBoolean(op_And(lengte [speler][kleur]>1, value [kaart [speler][kleur][1]]- value [kaart [speler][kleur][2]]==1))) {
                        rang =1;
                    }
                    inf ="uitkomst 10";
                    return;
                }
            }
            // The suit the partner asked back with a signal (terug, set when the partner played).
            if(ConvertToBoolean(terug [speler]>0)) {
                if(ConvertToBoolean(lengte [speler][terug [speler]]>0)) {
                    kleur = terug [speler];
                    rang = lengte [speler][kleur];
                    if(ConvertToBoolean(topslagen [speler][kleur]>0)) {
                        rang =1;
                    }
                    terug [speler] =0;
                    inf ="terug 10";
                    return;
                }
                terug [speler] =0;
            }
            // Cash a sure trick that neither the declarer nor the dummy can ruff.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(op_And(i !=troef, topslagen [speler][i]>0), op_And(op_Or(lengte [links][i]>0, llst ==0), op_Or(lengte [rechts][i]>0, lrst ==0))))) {
                    kleur = i;
                    rang =1;
                    inf ="topslag 11";
                    return;
                }
            }
            // Give the partner a ruff when the seat after the partner cannot overruff.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(op_And(op_And(i !=troef, lengte [partner][i]==0), op_And(lengte [partner][troef]>0, lengte [speler][i]>0)), op_And(topslagen [speler][i]==0, op_Or(lengte [rechts][i]>0, lrst ==0))))) {
                    kleur = i;
                    rang = lengte [speler][kleur];
                    inf ="laten troeven 10";
                    return;
                }
            }
            // Lead low to the partner's sure trick.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(op_And(op_And(i !=troef, topslagen [partner][i]>0), op_And(topslagen [speler][i]==0, lengte [speler][i]>0)), op_And(op_Or(lengte [links][i]>0, llst ==0), op_Or(lengte [rechts][i]>0, lrst ==0))))) {
                    kleur = i;
                    rang = lengte [speler][kleur];
                    inf ="naar partner 10";
                    return;
                }
            }
            // The top of a sequence from the queen up, such as KQ or QJ.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(op_And(i !=troef, lengte [speler][i]>1), op_And(value [kaart [speler][i][1]]>10, value [kaart [speler][i][1]]- value [kaart [speler][i][2]]==1)))) {
                    kleur = i;
                    rang =1;
                    inf ="van boven 10";
                    return;
                }
            }
            // Early on, a low singleton to ruff the suit later.
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(op_And(op_And(slag <4, i !=troef), lengte [speler][i]==1), op_And(lengte [speler][troef]>0, value [kaart [speler][i][1]]<10)))) {
                    kleur = i;
                    rang =1;
                    inf ="kort 10";
                    return;
                }
            }
            // niet marks the suits to leave alone (latenzitten): trumps, empty suits, a bare king or
            // queen, an ace-queen, and suits both opponents can ruff. The longest unmarked suit is
            // led low.
            latenzitten =0;
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                niet [i] =0;
                if(ConvertToBoolean(op_Or(i ==troef, lengte [speler][i]==0))) {
                    niet [i] =1;
                }
                if(ConvertToBoolean(op_And(op_And(value [kaart [speler][i][1]]==12, lengte [speler][i]<3), topslagen [speler][i]==0))) {
                    niet [i] =1;
                }
                if(ConvertToBoolean(op_And(op_And(value [kaart [speler][i][1]]==11, lengte [speler][i]<4), topslagen [speler][i]==0))) {
                    niet [i] =1;
                }
                if(ConvertToBoolean(op_And(value [kaart [speler][i][1]]==13, value [kaart [speler][i][2]]==11))) {
                    niet [i] =1;
                }
                if(ConvertToBoolean(op_And(op_And(lengte [links][i]==0, llst >0), op_And(lengte [rechts][i]==0, lrst >0)))) {
                    niet [i] =1;
                }
                if(ConvertToBoolean(niet [i]==1)) {
                    latenzitten +=1;
                }
            }
            langste =0;
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(niet [i]==0, lengte [speler][i]>langste))) {
                    langste = lengte [speler][i];
                }
            }
            for(i = 1; ConvertToBoolean(i <=4); i +=1) {
                if(ConvertToBoolean(op_And(op_And(niet [i]==0, langste >0), lengte [speler][i]==langste))) {
                    kleur = i;
                    rang = lengte [speler][kleur];
                    inf ="kleintje van lang 10";
                    return;
                }
            }
        }
        // Nothing fitted: the lowest card of the longest side suit, else of any suit held.
        langste =0;
        for(i = 1; ConvertToBoolean(i <=4); i +=1) {
            if(ConvertToBoolean(op_And(i !=troef, lengte [speler][i]>langste))) {
                langste = lengte [speler][i];
            }
        }
        for(i = 1; ConvertToBoolean(i <=4); i +=1) {
            if(ConvertToBoolean(op_And(op_And(i !=troef, langste >0), lengte [speler][i]==langste))) {
                kleur = i;
                rang = lengte [speler][kleur];
                inf ="langste 10";
                return;
            }
        }
        for(i = 1; ConvertToBoolean(i <=4); i +=1) {
            if(ConvertToBoolean(lengte [speler][i]>0)) {
                kleur = i;
                rang = lengte [speler][kleur];
                inf ="restant 10";
                return;
            }
        }
    }
}
