using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;
using LitDev;

internal sealed partial class _SmallBasicProgram {
    static void Main() { _Main(); }

    /// <summary>
    /// The play of a no-trump contract handed over by bieden.exe: the settings, the contract from
    /// spelgegevens.txt and the deal from spelgegevens\spelN.txt, the four hands, thirteen tricks
    /// (eersteman, tweedeman, derdeman, vierdeman, afhandelenvandeslag), the score, and then the
    /// end buttons, or on to bieden.exe by itself when the computer plays the series.
    /// </summary>
    static void _Main() {
        SmallBasicApplication.BeginProgram();
        dw = Desktop.Width;
        dh = Desktop.Height;
        GraphicsWindow.Width = dw;
        GraphicsWindow.Height = dh;
        GraphicsWindow.Top = 0;
        GraphicsWindow.Left = 0;
        GraphicsWindow.FontName = "arial";
        GraphicsWindow.Show();
        GraphicsWindow.Title = "                  B R I D G E   S P A R R I N G P A R T N E R    ****           S A N S   A T O U T           ****";
        GraphicsWindow.BackgroundColor = "forestgreen";
        instellingenlezen();
        spelgegevenslezen();
        // A suit contract belongs to troef.exe.
        if (Primitive.ConvertToBoolean(troef != 0)) {
            LDProcess.Start("c:\\sparringpartner\\troef.exe", "");
            Program.End();
        }
        kaartenlezen();
        speltonen();
        GraphicsWindow.BrushColor = "black";
        GraphicsWindow.FontSize = zoom * 14;
        terugnaarslag1 = Controls.AddButton("terug naar slag 1", zoom * 20, zoom * 205);
        Controls.SetSize(terugnaarslag1, zoom * 160, zoom * 40);
        stoppen = Controls.AddButton("stoppen", zoom * 190, zoom * 205);
        Controls.SetSize(stoppen, zoom * 120, zoom * 40);
        Controls.ButtonClicked += geklikteknop;
        // br and ho, the card size, are set by noordkaarten, which therefore comes first.
        noordkaarten();
        oostkaarten();
        zuidkaarten();
        westkaarten();
        slagenspelen();
        scoreberekening();
        uitslagverwerken();
        eindknoppen();
        TextWindow.PauseIfVisible();
        SmallBasicApplication.EndProgram();
    }

