/*
 * Sets up and starts one bridge bidding deal in a full-screen Small Basic graphics window. It
 * reads settings, the system card and progress files from fixed paths under c:\Sparringpartner. If
 * required setup is missing, it launches start.exe and ends the program. Otherwise it picks the
 * next deal number and derives the dealer and vulnerability from it, reads the deal's 52 card
 * numbers, sorts them into four hands by suit, and draws the table. It then computes per-hand
 * points, honour strings, card-rank sums and a distribution label in shared class fields, and
 * calls the four bidding methods in seating order, starting with the dealer.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;
using LitDev;

sealed partial class _SmallBasicProgram
{
  static void _Main()
  {
    // Must run before any other Small Basic library call; the matching EndProgram is the last
    // statement.
    SmallBasicApplication.BeginProgram();
    // Sizing the window to the whole desktop and pinning it at 0,0 gives every zoom-scaled
    // coordinate below a fixed origin.
    GraphicsWindow.Width = Desktop.Width;
    GraphicsWindow.Height = Desktop.Height;
    GraphicsWindow.Top = 0;
    GraphicsWindow.Left = 0;
    GraphicsWindow.FontName = "arial";
    GraphicsWindow.Show();
    GraphicsWindow.Title = "                  B R I D G E   S P A R R I N G P A R T N E R    ****           B I E D E N           ****    (C)  Jan van Lorratix   ";
    GraphicsWindow.BackgroundColor = "forestgreen";
    openkaartenspeler = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 1);
    dummyleider = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 2);
    puntenzichtbaarspeler = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 3);
    interpretatiespeler = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 4);
    bieding = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 5);
    wisseltijdspeler = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 8);
    geluidcomputer = File.ReadLine("c:\\Sparringpartner\\instellingen.txt", 9);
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
    // The stored zoom setting is mapped linearly to a scale factor that multiplies every
    // coordinate and font size. Setting 0 gives 1.75, setting 5 gives 1.25, and setting 10 gives
    // 0.75. A higher setting makes the layout smaller.
    zoom = -0.1 * zoom + 1.75;
    speltype = File.ReadLine("C:\\Sparringpartner\\speltype.txt", 1);
    openkaarten = 0;
    naam = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 1);
    naampartner = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 2);
    naamwest = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 3);
    naamoost = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 4);
    vijfkaarthoog = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 5);
    stayman = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 6);
    transfer = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 7);
    ghestem = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 8);
    splinter = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 9);
    vierdekleurforcing = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 10);
    contr = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 11);
    negdbl = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 12);
    sterketweehoog = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 13);
    zwakketwee = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 14);
    multi = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 16);
    multihoog = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 17);
    blackwood = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 18);
    blackwood0314 = File.ReadLine("c:\\sparringpartner\\syskaart.txt", 19);
    // An unfilled card name sends the user back to start.exe; Program.End stops execution, so
    // nothing below runs in that case.
    if (naam == "Naamloos" || naam == "naamloos")
    {
      GraphicsWindow.ShowMessage("U moet eerst uw systeemkaart geheel invullen (naam !)", "");
      LDProcess.Start("c:\\sparringpartner\\start.exe", "");
      Program.End();
    }
    rdbl = 0;
    dbl = 0;
    biedhoogte = 0;
    open = 0;
    vierdekleur = 0;
    // Clears per-seat arrays for seats 1 to 4, and the 4×4 kracht, gl and som tables, so later
    // additions start from zero.
    i = 1;
    while (i <= 4)
    {
      uitkomst[i] = 0;
      gebodenpunten[i] = 0;
      punten[i] = 0;
      fit[i] = 0;
      biedserie[i] = "";
      bieding[i] = 0;
      j = 1;
      while (j <= 4)
      {
        kracht[i] = Primitive.SetArrayValue(0, kracht[i], j);
        gl[i] = Primitive.SetArrayValue(0, gl[i], j);
        som[i] = Primitive.SetArrayValue(0, som[i], j);
        j = j + 1;
      }
      i = i + 1;
    }
    serienummer = File.ReadLine("c:\\sparringpartner\\serienummer.txt", 1);
    // A series number of 0 means no series exists yet; the deal files read later would not be
    // there.
    if (serienummer == 0)
    {
      GraphicsWindow.ShowMessage("U moet eerst een Nieuwe Serie Ontwerpen", "");
      LDProcess.Start("c:\\sparringpartner\\start.exe", "");
      Program.End();
    }
    naam = File.ReadLine("c:\\sparringpartner\\wiespeelt.txt", 1);
    opnieuw = File.ReadLine("c:\\sparringpartner\\opnieuw.txt", 1);
    if (opnieuw == "ja")
    {
      naam = File.ReadLine("c:\\sparringpartner\\opnieuw.txt", 3);
    }
    // A human player may only start once the computer's deal counter has reached 16. In other
    // words, the computer must have played through the whole series first.
    if (naam != "computer")
    {
      x = File.ReadLine("c:\\Sparringpartner\\spelnummer.txt", 1);
      if (x < 16)
      {
        GraphicsWindow.ShowMessage("Eerst moet u 'Computer speelt hele serie' uitvoeren", "");
        LDProcess.Start("c:\\sparringpartner\\start.exe", "");
        Program.End();
      }
    }
    // When the computer plays, the card options just read are overwritten with a fixed set, so its
    // bidding does not depend on the user's system card.
    if (naam == "computer")
    {
      vijfkaarthoog = 0;
      stayman = 1;
      transfer = 1;
      ghestem = 1;
      vierdekleurforcing = 1;
      splinter = 1;
      contr = 1;
      negdbl = 1;
      sterketweehoog = 1;
      zwakketwee = 0;
      multi = 1;
      geenmulti = 0;
      blackwood = 1;
      blackwood0314 = 0;
    }
    opnieuw = File.ReadLine("c:\\Sparringpartner\\opnieuw.txt", 1);
    // A replay takes the deal number, player, delay and open-cards flag from opnieuw.txt. The deal
    // number is the stored value plus 1. For example, a stored 4 replays deal 5.
    if (opnieuw == "ja")
    {
      spelnummer = File.ReadLine("c:\\Sparringpartner\\opnieuw.txt", 2) + 1;
      naam = File.ReadLine("c:\\Sparringpartner\\opnieuw.txt", 3);
      vertrc = File.ReadLine("c:\\Sparringpartner\\opnieuw.txt", 4);
      openkaarten = File.ReadLine("c:\\Sparringpartner\\opnieuw.txt", 5);
    }
    // Outside a replay, the computer and the human keep separate counters: spelnummer.txt and
    // speler\spelnummer.txt. The next deal is the counter plus 1. Reaching 17 means all 16 deals
    // are done, so the program returns to start.exe.
    if (naam == "computer" && opnieuw != "ja")
    {
      spelnummer = File.ReadLine("c:\\sparringpartner\\spelnummer.txt", 1);
      spelnummer = spelnummer + 1;
      if (spelnummer == 17)
      {
        LDProcess.Start("c:\\sparringpartner\\start.exe", "");
        Program.End();
      }
    }
    if (naam != "computer" && opnieuw != "ja")
    {
      spelnummer = File.ReadLine("c:\\sparringpartner\\speler\\spelnummer.txt", 1);
      spelnummer = spelnummer + 1;
      if (spelnummer == 17)
      {
        GraphicsWindow.ShowMessage("U moet nu eerst een Nieuwe Serie Ontwerpen", "");
        LDProcess.Start("c:\\sparringpartner\\start.exe", "");
        Program.End();
      }
    }
    if (openkaartencomputer == 1 && naam == "computer")
    {
      openkaarten = 1;
    }
    // The delay comes from a different setting for each player type. For the computer it is vertrc
    // × 10, so 5 gives 50, except that 7 is forced to 3000. For a human it is vertrs × 500, so 2
    // gives 1000.
    if (naam == "computer")
    {
      vertraging = vertrc * 10;
      if (vertrc == 7)
      {
        vertraging = 3000;
      }
    }
    if (naam != "computer")
    {
      vertraging = vertrs * 500;
    }
    GraphicsWindow.BrushColor = "darkblue";
    GraphicsWindow.FillRectangle(zoom * 20, zoom * 20, zoom * 270, zoom * 40);
    GraphicsWindow.BrushColor = "lightblue";
    GraphicsWindow.FillRectangle(zoom * 25, zoom * 25, zoom * 260, zoom * 30);
    GraphicsWindow.FontName = "arial";
    GraphicsWindow.BrushColor = "black";
    GraphicsWindow.FontSize = zoom * 20;
    GraphicsWindow.DrawText(zoom * 40, zoom * 28, "Serienummer " + serienummer);
    GraphicsWindow.FontSize = zoom * 16;
    GraphicsWindow.BrushColor = "yellow";
    GraphicsWindow.DrawText(zoom * 40, zoom * 70, "Speltype         : " + speltype);
    GraphicsWindow.DrawText(zoom * 40, zoom * 90, "Spelnummer  : " + spelnummer);
    GraphicsWindow.DrawText(zoom * 40, zoom * 110, "Speler             : " + naam);
    // The dealer rotates with the deal number modulo 4. 1 maps to Noord (seat 1), 2 to Oost (2), 3
    // to Zuid (3), and 0 to West (4). For example, deal 6 gives remainder 2, so Oost deals. Seat
    // numbers 1 to 4 follow this clockwise order everywhere below.
    if (Math.Remainder(spelnummer, 4) == 1)
    {
      deler = 1;
      tekst = "Noord";
    }
    if (Math.Remainder(spelnummer, 4) == 2)
    {
      tekst = "Oost";
      deler = 2;
    }
    if (Math.Remainder(spelnummer, 4) == 3)
    {
      tekst = "Zuid";
      deler = 3;
    }
    if (Math.Remainder(spelnummer, 4) == 0)
    {
      tekst = "West";
      deler = 4;
    }
    GraphicsWindow.DrawText(zoom * 40, zoom * 130, "Deler               : " + tekst);
    // These four groups split deals 1 to 16 with no overlap, so each valid deal number sets
    // exactly one vulnerability. Deal 7, for example, is "Allen".
    if (spelnummer == 1 || spelnummer == 8 || spelnummer == 11 || spelnummer == 14)
    {
      kwetsbaar = "Niemand";
    }
    if (spelnummer == 2 || spelnummer == 5 || spelnummer == 12 || spelnummer == 15)
    {
      kwetsbaar = "NZ";
    }
    if (spelnummer == 3 || spelnummer == 6 || spelnummer == 9 || spelnummer == 16)
    {
      kwetsbaar = "OW";
    }
    if (spelnummer == 4 || spelnummer == 7 || spelnummer == 10 || spelnummer == 13)
    {
      kwetsbaar = "Allen";
    }
    GraphicsWindow.DrawText(zoom * 40, zoom * 150, "Kwetsbaar      : " + kwetsbaar);
    GraphicsWindow.BrushColor = "yellow";
    GraphicsWindow.FillRectangle(zoom * 40, zoom * 400, zoom * 270, zoom * 200);
    GraphicsWindow.BrushColor = "black";
    GraphicsWindow.FontSize = zoom * 16;
    GraphicsWindow.DrawText(zoom * 100, zoom * 405, "B I E D I N G ");
    GraphicsWindow.DrawLine(zoom * 50, zoom * 425, zoom * 280, zoom * 425);
    GraphicsWindow.DrawText(zoom * 50, zoom * 430, "     W         N             O            Z");
    GraphicsWindow.PenWidth = 0.5;
    GraphicsWindow.DrawLine(zoom * 50, zoom * 450, zoom * 280, zoom * 450);
    // The bidding box columns run W, N, O, Z. A "-" is written in each column before the dealer on
    // the first row: none for West, one for Noord, up to three for Zuid. regel records whether
    // that first row is already in use, which is 0 only when West deals.
    if (deler == 1)
    {
      GraphicsWindow.DrawText(zoom * 70, zoom * 455, "-");
      regel = 1;
    }
    if (deler == 2)
    {
      GraphicsWindow.DrawText(zoom * 70, zoom * 455, "-             -");
      regel = 1;
    }
    if (deler == 3)
    {
      GraphicsWindow.DrawText(zoom * 70, zoom * 455, "-             -              -");
      regel = 1;
    }
    if (deler == 4)
    {
      regel = 0;
    }
    i = 1;
    while (i <= 52)
    {
      getal[i] = File.ReadLine("c:\\sparringpartner\\spelgegevens\\spel" + spelnummer + ".txt", i);
      i = i + 1;
    }
    GraphicsWindow.BrushColor = "yellow";
    GraphicsWindow.FontSize = zoom * 15;
    // If neither card-set flag is set, Dutch is chosen. If both are set, internationaal is tested
    // last and wins, so type becomes 2.
    if (ned == 0 && internationaal == 0)
    {
      ned = 1;
    }
    if (ned == 1)
    {
      type = 1;
    }
    if (internationaal == 1)
    {
      type = 2;
    }
    // Builds the image paths for cards 1 to 64 from the chosen card-set folder. Card number n uses
    // image kaart[n].png, so indexes 1–52 match the deal's card numbers directly.
    i = 1;
    while (i <= 64)
    {
      krt[i] = "C:\\Sparringpartner\\speelkaarten" + type + "\\kaart[" + i + "].png";
      i = i + 1;
    }
    // Slot 53 is set to one of images 53–64 according to the calendar month. March, for example,
    // uses krt[55]. Slot 53 is the image drawn for every hidden card, so the card back changes
    // monthly.
    x = Clock.Month;
    krt[53] = krt[52 + x];
    // Sorts hand 1 into suit groups by card number range: 40–52 go to suit 4, 27–39 to suit 3,
    // 14–26 to suit 2, and 1–13 to suit 1. j counts the cards placed, so kaart[1][s][j] holds
    // image paths in file order and lengte[1][s] ends as the suit length. lengte is rewritten
    // every pass, but only the final count matters.
    j = 0;
    i = 1;
    while (i <= 13)
    {
      if (getal[i] > 39)
      {
        j = j + 1;
        kaart[1] = Primitive.SetArrayValue(Primitive.SetArrayValue(krt[getal[i]], kaart[1][4], j), kaart[1], 4);
      }
      lengte[1] = Primitive.SetArrayValue(j, lengte[1], 4);
      i = i + 1;
    }
    j = 0;
    i = 1;
    while (i <= 13)
    {
      if (getal[i] > 26 && getal[i] < 40)
      {
        j = j + 1;
        kaart[1] = Primitive.SetArrayValue(Primitive.SetArrayValue(krt[getal[i]], kaart[1][3], j), kaart[1], 3);
      }
      lengte[1] = Primitive.SetArrayValue(j, lengte[1], 3);
      i = i + 1;
    }
    j = 0;
    i = 1;
    while (i <= 13)
    {
      if (getal[i] > 13 && getal[i] < 27)
      {
        j = j + 1;
        kaart[1] = Primitive.SetArrayValue(Primitive.SetArrayValue(krt[getal[i]], kaart[1][2], j), kaart[1], 2);
      }
      lengte[1] = Primitive.SetArrayValue(j, lengte[1], 2);
      i = i + 1;
    }
    j = 0;
    i = 1;
    while (i <= 13)
    {
      if (getal[i] < 14)
      {
        j = j + 1;
        kaart[1] = Primitive.SetArrayValue(Primitive.SetArrayValue(krt[getal[i]], kaart[1][1], j), kaart[1], 1);
      }
      lengte[1] = Primitive.SetArrayValue(j, lengte[1], 1);
      i = i + 1;
    }
    // Same suit split for hand 2, cards 14–26 of the file.
    j = 0;
    i = 14;
    while (i <= 26)
    {
      if (getal[i] > 39)
      {
        j = j + 1;
        kaart[2] = Primitive.SetArrayValue(Primitive.SetArrayValue(krt[getal[i]], kaart[2][4], j), kaart[2], 4);
      }
      lengte[2] = Primitive.SetArrayValue(j, lengte[2], 4);
      i = i + 1;
    }
    j = 0;
    i = 14;
    while (i <= 26)
    {
      if (getal[i] > 26 && getal[i] < 40)
      {
        j = j + 1;
        kaart[2] = Primitive.SetArrayValue(Primitive.SetArrayValue(krt[getal[i]], kaart[2][3], j), kaart[2], 3);
      }
      lengte[2] = Primitive.SetArrayValue(j, lengte[2], 3);
      i = i + 1;
    }
    j = 0;
    i = 14;
    while (i <= 26)
    {
      if (getal[i] > 13 && getal[i] < 27)
      {
        j = j + 1;
        kaart[2] = Primitive.SetArrayValue(Primitive.SetArrayValue(krt[getal[i]], kaart[2][2], j), kaart[2], 2);
      }
      lengte[2] = Primitive.SetArrayValue(j, lengte[2], 2);
      i = i + 1;
    }
    j = 0;
    i = 14;
    while (i <= 26)
    {
      if (getal[i] < 14)
      {
        j = j + 1;
        kaart[2] = Primitive.SetArrayValue(Primitive.SetArrayValue(krt[getal[i]], kaart[2][1], j), kaart[2], 1);
      }
      lengte[2] = Primitive.SetArrayValue(j, lengte[2], 1);
      i = i + 1;
    }
    // Same suit split for hand 3, cards 27–39 of the file.
    j = 0;
    i = 27;
    while (i <= 39)
    {
      if (getal[i] > 39)
      {
        j = j + 1;
        kaart[3] = Primitive.SetArrayValue(Primitive.SetArrayValue(krt[getal[i]], kaart[3][4], j), kaart[3], 4);
      }
      lengte[3] = Primitive.SetArrayValue(j, lengte[3], 4);
      i = i + 1;
    }
    j = 0;
    i = 27;
    while (i <= 39)
    {
      if (getal[i] > 26 && getal[i] < 40)
      {
        j = j + 1;
        kaart[3] = Primitive.SetArrayValue(Primitive.SetArrayValue(krt[getal[i]], kaart[3][3], j), kaart[3], 3);
      }
      lengte[3] = Primitive.SetArrayValue(j, lengte[3], 3);
      i = i + 1;
    }
    j = 0;
    i = 27;
    while (i <= 39)
    {
      if (getal[i] > 13 && getal[i] < 27)
      {
        j = j + 1;
        kaart[3] = Primitive.SetArrayValue(Primitive.SetArrayValue(krt[getal[i]], kaart[3][2], j), kaart[3], 2);
      }
      lengte[3] = Primitive.SetArrayValue(j, lengte[3], 2);
      i = i + 1;
    }
    j = 0;
    i = 27;
    while (i <= 39)
    {
      if (getal[i] < 14)
      {
        j = j + 1;
        kaart[3] = Primitive.SetArrayValue(Primitive.SetArrayValue(krt[getal[i]], kaart[3][1], j), kaart[3], 1);
      }
      lengte[3] = Primitive.SetArrayValue(j, lengte[3], 1);
      i = i + 1;
    }
    // Same suit split for hand 4, cards 40–52 of the file.
    j = 0;
    i = 40;
    while (i <= 52)
    {
      if (getal[i] > 39)
      {
        j = j + 1;
        kaart[4] = Primitive.SetArrayValue(Primitive.SetArrayValue(krt[getal[i]], kaart[4][4], j), kaart[4], 4);
      }
      lengte[4] = Primitive.SetArrayValue(j, lengte[4], 4);
      i = i + 1;
    }
    j = 0;
    i = 40;
    while (i <= 52)
    {
      if (getal[i] > 26 && getal[i] < 40)
      {
        j = j + 1;
        kaart[4] = Primitive.SetArrayValue(Primitive.SetArrayValue(krt[getal[i]], kaart[4][3], j), kaart[4], 3);
      }
      lengte[4] = Primitive.SetArrayValue(j, lengte[4], 3);
      i = i + 1;
    }
    j = 0;
    i = 40;
    while (i <= 52)
    {
      if (getal[i] > 13 && getal[i] < 27)
      {
        j = j + 1;
        kaart[4] = Primitive.SetArrayValue(Primitive.SetArrayValue(krt[getal[i]], kaart[4][2], j), kaart[4], 2);
      }
      lengte[4] = Primitive.SetArrayValue(j, lengte[4], 2);
      i = i + 1;
    }
    j = 0;
    i = 40;
    while (i <= 52)
    {
      if (getal[i] < 14)
      {
        j = j + 1;
        kaart[4] = Primitive.SetArrayValue(Primitive.SetArrayValue(krt[getal[i]], kaart[4][1], j), kaart[4], 1);
      }
      lengte[4] = Primitive.SetArrayValue(j, lengte[4], 1);
      i = i + 1;
    }
    // Open cards can also come from opnieuw.txt or from the computer setting applied earlier.
    // These tests only ever switch it on, never off.
    if (openkaartenspeler == 1 && naam != "computer")
    {
      openkaarten = 1;
    }
    if (naam == "computer" && openkaartencomputer == 1)
    {
      openkaarten = 1;
    }
    // Hand 1 is drawn along the top, starting at x = 400. Suits are laid out in the order 4, 3, 1,
    // 2. Each suit's start is offset by the lengths of the suits already drawn, with a 30-unit
    // step per card; because cards are 75 wide, they overlap. At zoom 1 with three suit-4 cards,
    // those land at x 430, 460 and 490, and the first suit-3 card lands at 520. Hidden hands use
    // the card-back image from slot 53.
    i = 1;
    while (i <= lengte[1][4])
    {
      if (openkaarten == 1)
      {
        GraphicsWindow.DrawResizedImage(kaart[1][4][i], zoom * 400 + zoom * i * 30, zoom * 20, zoom * 75, zoom * 110);
      }
      else
      {
        GraphicsWindow.DrawResizedImage(krt[53], zoom * 400 + zoom * i * 30, zoom * 20, zoom * 75, zoom * 110);
      }
      i = i + 1;
    }
    i = 1;
    while (i <= lengte[1][3])
    {
      if (openkaarten == 1)
      {
        GraphicsWindow.DrawResizedImage(kaart[1][3][i], zoom * 400 + zoom * lengte[1][4] * 30 + zoom * i * 30, zoom * 20, zoom * 75, zoom * 110);
      }
      else
      {
        GraphicsWindow.DrawResizedImage(krt[53], zoom * 400 + zoom * lengte[1][4] * 30 + zoom * i * 30, zoom * 20, zoom * 75, zoom * 110);
      }
      i = i + 1;
    }
    i = 1;
    while (i <= lengte[1][1])
    {
      if (openkaarten == 1)
      {
        GraphicsWindow.DrawResizedImage(kaart[1][1][i], zoom * 400 + zoom * lengte[1][4] * 30 + zoom * lengte[1][3] * 30 + zoom * i * 30, zoom * 20, zoom * 75, zoom * 110);
      }
      else
      {
        GraphicsWindow.DrawResizedImage(krt[53], zoom * 400 + zoom * lengte[1][4] * 30 + zoom * lengte[1][3] * 30 + zoom * i * 30, zoom * 20, zoom * 75, zoom * 110);
      }
      i = i + 1;
    }
    i = 1;
    while (i <= lengte[1][2])
    {
      if (openkaarten == 1)
      {
        GraphicsWindow.DrawResizedImage(kaart[1][2][i], zoom * 400 + zoom * lengte[1][4] * 30 + zoom * lengte[1][3] * 30 + zoom * lengte[1][1] * 30 + zoom * i * 30, zoom * 20, zoom * 75, zoom * 110);
      }
      else
      {
        GraphicsWindow.DrawResizedImage(krt[53], zoom * 400 + zoom * lengte[1][4] * 30 + zoom * lengte[1][3] * 30 + zoom * lengte[1][1] * 30 + zoom * i * 30, zoom * 20, zoom * 75, zoom * 110);
      }
      i = i + 1;
    }
    // Hand 2 uses the same layout on the right side, starting at x = 750, y = 200. It is shown
    // only when open cards are on.
    i = 1;
    while (i <= lengte[2][4])
    {
      if (openkaarten == 1)
      {
        GraphicsWindow.DrawResizedImage(kaart[2][4][i], zoom * 750 + zoom * i * 30, zoom * 200, zoom * 75, zoom * 110);
      }
      else
      {
        GraphicsWindow.DrawResizedImage(krt[53], zoom * 750 + zoom * i * 30, zoom * 200, zoom * 75, zoom * 110);
      }
      i = i + 1;
    }
    i = 1;
    while (i <= lengte[2][3])
    {
      if (openkaarten == 1)
      {
        GraphicsWindow.DrawResizedImage(kaart[2][3][i], zoom * 750 + zoom * lengte[2][4] * 30 + zoom * i * 30, zoom * 200, zoom * 75, zoom * 110);
      }
      else
      {
        GraphicsWindow.DrawResizedImage(krt[53], zoom * 750 + zoom * lengte[2][4] * 30 + zoom * i * 30, zoom * 200, zoom * 75, zoom * 110);
      }
      i = i + 1;
    }
    i = 1;
    while (i <= lengte[2][1])
    {
      if (openkaarten == 1)
      {
        GraphicsWindow.DrawResizedImage(kaart[2][1][i], zoom * 750 + zoom * lengte[2][4] * 30 + zoom * lengte[2][3] * 30 + zoom * i * 30, zoom * 200, zoom * 75, zoom * 110);
      }
      else
      {
        GraphicsWindow.DrawResizedImage(krt[53], zoom * 750 + zoom * lengte[2][4] * 30 + zoom * lengte[2][3] * 30 + zoom * i * 30, zoom * 200, zoom * 75, zoom * 110);
      }
      i = i + 1;
    }
    i = 1;
    while (i <= lengte[2][2])
    {
      if (openkaarten == 1)
      {
        GraphicsWindow.DrawResizedImage(kaart[2][2][i], zoom * 750 + zoom * lengte[2][4] * 30 + zoom * lengte[2][3] * 30 + zoom * lengte[2][1] * 30 + zoom * i * 30, zoom * 200, zoom * 75, zoom * 110);
      }
      else
      {
        GraphicsWindow.DrawResizedImage(krt[53], zoom * 750 + zoom * lengte[2][4] * 30 + zoom * lengte[2][3] * 30 + zoom * lengte[2][1] * 30 + zoom * i * 30, zoom * 200, zoom * 75, zoom * 110);
      }
      i = i + 1;
    }
    // Hand 3 is the bottom hand, labelled with the player's own name, so it is always drawn face
    // up and never checks openkaarten.
    i = 1;
    while (i <= lengte[3][4])
    {
      GraphicsWindow.DrawResizedImage(kaart[3][4][i], zoom * 400 + zoom * i * 30, zoom * 462, zoom * 75, zoom * 110);
      i = i + 1;
    }
    i = 1;
    while (i <= lengte[3][3])
    {
      GraphicsWindow.DrawResizedImage(kaart[3][3][i], zoom * 400 + zoom * lengte[3][4] * 30 + zoom * i * 30, zoom * 462, zoom * 75, zoom * 110);
      i = i + 1;
    }
    i = 1;
    while (i <= lengte[3][1])
    {
      GraphicsWindow.DrawResizedImage(kaart[3][1][i], zoom * 400 + zoom * lengte[3][4] * 30 + zoom * lengte[3][3] * 30 + zoom * i * 30, zoom * 462, zoom * 75, zoom * 110);
      i = i + 1;
    }
    i = 1;
    while (i <= lengte[3][2])
    {
      GraphicsWindow.DrawResizedImage(kaart[3][2][i], zoom * 400 + zoom * lengte[3][4] * 30 + zoom * lengte[3][3] * 30 + zoom * lengte[3][1] * 30 + zoom * i * 30, zoom * 462, zoom * 75, zoom * 110);
      i = i + 1;
    }
    // Hand 4 uses the same layout on the left side, starting at x = 20, y = 200.
    i = 1;
    while (i <= lengte[4][4])
    {
      if (openkaarten == 1)
      {
        GraphicsWindow.DrawResizedImage(kaart[4][4][i], zoom * 20 + zoom * i * 30, zoom * 200, zoom * 75, zoom * 110);
      }
      else
      {
        GraphicsWindow.DrawResizedImage(krt[53], zoom * 20 + zoom * i * 30, zoom * 200, zoom * 75, zoom * 110);
      }
      i = i + 1;
    }
    i = 1;
    while (i <= lengte[4][3])
    {
      if (openkaarten == 1)
      {
        GraphicsWindow.DrawResizedImage(kaart[4][3][i], zoom * 20 + zoom * lengte[4][4] * 30 + zoom * i * 30, zoom * 200, zoom * 75, zoom * 110);
      }
      else
      {
        GraphicsWindow.DrawResizedImage(krt[53], zoom * 20 + zoom * lengte[4][4] * 30 + zoom * i * 30, zoom * 200, zoom * 75, zoom * 110);
      }
      i = i + 1;
    }
    i = 1;
    while (i <= lengte[4][1])
    {
      if (openkaarten == 1)
      {
        GraphicsWindow.DrawResizedImage(kaart[4][1][i], zoom * 20 + zoom * lengte[4][4] * 30 + zoom * lengte[4][3] * 30 + zoom * i * 30, zoom * 200, zoom * 75, zoom * 110);
      }
      else
      {
        GraphicsWindow.DrawResizedImage(krt[53], zoom * 20 + zoom * lengte[4][4] * 30 + zoom * lengte[4][3] * 30 + zoom * i * 30, zoom * 200, zoom * 75, zoom * 110);
      }
      i = i + 1;
    }
    i = 1;
    while (i <= lengte[4][2])
    {
      if (openkaarten == 1)
      {
        GraphicsWindow.DrawResizedImage(kaart[4][2][i], zoom * 20 + zoom * lengte[4][4] * 30 + zoom * lengte[4][3] * 30 + zoom * lengte[4][1] * 30 + zoom * i * 30, zoom * 200, zoom * 75, zoom * 110);
      }
      else
      {
        GraphicsWindow.DrawResizedImage(krt[53], zoom * 20 + zoom * lengte[4][4] * 30 + zoom * lengte[4][3] * 30 + zoom * lengte[4][1] * 30 + zoom * i * 30, zoom * 200, zoom * 75, zoom * 110);
      }
      i = i + 1;
    }
    maand = Clock.Month;
    speler1 = naampartner;
    speler2 = naamoost;
    speler3 = naam;
    speler4 = naamwest;
    // Grey name bars for the four seats, at the same positions as the hands: top, right, bottom,
    // left. The bottom seat shows naam itself.
    GraphicsWindow.BrushColor = "lightgray";
    GraphicsWindow.FillRectangle(zoom * 430, zoom * 130, zoom * 435, zoom * 25);
    GraphicsWindow.FillRectangle(zoom * 780, zoom * 310, zoom * 435, zoom * 25);
    GraphicsWindow.FillRectangle(zoom * 430, zoom * 570, zoom * 435, zoom * 25);
    GraphicsWindow.FillRectangle(zoom * 50, zoom * 310, zoom * 435, zoom * 25);
    GraphicsWindow.BrushColor = "black";
    GraphicsWindow.FontSize = zoom * 20;
    GraphicsWindow.DrawText(zoom * 600, zoom * 130, speler1);
    GraphicsWindow.DrawText(zoom * 900, zoom * 310, speler2);
    GraphicsWindow.DrawText(zoom * 600, zoom * 570, naam);
    GraphicsWindow.DrawText(zoom * 200, zoom * 310, speler4);
    // A 25-unit square at each name bar's left edge shows vulnerability: red for a vulnerable pair
    // and springgreen otherwise. With "NZ", for example, the top and bottom squares are red and
    // the side squares are green. The letter drawn afterwards sits on top of each square.
    if (kwetsbaar == "NZ")
    {
      GraphicsWindow.BrushColor = "red";
      GraphicsWindow.FillRectangle(zoom * 430, zoom * 130, zoom * 25, zoom * 25);
      GraphicsWindow.FillRectangle(zoom * 430, zoom * 570, zoom * 25, zoom * 25);
      GraphicsWindow.BrushColor = "springgreen";
      GraphicsWindow.FillRectangle(zoom * 50, zoom * 310, zoom * 25, zoom * 25);
      GraphicsWindow.FillRectangle(zoom * 780, zoom * 310, zoom * 25, zoom * 25);
    }
    if (kwetsbaar == "OW")
    {
      GraphicsWindow.BrushColor = "springgreen";
      GraphicsWindow.FillRectangle(zoom * 430, zoom * 130, zoom * 25, zoom * 25);
      GraphicsWindow.FillRectangle(zoom * 430, zoom * 570, zoom * 25, zoom * 25);
      GraphicsWindow.BrushColor = "red";
      GraphicsWindow.FillRectangle(zoom * 50, zoom * 310, zoom * 25, zoom * 25);
      GraphicsWindow.FillRectangle(zoom * 780, zoom * 310, zoom * 25, zoom * 25);
    }
    if (kwetsbaar == "Allen")
    {
      GraphicsWindow.BrushColor = "red";
      GraphicsWindow.FillRectangle(zoom * 425, zoom * 130, zoom * 25, zoom * 25);
      GraphicsWindow.FillRectangle(zoom * 425, zoom * 570, zoom * 25, zoom * 25);
      GraphicsWindow.FillRectangle(zoom * 50, zoom * 310, zoom * 25, zoom * 25);
      GraphicsWindow.FillRectangle(zoom * 780, zoom * 310, zoom * 25, zoom * 25);
    }
    if (kwetsbaar == "Niemand")
    {
      GraphicsWindow.BrushColor = "springgreen";
      GraphicsWindow.FillRectangle(zoom * 425, zoom * 130, zoom * 25, zoom * 25);
      GraphicsWindow.FillRectangle(zoom * 425, zoom * 570, zoom * 25, zoom * 25);
      GraphicsWindow.FillRectangle(zoom * 50, zoom * 310, zoom * 25, zoom * 25);
      GraphicsWindow.FillRectangle(zoom * 780, zoom * 310, zoom * 25, zoom * 25);
    }
    GraphicsWindow.BrushColor = "black";
    GraphicsWindow.DrawText(zoom * 432, zoom * 130, "N");
    GraphicsWindow.DrawText(zoom * 785, zoom * 310, "O");
    GraphicsWindow.DrawText(zoom * 435, zoom * 572, "Z");
    GraphicsWindow.DrawText(zoom * 55, zoom * 310, "W");
    GraphicsWindow.FontSize = 20 * zoom;
    // Adds a "stoppen" button at the lower right; its size and colour are set through LitDev.
    stoppen = Controls.AddButton("stoppen", zoom * 1150, zoom * 590);
    LDShapes.SetSize(stoppen, zoom * 100, zoom * 40);
    LDShapes.BrushColour(stoppen, "yellow");
    i = 1;
    // Loads four per-seat values for this deal from azenspel<n>.txt. Each file in these loops is
    // indexed by deal number and has one line per seat, 1 to 4.
    while (i <= 4)
    {
      azen[i] = File.ReadLine("C:\\Sparringpartner\\spelgegevens\\azenspel" + spelnummer + ".txt", i);
      i = i + 1;
    }
    i = 1;
    while (i <= 4)
    {
      klaverpunten[i] = File.ReadLine("C:\\Sparringpartner\\spelgegevens\\klaverpunten" + spelnummer + ".txt", i);
      ruitenpunten[i] = File.ReadLine("C:\\Sparringpartner\\spelgegevens\\ruitenpunten" + spelnummer + ".txt", i);
      hartenpunten[i] = File.ReadLine("C:\\Sparringpartner\\spelgegevens\\hartenpunten" + spelnummer + ".txt", i);
      schoppenpunten[i] = File.ReadLine("C:\\Sparringpartner\\spelgegevens\\schoppenpunten" + spelnummer + ".txt", i);
      i = i + 1;
    }
    // A seat's total is the sum of its four suit-point values for this deal. For example, 4 + 0 +
    // 7 + 2 gives 13.
    i = 1;
    while (i <= 4)
    {
      punten[i] = klaverpunten[i] + ruitenpunten[i] + hartenpunten[i] + schoppenpunten[i];
      i = i + 1;
    }
    // && binds tighter than ||, so the three other seats' totals appear either when a human plays
    // with the player setting on or when the computer plays with its setting on. The bottom seat's
    // total on the next lines is always drawn.
    if (naam != "computer" && puntenzichtbaarspeler == 1 || naam == "computer" && puntenzichtbaarcomputer == 1)
    {
      GraphicsWindow.FontSize = zoom * 20;
      GraphicsWindow.DrawText(zoom * 800, zoom * 130, punten[1] + " pt");
      GraphicsWindow.DrawText(zoom * 1150, zoom * 310, punten[2] + " pt");
      GraphicsWindow.DrawText(zoom * 400, zoom * 310, punten[4] + " pt");
    }
    GraphicsWindow.DrawText(zoom * 800, zoom * 572, punten[3] + " pt");
    // kracht[i][1..4] hold the klaverpunten, ruitenpunten, hartenpunten and schoppenpunten values,
    // in that order, so the suit index matches the card-number ranges above.
    i = 1;
    while (i <= 4)
    {
      kracht[i] = Primitive.SetArrayValue(klaverpunten[i], kracht[i], 1);
      kracht[i] = Primitive.SetArrayValue(ruitenpunten[i], kracht[i], 2);
      kracht[i] = Primitive.SetArrayValue(hartenpunten[i], kracht[i], 3);
      kracht[i] = Primitive.SetArrayValue(schoppenpunten[i], kracht[i], 4);
      i = i + 1;
    }
    // For each hand, builds a letter string per suit. "A" is appended for the highest card number
    // of the suit's range (52, 39, 26 or 13) and "H" for the next one down. Letters follow file
    // order, so a suit holding both might read "HA" or "AH".
    j = 1;
    while (j <= 4)
    {
      i = j * 13 - 12;
      while (i <= j * 13)
      {
        if (getal[i] == 52)
        {
          kaartstring[j] = Primitive.SetArrayValue(kaartstring[j][4] + "A", kaartstring[j], 4);
        }
        if (getal[i] == 51)
        {
          kaartstring[j] = Primitive.SetArrayValue(kaartstring[j][4] + "H", kaartstring[j], 4);
        }
        if (getal[i] == 39)
        {
          kaartstring[j] = Primitive.SetArrayValue(kaartstring[j][3] + "A", kaartstring[j], 3);
        }
        if (getal[i] == 38)
        {
          kaartstring[j] = Primitive.SetArrayValue(kaartstring[j][3] + "H", kaartstring[j], 3);
        }
        if (getal[i] == 26)
        {
          kaartstring[j] = Primitive.SetArrayValue(kaartstring[j][2] + "A", kaartstring[j], 2);
        }
        if (getal[i] == 25)
        {
          kaartstring[j] = Primitive.SetArrayValue(kaartstring[j][2] + "H", kaartstring[j], 2);
        }
        if (getal[i] == 13)
        {
          kaartstring[j] = Primitive.SetArrayValue(kaartstring[j][1] + "A", kaartstring[j], 1);
        }
        if (getal[i] == 12)
        {
          kaartstring[j] = Primitive.SetArrayValue(kaartstring[j][1] + "H", kaartstring[j], 1);
        }
        i = i + 1;
      }
      j = j + 1;
    }
    // Sums card ranks per suit after mapping each range onto 2–14. Suit 4 subtracts 38, suit 3
    // subtracts 25, suit 2 subtracts 12, and suit 1 adds 1. For example, suit-4 cards 52 and 41
    // count 14 + 3 = 17. Numbers outside 1–52 add nothing.
    speler = 1;
    while (speler <= 4)
    {
      volgnummer = speler * 13 - 12;
      while (volgnummer <= speler * 13)
      {
        if (getal[volgnummer] > 39 && getal[volgnummer] < 53)
        {
          som[speler] = Primitive.SetArrayValue(som[speler][4] + getal[volgnummer] - 38, som[speler], 4);
        }
        if (getal[volgnummer] > 26 && getal[volgnummer] < 40)
        {
          som[speler] = Primitive.SetArrayValue(som[speler][3] + getal[volgnummer] - 25, som[speler], 3);
        }
        if (getal[volgnummer] > 13 && getal[volgnummer] < 27)
        {
          som[speler] = Primitive.SetArrayValue(som[speler][2] + getal[volgnummer] - 12, som[speler], 2);
        }
        if (getal[volgnummer] > 0 && getal[volgnummer] < 14)
        {
          som[speler] = Primitive.SetArrayValue(som[speler][1] + getal[volgnummer] + 1, som[speler], 1);
        }
        volgnummer = volgnummer + 1;
      }
      speler = speler + 1;
    }
    // Copies the suit lengths so they can be sorted without losing which suit has which length.
    i = 1;
    while (i <= 4)
    {
      j = 1;
      while (j <= 4)
      {
        langste[i] = Primitive.SetArrayValue(lengte[i][j], langste[i], j);
        j = j + 1;
      }
      i = i + 1;
    }
    // An exchange sort puts each hand's four lengths in ascending order, so langste[i][1] is the
    // shortest suit and langste[i][4] the longest. For example, lengths 4, 3, 5, 1 become 1, 3, 4,
    // 5.
    i = 1;
    while (i <= 4)
    {
      j = 1;
      while (j <= 4)
      {
        k = j + 1;
        while (k <= 4)
        {
          if (langste[i][j] > langste[i][k])
          {
            x = langste[i][j];
            langste[i] = Primitive.SetArrayValue(langste[i][k], langste[i], j);
            langste[i] = Primitive.SetArrayValue(x, langste[i], k);
          }
          k = k + 1;
        }
        j = j + 1;
      }
      i = i + 1;
    }
    // Lengths are whole numbers, so the half-point bounds mean: shortest ≥ 2, second ≥ 3 and
    // longest ≤ 5 for "regelmatig"; third ≥ 5 for "tweekleurenspel"; and longest ≥ 8 for
    // "1kleurspel". Later tests overwrite earlier ones, and anything left unlabelled becomes
    // "onregelmatig". So 4-4-3-2 is regelmatig, 5-5-2-1 is tweekleurenspel, and 8-5-0-0 ends as
    // 1kleurspel.
    i = 1;
    while (i <= 4)
    {
      if (langste[i][1] > 1.5 && langste[i][2] > 2.5 && langste[i][4] < 5.5)
      {
        verdeling[i] = "regelmatig";
      }
      if (langste[i][3] > 4)
      {
        verdeling[i] = "tweekleurenspel";
      }
      if (langste[i][4] > 7)
      {
        verdeling[i] = "1kleurspel";
      }
      if (verdeling[i] != "regelmatig" && verdeling[i] != "tweekleurenspel" && verdeling[i] != "1kleurspel")
      {
        verdeling[i] = "onregelmatig";
      }
      i = i + 1;
    }
    // Each of these loops calls the four seats in clockwise order N, O, Z, W, starting with the
    // dealer, and repeats with while (true). The loop itself has no exit condition.
    if (deler == 1)
    {
      while (true)
      {
        biedenvannoord();
        biedenvanoost();
        biedenvanzuid();
        biedenvanwest();
      }
    }
    if (deler == 2)
    {
      while (true)
      {
        biedenvanoost();
        biedenvanzuid();
        biedenvanwest();
        biedenvannoord();
      }
    }
    if (deler == 3)
    {
      while (true)
      {
        biedenvanzuid();
        biedenvanwest();
        biedenvannoord();
        biedenvanoost();
      }
    }
    if (deler == 4)
    {
      while (true)
      {
        biedenvanwest();
        biedenvannoord();
        biedenvanoost();
        biedenvanzuid();
      }
    }
    interpretatie();
    // Waits for a key press only if the text window is currently visible, then finishes the Small
    // Basic program.
    TextWindow.PauseIfVisible();
    SmallBasicApplication.EndProgram();
  }
}
