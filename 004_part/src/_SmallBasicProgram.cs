/*
 * Deals sixteen bridge boards that fit a bidding situation picked from a button menu, and writes
 * each board as text files under the sparringpartner folder. Main first clears the per-board
 * result, score, seat and outcome files, then calls speltype, which waits for a click and turns
 * its caption into the short code held in keuze. For each board Main reshuffles until the deal
 * passes the test for that code. Points, suit lengths and shape strings are computed into shared
 * static arrays, which opslaan then writes to disk. At the end the run's 16 accepted boards and
 * its total number of tries are added to a per-type statistics file, and the cumulative acceptance
 * percentage is shown.
 */
using Microsoft.SmallBasic.Library;
using LitDev;
using static Microsoft.SmallBasic.Library.Primitive;

sealed class _SmallBasicProgram {
  private static Primitive zoom;
  /// <summary>
  /// Current board number, 1 to 16. It goes into every per-board file name, and through spel mod 4
  /// it chooses which extra point checks the weak-two tests apply.
  /// </summary>
  private static Primitive spel;
  private static Primitive regel;
  private static Primitive willekeurig;
  private static Primitive sa1;
  private static Primitive sa2;
  private static Primitive eeninkleur;
  private static Primitive sterke2;
  private static Primitive klaveren2;
  private static Primitive twintig;
  private static Primitive zwakke2;
  private static Primitive multihoog;
  private static Primitive multilaag;
  private static Primitive multisterk;
  private static Primitive start;
  private static Primitive reset;
  private static Primitive vijfkaarthoog;
  private static Primitive hits;
  private static Primitive deals;
  /// <summary>
  /// Counts the suits of one hand that pass the 2klaver two-suiter check; only a count of exactly 2
  /// is a hit.
  /// </summary>
  private static Primitive teller;
  private static Primitive i;
  private static Primitive j;
  private static Primitive serienummer;
  /// <summary>
  /// Holds the clicked button caption at first, then the short type code that the tests, the
  /// statistics paths and speltype.txt all use.
  /// </summary>
  private static Primitive keuze;
  /// <summary>
  /// Readable label of the chosen type, shown on screen while dealing.
  /// </summary>
  private static Primitive type;
  /// <summary>
  /// Counts every deal tried during the whole run, accepted or not. It is never reset between
  /// boards, so at the end it is the run's full try count.
  /// </summary>
  private static Primitive nieuw;
  /// <summary>
  /// Deck array indexed by position: 1-13 are hand 1, 14-26 hand 2, 27-39 hand 3, 40-52 hand 4.
  /// Each value is a card 1-52: 1-13 feed the klaver arrays, 14-26 ruiten, 27-39 harten and 40-52
  /// schoppen, and value mod 13 gives the rank, with 0 scoring as 4 points.
  /// </summary>
  private static Primitive getal;
  private static Primitive aantalwissels;
  private static Primitive wissel;
  /// <summary>
  /// Scratch value with three uses: a random position during the shuffle, a per-index temporary
  /// array while the hands are sorted, and a 1-100 roll in the sterke2 test.
  /// </summary>
  private static Primitive x;
  private static Primitive y;
  private static Primitive w;
  private static Primitive z;
  private static Primitive k;
  /// <summary>
  /// High-card points per hand (index 1-4), counted 4, 3, 2, 1 for cards whose value mod 13 is 0,
  /// 12, 11 and 10.
  /// </summary>
  private static Primitive punten;
  private static Primitive schoppenpunten;
  private static Primitive hartenpunten;
  private static Primitive ruitenpunten;
  private static Primitive klaverpunten;
  /// <summary>
  /// Suit lengths per hand; in every valid deal each hand's four lengths add up to 13.
  /// </summary>
  private static Primitive schoppenlengte;
  private static Primitive hartenlengte;
  private static Primitive ruitenlengte;
  private static Primitive klaverlengte;
  /// <summary>
  /// Per hand, the four suit lengths sorted ascending and joined, so lengths 4,3,3,3 give "3334".
  /// The tests read single characters of it: character 4 is the longest suit and character 3 the
  /// second longest.
  /// </summary>
  private static Primitive verdeling;
  private static Primitive ver;
  private static Primitive verd;
  /// <summary>
  /// Set to 1 when the current deal passes the chosen test; the deal loop repeats while it is 0.
  /// </summary>
  private static Primitive raak;
  /// <summary>
  /// Number of aces (cards 13, 26, 39, 52) per hand, written to the azenspel file.
  /// </summary>
  private static Primitive azen;
  private static Primitive aas;
  /// <summary>
  /// Per hand and suit index (1 klaver up to 4 schoppen), set to 1 when the hand holds the card
  /// worth 3 points in that suit.
  /// </summary>
  private static Primitive heer;
  /// <summary>
  /// Per hand, the four suit lengths: first in suit order 1 klaver to 4 schoppen, then sorted
  /// ascending to form verdeling.
  /// </summary>
  private static Primitive langste;
  private static Primitive p;
  private static Primitive vers;
  private static Primitive verp;
  private static Primitive kans;
  private static Primitive buttonclicked;
  /// <summary>
  /// Runs the whole job in one pass: reset files, wait for a choice, deal 16 boards, update
  /// statistics. The program ends at the bottom of this method unless the chosen button ends it
  /// earlier inside speltype.
  /// </summary>
  public static void Main() {
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
    GraphicsWindow.Show();
    GraphicsWindow.Width = Desktop.Width;
    GraphicsWindow.Height = Desktop.Height;
    GraphicsWindow.Top = 0;
    GraphicsWindow.Left = 0;
    GraphicsWindow.FontName = "arial";
    GraphicsWindow.BackgroundColor = "darkgreen";
    GraphicsWindow.Title = "               Bridge Sparringpartner versie 3.0   2019    (c)  Kees Bakker     ONTWERPEN";
    GraphicsWindow.BrushColor = "yellow";
    zoom = File.ReadLine(@"C:\sparringpartner\instellingen.txt", 13);
    zoom = -0.1 * zoom + 1.5;
    GraphicsWindow.FontSize = 30 * zoom;
    GraphicsWindow.DrawText(100 * zoom, 10 * zoom, "Maak Uw keuze");
    GraphicsWindow.DrawResizedImage(@"c:\sparringpartner\pijlbeneden.png", 480 * zoom, 25, 40 * zoom, 60 * zoom);
    GraphicsWindow.BrushColor = "black";
    spel = 1;
    while (spel <= 16) {
      regel = 1;
      while (regel <= 4) {
        File.WriteLine(@"C:\sparringpartner\resultaatspel" + spel + @".txt", regel, "");
        regel += 1;
      }
      spel += 1;
    }
    // Captions must match the strings in speltype character for character, including double spaces
    // and suit symbols, because the caption is the only way a click is identified.
    willekeurig = Controls.AddButton("Willekeurige verdeling", 40 * zoom, 100 * zoom);
    Controls.SetSize(willekeurig, 450 * zoom, 50 * zoom);
    sa1 = Controls.AddButton("1SA opening (15-17)", 40 * zoom, 160 * zoom);
    Controls.SetSize(sa1, 450 * zoom, 50 * zoom);
    sa2 = Controls.AddButton("2SA opening (20-22)", 40 * zoom, 220 * zoom);
    Controls.SetSize(sa2, 450 * zoom, 50 * zoom);
    eeninkleur = Controls.AddButton("1 in kleur", 40 * zoom, 280 * zoom);
    Controls.SetSize(eeninkleur, 450 * zoom, 50 * zoom);
    sterke2 = Controls.AddButton("Sterke 2  (♥  ♠)", 40 * zoom, 340 * zoom);
    Controls.SetSize(sterke2, 450 * zoom, 50 * zoom);
    klaveren2 = Controls.AddButton("2 Klaveren (sterkste opening)", 40 * zoom, 400 * zoom);
    Controls.SetSize(klaveren2, 450 * zoom, 50 * zoom);
    twintig = Controls.AddButton("20 of meer punten", 500 * zoom, 100 * zoom);
    Controls.SetSize(twintig, 450 * zoom, 50 * zoom);
    zwakke2 = Controls.AddButton("Zwakke 2   (♥  ♠)", 500 * zoom, 160 * zoom);
    Controls.SetSize(zwakke2, 450 * zoom, 50 * zoom);
    multihoog = Controls.AddButton("Multi zwakke ♥ of ♠", 500 * zoom, 220 * zoom);
    Controls.SetSize(multihoog, 450 * zoom, 50 * zoom);
    multilaag = Controls.AddButton("Multi sterke ♣ of ♦", 500 * zoom, 280 * zoom);
    Controls.SetSize(multilaag, 450 * zoom, 50 * zoom);
    multisterk = Controls.AddButton("Multi 20 punten 4 4 4 1", 500 * zoom, 340 * zoom);
    Controls.SetSize(multisterk, 450 * zoom, 50 * zoom);
    GraphicsWindow.BrushColor = "red";
    start = Controls.AddButton("Terug naar STARTscherm", 500 * zoom, 400 * zoom);
    Controls.SetSize(start, 450 * zoom, 50 * zoom);
    GraphicsWindow.BrushColor = "red";
    reset = Controls.AddButton("Reset ontwerpstatistiek", 500 * zoom, 460 * zoom);
    Controls.SetSize(reset, 450 * zoom, 50 * zoom);
    vijfkaarthoog = File.ReadLine(@"C:\sparringpartner\syskaart.txt", 5);
    hits = 0;
    deals = 0;
    teller = 0;
    i = 1;
    while (i <= 16) {
      File.WriteLine(@"C:\sparringpartner\scorescomp.txt", i, 0);
      File.WriteLine(@"C:\sparringpartner\scoresspeler.txt", i, 0);
      i += 1;
    }
    i = 1;
    while (i <= 16) {
      j = 1;
      while (j <= 8) {
        // Fills 8 lines of each board's seat file with "-"; the three loops after this one do the
        // same for the other three seats.
        File.WriteLine(@"c:\sparringpartner\computer\noordspel" + i + @".txt", j, "-");
        j += 1;
      }
      i += 1;
    }
    i = 1;
    while (i <= 16) {
      j = 1;
      while (j <= 8) {
        File.WriteLine(@"c:\sparringpartner\computer\oostspel" + i + @".txt", j, "-");
        j += 1;
      }
      i += 1;
    }
    i = 1;
    while (i <= 16) {
      j = 1;
      while (j <= 8) {
        File.WriteLine(@"c:\sparringpartner\computer\zuidspel" + i + @".txt", j, "-");
        j += 1;
      }
      i += 1;
    }
    i = 1;
    while (i <= 16) {
      j = 1;
      while (j <= 8) {
        File.WriteLine(@"c:\sparringpartner\computer\westspel" + i + @".txt", j, "-");
        j += 1;
      }
      i += 1;
    }
    i = 1;
    while (i <= 16) {
      // Deletes each board's outcome file from a previous run.
      File.DeleteFile(@"C:\sparringpartner\uitslagspel" + i + @".txt");
      i += 1;
    }
    // Blocks until a deal type has been chosen. The Reset and Start buttons end the program inside
    // this call, so the code below only runs for a deal type.
    speltype();
    // The serial number is read, incremented and written back, so every run gets a new number,
    // which also seeds LitDev's random generator and is shown on screen.
    serienummer = File.ReadLine(@"c:\sparringpartner\serienummer.txt", 1);
    File.WriteLine(@"c:\sparringpartner\serienummer.txt", 1, serienummer + 1);
    serienummer += 1;
    LDMath.RandomNumberSeed = serienummer;
    spel = 1;
    while (spel <= 16) {
      GraphicsWindow.BrushColor = "darkgreen";
      // Paints over the previous board number with the background colour before the new text is
      // drawn.
      GraphicsWindow.FillRectangle(260 * zoom, 595 * zoom, 50 * zoom, 50 * zoom);
      GraphicsWindow.BrushColor = "yellow";
      GraphicsWindow.DrawText(50 * zoom, 600 * zoom, "Bezig met spel " + spel);
      // Exactly one of the two messages is drawn; the three type codes named here get the "very
      // long" warning.
      if (op_Or(op_Or(keuze == "multisterklaag", keuze == "multi2022"), keuze == "2klaver")) {
        GraphicsWindow.DrawText(50 * zoom, 700 * zoom, "Dit kan heel lang duren ...");
      }
      if (op_And(op_And(keuze != "multisterklaag", keuze != "multi2022"), keuze != "2klaver")) {
        GraphicsWindow.DrawText(50 * zoom, 700 * zoom, "Ogenblikje aub...");
      }
      GraphicsWindow.BrushColor = "red";
      GraphicsWindow.FillRectangle(50 * zoom, 650 * zoom, 350 * zoom, 30 * zoom);
      GraphicsWindow.BrushColor = "black";
      GraphicsWindow.FillRectangle(55 * zoom, 655 * zoom, 340 * zoom, 20 * zoom);
      GraphicsWindow.BrushColor = "yellow";
      // The yellow bar grows 20 * zoom per board, so board 16 fills 320 of the 340-wide black bar
      // and board 1 shows an empty bar.
      if (spel > 1) {
        GraphicsWindow.FillRectangle(55 * zoom, 655 * zoom, spel * 20 * zoom, 20 * zoom);
      }
      GraphicsWindow.BrushColor = "yellow";
      GraphicsWindow.DrawText(50 * zoom, 480 * zoom, "Serienummer: " + serienummer);
      GraphicsWindow.DrawText(50 * zoom, 530 * zoom, "Speltype: " + type);
      // One pass per deal tried; it repeats until raak is 1.
      do {
        nieuw += 1;
        i = 1;
        while (i <= 52) {
          // Starts every try from the ordered deck, so card value equals position.
          getal = SetArrayValue(i, getal, i);
          i += 1;
        }
        // 150 random swaps of two positions. GetRandomNumber(52) returns 1 to 52, so every
        // position can be picked; when x equals y the swap changes nothing.
        aantalwissels = 150;
        wissel = 1;
        while (wissel <= aantalwissels) {
          x = Math.GetRandomNumber(52);
          y = Math.GetRandomNumber(52);
          w = GetArrayValue(getal, x);
          z = GetArrayValue(getal, y);
          getal = SetArrayValue(z, getal, x);
          getal = SetArrayValue(w, getal, y);
          wissel += 1;
        }
        // Sorts hand 1 (positions 1-13) descending by exchange sort: each position j is compared
        // with every later k and swapped when smaller, with x[j] as the temporary. Cards of the
        // 40-52 range come first, and within a suit the value divisible by 13 leads.
        j = 1;
        while (j <= 12) {
          k = j + 1;
          while (k <= 13) {
            if (GetArrayValue(getal, j) < GetArrayValue(getal, k)) {
              x = SetArrayValue(GetArrayValue(getal, j), x, j);
              getal = SetArrayValue(GetArrayValue(getal, k), getal, j);
              getal = SetArrayValue(GetArrayValue(x, j), getal, k);
            }
            k += 1;
          }
          j += 1;
        }
        // The same sort for hand 2; the four copies differ only in their position bounds.
        j = 14;
        while (j <= 25) {
          k = j + 1;
          while (k <= 26) {
            if (GetArrayValue(getal, j) < GetArrayValue(getal, k)) {
              x = SetArrayValue(GetArrayValue(getal, j), x, j);
              getal = SetArrayValue(GetArrayValue(getal, k), getal, j);
              getal = SetArrayValue(GetArrayValue(x, j), getal, k);
            }
            k += 1;
          }
          j += 1;
        }
        j = 27;
        while (j <= 38) {
          k = j + 1;
          while (k <= 39) {
            if (GetArrayValue(getal, j) < GetArrayValue(getal, k)) {
              x = SetArrayValue(GetArrayValue(getal, j), x, j);
              getal = SetArrayValue(GetArrayValue(getal, k), getal, j);
              getal = SetArrayValue(GetArrayValue(x, j), getal, k);
            }
            k += 1;
          }
          j += 1;
        }
        j = 40;
        while (j <= 51) {
          k = j + 1;
          while (k <= 52) {
            if (GetArrayValue(getal, j) < GetArrayValue(getal, k)) {
              x = SetArrayValue(GetArrayValue(getal, j), x, j);
              getal = SetArrayValue(GetArrayValue(getal, k), getal, j);
              getal = SetArrayValue(GetArrayValue(x, j), getal, k);
            }
            k += 1;
          }
          j += 1;
        }
        // The counters below grow with +=, so they must be zeroed on every try. Index 0 is cleared
        // too, though the hands use 1-4.
        i = 0;
        while (i <= 4) {
          punten = SetArrayValue(0, punten, i);
          schoppenpunten = SetArrayValue(0, schoppenpunten, i);
          hartenpunten = SetArrayValue(0, hartenpunten, i);
          ruitenpunten = SetArrayValue(0, ruitenpunten, i);
          klaverpunten = SetArrayValue(0, klaverpunten, i);
          schoppenlengte = SetArrayValue(0, schoppenlengte, i);
          hartenlengte = SetArrayValue(0, hartenlengte, i);
          ruitenlengte = SetArrayValue(0, ruitenlengte, i);
          klaverlengte = SetArrayValue(0, klaverlengte, i);
          verdeling = SetArrayValue("", verdeling, i);
          ver = SetArrayValue("", ver, i);
          verd = SetArrayValue("", verd, i);
          raak = 0;
          azen = SetArrayValue(0, azen, i);
          j = 1;
          while (j <= 4) {
            aas = SetArrayValue(SetArrayValue(0, GetArrayValue(aas, i), j), aas, i);
            j += 1;
          }
          i += 1;
        }
        // Hand j owns positions 13j-12 to 13j, so hand 2 spans 14-26. Each of the four loops
        // counts the cards of one value range into its length array.
        j = 1;
        while (j <= 4) {
          i = 13 * j - 12;
          while (i <= 13 * j) {
            if (op_And(GetArrayValue(getal, i) > 39, GetArrayValue(getal, i) < 53)) {
              schoppenlengte = SetArrayValue(GetArrayValue(schoppenlengte, j) + 1, schoppenlengte, j);
            }
            i += 1;
          }
          j += 1;
        }
        j = 1;
        while (j <= 4) {
          i = 13 * j - 12;
          while (i <= 13 * j) {
            if (op_And(GetArrayValue(getal, i) > 26, GetArrayValue(getal, i) < 40)) {
              hartenlengte = SetArrayValue(GetArrayValue(hartenlengte, j) + 1, hartenlengte, j);
            }
            i += 1;
          }
          j += 1;
        }
        j = 1;
        while (j <= 4) {
          i = 13 * j - 12;
          while (i <= 13 * j) {
            if (op_And(GetArrayValue(getal, i) > 13, GetArrayValue(getal, i) < 27)) {
              ruitenlengte = SetArrayValue(GetArrayValue(ruitenlengte, j) + 1, ruitenlengte, j);
            }
            i += 1;
          }
          j += 1;
        }
        j = 1;
        while (j <= 4) {
          i = 13 * j - 12;
          while (i <= 13 * j) {
            if (op_And(GetArrayValue(getal, i) > 0, GetArrayValue(getal, i) < 14)) {
              klaverlengte = SetArrayValue(GetArrayValue(klaverlengte, j) + 1, klaverlengte, j);
            }
            i += 1;
          }
          j += 1;
        }
        // Points by rank: e.g. card 37 gives 37 mod 13 = 11, so 2 points; the same card also adds
        // 2 to hartenpunten in the loop for that suit.
        j = 1;
        while (j <= 4) {
          i = j * 13 - 12;
          while (i <= j * 13) {
            if (Math.Remainder(GetArrayValue(getal, i), 13) == 0) {
              punten = SetArrayValue(GetArrayValue(punten, j) + 4, punten, j);
            }
            if (Math.Remainder(GetArrayValue(getal, i), 13) == 12) {
              punten = SetArrayValue(GetArrayValue(punten, j) + 3, punten, j);
            }
            if (Math.Remainder(GetArrayValue(getal, i), 13) == 11) {
              punten = SetArrayValue(GetArrayValue(punten, j) + 2, punten, j);
            }
            if (Math.Remainder(GetArrayValue(getal, i), 13) == 10) {
              punten = SetArrayValue(GetArrayValue(punten, j) + 1, punten, j);
            }
            i += 1;
          }
          j += 1;
        }
        // Per-suit points for values 52 down to 49, using the same 4-3-2-1 scale, so the four suit
        // point arrays of a hand sum to its punten. The card worth 4 also counts as an ace, and
        // the card worth 3 marks heer.
        i = 1;
        while (i <= 4) {
          j = 13 * i - 12;
          while (j <= i * 13) {
            if (GetArrayValue(getal, j) == 52) {
              azen = SetArrayValue(GetArrayValue(azen, i) + 1, azen, i);
              schoppenpunten = SetArrayValue(GetArrayValue(schoppenpunten, i) + 4, schoppenpunten, i);
            }
            if (GetArrayValue(getal, j) == 51) {
              schoppenpunten = SetArrayValue(GetArrayValue(schoppenpunten, i) + 3, schoppenpunten, i);
              heer = SetArrayValue(SetArrayValue(1, GetArrayValue(heer, i), 4), heer, i);
            }
            if (GetArrayValue(getal, j) == 50) {
              schoppenpunten = SetArrayValue(GetArrayValue(schoppenpunten, i) + 2, schoppenpunten, i);
            }
            if (GetArrayValue(getal, j) == 49) {
              schoppenpunten = SetArrayValue(GetArrayValue(schoppenpunten, i) + 1, schoppenpunten, i);
            }
            j += 1;
          }
          i += 1;
        }
        i = 1;
        while (i <= 4) {
          j = 13 * i - 12;
          while (j <= i * 13) {
            if (GetArrayValue(getal, j) == 39) {
              hartenpunten = SetArrayValue(GetArrayValue(hartenpunten, i) + 4, hartenpunten, i);
              azen = SetArrayValue(GetArrayValue(azen, i) + 1, azen, i);
            }
            if (GetArrayValue(getal, j) == 38) {
              hartenpunten = SetArrayValue(GetArrayValue(hartenpunten, i) + 3, hartenpunten, i);
              heer = SetArrayValue(SetArrayValue(1, GetArrayValue(heer, i), 3), heer, i);
            }
            if (GetArrayValue(getal, j) == 37) {
              hartenpunten = SetArrayValue(GetArrayValue(hartenpunten, i) + 2, hartenpunten, i);
            }
            if (GetArrayValue(getal, j) == 36) {
              hartenpunten = SetArrayValue(GetArrayValue(hartenpunten, i) + 1, hartenpunten, i);
            }
            j += 1;
          }
          i += 1;
        }
        i = 1;
        while (i <= 4) {
          j = 13 * i - 12;
          while (j <= i * 13) {
            if (GetArrayValue(getal, j) == 26) {
              ruitenpunten = SetArrayValue(GetArrayValue(ruitenpunten, i) + 4, ruitenpunten, i);
              azen = SetArrayValue(GetArrayValue(azen, i) + 1, azen, i);
            }
            if (GetArrayValue(getal, j) == 25) {
              ruitenpunten = SetArrayValue(GetArrayValue(ruitenpunten, i) + 3, ruitenpunten, i);
              heer = SetArrayValue(SetArrayValue(1, GetArrayValue(heer, i), 2), heer, i);
            }
            if (GetArrayValue(getal, j) == 24) {
              ruitenpunten = SetArrayValue(GetArrayValue(ruitenpunten, i) + 2, ruitenpunten, i);
            }
            if (GetArrayValue(getal, j) == 23) {
              ruitenpunten = SetArrayValue(GetArrayValue(ruitenpunten, i) + 1, ruitenpunten, i);
            }
            j += 1;
          }
          i += 1;
        }
        i = 1;
        while (i <= 4) {
          j = 13 * i - 12;
          while (j <= i * 13) {
            if (GetArrayValue(getal, j) == 13) {
              klaverpunten = SetArrayValue(GetArrayValue(klaverpunten, i) + 4, klaverpunten, i);
              azen = SetArrayValue(GetArrayValue(azen, i) + 1, azen, i);
            }
            if (GetArrayValue(getal, j) == 12) {
              klaverpunten = SetArrayValue(GetArrayValue(klaverpunten, i) + 3, klaverpunten, i);
              heer = SetArrayValue(SetArrayValue(1, GetArrayValue(heer, i), 1), heer, i);
            }
            if (GetArrayValue(getal, j) == 11) {
              klaverpunten = SetArrayValue(GetArrayValue(klaverpunten, i) + 2, klaverpunten, i);
            }
            if (GetArrayValue(getal, j) == 10) {
              klaverpunten = SetArrayValue(GetArrayValue(klaverpunten, i) + 1, klaverpunten, i);
            }
            j += 1;
          }
          i += 1;
        }
        // Copies the lengths into langste in suit order: 1 klaver, 2 ruiten, 3 harten, 4 schoppen.
        j = 1;
        while (j <= 4) {
          langste = SetArrayValue(SetArrayValue(GetArrayValue(klaverlengte, j), GetArrayValue(langste, j), 1), langste, j);
          langste = SetArrayValue(SetArrayValue(GetArrayValue(ruitenlengte, j), GetArrayValue(langste, j), 2), langste, j);
          langste = SetArrayValue(SetArrayValue(GetArrayValue(hartenlengte, j), GetArrayValue(langste, j), 3), langste, j);
          langste = SetArrayValue(SetArrayValue(GetArrayValue(schoppenlengte, j), GetArrayValue(langste, j), 4), langste, j);
          j += 1;
        }
        // Sorts each hand's four lengths ascending. Which suit was which is lost here; only the
        // shape remains.
        i = 1;
        while (i <= 4) {
          j = 1;
          while (j <= 4) {
            k = j + 1;
            while (k <= 4) {
              if (GetArrayValue(GetArrayValue(langste, i), j) > GetArrayValue(GetArrayValue(langste, i), k)) {
                x = GetArrayValue(GetArrayValue(langste, i), j);
                langste = SetArrayValue(SetArrayValue(GetArrayValue(GetArrayValue(langste, i), k), GetArrayValue(langste, i), j), langste, i);
                langste = SetArrayValue(SetArrayValue(x, GetArrayValue(langste, i), k), langste, i);
              }
              k += 1;
            }
            j += 1;
          }
          i += 1;
        }
        // Joins the sorted lengths, e.g. lengths 5,3,3,2 sort to 2,3,3,5, giving "23" + "35" =
        // "2335".
        i = 1;
        while (i <= 4) {
          verd = SetArrayValue(Text.Append(GetArrayValue(GetArrayValue(langste, i), 1), GetArrayValue(GetArrayValue(langste, i), 2)), verd, i);
          ver = SetArrayValue(Text.Append(GetArrayValue(GetArrayValue(langste, i), 3), GetArrayValue(GetArrayValue(langste, i), 4)), ver, i);
          verdeling = SetArrayValue(Text.Append(GetArrayValue(verd, i), GetArrayValue(ver, i)), verdeling, i);
          i += 1;
        }
        i = 1;
        while (i <= 4) {
          // Written on every try, so later tries of the same board overwrite earlier ones; once
          // the loop ends the files hold the accepted deal.
          File.WriteLine(@"C:\sparringpartner\spelgegevens\verdelingspel" + spel + @".txt", i, GetArrayValue(verdeling, i));
          i += 1;
        }
        i = 1;
        while (i <= 4) {
          File.WriteLine(@"C:\sparringpartner\spelgegevens\azenspel" + spel + @".txt", i, GetArrayValue(azen, i));
          i += 1;
        }
        raak = 0;
        // Single-pass block: a break skips all remaining tests and reaches the redeal condition
        // with raak 1. Each test begins by clearing raak, so a test that did not break leaves no
        // hit behind.
        do {
          if (keuze == "willekeurig") {
            raak = 1;
          }
          // This check runs for every type but only matters for willekeurig, the only type that
          // has set raak by now. For example, hands 2 and 4 with 6 + 5 = 11 points and a roll of
          // 36-100 (65 of 100) reject the deal.
          if (op_And(GetArrayValue(punten, 2) + GetArrayValue(punten, 4) > 10, Math.GetRandomNumber(100) > 35)) {
            raak = 0;
          }
          if (raak == 1) {
            break;
          }
          raak = 0;
          // Hands 1 and 3 only (i steps by 2), which the final message reports as Noord/Zuid. A
          // hit needs one of the sorted shapes 2344, 3334 or 2335 and 15-17 points.
          if (keuze == "1SA") {
            i = 1;
            while (i <= 3) {
              if (i == 1) {
                p = 3;
              }
              if (i == 3) {
                p = 1;
              }
              vers = GetArrayValue(verdeling, i);
              verp = GetArrayValue(verdeling, p);
              if (op_And(op_And(op_Or(op_Or(vers == "2344", vers == "3334"), vers == "2335"), GetArrayValue(punten, i) > 14), GetArrayValue(punten, i) < 18)) {
                raak = 1;
              }
              // A 15-point hit is dropped on a roll of 1-49, so it survives about half the time.
              if (op_And(op_And(raak == 1, GetArrayValue(punten, i) == 15), Math.GetRandomNumber(100) < 50)) {
                raak = 0;
              }
              i += 2;
            }
            if (raak == 1) {
              break;
            }
          }
          raak = 0;
          // 20-22 points, no harten or schoppen suit of five or more, and one of the three
          // balanced shapes.
          if (keuze == "2SA") {
            i = 1;
            while (i <= 3) {
              if (op_And(op_And(op_And(op_And(GetArrayValue(punten, i) > 19, GetArrayValue(punten, i) < 23), GetArrayValue(hartenlengte, i) < 5), GetArrayValue(schoppenlengte, i) < 5), op_Or(op_Or(GetArrayValue(verdeling, i) == "3334", GetArrayValue(verdeling, i) == "2335"), GetArrayValue(verdeling, i) == "2344"))) {
                raak = 1;
              }
              i += 2;
            }
            if (raak == 1) {
              break;
            }
          }
          raak = 0;
          if (keuze == "1inkleur") {
            i = 1;
            while (i <= 3) {
              // 12-19 points makes a hit, which the next two checks can drop again.
              if (op_And(GetArrayValue(punten, i) > 11, GetArrayValue(punten, i) < 20)) {
                raak = 1;
              }
              // Drops 15-17 point hands whose shortest suit has 2+ cards, second shortest 3+ and
              // longest under 6. For example "3334" and "2335" are dropped, while "2245" stays
              // because its second character is not above 2.
              if (op_And(op_And(op_And(op_And(op_And(raak == 1, GetArrayValue(punten, i) > 14), GetArrayValue(punten, i) < 18), Text.GetSubText(GetArrayValue(verdeling, i), 1, 1) >= 2), Text.GetSubText(GetArrayValue(verdeling, i), 2, 1) > 2), Text.GetSubText(GetArrayValue(verdeling, i), 4, 1) < 6)) {
                raak = 0;
              }
              // On a roll of 21-100 (80 of 100), a hit is dropped when hands 2 and 4 hold more
              // than 12 points together.
              if (op_And(op_And(raak == 1, Math.GetRandomNumber(100) > 20), GetArrayValue(punten, 2) + GetArrayValue(punten, 4) > 12)) {
                raak = 0;
              }
              i += 2;
            }
          }
          // This break sits outside the 1inkleur block, but raak can only be 1 here if that block
          // ran.
          if (raak == 1) {
            break;
          }
          raak = 0;
          if (keuze == "sterke2") {
            // Rolled once per deal; only rolls 1-24 let the first sterke2 path hit.
            x = Math.GetRandomNumber(100);
            i = 1;
            while (i <= 3) {
              // 20-22 points with a harten or schoppen suit of 5+, and a second-longest suit
              // (character 3 of the shape) under 5 cards.
              if (op_And(op_And(op_And(op_And(x < 25, GetArrayValue(punten, i) > 19), GetArrayValue(punten, i) < 23), op_Or(GetArrayValue(schoppenlengte, i) > 4, GetArrayValue(hartenlengte, i) > 4)), Text.GetSubText(GetArrayValue(verdeling, i), 3, 1) < 5)) {
                raak = 1;
              }
              i += 2;
            }
            if (raak == 1) {
              break;
            }
          }
          if (keuze == "sterke2") {
            i = 1;
            while (i <= 3) {
              // Second path: schoppen length plus schoppen points above 16 with 16-19 points. For
              // example 7 cards holding all four point cards, 7 + 10 = 17, passes.
              if (op_And(op_And(GetArrayValue(schoppenlengte, i) + GetArrayValue(schoppenpunten, i) > 16, GetArrayValue(punten, i) < 20), GetArrayValue(punten, i) > 15)) {
                raak = 1;
              }
              i += 2;
            }
            if (raak == 1) {
              break;
            }
          }
          if (keuze == "sterke2") {
            i = 1;
            while (i <= 3) {
              // The same check for harten. raak carries over from the path above, but every
              // earlier hit has already broken out.
              if (op_And(op_And(GetArrayValue(hartenlengte, i) + GetArrayValue(hartenpunten, i) > 16, GetArrayValue(punten, i) < 20), GetArrayValue(punten, i) > 15)) {
                raak = 1;
              }
              i += 2;
            }
            if (raak == 1) {
              break;
            }
          }
          raak = 0;
          if (keuze == "2klaver") {
            i = 1;
            while (i <= 3) {
              // More than 22 points, accepted only on a roll of 1-7.
              if (op_And(GetArrayValue(punten, i) > 22, Math.GetRandomNumber(100) < 8)) {
                raak = 1;
              }
              i += 2;
            }
          }
          if (raak == 1) {
            break;
          }
          raak = 0;
          teller = 0;
          // Checks hand 1 and then hand 3 on their own: a suit counts when it has 5+ cards and
          // length plus its points exceeds 13, e.g. 5 cards with 9 points gives 14. Exactly two
          // counting suits is a hit.
          if (keuze == "2klaver") {
            i = 1;
            if (op_And(GetArrayValue(klaverlengte, i) + GetArrayValue(klaverpunten, i) > 13, GetArrayValue(klaverlengte, i) > 4)) {
              teller += 1;
            }
            if (op_And(GetArrayValue(ruitenlengte, i) + GetArrayValue(ruitenpunten, i) > 13, GetArrayValue(ruitenlengte, i) > 4)) {
              teller += 1;
            }
            if (op_And(GetArrayValue(hartenlengte, i) + GetArrayValue(hartenpunten, i) > 13, GetArrayValue(hartenlengte, i) > 4)) {
              teller += 1;
            }
            if (op_And(GetArrayValue(schoppenlengte, i) + GetArrayValue(schoppenpunten, i) > 13, GetArrayValue(schoppenlengte, i) > 4)) {
              teller += 1;
            }
            if (teller == 2) {
              raak = 1;
            }
            if (raak == 1) {
              break;
            }
            teller = 0;
            i = 3;
            if (op_And(GetArrayValue(klaverlengte, i) + GetArrayValue(klaverpunten, i) > 13, GetArrayValue(klaverlengte, i) > 4)) {
              teller += 1;
            }
            if (op_And(GetArrayValue(ruitenlengte, i) + GetArrayValue(ruitenpunten, i) > 13, GetArrayValue(ruitenlengte, i) > 4)) {
              teller += 1;
            }
            if (op_And(GetArrayValue(hartenlengte, i) + GetArrayValue(hartenpunten, i) > 13, GetArrayValue(hartenlengte, i) > 4)) {
              teller += 1;
            }
            if (op_And(GetArrayValue(schoppenlengte, i) + GetArrayValue(schoppenpunten, i) > 13, GetArrayValue(schoppenlengte, i) > 4)) {
              teller += 1;
            }
            if (teller == 2) {
              raak = 1;
            }
            if (raak == 1) {
              break;
            }
          }
          raak = 0;
          // Either hand 1 or hand 3 with 20 or more points.
          if (keuze == "20+") {
            i = 1;
            while (i <= 3) {
              if (GetArrayValue(punten, i) > 19) {
                raak = 1;
              }
              i += 2;
            }
            if (raak == 1) {
              break;
            }
          }
          raak = 0;
          if (keuze == "zwakke2") {
            i = 1;
            while (i <= 3) {
              // 8-10 points, 6+ harten or schoppen, longest suit under 8, and no suit of 6+ in
              // hand 2 or hand 4 (character 4 of their shapes).
              if (op_And(op_And(op_And(op_And(op_And(GetArrayValue(punten, i) > 7, GetArrayValue(punten, i) < 11), op_Or(GetArrayValue(hartenlengte, i) > 5, GetArrayValue(schoppenlengte, i) > 5)), Text.GetSubText(GetArrayValue(verdeling, 2), 4, 1) < 6), Text.GetSubText(GetArrayValue(verdeling, 4), 4, 1) < 6), Text.GetSubText(GetArrayValue(verdeling, i), 4, 1) < 8)) {
                raak = 1;
                // The remainder of spel mod 4 decides which other hands are checked for 12+
                // points. For example, on board 6 (remainder 2) an opener in hand 3 is dropped if
                // hand 2 has 12+, and on board 4 (remainder 0) an opener in hand 1 is dropped if
                // hand 4 has 12+.
                if (op_And(op_And(op_And(i == 1, raak == 1), Math.Remainder(spel, 4) == 0), GetArrayValue(punten, 4) > 11)) {
                  raak = 0;
                }
                if (op_And(op_And(op_And(i == 1, raak == 1), Math.Remainder(spel, 4) == 2), op_Or(GetArrayValue(punten, 3) > 11, GetArrayValue(punten, 4) > 11))) {
                  raak = 0;
                }
                if (op_And(op_And(op_And(i == 1, raak == 1), Math.Remainder(spel, 4) == 3), op_Or(GetArrayValue(punten, 3) > 11, GetArrayValue(punten, 4) > 11))) {
                  raak = 0;
                }
                if (op_And(op_And(op_And(i == 3, raak == 1), Math.Remainder(spel, 4) == 1), op_Or(GetArrayValue(punten, 1) > 11, GetArrayValue(punten, 2) > 11))) {
                  raak = 0;
                }
                if (op_And(op_And(op_And(i == 3, raak == 1), Math.Remainder(spel, 4) == 0), op_Or(op_Or(GetArrayValue(punten, 4) > 11, GetArrayValue(punten, 1) > 11), GetArrayValue(punten, 2) > 11))) {
                  raak = 0;
                }
                if (op_And(op_And(op_And(i == 3, raak == 1), Math.Remainder(spel, 4) == 2), GetArrayValue(punten, 2) > 11)) {
                  raak = 0;
                }
              }
              i += 2;
            }
            if (raak == 1) {
              break;
            }
          }
          raak = 0;
          // Only applies when line 5 of syskaart.txt (five-card majors) is 0. It widens the weak
          // two to 8-11 points and also allows a 6+ diamond suit.
          if (op_And(keuze == "zwakke2", vijfkaarthoog == 0)) {
            i = 1;
            while (i <= 3) {
              if (op_And(op_And(op_And(op_And(op_And(GetArrayValue(punten, i) > 7, GetArrayValue(punten, i) < 12), op_Or(op_Or(GetArrayValue(hartenlengte, i) > 5, GetArrayValue(schoppenlengte, i) > 5), GetArrayValue(ruitenlengte, i) > 5)), Text.GetSubText(GetArrayValue(verdeling, 2), 4, 1) < 6), Text.GetSubText(GetArrayValue(verdeling, 4), 4, 1) < 6), Text.GetSubText(GetArrayValue(verdeling, i), 4, 1) < 8)) {
                raak = 1;
                if (op_And(op_And(op_And(i == 1, raak == 1), Math.Remainder(spel, 4) == 0), GetArrayValue(punten, 4) > 11)) {
                  raak = 0;
                }
                if (op_And(op_And(op_And(i == 1, raak == 1), Math.Remainder(spel, 4) == 2), op_Or(op_Or(GetArrayValue(punten, 2) > 11, GetArrayValue(punten, 3) > 11), GetArrayValue(punten, 4) > 11))) {
                  raak = 0;
                }
                if (op_And(op_And(op_And(i == 1, raak == 1), Math.Remainder(spel, 4) == 3), op_Or(GetArrayValue(punten, 3) > 11, GetArrayValue(punten, 4) > 11))) {
                  raak = 0;
                }
                if (op_And(op_And(op_And(i == 3, raak == 1), Math.Remainder(spel, 4) == 1), op_Or(GetArrayValue(punten, 1) > 11, GetArrayValue(punten, 2) > 11))) {
                  raak = 0;
                }
                if (op_And(op_And(op_And(i == 3, raak == 1), Math.Remainder(spel, 4) == 0), op_Or(op_Or(GetArrayValue(punten, 4) > 11, GetArrayValue(punten, 1) > 11), GetArrayValue(punten, 2) > 11))) {
                  raak = 0;
                }
                if (op_And(op_And(op_And(i == 3, raak == 1), Math.Remainder(spel, 4) == 2), GetArrayValue(punten, 2) > 11)) {
                  raak = 0;
                }
              }
              i += 2;
            }
            if (raak == 1) {
              break;
            }
          }
          raak = 0;
          // Same checks as the widened weak-two test, with 8-11 points, but only a harten or
          // schoppen suit of 6+ qualifies.
          if (keuze == "multizwakhoog") {
            i = 1;
            while (i <= 3) {
              if (op_And(op_And(op_And(op_And(op_And(GetArrayValue(punten, i) > 7, GetArrayValue(punten, i) < 12), op_Or(GetArrayValue(hartenlengte, i) > 5, GetArrayValue(schoppenlengte, i) > 5)), Text.GetSubText(GetArrayValue(verdeling, 2), 4, 1) < 6), Text.GetSubText(GetArrayValue(verdeling, 4), 4, 1) < 6), Text.GetSubText(GetArrayValue(verdeling, i), 4, 1) < 8)) {
                raak = 1;
                if (op_And(op_And(op_And(i == 1, raak == 1), Math.Remainder(spel, 4) == 0), GetArrayValue(punten, 4) > 11)) {
                  raak = 0;
                }
                if (op_And(op_And(op_And(i == 1, raak == 1), Math.Remainder(spel, 4) == 2), op_Or(op_Or(GetArrayValue(punten, 2) > 11, GetArrayValue(punten, 3) > 11), GetArrayValue(punten, 4) > 11))) {
                  raak = 0;
                }
                if (op_And(op_And(op_And(i == 1, raak == 1), Math.Remainder(spel, 4) == 3), op_Or(GetArrayValue(punten, 3) > 11, GetArrayValue(punten, 4) > 11))) {
                  raak = 0;
                }
                if (op_And(op_And(op_And(i == 3, raak == 1), Math.Remainder(spel, 4) == 1), op_Or(GetArrayValue(punten, 1) > 11, GetArrayValue(punten, 2) > 11))) {
                  raak = 0;
                }
                if (op_And(op_And(op_And(i == 3, raak == 1), Math.Remainder(spel, 4) == 0), op_Or(op_Or(GetArrayValue(punten, 4) > 11, GetArrayValue(punten, 1) > 11), GetArrayValue(punten, 2) > 11))) {
                  raak = 0;
                }
                if (op_And(op_And(op_And(i == 3, raak == 1), Math.Remainder(spel, 4) == 2), GetArrayValue(punten, 2) > 11)) {
                  raak = 0;
                }
              }
              i += 2;
            }
            if (raak == 1) {
              break;
            }
          }
          raak = 0;
          if (keuze == "multisterklaag") {
            i = 1;
            while (i <= 3) {
              // A 7+ klaver or ruiten suit holding 8+ of its points, 17-22 points in all, and
              // hands 2 and 4 each under 10 points.
              if (op_And(op_And(op_And(op_And(op_Or(op_And(GetArrayValue(klaverlengte, i) > 6, GetArrayValue(klaverpunten, i) > 7), op_And(GetArrayValue(ruitenlengte, i) > 6, GetArrayValue(ruitenpunten, i) > 7)), GetArrayValue(punten, i) > 16), GetArrayValue(punten, i) < 23), GetArrayValue(punten, 2) < 10), GetArrayValue(punten, 4) < 10)) {
                raak = 1;
              }
              i += 2;
            }
            // The second loop does not clear raak, so a hit from either loop stands. It accepts
            // klaver or ruiten length plus points above 16 with 16-22 points.
            i = 1;
            while (i <= 3) {
              if (op_And(op_And(op_Or(GetArrayValue(klaverlengte, i) + GetArrayValue(klaverpunten, i) > 16, GetArrayValue(ruitenlengte, i) + GetArrayValue(ruitenpunten, i) > 16), GetArrayValue(punten, i) > 15), GetArrayValue(punten, i) < 23)) {
                raak = 1;
              }
              i += 2;
            }
            if (raak == 1) {
              break;
            }
          }
          raak = 0;
          // Shape 1444 or 0445 with 20-22 points and no harten or schoppen suit of 5+, so a
          // five-card suit in 0445 must be klaver or ruiten. As the last test it needs no break:
          // the single-pass block ends right after it.
          if (keuze == "multi2022") {
            i = 1;
            while (i <= 3) {
              if (op_And(op_And(op_And(op_And(op_Or(GetArrayValue(verdeling, i) == "1444", GetArrayValue(verdeling, i) == "0445"), GetArrayValue(punten, i) > 19), GetArrayValue(punten, i) < 23), GetArrayValue(hartenlengte, i) < 5), GetArrayValue(schoppenlengte, i) < 5)) {
                raak = 1;
              }
              i += 2;
            }
          }
        } while (false);
      } while (raak == 0);
      // The deal loop only exits with raak 1, so this save runs for every board.
      if (raak == 1) {
        opslaan();
      }
      // spel is advanced only after opslaan, which uses it for every file name.
      spel += 1;
    }
    GraphicsWindow.BrushColor = "darkgreen";
    // Erases the progress text and bar before the closing message.
    GraphicsWindow.FillRectangle(40 * zoom, 600 * zoom, 600 * zoom, 200 * zoom);
    GraphicsWindow.BrushColor = "red";
    GraphicsWindow.FontSize = 60 * zoom;
    GraphicsWindow.DrawText(50 * zoom, 600 * zoom, "Klaar !!! ");
    // For each type the pair of blocks reads the totals, then adds 16 (every run accepts exactly
    // 16 boards) and this run's try count, and writes them back. The folder name must equal the
    // keuze code.
    if (keuze == "willekeurig") {
      hits = File.ReadLine(@"c:\sparringpartner\Statistiek\willekeurig\resultaat.txt", 1);
      deals = File.ReadLine(@"c:\sparringpartner\Statistiek\willekeurig\resultaat.txt", 2);
    }
    if (keuze == "willekeurig") {
      hits += 16;
      deals += nieuw;
      File.WriteLine(@"c:\sparringpartner\Statistiek\willekeurig\resultaat.txt", 1, hits);
      File.WriteLine(@"c:\sparringpartner\Statistiek\willekeurig\resultaat.txt", 2, deals);
    }
    if (keuze == "1SA") {
      hits = File.ReadLine(@"c:\sparringpartner\Statistiek\1SA\resultaat.txt", 1);
      deals = File.ReadLine(@"c:\sparringpartner\Statistiek\1SA\resultaat.txt", 2);
    }
    if (keuze == "1SA") {
      hits += 16;
      deals += nieuw;
      File.WriteLine(@"c:\sparringpartner\Statistiek\1SA\resultaat.txt", 1, hits);
      File.WriteLine(@"c:\sparringpartner\Statistiek\1SA\resultaat.txt", 2, deals);
    }
    if (keuze == "2SA") {
      hits = File.ReadLine(@"c:\sparringpartner\Statistiek\2SA\resultaat.txt", 1);
      deals = File.ReadLine(@"c:\sparringpartner\Statistiek\2SA\resultaat.txt", 2);
    }
    if (keuze == "2SA") {
      hits += 16;
      deals += nieuw;
      File.WriteLine(@"c:\sparringpartner\Statistiek\2SA\resultaat.txt", 1, hits);
      File.WriteLine(@"c:\sparringpartner\Statistiek\2SA\resultaat.txt", 2, deals);
    }
    if (keuze == "1inkleur") {
      hits = File.ReadLine(@"c:\sparringpartner\Statistiek\1inkleur\resultaat.txt", 1);
      deals = File.ReadLine(@"c:\sparringpartner\Statistiek\1inkleur\resultaat.txt", 2);
    }
    if (keuze == "1inkleur") {
      hits += 16;
      deals += nieuw;
      File.WriteLine(@"c:\sparringpartner\Statistiek\1inkleur\resultaat.txt", 1, hits);
      File.WriteLine(@"c:\sparringpartner\Statistiek\1inkleur\resultaat.txt", 2, deals);
    }
    if (keuze == "sterke2") {
      hits = File.ReadLine(@"c:\sparringpartner\Statistiek\sterke2\resultaat.txt", 1);
      deals = File.ReadLine(@"c:\sparringpartner\Statistiek\sterke2\resultaat.txt", 2);
    }
    if (keuze == "sterke2") {
      hits += 16;
      deals += nieuw;
      File.WriteLine(@"c:\sparringpartner\Statistiek\sterke2\resultaat.txt", 1, hits);
      File.WriteLine(@"c:\sparringpartner\Statistiek\sterke2\resultaat.txt", 2, deals);
    }
    if (keuze == "20+") {
      hits = File.ReadLine(@"c:\sparringpartner\Statistiek\20+\resultaat.txt", 1);
      deals = File.ReadLine(@"c:\sparringpartner\Statistiek\20+\resultaat.txt", 2);
    }
    if (keuze == "20+") {
      hits += 16;
      deals += nieuw;
      File.WriteLine(@"c:\sparringpartner\Statistiek\20+\resultaat.txt", 1, hits);
      File.WriteLine(@"c:\sparringpartner\Statistiek\20+\resultaat.txt", 2, deals);
    }
    if (keuze == "zwakke2") {
      hits = File.ReadLine(@"c:\sparringpartner\Statistiek\zwakke2\resultaat.txt", 1);
      deals = File.ReadLine(@"c:\sparringpartner\Statistiek\zwakke2\resultaat.txt", 2);
    }
    if (keuze == "zwakke2") {
      hits += 16;
      deals += nieuw;
      File.WriteLine(@"c:\sparringpartner\Statistiek\zwakke2\resultaat.txt", 1, hits);
      File.WriteLine(@"c:\sparringpartner\Statistiek\zwakke2\resultaat.txt", 2, deals);
    }
    if (keuze == "multizwakhoog") {
      hits = File.ReadLine(@"c:\sparringpartner\Statistiek\multizwakhoog\resultaat.txt", 1);
      deals = File.ReadLine(@"c:\sparringpartner\Statistiek\multizwakhoog\resultaat.txt", 2);
    }
    if (keuze == "multizwakhoog") {
      hits += 16;
      deals += nieuw;
      File.WriteLine(@"c:\sparringpartner\Statistiek\multizwakhoog\resultaat.txt", 1, hits);
      File.WriteLine(@"c:\sparringpartner\Statistiek\multizwakhoog\resultaat.txt", 2, deals);
    }
    if (keuze == "multi2022") {
      hits = File.ReadLine(@"c:\sparringpartner\Statistiek\multi2022\resultaat.txt", 1);
      deals = File.ReadLine(@"c:\sparringpartner\Statistiek\multi2022\resultaat.txt", 2);
    }
    if (keuze == "multi2022") {
      hits += 16;
      deals += nieuw;
      File.WriteLine(@"c:\sparringpartner\Statistiek\multi2022\resultaat.txt", 1, hits);
      File.WriteLine(@"c:\sparringpartner\Statistiek\multi2022\resultaat.txt", 2, deals);
    }
    if (keuze == "multisterklaag") {
      hits = File.ReadLine(@"c:\sparringpartner\Statistiek\multisterklaag\resultaat.txt", 1);
      deals = File.ReadLine(@"c:\sparringpartner\Statistiek\multisterklaag\resultaat.txt", 2);
    }
    if (keuze == "multisterklaag") {
      hits += 16;
      deals += nieuw;
      File.WriteLine(@"c:\sparringpartner\Statistiek\multisterklaag\resultaat.txt", 1, hits);
      File.WriteLine(@"c:\sparringpartner\Statistiek\multisterklaag\resultaat.txt", 2, deals);
    }
    if (keuze == "2klaver") {
      hits = File.ReadLine(@"c:\sparringpartner\Statistiek\2klaver\resultaat.txt", 1);
      deals = File.ReadLine(@"c:\sparringpartner\Statistiek\2klaver\resultaat.txt", 2);
    }
    if (keuze == "2klaver") {
      hits += 16;
      deals += nieuw;
      File.WriteLine(@"c:\sparringpartner\Statistiek\2klaver\resultaat.txt", 1, hits);
      File.WriteLine(@"c:\sparringpartner\Statistiek\2klaver\resultaat.txt", 2, deals);
    }
    // Accepted boards as a percentage of tries, cut down to two decimals. For example, 48 hits in
    // 700 deals gives 48 / 7 = 6.857, then 685.7, floored to 685, then 6.85.
    kans = hits / (deals / 100);
    kans = 100 * kans;
    kans = Math.Floor(kans);
    kans = kans / 100;
    // The percentage for willekeurig is fixed at 100, whatever its file holds.
    if (keuze == "willekeurig") {
      kans = 100;
    }
    GraphicsWindow.BrushColor = "yellow";
    GraphicsWindow.FontSize = 40 * zoom;
    GraphicsWindow.DrawText(50 * zoom, 700 * zoom, kans + " %  (cumulatief)van de gegenereerde spellen, in Noord/Zuid");
    GraphicsWindow.DrawText(200 * zoom, 740 * zoom, "voldeed aan dit criterium.");
    Sound.PlayAndWait(@"c:\sparringpartner\Tada.mp3");
    TextWindow.PauseIfVisible();
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
  }
  /// <summary>
  /// Reads the last clicked button and maps its caption to a type. It also registers itself as the
  /// ButtonClicked handler, so a click runs it again. The call from Main repeats its loop while
  /// keuze is empty, so Main waits until a click has set keuze, and the loop ends once the code is
  /// in place.
  /// </summary>
  public static void speltype() {
    Controls.ButtonClicked += speltype;
    buttonclicked = Controls.LastClickedButton;
    keuze = Controls.GetButtonCaption(buttonclicked);
    do {
      // Starts the statistics reset program, starts this program again, and ends the current
      // instance.
      if (keuze == "Reset ontwerpstatistiek") {
        LDProcess.Start(@"C:\sparringpartner\statistiek resetten.exe", "");
        LDProcess.Start(@"C:\sparringpartner\ontwerpen.exe", "");
        Program.End();
      }
      // Returns to the start program and ends this one.
      if (keuze == "Terug naar STARTscherm") {
        LDProcess.Start(@"c:\sparringpartner\start.exe", "");
        Program.End();
      }
      // Each caption sets a screen label in type and a short code in keuze. The code must match
      // the tests in Main, the statistics folder names and what speltype.txt readers expect.
      if (keuze == "Willekeurige verdeling") {
        type = "Willekeurige verdeling";
        keuze = "willekeurig";
      }
      if (keuze == "1SA opening (15-17)") {
        type = "1SA opening (15-17)";
        keuze = "1SA";
      }
      if (keuze == "2SA opening (20-22)") {
        type = "2SA opening (20-22)";
        keuze = "2SA";
      }
      if (keuze == "1 in kleur") {
        type = "1 in kleur";
        keuze = "1inkleur";
      }
      if (keuze == "Sterke 2  (♥  ♠)") {
        // The label drops the suit symbols that the caption carries.
        type = "Sterke 2";
        keuze = "sterke2";
      }
      if (keuze == "2 Klaveren (sterkste opening)") {
        type = "2 Klaveren (sterkste opening)";
        keuze = "2klaver";
      }
      if (keuze == "20 of meer punten") {
        type = "20 of meer punten";
        keuze = "20+";
      }
      if (keuze == "Zwakke 2   (♥  ♠)") {
        type = "Zwakke 2   (♥  ♠)";
        keuze = "zwakke2";
      }
      if (keuze == "Multi zwakke ♥ of ♠") {
        type = "Multi zwakke ♥ of ♠";
        keuze = "multizwakhoog";
      }
      if (keuze == "Multi sterke ♣ of ♦") {
        type = "Multi sterke ♣ of ♦";
        keuze = "multisterklaag";
      }
      if (keuze == "Multi 20 punten 4 4 4 1") {
        type = "Multi 20 punten 4 4 4 1";
        keuze = "multi2022";
      }
    } while (keuze == "");
  }
  /// <summary>
  /// Saves the accepted board under the current spel number. It reads the shared arrays filled for
  /// the last try, so it must run before spel is advanced.
  /// </summary>
  public static void opslaan() {
    i = 1;
    while (i <= 52) {
      File.WriteLine(@"C:\sparringpartner\spelgegevens\spel" + spel + @".txt", i, GetArrayValue(getal, i));
      i += 1;
    }
    // Both spelnummer files are set back to 0 with every saved board.
    File.WriteLine(@"C:\sparringpartner\speler\spelnummer.txt", 1, 0);
    File.WriteLine(@"C:\sparringpartner\spelnummer.txt", 1, 0);
    i = 1;
    while (i <= 4) {
      File.WriteLine(@"C:\sparringpartner\spelgegevens\spelpunten" + spel + @".txt", i, GetArrayValue(punten, i));
      i += 1;
    }
    i = 1;
    while (i <= 4) {
      File.WriteLine(@"C:\sparringpartner\spelgegevens\schoppenpunten" + spel + @".txt", i, GetArrayValue(schoppenpunten, i));
      i += 1;
    }
    i = 1;
    while (i <= 4) {
      File.WriteLine(@"C:\sparringpartner\spelgegevens\hartenpunten" + spel + @".txt", i, GetArrayValue(hartenpunten, i));
      i += 1;
    }
    i = 1;
    while (i <= 4) {
      File.WriteLine(@"C:\sparringpartner\spelgegevens\ruitenpunten" + spel + @".txt", i, GetArrayValue(ruitenpunten, i));
      i += 1;
    }
    i = 1;
    while (i <= 4) {
      File.WriteLine(@"C:\sparringpartner\spelgegevens\klaverpunten" + spel + @".txt", i, GetArrayValue(klaverpunten, i));
      i += 1;
    }
    // Records the type code on the line matching the board number.
    File.WriteLine(@"C:\sparringpartner\speltype.txt", spel, keuze);
    i = 1;
    while (i <= 4) {
      // Suit lengths of hands 1-4, one file per suit, with line i belonging to hand i.
      File.WriteLine(@"C:\sparringpartner\spelgegevens\schoppenlengte" + spel + @".txt", i, GetArrayValue(schoppenlengte, i));
      File.WriteLine(@"C:\sparringpartner\spelgegevens\hartenlengte" + spel + @".txt", i, GetArrayValue(hartenlengte, i));
      File.WriteLine(@"C:\sparringpartner\spelgegevens\ruitenlengte" + spel + @".txt", i, GetArrayValue(ruitenlengte, i));
      File.WriteLine(@"C:\sparringpartner\spelgegevens\klaverlengte" + spel + @".txt", i, GetArrayValue(klaverlengte, i));
      i += 1;
    }
  }
}
