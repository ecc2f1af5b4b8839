using Microsoft.SmallBasic.Library;
using LitDev;

internal sealed partial class _SmallBasicProgram
{
    /// <summary>
    /// 1 once the first call of the deal has set up the bidding (button handler, dashes of the
    /// first row, bidding box).
    /// </summary>
    private static Primitive biedingbegonnen;
    /// <summary>
    /// The pass count and the doubles as they were before the call of the seat in turn. The
    /// rules change pas, dbl and rdbl themselves; the call that is made decides their new values
    /// from these.
    /// </summary>
    private static Primitive vorigepas;
    private static Primitive vorigedbl;
    private static Primitive vorigerdbl;
    /// <summary>
    /// When a person bids South: the call the rules would make with South's hand, and what the
    /// rules had recorded before it (shown lengths, points, openings, conventions, bids, open).
    /// A person who makes another call gets these records back.
    /// </summary>
    private static Primitive systeembod;
    private static Primitive vorigegl;
    private static Primitive vorigegebodenpunten;
    private static Primitive vorigeopening;
    private static Primitive vorigeconventie;
    private static Primitive vorigeconv;
    private static Primitive vorigeopen;
    /// <summary>
    /// The text shown under the bidding box, e.g. why a call was refused.
    /// </summary>
    private static Primitive melding;

    static void Main()
    {
        _Main();
    }

    // Seats: 1 North, 2 East, 3 South, 4 West. Each seat routine sets the seat in turn and its
    // partner and neighbours, as biedmachine does, because biedmachine reads gl[partner] before it
    // sets them, and afhandeling reads biedserie[links] of the last caller.
    internal static void biedenvannoord()
    {
        speler = 1;
        partner = 3;
        links = 2;
        rechts = 4;
        biedbeurt();
    }

    internal static void biedenvanoost()
    {
        speler = 2;
        partner = 4;
        links = 3;
        rechts = 1;
        biedbeurt();
    }

    internal static void biedenvanzuid()
    {
        speler = 3;
        partner = 1;
        links = 4;
        rechts = 2;
        biedbeurt();
    }

    internal static void biedenvanwest()
    {
        speler = 4;
        partner = 2;
        links = 1;
        rechts = 3;
        biedbeurt();
    }

    /// <summary>
    /// One call of the seat in speler: South through the bidding box when a person plays, every
    /// other seat (and South when the computer plays the series) through the rules. The call is
    /// written on the bidding sheet; three passes after a bid, or four passes, end the auction.
    /// </summary>
    internal static void biedbeurt()
    {
        if (Primitive.ConvertToBoolean(biedingbegonnen != 1))
        {
            biedingbeginnen();
        }
        vorigebiedhoogte = biedhoogte;
        vorigepas = pas;
        vorigedbl = dbl;
        vorigerdbl = rdbl;
        if (Primitive.ConvertToBoolean(Primitive.op_And(speler == 3, naam != "computer")))
        {
            biedenvanspeler();
        }
        else
        {
            computerbod();
        }
        bodnoteren();
        if (Primitive.ConvertToBoolean(Primitive.op_Or(speler != 3, naam == "computer")))
        {
            interpretatie();
            bodwachten();
        }
        if (Primitive.ConvertToBoolean(Primitive.op_Or(Primitive.op_And(biedhoogte > 0, pas > 2), pas > 3)))
        {
            afhandeling();
        }
    }

    /// <summary>
    /// Before the first call: the button handler (stoppen and the bidding box), a dash in the
    /// first row for each seat before the dealer (as drawn by _Main), and the bidding box when a
    /// person plays.
    /// </summary>
    internal static void biedingbeginnen()
    {
        biedingbegonnen = 1;
        pas = 0;
        geboden = 0;
        Controls.ButtonClicked += knopgeklikt;
        // Columns run W, N, O, Z, so West is before every dealer but itself, North before East
        // and South, and East before South.
        if (Primitive.ConvertToBoolean(deler < 4))
        {
            west[1] = "-";
        }
        if (Primitive.ConvertToBoolean(Primitive.op_Or(deler == 2, deler == 3)))
        {
            noord[1] = "-";
        }
        if (Primitive.ConvertToBoolean(deler == 3))
        {
            oost[1] = "-";
        }
        if (Primitive.ConvertToBoolean(naam != "computer"))
        {
            biedkastmaken();
        }
    }

