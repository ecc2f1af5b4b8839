/*
 * Chooses speler's next bid by testing hand and auction conditions in a fixed order and taking the
 * first test that matches. Bids are coded as level times five plus a suit index, with clubs 1 to
 * spades 4 and SA 0, so 4♥ is 18 and 3SA is 15, and Math.Remainder(code, 5) recovers the suit. The
 * bid text goes in bod, its code in biedhoogte and bieding[speler], and a code string in inf.
 * Branches may also update gl, gebodenpunten, conventie and conv for later rounds. The earlier
 * sections return when they bid, so test order sets priority, and the final else-chain always
 * assigns bod.
 */
using Microsoft.SmallBasic.Library;
using Microsoft;
using LitDev;
internal sealed partial class _SmallBasicProgram
{
	/// <summary>
	/// Takes no parameters and returns nothing; it works only through static fields of the partial
	/// class. Those fields are indexed by speler, partner, links and rechts, which it reads but
	/// never assigns. i, teller, kleur and x are shared scratch fields, and each section resets
	/// them before use. Every branch that makes a bid first checks that biedhoogte is below the new
	/// code, so the stored bid only ever rises.
	/// </summary>
	internal static void partner1inkleurvervolg()
	{
		// Leaves bod empty and returns without touching biedhoogte. This happens when speler has
		// no fit, under 10 points and langste[speler][4] below 5, and when both partner's bid and
		// the current height are code 5, which is 1SA.
		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(fit[speler] == 0d, (punten[speler] < 10d)), (langste[speler][4d] < 5d)), bieding[partner] == 5d), biedhoogte == 5d)))
		{
			bod = "";
			// Each exit writes its own code string to inf, so the branch taken can be told apart
			// afterwards.
			inf = "1101";
			return;
		}
		// Runs while partner's conventie is "1econtrole". The first four branches scan suits from
		// clubs up, skipping the fit suit. They take the first suit whose card string starts with
		// "A" or whose length is zero, and bid it at the four level while that code is still above
		// biedhoogte.
		if (Primitive.ConvertToBoolean(conventie[partner] == "1econtrole"))
		{
			if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((biedhoogte < 16d), fit[speler] != 1d), Primitive.op_Or((Text.StartsWith(kaartstring[speler][1d], "A") == "True"), (lengte[speler][1d] == 0d)))))
			{
				bod = "4♣";
				biedhoogte = 16d;
				bieding[speler] = 16d;
				inf = "1102";
				// Moves the "1econtrole" marker to speler and clears partner's entry, so the test
				// at the top of this block no longer matches that entry.
				conventie[speler] = "1econtrole";
				conventie[partner] = "";
				return;
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((biedhoogte < 17d), fit[speler] != 2d), Primitive.op_Or((Text.StartsWith(kaartstring[speler][2d], "A") == "True"), (lengte[speler][2d] == 0d)))))
			{
				bod = "4♦";
				biedhoogte = 17d;
				bieding[speler] = 17d;
				inf = "1103";
				conventie[speler] = "1econtrole";
				conventie[partner] = "";
				return;
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((biedhoogte < 18d), fit[speler] != 3d), Primitive.op_Or((Text.StartsWith(kaartstring[speler][3d], "A") == "True"), (lengte[speler][3d] == 0d)))))
			{
				bod = "4♥";
				biedhoogte = 18d;
				bieding[speler] = 18d;
				inf = "1104";
				conventie[speler] = "1econtrole";
				conventie[partner] = "";
				return;
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((biedhoogte < 19d), fit[speler] != 4d), Primitive.op_Or((Text.StartsWith(kaartstring[speler][4d], "A") == "True"), (lengte[speler][4d] == 0d)))))
			{
				bod = "4♠";
				biedhoogte = 19d;
				bieding[speler] = 19d;
				inf = "1105";
				conventie[speler] = "1econtrole";
				conventie[partner] = "";
				return;
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(fit[speler] == 1d, (biedhoogte < 21d))))
			{
				bod = "5♣";
				biedhoogte = 21d;
				bieding[speler] = 21d;
				inf = "1106";
				conventie[speler] = "afzwaaien";
				conventie[partner] = "";
				return;
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(fit[speler] == 2d, (biedhoogte < 17d))))
			{
				bod = "4♦";
				biedhoogte = 17d;
				bieding[speler] = 17d;
				inf = "1107";
				conventie[speler] = "afzwaaien";
				conventie[partner] = "";
				return;
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(fit[speler] == 3d, (biedhoogte < 18d))))
			{
				bod = "4♥";
				biedhoogte = 18d;
				bieding[speler] = 18d;
				inf = "1108";
				conventie[speler] = "afzwaaien";
				conventie[partner] = "";
				return;
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(fit[speler] == 4d, (biedhoogte < 19d))))
			{
				bod = "4♠";
				biedhoogte = 19d;
				bieding[speler] = 19d;
				inf = "1109";
				conventie[speler] = "afzwaaien";
				conventie[partner] = "";
				return;
			}
		}
		// Section for when partner's biedserie string has 3 to 5 characters. Any branch here that
		// bids also returns. If none does, control drops to the fallback after this block.
		if (Primitive.ConvertToBoolean(Primitive.op_And((Text.GetLength(biedserie[partner]) > 2d), (Text.GetLength(biedserie[partner]) < 6d))))
		{
			// The sum of speler's points and partner's shown points decides. With a fit it must
			// exceed 29, so 14 + 16 = 30 qualifies; without a fit it must exceed 30. Either
			// blackwood flag must be 1 and 4SA must still be free.
			if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_Or(blackwood == 1d, blackwood0314 == 1d), (biedhoogte < 20d)), Primitive.op_Or(Primitive.op_And((fit[speler] > 0d), (punten[speler] + gebodenpunten[partner] > 29d)), (punten[speler] + gebodenpunten[partner] > 30d)))))
			{
				bod = "4SA";
				biedhoogte = 20d;
				bieding[speler] = 20d;
				// Marks speler's conventie and conv as "blackwood". The shown points become 32
				// minus partner's, so partner 15 gives 17.
				conventie[speler] = "blackwood";
				conv[speler] = "blackwood";
				gebodenpunten[speler] = 32d - gebodenpunten[partner];
				inf = "1120";
				return;
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((biedhoogte < 18d), fit[speler] == 3d), (punten[speler] + gebodenpunten[partner] > 24d))))
			{
				bod = "4♥";
				biedhoogte = 18d;
				bieding[speler] = 18d;
				// Raises gl[speler][3] to at least 8 minus partner's entry and never lowers it.
				// Partner 5 gives a floor of 3.
				if (Primitive.ConvertToBoolean((gl[speler][3d] < 8d - gl[partner][3d])))
				{
					gl[speler] = Primitive.SetArrayValue((8d - gl[partner][3d]), gl[speler], 3d);
				}
				// Records as shown points whatever tops partner's up to 25, so partner 13 gives
				// 12.
				gebodenpunten[speler] = 25d - gebodenpunten[partner];
				inf = "1121";
				return;
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((biedhoogte < 18d), fit[speler] == 3d), (lengte[speler][3d] > 5d)), (punten[speler] + lengte[speler][3d] > 15d))))
			{
				bod = "4♥";
				biedhoogte = 18d;
				bieding[speler] = 18d;
				gl[speler] = Primitive.SetArrayValue((7d), gl[speler], 3d);
				// This length-based game records a fixed 12 shown points and gl 7, not a value
				// derived from partner.
				gebodenpunten[speler] = 12d;
				inf = "1122";
				return;
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((biedhoogte < 19d), fit[speler] == 4d), (punten[speler] + gebodenpunten[partner] > 24d))))
			{
				bod = "4♠";
				biedhoogte = 19d;
				bieding[speler] = 19d;
				if (Primitive.ConvertToBoolean((gl[speler][4d] < 8d - gl[partner][4d])))
				{
					gl[speler] = Primitive.SetArrayValue((8d - gl[partner][4d]), gl[speler], 4d);
				}
				gebodenpunten[speler] = 25d - gebodenpunten[partner];
				inf = "1123";
				return;
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((biedhoogte < 19d), fit[speler] != 3d), (lengte[speler][4d] > 5d)), (punten[speler] + lengte[speler][4d] > 15d))))
			{
				bod = "4♠";
				biedhoogte = 19d;
				bieding[speler] = 19d;
				gl[speler] = Primitive.SetArrayValue((7d), gl[speler], 4d);
				gebodenpunten[speler] = 12d;
				inf = "1124";
				return;
			}
			else
			{
				// teller only reaches 4 when the suit-independent tests hold: no fit, biedhoogte
				// under 10, and 10 or 11 points. Every suit must then pass kracht plus lengte
				// above 4, or partner's gl above 3. One failing suit blocks the 2SA bid.
				teller = 0d;
				for (i = 1d; i <= 4d; i += 1d)
				{
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(fit[speler] == 0d, (biedhoogte < 10d)), (punten[speler] > 9d)), (punten[speler] < 12d)), Primitive.op_Or((kracht[speler][i] + lengte[speler][i] > 4d), (gl[partner][i] > 3d)))))
					{
						teller += 1d;
					}
				}
				if (Primitive.ConvertToBoolean(teller == 4d))
				{
					bod = "2SA";
					biedhoogte = 10d;
					bieding[speler] = 10d;
					// The 2SA bid records 11 shown points for speler.
					gebodenpunten[speler] = 11d;
					inf = "1125";
					return;
				}
				else if (Primitive.ConvertToBoolean(vierdekleurforcing == 1d))
				{
					// Counts suits in which speler or partner has a nonzero gl entry. Only when
					// exactly three are counted does the next loop find the one suit where both
					// entries are zero. That suit goes into kleur and is copied to vierdekleur;
					// otherwise vierdekleur keeps its earlier value.
					kleur = 0d;
					teller = 0d;
					for (i = 1d; i <= 4d; i += 1d)
					{
						if (Primitive.ConvertToBoolean(Primitive.op_Or((gl[speler][i] > 0d), (gl[partner][i] > 0d))))
						{
							teller += 1d;
						}
					}
					for (i = 1d; i <= 4d; i += 1d)
					{
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((teller == 3d), gl[speler][i] == 0d), gl[partner][i] == 0d)))
						{
							kleur = i;
						}
					}
					if (Primitive.ConvertToBoolean((kleur > 0d)))
					{
						vierdekleur = kleur;
					}
					// Bids that remaining suit at its cheapest free level. This needs no fit,
					// langste[speler][4] under 6, and speler's length plus that suit's point field
					// below 6. Each such bid records 13 shown points and marks conventie and conv
					// "4e kleur". If the suit is too strong or no level is free, control continues
					// below.
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((vierdekleurforcing == 1d), fit[speler] == 0d), (langste[speler][4d] < 6d))))
					{
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((kleur == 1d), (lengte[speler][1d] + klaverpunten[speler] < 6d)), (biedhoogte < 6d))))
						{
							bod = "2♣";
							biedhoogte = 6d;
							bieding[speler] = 6d;
							gebodenpunten[speler] = 13d;
							conventie[speler] = "4e kleur";
							conv[speler] = "4e kleur";
							inf = "1127";
							return;
						}
						else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((kleur == 1d), (lengte[speler][1d] + klaverpunten[speler] < 6d)), (biedhoogte < 11d))))
						{
							bod = "3♣";
							biedhoogte = 11d;
							bieding[speler] = 11d;
							gebodenpunten[speler] = 13d;
							conventie[speler] = "4e kleur";
							conv[speler] = "4e kleur";
							inf = "1128";
							return;
						}
						else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((kleur == 2d), (lengte[speler][2d] + ruitenpunten[speler] < 6d)), (biedhoogte < 7d))))
						{
							bod = "2♦";
							biedhoogte = 7d;
							bieding[speler] = 7d;
							gebodenpunten[speler] = 13d;
							conventie[speler] = "4e kleur";
							conv[speler] = "4e kleur";
							inf = "1129";
							return;
						}
						else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((kleur == 2d), (lengte[speler][2d] + ruitenpunten[speler] < 6d)), (biedhoogte < 12d))))
						{
							bod = "3♦";
							biedhoogte = 12d;
							bieding[speler] = 12d;
							gebodenpunten[speler] = 13d;
							conventie[speler] = "4e kleur";
							conv[speler] = "4e kleur";
							inf = "1130";
							return;
						}
						else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((kleur == 3d), (lengte[speler][3d] + hartenpunten[speler] < 6d)), (biedhoogte < 8d))))
						{
							bod = "2♥";
							biedhoogte = 8d;
							bieding[speler] = 8d;
							gebodenpunten[speler] = 13d;
							conventie[speler] = "4e kleur";
							conv[speler] = "4e kleur";
							inf = "1131";
							return;
						}
						else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((kleur == 3d), (lengte[speler][3d] + hartenpunten[speler] < 6d)), (biedhoogte < 13d))))
						{
							bod = "3♥";
							biedhoogte = 13d;
							bieding[speler] = 13d;
							gebodenpunten[speler] = 13d;
							conventie[speler] = "4e kleur";
							conv[speler] = "4e kleur";
							inf = "1132";
							return;
						}
						else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((kleur == 4d), (lengte[speler][4d] + schoppenpunten[speler] < 6d)), (biedhoogte < 4d))))
						{
							bod = "1♠";
							biedhoogte = 4d;
							bieding[speler] = 4d;
							gebodenpunten[speler] = 13d;
							conventie[speler] = "4e kleur";
							conv[speler] = "4e kleur";
							inf = "1133";
							return;
						}
						else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((kleur == 4d), (lengte[speler][4d] + schoppenpunten[speler] < 6d)), (biedhoogte < 9d))))
						{
							bod = "2♠";
							biedhoogte = 9d;
							bieding[speler] = 9d;
							gebodenpunten[speler] = 13d;
							conventie[speler] = "4e kleur";
							conv[speler] = "4e kleur";
							inf = "1134";
							return;
						}
						else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((kleur == 4d), (lengte[speler][4d] + schoppenpunten[speler] < 6d)), (biedhoogte < 14d))))
						{
							bod = "3♠";
							biedhoogte = 14d;
							bieding[speler] = 14d;
							gebodenpunten[speler] = 13d;
							conventie[speler] = "4e kleur";
							conv[speler] = "4e kleur";
							inf = "1135";
							return;
						}
					}
				}
				// Counts suits where links and rechts together have gl above 3 while speler and
				// partner each have lengte plus kracht below 6. Any such suit blocks the 3SA bid
				// below.
				teller = 0d;
				for (i = 1d; i <= 4d; i += 1d)
				{
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((gl[links][i] + gl[rechts][i] > 3d), (lengte[speler][i] + kracht[speler][i] < 6d)), (lengte[partner][i] + kracht[partner][i] < 6d))))
					{
						teller += 1d;
					}
				}
				// x is the partnership total tested for 3SA. With 13 points and partner's 12
				// shown, x is 25, inside the window of 24 to 30.
				x = punten[speler] + gebodenpunten[partner];
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((biedhoogte < 15d), teller == 0d), (lengte[speler][3d] < 6d)), (lengte[speler][4d] < 6d)), fit[speler] == 0d), (x > 23d)), (x < 31d))))
				{
					bod = "3SA";
					biedhoogte = 15d;
					bieding[speler] = 15d;
					// Records the points needed to reach 25 with partner, so partner 14 gives 11.
					gebodenpunten[speler] = 25d - gebodenpunten[partner];
					inf = "1136";
					return;
				}
				else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((biedhoogte < 13d), fit[speler] == 3d), (punten[speler] > 9d)), (punten[speler] < 12d))))
				{
					bod = "3♥";
					biedhoogte = 13d;
					bieding[speler] = 13d;
					gl[speler] = Primitive.SetArrayValue((8d - gl[partner][3d]), gl[speler], 3d);
					gebodenpunten[speler] = 11d;
					inf = "1137";
					return;
				}
				else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((biedhoogte < 14d), fit[speler] == 4d), (punten[speler] > 9d)), (punten[speler] < 12d))))
				{
					bod = "3♠";
					biedhoogte = 14d;
					bieding[speler] = 14d;
					gl[speler] = Primitive.SetArrayValue((8d - gl[partner][4d]), gl[speler], 4d);
					gebodenpunten[speler] = 10d;
					inf = "1138";
					return;
				}
				else if (Primitive.ConvertToBoolean(Primitive.op_Or(Primitive.op_And((fit[speler] < 3d), (lengte[speler][3d] > 5d)), (lengte[speler][4d] > 5d))))
				{
					fit[speler] = 0d;
				}
				// Raises the fit suit only when the current bid is in another suit, the total is
				// under 25, and biedserie[rechts] ends with "Pas". Each suit tries the two level,
				// then the three level.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((fit[speler] > 0d), (gebodenpunten[partner] + punten[speler] < 25d)), Math.Remainder(biedhoogte, 5d) != fit[speler]), Text.EndsWith(biedserie[rechts], "Pas") == "True")))
				{
					if (Primitive.ConvertToBoolean(Primitive.op_And(fit[speler] == 1d, (biedhoogte < 6d))))
					{
						bod = "2♣";
						biedhoogte = 6d;
						bieding[speler] = 6d;
						// gl for the raised suit becomes 8 minus partner's entry, so partner 5
						// gives 3.
						gl[speler] = Primitive.SetArrayValue((8d - gl[partner][1d]), gl[speler], 1d);
						inf = "1139";
						return;
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(fit[speler] == 1d, (biedhoogte < 11d))))
					{
						bod = "3♣";
						biedhoogte = 11d;
						bieding[speler] = 11d;
						gl[speler] = Primitive.SetArrayValue((8d - gl[partner][1d]), gl[speler], 1d);
						inf = "1140";
						return;
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(fit[speler] == 2d, (biedhoogte < 7d))))
					{
						bod = "2♦";
						biedhoogte = 7d;
						bieding[speler] = 7d;
						gl[speler] = Primitive.SetArrayValue((8d - gl[partner][2d]), gl[speler], 2d);
						inf = "1141";
						return;
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(fit[speler] == 2d, (biedhoogte < 12d))))
					{
						bod = "3♦";
						biedhoogte = 12d;
						bieding[speler] = 12d;
						gl[speler] = Primitive.SetArrayValue((8d - gl[partner][2d]), gl[speler], 2d);
						inf = "1142";
						return;
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(fit[speler] == 3d, (biedhoogte < 8d))))
					{
						bod = "2♥";
						biedhoogte = 8d;
						bieding[speler] = 8d;
						gl[speler] = Primitive.SetArrayValue((8d - gl[partner][3d]), gl[speler], 3d);
						inf = "1143";
						return;
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(fit[speler] == 3d, (biedhoogte < 13d))))
					{
						bod = "3♥";
						biedhoogte = 13d;
						bieding[speler] = 13d;
						gl[speler] = Primitive.SetArrayValue((8d - gl[partner][3d]), gl[speler], 3d);
						inf = "1144";
						return;
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(fit[speler] == 4d, (biedhoogte < 9d))))
					{
						bod = "2♠";
						biedhoogte = 9d;
						bieding[speler] = 9d;
						gl[speler] = Primitive.SetArrayValue((8d - gl[partner][4d]), gl[speler], 4d);
						inf = "1145";
						return;
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(fit[speler] == 4d, (biedhoogte < 14d))))
					{
						bod = "3♠";
						biedhoogte = 14d;
						bieding[speler] = 14d;
						gl[speler] = Primitive.SetArrayValue((8d - gl[partner][4d]), gl[speler], 4d);
						inf = "1146";
						return;
					}
				}
				// Scans downward from one suit below speler's last bid to clubs, so only
				// lower-ranked suits are considered. Later matches overwrite earlier ones, so
				// kleur ends as the lowest suit with four or more cards where partner's gl is
				// under 4. Example: a last bid of 2♠ (code 9) starts at 3 and checks hearts,
				// diamonds, then clubs. After a clubs or SA bid the start is 0 or −1, so the loop
				// never runs.
				kleur = 0d;
				// The step is −1, so the ternary always selects the test i >= 1.
				for (i = Math.Remainder(bieding[speler], 5d) - 1d; Primitive.ConvertToBoolean((-(1d) < 0)) ? i >= 1d : i <= 1d; i += -(1d))
				{
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(fit[speler] == 0d, (lengte[speler][i] > 3d)), (gl[partner][i] < 4d))))
					{
						kleur = i;
					}
				}
				// Names the new lower suit unless it equals vierdekleur. The old suit's gl entry
				// is set to 5 before bieding[speler] is overwritten, because its index comes from
				// that old bid. Reversing those two lines would write into the new suit. The new
				// suit's entry is then set to 4. Clubs and hearts choose between two and three
				// level at 10 points, diamonds at 11.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((kleur == 1d), vierdekleur != kleur), (biedhoogte < 6d)), (punten[speler] < 10d))))
				{
					bod = "2♣";
					biedhoogte = 6d;
					gl[speler] = Primitive.SetArrayValue((5d), gl[speler], Math.Remainder(bieding[speler], 5d));
					bieding[speler] = 6d;
					gl[speler] = Primitive.SetArrayValue((4d), gl[speler], 1d);
					inf = "1151";
					return;
				}
				else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((kleur == 1d), vierdekleur != kleur), (biedhoogte < 11d)), (punten[speler] > 9d)))) {
					bod = "3♣";
					biedhoogte = 11d;
					gl[speler] = Primitive.SetArrayValue((5d), gl[speler], Math.Remainder(bieding[speler], 5d));
					bieding[speler] = 11d;
					gl[speler] = Primitive.SetArrayValue((4d), gl[speler], 1d);
					inf = "1152";
					return;
				}
				else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((kleur == 2d), vierdekleur != kleur), (biedhoogte < 7d)), (punten[speler] < 11d)))) {
					bod = "2♦";
					biedhoogte = 7d;
					gl[speler] = Primitive.SetArrayValue((5d), gl[speler], Math.Remainder(bieding[speler], 5d));
					bieding[speler] = 7d;
					gl[speler] = Primitive.SetArrayValue((4d), gl[speler], 2d);
					inf = "1153";
					return;
				}
				else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((kleur == 2d), vierdekleur != kleur), (biedhoogte < 12d)), (punten[speler] > 10d)))) {
					bod = "3♦";
					biedhoogte = 12d;
					gl[speler] = Primitive.SetArrayValue((5d), gl[speler], Math.Remainder(bieding[speler], 5d));
					bieding[speler] = 12d;
					gl[speler] = Primitive.SetArrayValue((4d), gl[speler], 2d);
					gebodenpunten[speler] = 10d;
					inf = "1154";
					return;
				}
				else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((kleur == 3d), vierdekleur != kleur), (biedhoogte < 8d)), (punten[speler] < 10d)))) {
					bod = "2♥";
					biedhoogte = 8d;
					gl[speler] = Primitive.SetArrayValue((5d), gl[speler], Math.Remainder(bieding[speler], 5d));
					bieding[speler] = 8d;
					gl[speler] = Primitive.SetArrayValue((4d), gl[speler], 3d);
					inf = "1155";
					return;
				}
				else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((kleur == 3d), vierdekleur != kleur), (biedhoogte < 13d)), (punten[speler] > 9d)))) {
					bod = "3♥";
					biedhoogte = 13d;
					gl[speler] = Primitive.SetArrayValue((5d), gl[speler], Math.Remainder(bieding[speler], 5d));
					bieding[speler] = 13d;
					gl[speler] = Primitive.SetArrayValue((4d), gl[speler], 3d);
					gebodenpunten[speler] = punten[speler] - 1d;
					inf = "1156";
					return;
				}
				else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((biedhoogte < 5d + Math.Remainder(bieding[speler], 5d)), (lengte[speler][Math.Remainder(bieding[speler], 5d)] > 5d)), (punten[speler] < 10d)), (punten[speler] + gebodenpunten[partner] < 23d))))
				{
					kleur = Math.Remainder(bieding[speler], 5d);
					if (Primitive.ConvertToBoolean(kleur == 2d))
					{
						bod = "2♦";
						biedhoogte = 7d;
						bieding[speler] = 7d;
						gl[speler] = Primitive.SetArrayValue((6d), gl[speler], 2d);
						inf = "1157";
						return;
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 3d, (lengte[speler][kleur] > 7d))))
					{
						bod = "4♥";
						biedhoogte = 18d;
						bieding[speler] = 18d;
						gl[speler] = Primitive.SetArrayValue((8d), gl[speler], 3d);
						inf = "1158";
						return;
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(kleur == 3d, (lengte[speler][kleur] > 5d)), (punten[speler] > 8d))))
					{
						bod = "3♥";
						biedhoogte = 13d;
						bieding[speler] = 13d;
						gl[speler] = Primitive.SetArrayValue((6d), gl[speler], 3d);
						inf = "1159";
						return;
					}
					else if (Primitive.ConvertToBoolean(kleur == 3d))
					{
						bod = "2♥";
						biedhoogte = 8d;
						bieding[speler] = 8d;
						gl[speler] = Primitive.SetArrayValue((6d), gl[speler], 3d);
						inf = "1160";
						return;
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 4d, (lengte[speler][kleur] > 7d))))
					{
						bod = "4♠";
						biedhoogte = 19d;
						bieding[speler] = 19d;
						gl[speler] = Primitive.SetArrayValue((8d), gl[speler], 4d);
						inf = "1161";
						return;
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(kleur == 4d, (lengte[speler][kleur] > 5d)), (biedhoogte > 9d)), (biedhoogte < 14d))))
					{
						bod = "3♠";
						biedhoogte = 14d;
						bieding[speler] = 14d;
						gl[speler] = Primitive.SetArrayValue((6d), gl[speler], 4d);
						// Besides bidding 3♠, this branch sets punten[speler] to 10.
						punten[speler] = 10d;
						inf = "1162";
						return;
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 4d, (biedhoogte < 8d))))
					{
						bod = "2♠";
						biedhoogte = 9d;
						bieding[speler] = 9d;
						gl[speler] = Primitive.SetArrayValue((6d), gl[speler], 4d);
						inf = "1163";
						return;
					}
				}
				// Counts suits in which partner's gl exceeds 3. With exactly two, no fit, six
				// cards in a major and a total over 23, speler bids game in that major. The shown
				// points become 25 minus partner's.
				teller = 0d;
				for (i = 1d; i <= 4d; i += 1d)
				{
					if (Primitive.ConvertToBoolean((gl[partner][i] > 3d)))
					{
						teller += 1d;
					}
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(fit[speler] == 0d, teller == 2d), dbl == 0d), (biedhoogte < 18d)), (lengte[speler][3d] > 5d)), (punten[speler] + gebodenpunten[partner] > 23d))))
				{
					bod = "4♥";
					biedhoogte = 18d;
					bieding[speler] = 18d;
					gl[speler] = Primitive.SetArrayValue((7d), gl[speler], 3d);
					gebodenpunten[speler] = 25d - gebodenpunten[partner];
					inf = "1170";
					return;
				}
				else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(fit[speler] == 0d, teller == 2d), (biedhoogte < 19d)), (lengte[speler][4d] > 5d)), (punten[speler] + gebodenpunten[partner] > 23d))))
				{
					bod = "4♠";
					biedhoogte = 19d;
					bieding[speler] = 19d;
					gl[speler] = Primitive.SetArrayValue((7d), gl[speler], 4d);
					gebodenpunten[speler] = 25d - gebodenpunten[partner];
					inf = "1171";
					return;
				}
				// The counter only rises when the hand-wide tests hold: no fit, under 10 points
				// and biedhoogte under 5. 1SA then needs all four suits to pass, through gl above
				// 3 or lengte plus kracht above 5 for either player.
				teller = 0d;
				for (i = 1d; i <= 4d; i += 1d)
				{
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(fit[speler] == 0d, (punten[speler] < 10d)), (biedhoogte < 5d)), Primitive.op_Or(Primitive.op_Or(Primitive.op_Or((gl[speler][i] > 3d), (gl[partner][i] > 3d)), (kracht[speler][i] + lengte[speler][i] > 5d)), (kracht[partner][i] + lengte[partner][i] > 5d)))))
					{
						teller += 1d;
					}
				}
				if (Primitive.ConvertToBoolean(teller == 4d))
				{
					bod = "1SA";
					biedhoogte = 5d;
					bieding[speler] = 5d;
					inf = "1172";
					return;
				}
				else
				{
					// teller counts partner's suits with gl above 3, but only while fit is 0. With
					// exactly two, the ascending loop leaves kleur as the highest suit where
					// partner's gl plus speler's length exceeds 6. That suit must also differ from
					// the suit of partner's last bid.
					teller = 0d;
					for (i = 1d; i <= 4d; i += 1d)
					{
						if (Primitive.ConvertToBoolean(Primitive.op_And((gl[partner][i] > 3d), fit[speler] == 0d)))
						{
							teller += 1d;
						}
					}
					kleur = 0d;
					for (i = 1d; i <= 4d; i += 1d)
					{
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(teller == 2d, (gl[partner][i] + lengte[speler][i] > 6d)), Math.Remainder(bieding[partner], 5d) != i)))
						{
							kleur = i;
						}
					}
					// Bids spades at the two level unless biedhoogte is exactly 4, and upgrades to
					// 3♠ with more than 10 points. gl is set to speler's actual spade length.
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(kleur == 4d, (biedhoogte < 9d)), biedhoogte != 4d)))
					{
						bod = "2♠";
						biedhoogte = 9d;
						bieding[speler] = 9d;
						gl[speler] = Primitive.SetArrayValue(lengte[speler][4d], gl[speler], 4d);
						if (Primitive.ConvertToBoolean((punten[speler] > 10d)))
						{
							bod = "3♠";
							biedhoogte = 14d;
							bieding[speler] = 14d;
							gebodenpunten[speler] = 11d;
						}
						inf = "1173";
						return;
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(kleur == 4d, (biedhoogte < 14d)), Text.EndsWith(biedserie[rechts], "Pas") == "True"), Math.Remainder(biedhoogte, 5d) != 4d)))
					{
						bod = "3♠";
						biedhoogte = 14d;
						bieding[speler] = 14d;
						gl[speler] = Primitive.SetArrayValue(lengte[speler][4d], gl[speler], 4d);
						inf = "1174";
						return;
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(kleur == 3d, (biedhoogte < 8d)), Math.Remainder(biedhoogte, 5d) != 3d)))
					{
						bod = "2♥";
						biedhoogte = 8d;
						bieding[speler] = 8d;
						gl[speler] = Primitive.SetArrayValue(lengte[speler][3d], gl[speler], 3d);
						if (Primitive.ConvertToBoolean((punten[speler] > 10d)))
						{
							bod = "3♥";
							biedhoogte = 13d;
							bieding[speler] = 13d;
							gebodenpunten[speler] = 11d;
						}
						inf = "1175";
						return;
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(kleur == 3d, (biedhoogte < 13d)), Text.EndsWith(biedserie[rechts], "Pas") == "True"), Math.Remainder(biedhoogte, 5d) != 3d)))
					{
						bod = "3♥";
						biedhoogte = 13d;
						bieding[speler] = 13d;
						gl[speler] = Primitive.SetArrayValue(lengte[speler][3d], gl[speler], 3d);
						inf = "1176";
						return;
					}
					// This 2SA needs a verdeling other than "regelmatig", langste[speler][1] above
					// 1, 10 or 11 points, and no shown points from rechts.
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(fit[speler] == 0d, (langste[speler][1d] > 1d)), verdeling[speler] != "regelmatig"), (punten[speler] > 9d)), (punten[speler] < 12d)), (biedhoogte < 10d)), gebodenpunten[rechts] == 0d))) {
						bod = "2SA";
						biedhoogte = 10d;
						bieding[speler] = 10d;
						gebodenpunten[speler] = 10d;
						inf = "1177";
						return;
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((fit[speler] < 3d), (punten[speler] > 11d)), opwaarderen[speler] == 0d), (punten[speler] < 17d)), (biedhoogte < 15d)), gebodenpunten[links] + gebodenpunten[rechts] == 0d), (langste[speler][4d] < 6d))))
					{
						bod = "3SA";
						biedhoogte = 15d;
						bieding[speler] = 15d;
						gebodenpunten[speler] = 12d;
						inf = "1178";
						return;
					}
					else
					{
						// After partner's code-5 bid, looks for six-card suits whose two-level
						// code, 5 plus i, is still free. The ascending loop keeps the highest, so
						// six clubs and six hearts with biedhoogte 5 choose hearts.
						kleur = 0d;
						for (i = 1d; i <= 4d; i += 1d)
						{
							if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(bieding[partner] == 5d, (biedhoogte < 5d + i)), (lengte[speler][i] > 5d))))
							{
								kleur = i;
							}
						}
						if (Primitive.ConvertToBoolean(kleur == 1d))
						{
							bod = "2♣";
							biedhoogte = 6d;
							bieding[speler] = 6d;
							gl[speler] = Primitive.SetArrayValue((6d), gl[speler], 1d);
							inf = "1179";
							return;
						}
						else if (Primitive.ConvertToBoolean(kleur == 2d))
						{
							bod = "2♦";
							biedhoogte = 7d;
							bieding[speler] = 7d;
							gl[speler] = Primitive.SetArrayValue((6d), gl[speler], 2d);
							inf = "1180";
							return;
						}
						else if (Primitive.ConvertToBoolean(kleur == 3d))
						{
							bod = "2♥";
							biedhoogte = 8d;
							bieding[speler] = 8d;
							gl[speler] = Primitive.SetArrayValue((6d), gl[speler], 3d);
							inf = "1181";
							return;
						}
						else if (Primitive.ConvertToBoolean(kleur == 4d))
						{
							bod = "2♠";
							biedhoogte = 9d;
							bieding[speler] = 9d;
							gl[speler] = Primitive.SetArrayValue((6d), gl[speler], 4d);
							inf = "1182";
							return;
						}
					}
				}
			}
		}
		// Fallback for when the sections above did not return. It recomputes fit from the majors:
		// a suit counts when speler's length plus partner's gl exceeds 7 and partner's gl is
		// nonzero, e.g. 4 + 4 = 8. Spades is checked last and overrides hearts; other fit values
		// are left as found.
		for (i = 3d; i <= 4d; i += 1d)
		{
			if (Primitive.ConvertToBoolean(Primitive.op_And((lengte[speler][i] + gl[partner][i] > 7d), (gl[partner][i] > 0d))))
			{
				fit[speler] = i;
			}
		}
		// From here exactly one branch of the chain assigns bod, and the method ends without an
		// early return. A major game is bid with six cards when partner's bid is code 15 (3SA) or
		// the total exceeds 24.
		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(fit[speler] != 4d, dbl == 0d), (lengte[speler][3d] > 5d)), (biedhoogte < 18d)), Primitive.op_Or(bieding[partner] == 15d, (punten[speler] + gebodenpunten[partner] > 24d)))))
		{
			bod = "4♥";
			biedhoogte = 18d;
			bieding[speler] = 18d;
			gl[speler] = Primitive.SetArrayValue((6d), gl[speler], 3d);
			inf = "1188";
		}
		else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(fit[speler] != 3d, (lengte[speler][4d] > 5d)), (biedhoogte < 19d)), Primitive.op_Or(bieding[partner] == 15d, (punten[speler] + gebodenpunten[partner] > 24d)))))
		{
			bod = "4♠";
			biedhoogte = 19d;
			bieding[speler] = 19d;
			gl[speler] = Primitive.SetArrayValue((6d), gl[speler], 4d);
			inf = "1189";
		}
		else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((biedhoogte < 21d), bieding[partner] == 16d), fit[speler] == 1d), (punten[speler] + punten[partner] > 25d))))
		{
			bod = "5♣";
			biedhoogte = 21d;
			bieding[speler] = 21d;
			inf = "1190";
		}
		else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And((biedhoogte < 22d), bieding[partner] == 17d), fit[speler] == 2d), (punten[speler] + punten[partner] > 25d))))
		{
			bod = "5♦";
			biedhoogte = 22d;
			bieding[speler] = 22d;
			inf = "1191";
		}
		else
		{
			// Apart from partner's gl, teller's test does not depend on i. It counts partner's
			// suits above 3 only when there is a fit that differs from the current bid's suit. x
			// takes the current suit only if teller is at least 2, partner holds the current bid
			// and it is not SA; otherwise x stays 0 and the search below finds nothing.
			teller = 0d;
			for (i = 1d; i <= 4d; i += 1d)
			{
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((gl[partner][i] > 3d), (Math.Remainder(biedhoogte, 5d) != fit[speler])), (fit[speler] > 0d))))
				{
					teller += 1d;
				}
			}
			x = 0d;
			if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((teller > 1d), biedhoogte == bieding[partner]), Math.Remainder(biedhoogte, 5d) != 0d)))
			{
				x = Math.Remainder(biedhoogte, 5d);
			}
			// Picks the suit other than x with the largest combined length for speler and partner.
			// The >= test sends ties to the higher suit, so x = 4 with combined clubs 6, diamonds
			// 9 and hearts 9 picks hearts.
			kleur = 0d;
			langstekleur = 0d;
			for (i = 1d; i <= 4d; i += 1d)
			{
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((x > 0d), x != i), (lengte[partner][i] + lengte[speler][i] >= langstekleur))))
				{
					langstekleur = lengte[partner][i] + lengte[speler][i];
					kleur = i;
				}
			}
			// Bids kleur at the lowest free level, with point limits deciding the level for clubs
			// and diamonds. Most branches set that suit's gl to 3; the 2♥ branch uses speler's
			// actual heart length.
			if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(kleur == 1d, (biedhoogte < 6d)), (punten[speler] < 10d))))
			{
				bod = "2♣";
				biedhoogte = 6d;
				bieding[speler] = 6d;
				gl[speler] = Primitive.SetArrayValue((3d), gl[speler], 1d);
				inf = "1195";
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(kleur == 1d, (biedhoogte < 11d)), (punten[speler] > 9d)), (punten[speler] < 12d))))
			{
				bod = "3♣";
				biedhoogte = 11d;
				bieding[speler] = 11d;
				gebodenpunten[speler] = 10d;
				gl[speler] = Primitive.SetArrayValue((3d), gl[speler], 1d);
				inf = "1196";
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 1d, (biedhoogte < 16d))))
			{
				bod = "4♣";
				biedhoogte = 16d;
				bieding[speler] = 16d;
				gebodenpunten[speler] = 13d;
				gl[speler] = Primitive.SetArrayValue((3d), gl[speler], 1d);
				inf = "1197";
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(kleur == 2d, (biedhoogte < 7d)), (punten[speler] < 10d))))
			{
				bod = "2♦";
				biedhoogte = 7d;
				bieding[speler] = 7d;
				gl[speler] = Primitive.SetArrayValue((3d), gl[speler], 2d);
				inf = "1198";
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 2d, (biedhoogte < 12d))))
			{
				bod = "3♦";
				biedhoogte = 12d;
				bieding[speler] = 12d;
				gl[speler] = Primitive.SetArrayValue((3d), gl[speler], 2d);
				inf = "1199";
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 2d, (biedhoogte < 17d))))
			{
				bod = "4♦";
				biedhoogte = 17d;
				bieding[speler] = 17d;
				gl[speler] = Primitive.SetArrayValue((3d), gl[speler], 2d);
				inf = "1200";
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 3d, (biedhoogte < 8d))))
			{
				bod = "2♥";
				biedhoogte = 8d;
				bieding[speler] = 8d;
				gl[speler] = Primitive.SetArrayValue(lengte[speler][3d], gl[speler], 3d);
				inf = "658";
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 3d, (biedhoogte < 13d))))
			{
				bod = "3♥";
				biedhoogte = 13d;
				bieding[speler] = 13d;
				gl[speler] = Primitive.SetArrayValue((3d), gl[speler], 3d);
				inf = "1201";
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 4d, (biedhoogte < 9d))))
			{
				bod = "2♠";
				biedhoogte = 9d;
				bieding[speler] = 9d;
				gl[speler] = Primitive.SetArrayValue((3d), gl[speler], 4d);
				inf = "1202";
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 4d, (biedhoogte < 14d))))
			{
				bod = "3♠";
				biedhoogte = 14d;
				bieding[speler] = 14d;
				gl[speler] = Primitive.SetArrayValue((3d), gl[speler], 4d);
				inf = "1203";
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_Or(fit[speler] == 3d, Primitive.op_And((gl[partner][3d] > 4d), (lengte[speler][3d] > 2d))), (punten[speler] + punten[partner] > 23d)), (biedhoogte < 18d))))
			{
				bod = "4♥";
				biedhoogte = 18d;
				bieding[speler] = 18d;
				gl[speler] = Primitive.SetArrayValue((9d - gl[partner][3d]), gl[speler], 3d);
				gebodenpunten[speler] = 25d - gebodenpunten[partner];
				inf = "1204";
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_Or(fit[speler] == 4d, Primitive.op_And(Primitive.op_And((gl[partner][4d] > 4d), (fit[speler] < 3d)), (lengte[speler][4d] > 1d))), (punten[speler] + gebodenpunten[partner] > 24d)), (biedhoogte < 19d))))
			{
				bod = "4♠";
				biedhoogte = 19d;
				bieding[speler] = 19d;
				gl[speler] = Primitive.SetArrayValue((9d - gl[partner][4d]), gl[speler], 4d);
				gebodenpunten[speler] = 25d - gebodenpunten[partner];
				inf = "1205";
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Math.Remainder(biedhoogte, 5d) != fit[speler], fit[speler] == 3d), gebodenpunten[speler] == 0d), (lengte[speler][3d] > 5d)), (biedhoogte > 8d)), (biedhoogte < 13d)), (punten[speler] > 4d))))
			{
				bod = "3♥";
				biedhoogte = 13d;
				bieding[speler] = 13d;
				gl[speler] = Primitive.SetArrayValue((6d), gl[speler], 3d);
				gebodenpunten[speler] = 6d;
				inf = "1206";
			}
			else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Math.Remainder(biedhoogte, 5d) != fit[speler], fit[speler] == 4d), gebodenpunten[speler] == 0d), (lengte[speler][4d] > 5d)), (biedhoogte > 9d)), (biedhoogte < 14d)), (punten[speler] > 4d))))
			{
				bod = "3♠";
				biedhoogte = 14d;
				bieding[speler] = 14d;
				gl[speler] = Primitive.SetArrayValue((6d), gl[speler], 4d);
				gebodenpunten[speler] = 6d;
				inf = "1207";
			}
			else
			{
				// Counts suits that pass any of these tests: a nonzero gl for either player,
				// lengte plus kracht above 6 for either, or som[speler] above 30. 3SA needs all
				// four suits, dbl 0, no major fit, a total above 23 and under 17 points for
				// speler.
				teller = 0d;
				for (i = 1d; i <= 4d; i += 1d)
				{
					if (Primitive.ConvertToBoolean(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or((gl[partner][i] > 0d), (gl[speler][i] > 0d)), (kracht[speler][i] + lengte[speler][i] > 6d)), (kracht[partner][i] + lengte[partner][i] > 6d)), (som[speler][i] > 30d))))
					{
						teller += 1d;
					}
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(teller == 4d, dbl == 0d), (fit[speler] < 3d)), (gebodenpunten[partner] + punten[speler] > 23d)), (biedhoogte < 15d)), (punten[speler] < 17d))))
				{
					bod = "3SA";
					biedhoogte = 15d;
					bieding[speler] = 15d;
					inf = "1220";
				}
				else
				{
					// Re-applies the major fit rule from the start of the fallback before the
					// minor-suit tests.
					for (i = 3d; i <= 4d; i += 1d)
					{
						if (Primitive.ConvertToBoolean(Primitive.op_And((lengte[speler][i] + gl[partner][i] > 7d), (gl[partner][i] > 0d))))
						{
							fit[speler] = i;
						}
					}
					// Raises a minor fit to three when partner holds the current bid in another
					// suit and the total is under 25.
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(fit[speler] == 1d, Math.Remainder(biedhoogte, 5d) != 1d), biedhoogte == bieding[partner]), (punten[speler] + gebodenpunten[partner] < 25d)), Math.Remainder(biedserie, 5d) != 1d), (biedhoogte < 11d))))
					{
						bod = "3♣";
						biedhoogte = 11d;
						bieding[speler] = 11d;
						gl[speler] = Primitive.SetArrayValue((4d), gl[speler], 1d);
						gebodenpunten[speler] = punten[speler];
						inf = "1221";
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(fit[speler] == 2d, Math.Remainder(biedhoogte, 5d) != 2d), biedhoogte == bieding[partner]), (punten[speler] + gebodenpunten[partner] < 25d)), Math.Remainder(biedserie, 5d) != 2d), (biedhoogte < 12d))))
					{
						bod = "3♦";
						biedhoogte = 12d;
						bieding[speler] = 12d;
						gl[speler] = Primitive.SetArrayValue((4d), gl[speler], 2d);
						gebodenpunten[speler] = punten[speler];
						inf = "1222";
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((biedhoogte > 15d), fit[speler] == 1d), Primitive.op_Or(verdeling[speler] != "regelmatig", verdeling[partner] != "regelmatig")), (punten[speler] + gebodenpunten[partner] > 24d)), (biedhoogte < 21d))))
					{
						bod = "5♣";
						biedhoogte = 21d;
						bieding[speler] = 21d;
						gl[speler] = Primitive.SetArrayValue((4d), gl[speler], 1d);
						gebodenpunten[speler] = punten[speler];
						inf = "1223";
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(fit[speler] == 2d, Primitive.op_Or(verdeling[speler] != "regelmatig", verdeling[partner] != "regelmatig")), (punten[speler] + gebodenpunten[partner] > 24d)), (biedhoogte < 22d))))
					{
						bod = "5♦";
						biedhoogte = 22d;
						bieding[speler] = 22d;
						gl[speler] = Primitive.SetArrayValue((4d), gl[speler], 2d);
						gebodenpunten[speler] = punten[speler];
						inf = "1224";
					}
					else
					{
						// Counts suits where speler is short, meaning suit points plus length
						// below 5, and links or rechts have a nonzero gl entry. 3SA is bid only
						// when no suit meets that test.
						teller = 0d;
						if (Primitive.ConvertToBoolean(Primitive.op_And((klaverpunten[speler] + lengte[speler][1d] < 5d), (gl[links][1d] + gl[rechts][1d] > 0d))))
						{
							teller += 1d;
						}
						if (Primitive.ConvertToBoolean(Primitive.op_And((ruitenpunten[speler] + lengte[speler][2d] < 5d), (gl[links][2d] + gl[rechts][2d] > 0d))))
						{
							teller += 1d;
						}
						if (Primitive.ConvertToBoolean(Primitive.op_And((hartenpunten[speler] + lengte[speler][3d] < 5d), (gl[links][3d] + gl[rechts][3d] > 0d))))
						{
							teller += 1d;
						}
						if (Primitive.ConvertToBoolean(Primitive.op_And((schoppenpunten[speler] + lengte[speler][4d] < 5d), (gl[links][4d] + gl[rechts][4d] > 0d))))
						{
							teller += 1d;
						}
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(teller == 0d, (gebodenpunten[partner] + punten[speler] > 23d)), (biedhoogte < 15d)), fit[speler] == 0d), dbl == 0d)))
						{
							bod = "3SA";
							biedhoogte = 15d;
							bieding[speler] = 15d;
							gebodenpunten[speler] = 8d;
							inf = "1225";
						}
						else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((gebodenpunten[partner] + punten[speler] > 29d), (biedhoogte < 30d)), fit[speler] == 0d)))
						{
							bod = "6SA";
							biedhoogte = 30d;
							bieding[speler] = 30d;
							gebodenpunten[speler] = 33d - gebodenpunten[partner];
							inf = "1226";
						}
						else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(fit[speler] == 3d, biedhoogte == bieding[partner]), Math.Remainder(biedhoogte, 5d) != 3d), (azen[speler] + azen[partner] > 2d)), (biedhoogte < 28d))))
						{
							bod = "6♥";
							biedhoogte = 28d;
							bieding[speler] = 28d;
							inf = "1227";
						}
						else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((biedhoogte < 18d), (lengte[speler][3d] + gl[partner][3d] > 7d)), (punten[speler] + gebodenpunten[partner] > 24d))))
						{
							bod = "4♥";
							biedhoogte = 18d;
							bieding[speler] = 18d;
							inf = "1228";
						}
						else if (Primitive.ConvertToBoolean(Primitive.op_And((biedhoogte < 19d), (lengte[speler][4d] + gl[partner][4d] > 6d))))
						{
							bod = "4♠";
							biedhoogte = 19d;
							gl[speler] = Primitive.SetArrayValue((8d), gl[speler], 4d);
							bieding[speler] = 19d;
							gebodenpunten[speler] += 3d;
							inf = "1229";
						}
						else
						{
							bod = "";
							inf = "1299";
						}
					}
				}
			}
		}
	}
}
