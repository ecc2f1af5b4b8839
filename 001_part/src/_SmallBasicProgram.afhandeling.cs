internal sealed partial class _SmallBasicProgram
{
	//Sub afhandeling
	internal static void afhandeling()
	{
		// x is biedhoogte modulo 5, and the five checks below turn it into the strain text kleur:
		// 1 gives ♣, 2 gives ♦, 3 gives ♥, 4 gives ♠ and 0 gives "SA". Any other remainder assigns
		// nothing, so kleur would keep whatever it held before this call.
		x = Microsoft.SmallBasic.Library.Math.Remainder(biedhoogte, 5);
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x == 1))
		{
			kleur = "♣";
		}
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x == 2))
		{
			kleur = "♦";
		}
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x == 3))
		{
			kleur = "♥";
		}
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x == 4))
		{
			kleur = "♠";
		}
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x == 0))
		{
			// The remainder-0 strain is also the one that later starts sans.exe instead of
			// troef.exe. Both choices rest on biedhoogte modulo 5, so they stay in step as long as
			// both keep using that same test.
			kleur = "SA";
		}
		// leider must start at 0 because every search test below also requires leider == 0. The
		// first seat and level to match wins, and later matches are ignored. If nothing matches at
		// all, leider stays 0.
		leider = 0;
		// Every five steps of biedhoogte make one contract level, and the remainder-0 value closes
		// a level rather than opening the next. Example: biedhoogte 7 gives Floor(1.4)+1 = 2 with
		// remainder 2, so "2♦". biedhoogte 10 gives Floor(2)+1 = 3 with remainder 0, so 3-1 = 2
		// and "2SA". biedhoogte 0 gives contract 0.
		contract = Microsoft.SmallBasic.Library.Math.Floor(biedhoogte / 5) + 1;
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Math.Remainder(biedhoogte, 5) == 0))
		{
			contract -= 1;
		}
		// If biedserie[links] ends in "DBL", speler moves back one seat, wrapping from 0 to 4.
		// "RDBL" also ends in "DBL", so a redouble passes both this test and the next one and
		// moves speler back two seats. For example, speler 2 with "RDBL" goes 2 → 1 → 4.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Text.EndsWith(biedserie[links], "DBL") == "true"))
		{
			speler -= 1;
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(speler == 0))
			{
				speler = 4;
			}
		}
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Text.EndsWith(biedserie[links], "RDBL") == "true"))
		{
			speler -= 1;
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(speler == 0))
			{
				speler = 4;
			}
		}
		// speler decides which two entries of biedserie are searched. With speler 1 or 3 these are
		// seats 2 and 4, and with speler 2 or 4 they are seats 3 and 1. Levels are tried from 1 to
		// 7, and at each level both seats are tried before moving on, so the seat whose string
		// holds the strain at the lowest level becomes leider.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(speler == 1))
		{
			// The text searched for is the level joined to kleur. For example, 1 + "♥" becomes
			// "1♥" because Small Basic's + concatenates when an operand is not a number. IsSubText
			// then reports whether that text occurs anywhere in the seat's entry of biedserie.
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[2], 1 + kleur) == "true")))
			{
				// For speler 1, seat 2 is tested before seat 4 at every level. So when both
				// strings contain the same lowest bid, leider becomes 2.
				leider = 2;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[4], 1 + kleur) == "true")))
			{
				leider = 4;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[2], 2 + kleur) == "true")))
			{
				leider = 2;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[4], 2 + kleur) == "true")))
			{
				leider = 4;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[2], 3 + kleur) == "true")))
			{
				leider = 2;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[4], 3 + kleur) == "true")))
			{
				leider = 4;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[2], 4 + kleur) == "true")))
			{
				leider = 2;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[4], 4 + kleur) == "true")))
			{
				leider = 4;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[2], 5 + kleur) == "true")))
			{
				leider = 2;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[4], 5 + kleur) == "true")))
			{
				leider = 4;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[2], 6 + kleur) == "true")))
			{
				leider = 2;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[4], 6 + kleur) == "true")))
			{
				leider = 4;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[2], 7 + kleur) == "true")))
			{
				leider = 2;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[4], 7 + kleur) == "true")))
			{
				leider = 4;
			}
		}
		// For speler 2, seat 3 is tested before seat 1 at every level, so seat 3 wins a tie at the
		// same level.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(speler == 2))
		{
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[3], 1 + kleur) == "true")))
			{
				leider = 3;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[1], 1 + kleur) == "true")))
			{
				leider = 1;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[3], 2 + kleur) == "true")))
			{
				leider = 3;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[1], 2 + kleur) == "true")))
			{
				leider = 1;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[3], 3 + kleur) == "true")))
			{
				leider = 3;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[1], 3 + kleur) == "true")))
			{
				leider = 1;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[3], 4 + kleur) == "true")))
			{
				leider = 3;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[1], 4 + kleur) == "true")))
			{
				leider = 1;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[3], 5 + kleur) == "true")))
			{
				leider = 3;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[1], 5 + kleur) == "true")))
			{
				leider = 1;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[3], 6 + kleur) == "true")))
			{
				leider = 3;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[1], 6 + kleur) == "true")))
			{
				leider = 1;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[3], 7 + kleur) == "true")))
			{
				leider = 3;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[1], 7 + kleur) == "true")))
			{
				leider = 1;
			}
		}
		// For speler 3 the order of the speler 1 block is reversed: seat 4 is tested before seat 2
		// at every level.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(speler == 3))
		{
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[4], 1 + kleur) == "true")))
			{
				leider = 4;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[2], 1 + kleur) == "true")))
			{
				leider = 2;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[4], 2 + kleur) == "true")))
			{
				leider = 4;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[2], 2 + kleur) == "true")))
			{
				leider = 2;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[4], 3 + kleur) == "true")))
			{
				leider = 4;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[2], 3 + kleur) == "true")))
			{
				leider = 2;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[4], 4 + kleur) == "true")))
			{
				leider = 4;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[2], 4 + kleur) == "true")))
			{
				leider = 2;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[4], 5 + kleur) == "true")))
			{
				leider = 4;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[2], 5 + kleur) == "true")))
			{
				leider = 2;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[4], 6 + kleur) == "true")))
			{
				leider = 4;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[2], 6 + kleur) == "true")))
			{
				leider = 2;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[4], 7 + kleur) == "true")))
			{
				leider = 4;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[2], 7 + kleur) == "true")))
			{
				leider = 2;
			}
		}
		// For speler 4 the same pair as speler 2 is searched, again with seat 3 tested before seat
		// 1 at every level.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(speler == 4))
		{
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[3], 1 + kleur) == "true")))
			{
				leider = 3;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[1], 1 + kleur) == "true")))
			{
				leider = 1;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[3], 2 + kleur) == "true")))
			{
				leider = 3;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[1], 2 + kleur) == "true")))
			{
				leider = 1;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[3], 3 + kleur) == "true")))
			{
				leider = 3;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[1], 3 + kleur) == "true")))
			{
				leider = 1;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[3], 4 + kleur) == "true")))
			{
				leider = 3;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[1], 4 + kleur) == "true")))
			{
				leider = 1;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[3], 5 + kleur) == "true")))
			{
				leider = 3;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[1], 5 + kleur) == "true")))
			{
				leider = 1;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[3], 6 + kleur) == "true")))
			{
				leider = 3;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[1], 6 + kleur) == "true")))
			{
				leider = 1;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[3], 7 + kleur) == "true")))
			{
				leider = 3;
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(leider == 0, Microsoft.SmallBasic.Library.Text.IsSubText(biedserie[1], 7 + kleur) == "true")))
			{
				leider = 1;
			}
		}
		// The font size scales with zoom, for example 24 × 1.5 = 36 at zoom 1.5. The drawing
		// position below uses the same factor, so text and placement grow together.
		Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "white";
		Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = zoom * 24;
		// Seat numbers 1 to 4 map to Noord, Oost, Zuid and West. When leider is 0, none of these
		// branches runs and leader keeps whatever text it held before this call.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(leider == 1))
		{
			leader = "Noord";
		}
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(leider == 2))
		{
			leader = "Oost";
		}
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(leider == 3))
		{
			leader = "Zuid";
		}
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(leider == 4))
		{
			leader = "West";
		}
		// d is cleared first so that a suffix from an earlier call does not carry over. The rdbl
		// test runs last, so when both flags are 1 the text shows "RDBL".
		d = "";
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(dbl == 1))
		{
			d = "DBL";
		}
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(rdbl == 1))
		{
			d = "RDBL";
		}
		// The drawn line reads for example "Oost speelt  2♦DBL", with two spaces before the
		// contract, at (40×zoom, 170×zoom). The chain has already become text by the time contract
		// is reached, so contract is joined on rather than added.
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(zoom * 40, zoom * 170, leader + " speelt  " + contract + kleur + d);
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(naam == "computer"))
		{
			// Only when naam is "computer" does the program wait vertraging milliseconds, which
			// keeps the contract text on screen before control passes to another executable.
			Microsoft.SmallBasic.Library.Program.Delay(vertraging);
		}
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(spelnummer < 16, biedhoogte == 0), pas == 4), naam == "computer")))
		{
			// Computer games use files directly under c:\sparringpartner, with the scores in
			// scorescomp.txt. Player games use the speler subfolder for the deal number and
			// scoresspeler.txt for the scores.
			Microsoft.SmallBasic.Library.File.WriteLine("c:\\sparringpartner\\spelnummer.txt", 1, spelnummer);
			Microsoft.SmallBasic.Library.File.WriteLine("c:\\sparringpartner\\scorescomp.txt", spelnummer, 0);
			LitDev.LDProcess.Start("c:\\sparringpartner\\bieden.exe", "");
			Microsoft.SmallBasic.Library.Program.End();
		}
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(spelnummer < 16, biedhoogte == 0), pas == 4), naam != "computer")))
		{
			Microsoft.SmallBasic.Library.File.WriteLine("c:\\sparringpartner\\speler\\spelnummer.txt", 1, spelnummer);
			Microsoft.SmallBasic.Library.File.WriteLine("c:\\sparringpartner\\scoresspeler.txt", spelnummer, 0);
			LitDev.LDProcess.Start("c:\\sparringpartner\\bieden.exe", "");
			Microsoft.SmallBasic.Library.Program.End();
		}
		// Only spelnummer exactly 16 reaches start.exe. A spelnummer above 16 matches none of the
		// four branches, even with biedhoogte 0, and flow continues to the writes below.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(spelnummer == 16, biedhoogte == 0), pas == 4), naam == "computer")))
		{
			Microsoft.SmallBasic.Library.File.WriteLine("c:\\sparringpartner\\spelnummer.txt", 1, spelnummer);
			Microsoft.SmallBasic.Library.File.WriteLine("c:\\sparringpartner\\scorescomp.txt", spelnummer, 0);
			LitDev.LDProcess.Start("c:\\sparringpartner\\start.exe", "");
			Microsoft.SmallBasic.Library.Program.End();
		}
		// Like the branch for deals below 16, this branch writes the deal number to the player's
		// own deal-number file under the speler folder.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(spelnummer == 16, biedhoogte == 0), pas == 4), naam != "computer")))
		{
			Microsoft.SmallBasic.Library.File.WriteLine("c:\\sparringpartner\\speler\\spelnummer.txt", 1, spelnummer);
			Microsoft.SmallBasic.Library.File.WriteLine("c:\\sparringpartner\\scoresspeler.txt", spelnummer, 0);
			LitDev.LDProcess.Start("c:\\sparringpartner\\start.exe", "");
			Microsoft.SmallBasic.Library.Program.End();
		}
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 1, spelnummer);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 2, leider);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 3, contract + kleur);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 4, biedhoogte);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 5, kwetsbaar);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 6, dbl);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 7, rdbl);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 8, gl[1][1]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 9, gl[1][2]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 10, gl[1][3]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 11, gl[1][4]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 12, gl[2][1]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 13, gl[2][2]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 14, gl[2][3]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 15, gl[2][4]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 16, gl[3][1]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 17, gl[3][2]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 18, gl[3][3]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 19, gl[3][4]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 20, gl[4][1]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 21, gl[4][2]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 22, gl[4][3]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 23, gl[4][4]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 24, lengte[1][1]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 25, lengte[1][2]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 26, lengte[1][3]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 27, lengte[1][4]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 28, lengte[2][1]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 29, lengte[2][2]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 30, lengte[2][3]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 31, lengte[2][4]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 32, lengte[3][1]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 33, lengte[3][2]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 34, lengte[3][3]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 35, lengte[3][4]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 36, lengte[4][1]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 37, lengte[4][2]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 38, lengte[4][3]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 39, lengte[4][4]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 40, uitkomst[1]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 41, uitkomst[2]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 42, uitkomst[3]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 43, uitkomst[4]);
		Microsoft.SmallBasic.Library.File.WriteLine("C:\\sparringpartner\\spelgegevens.txt", 44, naam);
		// WriteContents replaces the whole deal-number file with just spelnummer. For the computer
		// this step is skipped when opnieuw is "ja", which leaves the stored number unchanged. A
		// player's file is rewritten every time.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(naam == "computer", opnieuw != "ja")))
		{
			Microsoft.SmallBasic.Library.File.WriteContents("c:\\sparringpartner\\spelnummer.txt", spelnummer);
		}
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(naam != "computer"))
		{
			Microsoft.SmallBasic.Library.File.WriteContents("c:\\sparringpartner\\speler\\spelnummer.txt", spelnummer);
		}
		Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\biedingnoord.txt", 1, regel);
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(naam == "computer"))
		{
			Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\computer\\bieding.txt", spelnummer, regel);
		}
		i = 1;
		while (true)
		{
			if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= regel))
			{
				break;
			}
			Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\biedingnoord.txt", i + 1, noord[i]);
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(naam == "computer"))
			{
				// The computer keeps a copy for each deal, with the file name built from
				// spelnummer, for example noordspel5.txt for deal 5. It uses the same shifted line
				// numbers as biedingnoord.txt.
				Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\computer\\noordspel" + spelnummer + ".txt", i + 1, noord[i]);
			}
			i += 1;
		}
		i = 1;
		while (true)
		{
			if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= regel))
			{
				break;
			}
			// The east, south and west files have no header, so row i goes straight to line i,
			// unlike the north file.
			Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\biedingoost.txt", i, oost[i]);
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(naam == "computer"))
			{
				Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\computer\\oostspel" + spelnummer + ".txt", i, oost[i]);
			}
			i += 1;
		}
		i = 1;
		while (true)
		{
			if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= regel))
			{
				break;
			}
			Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\biedingzuid.txt", i, zuid[i]);
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(naam == "computer"))
			{
				Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\computer\\zuidspel" + spelnummer + ".txt", i, zuid[i]);
			}
			i += 1;
		}
		i = 1;
		while (true)
		{
			if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= regel))
			{
				break;
			}
			Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\biedingwest.txt", i, west[i]);
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(naam == "computer"))
			{
				Microsoft.SmallBasic.Library.File.WriteLine("c:\\Sparringpartner\\computer\\westspel" + spelnummer + ".txt", i, west[i]);
			}
			i += 1;
		}
		// The strain decides the next executable: remainder 0 (kleur "SA") starts sans.exe, any
		// other remainder starts troef.exe, and then the program ends. The second test is the
		// exact complement of the first, so for any biedhoogte exactly one of the two applies.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Math.Remainder(biedhoogte, 5) == 0))
		{
			LitDev.LDProcess.Start("c:\\sparringpartner\\sans.exe", "");
			Microsoft.SmallBasic.Library.Program.End();
		}
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Math.Remainder(biedhoogte, 5) != 0))
		{
			LitDev.LDProcess.Start("c:\\sparringpartner\\troef.exe", "");
			Microsoft.SmallBasic.Library.Program.End();
		}
		while (true)
		{
		}
	}
}