    /// <summary>
    /// The call of a computer seat: openen while nobody has opened yet (open is 0), otherwise
    /// biedmachine, which ends with vangnet. No call from the rules is a pass, and a call the
    /// auction does not allow (not higher than the last bid, a double or redouble out of turn) is
    /// a pass too.
    /// </summary>
    internal static void computerbod()
    {
        bod = "";
        inf = "";
        if (Primitive.ConvertToBoolean(open == 0))
        {
            openen();
        }
        else
        {
            biedmachine();
        }
        if (Primitive.ConvertToBoolean(bod == ""))
        {
            bod = "Pas";
        }
        bodwaarde();
        if (Primitive.ConvertToBoolean(Primitive.op_And(biedwaarde > 0, biedwaarde <= vorigebiedhoogte)))
        {
            bod = "Pas";
        }
        if (Primitive.ConvertToBoolean(bod == "DBL"))
        {
            dbltoegestaan();
            if (Primitive.ConvertToBoolean(ja == 0))
            {
                bod = "Pas";
            }
        }
        if (Primitive.ConvertToBoolean(bod == "RDBL"))
        {
            rdbltoegestaan();
            if (Primitive.ConvertToBoolean(ja == 0))
            {
                bod = "Pas";
            }
        }
    }

    /// <summary>
    /// ja becomes 1 when speler may double: the last bid (of seat geboden) is the opponents' and
    /// not doubled yet; otherwise 0.
    /// </summary>
    internal static void dbltoegestaan()
    {
        ja = 0;
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(vorigebiedhoogte > 0, vorigedbl == 0), vorigerdbl == 0), Primitive.op_Or(geboden == links, geboden == rechts))))
        {
            ja = 1;
        }
    }

    /// <summary>
    /// ja becomes 1 when speler may redouble: the last bid is the own side's and the opponents
    /// doubled it; otherwise 0.
    /// </summary>
    internal static void rdbltoegestaan()
    {
        ja = 0;
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(vorigedbl == 1, vorigerdbl == 0), Primitive.op_Or(geboden == speler, geboden == partner))))
        {
            ja = 1;
        }
    }

    /// <summary>
    /// biedwaarde gets the code of the bid in bod: (level - 1) * 5 + strain, with strain 1 ♣,
    /// 2 ♦, 3 ♥, 4 ♠ and 5 SA, so "1♣" is 1, "3SA" is 15 and "7SA" is 35. Pas, DBL and RDBL give
    /// 0.
    /// </summary>
    internal static void bodwaarde()
    {
        biedwaarde = 0;
        niveau = Text.GetSubText(bod, 1, 1);
        hoogte = 0;
        if (Primitive.ConvertToBoolean(Text.GetSubTextToEnd(bod, 2) == "♣"))
        {
            hoogte = 1;
        }
        if (Primitive.ConvertToBoolean(Text.GetSubTextToEnd(bod, 2) == "♦"))
        {
            hoogte = 2;
        }
        if (Primitive.ConvertToBoolean(Text.GetSubTextToEnd(bod, 2) == "♥"))
        {
            hoogte = 3;
        }
        if (Primitive.ConvertToBoolean(Text.GetSubTextToEnd(bod, 2) == "♠"))
        {
            hoogte = 4;
        }
        if (Primitive.ConvertToBoolean(Text.GetSubTextToEnd(bod, 2) == "SA"))
        {
            hoogte = 5;
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(hoogte > 0, niveau > 0), niveau < 8)))
        {
            biedwaarde = (niveau - 1) * 5 + hoogte;
        }
    }

    /// <summary>
    /// Records the call in bod: the state of the auction (biedhoogte, bieding, dbl, rdbl, pas and
    /// geboden, the seat of the last bid), the seat's biedserie, and the row regel of the seat's
    /// column on the bidding sheet (noord, oost, zuid, west), which afhandeling writes to the
    /// bidding files. West is the first column, so each call of West starts a new row.
    /// </summary>
    internal static void bodnoteren()
    {
        bodwaarde();
        if (Primitive.ConvertToBoolean(biedwaarde > 0))
        {
            biedhoogte = biedwaarde;
            bieding[speler] = biedwaarde;
            geboden = speler;
            dbl = 0;
            rdbl = 0;
            pas = 0;
        }
        else
        {
            biedhoogte = vorigebiedhoogte;
            dbl = vorigedbl;
            rdbl = vorigerdbl;
            pas = vorigepas + 1;
        }
        if (Primitive.ConvertToBoolean(bod == "DBL"))
        {
            dbl = 1;
            rdbl = 0;
            pas = 0;
        }
        if (Primitive.ConvertToBoolean(bod == "RDBL"))
        {
            dbl = 0;
            rdbl = 1;
            pas = 0;
        }
        biedserie[speler] = biedserie[speler] + bod;
        if (Primitive.ConvertToBoolean(speler == 4))
        {
            regel = regel + 1;
            west[regel] = bod;
            x = 70;
        }
        if (Primitive.ConvertToBoolean(speler == 1))
        {
            noord[regel] = bod;
            x = 133;
        }
        if (Primitive.ConvertToBoolean(speler == 2))
        {
            oost[regel] = bod;
            x = 200;
        }
        if (Primitive.ConvertToBoolean(speler == 3))
        {
            zuid[regel] = bod;
            x = 262;
        }
        // Rows are 20 apart from the dashes at 455; a row below the yellow sheet (which ends at
        // 600) gets a piece of sheet of its own.
        y = 455 + (regel - 1) * 20;
        if (Primitive.ConvertToBoolean(y + 20 > 600))
        {
            GraphicsWindow.BrushColor = "yellow";
            GraphicsWindow.FillRectangle(zoom * 40, zoom * y, zoom * 270, zoom * 20);
        }
        GraphicsWindow.FontSize = zoom * 16;
        GraphicsWindow.BrushColor = "black";
        if (Primitive.ConvertToBoolean(Text.EndsWith(bod, "♥") == "True"))
        {
            GraphicsWindow.BrushColor = "red";
        }
        if (Primitive.ConvertToBoolean(Text.EndsWith(bod, "♠") == "True"))
        {
            GraphicsWindow.BrushColor = "darkblue";
        }
        if (Primitive.ConvertToBoolean(Text.EndsWith(bod, "♦") == "True"))
        {
            GraphicsWindow.BrushColor = "orangered";
        }
        if (Primitive.ConvertToBoolean(Text.EndsWith(bod, "♣") == "True"))
        {
            GraphicsWindow.BrushColor = "green";
        }
        GraphicsWindow.DrawText(zoom * x, zoom * y, bod);
    }

    /// <summary>
    /// After a call of the computer: the delay of the settings, or, when the settings ask for a
    /// mouse click, a wait until doorgaan has seen a click on the table.
    /// </summary>
    internal static void bodwachten()
    {
        if (Primitive.ConvertToBoolean(Primitive.op_Or(Primitive.op_And(naam == "computer", muisklikcomputer == 1), Primitive.op_And(naam != "computer", muisklikspeler == 1))))
        {
            pauze = 0;
            GraphicsWindow.MouseDown += doorgaan;
            while (Primitive.ConvertToBoolean(pauze == 0))
            {
                Program.Delay(10);
            }
        }
        else
        {
            Program.Delay(vertraging);
        }
    }

    /// <summary>
    /// Shows, when the setting is on (instellingen.txt line 4 for a person, 16 for the computer),
    /// what the last call of North, East or West shows, from what the rules recorded for that
    /// seat: the points shown (gebodenpunten, the middle of the range), the lengths shown (gl),
    /// the convention and the rule (inf). Each of the three seats has its own block, so the last
    /// call of each stays in view.
    /// </summary>
    internal static void interpretatie()
    {
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_Or(Primitive.op_And(naam != "computer", interpretatiespeler == 1), Primitive.op_And(naam == "computer", interpretatiecomputer == 1)), speler != 3)))
        {
            if (Primitive.ConvertToBoolean(speler == 1))
            {
                y = 165;
                tekst = "Noord";
            }
            if (Primitive.ConvertToBoolean(speler == 2))
            {
                y = 260;
                tekst = "Oost";
            }
            if (Primitive.ConvertToBoolean(speler == 4))
            {
                y = 355;
                tekst = "West";
            }
            GraphicsWindow.BrushColor = "lightyellow";
            GraphicsWindow.FillRectangle(zoom * 490, zoom * y, zoom * 280, zoom * 90);
            GraphicsWindow.BrushColor = "black";
            GraphicsWindow.FontSize = zoom * 15;
            GraphicsWindow.DrawText(zoom * 495, zoom * y + zoom * 2, tekst + ":  " + bod);
            GraphicsWindow.FontSize = zoom * 13;
            if (Primitive.ConvertToBoolean(gebodenpunten[speler] > 0))
            {
                GraphicsWindow.DrawText(zoom * 495, zoom * y + zoom * 24, "punten: ca. " + gebodenpunten[speler]);
            }
            else
            {
                GraphicsWindow.DrawText(zoom * 495, zoom * y + zoom * 24, "punten: -");
            }
            tekst = "lengte:";
            if (Primitive.ConvertToBoolean(gl[speler][1] > 0))
            {
                tekst = tekst + "  ♣ " + gl[speler][1] + "+";
            }
            if (Primitive.ConvertToBoolean(gl[speler][2] > 0))
            {
                tekst = tekst + "  ♦ " + gl[speler][2] + "+";
            }
            if (Primitive.ConvertToBoolean(gl[speler][3] > 0))
            {
                tekst = tekst + "  ♥ " + gl[speler][3] + "+";
            }
            if (Primitive.ConvertToBoolean(gl[speler][4] > 0))
            {
                tekst = tekst + "  ♠ " + gl[speler][4] + "+";
            }
            if (Primitive.ConvertToBoolean(tekst == "lengte:"))
            {
                tekst = "lengte: -";
            }
            GraphicsWindow.DrawText(zoom * 495, zoom * y + zoom * 44, tekst);
            tekst = "";
            if (Primitive.ConvertToBoolean(conventie[speler] != ""))
            {
                tekst = conventie[speler] + "   ";
            }
            if (Primitive.ConvertToBoolean(inf != ""))
            {
                tekst = tekst + "(regel " + inf + ")";
            }
            GraphicsWindow.DrawText(zoom * 495, zoom * y + zoom * 64, tekst);
        }
    }

    /// <summary>
    /// Handler of every button: "stoppen" returns to the start program; any other button is kept
    /// in buttonclicked until the bidding box takes it.
    /// </summary>
    internal static void knopgeklikt()
    {
        buttonclicked = Controls.LastClickedButton;
        if (Primitive.ConvertToBoolean(buttonclicked == stoppen))
        {
            LDProcess.Start("c:\\sparringpartner\\start.exe", "");
            Program.End();
        }
    }

    /// <summary>
    /// The bidding box, right of South's hand: levels 1 to 7 (button), strains ♣ ♦ ♥ ♠ SA (a1 to
    /// e1), and Pas (bp), DBL (bl) and RDBL (br). The buttons are hidden except while the person
    /// bids.
    /// </summary>
    internal static void biedkastmaken()
    {
        GraphicsWindow.BrushColor = "darkblue";
        GraphicsWindow.FillRectangle(zoom * 890, zoom * 345, zoom * 360, zoom * 200);
        GraphicsWindow.BrushColor = "lightblue";
        GraphicsWindow.FillRectangle(zoom * 895, zoom * 350, zoom * 350, zoom * 190);
        GraphicsWindow.BrushColor = "black";
        GraphicsWindow.FontSize = zoom * 16;
        GraphicsWindow.DrawText(zoom * 900, zoom * 352, "Biedkast: kies niveau en kleur");
        i = 1;
        while (Primitive.ConvertToBoolean(i <= 7))
        {
            button[i] = Controls.AddButton(i, zoom * 900 + (i - 1) * zoom * 48, zoom * 378);
            Controls.SetSize(button[i], zoom * 42, zoom * 36);
            i = i + 1;
        }
        a1 = Controls.AddButton("♣", zoom * 900, zoom * 422);
        b1 = Controls.AddButton("♦", zoom * 968, zoom * 422);
        c1 = Controls.AddButton("♥", zoom * 1036, zoom * 422);
        d1 = Controls.AddButton("♠", zoom * 1104, zoom * 422);
        e1 = Controls.AddButton("SA", zoom * 1172, zoom * 422);
        Controls.SetSize(a1, zoom * 62, zoom * 36);
        Controls.SetSize(b1, zoom * 62, zoom * 36);
        Controls.SetSize(c1, zoom * 62, zoom * 36);
        Controls.SetSize(d1, zoom * 62, zoom * 36);
        Controls.SetSize(e1, zoom * 62, zoom * 36);
        bp = Controls.AddButton("Pas", zoom * 900, zoom * 466);
        bl = Controls.AddButton("DBL", zoom * 1015, zoom * 466);
        br = Controls.AddButton("RDBL", zoom * 1130, zoom * 466);
        Controls.SetSize(bp, zoom * 105, zoom * 36);
        Controls.SetSize(bl, zoom * 105, zoom * 36);
        Controls.SetSize(br, zoom * 105, zoom * 36);
        biedkastverbergen();
    }

    /// <summary>
    /// Shows the buttons of the bidding box, the levels all white again.
    /// </summary>
    internal static void biedkasttonen()
    {
        i = 1;
        while (Primitive.ConvertToBoolean(i <= 7))
        {
            LDShapes.BrushColour(button[i], "white");
            Controls.ShowControl(button[i]);
            i = i + 1;
        }
        Controls.ShowControl(a1);
        Controls.ShowControl(b1);
        Controls.ShowControl(c1);
        Controls.ShowControl(d1);
        Controls.ShowControl(e1);
        Controls.ShowControl(bp);
        Controls.ShowControl(bl);
        Controls.ShowControl(br);
    }

    /// <summary>
    /// Hides the buttons of the bidding box.
    /// </summary>
    internal static void biedkastverbergen()
    {
        i = 1;
        while (Primitive.ConvertToBoolean(i <= 7))
        {
            Controls.HideControl(button[i]);
            i = i + 1;
        }
        Controls.HideControl(a1);
        Controls.HideControl(b1);
        Controls.HideControl(c1);
        Controls.HideControl(d1);
        Controls.HideControl(e1);
        Controls.HideControl(bp);
        Controls.HideControl(bl);
        Controls.HideControl(br);
    }

    /// <summary>
    /// South's call by the person. First the rules make South's call as for a computer seat
    /// (systeembod), so that partner can answer a call of the system as he expects it; then the
    /// person calls through the bidding box. A call other than the system's gets back what the
    /// rules had recorded before, plus what an opening shows (eigenbodvastleggen).
    /// </summary>
    internal static void biedenvanspeler()
    {
        vorigegl = gl;
        vorigegebodenpunten = gebodenpunten;
        vorigeopening = opening;
        vorigeconventie = conventie;
        vorigeconv = conv;
        vorigebieding = bieding;
        vorigeopen = open;
        computerbod();
        systeembod = bod;
        bod = "";
        niveau = 0;
        melding = "";
        buttonclicked = "";
        biedkasttonen();
        meldingtonen();
        // A click that comes while the last one is handled waits in buttonclicked.
        while (Primitive.ConvertToBoolean(bod == ""))
        {
            while (Primitive.ConvertToBoolean(buttonclicked == ""))
            {
                Program.Delay(20);
            }
            buttonvalue = buttonclicked;
            buttonclicked = "";
            knopverwerken();
        }
        biedkastverbergen();
        melding = "";
        meldingtonen();
        if (Primitive.ConvertToBoolean(bod != systeembod))
        {
            gl = vorigegl;
            gebodenpunten = vorigegebodenpunten;
            opening = vorigeopening;
            conventie = vorigeconventie;
            conv = vorigeconv;
            bieding = vorigebieding;
            open = vorigeopen;
            eigenbodvastleggen();
        }
    }

    /// <summary>
    /// Handles the button in buttonvalue: a level is kept in niveau (and shown yellow); a
    /// strain then makes the bid, unless it is not higher than the last bid (vorigebiedhoogte);
    /// Pas always goes; DBL and RDBL only where they are allowed. A refused call leaves bod empty
    /// and says why under the box.
    /// </summary>
    internal static void knopverwerken()
    {
        melding = "";
        hoogte = 0;
        i = 1;
        while (Primitive.ConvertToBoolean(i <= 7))
        {
            if (Primitive.ConvertToBoolean(buttonvalue == button[i]))
            {
                niveau = i;
            }
            i = i + 1;
        }
        if (Primitive.ConvertToBoolean(buttonvalue == a1))
        {
            hoogte = 1;
            tekst = "♣";
        }
        if (Primitive.ConvertToBoolean(buttonvalue == b1))
        {
            hoogte = 2;
            tekst = "♦";
        }
        if (Primitive.ConvertToBoolean(buttonvalue == c1))
        {
            hoogte = 3;
            tekst = "♥";
        }
        if (Primitive.ConvertToBoolean(buttonvalue == d1))
        {
            hoogte = 4;
            tekst = "♠";
        }
        if (Primitive.ConvertToBoolean(buttonvalue == e1))
        {
            hoogte = 5;
            tekst = "SA";
        }
        if (Primitive.ConvertToBoolean(hoogte > 0))
        {
            if (Primitive.ConvertToBoolean(niveau == 0))
            {
                melding = "Kies eerst een niveau (1 - 7)";
            }
            else
            {
                biedwaarde = (niveau - 1) * 5 + hoogte;
                if (Primitive.ConvertToBoolean(biedwaarde > vorigebiedhoogte))
                {
                    bod = niveau + tekst;
                }
                else
                {
                    melding = "Onvoldoende bod: " + niveau + tekst + " is te laag";
                    niveau = 0;
                }
            }
        }
        if (Primitive.ConvertToBoolean(buttonvalue == bp))
        {
            bod = "Pas";
        }
        if (Primitive.ConvertToBoolean(buttonvalue == bl))
        {
            dbltoegestaan();
            if (Primitive.ConvertToBoolean(ja == 1))
            {
                bod = "DBL";
            }
            else
            {
                melding = "DBL mag alleen op een bod van de tegenpartij";
            }
        }
        if (Primitive.ConvertToBoolean(buttonvalue == br))
        {
            rdbltoegestaan();
            if (Primitive.ConvertToBoolean(ja == 1))
            {
                bod = "RDBL";
            }
            else
            {
                melding = "RDBL mag alleen na een DBL van de tegenpartij";
            }
        }
        i = 1;
        while (Primitive.ConvertToBoolean(i <= 7))
        {
            if (Primitive.ConvertToBoolean(i == niveau))
            {
                LDShapes.BrushColour(button[i], "yellow");
            }
            else
            {
                LDShapes.BrushColour(button[i], "white");
            }
            i = i + 1;
        }
        meldingtonen();
    }

    /// <summary>
    /// Writes melding in the line under the buttons of the bidding box.
    /// </summary>
    internal static void meldingtonen()
    {
        GraphicsWindow.BrushColor = "lightblue";
        GraphicsWindow.FillRectangle(zoom * 895, zoom * 508, zoom * 350, zoom * 30);
        GraphicsWindow.BrushColor = "red";
        GraphicsWindow.FontSize = zoom * 13;
        GraphicsWindow.DrawText(zoom * 900, zoom * 512, melding);
    }

    /// <summary>
    /// What a call of the person that the system would not make shows to the computer: nothing
    /// of the rules (inf and conventie are cleared), except that an opening is recorded as openen
    /// records the same call, so that partner answers it: 1SA (16 points, 2+ in each suit), 2SA
    /// (21), 2♣ (23), or a suit at the 1 level (13 points, 4+ in the suit).
    /// </summary>
    internal static void eigenbodvastleggen()
    {
        inf = "";
        conventie[speler] = "";
        bodwaarde();
        if (Primitive.ConvertToBoolean(Primitive.op_And(open == 0, biedwaarde > 0)))
        {
            open = 1;
            if (Primitive.ConvertToBoolean(Primitive.op_Or(biedwaarde == 5, biedwaarde == 10)))
            {
                opening[speler] = bod;
                gebodenpunten[speler] = 16;
                if (Primitive.ConvertToBoolean(biedwaarde == 10))
                {
                    gebodenpunten[speler] = 21;
                }
                i = 1;
                while (Primitive.ConvertToBoolean(i <= 4))
                {
                    gl[speler] = Primitive.SetArrayValue(2, gl[speler], i);
                    i = i + 1;
                }
            }
            if (Primitive.ConvertToBoolean(biedwaarde == 6))
            {
                opening[speler] = "2klaver";
                gebodenpunten[speler] = 23;
            }
            if (Primitive.ConvertToBoolean(biedwaarde < 5))
            {
                opening[speler] = "1inkleur";
                gebodenpunten[speler] = 13;
                gl[speler] = Primitive.SetArrayValue(4, gl[speler], biedwaarde);
            }
        }
    }
}
