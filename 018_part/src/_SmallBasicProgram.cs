/*
 * Start screen of a bridge practice program. Main fills the desktop with a graphics window, resets
 * a few shared text files under C:\sparringpartner, reads a zoom factor and the player's name, and
 * lays out a grid of buttons scaled by that zoom. Everything after that runs in knopgeklikt, the
 * ButtonClicked handler. Most buttons start another executable in the same folder and end this
 * one, while "Uitslag" and "Uw niveau" draw result and level panels in place. onmousedown and
 * geklikteknop add a reset choice for the stored level. The handlers share state only through
 * static Primitive fields, and they exchange data with the other executables only through text
 * files.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;
using LitDev;

/// <summary>
/// Holds all program state as static Primitive fields, so the event handlers below read and
/// overwrite the same values. Several fields are reused for unrelated purposes in different
/// handlers.
/// </summary>
internal sealed class _SmallBasicProgram
{
  private static Microsoft.SmallBasic.Library.Primitive zoom;
  private static Microsoft.SmallBasic.Library.Primitive opnieuw;
  private static Microsoft.SmallBasic.Library.Primitive info;
  private static Microsoft.SmallBasic.Library.Primitive kontakt;
  private static Microsoft.SmallBasic.Library.Primitive zelf;
  private static Microsoft.SmallBasic.Library.Primitive instellingen;
  private static Microsoft.SmallBasic.Library.Primitive syskaart;
  private static Microsoft.SmallBasic.Library.Primitive ontwerpen;
  private static Microsoft.SmallBasic.Library.Primitive diashow;
  private static Microsoft.SmallBasic.Library.Primitive naam;
  private static Microsoft.SmallBasic.Library.Primitive speler;
  private static Microsoft.SmallBasic.Library.Primitive computer;
  private static Microsoft.SmallBasic.Library.Primitive skill;
  private static Microsoft.SmallBasic.Library.Primitive uitslag;
  private static Microsoft.SmallBasic.Library.Primitive stoppen;
  private static Microsoft.SmallBasic.Library.Primitive overzicht;
  /// <summary>
  /// Button that raised the current ButtonClicked event, compared against each stored button handle
  /// in turn.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive b;
  /// <summary>
  /// Holds the computer's game count in the result panel and the mouse X position in onmousedown.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive x;
  /// <summary>
  /// Holds the player's game count in the result panel and the mouse Y position in onmousedown.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive y;
  /// <summary>
  /// Number of games compared: the smaller of the computer's and the player's game counts.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive a;
  private static Microsoft.SmallBasic.Library.Primitive i;
  /// <summary>
  /// Array indexed from 1 with the computer's score per game, read line by line from
  /// scorescomp.txt.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive scorecomputer;
  /// <summary>
  /// Array indexed from 1 with the player's score per game, filled from scoresspeler.txt. In the
  /// butler loop it is overwritten with a single line's value.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive scorespeler;
  /// <summary>
  /// Computer's pair-point total. In the butler loop it is reused as the scale value that impschaal
  /// returns for one game.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive mpc;
  /// <summary>
  /// Player's pair-point total, which also feeds the level percentage stored in skill.txt.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive mps;
  private static Microsoft.SmallBasic.Library.Primitive controlenummer;
  private static Microsoft.SmallBasic.Library.Primitive serienummer;
  /// <summary>
  /// Reused counter. It is the games-played total from skill.txt, and later the number of games in
  /// the butler count.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive aantal;
  private static Microsoft.SmallBasic.Library.Primitive totaal;
  private static Microsoft.SmallBasic.Library.Primitive spelerstand;
  private static Microsoft.SmallBasic.Library.Primitive computerstand;
  /// <summary>
  /// Two-slot butler total: index 1 collects the computer's scale points and index 2 the player's.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive imps;
  private static Microsoft.SmallBasic.Library.Primitive comp;
  private static Microsoft.SmallBasic.Library.Primitive splr;
  private static Microsoft.SmallBasic.Library.Primitive scorecomp;
  /// <summary>
  /// Absolute score difference for one game, the input to impschaal.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive sc;
  private static Microsoft.SmallBasic.Library.Primitive aantalspellen;
  private static Microsoft.SmallBasic.Library.Primitive percentage;
  private static Microsoft.SmallBasic.Library.Primitive wissen;
  private static Microsoft.SmallBasic.Library.Primitive nietwissen;
  private static Microsoft.SmallBasic.Library.Primitive c;
  
  static void Main() { _Main(); }
  internal static void _Main()
  {
    // Starts the Small Basic runtime. EndProgram at the end of Main waits while the window stays
    // open, so the event handlers keep running after Main's last line.
    SmallBasicApplication.BeginProgram();
    // Writes "nee" and 0 to the first two lines of eigenontwerp.txt each time this screen starts,
    // so another executable reading that file sees its default values.
    File.WriteLine((("C:\\sparringpartner\\" + "eigenontwerp") + ".txt"), 1, "nee");
    File.WriteLine((("C:\\sparringpartner\\" + "eigenontwerp") + ".txt"), 2, 0);
    // Sizes the window to the whole desktop and places it at the top-left corner.
    GraphicsWindow.Width = Desktop.Width;
    GraphicsWindow.Height = Desktop.Height;
    GraphicsWindow.Top = 0;
    GraphicsWindow.Left = 0;
    GraphicsWindow.FontName = "arial";
    zoom = File.ReadLine((("C:\\sparringpartner\\" + "instellingen") + ".txt"), 13);
    zoom = (((-0.1) * zoom) + 1.5);
    opnieuw = File.ReadLine((("c:\\" + "Sparringpartner\\") + "opnieuw.txt"), 1);
    if (Primitive.ConvertToBoolean((opnieuw == "ja")))
    {
      File.WriteLine((("c:\\" + "Sparringpartner\\") + "opnieuw.txt"), 1, "nee");
      File.WriteLine((("c:\\" + "Sparringpartner\\") + "opnieuw.txt"), 2, 0);
      File.WriteLine((("c:\\" + "Sparringpartner\\") + "opnieuw.txt"), 3, "");
      File.WriteLine((("c:\\" + "Sparringpartner\\") + "opnieuw.txt"), 4, 0);
      File.WriteLine((("c:\\" + "Sparringpartner\\") + "opnieuw.txt"), 1, 0);
      opnieuw = "nee";
    }
    GraphicsWindow.Title = "                  B R I D G E   S P A R R I N G P A R T N E R    ****   START-scherm                ****    (C)  Kees de Boer   ";
    GraphicsWindow.BackgroundColor = "forestgreen";
    // Font size must be set before buttons are added, because Controls.AddButton uses the current
    // GraphicsWindow font.
    GraphicsWindow.FontSize = (zoom * 25);
    GraphicsWindow.BrushColor = "purple";
    // Every button is placed and sized in zoom units. Buttons are laid out in rows at y = 80, 135,
    // 190, 245 and 300 before scaling.
    info = Controls.AddButton("Info ", (zoom * 50), (zoom * 80));
    LDShapes.SetSize(info, (zoom * 150), (zoom * 50));
    LDShapes.BrushColour(info, "burlywood");
    kontakt = Controls.AddButton("Kontakt", (zoom * 200), (zoom * 80));
    LDShapes.SetSize(kontakt, (zoom * 150), (zoom * 50));
    LDShapes.BrushColour(kontakt, "burlywood");
    zelf = Controls.AddButton("Zelf een spel ontwerpen", (zoom * 350), (zoom * 80));
    LDShapes.SetSize(zelf, (zoom * 150), (zoom * 50));
    LDShapes.BrushColour(zelf, "burlywood");
    // The later Controls.SetSize replaces the LDShapes size, so this button ends up 400 by 50
    // units wide.
    Controls.SetSize(zelf, (zoom * 400), (zoom * 50));
    instellingen = Controls.AddButton("Instellingen", (zoom * 50), (zoom * 135));
    LDShapes.SetSize(instellingen, (zoom * 200), (zoom * 50));
    LDShapes.BrushColour(instellingen, "burlywood");
    syskaart = Controls.AddButton("Systeemkaart", (zoom * 250), (zoom * 135));
    LDShapes.SetSize(syskaart, (zoom * 150), (zoom * 50));
    LDShapes.BrushColour(syskaart, "burlywood");
    Controls.SetSize(syskaart, (zoom * 200), (zoom * 50));
    ontwerpen = Controls.AddButton("Nieuwe serie ontwerpen", (zoom * 450), (zoom * 135));
    Controls.SetSize(ontwerpen, (zoom * 300), (zoom * 50));
    diashow = Controls.AddButton("Alle spelverdelingen bekijken", (zoom * 50), (zoom * 190));
    Controls.SetSize(diashow, (zoom * 700), (zoom * 50));
    // The name is read once at startup and stays in naam for the labels and the result panels.
    naam = File.ReadLine((("c:\\" + "sparringpartner\\") + "syskaart.txt"), 1);
    speler = Controls.AddButton((naam + " speelt "), (zoom * 50), (zoom * 245));
    Controls.SetSize(speler, (zoom * 300), (zoom * 50));
    computer = Controls.AddButton("Computer speelt hele serie", (zoom * 350), (zoom * 245));
    Controls.SetSize(computer, (zoom * 400), (zoom * 50));
    skill = Controls.AddButton("Uw niveau ", (zoom * 50), (zoom * 300));
    Controls.SetSize(skill, (zoom * 150), (zoom * 50));
    uitslag = Controls.AddButton("Uitslag", (zoom * 200), (zoom * 300));
    Controls.SetSize(uitslag, (zoom * 150), (zoom * 50));
    stoppen = Controls.AddButton("STOPPEN", (zoom * 500), (zoom * 300));
    Controls.SetSize(stoppen, (zoom * 250), (zoom * 50));
    overzicht = Controls.AddButton("Overzicht", (zoom * 350), (zoom * 300));
    Controls.SetSize(overzicht, (zoom * 150), (zoom * 50));
    // Registers the single dispatcher for every button on this screen. The reset buttons added
    // later also raise this event.
    Controls.ButtonClicked += new SmallBasicCallback(knopgeklikt);
    TextWindow.PauseIfVisible();
    SmallBasicApplication.EndProgram();
  }
  
  /// <summary>
  /// Dispatches on the button handle in Controls.LastClickedButton. A button that starts another
  /// executable calls Program.End right away, so this process closes as soon as the other program
  /// is launched. The result branch can return early when no comparison is possible.
  /// </summary>
  internal static void knopgeklikt()
  {
    b = Controls.LastClickedButton;
    if (Primitive.ConvertToBoolean((overzicht == b)))
    {
      // Launches overzicht.exe from the program folder with no arguments. Program.End then closes
      // this window.
      LDProcess.Start((("c:\\" + "sparringpartner\\") + ("overzicht" + ".exe")), "");
      Program.End();
    }
    if (Primitive.ConvertToBoolean((zelf == b)))
    {
      LDProcess.Start((("c:\\" + "sparringpartner\\") + ("eigenontwerp" + ".exe")), "");
      Program.End();
    }
    if (Primitive.ConvertToBoolean((diashow == b)))
    {
      LDProcess.Start((("c:\\" + "sparringpartner\\") + ("diashow" + ".exe")), "");
      Program.End();
    }
    // Result panel. First a forestgreen rectangle clears the area, then both game counts are read
    // and only the games both sides have played are compared, e.g. computer 16 and player 10 gives
    // a = 10.
    if (Primitive.ConvertToBoolean((uitslag == b)))
    {
      GraphicsWindow.BrushColor = "forestgreen";
      GraphicsWindow.FillRectangle((zoom * (40)), (zoom * (375)), (zoom * (870)), (zoom * (300)));
      // spelnummer.txt holds the computer's game count and speler\spelnummer.txt holds the
      // player's game count.
      x = File.ReadLine((("c:\\" + "sparringpartner\\") + "spelnummer.txt"), 1);
      y = File.ReadLine((("c:\\" + "sparringpartner\\") + "speler\\spelnummer.txt"), 1);
      if (Primitive.ConvertToBoolean((x >= y)))
      {
        a = y;
      }
      else
      {
        a = x;
      }
      // If either side has played no games, a message box is drawn instead of scores. The wording
      // depends on whether one side or neither side has played. The return ends the whole handler.
      if (Primitive.ConvertToBoolean(Primitive.op_Or((x == 0), (y == 0))))
      {
        GraphicsWindow.BrushColor = "darkblue";
        GraphicsWindow.FillRectangle((zoom * (330)), (zoom * (400)), (zoom * (500)), (zoom * (200)));
        GraphicsWindow.BrushColor = "lightblue";
        GraphicsWindow.FillRectangle((zoom * (340)), (zoom * (410)), (zoom * (480)), (zoom * (180)));
        GraphicsWindow.BrushColor = "darkblue";
        GraphicsWindow.FontSize = (zoom * (30));
        GraphicsWindow.BrushColor = "red";
        if (Primitive.ConvertToBoolean(((x + y) > 0)))
        {
          GraphicsWindow.DrawText((zoom * (360)), (zoom * (430)), "Kan toch niet als er slechts");
          GraphicsWindow.DrawText((zoom * (360)), (zoom * (480)), "één speler gespeeld heeft !");
        }
        if (Primitive.ConvertToBoolean(((x + y) == 0)))
        {
          GraphicsWindow.DrawText((zoom * (360)), (zoom * (430)), "Kan toch niet als er niet");
          GraphicsWindow.DrawText((zoom * (360)), (zoom * (480)), "één speler gespeeld heeft !");
        }
        return;
      }
      i = 1;
      while (Primitive.ConvertToBoolean((i <= a)))
      {
        // Loads line i of scorescomp.txt into slot i, for i from 1 to a.
        scorecomputer = Primitive.SetArrayValue(File.ReadLine((("c:\\" + "sparringpartner\\") + "scorescomp.txt"), i), scorecomputer, i);
        i = (i + 1);
      }
      i = 1;
      while (Primitive.ConvertToBoolean((i <= a)))
      {
        scorespeler = Primitive.SetArrayValue(File.ReadLine((("c:\\" + "sparringpartner\\") + "scoresspeler.txt"), i), scorespeler, i);
        i = (i + 1);
      }
      mpc = 0;
      mps = 0;
      i = 1;
      // Pair counting per game: the higher score earns 2 points and equal scores earn 1 point
      // each. Each game hands out 2 points in total, so a 16-game series sums to 32.
      while (Primitive.ConvertToBoolean((i <= a)))
      {
        if (Primitive.ConvertToBoolean(Primitive.op_And((scorecomputer == 0), (scorespeler == 0))))
        {
          mpc = (mpc + 1);
          mps = (mps + 1);
        }
        if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(scorecomputer, i) > Primitive.GetArrayValue(scorespeler, i))))
        {
          mpc = (mpc + 2);
        }
        if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(scorecomputer, i) < Primitive.GetArrayValue(scorespeler, i))))
        {
          mps = (mps + 2);
        }
        if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(scorecomputer, i) == Primitive.GetArrayValue(scorespeler, i))))
        {
          mpc = (mpc + 1);
          mps = (mps + 1);
        }
        i = (i + 1);
      }
      GraphicsWindow.BrushColor = "darkblue";
      GraphicsWindow.FillRectangle((zoom * (60)), (zoom * (400)), (zoom * (430)), (zoom * (200)));
      GraphicsWindow.BrushColor = "lightblue";
      GraphicsWindow.FillRectangle((zoom * (70)), (zoom * (410)), (zoom * (410)), (zoom * (180)));
      GraphicsWindow.BrushColor = "darkblue";
      GraphicsWindow.FontSize = (zoom * (20));
      // A total of exactly 32 pair points marks a finished 16-game series. It gets the final
      // heading "UITSLAG"; any other total gets a "TUSSENSTAND" heading with the number of games.
      if (Primitive.ConvertToBoolean(((mpc + mps) == 32)))
      {
        GraphicsWindow.DrawText((zoom * (100)), (zoom * (430)), "U I T S L A G : (parentelling)");
      }
      // A finished series adds 16 games and mps times 50 to the two lines of skill.txt. That
      // series number is then copied into controle.txt, so showing the same series again does not
      // count it a second time.
      if (Primitive.ConvertToBoolean(((mpc + mps) == 32)))
      {
        controlenummer = File.ReadLine((("c:\\" + "Sparringpartner\\") + "controle.txt"), 1);
        serienummer = File.ReadLine((("c:\\" + "Sparringpartner\\") + "serienummer.txt"), 1);
        if (Primitive.ConvertToBoolean((controlenummer != serienummer)))
        {
          aantal = File.ReadLine((("c:\\" + "Sparringpartner\\") + "skill.txt"), 1);
          totaal = File.ReadLine((("c:\\" + "Sparringpartner\\") + "skill.txt"), 2);
          aantal = (aantal + 16);
          // mps times 50 over 16 times 100 equals mps over 32. Because of this, the stored level
          // percentage matches the player's pair-point share for a full series.
          totaal = (totaal + (mps * 50));
          File.WriteLine((("c:\\" + "Sparringpartner\\") + "skill.txt"), 1, aantal);
          File.WriteLine((("c:\\" + "Sparringpartner\\") + "skill.txt"), 2, totaal);
          File.WriteLine((("c:\\" + "Sparringpartner\\") + "controle.txt"), 1, serienummer);
        }
      }
      if (Primitive.ConvertToBoolean(((mpc + mps) != 32)))
      {
        GraphicsWindow.FontSize = (zoom * (20));
        GraphicsWindow.DrawText((zoom * (100)), (zoom * (430)), "T U S S E N S T A N D  (parentelling)");
        GraphicsWindow.FontSize = (zoom * (15));
        GraphicsWindow.DrawText((zoom * (90)), (zoom * (560)), (("( " + a) + " spellen)"));
      }
      GraphicsWindow.FontSize = (zoom * (15));
      GraphicsWindow.DrawText((zoom * (90)), (zoom * (455)), "=========================================");
      GraphicsWindow.FontSize = (zoom * (20));
      // Whichever side has more pair points is drawn on the first row at y 500 and the other on
      // the row below. On a tie both rows are marked "1/2." and shifted right to fit the label.
      if (Primitive.ConvertToBoolean((mpc < mps)))
      {
        GraphicsWindow.DrawText((zoom * (90)), (zoom * (500)), "1.");
        GraphicsWindow.DrawText((zoom * (110)), (zoom * (500)), naam);
        GraphicsWindow.DrawText((zoom * (260)), (zoom * (500)), (mps + " punten"));
        // Percentage with one decimal, rounded half up: mps = 20, mpc = 12 gives 20/32 = 0.625,
        // times 1000 is 625, plus 0.5 is 625.5, floored to 625 and divided by 10 gives 62.5.
        spelerstand = (((mps / (mps + mpc)) * 1000) + 0.5);
        spelerstand = (Math.Floor(spelerstand) / 10);
        GraphicsWindow.DrawText((zoom * (400)), (zoom * (500)), (spelerstand + "%"));
        GraphicsWindow.DrawText((zoom * (90)), (zoom * (530)), "2.");
        GraphicsWindow.DrawText((zoom * (110)), (zoom * (530)), "computer");
        GraphicsWindow.DrawText((zoom * (260)), (zoom * (530)), (mpc + " punten"));
        computerstand = (((mpc / (mps + mpc)) * 1000) + 0.5);
        computerstand = (Math.Floor(computerstand) / 10);
        GraphicsWindow.DrawText((zoom * (400)), (zoom * (530)), (computerstand + "%"));
      }
      if (Primitive.ConvertToBoolean((mpc == mps)))
      {
        GraphicsWindow.DrawText((zoom * (90)), (zoom * (500)), "1/2.");
        GraphicsWindow.DrawText((zoom * (130)), (zoom * (500)), naam);
        GraphicsWindow.DrawText((zoom * (260)), (zoom * (500)), (mps + " punten"));
        spelerstand = ((((mps / (mps + mpc)) * 1000) + 0.5));
        spelerstand = (Math.Floor(spelerstand) / 10);
        GraphicsWindow.DrawText((zoom * (400)), (zoom * (500)), (spelerstand + "%"));
        GraphicsWindow.DrawText((zoom * (90)), (zoom * (530)), "1/2.");
        GraphicsWindow.DrawText((zoom * (130)), (zoom * (530)), "computer");
        GraphicsWindow.DrawText((zoom * (260)), (zoom * (530)), (mpc + " punten"));
        computerstand = ((((mpc / (mps + mpc)) * 1000) + 0.5));
        computerstand = (Math.Floor(computerstand) / 10);
        GraphicsWindow.DrawText((zoom * (400)), (zoom * (530)), (computerstand + "%"));
      }
      if (Primitive.ConvertToBoolean((mpc > mps)))
      {
        GraphicsWindow.DrawText((zoom * (90)), (zoom * (530)), "2.");
        GraphicsWindow.DrawText((zoom * (110)), (zoom * (530)), naam);
        GraphicsWindow.DrawText((zoom * (260)), (zoom * (530)), (mps + " punten"));
        spelerstand = ((((mps / (mps + mpc)) * 1000) + 0.5));
        spelerstand = (Math.Floor(spelerstand) / 10);
        GraphicsWindow.DrawText((zoom * (400)), (zoom * (530)), (spelerstand + "%"));
        GraphicsWindow.DrawText((zoom * (90)), (zoom * (500)), "1.");
        GraphicsWindow.DrawText((zoom * (110)), (zoom * (500)), "computer");
        GraphicsWindow.DrawText((zoom * (260)), (zoom * (500)), (mpc + " punten"));
        computerstand = ((((mpc / (mps + mpc)) * 1000) + 0.5));
        computerstand = (Math.Floor(computerstand) / 10);
        GraphicsWindow.DrawText((zoom * (400)), (zoom * (500)), (computerstand + "%"));
      }
      // Butler count: both totals are reset, and the number of games is again the smaller of the
      // two game counts, read fresh from the files.
      imps = Primitive.SetArrayValue(0, imps, 1);
      imps = Primitive.SetArrayValue(0, imps, 2);
      comp = File.ReadLine((("c:\\" + "sparringpartner\\") + "spelnummer.txt"), 1);
      splr = File.ReadLine((("C:\\" + "sparringpartner\\") + "speler\\spelnummer.txt"), 1);
      if (Primitive.ConvertToBoolean((splr <= comp)))
      {
        aantal = splr;
      }
      else
      {
        aantal = comp;
      }
      i = 1;
      while (Primitive.ConvertToBoolean((i <= aantal)))
      {
        scorecomp = File.ReadLine((("C:\\" + "sparringpartner\\") + "scorescomp.txt"), i);
        scorespeler = File.ReadLine((("C:\\" + "sparringpartner\\") + "scoresspeler.txt"), i);
        // impschaal turns the absolute score difference into a scale value in mpc. The side with
        // the higher score gets that value added, and a tie goes to the player's slot; the tie
        // adds 0 because a difference of 0 maps to 0.
        sc = Math.Abs((scorecomp - scorespeler));
        impschaal();
        if (Primitive.ConvertToBoolean((scorecomp > scorespeler)))
        {
          imps = Primitive.SetArrayValue((Primitive.GetArrayValue(imps, 1) + mpc), imps, 1);
        }
        if (Primitive.ConvertToBoolean((scorecomp <= scorespeler)))
        {
          imps = Primitive.SetArrayValue((Primitive.GetArrayValue(imps, 2) + mpc), imps, 2);
        }
        GraphicsWindow.BrushColor = "darkblue";
        // The butler panel is cleared and redrawn on every loop pass, so the text left on screen
        // shows the totals after the last game.
        GraphicsWindow.FillRectangle((zoom * (500)), (zoom * (400)), (zoom * (400)), (zoom * (200)));
        GraphicsWindow.BrushColor = "lightblue";
        GraphicsWindow.FillRectangle((zoom * (510)), (zoom * (410)), (zoom * (380)), (zoom * (180)));
        GraphicsWindow.BrushColor = "darkblue";
        GraphicsWindow.FontSize = (zoom * (20));
        // With 16 games compared the heading is the final result; otherwise it is an intermediate
        // standing that also shows the game count.
        if (Primitive.ConvertToBoolean((aantal == 16)))
        {
          GraphicsWindow.DrawText((zoom * (540)), (zoom * (430)), "U I T S L A G : (butlertelling) ");
        }
        GraphicsWindow.FontSize = (zoom * (15));
        GraphicsWindow.DrawText((zoom * (530)), (zoom * (455)), "================================");
        GraphicsWindow.FontSize = (zoom * (20));
        if (Primitive.ConvertToBoolean((aantal != 16)))
        {
          GraphicsWindow.FontSize = (zoom * (20));
          GraphicsWindow.DrawText((zoom * (540)), (zoom * (430)), "T U S S E N S T A N D (butlertelling)");
          GraphicsWindow.FontSize = (zoom * (15));
          GraphicsWindow.DrawText((zoom * (530)), (zoom * (455)), "========================================");
          GraphicsWindow.FontSize = (zoom * (15));
          GraphicsWindow.DrawText((zoom * (540)), (zoom * (560)), (("( " + a) + " spellen)"));
          GraphicsWindow.FontSize = (zoom * (20));
        }
        // Slot 1 is the computer and slot 2 is the player. The larger total is drawn on the upper
        // row, and equal totals are both labelled "1.2".
        if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(imps, 1) == Primitive.GetArrayValue(imps, 2))))
        {
          GraphicsWindow.DrawText((zoom * (540)), (zoom * (500)), "1.2  Computer");
          GraphicsWindow.DrawText((zoom * (700)), (zoom * (500)), (Primitive.GetArrayValue(imps, 1) + " Matchpoints"));
          GraphicsWindow.DrawText((zoom * (540)), (zoom * (530)), ("1.2 " + naam));
          GraphicsWindow.DrawText((zoom * (700)), (zoom * (530)), (Primitive.GetArrayValue(imps, 2) + " Matchpoints"));
        }
        if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(imps, 1) > Primitive.GetArrayValue(imps, 2))))
        {
          GraphicsWindow.DrawText((zoom * (540)), (zoom * (500)), "1.  computer");
          GraphicsWindow.DrawText((zoom * (700)), (zoom * (500)), (Primitive.GetArrayValue(imps, 1) + " Matchpoints"));
          GraphicsWindow.DrawText((zoom * (540)), (zoom * (530)), ("2.  " + naam));
          GraphicsWindow.DrawText((zoom * (700)), (zoom * (530)), (Primitive.GetArrayValue(imps, 2) + " Matchpoints"));
        }
        if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(imps, 1) < Primitive.GetArrayValue(imps, 2))))
        {
          GraphicsWindow.DrawText((zoom * (540)), (zoom * (530)), "2.  computer");
          GraphicsWindow.DrawText((zoom * (700)), (zoom * (530)), (Primitive.GetArrayValue(imps, 1) + " Matchpoints"));
          GraphicsWindow.DrawText((zoom * (540)), (zoom * (500)), ("1.  " + naam));
          GraphicsWindow.DrawText((zoom * (700)), (zoom * (500)), (Primitive.GetArrayValue(imps, 2) + " Matchpoints"));
        }
        i = (i + 1);
      }
    }
    // Tests the same button as the branch above, so a click on "Uitslag" repeats the same clear,
    // read, count and draw sequence from fresh file reads. It draws over the panels just produced,
    // and a finished series is not counted twice because of the controle.txt check.
    if (Primitive.ConvertToBoolean((uitslag == b)))
    {
      GraphicsWindow.BrushColor = "forestgreen";
      GraphicsWindow.FillRectangle((zoom * (40)), (zoom * (375)), (zoom * (870)), (zoom * (300)));
      x = File.ReadLine((("c:\\" + "sparringpartner\\") + "spelnummer.txt"), 1);
      y = File.ReadLine((("c:\\" + "sparringpartner\\") + "speler\\spelnummer.txt"), 1);
      if (Primitive.ConvertToBoolean((x >= y)))
      {
        a = y;
      }
      else
      {
        a = x;
      }
      // With either count at zero this returns early as well, leaving the message drawn by the
      // earlier pass in place.
      if (Primitive.ConvertToBoolean(Primitive.op_Or((x == 0), (y == 0))))
      {
        GraphicsWindow.BrushColor = "darkblue";
        GraphicsWindow.FillRectangle((zoom * (330)), (zoom * (400)), (zoom * (500)), (zoom * (200)));
        GraphicsWindow.BrushColor = "lightblue";
        GraphicsWindow.FillRectangle((zoom * (340)), (zoom * (410)), (zoom * (480)), (zoom * (180)));
        GraphicsWindow.BrushColor = "darkblue";
        GraphicsWindow.FontSize = (zoom * (30));
        GraphicsWindow.BrushColor = "red";
        if (Primitive.ConvertToBoolean(((x + y) > 0)))
        {
          GraphicsWindow.DrawText((zoom * (360)), (zoom * (430)), "Kan toch niet als er slechts");
          GraphicsWindow.DrawText((zoom * (360)), (zoom * (480)), "één speler gespeeld heeft !");
        }
        if (Primitive.ConvertToBoolean(((x + y) == 0)))
        {
          GraphicsWindow.DrawText((zoom * (360)), (zoom * (430)), "Kan toch niet als er niet");
          GraphicsWindow.DrawText((zoom * (360)), (zoom * (480)), "één speler gespeeld heeft !");
        }
        return;
      }
      i = 1;
      while (Primitive.ConvertToBoolean((i <= a)))
      {
        scorecomputer = Primitive.SetArrayValue(File.ReadLine((("c:\\" + "sparringpartner\\") + "scorescomp.txt"), i), scorecomputer, i);
        i = (i + 1);
      }
      i = 1;
      while (Primitive.ConvertToBoolean((i <= a)))
      {
        scorespeler = Primitive.SetArrayValue(File.ReadLine((("c:\\" + "sparringpartner\\") + "scoresspeler.txt"), i), scorespeler, i);
        i = (i + 1);
      }
      mpc = 0;
      mps = 0;
      i = 1;
      while (Primitive.ConvertToBoolean((i <= a)))
      {
        if (Primitive.ConvertToBoolean(Primitive.op_And((scorecomputer == 0), (scorespeler == 0))))
        {
          mpc = (mpc + 1);
          mps = (mps + 1);
        }
        if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(scorecomputer, i) > Primitive.GetArrayValue(scorespeler, i))))
        {
          mpc = (mpc + 2);
        }
        if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(scorecomputer, i) < Primitive.GetArrayValue(scorespeler, i))))
        {
          mps = (mps + 2);
        }
        if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(scorecomputer, i) == Primitive.GetArrayValue(scorespeler, i))))
        {
          mpc = (mpc + 1);
          mps = (mps + 1);
        }
        i = (i + 1);
      }
      GraphicsWindow.BrushColor = "darkblue";
      GraphicsWindow.FillRectangle((zoom * (60)), (zoom * (400)), (zoom * (430)), (zoom * (200)));
      GraphicsWindow.BrushColor = "lightblue";
      GraphicsWindow.FillRectangle((zoom * (70)), (zoom * (410)), (zoom * (410)), (zoom * (180)));
      GraphicsWindow.BrushColor = "darkblue";
      GraphicsWindow.FontSize = (zoom * (20));
      if (Primitive.ConvertToBoolean(((mpc + mps) == 32)))
      {
        GraphicsWindow.DrawText((zoom * (100)), (zoom * (430)), "U I T S L A G : (parentelling)");
      }
      // The skill.txt update is guarded by comparing controle.txt with serienummer.txt. After the
      // first pass has stored the series number, this check finds them equal and skips the update.
      if (Primitive.ConvertToBoolean(((mpc + mps) == 32)))
      {
        controlenummer = File.ReadLine((("c:\\" + "Sparringpartner\\") + "controle.txt"), 1);
        serienummer = File.ReadLine((("c:\\" + "Sparringpartner\\") + "serienummer.txt"), 1);
        if (Primitive.ConvertToBoolean((controlenummer != serienummer)))
        {
          aantal = File.ReadLine((("c:\\" + "Sparringpartner\\") + "skill.txt"), 1);
          totaal = File.ReadLine((("c:\\" + "Sparringpartner\\") + "skill.txt"), 2);
          aantal = (aantal + 16);
          totaal = (totaal + (mps * 50));
          File.WriteLine((("c:\\" + "Sparringpartner\\") + "skill.txt"), 1, aantal);
          File.WriteLine((("c:\\" + "Sparringpartner\\") + "skill.txt"), 2, totaal);
          File.WriteLine((("c:\\" + "Sparringpartner\\") + "controle.txt"), 1, serienummer);
        }
      }
      if (Primitive.ConvertToBoolean(((mpc + mps) != 32)))
      {
        GraphicsWindow.FontSize = (zoom * (20));
        GraphicsWindow.DrawText((zoom * (100)), (zoom * (430)), "T U S S E N S T A N D  (parentelling)");
        GraphicsWindow.FontSize = (zoom * (15));
        GraphicsWindow.DrawText((zoom * (90)), (zoom * (560)), (("( " + a) + " spellen)"));
      }
      GraphicsWindow.FontSize = (zoom * (15));
      GraphicsWindow.DrawText((zoom * (90)), (zoom * (455)), "=========================================");
      GraphicsWindow.FontSize = (zoom * (20));
      if (Primitive.ConvertToBoolean((mpc < mps)))
      {
        GraphicsWindow.DrawText((zoom * (90)), (zoom * (500)), "1.");
        GraphicsWindow.DrawText((zoom * (110)), (zoom * (500)), naam);
        GraphicsWindow.DrawText((zoom * (260)), (zoom * (500)), (mps + " punten"));
        spelerstand = (((mps / (mps + mpc)) * 1000) + 0.5);
        spelerstand = (Math.Floor(spelerstand) / 10);
        GraphicsWindow.DrawText((zoom * (400)), (zoom * (500)), (spelerstand + "%"));
        GraphicsWindow.DrawText((zoom * (90)), (zoom * (530)), "2.");
        GraphicsWindow.DrawText((zoom * (110)), (zoom * (530)), "computer");
        GraphicsWindow.DrawText((zoom * (260)), (zoom * (530)), (mpc + " punten"));
        computerstand = (((mpc / (mps + mpc)) * 1000) + 0.5);
        computerstand = (Math.Floor(computerstand) / 10);
        GraphicsWindow.DrawText((zoom * (400)), (zoom * (530)), (computerstand + "%"));
      }
      if (Primitive.ConvertToBoolean((mpc == mps)))
      {
        GraphicsWindow.DrawText((zoom * (90)), (zoom * (500)), "1/2.");
        GraphicsWindow.DrawText((zoom * (130)), (zoom * (500)), naam);
        GraphicsWindow.DrawText((zoom * (260)), (zoom * (500)), (mps + " punten"));
        spelerstand = ((((mps / (mps + mpc)) * 1000) + 0.5));
        spelerstand = (Math.Floor(spelerstand) / 10);
        GraphicsWindow.DrawText((zoom * (400)), (zoom * (500)), (spelerstand + "%"));
        GraphicsWindow.DrawText((zoom * (90)), (zoom * (530)), "1/2.");
        GraphicsWindow.DrawText((zoom * (130)), (zoom * (530)), "computer");
        GraphicsWindow.DrawText((zoom * (260)), (zoom * (530)), (mpc + " punten"));
        computerstand = ((((mpc / (mps + mpc)) * 1000) + 0.5));
        computerstand = (Math.Floor(computerstand) / 10);
        GraphicsWindow.DrawText((zoom * (400)), (zoom * (530)), (computerstand + "%"));
      }
      if (Primitive.ConvertToBoolean((mpc > mps)))
      {
        GraphicsWindow.DrawText((zoom * (90)), (zoom * (530)), "2.");
        GraphicsWindow.DrawText((zoom * (110)), (zoom * (530)), naam);
        GraphicsWindow.DrawText((zoom * (260)), (zoom * (530)), (mps + " punten"));
        spelerstand = ((((mps / (mps + mpc)) * 1000) + 0.5));
        spelerstand = (Math.Floor(spelerstand) / 10);
        GraphicsWindow.DrawText((zoom * (400)), (zoom * (530)), (spelerstand + "%"));
        GraphicsWindow.DrawText((zoom * (90)), (zoom * (500)), "1.");
        GraphicsWindow.DrawText((zoom * (110)), (zoom * (500)), "computer");
        GraphicsWindow.DrawText((zoom * (260)), (zoom * (500)), (mpc + " punten"));
        computerstand = ((((mpc / (mps + mpc)) * 1000) + 0.5));
        computerstand = (Math.Floor(computerstand) / 10);
        GraphicsWindow.DrawText((zoom * (400)), (zoom * (500)), (computerstand + "%"));
      }
      imps = Primitive.SetArrayValue(0, imps, 1);
      imps = Primitive.SetArrayValue(0, imps, 2);
      comp = File.ReadLine((("c:\\" + "sparringpartner\\") + "spelnummer.txt"), 1);
      splr = File.ReadLine((("C:\\" + "sparringpartner\\") + "speler\\spelnummer.txt"), 1);
      if (Primitive.ConvertToBoolean((splr <= comp)))
      {
        aantal = splr;
      }
      else
      {
        aantal = comp;
      }
      i = 1;
      while (Primitive.ConvertToBoolean((i <= aantal)))
      {
        scorecomp = File.ReadLine((("C:\\" + "sparringpartner\\") + "scorescomp.txt"), i);
        scorespeler = File.ReadLine((("C:\\" + "sparringpartner\\") + "scoresspeler.txt"), i);
        // Same per-game butler step as above: the absolute difference goes through impschaal, and
        // the scale value is credited to the side with the higher score.
        sc = Math.Abs((scorecomp - scorespeler));
        impschaal();
        if (Primitive.ConvertToBoolean((scorecomp > scorespeler)))
        {
          imps = Primitive.SetArrayValue((Primitive.GetArrayValue(imps, 1) + mpc), imps, 1);
        }
        if (Primitive.ConvertToBoolean((scorecomp <= scorespeler)))
        {
          imps = Primitive.SetArrayValue((Primitive.GetArrayValue(imps, 2) + mpc), imps, 2);
        }
        GraphicsWindow.BrushColor = "darkblue";
        GraphicsWindow.FillRectangle((zoom * (500)), (zoom * (400)), (zoom * (400)), (zoom * (200)));
        GraphicsWindow.BrushColor = "lightblue";
        GraphicsWindow.FillRectangle((zoom * (510)), (zoom * (410)), (zoom * (380)), (zoom * (180)));
        GraphicsWindow.BrushColor = "darkblue";
        GraphicsWindow.FontSize = (zoom * (20));
        if (Primitive.ConvertToBoolean((aantal == 16)))
        {
          GraphicsWindow.DrawText((zoom * (540)), (zoom * (430)), "U I T S L A G : (butlertelling) ");
        }
        GraphicsWindow.FontSize = (zoom * (15));
        GraphicsWindow.DrawText((zoom * (530)), (zoom * (455)), "================================");
        GraphicsWindow.FontSize = (zoom * (20));
        if (Primitive.ConvertToBoolean((aantal != 16)))
        {
          GraphicsWindow.FontSize = (zoom * (20));
          GraphicsWindow.DrawText((zoom * (540)), (zoom * (430)), "T U S S E N S T A N D (butlertelling)");
          GraphicsWindow.FontSize = (zoom * (15));
          GraphicsWindow.DrawText((zoom * (530)), (zoom * (455)), "========================================");
          GraphicsWindow.FontSize = (zoom * (15));
          GraphicsWindow.DrawText((zoom * (540)), (zoom * (560)), (("( " + a) + " spellen)"));
          GraphicsWindow.FontSize = (zoom * (20));
        }
        if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(imps, 1) == Primitive.GetArrayValue(imps, 2))))
        {
          GraphicsWindow.DrawText((zoom * (540)), (zoom * (500)), "1.2  Computer");
          GraphicsWindow.DrawText((zoom * (700)), (zoom * (500)), (Primitive.GetArrayValue(imps, 1) + " Matchpoints"));
          GraphicsWindow.DrawText((zoom * (540)), (zoom * (530)), ("1.2 " + naam));
          GraphicsWindow.DrawText((zoom * (700)), (zoom * (530)), (Primitive.GetArrayValue(imps, 2) + " Matchpoints"));
        }
        if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(imps, 1) > Primitive.GetArrayValue(imps, 2))))
        {
          GraphicsWindow.DrawText((zoom * (540)), (zoom * (500)), "1.  computer");
          GraphicsWindow.DrawText((zoom * (700)), (zoom * (500)), (Primitive.GetArrayValue(imps, 1) + " Matchpoints"));
          GraphicsWindow.DrawText((zoom * (540)), (zoom * (530)), ("2.  " + naam));
          GraphicsWindow.DrawText((zoom * (700)), (zoom * (530)), (Primitive.GetArrayValue(imps, 2) + " Matchpoints"));
        }
        if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(imps, 1) < Primitive.GetArrayValue(imps, 2))))
        {
          GraphicsWindow.DrawText((zoom * (540)), (zoom * (530)), "2.  computer");
          GraphicsWindow.DrawText((zoom * (700)), (zoom * (530)), (Primitive.GetArrayValue(imps, 1) + " Matchpoints"));
          GraphicsWindow.DrawText((zoom * (540)), (zoom * (500)), ("1.  " + naam));
          GraphicsWindow.DrawText((zoom * (700)), (zoom * (500)), (Primitive.GetArrayValue(imps, 2) + " Matchpoints"));
        }
        i = (i + 1);
      }
    }
    // The remaining launch buttons follow the same pattern: start the named executable in the
    // program folder, then end this process.
    if (Primitive.ConvertToBoolean((instellingen == b)))
    {
      LDProcess.Start((("c:\\" + "sparringpartner\\") + ("instellingen" + ".exe")), "");
      Program.End();
    }
    if (Primitive.ConvertToBoolean((syskaart == b)))
    {
      LDProcess.Start((("c:\\" + "sparringpartner\\") + ("systeemkaart" + ".exe")), "");
      Program.End();
    }
    if (Primitive.ConvertToBoolean((ontwerpen == b)))
    {
      LDProcess.Start((("c:\\" + "sparringpartner\\") + ("ontwerpen" + ".exe")), "");
      Program.End();
    }
    // Marks the computer as the player in wiespeelt.txt and replaces spelnummer.txt with 0, so the
    // bidding program starts its series from game zero. It then hands over to bieden.exe.
    if (Primitive.ConvertToBoolean((computer == b)))
    {
      naam = "computer";
      File.WriteLine((("c:\\" + "sparringpartner\\") + "wiespeelt.txt"), 1, naam);
      File.WriteContents((("c:\\" + "sparringpartner\\") + "spelnummer.txt"), 0);
      LDProcess.Start((("c:\\" + "sparringpartner\\") + ("bieden" + ".exe")), "");
      Program.End();
    }
    // Records the player's name as the one playing and starts bieden.exe. The existing
    // spelnummer.txt is left unchanged.
    if (Primitive.ConvertToBoolean((speler == b)))
    {
      File.WriteLine((("c:\\" + "sparringpartner\\") + "wiespeelt.txt"), 1, naam);
      LDProcess.Start((("c:\\" + "sparringpartner\\") + ("bieden" + ".exe")), "");
      Program.End();
    }
    if (Primitive.ConvertToBoolean((stoppen == b)))
    {
      LDProcess.Start((("c:\\" + "sparringpartner\\") + ("aftitelen" + ".exe")), "");
      Program.End();
    }
    // Level panel. It clears the result area, draws a bar for the stored percentage, and shows a
    // six-row band table beside it.
    if (Primitive.ConvertToBoolean((skill == b)))
    {
      GraphicsWindow.BrushColor = "forestgreen";
      GraphicsWindow.FillRectangle((zoom * (60)), (zoom * (390)), (zoom * (870)), (zoom * (220)));
      GraphicsWindow.BrushColor = "darkgreen";
      GraphicsWindow.FillRectangle((zoom * (50)), (zoom * (620)), (zoom * (580)), (zoom * (50)));
      GraphicsWindow.BrushColor = "springgreen";
      GraphicsWindow.FillRectangle((zoom * (55)), (zoom * (625)), (zoom * (570)), (zoom * (40)));
      aantalspellen = File.ReadLine((("c:\\" + "sparringpartner\\") + "skill.txt"), 1);
      // A game count of zero is replaced by a tiny value so the division on the next lines cannot
      // divide by zero; it is floored back to 0 before being shown.
      if (Primitive.ConvertToBoolean((aantalspellen == 0)))
      {
        aantalspellen = 0.0001;
      }
      totaal = File.ReadLine((("c:\\" + "sparringpartner\\") + "skill.txt"), 2);
      // Example: 16 games and a total of 1000 give 1000 / 1600.001 times 100 = 62.499996. Keeping
      // two decimals by flooring gives 62.49, so the added 0.001 pulls exact values just below
      // their two-decimal figure.
      percentage = (((totaal / ((aantalspellen * 100) + 0.001))) * 100);
      percentage = (Math.Floor((percentage * 100)) / 100);
      GraphicsWindow.FontSize = (zoom * (20));
      GraphicsWindow.BrushColor = "black";
      aantalspellen = Math.Floor(aantalspellen);
      GraphicsWindow.DrawText((zoom * (60)), (zoom * (630)), ((("Na " + aantalspellen) + " spellen is uw percentage: ") + (percentage + " %")));
      i = 1;
      while (Primitive.ConvertToBoolean((i <= 6)))
      {
        GraphicsWindow.BrushColor = "Darkgreen";
        // Six dark frames, one per row, at y = 340 + 40·i before scaling. Row 1 sits at 380 and
        // row 6 at 580.
        GraphicsWindow.FillRectangle((zoom * (650)), ((zoom * (340)) + (zoom * (40) * i)), (zoom * (250)), (zoom * (35)));
        i = (i + 1);
      }
      i = 1;
      // Fills each row's inner bar springgreen, except the row whose band contains the percentage,
      // which turns orange. Row 6 is the reset row and never matches a band.
      while (Primitive.ConvertToBoolean((i <= 6)))
      {
        GraphicsWindow.BrushColor = "springgreen";
        if (Primitive.ConvertToBoolean(Primitive.op_And((i == 1), (percentage < 40))))
        {
          GraphicsWindow.BrushColor = "orange";
        }
        // Band edges use 39.99, 49.99 and so on as lower limits, so a two-decimal percentage such
        // as 49.99 falls in the 40-50 row only if it is below 50.
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((i == 2), (percentage > 39.99)), (percentage < 50))))
        {
          GraphicsWindow.BrushColor = "orange";
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((i == 3), (percentage > 49.99)), (percentage < 54))))
        {
          GraphicsWindow.BrushColor = "orange";
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((i == 4), (percentage > 53.99)), (percentage < 59))))
        {
          GraphicsWindow.BrushColor = "orange";
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And((i == 5), (percentage > 58.99))))
        {
          GraphicsWindow.BrushColor = "orange";
        }
        GraphicsWindow.FillRectangle((zoom * (655)), ((zoom * (345)) + (zoom * (40) * i)), (zoom * (240)), (zoom * (25)));
        i = (i + 1);
      }
      GraphicsWindow.FontSize = (zoom * (20));
      GraphicsWindow.BrushColor = "black";
      GraphicsWindow.DrawText((zoom * (660)), (zoom * (385)), "<40%");
      GraphicsWindow.DrawText((zoom * (760)), (zoom * (385)), "beginner");
      GraphicsWindow.DrawText((zoom * (660)), (zoom * (425)), "40-50%");
      GraphicsWindow.DrawText((zoom * (760)), (zoom * (425)), "gemiddeld");
      GraphicsWindow.DrawText((zoom * (660)), (zoom * (465)), "50-54%");
      GraphicsWindow.DrawText((zoom * (760)), (zoom * (465)), "gevorderd");
      GraphicsWindow.DrawText((zoom * (660)), (zoom * (505)), "54-59%");
      GraphicsWindow.DrawText((zoom * (760)), (zoom * (505)), "expert");
      GraphicsWindow.DrawText((zoom * (660)), (zoom * (545)), ">59%");
      GraphicsWindow.DrawText((zoom * (725)), (zoom * (545)), "wereldklasse");
      // Label of row 6, the area that onmousedown treats as the reset control.
      GraphicsWindow.DrawText((zoom * (705)), (zoom * (585)), "RESET Rating");
      // Adds onmousedown as a MouseDown handler each time this button is clicked.
      GraphicsWindow.MouseDown += new SmallBasicCallback(onmousedown);
    }
    if (Primitive.ConvertToBoolean((info == b)))
    {
      LDProcess.Start((("c:\\" + "sparringpartner\\") + ("handleiding" + ".exe")), "");
      Program.End();
    }
    if (Primitive.ConvertToBoolean((kontakt == b)))
    {
      LDProcess.Start((("c:\\" + "Sparringpartner\\") + ("kontakt" + ".exe")), "");
      Program.End();
    }
  }
  
  /// <summary>
  /// Maps the score difference in sc to a scale value 0 to 24 in mpc. The ranges run from 0-10 up
  /// to 4000 and above. Each range is tested in turn and the ranges do not overlap, so at most one
  /// of them assigns mpc. A difference outside every range leaves mpc with its previous value.
  /// </summary>
  internal static void impschaal()
  {
    // Example: a difference of 430 falls in the 430-490 range and gives 10; a difference of 4500
    // reaches the last branch and gives 24.
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 0), (sc < 11))))
    {
      mpc = 0;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 20), (sc < 41))))
    {
      mpc = 1;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 50), (sc < 81))))
    {
      mpc = 2;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 90), (sc < 121))))
    {
      mpc = 3;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 130), (sc < 161))))
    {
      mpc = 4;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 170), (sc < 211))))
    {
      mpc = 5;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 220), (sc < 261))))
    {
      mpc = 6;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 270), (sc < 311))))
    {
      mpc = 7;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 320), (sc < 361))))
    {
      mpc = 8;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 370), (sc < 421))))
    {
      mpc = 9;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 430), (sc < 491))))
    {
      mpc = 10;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 500), (sc < 591))))
    {
      mpc = 11;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 600), (sc < 741))))
    {
      mpc = 12;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 750), (sc < 891))))
    {
      mpc = 13;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 900), (sc < 1091))))
    {
      mpc = 14;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 1100), (sc < 1291))))
    {
      mpc = 15;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 1300), (sc < 1491))))
    {
      mpc = 16;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 1500), (sc < 1741))))
    {
      mpc = 17;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 1750), (sc < 1991))))
    {
      mpc = 18;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 2000), (sc < 2241))))
    {
      mpc = 19;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 2250), (sc < 2491))))
    {
      mpc = 20;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 2500), (sc < 2991))))
    {
      mpc = 21;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 3000), (sc < 3491))))
    {
      mpc = 22;
    }
    if (Primitive.ConvertToBoolean(Primitive.op_And((sc >= 3500), (sc < 3991))))
    {
      mpc = 23;
    }
    if (Primitive.ConvertToBoolean((sc >= 4000)))
    {
      mpc = 24;
    }
  }
  
  /// <summary>
  /// Reacts only to presses inside row 6 of the level table, the "RESET Rating" bar. The bounds are
  /// 650 to 900 across and 579 to 613 down, both scaled by zoom.
  /// </summary>
  internal static void onmousedown()
  {
    x = GraphicsWindow.MouseX;
    y = GraphicsWindow.MouseY;
    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((x > (zoom * (650))), (x < (zoom * (900)))), (y > (zoom * (579)))), (y < (zoom * (613))))))
    {
      GraphicsWindow.ShowMessage("Hier kunt u uw niveau resetten.... ", "mededeling");
      // Adds a choice of two buttons below the table and registers geklikteknop on ButtonClicked.
      // From then on every button click also runs knopgeklikt, and both handlers read the same
      // LastClickedButton.
      wissen = Controls.AddButton("Resetten", (zoom * (660)), (zoom * (620)));
      nietwissen = Controls.AddButton("Niet resetten", (zoom * (770)), (zoom * (620)));
      Controls.ButtonClicked += new SmallBasicCallback(geklikteknop);
    }
  }
  
  /// <summary>
  /// Handles the two reset buttons. Both restart the start screen through start.exe and end this
  /// process, so the screen is rebuilt from the files.
  /// </summary>
  internal static void geklikteknop()
  {
    c = Controls.LastClickedButton;
    if (Primitive.ConvertToBoolean((wissen == c)))
    {
      // Resetting sets both lines of skill.txt to 0, the game count and the points total. The next
      // level view then takes the zero-games path.
      File.WriteLine((("c:\\" + "sparringpartner\\") + "skill.txt"), 1, 0);
      File.WriteLine((("c:\\" + "sparringpartner\\") + "skill.txt"), 2, 0);
      LDProcess.Start((("c:\\" + "sparringpartner\\") + ("start" + ".exe")), "");
      Program.End();
    }
    if (Primitive.ConvertToBoolean((nietwissen == c)))
    {
      LDProcess.Start((("c:\\" + "sparringpartner\\") + ("start" + ".exe")), "");
      Program.End();
    }
  }
}
