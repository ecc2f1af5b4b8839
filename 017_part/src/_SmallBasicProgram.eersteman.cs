using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram {
    /// <summary>
    /// Plays the first card of a trick for the seat in speler, the seat that leads. A person leads
    /// South's card by a click (zuid), or dummy North's card when South declares (zuidisleider);
    /// every other lead is chosen by eerstemankeuze. On exit kleur and slagkleur hold the suit led,
    /// k1, l1 and m1 the card, waarde[speler] its value, and speler the next seat, as tweedeman,
    /// derdeman and vierdeman leave them for the seats that follow.
    /// </summary>
    internal static void eersteman() {
        if (Primitive.ConvertToBoolean(naam == "computer")) {
            Program.Delay(10 * vertrc);
        }
        else {
            Program.Delay(400);
        }
        rang = 0;
        // A new trick: no suit is led yet, and the cards of the last trick no longer count.
        kleur = 0;
        slagkleur = 0;
        for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1) {
            waarde[i] = 0;
        }
        // d and e are the table spot of the seat's card, the same as in tweedeman.
        if (Primitive.ConvertToBoolean(speler == 1)) {
            d = 575;
            e = 190;
            li = 100;
            bo = 550;
        }
        if (Primitive.ConvertToBoolean(speler == 2)) {
            d = 675;
            e = 300;
            li = 200;
            bo = 600;
        }
        if (Primitive.ConvertToBoolean(speler == 3)) {
            d = 575;
            e = 370;
            li = 100;
            bo = 550;
        }
        if (Primitive.ConvertToBoolean(speler == 4)) {
            d = 470;
            e = 300;
            li = 5;
            bo = 500;
        }
        if (Primitive.ConvertToBoolean(naam != "computer")) {
            c = 500;
        }
        if (Primitive.ConvertToBoolean(naam == "computer")) {
            c = vertrc * 100;
        }
        if (Primitive.ConvertToBoolean(opnieuw == "ja")) {
            c = 400;
        }
        if (Primitive.ConvertToBoolean(speler == 1)) {
            partner = 3;
            rechts = 4;
            links = 2;
        }
        if (Primitive.ConvertToBoolean(speler == 2)) {
            partner = 4;
            rechts = 1;
            links = 3;
        }
        if (Primitive.ConvertToBoolean(speler == 3)) {
            partner = 1;
            rechts = 2;
            links = 4;
        }
        if (Primitive.ConvertToBoolean(speler == 4)) {
            partner = 2;
            rechts = 3;
            links = 1;
        }
        // Word for the partner (snijden, duiken, pakken, pakkenals) holds for one trick only;
        // eerstemankeuze gives it anew.
        for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1) {
            snijden[i] = 0;
            duiken[i] = 0;
            pakken[i] = 0;
            pakkenals[i] = 0;
        }
        // vrij[seat][suit] reads a suit from the ace down for the leader and the third seat: "+" for a
        // card the seat holds, "-" for a card another seat holds, so A K J with the queen out starts
        // "++-+". derdemankeuze reads its start to finesse or to overtake.
        for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1) {
            vrij = Primitive.SetArrayValue(Primitive.SetArrayValue("", vrij[speler], i), vrij, speler);
            vrij = Primitive.SetArrayValue(Primitive.SetArrayValue("", vrij[partner], i), vrij, partner);
            for (j = 13; Primitive.ConvertToBoolean(j >= 1); j -= 1) {
                for (k = 1; Primitive.ConvertToBoolean(k <= 13); k += 1) {
                    if (Primitive.ConvertToBoolean(value[kaart[speler][i][k]] == j)) {
                        vrij = Primitive.SetArrayValue(Primitive.SetArrayValue(vrij[speler][i] + "+", vrij[speler], i), vrij, speler);
                        vrij = Primitive.SetArrayValue(Primitive.SetArrayValue(vrij[partner][i] + "-", vrij[partner], i), vrij, partner);
                    }
                    if (Primitive.ConvertToBoolean(value[kaart[partner][i][k]] == j)) {
                        vrij = Primitive.SetArrayValue(Primitive.SetArrayValue(vrij[partner][i] + "+", vrij[partner], i), vrij, partner);
                        vrij = Primitive.SetArrayValue(Primitive.SetArrayValue(vrij[speler][i] + "-", vrij[speler], i), vrij, speler);
                    }
                    if (Primitive.ConvertToBoolean(Primitive.op_Or(value[kaart[links][i][k]] == j, value[kaart[rechts][i][k]] == j))) {
                        vrij = Primitive.SetArrayValue(Primitive.SetArrayValue(vrij[speler][i] + "-", vrij[speler], i), vrij, speler);
                        vrij = Primitive.SetArrayValue(Primitive.SetArrayValue(vrij[partner][i] + "-", vrij[partner], i), vrij, partner);
                    }
                }
            }
        }
        // With kleur 0 the click handlers accept a card of any suit.
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(naam != "computer", speler == 3), leider != 1))) {
            zuid();
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(naam != "computer", speler == 1), leider == 3))) {
            zuidisleider();
        }
        if (!Primitive.ConvertToBoolean(Primitive.op_And(rang > 0, kleur > 0))) {
            eerstemankeuze();
        }
        // The suit of the lead is the suit of the trick.
        slagkleur = kleur;
        if (Primitive.ConvertToBoolean(naam != "computer")) {
            Program.Delay(vertrs * 10);
        }
        if (Primitive.ConvertToBoolean(naam == "computer")) {
            Program.Delay(vertrc * 10);
        }
        card = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(kaart[speler][kleur][rang], card[speler][kleur], rang), card[speler], kleur), card, speler);
        if (Primitive.ConvertToBoolean(dichtekaarten == 0)) {
            Shapes.ShowShape(card[speler][kleur][rang]);
        }
        Controls.SetSize(card[speler][kleur][rang], zoom * 70, zoom * 120);
        Shapes.Animate(card[speler][kleur][rang], zoom * d, zoom * e, zoom * c);
        k1 = speler;
        l1 = kleur;
        m1 = rang;
        waarde[speler] = value[kaart[speler][kleur][rang]];
        for (i = rang; Primitive.ConvertToBoolean(i <= lengte[speler][kleur]); i += 1) {
            kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(kaart[speler][kleur][i + 1], kaart[speler][kleur], i), kaart[speler], kleur), kaart, speler);
        }
        if (Primitive.ConvertToBoolean(kleur > 0)) {
            lengte = Primitive.SetArrayValue(Primitive.SetArrayValue(lengte[speler][kleur] - 1, lengte[speler], kleur), lengte, speler);
        }
        // Dummy North, shown in one column per suit when South declares, closes the gap in the
        // played suit; the columns stand in the fixed order of noordkaarten.
        if (Primitive.ConvertToBoolean(leider == 3)) {
            for (i = 1; Primitive.ConvertToBoolean(i <= lengte[1][kleur]); i += 1) {
                if (Primitive.ConvertToBoolean(kleur == 1)) {
                    a = 670;
                }
                if (Primitive.ConvertToBoolean(kleur == 2)) {
                    a = 580;
                }
                if (Primitive.ConvertToBoolean(kleur == 3)) {
                    a = 490;
                }
                if (Primitive.ConvertToBoolean(kleur == 4)) {
                    a = 400;
                }
                Controls.Move(kaart[1][kleur][i], zoom * a, zoom * 10 + zoom * 30 * i);
            }
        }
        // South's row, in the suit order 4, 3, 1, 2.
        j = 0;
        for (i = 27; Primitive.ConvertToBoolean(i <= 26 + lengte[3][4]); i += 1) {
            j += 1;
            Controls.Move(kaart[3][4][j], zoom * -450 + zoom * 30 * i, zoom * 520);
        }
        j = 0;
        for (i = 26 + lengte[3][4] + 1; Primitive.ConvertToBoolean(i <= 26 + lengte[3][4] + lengte[3][3]); i += 1) {
            j += 1;
            Controls.Move(kaart[3][3][j], zoom * -450 + zoom * 30 * i, zoom * 520);
        }
        j = 0;
        for (i = 26 + lengte[3][4] + lengte[3][3] + lengte[3][2] + 1; Primitive.ConvertToBoolean(i <= 39); i += 1) {
            j += 1;
            Controls.Move(kaart[3][1][j], zoom * -450 + zoom * 30 * (i - lengte[3][2]), zoom * 520);
        }
        j = 0;
        for (i = 26 + lengte[3][4] + lengte[3][3] + 1; Primitive.ConvertToBoolean(i <= 26 + lengte[3][4] + lengte[3][3] + lengte[3][2]); i += 1) {
            j += 1;
            Controls.Move(kaart[3][2][j], zoom * -450 + zoom * 30 * (i + lengte[3][1]), zoom * 520);
        }
        // A hidden hand gets one back for each card it still holds.
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(leider != 3, openkaarten == 0), speler == 1))) {
            GraphicsWindow.BrushColor = "forestgreen";
            GraphicsWindow.FillRectangle(zoom * 378, zoom * 8, zoom * 450, zoom * 120);
            for (i = 1; Primitive.ConvertToBoolean(i <= 13 - slag); i += 1) {
                GraphicsWindow.DrawResizedImage(krt[53], zoom * 350 + zoom * 30 * i, zoom * 10, zoom * br, zoom * ho);
            }
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(leider != 4, openkaarten == 0), speler == 2))) {
            GraphicsWindow.BrushColor = "forestgreen";
            GraphicsWindow.FillRectangle(zoom * 808, zoom * 257, zoom * 400, zoom * 120);
            for (i = 1; Primitive.ConvertToBoolean(i <= 13 - slag); i += 1) {
                GraphicsWindow.DrawResizedImage(krt[53], zoom * 790 + zoom * 25 * i, zoom * 260, zoom * br, zoom * ho);
            }
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(leider != 2, openkaarten == 0), speler == 4))) {
            GraphicsWindow.BrushColor = "forestgreen";
            GraphicsWindow.FillRectangle(zoom * 0, zoom * 260, zoom * 400, zoom * 120);
            for (i = 1; Primitive.ConvertToBoolean(i <= 13 - slag); i += 1) {
                GraphicsWindow.DrawResizedImage(krt[53], zoom * 25 * i, zoom * 260, zoom * br, zoom * ho);
            }
        }
        if (Primitive.ConvertToBoolean(speler == 1)) {
            li = 850;
            bo = 20;
        }
        if (Primitive.ConvertToBoolean(speler == 2)) {
            li = 850;
            bo = 410;
        }
        if (Primitive.ConvertToBoolean(speler == 3)) {
            li = 400;
            bo = 675;
        }
        if (Primitive.ConvertToBoolean(speler == 4)) {
            li = 40;
            bo = 410;
        }
        GraphicsWindow.FontSize = zoom * 17;
        GraphicsWindow.BrushColor = "forestgreen";
        GraphicsWindow.FillRectangle(zoom * li, zoom * bo, zoom * 300, zoom * 25);
        GraphicsWindow.BrushColor = "black";
        inf = "";
        speler += 1;
        if (Primitive.ConvertToBoolean(speler == 5)) {
            speler = 1;
        }
    }

    /// <summary>
    /// Chooses kleur and rang for the lead of the seat in speler and sets inf to the rule that
    /// fired; the first rule that matches wins. The declaring side reads analyse (winner, totaal,
    /// winners) and leaves word for the partner, who plays third: snijden (finesse), duiken (play
    /// low) and pakken (win with the top card), which derdemankeuze reads. The defence reads the
    /// signals of the partner (geseind, seintje) and its own suit (terug). Within a suit index 1 is
    /// the highest card, so rang = lengte leads the lowest.
    /// </summary>
    private static void eerstemankeuze() {
        for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1) {
            if (Primitive.ConvertToBoolean(Primitive.op_And(lengte[speler][i] > 0, slag == 13))) {
                kleur = i;
                rang = 1;
                inf = "laatste kaart 10";
                return;
            }
        }
        // The declaring side: the leader is the declarer or the dummy, the second and fourth seats
        // are the opponents, the third seat is the partner.
        if (Primitive.ConvertToBoolean(Primitive.op_Or(speler == leider, speler == dummy))) {
            analyse();
            // Every trick left is a sure trick: cash them, first from the hand that is shorter in
            // the suit, so that the long hand is not blocked.
            if (Primitive.ConvertToBoolean(winners >= 14 - slag)) {
                for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1) {
                    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(winner[speler][i] > 0, lengte[speler][i] > 0), lengte[speler][i] <= lengte[partner][i]))) {
                        kleur = i;
                        rang = 1;
                        inf = "alles hoog 10";
                        return;
                    }
                }
            }
            // A finesse: the partner holds the top card and a card from the jack up that only the
            // second seat (links) can beat. Lead low; the partner plays the lowest card that beats
            // the second seat.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1) {
                w = value[kaart[partner][i][1]];
                z = value[kaart[partner][i][2]];
                xl = value[kaart[links][i][1]];
                xr = value[kaart[rechts][i][1]];
                hoogste = value[kaart[speler][i][1]];
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(lengte[speler][i] > 0, lengte[partner][i] > 1), Primitive.op_And(w > xl, w > xr)), Primitive.op_And(Primitive.op_And(xl > z, z > xr), Primitive.op_And(z > 9, hoogste < z))))) {
                    kleur = i;
                    rang = lengte[speler][kleur];
                    snijden[partner] = 1;
                    inf = "snijden 10";
                    return;
                }
            }
            // Too few sure tricks for the contract: set up the longest suit of the pair that does
            // not run yet, by giving a trick away early. Lead low, or the top of a sequence from the
            // jack up; the partner plays low as well unless it holds a sure trick there.
            if (Primitive.ConvertToBoolean(slagen[speler] + winners < aantal)) {
                langste = 0;
                werkkleur = 0;
                for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1) {
                    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(lengte[speler][i] > 0, lengte[speler][i] + lengte[partner][i] > 6), Primitive.op_And(lengte[speler][i] + lengte[partner][i] > langste, Primitive.op_Or(totaal[speler][i] < lengte[speler][i], totaal[speler][i] < lengte[partner][i]))))) {
                        langste = lengte[speler][i] + lengte[partner][i];
                        werkkleur = i;
                    }
                }
                if (Primitive.ConvertToBoolean(werkkleur > 0)) {
                    kleur = werkkleur;
                    rang = lengte[speler][kleur];
                    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(lengte[speler][kleur] > 1, value[kaart[speler][kleur][1]] > 9), value[kaart[speler][kleur][1]] - value[kaart[speler][kleur][2]] == 1))) {
                        rang = 1;
                    }
                    if (Primitive.ConvertToBoolean(winner[partner][kleur] == 0)) {
                        duiken[partner] = 1;
                    }
                    inf = "lange kleur 10";
                    return;
                }
            }
            // Take a sure trick, or cross to the partner's.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1) {
                if (Primitive.ConvertToBoolean(Primitive.op_And(winner[speler][i] > 0, lengte[speler][i] > 0))) {
                    kleur = i;
                    rang = 1;
                    inf = "topslag 10";
                    return;
                }
            }
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1) {
                if (Primitive.ConvertToBoolean(Primitive.op_And(winner[partner][i] > 0, lengte[speler][i] > 0))) {
                    kleur = i;
                    rang = lengte[speler][kleur];
                    pakken[partner] = 1;
                    inf = "oversteken 10";
                    return;
                }
            }
            // Give up a loser.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1) {
                if (Primitive.ConvertToBoolean(Primitive.op_And(lengte[speler][i] > 0, lengte[speler][i] > totaal[speler][i]))) {
                    kleur = i;
                    rang = lengte[speler][kleur];
                    if (Primitive.ConvertToBoolean(winner[partner][kleur] == 0)) {
                        duiken[partner] = 1;
                    }
                    inf = "loser 10";
                    return;
                }
            }
        }
        // The defence: the declarer or the dummy sits on either side.
        if (Primitive.ConvertToBoolean(Primitive.op_Or(links == leider, rechts == leider))) {
            // vrije counts this seat's cards in a suit that beat the top card of every other seat;
            // when they cover every other seat's length the whole suit runs.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1) {
                vrije[i] = 0;
                for (j = 1; Primitive.ConvertToBoolean(j <= lengte[speler][i]); j += 1) {
                    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(value[kaart[speler][i][j]] > value[kaart[links][i][1]], value[kaart[speler][i][j]] > value[kaart[rechts][i][1]]), value[kaart[speler][i][j]] > value[kaart[partner][i][1]]))) {
                        vrije[i] = vrije[i] + 1;
                    }
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(vrije[i] >= lengte[links][i], vrije[i] >= lengte[rechts][i]), vrije[i] >= lengte[partner][i]))) {
                    vrije[i] = lengte[speler][i];
                }
            }
            teller = 0;
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1) {
                teller += vrije[i];
            }
            // The suit given by bieden for the opening lead; it becomes the suit of the defence.
            if (Primitive.ConvertToBoolean(Primitive.op_And(slag == 1, uitkomst[speler] > 0))) {
                if (Primitive.ConvertToBoolean(lengte[speler][uitkomst[speler]] > 0)) {
                    kleur = uitkomst[speler];
                    uitkomstrang();
                    terug[speler] = kleur;
                    terug[partner] = kleur;
                    inf = "uitkomst 10";
                    return;
                }
            }
            // The sure tricks beat the contract, or a suit runs from the top: cash them.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1) {
                if (Primitive.ConvertToBoolean(Primitive.op_And(vrije[i] > 0, Primitive.op_Or(slagen[speler] + teller >= 14 - aantal, vrije[i] == lengte[speler][i])))) {
                    kleur = i;
                    rang = 1;
                    inf = "topslag 12";
                    return;
                }
            }
            // The suit the partner asked for: an encouraging card (geseind, also a person's signal
            // read by betekeniszuidbod), else a discard that showed strength in a suit (seintje).
            // Both are led while the partner still holds a card in the suit.
            if (Primitive.ConvertToBoolean(geseind[partner] > 0)) {
                if (Primitive.ConvertToBoolean(Primitive.op_And(lengte[speler][geseind[partner]] > 0, lengte[partner][geseind[partner]] > 0))) {
                    kleur = geseind[partner];
                    rang = lengte[speler][kleur];
                    inf = "aan seintje 10";
                    return;
                }
            }
            if (Primitive.ConvertToBoolean(seintje[partner] > 0)) {
                if (Primitive.ConvertToBoolean(Primitive.op_And(lengte[speler][seintje[partner]] > 0, lengte[partner][seintje[partner]] > 0))) {
                    kleur = seintje[partner];
                    rang = lengte[speler][kleur];
                    inf = "seintje 10";
                    return;
                }
            }
            // The suit of the defence (terug), while the partner still holds a card in it.
            if (Primitive.ConvertToBoolean(terug[speler] > 0)) {
                if (Primitive.ConvertToBoolean(Primitive.op_And(lengte[speler][terug[speler]] > 0, lengte[partner][terug[speler]] > 0))) {
                    kleur = terug[speler];
                    rang = lengte[speler][kleur];
                    inf = "terug 10";
                    return;
                }
            }
            // Low to the partner's card that beats the declarer and the dummy.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1) {
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(lengte[speler][i] > 0, vrije[i] == 0), Primitive.op_And(value[kaart[partner][i][1]] > value[kaart[links][i][1]], value[kaart[partner][i][1]] > value[kaart[rechts][i][1]])))) {
                    kleur = i;
                    rang = lengte[speler][kleur];
                    inf = "naar partner 10";
                    return;
                }
            }
            // The longest suit, leaving alone a king or queen with at most one card beside it and an
            // ace-queen; on the first trick it becomes the suit of the defence, as betekeniszuidbod
            // reads a person's lead.
            langste = 0;
            werkkleur = 0;
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1) {
                niet[i] = 0;
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_Or(value[kaart[speler][i][1]] == 12, value[kaart[speler][i][1]] == 11), lengte[speler][i] < 3))) {
                    niet[i] = 1;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(value[kaart[speler][i][1]] == 13, value[kaart[speler][i][2]] == 11))) {
                    niet[i] = 1;
                }
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(niet[i] == 0, lengte[speler][i] > langste), lengte[speler][i] > 0))) {
                    langste = lengte[speler][i];
                    werkkleur = i;
                }
            }
            if (Primitive.ConvertToBoolean(werkkleur > 0)) {
                kleur = werkkleur;
                uitkomstrang();
                if (Primitive.ConvertToBoolean(slag == 1)) {
                    terug[speler] = kleur;
                    terug[partner] = kleur;
                }
                inf = "lange kleur 11";
                return;
            }
        }
        // Nothing fitted: the lowest card of the longest suit.
        langste = 0;
        for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1) {
            if (Primitive.ConvertToBoolean(lengte[speler][i] > langste)) {
                langste = lengte[speler][i];
                kleur = i;
            }
        }
        rang = lengte[speler][kleur];
        inf = "restant 10";
    }

    /// <summary>
    /// The card of a defender's lead in suit kleur: the top of a sequence from the jack up, the top
    /// of two cards, the fourth from the top of four or more (betekeniszuidbod reads a person's
    /// lead the same way), else the lowest.
    /// </summary>
    private static void uitkomstrang() {
        rang = lengte[speler][kleur];
        if (Primitive.ConvertToBoolean(lengte[speler][kleur] > 3)) {
            rang = 4;
        }
        if (Primitive.ConvertToBoolean(lengte[speler][kleur] == 2)) {
            rang = 1;
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(lengte[speler][kleur] > 2, value[kaart[speler][kleur][1]] > 9), value[kaart[speler][kleur][1]] - value[kaart[speler][kleur][2]] == 1))) {
            rang = 1;
        }
    }
}
