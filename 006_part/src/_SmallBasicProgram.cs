/*
 * Shows a settings window that loads 22 numbered lines of a text settings file into static fields
 * and writes them back when the Opslaan button is clicked. _Main reads the file and derives a zoom
 * factor that scales every coordinate. It builds check boxes, radio buttons and combo boxes with
 * the LitDev extension and sets each one from its stored value. It then loops without end, copying
 * each control's state back into the same fields every half second as 0/1 flags or combo indexes.
 * onbuttonclicked writes those fields to the same line numbers, starts another executable and ends
 * the program, so the field-to-line numbering must match in both places.
 */
using System.IO;
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;
using Microsoft.SmallBasic;
using j_nxt=Microsoft.SmallBasic.Library.Primitive;

internal sealed class _SmallBasicProgram
{
    private static Microsoft.SmallBasic.Library.Primitive resolutie;
    /// <summary>
    /// Multiplies every position, size and font size in _Main. It is computed once at start-up, so
    /// choosing a new zoom in the combo only changes the layout the next time this window is built.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive zoom;
    private static Microsoft.SmallBasic.Library.Primitive opensp;
    private static Microsoft.SmallBasic.Library.Primitive zuid;
    private static Microsoft.SmallBasic.Library.Primitive puntsp;
    private static Microsoft.SmallBasic.Library.Primitive intersp;
    private static Microsoft.SmallBasic.Library.Primitive biedsp;
    private static Microsoft.SmallBasic.Library.Primitive res1;
    private static Microsoft.SmallBasic.Library.Primitive res2;
    private static Microsoft.SmallBasic.Library.Primitive wis1;
    private static Microsoft.SmallBasic.Library.Primitive wis2;
    private static Microsoft.SmallBasic.Library.Primitive wis5;
    private static Microsoft.SmallBasic.Library.Primitive wiskl;
    private static Microsoft.SmallBasic.Library.Primitive vertrsp;
    private static Microsoft.SmallBasic.Library.Primitive openco;
    private static Microsoft.SmallBasic.Library.Primitive puntencomp;
    private static Microsoft.SmallBasic.Library.Primitive intercomp;
    private static Microsoft.SmallBasic.Library.Primitive biedcomp;
    private static Microsoft.SmallBasic.Library.Primitive wis6;
    private static Microsoft.SmallBasic.Library.Primitive wiscompklik;
    private static Microsoft.SmallBasic.Library.Primitive vertrcomp;
    private static Microsoft.SmallBasic.Library.Primitive ned;
    private static Microsoft.SmallBasic.Library.Primitive eng;
    /// <summary>
    /// Handles returned when the controls are created. _Main creates each control once, and the
    /// polling loop reads its state through these handles.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive openspeler;
    private static Microsoft.SmallBasic.Library.Primitive zuidspeelt;
    private static Microsoft.SmallBasic.Library.Primitive puntenspeler;
    private static Microsoft.SmallBasic.Library.Primitive interpretsp;
    private static Microsoft.SmallBasic.Library.Primitive biedingsp;
    private static Microsoft.SmallBasic.Library.Primitive reserve1;
    private static Microsoft.SmallBasic.Library.Primitive reserve2;
    private static Microsoft.SmallBasic.Library.Primitive wissel1;
    private static Microsoft.SmallBasic.Library.Primitive wissel2;
    private static Microsoft.SmallBasic.Library.Primitive wissel5;
    private static Microsoft.SmallBasic.Library.Primitive wisselklik;
    /// <summary>
    /// lijst1, lijst2 and lijst3 are Small Basic arrays keyed from 1. They are used only as item
    /// lists for the three combo boxes.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive lijst1;
    private static Microsoft.SmallBasic.Library.Primitive vertragingsp;
    private static Microsoft.SmallBasic.Library.Primitive lijst2;
    private static Microsoft.SmallBasic.Library.Primitive zoome;
    private static Microsoft.SmallBasic.Library.Primitive opencomp;
    private static Microsoft.SmallBasic.Library.Primitive puntencomputer;
    private static Microsoft.SmallBasic.Library.Primitive interpretcomp;
    private static Microsoft.SmallBasic.Library.Primitive biedingcomp;
    private static Microsoft.SmallBasic.Library.Primitive wissel6;
    private static Microsoft.SmallBasic.Library.Primitive wisselklikcomp;
    private static Microsoft.SmallBasic.Library.Primitive lijst3;
    private static Microsoft.SmallBasic.Library.Primitive vertragingcomp;
    private static Microsoft.SmallBasic.Library.Primitive nederlands;
    private static Microsoft.SmallBasic.Library.Primitive engels;
    /// <summary>
    /// The only button added. onbuttonclicked compares the last clicked button against this handle.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive opslaan;
    /// <summary>
    /// Scratch copies of each control's raw state string. The loop reads into these and then
    /// reduces each one to 0 or 1 in the matching file field.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive opens;
    private static Microsoft.SmallBasic.Library.Primitive zuidsp;
    private static Microsoft.SmallBasic.Library.Primitive punts;
    private static Microsoft.SmallBasic.Library.Primitive interp;
    private static Microsoft.SmallBasic.Library.Primitive bied;
    private static Microsoft.SmallBasic.Library.Primitive reser1;
    private static Microsoft.SmallBasic.Library.Primitive reser2;
    private static Microsoft.SmallBasic.Library.Primitive wissp1;
    private static Microsoft.SmallBasic.Library.Primitive wissp2;
    private static Microsoft.SmallBasic.Library.Primitive wissp5;
    private static Microsoft.SmallBasic.Library.Primitive wisselklc;
    private static Microsoft.SmallBasic.Library.Primitive vertrs;
    private static Microsoft.SmallBasic.Library.Primitive verco;
    private static Microsoft.SmallBasic.Library.Primitive zooom;
    private static Microsoft.SmallBasic.Library.Primitive openkcomp;
    private static Microsoft.SmallBasic.Library.Primitive ptcomp;
    private static Microsoft.SmallBasic.Library.Primitive interprcomp;
    private static Microsoft.SmallBasic.Library.Primitive biedingc;
    private static Microsoft.SmallBasic.Library.Primitive wiss6;
    private static Microsoft.SmallBasic.Library.Primitive wisklikc;
    private static Microsoft.SmallBasic.Library.Primitive nederl;
    private static Microsoft.SmallBasic.Library.Primitive eng1;

