internal sealed class _SmallBasicProgram {
    /// <summary>
    /// Scale factor shared by every drawing and sizing call. It is derived once in _Main from the
    /// settings file and never changed afterwards.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive zoom;
    /// <summary>
    /// Name returned by AddButton for the only button; knopgeklikt compares the clicked button's
    /// name against it.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive terug;
    /// <summary>
    /// Name of the button behind the latest click, refreshed at the start of each knopgeklikt call.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive geklikteKnop;
    static void Main() { _Main(); }
    /// <summary>
    /// Everything is drawn once here. Afterwards only the click handler runs, so the order below
    /// matters: fonts and colors must be set before the text or control they style.
    /// </summary>
    internal static void _Main() {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        // Sizes the window to the desktop and places it at the top-left corner. Content scales
        // with zoom, not with the window size, so a large zoom can push text past the screen edge.
        global::Microsoft.SmallBasic.Library.GraphicsWindow.Width = global::Microsoft.SmallBasic.Library.Desktop.Width;
        global::Microsoft.SmallBasic.Library.GraphicsWindow.Height = global::Microsoft.SmallBasic.Library.Desktop.Height;
        global::Microsoft.SmallBasic.Library.GraphicsWindow.Top = (Microsoft.SmallBasic.Library.Primitive)0d;
        global::Microsoft.SmallBasic.Library.GraphicsWindow.Left = (Microsoft.SmallBasic.Library.Primitive)0d;
        zoom = global::Microsoft.SmallBasic.Library.File.ReadLine((Microsoft.SmallBasic.Library.Primitive)(@"C:\Sparringpartner\Instellingen.txt"), (Microsoft.SmallBasic.Library.Primitive)13d);
        // Linear mapping in which a larger setting gives a smaller scale. For example, 6 gives
        // -0.6 + 1.6 = 1.0, 1 gives 1.5, and 10 gives 0.6. Past 16 the factor turns negative and
        // everything would be drawn off-screen.
        zoom = ((((Microsoft.SmallBasic.Library.Primitive)(-0.1)) * zoom) + ((Microsoft.SmallBasic.Library.Primitive)1.6));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor = (Microsoft.SmallBasic.Library.Primitive)(@"forestgreen");
        global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)(@"yellow");
        global::Microsoft.SmallBasic.Library.GraphicsWindow.FontName = (Microsoft.SmallBasic.Library.Primitive)(@"Times New Roman");
        // Headings use 40 and body text 23, both times zoom. At zoom 1.5 that gives 60 and 34.5.
        global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Microsoft.SmallBasic.Library.Primitive)40d);
        global::Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = (Microsoft.SmallBasic.Library.Primitive)(@"yellow");
        // Each heading is drawn at x = 300 × zoom, with an underline 45 units below it. At zoom
        // 1.0 the text sits at y 10 and the line at y 55.
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)300d), (zoom * (Microsoft.SmallBasic.Library.Primitive)10d), (Microsoft.SmallBasic.Library.Primitive)(@"Sparringpartner"));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine((zoom * (Microsoft.SmallBasic.Library.Primitive)300d), (zoom * (Microsoft.SmallBasic.Library.Primitive)55d), (zoom * (Microsoft.SmallBasic.Library.Primitive)580d), (zoom * (Microsoft.SmallBasic.Library.Primitive)55d));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Microsoft.SmallBasic.Library.Primitive)23d);
        // Body lines start at x = 20 and step down 25 units each. Wrapping is done by hand, since
        // DrawText without a width does not wrap.
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)20d), (zoom * (Microsoft.SmallBasic.Library.Primitive)60d), (Microsoft.SmallBasic.Library.Primitive)(@"Sparringpartner is een programma om het bridgen te oefenen. Het "));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)20d), (zoom * (Microsoft.SmallBasic.Library.Primitive)85d), (Microsoft.SmallBasic.Library.Primitive)(@"traint het geheugen en bevordert Uw speeltechniek. Getraind wordt:"));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)20d), (zoom * (Microsoft.SmallBasic.Library.Primitive)110d), (Microsoft.SmallBasic.Library.Primitive)(@"- maak Uw speelplan"));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)20d), (zoom * (Microsoft.SmallBasic.Library.Primitive)135d), (Microsoft.SmallBasic.Library.Primitive)(@"- tel de gespeelde kaarten"));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Microsoft.SmallBasic.Library.Primitive)40d);
        // Second heading. At y 140 it begins close to the end of the previous block (the last body
        // line at 135), so body lines added above would overlap it.
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)300d), (zoom * (Microsoft.SmallBasic.Library.Primitive)140d), (Microsoft.SmallBasic.Library.Primitive)(@"Hoe werkt het ? "));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine((zoom * (Microsoft.SmallBasic.Library.Primitive)300d), (zoom * (Microsoft.SmallBasic.Library.Primitive)185d), (zoom * (Microsoft.SmallBasic.Library.Primitive)570d), (zoom * (Microsoft.SmallBasic.Library.Primitive)185d));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Microsoft.SmallBasic.Library.Primitive)23d);
        // Each body line is a separate DrawText call. Adding or removing a line means shifting
        // every later y value by 25.
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)20d), (zoom * (Microsoft.SmallBasic.Library.Primitive)200d), (Microsoft.SmallBasic.Library.Primitive)(@"U laat de computer een serie van 16 spellen ontwerpen. Indien gewenst"));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)20d), (zoom * (Microsoft.SmallBasic.Library.Primitive)225d), (Microsoft.SmallBasic.Library.Primitive)(@"kunt U kiezen wat voor openingen U wilt oefenen. "));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)20d), (zoom * (Microsoft.SmallBasic.Library.Primitive)250d), (Microsoft.SmallBasic.Library.Primitive)(@"Daarna laat u de computer de hele serie spelen. (ca 5 minuten werk)"));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)20d), (zoom * (Microsoft.SmallBasic.Library.Primitive)275d), (Microsoft.SmallBasic.Library.Primitive)(@"Dan speelt U dezelfde 16 spellen. Na ieder spel krijgt u te zien wat "));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)20d), (zoom * (Microsoft.SmallBasic.Library.Primitive)300d), (Microsoft.SmallBasic.Library.Primitive)(@"de computer bood met de bijbehorende score. Alsmede Uw resultaat."));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)20d), (zoom * (Microsoft.SmallBasic.Library.Primitive)325d), (Microsoft.SmallBasic.Library.Primitive)(@"Op deze manier speelt u tegen de computer een wedstrijdje. In het startmenu"));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)20d), (zoom * (Microsoft.SmallBasic.Library.Primitive)350d), (Microsoft.SmallBasic.Library.Primitive)(@"kunt u via de optie 'Uitslag' Uw resultaat zien. Na iedere serie wordt Uw "));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)20d), (zoom * (Microsoft.SmallBasic.Library.Primitive)375d), (Microsoft.SmallBasic.Library.Primitive)(@"resultaat bewaard en uw niveau (skill) bijgewerkt. Schaal loopt van beginner tot"));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)20d), (zoom * (Microsoft.SmallBasic.Library.Primitive)400d), (Microsoft.SmallBasic.Library.Primitive)(@"wereldklasse. Er is geen limiet aan het te spelen aantal spellen. "));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Microsoft.SmallBasic.Library.Primitive)40d);
        // Third heading and its underline. The underline runs to x = 820 to match this longer
        // title.
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)300d), (zoom * (Microsoft.SmallBasic.Library.Primitive)430d), (Microsoft.SmallBasic.Library.Primitive)(@"Installatie van het programma"));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine((zoom * (Microsoft.SmallBasic.Library.Primitive)300d), (zoom * (Microsoft.SmallBasic.Library.Primitive)480d), (zoom * (Microsoft.SmallBasic.Library.Primitive)820d), (zoom * (Microsoft.SmallBasic.Library.Primitive)480d));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Microsoft.SmallBasic.Library.Primitive)23d);
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)20d), (zoom * (Microsoft.SmallBasic.Library.Primitive)500d), (Microsoft.SmallBasic.Library.Primitive)(@"- dubbelklik op het installatie-progamma: SparringPartnerSetup"));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)20d), (zoom * (Microsoft.SmallBasic.Library.Primitive)525d), (Microsoft.SmallBasic.Library.Primitive)(@"- sta opstarten van programma toe. Klik op Systeemkaart en selecteer uw conventies"));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)20d), (zoom * (Microsoft.SmallBasic.Library.Primitive)550d), (Microsoft.SmallBasic.Library.Primitive)(@"- klik op 'nieuwe serie ontwerpen' en kies het type spel"));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)20d), (zoom * (Microsoft.SmallBasic.Library.Primitive)575d), (Microsoft.SmallBasic.Library.Primitive)(@"- klik op 'Computer speelt hele serie'"));
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)20d), (zoom * (Microsoft.SmallBasic.Library.Primitive)600d), (Microsoft.SmallBasic.Library.Primitive)(@"- klik op 'uw naam speelt'"));
        // This brush color applies only to the following DrawText, which points to the manual in
        // the same fixed folder as the settings file.
        global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)(@"white");
        global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Microsoft.SmallBasic.Library.Primitive)20d), (zoom * (Microsoft.SmallBasic.Library.Primitive)625d), (Microsoft.SmallBasic.Library.Primitive)(@"In de map C:\Sparringpartner bevindt zich een uitgebreide: gebruiksaanwijzing.doc(x)"));
        // Font size and brush color are changed after all text is drawn. They therefore affect
        // only the button created next.
        global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Microsoft.SmallBasic.Library.Primitive)24d);
        global::Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)(@"darkblue");
        // The button is placed at (560, 570) × zoom. This falls beside the lower body lines, which
        // start at x = 20.
        terug = global::Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)(@"Terug naar Startscherm"), (zoom * (Microsoft.SmallBasic.Library.Primitive)560d), (zoom * (Microsoft.SmallBasic.Library.Primitive)570d));
        // Size is scaled like the rest of the layout: 300 × 45 at zoom 1.0, or 450 × 67.5 at zoom
        // 1.5.
        global::Microsoft.SmallBasic.Library.Controls.SetSize(terug, (zoom * (Microsoft.SmallBasic.Library.Primitive)300d), (zoom * (Microsoft.SmallBasic.Library.Primitive)45d));
        // The handler is attached only after the button exists, so terug already holds its name
        // when the first click arrives.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(knopgeklikt);
        // PauseIfVisible waits only when the text window is shown. This page uses only the
        // graphics window, so the handler stays active after the call.
        global::Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
    /// <summary>
    /// Handler for every ButtonClicked event. It identifies the clicked button through
    /// LastClickedButton rather than through any parameter.
    /// </summary>
    internal static void knopgeklikt() {
        geklikteKnop = global::Microsoft.SmallBasic.Library.Controls.LastClickedButton;
        // Primitive equality compares the two button names. Clicks on any other button would fall
        // through without action.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((terug == geklikteKnop))) {
            // Launches the start screen with an empty argument string. The program does not wait
            // for it to finish.
            global::LitDev.LDProcess.Start((Microsoft.SmallBasic.Library.Primitive)(@"c:\sparringpartner\start.exe"), (Microsoft.SmallBasic.Library.Primitive)(@""));
            // Ends this program right after launching, so the start screen replaces the help page
            // instead of opening beside it.
            global::Microsoft.SmallBasic.Library.Program.End();
        }
    }
}
