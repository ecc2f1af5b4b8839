/*
 * Shows a form for picking bridge bidding conventions and saves the choices back to a card file.
 * At startup it reads a scale setting and the card's fixed lines into static fields, builds text
 * boxes, check boxes and three radio groups, and sets them from those values. An endless loop on
 * the main thread then keeps copying the controls' state back into the same fields as names and
 * 0/1 flags. The button handler writes those fields to the same line numbers they were read from,
 * then starts another executable and ends this program. The loop and the handler share the fields,
 * so a save stores whatever the latest pass copied.
 */
using LitDev;
using Microsoft.SmallBasic.Library;
internal sealed class _SmallBasicProgram
{
    /// <summary>
    /// Scale factor applied to every position, size, font size and pen width, so the whole layout
    /// grows or shrinks together.
    /// </summary>
    private static Primitive zoom;
    /// <summary>
    /// These fields hold one line each of the card file, read at startup and overwritten by the
    /// polling loop: the four names as text, the rest as 0/1 flags.
    /// </summary>
    private static Primitive naam;
    private static Primitive partner;
    private static Primitive west;
    private static Primitive oost;
    private static Primitive vijfkaart;
    private static Primitive stay;
    private static Primitive trans;
    private static Primitive ghest;
    private static Primitive splin;
    private static Primitive vier;
    private static Primitive contr;
    private static Primitive neg;
    private static Primitive sterk;
    private static Primitive zwak;
    private static Primitive multi;
    private static Primitive multiho;
    private static Primitive blackw;
    private static Primitive blackw03;
    /// <summary>
    /// Handles of the form's controls, used both to pre-set them at startup and to read them back
    /// in the loop.
    /// </summary>
    private static Primitive voornaam;
    private static Primitive mypartner;
    private static Primitive mywest;
    private static Primitive myoost;
    private static Primitive vijfkaarthoog;
    private static Primitive stayman;
    private static Primitive transfer;
    private static Primitive ghestem;
    private static Primitive splinter;
    private static Primitive vierdekleur;
    private static Primitive eerstecontrole;
    private static Primitive negdbl;
    private static Primitive sterketwee;
    private static Primitive zwakketwee;
    private static Primitive geenmulti;
    private static Primitive multilv;
    private static Primitive multihoog;
    private static Primitive blackwood;
    private static Primitive blackwood03;
    /// <summary>
    /// Handle of the save button, compared in the click handler with the last clicked button.
    /// </summary>
    private static Primitive opslaan;
    private static Primitive a;
    /// <summary>
    /// Raw states from the controls, read as the strings "True" or "False" before being turned into
    /// 0/1 flags.
    /// </summary>
    private static Primitive vijfk;
    private static Primitive st;
    private static Primitive tr;
    private static Primitive gh;
    private static Primitive spl;
    private static Primitive vie;
    private static Primitive eer;
    private static Primitive ne;
    private static Primitive st2;
    private static Primitive zw2;
    private static Primitive geenm;
    private static Primitive mulv;
    private static Primitive muho;
    private static Primitive blw;
    private static Primitive gerb;
    private static Primitive blw03;
    static void Main() { _Main(); }
    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        GraphicsWindow.BackgroundColor = "lightgray";
        zoom = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 13);
        // Maps the stored setting to a scale, where a larger setting gives a smaller window: 5
        // gives -0.5 + 1.5 = 1.0, 0 gives 1.5 and 10 gives 0.5.
        zoom = -0.1 * zoom + 1.5;
        GraphicsWindow.Top = 10 * zoom;
        GraphicsWindow.Left = 100 * zoom;
        GraphicsWindow.Width = 600 * zoom;
        GraphicsWindow.Height = 740 * zoom;
        GraphicsWindow.FontName = "arial";
        GraphicsWindow.FontSize = 15 * zoom;
        GraphicsWindow.BrushColor = "black";
        GraphicsWindow.Title = "                                           S Y S T E E M K A A R T   ";
        naam = File.ReadLine("c:\\Sparringpartner\\syskaart.txt", 1);
        partner = File.ReadLine("c:\\Sparringpartner\\syskaart.txt", 2);
        west = File.ReadLine("c:\\Sparringpartner\\syskaart.txt", 3);
        oost = File.ReadLine("c:\\Sparringpartner\\syskaart.txt", 4);
        vijfkaart = File.ReadLine("c:\\Sparringpartner\\syskaart.txt", 5);
        stay = File.ReadLine("c:\\Sparringpartner\\syskaart.txt", 6);
        trans = File.ReadLine("c:\\Sparringpartner\\syskaart.txt", 7);
        ghest = File.ReadLine("c:\\Sparringpartner\\syskaart.txt", 8);
        splin = File.ReadLine("c:\\Sparringpartner\\syskaart.txt", 9);
        vier = File.ReadLine("c:\\Sparringpartner\\syskaart.txt", 10);
        contr = File.ReadLine("c:\\Sparringpartner\\syskaart.txt", 11);
        neg = File.ReadLine("c:\\Sparringpartner\\syskaart.txt", 12);
        sterk = File.ReadLine("c:\\Sparringpartner\\syskaart.txt", 13);
        zwak = File.ReadLine("c:\\Sparringpartner\\syskaart.txt", 14);
        multi = File.ReadLine("c:\\Sparringpartner\\syskaart.txt", 16);
        multiho = File.ReadLine("c:\\Sparringpartner\\syskaart.txt", 17);
        blackw = File.ReadLine("c:\\Sparringpartner\\syskaart.txt", 18);
        blackw03 = File.ReadLine("c:\\Sparringpartner\\syskaart.txt", 19);
        GraphicsWindow.DrawText(zoom * 20, zoom * 23, "Uw naam ?");
        // Each name gets a label drawn on the canvas and a text box filled with the stored value.
        // The partner and Oost boxes get no SetSize call, so they keep their default size.
        voornaam = Controls.AddTextBox(zoom * 130, zoom * 20);
        Controls.SetSize(voornaam, zoom * 100, zoom * 25);
        Controls.SetTextBoxText(voornaam, naam);
        GraphicsWindow.DrawText(zoom * 260, zoom * 23, "Naam van partner ?");
        mypartner = Controls.AddTextBox(zoom * 410, zoom * 20);
        Controls.SetTextBoxText(mypartner, partner);
        GraphicsWindow.DrawText(zoom * 20, zoom * 53, "Naam West ?");
        mywest = Controls.AddTextBox(zoom * 130, zoom * 50);
        Controls.SetSize(mywest, zoom * 100, zoom * 25);
        Controls.SetTextBoxText(mywest, west);
        GraphicsWindow.DrawText(zoom * 260, zoom * 53, "Naam Oost ?");
        myoost = Controls.AddTextBox(zoom * 410, zoom * 50);
        Controls.SetTextBoxText(myoost, oost);
        vijfkaarthoog = LDControls.AddCheckBox("  Voorbereidende klaveren");
        Controls.Move(vijfkaarthoog, zoom * 30, zoom * 100);
        stayman = LDControls.AddCheckBox("  Stayman");
        Controls.Move(stayman, zoom * 30, zoom * 120);
        transfer = LDControls.AddCheckBox("  Transfers na SA");
        Controls.Move(transfer, zoom * 30, zoom * 140);
        ghestem = LDControls.AddCheckBox("  Ghestem");
        Controls.Move(ghestem, zoom * 30, zoom * 160);
        splinter = LDControls.AddCheckBox("  Splinter");
        Controls.Move(splinter, zoom * 30, zoom * 180);
        vierdekleur = LDControls.AddCheckBox("  4e Kleur");
        Controls.Move(vierdekleur, zoom * 30, zoom * 200);
        eerstecontrole = LDControls.AddCheckBox("  controlebiedingen (1e)");
        Controls.Move(eerstecontrole, zoom * 30, zoom * 220);
        negdbl = LDControls.AddCheckBox("  soort negatief doublet");
        Controls.Move(negdbl, zoom * 30, zoom * 240);
        GraphicsWindow.DrawText(zoom * 50, zoom * 255, "(geen verpl inzake lengte majors)");
        // The number passed to AddRadioButton is the group. Buttons that share a number exclude
        // each other, so groups 1, 2 and 3 each allow only one choice.
        sterketwee = LDControls.AddRadioButton("Sterke Twee", 1);
        Controls.Move(sterketwee, zoom * 320, zoom * 200);
        zwakketwee = LDControls.AddRadioButton("Zwakke Twee", 1);
        Controls.Move(zwakketwee, zoom * 320, zoom * 225);
        GraphicsWindow.DrawText(zoom * 338, zoom * 250, "Muiderberg (in ontwikkeling)");
        geenmulti = LDControls.AddRadioButton("Geen multi 2♦", 2);
        Controls.Move(geenmulti, zoom * 320, zoom * 290);
        multilv = LDControls.AddRadioButton("Multi Lichtenvoordse Variant", 2);
        Controls.Move(multilv, zoom * 320, zoom * 315);
        multihoog = LDControls.AddRadioButton("multi alleen voor hoge kleuren", 2);
        Controls.Move(multihoog, zoom * 320, zoom * 340);
        blackwood = LDControls.AddRadioButton("Blackwood 01234", 3);
        Controls.Move(blackwood, zoom * 30, zoom * 290);
        blackwood03 = LDControls.AddRadioButton("Blackwood 0314 2", 3);
        Controls.Move(blackwood03, zoom * 30, zoom * 315);
        GraphicsWindow.DrawText(zoom * 48, zoom * 340, "Gerber (in ontwikkeling)");
        // A check box is ticked only when its stored flag equals 1. Any other value, including 0,
        // leaves it unticked.
        if (Primitive.ConvertToBoolean(vijfkaart == 1))
        {
            LDControls.CheckBoxState(vijfkaarthoog, "True");
        }
        else
        {
            LDControls.CheckBoxState(vijfkaarthoog, "False");
        }
        if (Primitive.ConvertToBoolean(stay == 1))
        {
            LDControls.CheckBoxState(stayman, "True");
        }
        else
        {
            LDControls.CheckBoxState(stayman, "False");
        }
        if (Primitive.ConvertToBoolean(trans == 1))
        {
            LDControls.CheckBoxState(transfer, "True");
        }
        else
        {
            LDControls.CheckBoxState(transfer, "False");
        }
        if (Primitive.ConvertToBoolean(ghest == 1))
        {
            LDControls.CheckBoxState(ghestem, "True");
        }
        else
        {
            LDControls.CheckBoxState(ghestem, "False");
        }
        if (Primitive.ConvertToBoolean(splin == 1))
        {
            LDControls.CheckBoxState(splinter, "True");
        }
        else
        {
            LDControls.CheckBoxState(splinter, "False");
        }
        if (Primitive.ConvertToBoolean(vier == 1))
        {
            LDControls.CheckBoxState(vierdekleur, "True");
        }
        else
        {
            LDControls.CheckBoxState(vierdekleur, "False");
        }
        if (Primitive.ConvertToBoolean(contr == 1))
        {
            LDControls.CheckBoxState(eerstecontrole, "True");
        }
        else
        {
            LDControls.CheckBoxState(eerstecontrole, "False");
        }
        if (Primitive.ConvertToBoolean(neg == 1))
        {
            LDControls.CheckBoxState(negdbl, "True");
        }
        else
        {
            LDControls.CheckBoxState(negdbl, "False");
        }
        // A radio button is selected only when its flag is 1. If both flags of a pair are 1, the
        // later call wins because the group allows one choice. If neither is 1, nothing in that
        // group is selected.
        if (Primitive.ConvertToBoolean(sterk == 1))
        {
            LDControls.RadioButtonSet(sterketwee);
        }
        if (Primitive.ConvertToBoolean(zwak == 1))
        {
            LDControls.RadioButtonSet(zwakketwee);
        }
        if (Primitive.ConvertToBoolean(multi == 1))
        {
            LDControls.RadioButtonSet(multilv);
        }
        if (Primitive.ConvertToBoolean(multiho == 1))
        {
            LDControls.RadioButtonSet(multihoog);
        }
        // The multi group falls back to its "no multi" button when both multi flags are 0. So the
        // three stored states 0/0, 1/0 and 0/1 map to the three buttons. The Blackwood group has
        // no such fallback.
        if (Primitive.ConvertToBoolean(Primitive.op_And(multi == 0, multiho == 0)))
        {
            LDControls.RadioButtonSet(geenmulti);
        }
        if (Primitive.ConvertToBoolean(blackw == 1))
        {
            LDControls.RadioButtonSet(blackwood);
        }
        if (Primitive.ConvertToBoolean(blackw03 == 1))
        {
            LDControls.RadioButtonSet(blackwood03);
        }
        // These three thin rectangles frame the radio groups, and their coordinates match the
        // button positions. For example, the first spans y 195 to 275 around the buttons at 200
        // and 225 and the note at 250.
        GraphicsWindow.BrushColor = "darkgray";
        GraphicsWindow.PenWidth = zoom * 0.5;
        GraphicsWindow.DrawRectangle(zoom * 310, zoom * 195, zoom * 260, zoom * 80);
        GraphicsWindow.DrawRectangle(zoom * 310, zoom * 280, zoom * 260, zoom * 85);
        GraphicsWindow.DrawRectangle(zoom * 30, zoom * 280, zoom * 260, zoom * 90);
        // The following text is fixed explanation only; none of it reads or changes the controls
        // or flags.
        GraphicsWindow.FontSize = zoom * 14;
        GraphicsWindow.BrushColor = "black";
        GraphicsWindow.DrawText(zoom * 310, zoom * 90, "Signalen en uitkomsten");
        GraphicsWindow.PenWidth = zoom * 2;
        GraphicsWindow.DrawLine(zoom * 310, zoom * 110, zoom * 480, zoom * 110);
        GraphicsWindow.DrawText(zoom * 290, zoom * 115, "hoog-laag is aanmoedigend");
        GraphicsWindow.DrawText(zoom * 290, zoom * 135, "kleurpreferentie bij niet bedienen");
        GraphicsWindow.DrawText(zoom * 290, zoom * 155, "partner's tussenbod    -   Top Serie");
        GraphicsWindow.DrawText(zoom * 290, zoom * 175, "4e van boven òf iets geniaals");
        GraphicsWindow.FontSize = zoom * 12;
        GraphicsWindow.DrawText(zoom * 30, zoom * 380, "Voorbereidende Klaveren voor ♥ èn ♠");
        GraphicsWindow.DrawText(zoom * 30, zoom * 395, "Stayman - 2(3)♥ is 4+♥ of 4+♥ èn 4+♠");
        GraphicsWindow.DrawText(zoom * 30, zoom * 410, "Transfer na SA - de SA openaar wordt uiterst zelden dummy");
        GraphicsWindow.DrawText(zoom * 30, zoom * 425, "Ghestem - tussenbieding na 1 in kleur opening met 2 5+ kaarten en 8 of meer punten:");
        GraphicsWindow.DrawText(zoom * 30, zoom * 440, "               2SA de 2 laagste overblijvende kleuren");
        GraphicsWindow.DrawText(zoom * 30, zoom * 455, "               3♣ de 2 hoogste overblijvende kleuren");
        GraphicsWindow.DrawText(zoom * 30, zoom * 470, "               geboden kleur bieden de laagste èn hoogste overblijvende kleur");
        GraphicsWindow.DrawText(zoom * 30, zoom * 485, "Splinter - een abnormale jump. Toont singleton of renonce in deze kleur");
        GraphicsWindow.DrawText(zoom * 30, zoom * 500, "                 en forceert de manche in kleur van partner");
        GraphicsWindow.DrawText(zoom * 30, zoom * 515, "Vierde kleur - standaard");
        GraphicsWindow.DrawText(zoom * 30, zoom * 530, "Controles - uitsluitend 1e controle op 4 niveau");
        GraphicsWindow.DrawText(zoom * 30, zoom * 545, "Gehinderd DBL - Na tussenbod rechts geeft dit 7-9 aan zonder enige verplichting in");
        GraphicsWindow.DrawText(zoom * 30, zoom * 560, "                             harten- of schoppenlengte (zoals bij negatief doublet)");
        GraphicsWindow.DrawText(zoom * 30, zoom * 575, "Zwakke 2     - 6+ kaart  8-11 punten");
        GraphicsWindow.DrawText(zoom * 30, zoom * 590, "Sterke 2       - 8 slagen  (herbieding = openingskleur) òf");
        GraphicsWindow.DrawText(zoom * 30, zoom * 605, "                     - 20-22 punten (herbieding is niet de openingskleur)");
        GraphicsWindow.DrawText(zoom * 30, zoom * 620, "2♣               - mancheforcing  23+ punten of speelsterke verdeling 2 5+kaarten");
        GraphicsWindow.DrawText(zoom * 30, zoom * 635, "                      2♦=afwachten 2 of 3 in kleur=Aas en Heer in die kleur");
        GraphicsWindow.DrawText(zoom * 30, zoom * 650, "Multi           - Lichtenvoordse variant :");
        GraphicsWindow.DrawText(zoom * 30, zoom * 665, "                   Een variant van de Multi Colored 2♦, bedoeld om constructief te bieden");
        GraphicsWindow.DrawText(zoom * 30, zoom * 680, "                   met bijzondere verdelingen. Uitgebreide informatie in de handleiding ");
        GraphicsWindow.DrawText(zoom * 30, zoom * 695, "Blackwood. Uitsluitend aantal azen vragen. 5SA is afzwaaien en nooit heren vragen");
        // The font size is set just before the button is created, so its caption uses the larger
        // size.
        GraphicsWindow.FontSize = zoom * 20;
        opslaan = Controls.AddButton("Opslaan", zoom * 450, zoom * 380);
        Controls.SetSize(opslaan, zoom * 100, zoom * 40);
        // The handler is attached only after all controls and fields are ready, because it saves
        // those fields directly.
        Controls.ButtonClicked += knopgeklikt;
        // Polls the controls continuously without waiting, keeping the fields in step with the
        // form. The program stops only through the handler's Program.End.
        while (Primitive.ConvertToBoolean("True"))
        {
            // Text box contents are copied unchanged, so a save stores the names exactly as typed
            // on the last pass.
            naam = Controls.GetTextBoxText(voornaam);
            partner = Controls.GetTextBoxText(mypartner);
            west = Controls.GetTextBoxText(mywest);
            oost = Controls.GetTextBoxText(myoost);
            vijfk = LDControls.CheckBoxGetState(vijfkaarthoog);
            // Each check box state is turned back into 1 or 0, the same form the startup code
            // compares against, so a saved card reloads with the same boxes ticked.
            if (Primitive.ConvertToBoolean(vijfk == "True"))
            {
                vijfkaart = 1;
            }
            else
            {
                vijfkaart = 0;
            }
            st = LDControls.CheckBoxGetState(stayman);
            if (Primitive.ConvertToBoolean(st == "True"))
            {
                stay = 1;
            }
            else
            {
                stay = 0;
            }
            tr = LDControls.CheckBoxGetState(transfer);
            if (Primitive.ConvertToBoolean(tr == "True"))
            {
                trans = 1;
            }
            else
            {
                trans = 0;
            }
            gh = LDControls.CheckBoxGetState(ghestem);
            if (Primitive.ConvertToBoolean(gh == "True"))
            {
                ghest = 1;
            }
            else
            {
                ghest = 0;
            }
            spl = LDControls.CheckBoxGetState(splinter);
            if (Primitive.ConvertToBoolean(spl == "True"))
            {
                splin = 1;
            }
            else
            {
                splin = 0;
            }
            vie = LDControls.CheckBoxGetState(vierdekleur);
            if (Primitive.ConvertToBoolean(vie == "True"))
            {
                vier = 1;
            }
            else
            {
                vier = 0;
            }
            eer = LDControls.CheckBoxGetState(eerstecontrole);
            if (Primitive.ConvertToBoolean(eer == "True"))
            {
                contr = 1;
            }
            else
            {
                contr = 0;
            }
            ne = LDControls.CheckBoxGetState(negdbl);
            if (Primitive.ConvertToBoolean(ne == "True"))
            {
                neg = 1;
            }
            else
            {
                neg = 0;
            }
            // Each radio pair sets both flags together, so after a selection exactly one of sterk
            // and zwak is 1. If no button in the group is selected, the flags keep their previous
            // values.
            st2 = LDControls.RadioButtonGet(sterketwee);
            if (Primitive.ConvertToBoolean(st2 == "True"))
            {
                sterk = 1;
                zwak = 0;
            }
            zw2 = LDControls.RadioButtonGet(zwakketwee);
            if (Primitive.ConvertToBoolean(zw2 == "True"))
            {
                sterk = 0;
                zwak = 1;
            }
            // Three buttons are encoded in two flags: "no multi" gives 0/0, the Lichtenvoordse
            // variant gives 1/0, and majors-only gives 0/1. These match what the startup code
            // decodes.
            geenm = LDControls.RadioButtonGet(geenmulti);
            if (Primitive.ConvertToBoolean(geenm == "True"))
            {
                multi = 0;
                multiho = 0;
            }
            mulv = LDControls.RadioButtonGet(multilv);
            if (Primitive.ConvertToBoolean(mulv == "True"))
            {
                multi = 1;
                multiho = 0;
            }
            muho = LDControls.RadioButtonGet(multihoog);
            if (Primitive.ConvertToBoolean(muho == "True"))
            {
                multi = 0;
                multiho = 1;
            }
            // Blackwood uses the same two-flag pattern: the first button gives blackw 1 and
            // blackw03 0, and the second gives the reverse.
            blw = LDControls.RadioButtonGet(blackwood);
            if (Primitive.ConvertToBoolean(blw == "True"))
            {
                blackw = 1;
                blackw03 = 0;
                gerb = 0;
            }
            blw03 = LDControls.RadioButtonGet(blackwood03);
            if (Primitive.ConvertToBoolean(blw03 == "True"))
            {
                blackw = 0;
                blackw03 = 1;
                gerb = 0;
            }
        }
        TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }

    /// <summary>
    /// Runs for any button click. It saves only when the clicked button is the save button, but it
    /// starts the next program and ends this one in every case.
    /// </summary>
    internal static void knopgeklikt()
    {
        // LastClickedButton identifies which button fired the event, since ButtonClicked carries
        // no arguments.
        a = Controls.LastClickedButton;
        if (Primitive.ConvertToBoolean(opslaan == a))
        {
            // Fields are written to the same line numbers they were read from, so reopening the
            // form restores the saved state. The flags are written as the 1/0 values the polling
            // loop produced.
            File.WriteLine("c:\\Sparringpartner\\syskaart.txt", 1, naam);
            File.WriteLine("c:\\Sparringpartner\\syskaart.txt", 2, partner);
            File.WriteLine("c:\\Sparringpartner\\syskaart.txt", 3, west);
            File.WriteLine("c:\\Sparringpartner\\syskaart.txt", 4, oost);
            File.WriteLine("c:\\Sparringpartner\\syskaart.txt", 5, vijfkaart);
            File.WriteLine("c:\\Sparringpartner\\syskaart.txt", 6, stay);
            File.WriteLine("c:\\Sparringpartner\\syskaart.txt", 7, trans);
            File.WriteLine("c:\\Sparringpartner\\syskaart.txt", 8, ghest);
            File.WriteLine("c:\\Sparringpartner\\syskaart.txt", 9, splin);
            File.WriteLine("c:\\Sparringpartner\\syskaart.txt", 10, vier);
            File.WriteLine("c:\\Sparringpartner\\syskaart.txt", 11, contr);
            File.WriteLine("c:\\Sparringpartner\\syskaart.txt", 12, neg);
            File.WriteLine("c:\\Sparringpartner\\syskaart.txt", 13, sterk);
            File.WriteLine("c:\\Sparringpartner\\syskaart.txt", 14, zwak);
            File.WriteLine("c:\\Sparringpartner\\syskaart.txt", 16, multi);
            File.WriteLine("c:\\Sparringpartner\\syskaart.txt", 17, multiho);
            File.WriteLine("c:\\Sparringpartner\\syskaart.txt", 18, blackw);
            File.WriteLine("c:\\Sparringpartner\\syskaart.txt", 19, blackw03);
        }
        // Starts the external executable with an empty argument string, then ends this program,
        // closing the form.
        LDProcess.Start("c:\\Sparringpartner\\start.exe", "");
        Program.End();
    }

}