    /// <summary>
    /// Entry point. All of the work is done in _Main.
    /// </summary>
    static void Main() { _Main(); }
    /// <summary>
    /// Loads the settings, builds and restores the controls, then polls them without end. It only
    /// stops through Program.End in the click handler.
    /// </summary>
    internal static void _Main()
    {
        // Starts the Small Basic runtime before any library call is made.
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        resolutie = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 13);
        // Maps the stored index to a scale factor. Index 5 gives 1.5 - 0.5 = 1.0, index 1 gives
        // 1.4, and index 10 gives 0.5. These are exactly the lijst2 entries at those positions.
        zoom = (((-0.1) * resolutie) + 1.5);
        // The base layout is 780 by 600. For example, zoom 1.4 gives a 1092 by 840 window.
        Microsoft.SmallBasic.Library.GraphicsWindow.Width = (zoom * 780);
        Microsoft.SmallBasic.Library.GraphicsWindow.Height = (zoom * 600);
        opensp = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 1);
        zuid = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 2);
        puntsp = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 3);
        intersp = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 4);
        biedsp = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 5);
        res1 = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 6);
        res2 = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 7);
        wis1 = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 8);
        wis2 = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 9);
        wis5 = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 10);
        wiskl = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 11);
        vertrsp = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 12);
        resolutie = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 13);
        openco = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 14);
        puntencomp = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 15);
        intercomp = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 16);
        biedcomp = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 17);
        wis6 = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 18);
        wiscompklik = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 19);
        vertrcomp = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 20);
        ned = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 21);
        eng = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 22);
        Microsoft.SmallBasic.Library.GraphicsWindow.Title = "                                           I n s t e l l i n g e n";
        Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor = "lightgray";
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "black";
        // The header is drawn at font size zoom*20, with a rule under it at y = 50 that spans both
        // columns.
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * 20);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * 40), (zoom * 20), "Als U speelt                                                 Als de computer speelt");
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine((zoom * 35), (zoom * 50), (zoom * 685), (zoom * 50));
        // Smaller font used for the texts drawn from here on.
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * 16);
        // Left column at x = 40, with check-box rows 25 units apart starting at y = 70.
        openspeler = LitDev.LDControls.AddCheckBox(" met open kaarten spelen ");
        Microsoft.SmallBasic.Library.Controls.Move(openspeler, (zoom * 40), (zoom * 70));
        zuidspeelt = LitDev.LDControls.AddCheckBox(" Zuid speelt ook de Noordkaarten");
        Microsoft.SmallBasic.Library.Controls.Move(zuidspeelt, (zoom * 40), (zoom * 95));
        puntenspeler = LitDev.LDControls.AddCheckBox(" punten zichtbaar (alleen bij bieden)");
        Microsoft.SmallBasic.Library.Controls.Move(puntenspeler, (zoom * 40), (zoom * 120));
        interpretsp = LitDev.LDControls.AddCheckBox(" interpretatie van de bieding tonen");
        Microsoft.SmallBasic.Library.Controls.Move(interpretsp, (zoom * 40), (zoom * 145));
        biedingsp = LitDev.LDControls.AddCheckBox(" bieding zichtbaar bij uitspelen");
        Microsoft.SmallBasic.Library.Controls.Move(biedingsp, (zoom * 40), (zoom * 170));
        reserve1 = LitDev.LDControls.AddCheckBox(" reserve 1");
        Microsoft.SmallBasic.Library.Controls.Move(reserve1, (zoom * 40), (zoom * 195));
        reserve2 = LitDev.LDControls.AddCheckBox(" reserve 2");
        Microsoft.SmallBasic.Library.Controls.Move(reserve2, (zoom * 40), (zoom * 220));
        // All four of these buttons share group 1, which makes them mutually exclusive with each
        // other only.
        wissel1 = LitDev.LDControls.AddRadioButton(" volgende slag na 1 sec", 1);
        Microsoft.SmallBasic.Library.Controls.Move(wissel1, (zoom * 50), (zoom * 260));
        wissel2 = LitDev.LDControls.AddRadioButton(" volgende slag na 2 sec", 1);
        Microsoft.SmallBasic.Library.Controls.Move(wissel2, (zoom * 50), (zoom * 285));
        wissel5 = LitDev.LDControls.AddRadioButton(" volgende slag na 5 sec", 1);
        Microsoft.SmallBasic.Library.Controls.Move(wissel5, (zoom * 50), (zoom * 310));
        wisselklik = LitDev.LDControls.AddRadioButton(" volgende slag bij muisklik", 1);
        Microsoft.SmallBasic.Library.Controls.Move(wisselklik, (zoom * 50), (zoom * 335));
        // SetArrayValue returns the updated array, so each call must be assigned back. lijst1 maps
        // index n to n for n = 1 to 7, so the selected index equals the number shown.
        lijst1 = j_nxt.SetArrayValue(1, lijst1, 1);
        lijst1 = j_nxt.SetArrayValue(2, lijst1, 2);
        lijst1 = j_nxt.SetArrayValue(3, lijst1, 3);
        lijst1 = j_nxt.SetArrayValue(4, lijst1, 4);
        lijst1 = j_nxt.SetArrayValue(5, lijst1, 5);
        lijst1 = j_nxt.SetArrayValue(6, lijst1, 6);
        lijst1 = j_nxt.SetArrayValue(7, lijst1, 7);
        // Arguments are the item list, the width and the drop-down height. ComboBoxSelect then
        // picks the stored index vertrsp.
        vertragingsp = LitDev.LDControls.AddComboBox(lijst1, (zoom * 80), (zoom * 200));
        Microsoft.SmallBasic.Library.Controls.Move(vertragingsp, (zoom * 40), (zoom * 380));
        LitDev.LDControls.ComboBoxSelect(vertragingsp, vertrsp);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * 140), (zoom * 380), "snelheid van het programma");
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * 140), (zoom * 400), "1 is snel   7 is langzaam");
        // Values fall from 1.4 at index 1 to 0.5 at index 10 in steps of 0.1. Each value equals
        // 1.5 - 0.1*index, the same formula used for zoom.
        lijst2 = j_nxt.SetArrayValue(1.4, lijst2, 1);
        lijst2 = j_nxt.SetArrayValue(1.3, lijst2, 2);
        lijst2 = j_nxt.SetArrayValue(1.2, lijst2, 3);
        lijst2 = j_nxt.SetArrayValue(1.1, lijst2, 4);
        lijst2 = j_nxt.SetArrayValue(1, lijst2, 5);
        lijst2 = j_nxt.SetArrayValue(0.9, lijst2, 6);
        lijst2 = j_nxt.SetArrayValue(0.8, lijst2, 7);
        lijst2 = j_nxt.SetArrayValue(0.7, lijst2, 8);
        lijst2 = j_nxt.SetArrayValue(0.6, lijst2, 9);
        lijst2 = j_nxt.SetArrayValue(0.5, lijst2, 10);
        zoome = LitDev.LDControls.AddComboBox(lijst2, (zoom * 80), (zoom * 200));
        Microsoft.SmallBasic.Library.Controls.Move(zoome, (zoom * 40), (zoom * 440));
        // Selects by the stored index, so the box shows the zoom currently in effect.
        LitDev.LDControls.ComboBoxSelect(zoome, resolutie);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * 120), (zoom * 440), " 1.1 to 1.4 vergroten  (inzoomen)");
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * 120), (zoom * 460), " 0.5 tot 0.9 is verkleinen(uitzoomen)");
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * 120), (zoom * 480), " 1 is standaard");
        // Right column at x = 450, using the same row spacing as the left. Rows 95, 195 and 220
        // have no counterpart here.
        opencomp = LitDev.LDControls.AddCheckBox(" met open kaarten spelen ");
        Microsoft.SmallBasic.Library.Controls.Move(opencomp, (zoom * 450), (zoom * 70));
        puntencomputer = LitDev.LDControls.AddCheckBox(" punten zichtbaar (alleen bij bieden)");
        Microsoft.SmallBasic.Library.Controls.Move(puntencomputer, (zoom * 450), (zoom * 120));
        interpretcomp = LitDev.LDControls.AddCheckBox(" interpretatie van de bieding tonen");
        Microsoft.SmallBasic.Library.Controls.Move(interpretcomp, (zoom * 450), (zoom * 145));
        biedingcomp = LitDev.LDControls.AddCheckBox(" bieding zichtbaar bij uitspelen");
        Microsoft.SmallBasic.Library.Controls.Move(biedingcomp, (zoom * 450), (zoom * 170));
        // Group 2 is separate from group 1, so one choice in each group can be active at the same
        // time.
        wissel6 = LitDev.LDControls.AddRadioButton(" volgende slag zeer snel", 2);
        Microsoft.SmallBasic.Library.Controls.Move(wissel6, (zoom * 480), (zoom * 260));
        wisselklikcomp = LitDev.LDControls.AddRadioButton(" volgende slag bij muisklik", 2);
        Microsoft.SmallBasic.Library.Controls.Move(wisselklikcomp, (zoom * 480), (zoom * 280));
        lijst3 = j_nxt.SetArrayValue(1, lijst3, 1);
        lijst3 = j_nxt.SetArrayValue(2, lijst3, 2);
        lijst3 = j_nxt.SetArrayValue(3, lijst3, 3);
        lijst3 = j_nxt.SetArrayValue(4, lijst3, 4);
        lijst3 = j_nxt.SetArrayValue(5, lijst3, 5);
        lijst3 = j_nxt.SetArrayValue(6, lijst3, 6);
        lijst3 = j_nxt.SetArrayValue(7, lijst3, 7);
        // Same contents as lijst1, but this box is created only zoom*40 wide.
        vertragingcomp = LitDev.LDControls.AddComboBox(lijst3, (zoom * 40), (zoom * 200));
        Microsoft.SmallBasic.Library.Controls.Move(vertragingcomp, (zoom * 450), (zoom * 380));
        LitDev.LDControls.ComboBoxSelect(vertragingcomp, vertrcomp);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * 500), (zoom * 380), "snelheid van het programma");
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * 500), (zoom * 400), "1 is snel   7 is langzaam");
        // Group 5 holds just these two buttons.
        nederlands = LitDev.LDControls.AddRadioButton(" nederlandse kaarten (AHVB)", 5);
        Microsoft.SmallBasic.Library.Controls.Move(nederlands, (zoom * 460), (zoom * 440));
        engels = LitDev.LDControls.AddRadioButton(" engelse kaarten (AKQJ)", 5);
        Microsoft.SmallBasic.Library.Controls.Move(engels, (zoom * 460), (zoom * 465));
        // Check-box rule for restoring: a stored 0 leaves the box unchecked and any other value
        // checks it. The same rule applies through reserve2.
        if (j_nxt.ConvertToBoolean((opensp == 0)))
        {
            LitDev.LDControls.CheckBoxState(openspeler, "False");
        } else
        {
            LitDev.LDControls.CheckBoxState(openspeler, "True");
        }
        if (j_nxt.ConvertToBoolean((zuid == 0)))
        {
            LitDev.LDControls.CheckBoxState(zuidspeelt, "False");
        } else
        {
            LitDev.LDControls.CheckBoxState(zuidspeelt, "True");
        }
        if (j_nxt.ConvertToBoolean((puntsp == 0)))
        {
            LitDev.LDControls.CheckBoxState(puntenspeler, "False");
        } else
        {
            LitDev.LDControls.CheckBoxState(puntenspeler, "True");
        }
        if (j_nxt.ConvertToBoolean((intersp == 0)))
        {
            LitDev.LDControls.CheckBoxState(interpretsp, "False");
        } else
        {
            LitDev.LDControls.CheckBoxState(interpretsp, "True");
        }
        if (j_nxt.ConvertToBoolean((biedsp == 0)))
        {
            LitDev.LDControls.CheckBoxState(biedingsp, "False");
        } else
        {
            LitDev.LDControls.CheckBoxState(biedingsp, "True");
        }
        if (j_nxt.ConvertToBoolean((res1 == 0)))
        {
            LitDev.LDControls.CheckBoxState(reserve1, "False");
        } else
        {
            LitDev.LDControls.CheckBoxState(reserve1, "True");
        }
        if (j_nxt.ConvertToBoolean((res2 == 0)))
        {
            LitDev.LDControls.CheckBoxState(reserve2, "False");
        } else
        {
            LitDev.LDControls.CheckBoxState(reserve2, "True");
        }
        // When wis1 is 1, the other three flags are zeroed so the following tests do not also
        // select their buttons. For example, wis1 = 1 and wis2 = 1 selects only wissel1. The loop
        // overwrites all four flags on its first pass.
        if (j_nxt.ConvertToBoolean((wis1 == 1)))
        {
            LitDev.LDControls.RadioButtonSet(wissel1);
            wis2 = 0;
            wis5 = 0;
            wiskl = 0;
        }
        // Reached with wis2 = 1 only if wis1 was not 1. In that case this branch zeroes the
        // remaining flags in the same way.
        if (j_nxt.ConvertToBoolean((wis2 == 1)))
        {
            LitDev.LDControls.RadioButtonSet(wissel2);
            wis1 = 0;
            wis5 = 0;
            wiskl = 0;
        }
        // The wis5 and wiskl branches zero nothing. If both are 1 and neither earlier flag is,
        // wissel5 is set and then wisselklik is set last. If no flag is 1, no button in group 1 is
        // selected and the loop then stores 0 for all four.
        if (j_nxt.ConvertToBoolean((wis5 == 1)))
        {
            LitDev.LDControls.RadioButtonSet(wissel5);
        }
        if (j_nxt.ConvertToBoolean((wiskl == 1)))
        {
            LitDev.LDControls.RadioButtonSet(wisselklik);
        }
        // The right-column check boxes follow the same rule: 0 means unchecked, anything else
        // means checked.
        if (j_nxt.ConvertToBoolean((openco == 0)))
        {
            LitDev.LDControls.CheckBoxState(opencomp, "False");
        } else
        {
            LitDev.LDControls.CheckBoxState(opencomp, "True");
        }
        if (j_nxt.ConvertToBoolean((puntencomp == 0)))
        {
            LitDev.LDControls.CheckBoxState(puntencomputer, "False");
        } else
        {
            LitDev.LDControls.CheckBoxState(puntencomputer, "True");
        }
        if (j_nxt.ConvertToBoolean((intercomp == 0)))
        {
            LitDev.LDControls.CheckBoxState(interpretcomp, "False");
        } else
        {
            LitDev.LDControls.CheckBoxState(interpretcomp, "True");
        }
        if (j_nxt.ConvertToBoolean((biedcomp == 0)))
        {
            LitDev.LDControls.CheckBoxState(biedingcomp, "False");
        } else
        {
            LitDev.LDControls.CheckBoxState(biedingcomp, "True");
        }
        // wis6 and wiscompklik are restored independently. If neither is 1, neither button is
        // selected.
        if (j_nxt.ConvertToBoolean((wis6 == 1)))
        {
            LitDev.LDControls.RadioButtonSet(wissel6);
        }
        if (j_nxt.ConvertToBoolean((wiscompklik == 1)))
        {
            LitDev.LDControls.RadioButtonSet(wisselklikcomp);
        }
        // Same independent restore for the group 5 pair.
        if (j_nxt.ConvertToBoolean((ned == 1)))
        {
            LitDev.LDControls.RadioButtonSet(nederlands);
        }
        if (j_nxt.ConvertToBoolean((eng == 1)))
        {
            LitDev.LDControls.RadioButtonSet(engels);
        }
        // Frames around the radio groups. The first spans y 255 to 365 around rows 260 to 335. The
        // second spans 250 to 310 around rows 260 and 280. The third spans 435 to 495 around rows
        // 440 and 465.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle((zoom * 30), (zoom * 255), (zoom * 300), (zoom * 110));
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle((zoom * 430), (zoom * 250), (zoom * 300), (zoom * 60));
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle((zoom * 430), (zoom * 435), (zoom * 300), (zoom * 60));
        // The font is raised back to zoom*20 just before the button is created.
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * 20);
        // Button placed at (600, 530) and sized 120 by 40, both scaled by zoom.
        opslaan = Microsoft.SmallBasic.Library.Controls.AddButton("Opslaan", (zoom * 600), (zoom * 530));
        Microsoft.SmallBasic.Library.Controls.SetSize(opslaan, (zoom * 120), (zoom * 40));
        // Attached only after the fields are loaded. A click before the first poll therefore
        // writes the file's values, with the radio flags as adjusted above.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(onbuttonclicked);
        // The condition is the constant "True", so this loop never ends by itself. The program
        // stops through Program.End in onbuttonclicked.
        while (j_nxt.ConvertToBoolean("True"))
        {
            // Half-second poll. Between polls, the fields can lag behind what the controls show.
            Microsoft.SmallBasic.Library.Program.Delay(500);
            // Check-box rule for reading: the state string "False" becomes 0 and any other string
            // becomes 1. The same rule is repeated for each check box below.
            opens = LitDev.LDControls.CheckBoxGetState(openspeler);
            if (j_nxt.ConvertToBoolean((opens == "False")))
            {
                opensp = 0;
            } else
            {
                opensp = 1;
            }
            zuidsp = LitDev.LDControls.CheckBoxGetState(zuidspeelt);
            if (j_nxt.ConvertToBoolean((zuidsp == "False")))
            {
                zuid = 0;
            } else
            {
                zuid = 1;
            }
            punts = LitDev.LDControls.CheckBoxGetState(puntenspeler);
            if (j_nxt.ConvertToBoolean((punts == "False")))
            {
                puntsp = 0;
            } else
            {
                puntsp = 1;
            }
            interp = LitDev.LDControls.CheckBoxGetState(interpretsp);
            if (j_nxt.ConvertToBoolean((interp == "False")))
            {
                intersp = 0;
            } else
            {
                intersp = 1;
            }
            bied = LitDev.LDControls.CheckBoxGetState(biedingsp);
            if (j_nxt.ConvertToBoolean((bied == "False")))
            {
                biedsp = 0;
            } else
            {
                biedsp = 1;
            }
            reser1 = LitDev.LDControls.CheckBoxGetState(reserve1);
            if (j_nxt.ConvertToBoolean((reser1 == "False")))
            {
                res1 = 0;
            } else
            {
                res1 = 1;
            }
            reser2 = LitDev.LDControls.CheckBoxGetState(reserve2);
            if (j_nxt.ConvertToBoolean((reser2 == "False")))
            {
                res2 = 0;
            } else
            {
                res2 = 1;
            }
            // Radio rule: only "True" becomes 1 and anything else becomes 0. This is the reverse
            // of the check-box test, so the two kinds map an unexpected string differently.
            wissp1 = LitDev.LDControls.RadioButtonGet(wissel1);
            if (j_nxt.ConvertToBoolean((wissp1 == "True")))
            {
                wis1 = 1;
            } else
            {
                wis1 = 0;
            }
            wissp2 = LitDev.LDControls.RadioButtonGet(wissel2);
            if (j_nxt.ConvertToBoolean((wissp2 == "True")))
            {
                wis2 = 1;
            } else
            {
                wis2 = 0;
            }
            wissp5 = LitDev.LDControls.RadioButtonGet(wissel5);
            if (j_nxt.ConvertToBoolean((wissp5 == "True")))
            {
                wis5 = 1;
            } else
            {
                wis5 = 0;
            }
            wisselklc = LitDev.LDControls.RadioButtonGet(wisselklik);
            if (j_nxt.ConvertToBoolean((wisselklc == "True")))
            {
                wiskl = 1;
            } else
            {
                wiskl = 0;
            }
            // The selected index is stored directly. For the delay lists the index equals the
            // value shown, 1 to 7.
            vertrs = LitDev.LDControls.ComboBoxGetSelected(vertragingsp);
            vertrsp = vertrs;
            verco = LitDev.LDControls.ComboBoxGetSelected(vertragingcomp);
            vertrcomp = verco;
            // resolutie receives the index 1 to 10, not the value 1.4 to 0.5, which is what the
            // zoom formula in _Main expects at the next start.
            zooom = LitDev.LDControls.ComboBoxGetSelected(zoome);
            resolutie = zooom;
            // Right-column check boxes use the same "False" to 0 rule.
            openkcomp = LitDev.LDControls.CheckBoxGetState(opencomp);
            if (j_nxt.ConvertToBoolean((openkcomp == "False")))
            {
                openco = 0;
            } else
            {
                openco = 1;
            }
            ptcomp = LitDev.LDControls.CheckBoxGetState(puntencomputer);
            if (j_nxt.ConvertToBoolean((ptcomp == "False")))
            {
                puntencomp = 0;
            } else
            {
                puntencomp = 1;
            }
            interprcomp = LitDev.LDControls.CheckBoxGetState(interpretcomp);
            if (j_nxt.ConvertToBoolean((interprcomp == "False")))
            {
                intercomp = 0;
            } else
            {
                intercomp = 1;
            }
            biedingc = LitDev.LDControls.CheckBoxGetState(biedingcomp);
            if (j_nxt.ConvertToBoolean((biedingc == "False")))
            {
                biedcomp = 0;
            } else
            {
                biedcomp = 1;
            }
            // Right-column radios use the same "True" to 1 rule.
            wiss6 = LitDev.LDControls.RadioButtonGet(wissel6);
            if (j_nxt.ConvertToBoolean((wiss6 == "True")))
            {
                wis6 = 1;
            } else
            {
                wis6 = 0;
            }
            wisklikc = LitDev.LDControls.RadioButtonGet(wisselklikcomp);
            if (j_nxt.ConvertToBoolean((wisklikc == "True")))
            {
                wiscompklik = 1;
            } else
            {
                wiscompklik = 0;
            }
            // Each language button is read on its own, so ned and eng are stored separately.
            nederl = LitDev.LDControls.RadioButtonGet(nederlands);
            if (j_nxt.ConvertToBoolean((nederl == "True")))
            {
                ned = 1;
            } else
            {
                ned = 0;
            }
            eng1 = LitDev.LDControls.RadioButtonGet(engels);
            if (j_nxt.ConvertToBoolean((eng1 == "True")))
            {
                eng = 1;
            } else
            {
                eng = 0;
            }
        }
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }

    /// <summary>
    /// Last clicked button, read only inside onbuttonclicked.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive laatsteKnop;

    internal static void onbuttonclicked()
    {
        laatsteKnop = Microsoft.SmallBasic.Library.Controls.LastClickedButton;
        if (j_nxt.ConvertToBoolean((opslaan == laatsteKnop)))
        {
            // File.WriteLine replaces the given line number. The order here matches the reads in
            // _Main, so a new setting needs the same line number in both places.
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 1, opensp);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 2, zuid);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 3, puntsp);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 4, intersp);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 5, biedsp);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 6, res1);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 7, res2);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 8, wis1);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 9, wis2);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 10, wis5);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 11, wiskl);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 12, vertrsp);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 13, resolutie);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 14, openco);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 15, puntencomp);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 16, intercomp);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 17, biedcomp);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 18, wis6);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 19, wiscompklik);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 20, vertrcomp);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 21, ned);
            Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\instellingen.txt", 22, eng);
            // Runs only after all 22 lines are written. It starts the executable with no
            // arguments, and Program.End then stops this program together with its polling loop.
            LitDev.LDProcess.Start("c:\\Sparringpartner\\start.exe", "");
            Microsoft.SmallBasic.Library.Program.End();
        }
    }
}