    /// <summary>
    /// Reads the names (syskaart.txt), who plays (wiespeelt.txt, or opnieuw.txt for a replay of the
    /// computer's play) and the settings (instellingen.txt; line 17 has no use here): zoom, the
    /// speeds vertrs and vertrc, the pauses tijds and tijdc and the card set. spelgegevenslezen
    /// then picks openkaarten, muiskl and tijd for whoever plays.
    /// </summary>
    internal static void instellingenlezen() {
        serienummer = File.ReadLine("c:\\sparringpartner\\serienummer.txt", 1);
        naam = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 1);
        naampartner = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 2);
        naamwest = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 3);
        naamoost = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 4);
        speltype = File.ReadLine("C:\\Sparringpartner\\speltype.txt", 1);
        // The person's own name; naam itself becomes "computer" when the computer plays.
        naamreserve = naam;
        dichtekaarten = 0;
        openkaartenspeler = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 1);
        dummyleider = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 2);
        puntenzichtbaarspeler = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 3);
        interpretatiespeler = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 4);
        biedingzichtbaar = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 5);
        reserve1 = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 6);
        reserve2 = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 7);
        wisseltijdspeler1 = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 8);
        wisseltijdspeler2 = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 9);
        wisseltijdspeler5 = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 10);
        muisklikspeler = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 11);
        vertrs = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 12);
        zoom = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 13);
        openkaartencomputer = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 14);
        puntenzichtbaarcomputer = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 15);
        interpretatiecomputer = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 16);
        wisseltijdcomputer = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 18);
        muisklikcomputer = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 19);
        vertrc = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 20);
        ned = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 21);
        internationaal = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 22);
        // The same scale as bieden.exe: setting 5 gives 1.25, setting 10 gives 0.75.
        zoom = -0.1 * zoom + 1.75;
        // The pause after a trick for a person: 1, 2 or 5 seconds, as chosen on lines 8 to 10.
        tijds = 1;
        if (Primitive.ConvertToBoolean(wisseltijdspeler2 == 1)) {
            tijds = 2;
        }
        if (Primitive.ConvertToBoolean(wisseltijdspeler5 == 1)) {
            tijds = 5;
        }
        if (Primitive.ConvertToBoolean(wisseltijdspeler1 == 1)) {
            tijds = 1;
        }
        // afhandelenvandeslag pauses tijdc * 10 ms after the computer's trick: 200 ms, or 10 ms
        // when the computer plays very fast (line 18).
        tijdc = 20;
        if (Primitive.ConvertToBoolean(wisseltijdcomputer == 1)) {
            tijdc = 1;
        }
        rest = 0;
        naam = File.ReadLine("c:\\sparringpartner\\wiespeelt.txt", 1);
        opnieuw = File.ReadLine("c:\\sparringpartner\\opnieuw.txt", 1);
        // "zo speelde de computer": the computer's play of this deal is shown again, at the speed
        // that knopgeklikt wrote (its open cards are taken in spelgegevenslezen).
        if (Primitive.ConvertToBoolean(opnieuw == "ja")) {
            naam = File.ReadLine("c:\\Sparringpartner\\opnieuw.txt", 3);
            vertrc = File.ReadLine("c:\\Sparringpartner\\opnieuw.txt", 4);
        }
    }

    /// <summary>
    /// Reads the contract that bieden.exe wrote to spelgegevens.txt (1 deal, 2 declarer, 3 contract
    /// text, 4 biedhoogte, 5 vulnerability, 6 dbl, 7 rdbl, 40 to 43 a lead suit per seat, 44 who
    /// bid), picks the settings of whoever plays, and derives troef, niveau, aantal, dummy, the
    /// dealer and the empty leeg table.
    /// </summary>
    internal static void spelgegevenslezen() {
        dbl = 0;
        rdbl = 0;
        spelnummer = File.ReadLine("C:\\sparringpartner\\spelgegevens.txt", 1);
        leider = File.ReadLine("C:\\sparringpartner\\spelgegevens.txt", 2);
        contract = File.ReadLine("C:\\sparringpartner\\spelgegevens.txt", 3);
        biedhoogte = File.ReadLine("C:\\sparringpartner\\spelgegevens.txt", 4);
        kwetsbaar = File.ReadLine("C:\\sparringpartner\\spelgegevens.txt", 5);
        if (Primitive.ConvertToBoolean(File.ReadLine("C:\\sparringpartner\\spelgegevens.txt", 6) == 1)) {
            dbl = 1;
        }
        if (Primitive.ConvertToBoolean(File.ReadLine("C:\\sparringpartner\\spelgegevens.txt", 7) == 1)) {
            rdbl = 1;
        }
        for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1) {
            uitkomst[i] = File.ReadLine("C:\\sparringpartner\\spelgegevens.txt", 39 + i);
        }
        // Whoever bid the deal also plays it.
        name = File.ReadLine("C:\\sparringpartner\\spelgegevens.txt", 44);
        if (Primitive.ConvertToBoolean(name != "")) {
            naam = name;
        }
        if (Primitive.ConvertToBoolean(leider == 1)) {
            leader = "Noord";
        }
        if (Primitive.ConvertToBoolean(leider == 2)) {
            leader = "Oost";
        }
        if (Primitive.ConvertToBoolean(leider == 3)) {
            leader = "Zuid";
        }
        if (Primitive.ConvertToBoolean(leider == 4)) {
            leader = "West";
        }
        // When North declares and South also plays North (instellingen line 2), the person takes the
        // declarer's seat: the table turns round (kaartenlezen), so South declares with North's
        // hand and the opening lead comes from the same hand as before. leader keeps the declarer
        // of the bidding for the results.
        leiderwissel = 0;
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(naam != "computer", leider == 1), dummyleider == 1))) {
            leiderwissel = 1;
            leider = 3;
            x = uitkomst[1];
            uitkomst[1] = uitkomst[3];
            uitkomst[3] = x;
            x = uitkomst[2];
            uitkomst[2] = uitkomst[4];
            uitkomst[4] = x;
        }
        if (Primitive.ConvertToBoolean(naam == "computer")) {
            openkaarten = openkaartencomputer;
            muiskl = muisklikcomputer;
        }
        else {
            openkaarten = openkaartenspeler;
            muiskl = muisklikspeler;
        }
        if (Primitive.ConvertToBoolean(opnieuw == "ja")) {
            openkaarten = File.ReadLine("c:\\Sparringpartner\\opnieuw.txt", 5);
            muiskl = 0;
        }
        if (Primitive.ConvertToBoolean(openkaarten != 1)) {
            openkaarten = 0;
        }
        if (Primitive.ConvertToBoolean(muiskl != 1)) {
            muiskl = 0;
        }
        x = Math.Remainder(spelnummer, 4);
        deler = x;
        if (Primitive.ConvertToBoolean(x == 0)) {
            deler = 4;
        }
        if (Primitive.ConvertToBoolean(naam == "computer")) {
            tijd = tijdc;
        }
        else {
            tijd = tijds;
        }
        dummy = leider + 2;
        if (Primitive.ConvertToBoolean(dummy > 4)) {
            dummy = dummy - 4;
        }
        // biedhoogte packs level and strain as bieden.exe does: the remainder by 5 is the strain
        // (0 no-trump, 1 clubs to 4 spades), and 3SA is 5 * 2 + 5 = 15.
        troef = Math.Remainder(biedhoogte, 5);
        niveau = Math.Floor((biedhoogte - 1) / 5) + 1;
        aantal = niveau + 6;
        // leeg[seat][suit] becomes 1 when the seat shows out of the suit; the pieces test it
        // against 0, so it starts at 0.
        for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1) {
            for (j = 1; Primitive.ConvertToBoolean(j <= 4); j += 1) {
                leeg = Primitive.SetArrayValue(Primitive.SetArrayValue(0, leeg[i], j), leeg, i);
            }
        }
    }

    /// <summary>
    /// Reads the 52 cards of deal spelnummer into getal (North 1-13, East 14-26, South 27-39, West
    /// 40-52, each hand high to low), counts lengte per seat and suit, and names the card images of
    /// the chosen card set in krt, with krt[53] the back of this month.
    /// </summary>
    internal static void kaartenlezen() {
        for (i = 1; Primitive.ConvertToBoolean(i <= 52); i += 1) {
            j = i;
            // With leiderwissel the table turns round: every hand moves two seats on, so North's
            // hand is played from South and East's from West, and the play stays the same.
            if (Primitive.ConvertToBoolean(leiderwissel == 1)) {
                j = i + 26;
                if (Primitive.ConvertToBoolean(j > 52)) {
                    j = j - 52;
                }
            }
            getal[i] = File.ReadLine("c:\\sparringpartner\\spelgegevens\\spel" + spelnummer + ".txt", j);
        }
        for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1) {
            for (j = 1; Primitive.ConvertToBoolean(j <= 4); j += 1) {
                lengte = Primitive.SetArrayValue(Primitive.SetArrayValue(0, lengte[i], j), lengte, i);
            }
        }
        // Card 1-13 is a club, 14-26 a diamond, 27-39 a heart and 40-52 a spade.
        for (i = 1; Primitive.ConvertToBoolean(i <= 52); i += 1) {
            speler = Math.Floor((i - 1) / 13) + 1;
            kleur = Math.Floor((getal[i] - 1) / 13) + 1;
            lengte = Primitive.SetArrayValue(Primitive.SetArrayValue(lengte[speler][kleur] + 1, lengte[speler], kleur), lengte, speler);
        }
        // If neither card set is chosen the Dutch one is used; the international one wins a tie.
        a = 1;
        if (Primitive.ConvertToBoolean(internationaal == 1)) {
            a = 2;
        }
        for (i = 1; Primitive.ConvertToBoolean(i <= 64); i += 1) {
            krt[i] = "C:\\Sparringpartner\\speelkaarten" + a + "\\kaart[" + i + "].png";
        }
        maand = Clock.Month;
        krt[53] = krt[52 + maand];
    }

    /// <summary>
    /// Shows the deal, the contract, the vulnerability, the dealer and who plays in the top left
    /// corner, the claim box for a person and the empty trick count on the right.
    /// </summary>
    internal static void speltonen() {
        GraphicsWindow.BrushColor = "darkblue";
        GraphicsWindow.FillRectangle(zoom * 20, zoom * 10, zoom * 310, zoom * 40);
        GraphicsWindow.BrushColor = "lightblue";
        GraphicsWindow.FillRectangle(zoom * 25, zoom * 15, zoom * 300, zoom * 30);
        GraphicsWindow.BrushColor = "black";
        GraphicsWindow.FontSize = zoom * 20;
        GraphicsWindow.DrawText(zoom * 40, zoom * 18, "Serie " + serienummer + "   spel " + spelnummer);
        GraphicsWindow.FontSize = zoom * 16;
        GraphicsWindow.BrushColor = "yellow";
        d = "";
        if (Primitive.ConvertToBoolean(dbl == 1)) {
            d = "DBL";
        }
        if (Primitive.ConvertToBoolean(rdbl == 1)) {
            d = "RDBL";
        }
        GraphicsWindow.DrawText(zoom * 40, zoom * 56, "Contract      : " + contract + d);
        GraphicsWindow.DrawText(zoom * 40, zoom * 74, "Leider          : " + leader);
        GraphicsWindow.DrawText(zoom * 40, zoom * 92, "Kwetsbaar    : " + kwetsbaar);
        if (Primitive.ConvertToBoolean(deler == 1)) {
            GraphicsWindow.DrawText(zoom * 40, zoom * 110, "Deler            : Noord");
        }
        if (Primitive.ConvertToBoolean(deler == 2)) {
            GraphicsWindow.DrawText(zoom * 40, zoom * 110, "Deler            : Oost");
        }
        if (Primitive.ConvertToBoolean(deler == 3)) {
            GraphicsWindow.DrawText(zoom * 40, zoom * 110, "Deler            : Zuid");
        }
        if (Primitive.ConvertToBoolean(deler == 4)) {
            GraphicsWindow.DrawText(zoom * 40, zoom * 110, "Deler            : West");
        }
        GraphicsWindow.DrawText(zoom * 40, zoom * 128, "Speltype       : " + speltype);
        if (Primitive.ConvertToBoolean(naam == "computer")) {
            GraphicsWindow.DrawText(zoom * 40, zoom * 146, "Speler          : computer");
        }
        else {
            GraphicsWindow.DrawText(zoom * 40, zoom * 146, "Speler          : " + naamreserve);
        }
        if (Primitive.ConvertToBoolean(leiderwissel == 1)) {
            GraphicsWindow.DrawText(zoom * 40, zoom * 170, "Tafel gedraaid: U speelt Noord als Zuid");
        }
        // The claim box; zuidspeelt and verdergaan redraw it on every click and read a click in it.
        if (Primitive.ConvertToBoolean(naam != "computer")) {
            GraphicsWindow.BrushColor = "red";
            GraphicsWindow.FillRectangle(zoom * 850, zoom * 120, zoom * 350, zoom * 40);
            GraphicsWindow.BrushColor = "black";
            GraphicsWindow.FillRectangle(zoom * 855, zoom * 125, zoom * 340, zoom * 30);
            GraphicsWindow.FontSize = zoom * 18;
            GraphicsWindow.BrushColor = "yellow";
            GraphicsWindow.DrawText(zoom * 860, zoom * 130, "resterende slagen voor U ? claim hier");
        }
        slagen[1] = 0;
        slagen[2] = 0;
        slagen[3] = 0;
        slagen[4] = 0;
        slagentonen();
    }

    /// <summary>
    /// Draws both trick counts in the red-framed box, as afhandelenvandeslag does after a trick.
    /// </summary>
    internal static void slagentonen() {
        GraphicsWindow.BrushColor = "red";
        GraphicsWindow.FillRectangle(zoom * 850, zoom * 45, zoom * 230, zoom * 70);
        GraphicsWindow.BrushColor = "black";
        GraphicsWindow.FillRectangle(zoom * 855, zoom * 50, zoom * 220, zoom * 60);
        GraphicsWindow.BrushColor = "yellow";
        GraphicsWindow.FontSize = zoom * 24;
        GraphicsWindow.DrawText(zoom * 870, zoom * 50, "slagen NZ  : " + slagen[1]);
        GraphicsWindow.DrawText(zoom * 870, zoom * 80, "slagen OW : " + slagen[2]);
        GraphicsWindow.FontSize = zoom * 17;
    }

    /// <summary>
    /// Plays the thirteen tricks. The seat left of the declarer leads the first trick, the winner
    /// of a trick leads the next. Dummy West is opened after the opening lead. A claim (a click on
    /// the claim box sets rest) is granted when North-South win the trick it was made in: they get
    /// the remaining tricks and play stops; otherwise it lapses.
    /// </summary>
    internal static void slagenspelen() {
        nz = 0;
        ow = 0;
        speler = leider + 1;
        if (Primitive.ConvertToBoolean(speler == 5)) {
            speler = 1;
        }
        slag = 1;
        while (Primitive.ConvertToBoolean(slag <= 13)) {
            eersteman();
            // A click between turns goes to doorgaan, which changes nothing, and not to a card
            // handler left from a turn of South or North.
            GraphicsWindow.MouseDown += doorgaan;
            if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(slag == 1, dummy == 4), openkaarten == 0))) {
                openleggendummy();
            }
            tweedeman();
            GraphicsWindow.MouseDown += doorgaan;
            derdeman();
            GraphicsWindow.MouseDown += doorgaan;
            vierdeman();
            GraphicsWindow.MouseDown += doorgaan;
            afhandelenvandeslag();
            if (Primitive.ConvertToBoolean(rest > 0)) {
                GraphicsWindow.BrushColor = "forestgreen";
                GraphicsWindow.FillRectangle(zoom * 845, zoom * 165, zoom * 360, zoom * 55);
                GraphicsWindow.FontSize = zoom * 20;
                GraphicsWindow.BrushColor = "yellow";
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_Or(speler == 1, speler == 3), slag < 13))) {
                    slagen[1] = slagen[1] + 13 - slag;
                    slagen[3] = slagen[1];
                    GraphicsWindow.DrawText(zoom * 850, zoom * 170, "claim toegekend");
                    slagentonen();
                    restweg();
                    slag = 13;
                }
                else {
                    GraphicsWindow.DrawText(zoom * 850, zoom * 170, "claim vervalt");
                    rest = 0;
                }
            }
            slag += 1;
        }
    }

    /// <summary>
    /// After a granted claim: hides the cards still in hand and paints over the backs.
    /// </summary>
    internal static void restweg() {
        for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1) {
            for (j = 1; Primitive.ConvertToBoolean(j <= 4); j += 1) {
                for (k = 1; Primitive.ConvertToBoolean(k <= lengte[i][j]); k += 1) {
                    Shapes.HideShape(kaart[i][j][k]);
                }
                lengte = Primitive.SetArrayValue(Primitive.SetArrayValue(0, lengte[i], j), lengte, i);
            }
        }
        GraphicsWindow.BrushColor = "forestgreen";
        GraphicsWindow.FillRectangle(zoom * 350, zoom * 8, zoom * 495, zoom * 122);
        GraphicsWindow.FillRectangle(zoom * 0, zoom * 260, zoom * 420, zoom * 122);
        GraphicsWindow.FillRectangle(zoom * 800, zoom * 260, zoom * 420, zoom * 122);
    }

    /// <summary>
    /// Shows the result and writes it: scorescomp.txt and uitslagspelN.txt (1 deal, 2 who, 3
    /// declarer, 4 contract, 5 result, 6 score) for the computer, scoresspeler.txt and
    /// resultaatspelN.txt (1 score, 2 contract, 3 result, 4 declarer) for a person, each score
    /// from North-South's side on line spelnummer. A replay of the computer's play writes nothing.
    /// </summary>
    internal static void uitslagverwerken() {
        resultaat = slagen[leider] - aantal;
        d = "";
        if (Primitive.ConvertToBoolean(dbl == 1)) {
            d = "DBL";
        }
        if (Primitive.ConvertToBoolean(rdbl == 1)) {
            d = "RDBL";
        }
        GraphicsWindow.BrushColor = "darkblue";
        GraphicsWindow.FillRectangle(zoom * 380, zoom * 10, zoom * 440, zoom * 120);
        GraphicsWindow.BrushColor = "lightblue";
        GraphicsWindow.FillRectangle(zoom * 385, zoom * 15, zoom * 430, zoom * 110);
        GraphicsWindow.BrushColor = "black";
        GraphicsWindow.FontSize = zoom * 20;
        if (Primitive.ConvertToBoolean(resultaat == 0)) {
            GraphicsWindow.DrawText(zoom * 395, zoom * 20, leader + " speelde " + contract + d + " : contract");
        }
        if (Primitive.ConvertToBoolean(resultaat > 0)) {
            GraphicsWindow.DrawText(zoom * 395, zoom * 20, leader + " speelde " + contract + d + " : +" + resultaat);
        }
        if (Primitive.ConvertToBoolean(resultaat < 0)) {
            GraphicsWindow.DrawText(zoom * 395, zoom * 20, leader + " speelde " + contract + d + " : " + resultaat);
        }
        score1 = score;
        if (Primitive.ConvertToBoolean(score > 0)) {
            score1 = "+" + score;
        }
        GraphicsWindow.DrawText(zoom * 395, zoom * 50, "score NZ : " + score1);
        if (Primitive.ConvertToBoolean(opnieuw == "ja")) {
            // The replay is done: the next start of bieden.exe deals the person's next deal again.
            File.WriteLine("c:\\Sparringpartner\\opnieuw.txt", 1, "nee");
            File.WriteLine("c:\\Sparringpartner\\opnieuw.txt", 2, 0);
            File.WriteLine("c:\\Sparringpartner\\opnieuw.txt", 3, "");
            File.WriteLine("c:\\Sparringpartner\\opnieuw.txt", 4, 0);
            File.WriteLine("c:\\Sparringpartner\\opnieuw.txt", 5, 0);
            return;
        }
        if (Primitive.ConvertToBoolean(naam == "computer")) {
            scorecomputer = score;
            File.WriteLine("c:\\sparringpartner\\scorescomp.txt", spelnummer, scorecomputer);
            File.WriteLine("c:\\sparringpartner\\uitslagspel" + spelnummer + ".txt", 1, spelnummer);
            File.WriteLine("c:\\sparringpartner\\uitslagspel" + spelnummer + ".txt", 2, naam);
            File.WriteLine("c:\\sparringpartner\\uitslagspel" + spelnummer + ".txt", 3, leader);
            File.WriteLine("c:\\sparringpartner\\uitslagspel" + spelnummer + ".txt", 4, contract + d);
            File.WriteLine("c:\\sparringpartner\\uitslagspel" + spelnummer + ".txt", 5, resultaat);
            File.WriteLine("c:\\sparringpartner\\uitslagspel" + spelnummer + ".txt", 6, scorecomputer);
        }
        else {
            scorespeler = score;
            File.WriteLine("c:\\sparringpartner\\scoresspeler.txt", spelnummer, scorespeler);
            File.WriteLine("c:\\sparringpartner\\resultaatspel" + spelnummer + ".txt", 1, scorespeler);
            File.WriteLine("c:\\sparringpartner\\resultaatspel" + spelnummer + ".txt", 2, contract + d);
            File.WriteLine("c:\\sparringpartner\\resultaatspel" + spelnummer + ".txt", 3, resultaat);
            File.WriteLine("c:\\sparringpartner\\resultaatspel" + spelnummer + ".txt", 4, leader);
            // The computer played this deal first; its score is shown beside the person's.
            scorecomputer = File.ReadLine("c:\\sparringpartner\\scorescomp.txt", spelnummer);
            score1 = scorecomputer;
            if (Primitive.ConvertToBoolean(scorecomputer > 0)) {
                score1 = "+" + scorecomputer;
            }
            if (Primitive.ConvertToBoolean(scorecomputer != "")) {
                GraphicsWindow.DrawText(zoom * 395, zoom * 80, "computer NZ : " + score1);
            }
        }
    }

    /// <summary>
    /// When the computer plays the series it goes on to bieden.exe by itself. Otherwise the end
    /// buttons are shown, handled by knopgeklikt: play again, next deal, bid again, the computer's
    /// bidding, your bidding, the computer's play, and stop.
    /// </summary>
    internal static void eindknoppen() {
        if (Primitive.ConvertToBoolean(Primitive.op_And(naam == "computer", opnieuw != "ja"))) {
            Program.Delay(100 * tijdc);
            LDProcess.Start("c:\\sparringpartner\\bieden.exe", "");
            Program.End();
        }
        Controls.HideControl(terugnaarslag1);
        GraphicsWindow.BrushColor = "black";
        GraphicsWindow.FontSize = zoom * 16;
        opnieuw = Controls.AddButton("opnieuw spelen", zoom * 850, zoom * 170);
        Controls.SetSize(opnieuw, zoom * 330, zoom * 40);
        verder = Controls.AddButton("verder met het volgende spel", zoom * 850, zoom * 215);
        Controls.SetSize(verder, zoom * 330, zoom * 40);
        opnieuwbieden = Controls.AddButton("opnieuw bieden", zoom * 850, zoom * 260);
        Controls.SetSize(opnieuwbieden, zoom * 330, zoom * 40);
        computer = Controls.AddButton("zo bood de computer", zoom * 850, zoom * 305);
        Controls.SetSize(computer, zoom * 330, zoom * 40);
        ubood = Controls.AddButton("zo bood U", zoom * 850, zoom * 350);
        Controls.SetSize(ubood, zoom * 330, zoom * 40);
        compspeelde = Controls.AddButton("zo speelde de computer", zoom * 850, zoom * 395);
        Controls.SetSize(compspeelde, zoom * 330, zoom * 40);
        Controls.ButtonClicked += knopgeklikt;
    }
}
