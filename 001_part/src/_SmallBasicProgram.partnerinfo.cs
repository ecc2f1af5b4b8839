/*
 * Chooses a bid for the player at index speler from the shared bidding state, such as partner's
 * biedserie string, the bid ranks in bieding and the lengte, punten, gl and fit tables. The chosen
 * bid goes to bod, its rank to biedhoogte and bieding[speler], and each branch stores its own code
 * in inf. Ranks are 5 × (level − 1) + suit, with suits 1 to 4 for ♣ to ♠ and remainder 0 for SA.
 * For example, 7 is 2♦, 14 is 3♠ and 5 is 1SA. The first block runs only after partner's "DBL" and
 * returns early once it has chosen a bid. Otherwise control falls through to a chain of tests: a
 * fit-based stop, a long suit of speler's own, a suit partner has shown, and finally the remaining
 * follow-ups and game bids.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
	/// <summary>
	/// Takes no parameters and returns nothing. It reads and writes only the shared static fields,
	/// so speler, partner, links, rechts and the biedhoogte of the highest bid so far must be set
	/// before the call.
	/// </summary>
	internal static void partnerinfo()
	{
		// Text.EndsWith returns the text "True" or "False", so the result is compared with "True"
		// before it is converted to a boolean.
		if (Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(biedserie, partner), "DBL") == "True")) {
			// x becomes the suit of the current highest bid. For example, biedhoogte 8 (2♥) gives
			// 8 mod 5 = 3, and any SA rank gives 0.
			x = Math.Remainder(biedhoogte, 5);
			// This holds when rechts has no recorded bid, speler has more than 3 cards in the bid
			// suit and punten is above 9. In that case bod is left empty, 4 is recorded for that
			// suit and 10 is stored in gebodenpunten.
			if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(bieding, rechts) == 0) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), x) > 3) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) > 9)) {
				bod = "";
				// The inner SetArrayValue returns speler's row with suit x set to 4, and the outer
				// call stores that row back under speler. Both steps are needed because
				// SetArrayValue returns a changed array instead of editing gl in place.
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), x), gl, speler);
				gebodenpunten = Primitive.SetArrayValue(10, gebodenpunten, speler);
				inf = "2701";
				return;
			}
			// Scans the suits above x for one with more than 3 cards. The partner at rechts must
			// have passed or speler must hold more than 8 punten, and neither opponent may have a
			// gl entry of 4 or more in that suit.
			kleur = 0;
			for (i = x + 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1) {
				if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 3) & (Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(biedserie, rechts), "Pas") == "True") | Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) > 8)) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, links), i) < 4) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, rechts), i) < 4)) {
					kleur = i;
					// Setting i to 4 ends the loop after the first match, so kleur is the lowest
					// qualifying suit above x. For example, x = 1 with 4 diamonds gives kleur 2.
					i = 4;
				}
			}
			// Each suit then gets a pair of tests. Under 9 punten it bids the 1-level, and with 9
			// or more it jumps to the 2-level (rank 5 higher) and also sets gebodenpunten. The
			// 1-level needs biedhoogte below that suit's own rank.
			if (Primitive.ConvertToBoolean(kleur == 2) & Primitive.ConvertToBoolean(biedhoogte < 2) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) < 9)) {
				bod = "1♦";
				biedhoogte = 2;
				bieding = Primitive.SetArrayValue(2, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 2), gl, speler);
				inf = "1102";
				return;
			}
			if (Primitive.ConvertToBoolean(kleur == 2) & Primitive.ConvertToBoolean(biedhoogte < 2) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) > 8)) {
				bod = "2♦";
				biedhoogte = 7;
				bieding = Primitive.SetArrayValue(7, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 2), gl, speler);
				gebodenpunten = Primitive.SetArrayValue(9, gebodenpunten, speler);
				inf = "2702";
				return;
			}
			if (Primitive.ConvertToBoolean(kleur == 3) & Primitive.ConvertToBoolean(biedhoogte < 3) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) < 9)) {
				bod = "1♥";
				biedhoogte = 3;
				bieding = Primitive.SetArrayValue(3, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 3), gl, speler);
				inf = "2703";
				return;
			}
			if (Primitive.ConvertToBoolean(kleur == 3) & Primitive.ConvertToBoolean(biedhoogte < 3) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) > 8)) {
				bod = "2♥";
				biedhoogte = 8;
				bieding = Primitive.SetArrayValue(8, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 3), gl, speler);
				gebodenpunten = Primitive.SetArrayValue(11, gebodenpunten, speler);
				inf = "2704";
				return;
			}
			if (Primitive.ConvertToBoolean(kleur == 4) & Primitive.ConvertToBoolean(biedhoogte < 4) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) < 9)) {
				bod = "1♠";
				biedhoogte = 4;
				bieding = Primitive.SetArrayValue(4, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 4), gl, speler);
				inf = "2705";
				return;
			}
			// Unlike the diamond and heart pairs, 2♠ is also taken without the point test whenever
			// biedhoogte is already above 4, where 1♠ is no longer possible.
			if (Primitive.ConvertToBoolean(kleur == 4) & Primitive.ConvertToBoolean(biedhoogte < 9) & (Primitive.ConvertToBoolean(biedhoogte > 4) | Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) > 8))) {
				bod = "2♠";
				biedhoogte = 9;
				bieding = Primitive.SetArrayValue(9, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 4), gl, speler);
				gebodenpunten = Primitive.SetArrayValue(11, gebodenpunten, speler);
				inf = "2706";
				return;
			}
			// This downward scan has no early exit, so the last match, the lowest qualifying suit
			// below x, ends up in kleur. If nothing matches, kleur keeps whatever value the upward
			// scan left.
			for (i = x - 1; Primitive.ConvertToBoolean(i >= 1); i = i - 1) {
				if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 3) & (Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(biedserie, rechts), "Pas") == "True") | Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) > 8)) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, links), i) < 4) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, rechts), i) < 4)) {
					kleur = i;
				}
			}
			// A club suit below the bid suit cannot be shown at the 1-level. So 2♣ (rank 6) is bid
			// with under 9 punten, and 3♣ (rank 11) with more than 8 punten.
			if (Primitive.ConvertToBoolean(kleur == 1) & Primitive.ConvertToBoolean(biedhoogte < 6) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) < 9)) {
				bod = "2♣";
				biedhoogte = 6;
				bieding = Primitive.SetArrayValue(6, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 1), gl, speler);
				inf = "2707";
				return;
			}
			if (Primitive.ConvertToBoolean(kleur == 1) & Primitive.ConvertToBoolean(biedhoogte < 6) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) > 8)) {
				bod = "3♣";
				biedhoogte = 11;
				bieding = Primitive.SetArrayValue(11, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 1), gl, speler);
				gebodenpunten = Primitive.SetArrayValue(9, gebodenpunten, speler);
				inf = "2708";
				return;
			}
			// This catches clubs when biedhoogte is between 6 and 10, where 2♣ is already too low.
			// It bids 3♣ whatever the punten and sets gebodenpunten to punten + 1.
			if (Primitive.ConvertToBoolean(kleur == 1) & Primitive.ConvertToBoolean(biedhoogte < 11)) {
				bod = "3♣";
				biedhoogte = 11;
				bieding = Primitive.SetArrayValue(11, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 1), gl, speler);
				gebodenpunten = Primitive.SetArrayValue(Primitive.GetArrayValue(punten, speler) + 1, gebodenpunten, speler);
				inf = "2709";
				return;
			}
			// The diamond, heart and spade tests are repeated here so that a kleur set by the
			// downward scan also reaches them. These branches store inf codes from the 2741 range.
			if (Primitive.ConvertToBoolean(kleur == 2) & Primitive.ConvertToBoolean(biedhoogte < 2) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) < 9)) {
				bod = "1♦";
				biedhoogte = 2;
				bieding = Primitive.SetArrayValue(2, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 2), gl, speler);
				inf = "2741";
				return;
			}
			if (Primitive.ConvertToBoolean(kleur == 2) & Primitive.ConvertToBoolean(biedhoogte < 2) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) > 8)) {
				bod = "2♦";
				biedhoogte = 7;
				bieding = Primitive.SetArrayValue(7, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 2), gl, speler);
				gebodenpunten = Primitive.SetArrayValue(9, gebodenpunten, speler);
				inf = "2742";
				return;
			}
			if (Primitive.ConvertToBoolean(kleur == 3) & Primitive.ConvertToBoolean(biedhoogte < 3) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) < 9)) {
				bod = "1♥";
				biedhoogte = 3;
				bieding = Primitive.SetArrayValue(3, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 3), gl, speler);
				inf = "2743";
				return;
			}
			if (Primitive.ConvertToBoolean(kleur == 3) & Primitive.ConvertToBoolean(biedhoogte < 3) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) > 8)) {
				bod = "2♥";
				biedhoogte = 8;
				bieding = Primitive.SetArrayValue(8, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 3), gl, speler);
				gebodenpunten = Primitive.SetArrayValue(9, gebodenpunten, speler);
				inf = "2744";
				return;
			}
			if (Primitive.ConvertToBoolean(kleur == 4) & Primitive.ConvertToBoolean(biedhoogte < 4) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) < 9)) {
				bod = "1♠";
				biedhoogte = 4;
				bieding = Primitive.SetArrayValue(4, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 4), gl, speler);
				inf = "2745";
				return;
			}
			if (Primitive.ConvertToBoolean(kleur == 4) & Primitive.ConvertToBoolean(biedhoogte < 4) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) > 8)) {
				bod = "2♠";
				biedhoogte = 9;
				bieding = Primitive.SetArrayValue(9, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 4), gl, speler);
				gebodenpunten = Primitive.SetArrayValue(9, gebodenpunten, speler);
				inf = "2746";
				return;
			}
			// x is reused for the suit of the last bid by links. For example, bieding[links] = 3
			// gives x = 3.
			x = Math.Remainder(Primitive.GetArrayValue(bieding, links), 5);
			// 1SA (rank 5) is bid only if rechts passed, langste[speler][3] is below 4, speler
			// holds more than 3 cards in links' suit and nothing at rank 5 or higher has been bid.
			// If this fails too, control continues to the tests below.
			if (Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(biedserie, rechts), "Pas") == "True") & Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(langste, speler), 3) < 4) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), x) > 3) & Primitive.ConvertToBoolean(biedhoogte < 5)) {
				bod = "1SA";
				biedhoogte = 5;
				bieding = Primitive.SetArrayValue(5, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), x), gl, speler);
				inf = "2747";
				return;
			}
		}
		// The bid stops with an empty bod when the current bid suit equals speler's fit and the
		// combined punten stay under 25. For example, fit 3 with biedhoogte 8, punten 10 and
		// partner's gebodenpunten 12 gives 22, which is under 25.
		if (Primitive.ConvertToBoolean(Math.Remainder(biedhoogte, 5) == Primitive.GetArrayValue(fit, speler)) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(fit, speler) > 0) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) + Primitive.GetArrayValue(gebodenpunten, partner) < 25)) {
			bod = "";
			inf = "2748";
		} else {
			// teller counts the suits where partner's gl entry is above 3.
			teller = 0;
			for (i = 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1) {
				if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), i) > 3)) {
					teller = teller + 1;
				}
			}
			kleur = 0;
			// When partner has more than one such suit and speler has no fit yet, kleur becomes
			// the highest suit whose gl entry for speler is above 5. The ascending loop lets later
			// suits overwrite earlier ones.
			for (i = 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1) {
				if (Primitive.ConvertToBoolean(teller > 1) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(fit, speler) == 0) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), i) > 5)) {
					kleur = i;
				}
			}
			// Bids kleur at the cheapest of the 2-level or 3-level that is still above biedhoogte
			// and records 6 for that suit in gl. If both levels are already passed, control falls
			// to the final else.
			if (Primitive.ConvertToBoolean(kleur == 4) & Primitive.ConvertToBoolean(biedhoogte < 9)) {
				bod = "2♠";
				biedhoogte = 9;
				bieding = Primitive.SetArrayValue(9, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(6, Primitive.GetArrayValue(gl, speler), 4), gl, speler);
				inf = "2749";
			}
			else if (Primitive.ConvertToBoolean(kleur == 4) & Primitive.ConvertToBoolean(biedhoogte < 14)) {
				bod = "3♠";
				biedhoogte = 14;
				bieding = Primitive.SetArrayValue(14, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(6, Primitive.GetArrayValue(gl, speler), 4), gl, speler);
				inf = "2750";
			}
			else if (Primitive.ConvertToBoolean(kleur == 3) & Primitive.ConvertToBoolean(biedhoogte < 8)) {
				bod = "2♥";
				biedhoogte = 8;
				bieding = Primitive.SetArrayValue(8, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(6, Primitive.GetArrayValue(gl, speler), 3), gl, speler);
				inf = "2751";
			}
			else if (Primitive.ConvertToBoolean(kleur == 3) & Primitive.ConvertToBoolean(biedhoogte < 13)) {
				bod = "3♥";
				biedhoogte = 13;
				bieding = Primitive.SetArrayValue(13, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(6, Primitive.GetArrayValue(gl, speler), 3), gl, speler);
				inf = "2752";
			}
			else if (Primitive.ConvertToBoolean(kleur == 2) & Primitive.ConvertToBoolean(biedhoogte < 7)) {
				bod = "2♦";
				biedhoogte = 7;
				bieding = Primitive.SetArrayValue(7, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(6, Primitive.GetArrayValue(gl, speler), 2), gl, speler);
				inf = "2753";
			}
			else if (Primitive.ConvertToBoolean(kleur == 2) & Primitive.ConvertToBoolean(biedhoogte < 12)) {
				bod = "3♦";
				biedhoogte = 12;
				bieding = Primitive.SetArrayValue(12, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(6, Primitive.GetArrayValue(gl, speler), 2), gl, speler);
				inf = "2754";
			}
			else if (Primitive.ConvertToBoolean(kleur == 1) & Primitive.ConvertToBoolean(biedhoogte < 6)) {
				bod = "2♣";
				biedhoogte = 6;
				bieding = Primitive.SetArrayValue(6, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(6, Primitive.GetArrayValue(gl, speler), 1), gl, speler);
				inf = "2755";
			}
			else if (Primitive.ConvertToBoolean(kleur == 1) & Primitive.ConvertToBoolean(biedhoogte < 11)) {
				bod = "3♣";
				biedhoogte = 11;
				bieding = Primitive.SetArrayValue(11, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(6, Primitive.GetArrayValue(gl, speler), 1), gl, speler);
				inf = "2756";
			}
			else {
				// fit[speler] becomes the highest suit where partner's and speler's lengte add up
				// to more than 7, for example 5 + 3 = 8. It keeps its old value if no suit
				// qualifies.
				for (i = 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1) {
					if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 7)) {
						fit = Primitive.SetArrayValue(i, fit, speler);
					}
				}
				// A suit qualifies when partner's gl entry is above 3, it is not the current bid
				// suit and speler has no fit. Its gl[partner] + lengte[speler] total must also
				// reach at least langst. Because the loop above runs first, any combined lengte
				// above 7 sets fit and leaves this loop choosing nothing.
				langst = 6;
				for (i = 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1) {
					if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), i) > 3) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), i) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) >= langst) & Primitive.ConvertToBoolean(Math.Remainder(biedhoogte, 5) != i) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(fit, speler) == 0)) {
						// Raising langst makes later suits need at least the same total, and with
						// >= a tie goes to the higher suit. For example, hearts 4 + 3 = 7 and then
						// spades 4 + 3 = 7 gives kleur 4.
						langst = Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), i) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i);
						kleur = i;
					}
				}
				// Bids kleur at the 2-level or 3-level. gl gets 4 for spades, hearts and 3♣, but 3
				// for diamonds and 2♣. Only the 2♠, 3♠ and 3♥ branches set gebodenpunten to punten
				// + 1.
				if (Primitive.ConvertToBoolean(kleur == 4) & Primitive.ConvertToBoolean(biedhoogte < 9)) {
					bod = "2♠";
					biedhoogte = 9;
					bieding = Primitive.SetArrayValue(9, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 4), gl, speler);
					inf = "2757";
					gebodenpunten = Primitive.SetArrayValue(Primitive.GetArrayValue(punten, speler) + 1, gebodenpunten, speler);
				}
				else if (Primitive.ConvertToBoolean(kleur == 4) & Primitive.ConvertToBoolean(biedhoogte < 14)) {
					bod = "3♠";
					biedhoogte = 14;
					bieding = Primitive.SetArrayValue(14, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 4), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(Primitive.GetArrayValue(punten, speler) + 1, gebodenpunten, speler);
					inf = "2758";
				}
				else if (Primitive.ConvertToBoolean(kleur == 3) & Primitive.ConvertToBoolean(biedhoogte < 8)) {
					bod = "2♥";
					biedhoogte = 8;
					bieding = Primitive.SetArrayValue(8, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 3), gl, speler);
					inf = "2759";
				}
				else if (Primitive.ConvertToBoolean(kleur == 3) & Primitive.ConvertToBoolean(biedhoogte < 13)) {
					bod = "3♥";
					biedhoogte = 13;
					bieding = Primitive.SetArrayValue(13, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 3), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(Primitive.GetArrayValue(punten, speler) + 1, gebodenpunten, speler);
					inf = "2760";
				}
				else if (Primitive.ConvertToBoolean(kleur == 2) & Primitive.ConvertToBoolean(biedhoogte < 7)) {
					bod = "2♦";
					biedhoogte = 7;
					bieding = Primitive.SetArrayValue(7, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(3, Primitive.GetArrayValue(gl, speler), 2), gl, speler);
					inf = "2761";
				}
				else if (Primitive.ConvertToBoolean(kleur == 2) & Primitive.ConvertToBoolean(biedhoogte < 12)) {
					bod = "3♦";
					biedhoogte = 12;
					bieding = Primitive.SetArrayValue(12, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(3, Primitive.GetArrayValue(gl, speler), 2), gl, speler);
					inf = "2762";
				}
				else if (Primitive.ConvertToBoolean(kleur == 1) & Primitive.ConvertToBoolean(biedhoogte < 6)) {
					bod = "2♣";
					biedhoogte = 6;
					bieding = Primitive.SetArrayValue(6, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(3, Primitive.GetArrayValue(gl, speler), 1), gl, speler);
					inf = "2763";
				}
				else if (Primitive.ConvertToBoolean(kleur == 1) & Primitive.ConvertToBoolean(biedhoogte < 11)) {
					bod = "3♣";
					biedhoogte = 11;
					bieding = Primitive.SetArrayValue(11, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 1), gl, speler);
					inf = "2764";
				}
				else {
					// fit is set when partner's gebodenpunten is above 12 and the combined length
					// is above 7. The 4-level in that suit must also still be available: 15 + i is
					// its rank, 16 for 4♣ up to 19 for 4♠.
					for (i = 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1) {
						if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(gebodenpunten, partner) > 12) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), i) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 7) & Primitive.ConvertToBoolean(biedhoogte < 15 + i)) {
							fit = Primitive.SetArrayValue(i, fit, speler);
						}
					}
					// x is reset to the suit of the current highest bid. When that bid is SA, x is
					// 0, so neither scan below can choose a suit.
					x = Math.Remainder(biedhoogte, 5);
					kleur = 0;
					// The upward scan needs partner's series to end in "DBL", dbl to equal 1, more
					// than 3 cards for speler and a gl entry of 0 for partner. The last match, the
					// highest suit, wins.
					for (i = x + 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1) {
						if (Primitive.ConvertToBoolean(x > 0) & Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(biedserie, partner), "DBL") == "True") & Primitive.ConvertToBoolean(dbl == 1) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 3) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), i) == 0)) {
							kleur = i;
						}
					}
					// The downward scan runs only when the upward scan found nothing. Its last
					// match is the lowest qualifying suit below x.
					for (i = x - 1; Primitive.ConvertToBoolean(i >= 1); i = i - 1) {
						if (Primitive.ConvertToBoolean(kleur == 0) & Primitive.ConvertToBoolean(x > 0) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 3) & Primitive.ConvertToBoolean(dbl == 1) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), i) == 0)) {
							kleur = i;
						}
					}
					// Bids kleur at the cheapest of the 2, 3 or 4 levels above biedhoogte and
					// records 4 for that suit in gl. Clubs use ranks 6, 11 and 16, for example.
					if (Primitive.ConvertToBoolean(kleur == 1) & Primitive.ConvertToBoolean(biedhoogte < 6)) {
						bod = "2♣";
						biedhoogte = 6;
						bieding = Primitive.SetArrayValue(6, bieding, speler);
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 1), gl, speler);
						inf = "2801";
					}
					else if (Primitive.ConvertToBoolean(kleur == 1) & Primitive.ConvertToBoolean(biedhoogte < 11)) {
						bod = "3♣";
						biedhoogte = 11;
						bieding = Primitive.SetArrayValue(11, bieding, speler);
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 1), gl, speler);
						inf = "2802";
					}
					else if (Primitive.ConvertToBoolean(kleur == 1) & Primitive.ConvertToBoolean(biedhoogte < 16)) {
						bod = "4♣";
						biedhoogte = 16;
						bieding = Primitive.SetArrayValue(16, bieding, speler);
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 1), gl, speler);
						inf = "2803";
					}
					else if (Primitive.ConvertToBoolean(kleur == 2) & Primitive.ConvertToBoolean(biedhoogte < 7)) {
						bod = "2♦";
						biedhoogte = 7;
						bieding = Primitive.SetArrayValue(7, bieding, speler);
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 2), gl, speler);
						inf = "2804";
					}
					else if (Primitive.ConvertToBoolean(kleur == 2) & Primitive.ConvertToBoolean(biedhoogte < 12)) {
						bod = "3♦";
						biedhoogte = 12;
						bieding = Primitive.SetArrayValue(12, bieding, speler);
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 2), gl, speler);
						inf = "2805";
					}
					else if (Primitive.ConvertToBoolean(kleur == 2) & Primitive.ConvertToBoolean(biedhoogte < 17)) {
						bod = "4♦";
						biedhoogte = 17;
						bieding = Primitive.SetArrayValue(17, bieding, speler);
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 2), gl, speler);
						inf = "2806";
					}
					else if (Primitive.ConvertToBoolean(kleur == 3) & Primitive.ConvertToBoolean(biedhoogte < 8)) {
						bod = "2♥";
						biedhoogte = 8;
						bieding = Primitive.SetArrayValue(8, bieding, speler);
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 3), gl, speler);
						inf = "2807";
					}
					else if (Primitive.ConvertToBoolean(kleur == 3) & Primitive.ConvertToBoolean(biedhoogte < 13)) {
						bod = "3♥";
						biedhoogte = 13;
						bieding = Primitive.SetArrayValue(13, bieding, speler);
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 3), gl, speler);
						inf = "2808";
					}
					else if (Primitive.ConvertToBoolean(kleur == 3) & Primitive.ConvertToBoolean(biedhoogte < 18)) {
						bod = "4♥";
						biedhoogte = 18;
						bieding = Primitive.SetArrayValue(18, bieding, speler);
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 3), gl, speler);
						inf = "2809";
					}
					else if (Primitive.ConvertToBoolean(kleur == 4) & Primitive.ConvertToBoolean(biedhoogte < 9)) {
						bod = "2♠";
						biedhoogte = 9;
						bieding = Primitive.SetArrayValue(9, bieding, speler);
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 4), gl, speler);
						inf = "2810";
					}
					else if (Primitive.ConvertToBoolean(kleur == 4) & Primitive.ConvertToBoolean(biedhoogte < 14)) {
						bod = "3♠";
						biedhoogte = 14;
						bieding = Primitive.SetArrayValue(14, bieding, speler);
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 4), gl, speler);
						inf = "2811";
					}
					else if (Primitive.ConvertToBoolean(kleur == 4) & Primitive.ConvertToBoolean(biedhoogte < 19)) {
						bod = "4♠";
						biedhoogte = 19;
						bieding = Primitive.SetArrayValue(19, bieding, speler);
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 4), gl, speler);
						inf = "2812";
					}
					else if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(fit, speler) == 3) & Primitive.ConvertToBoolean(biedhoogte < 18) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) + Primitive.GetArrayValue(gebodenpunten, partner) > 24)) {
						bod = "4♥";
						biedhoogte = 18;
						bieding = Primitive.SetArrayValue(18, bieding, speler);
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 3), gl, speler);
						inf = "2813";
					}
					else if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(fit, speler) == 4) & Primitive.ConvertToBoolean(biedhoogte < 19) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) + Primitive.GetArrayValue(gebodenpunten, partner) > 24)) {
						bod = "4♠";
						biedhoogte = 19;
						bieding = Primitive.SetArrayValue(19, bieding, speler);
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 4), gl, speler);
						inf = "2814";
					}
					else if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(fit, speler) == 1) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) > 12) & Primitive.ConvertToBoolean(Math.Remainder(biedhoogte, 5) != 1) & Primitive.ConvertToBoolean(biedhoogte < 16)) {
						bod = "4♣";
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 1), gl, speler);
						biedhoogte = 16;
						bieding = Primitive.SetArrayValue(16, bieding, speler);
						inf = -(Primitive)"2815";
					}
					else if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(fit, speler) == 2) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) > 12) & Primitive.ConvertToBoolean(Math.Remainder(biedhoogte, 5) != 2) & Primitive.ConvertToBoolean(biedhoogte < 17)) {
						bod = "4♦";
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 2), gl, speler);
						biedhoogte = 17;
						bieding = Primitive.SetArrayValue(17, bieding, speler);
						inf = "2816";
					}
					else if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(fit, speler) == 1) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) > 12) & Primitive.ConvertToBoolean(Math.Remainder(biedhoogte, 5) != 1) & Primitive.ConvertToBoolean(biedhoogte < 21)) {
						bod = "5♣";
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 1), gl, speler);
						biedhoogte = 21;
						bieding = Primitive.SetArrayValue(21, bieding, speler);
						inf = -(Primitive)"2817";
					}
					else if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(fit, speler) == 2) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) > 12) & Primitive.ConvertToBoolean(Math.Remainder(biedhoogte, 5) != 2) & Primitive.ConvertToBoolean(biedhoogte < 22)) {
						bod = "5♦";
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 2), gl, speler);
						biedhoogte = 22;
						bieding = Primitive.SetArrayValue(22, bieding, speler);
						inf = "2818";
					}
					else if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(fit, speler) == 4) & Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) + Primitive.GetArrayValue(gebodenpunten, partner) > 24) & Primitive.ConvertToBoolean(biedhoogte < 19)) {
						bod = "4♠";
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(6, Primitive.GetArrayValue(gl, speler), 4), gl, speler);
						biedhoogte = 19;
						bieding = Primitive.SetArrayValue(19, bieding, speler);
						inf = "2819";
					}
					else if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(opening, links) == "multi") & Primitive.ConvertToBoolean(Text.EndsWith(Primitive.GetArrayValue(biedserie, partner), "DBL") == "True") & Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 2) > 3)) {
						bod = "";
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, Primitive.GetArrayValue(gl, speler), 2), gl, speler);
						inf = "2820";
					}
					else {
						// This is the default when no rule applies. bod is left empty and inf is
						// set to 2899.
						bod = "";
						inf = "2899";
					}
				}
			}
		}
	}
}
