/*
 * Chooses the next bid for the seat in speler, working only through shared static fields of the
 * partial class. It reads hand data (fit, punten, lengte, kracht, verdeling, opwaarderen), what
 * partner and the opponents have shown (gebodenpunten, gl, bieding, biedserie, conv, conventie,
 * dbl) and the current highest bid biedhoogte. The decision is one long priority chain. Most
 * branches set bod to the bid text, raise biedhoogte, store the same number in bieding under
 * speler, often update the player's gl row, and set an inf code that no other branch uses. Bids
 * are numbered (level − 1) × 5 + strain, with clubs to spades as 1 to 4 and SA as 5, so the
 * remainder by 5 gives the suit and 0 means SA. The fields partner, links and rechts must already
 * hold the other seats' indexes.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
	/// <summary>
	/// Takes no parameters and returns nothing. The early return statements matter because some
	/// later if statements stand on their own rather than in an else chain, and would otherwise
	/// overwrite bod after a bid has been chosen.
	/// </summary>
	internal static void speler1inkleurzwak()
	{
		// With hearts as fit (suit 3), the cheapest support is 2♥ (code 8). It is chosen whenever
		// the auction is still below 8, whatever the points.
		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 3d, biedhoogte < 8d))) {
			bod = "2♥";
			biedhoogte = 8d;
			bieding = Primitive.SetArrayValue(8d, bieding, speler);
			// Nested update pattern used throughout: read the player's gl row, set one suit entry,
			// then store the row back under speler. Here hearts is set to 4.
			gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
			inf = "501";
		}
		else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 3d, biedhoogte < 18d), Primitive.op_Or(Primitive.GetArrayValue(punten, speler) + Primitive.GetArrayValue(gebodenpunten, partner) > 24d, Primitive.op_And(Primitive.GetArrayValue(punten, speler) + Primitive.GetArrayValue(gebodenpunten, partner) > 23d, Primitive.GetArrayValue(verdeling, speler) != "regelmatig"))))) {
			// The jump to 4♥ is reached only when biedhoogte is already 8 or more, because a lower
			// auction took the 2♥ branch. The combined count must be above 24, or above 23 when
			// verdeling is not "regelmatig". For example, punten 13 plus partner's gebodenpunten
			// 11 is 24, which qualifies only for an irregular hand.
			bod = "4♥";
			biedhoogte = 18d;
			bieding = Primitive.SetArrayValue(18d, bieding, speler);
			gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
			inf = "502";
		}
		else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 4d, biedhoogte < 9d))) {
			// Spade version of the 2♥ raise: 2♠ is code 9, and gl for spades (suit 4) is set to 4.
			bod = "2♠";
			biedhoogte = 9d;
			bieding = Primitive.SetArrayValue(9d, bieding, speler);
			gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 4d), gl, speler);
			inf = "503";
		}
		else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 4d, biedhoogte < 19d), Primitive.op_Or(Primitive.GetArrayValue(punten, speler) + Primitive.GetArrayValue(gebodenpunten, partner) > 24d, Primitive.op_And(Primitive.GetArrayValue(punten, speler) + Primitive.GetArrayValue(gebodenpunten, partner) > 23d, Primitive.GetArrayValue(verdeling, speler) != "regelmatig"))))) {
			// Spade game raise, with the same point rule as 4♥. It is reached only when biedhoogte
			// is at least 9.
			bod = "4♠";
			biedhoogte = 19d;
			bieding = Primitive.SetArrayValue(19d, bieding, speler);
			gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 4d), gl, speler);
			inf = "507";
		}
		else {
			// No major-suit support applies, so look for a new suit that can still be bid at the
			// one level. langst starts at 3, so only a suit of 4 or more cards qualifies.
			langst = 3d;
			kleur = 0d;
			// The scan starts just above the current bid. If biedhoogte is 4 or more, the loop
			// does not run and kleur stays 0. The comparison is strict, so when lengths tie the
			// lower suit is kept: with biedhoogte 1 and four hearts and four spades, hearts wins.
			for (i = biedhoogte + 1d; Primitive.ConvertToBoolean(i <= 4d); i += 1d) {
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 3d, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > langst))) {
					kleur = i;
					langst = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
				}
			}
			// Only a spade or heart result produces a one-level bid here. Kleur 0, or diamonds,
			// goes on to the next stage.
			if (Primitive.ConvertToBoolean(kleur == 4d)) {
				bod = "1♠";
				biedhoogte = 4d;
				bieding = Primitive.SetArrayValue(4d, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 4d), gl, speler);
				inf = "508";
			}
			else if (Primitive.ConvertToBoolean(kleur == 3d)) {
				bod = "1♥";
				biedhoogte = 3d;
				bieding = Primitive.SetArrayValue(3d, bieding, speler);
				gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
				inf = "509";
			}
			else {
				// Second search: a 4+ card suit ranking below the suit the player bid earlier. The
				// start index is that bid's remainder by 5, minus 1.
				kleur = 0d;
				langst = 3d;
				// Scanning downward with a strict comparison means the higher suit wins a tie. If
				// the player's earlier bid was 1♣, SA or nothing (remainder 0 or 1), the start
				// index is 0 or −1 and nothing is found.
				for (i = Math.Remainder(Primitive.GetArrayValue(bieding, speler), 5d) - 1d; Primitive.ConvertToBoolean(i >= 1d); i += -1d) {
					if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > langst)) {
						langst = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i);
						kleur = i;
					}
				}
				// A 2♣ response needs kleur 1 and clubs still open at the two level. No length
				// check beyond the 4+ already required.
				if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 1d, biedhoogte < 6d))) {
					// This must run before bieding[speler] is overwritten, since it marks the
					// player's earlier suit with 5 using the old bid. Only after that is the new
					// suit marked with 4.
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5d, Primitive.GetArrayValue(gl, speler), Math.Remainder(Primitive.GetArrayValue(bieding, speler), 5d)), gl, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), kleur), gl, speler);
					bod = "2♣";
					biedhoogte = 6d;
					bieding = Primitive.SetArrayValue(6d, bieding, speler);
					inf = "510";
				}
				else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(kleur == 1d, biedhoogte < 11d), langst > 4d))) {
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5d, Primitive.GetArrayValue(gl, speler), Math.Remainder(Primitive.GetArrayValue(bieding, speler), 5d)), gl, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), kleur), gl, speler);
					bod = "3♣";
					biedhoogte = 11d;
					bieding = Primitive.SetArrayValue(11d, bieding, speler);
					inf = "511";
				}
				else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 2d, biedhoogte < 7d))) {
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5d, Primitive.GetArrayValue(gl, speler), Math.Remainder(Primitive.GetArrayValue(bieding, speler), 5d)), gl, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), kleur), gl, speler);
					bod = "2♦";
					biedhoogte = 7d;
					bieding = Primitive.SetArrayValue(7d, bieding, speler);
					inf = "512";
				}
				else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 3d, biedhoogte < 8d))) {
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5d, Primitive.GetArrayValue(gl, speler), Math.Remainder(Primitive.GetArrayValue(bieding, speler), 5d)), gl, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), kleur), gl, speler);
					bod = "2♥";
					biedhoogte = 8d;
					bieding = Primitive.SetArrayValue(8d, bieding, speler);
					inf = "513";
				}
				else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(kleur == 3d, biedhoogte < 13d), Primitive.GetArrayValue(verdeling, speler) == "tweekleurenspel"))) {
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5d, Primitive.GetArrayValue(gl, speler), Math.Remainder(Primitive.GetArrayValue(bieding, speler), 5d)), gl, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), kleur), gl, speler);
					bod = "3♥";
					biedhoogte = 13d;
					bieding = Primitive.SetArrayValue(13d, bieding, speler);
					gebodenpunten = Primitive.SetArrayValue(15d, gebodenpunten, speler);
					inf = "514";
				}
				else {
					// Third stage: support the suit of partner's last bid, taken as partner's
					// bieding remainder by 5. This needs at least 4 cards there, and a gl entry
					// for that suit still under 4.
					kleur = 0d;
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), Math.Remainder(Primitive.GetArrayValue(bieding, partner), 5d)) > 3d, Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), Math.Remainder(Primitive.GetArrayValue(bieding, partner), 5d)) < 4d))) {
						kleur = Math.Remainder(Primitive.GetArrayValue(bieding, partner), 5d);
					}
					// Club support goes straight to 3♣, because no 2♣ option exists at this stage.
					if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 1d, biedhoogte < 11d))) {
						bod = "3♣";
						biedhoogte = 11d;
						// Every other suit whose gl entry is above 3 is bumped by one, for example
						// 4 becomes 5. After that, clubs is marked 4.
						for (i = 2d; Primitive.ConvertToBoolean(i <= 4d); i += 1d) {
							if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), i) > 3d)) {
								gl = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), i) + 1d, Primitive.GetArrayValue(gl, speler), i), gl, speler);
							}
						}
						bieding = Primitive.SetArrayValue(11d, bieding, speler);
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 1d), gl, speler);
						inf = "515";
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 2d, biedhoogte < 7d))) {
						bod = "2♦";
						biedhoogte = 7d;
						bieding = Primitive.SetArrayValue(7d, bieding, speler);
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 2d), gl, speler);
						inf = "516";
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 2d, biedhoogte < 12d))) {
						bod = "3♦";
						biedhoogte = 12d;
						bieding = Primitive.SetArrayValue(12d, bieding, speler);
						for (i = 3d; Primitive.ConvertToBoolean(i <= 4d); i += 1d) {
							if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), i) > 3d)) {
								gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5d, Primitive.GetArrayValue(gl, speler), i), gl, speler);
							}
						}
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 2d), gl, speler);
						inf = "517";
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 3d, biedhoogte < 8d))) {
						bod = "2♥";
						biedhoogte = 8d;
						bieding = Primitive.SetArrayValue(8d, bieding, speler);
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
						inf = "518";
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 3d, biedhoogte < 13d))) {
						bod = "3♥";
						biedhoogte = 13d;
						bieding = Primitive.SetArrayValue(13d, bieding, speler);
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
						inf = "519";
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 4d, biedhoogte < 9d))) {
						bod = "2♠";
						biedhoogte = 9d;
						bieding = Primitive.SetArrayValue(9d, bieding, speler);
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 4d), gl, speler);
						inf = "520";
					}
					else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 4d, biedhoogte < 14d))) {
						bod = "3♠";
						biedhoogte = 14d;
						bieding = Primitive.SetArrayValue(14d, bieding, speler);
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 4d), gl, speler);
						inf = "521";
					}
					else {
						// Fourth stage, used only when no fit is known: rebid the player's own
						// earlier suit, taken from bieding[speler] remainder by 5, with at least
						// five cards. Each suit is tried at the two level first, then the three
						// level.
						if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(fit, speler) == 0d)) {
							// The two-level rebid needs punten + opwaarderen below 16. For
							// example, 11 + 2 = 13 with five clubs and biedhoogte under 6 gives
							// 2♣.
							if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Math.Remainder(Primitive.GetArrayValue(bieding, speler), 5d) == 1d, biedhoogte < 6d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 1d) > 4d), Primitive.GetArrayValue(punten, speler) + Primitive.GetArrayValue(opwaarderen, speler) < 16d))) {
								bod = "2♣";
								biedhoogte = 6d;
								bieding = Primitive.SetArrayValue(6d, bieding, speler);
								gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5d, Primitive.GetArrayValue(gl, speler), 1d), gl, speler);
								inf = "522";
								// Returning here stops the later fit-pass and notrump checks from
								// replacing the chosen bid.
								return;
							}
							else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Math.Remainder(Primitive.GetArrayValue(bieding, speler), 5d) == 1d, biedhoogte < 11d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 1d) > 4d))) {
								bod = "3♣";
								biedhoogte = 11d;
								bieding = Primitive.SetArrayValue(11d, bieding, speler);
								gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5d, Primitive.GetArrayValue(gl, speler), 1d), gl, speler);
								gebodenpunten = Primitive.SetArrayValue(16d, gebodenpunten, speler);
								inf = "523";
								return;
							}
							else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Math.Remainder(Primitive.GetArrayValue(bieding, speler), 5d) == 2d, biedhoogte < 7d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 2d) > 4d), Primitive.GetArrayValue(punten, speler) + Primitive.GetArrayValue(opwaarderen, speler) < 16d))) {
								bod = "2♦";
								biedhoogte = 7d;
								bieding = Primitive.SetArrayValue(7d, bieding, speler);
								gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5d, Primitive.GetArrayValue(gl, speler), 2d), gl, speler);
								inf = "524";
								return;
							}
							else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Math.Remainder(Primitive.GetArrayValue(bieding, speler), 5d) == 2d, biedhoogte < 12d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 2d) > 4d), Primitive.op_Or(Primitive.GetArrayValue(Primitive.GetArrayValue(kracht, speler), 2d) > 4d, Primitive.GetArrayValue(gebodenpunten, partner) > 0d)))) {
								bod = "3♦";
								biedhoogte = 12d;
								bieding = Primitive.SetArrayValue(12d, bieding, speler);
								gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5d, Primitive.GetArrayValue(gl, speler), 2d), gl, speler);
								gebodenpunten = Primitive.SetArrayValue(16d, gebodenpunten, speler);
								inf = "525";
								return;
							}
							else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Math.Remainder(Primitive.GetArrayValue(bieding, speler), 5d) == 3d, biedhoogte < 8d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 3d) > 4d), Primitive.GetArrayValue(punten, speler) + Primitive.GetArrayValue(opwaarderen, speler) < 16d))) {
								bod = "2♥";
								biedhoogte = 8d;
								bieding = Primitive.SetArrayValue(8d, bieding, speler);
								gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5d, Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
								inf = "526";
								return;
							}
							else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Math.Remainder(Primitive.GetArrayValue(bieding, speler), 5d) == 3d, biedhoogte < 13d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 3d) > 4d))) {
								bod = "3♥";
								biedhoogte = 13d;
								bieding = Primitive.SetArrayValue(13d, bieding, speler);
								gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5d, Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
								inf = "527";
								return;
							}
							else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Math.Remainder(Primitive.GetArrayValue(bieding, speler), 5d) == 4d, biedhoogte < 9d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 4d) > 4d), Primitive.GetArrayValue(punten, speler) + Primitive.GetArrayValue(opwaarderen, speler) < 16d))) {
								bod = "2♠";
								biedhoogte = 9d;
								bieding = Primitive.SetArrayValue(9d, bieding, speler);
								gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5d, Primitive.GetArrayValue(gl, speler), 4d), gl, speler);
								inf = "528";
								return;
							}
							else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Math.Remainder(Primitive.GetArrayValue(bieding, speler), 5d) == 4d, biedhoogte < 14d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 4d) > 4d), Primitive.op_Or(Primitive.GetArrayValue(Primitive.GetArrayValue(kracht, speler), 4d) > 4d, Primitive.GetArrayValue(gebodenpunten, partner) > 0d)))) {
								bod = "3♠";
								biedhoogte = 14d;
								bieding = Primitive.SetArrayValue(14d, bieding, speler);
								gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5d, Primitive.GetArrayValue(gl, speler), 4d), gl, speler);
								inf = "529";
								return;
							}
						}
						// Reached when fit is nonzero, or when no rebid applied. If the current
						// highest bid is already in the fit suit and the combined points are under
						// 24, bod becomes the empty string and biedhoogte and bieding are left as
						// they are. For example, fit 3, biedhoogte 8 (8 mod 5 = 3), and 10 + 12 =
						// 22 points.
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Math.Remainder(biedhoogte, 5d) == Primitive.GetArrayValue(fit, speler), Primitive.GetArrayValue(fit, speler) > 0d), Primitive.GetArrayValue(punten, speler) + Primitive.GetArrayValue(gebodenpunten, partner) < 24d))) {
							bod = "";
							inf = "530";
						}
						else {
							// lek becomes 1 if, in any suit, the two opponents' gl entries add to
							// more than 3 while the player's kracht + lengte there is under 5.
							// Only the 2SA test below reads it.
							lek = 0d;
							for (i = 1d; Primitive.ConvertToBoolean(i <= 4d); i += 1d) {
								if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, rechts), i) + Primitive.GetArrayValue(Primitive.GetArrayValue(gl, links), i) > 3d, Primitive.GetArrayValue(Primitive.GetArrayValue(kracht, speler), i) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) < 5d))) {
									lek = 1d;
								}
							}
							// A one-level auction reaching this point always gets 1SA, before any
							// fit raise is considered.
							if (Primitive.ConvertToBoolean(biedhoogte < 5d)) {
								bod = "1SA";
								biedhoogte = 5d;
								bieding = Primitive.SetArrayValue(5d, bieding, speler);
								inf = "531";
							}
							else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(biedhoogte < 10d, biedhoogte != 5d), lek == 0d), Primitive.GetArrayValue(bieding, partner) == biedhoogte))) {
								bod = "2SA";
								biedhoogte = 10d;
								bieding = Primitive.SetArrayValue(10d, bieding, speler);
								inf = "532";
							}
							else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Text.EndsWith(Primitive.GetArrayValue(biedserie, rechts), "Pas") == "False", biedhoogte < 10d), Primitive.GetArrayValue(Primitive.GetArrayValue(kracht, speler), Math.Remainder(Primitive.GetArrayValue(bieding, rechts), 5d)) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), Math.Remainder(Primitive.GetArrayValue(bieding, rechts), 5d)) > 6d), Primitive.GetArrayValue(gebodenpunten, partner) > 9d))) {
								bod = "2SA";
								biedhoogte = 10d;
								bieding = Primitive.SetArrayValue(10d, bieding, speler);
								gebodenpunten = Primitive.SetArrayValue(14d, gebodenpunten, speler);
								inf = "533";
							}
							else if (Primitive.ConvertToBoolean(Primitive.op_And(Text.EndsWith(Primitive.GetArrayValue(biedserie, partner), "DBL") == "True", dbl == 1d))) {
								bod = "2SA";
								biedhoogte = 10d;
								bieding = Primitive.SetArrayValue(10d, bieding, speler);
								gebodenpunten = Primitive.SetArrayValue(14d, gebodenpunten, speler);
								inf = "534";
							}
							else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 4d, Math.Remainder(biedhoogte, 5d) != 4d), biedhoogte < 9d))) {
								bod = "2♠";
								biedhoogte = 9d;
								bieding = Primitive.SetArrayValue(9d, bieding, speler);
								// The player's gl entry for the fit suit is raised so that it and
								// partner's entry add to at least 8. For example, partner 5 and
								// player 2 becomes player 3; partner 5 and player 3 is left alone.
								if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), 4d) < 8d - Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), 4d))) {
									gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8d - Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), 4d), Primitive.GetArrayValue(gl, speler), 4d), gl, speler);
								}
								inf = "541";
							}
							else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 4d, Math.Remainder(biedhoogte, 5d) != 4d), biedhoogte < 14d))) {
								bod = "3♠";
								biedhoogte = 14d;
								bieding = Primitive.SetArrayValue(14d, bieding, speler);
								if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), 4d) < 8d - Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), 4d))) {
									gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8d - Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), 4d), Primitive.GetArrayValue(gl, speler), 4d), gl, speler);
								}
								inf = "542";
							}
							else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 3d, Math.Remainder(biedhoogte, 5d) != 3d), biedhoogte < 8d))) {
								bod = "2♥";
								biedhoogte = 8d;
								bieding = Primitive.SetArrayValue(8d, bieding, speler);
								if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), 3d) < 8d - Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), 3d))) {
									gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8d - Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), 3d), Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
								}
								inf = "543";
							}
							else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 3d, Math.Remainder(biedhoogte, 5d) != 3d), biedhoogte < 13d))) {
								bod = "3♥";
								biedhoogte = 13d;
								bieding = Primitive.SetArrayValue(13d, bieding, speler);
								if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), 3d) < 8d - Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), 3d))) {
									gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8d - Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), 3d), Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
								}
								inf = "544";
							}
							else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 2d, Math.Remainder(biedhoogte, 5d) != 2d), biedhoogte < 7d))) {
								bod = "2♦";
								biedhoogte = 7d;
								bieding = Primitive.SetArrayValue(7d, bieding, speler);
								if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), 2d) < 8d - Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), 2d))) {
									gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8d - Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), 2d), Primitive.GetArrayValue(gl, speler), 2d), gl, speler);
								}
								inf = "545";
							}
							else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 2d, Math.Remainder(biedhoogte, 5d) != 2d), biedhoogte < 12d))) {
								bod = "3♦";
								biedhoogte = 12d;
								bieding = Primitive.SetArrayValue(12d, bieding, speler);
								if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), 2d) < 8d - Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), 2d))) {
									gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8d - Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), 2d), Primitive.GetArrayValue(gl, speler), 2d), gl, speler);
								}
								inf = "546";
							}
							else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 1d, Math.Remainder(biedhoogte, 5d) != 1d), biedhoogte < 6d))) {
								bod = "2♣";
								biedhoogte = 6d;
								bieding = Primitive.SetArrayValue(6d, bieding, speler);
								if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), 1d) < 8d - Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), 1d))) {
									gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8d - Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), 1d), Primitive.GetArrayValue(gl, speler), 1d), gl, speler);
								}
								inf = "547";
							}
							else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 1d, Math.Remainder(biedhoogte, 5d) != 1d), biedhoogte < 11d), Primitive.GetArrayValue(punten, speler) + Primitive.GetArrayValue(gebodenpunten, partner) > 22d))) {
								bod = "3♣";
								biedhoogte = 11d;
								bieding = Primitive.SetArrayValue(11d, bieding, speler);
								if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), 1d) < 8d - Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), 1d))) {
									gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8d - Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), 1d), Primitive.GetArrayValue(gl, speler), 1d), gl, speler);
								}
								inf = "548";
							}
							else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 1d, Primitive.GetArrayValue(conventie, partner) == "splinter"), biedhoogte < 21d))) {
								bod = "5♣";
								biedhoogte = 21d;
								bieding = Primitive.SetArrayValue(21d, bieding, speler);
								inf = "549";
							}
							else {
								// x takes the current bid's suit. When the current bid is SA
								// (remainder 0), x is left unchanged.
								if (Primitive.ConvertToBoolean(Math.Remainder(biedhoogte, 5d) != 0d)) {
									x = Math.Remainder(biedhoogte, 5d);
								}
								kleur = 0d;
								// After partner's double of a kind other than "straf" (with dbl 1
								// and partner's biedserie ending in "DBL"), look for an unbid 4+
								// card suit. That suit must have no gl marks from either opponent
								// and a gl entry under 4 for the player.
								if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(dbl == 1d, Text.EndsWith(Primitive.GetArrayValue(biedserie, partner), "DBL") == "True"), Primitive.GetArrayValue(conv, partner) != "straf"))) {
									for (i = 1d; Primitive.ConvertToBoolean(i <= 4d); i += 1d) {
										// The fit-versus-x test is the same for every suit, so
										// when fit equals x no suit is chosen at all.
										if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) != x, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 3d), Primitive.GetArrayValue(Primitive.GetArrayValue(gl, links), i) + Primitive.GetArrayValue(Primitive.GetArrayValue(gl, rechts), i) == 0d), Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), i) < 4d))) {
											kleur = i;
											// Setting i to 4 makes the loop stop after this pass,
											// so the lowest qualifying suit is kept.
											i = 4d;
										}
									}
									// Spades can be bid only at the one level, hearts and diamonds
									// at the one or two level, and clubs only as 2♣. A suit too
									// high to bid falls through to the notrump checks below.
									if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 4d, biedhoogte < 4d))) {
										bod = "1♠";
										biedhoogte = 4d;
										bieding = Primitive.SetArrayValue(4d, bieding, speler);
										gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 4d), gl, speler);
										inf = "555";
										// Return keeps the notrump and final fallback branches
										// from overwriting this bid.
										return;
									}
									else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 3d, biedhoogte < 3d))) {
										bod = "1♥";
										biedhoogte = 3d;
										bieding = Primitive.SetArrayValue(3d, bieding, speler);
										gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
										inf = "556";
										return;
									}
									else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 3d, biedhoogte < 8d))) {
										bod = "2♥";
										biedhoogte = 8d;
										bieding = Primitive.SetArrayValue(8d, bieding, speler);
										gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
										inf = "557";
										return;
									}
									else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 2d, biedhoogte < 2d))) {
										bod = "1♦";
										biedhoogte = 2d;
										bieding = Primitive.SetArrayValue(2d, bieding, speler);
										gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 2d), gl, speler);
										inf = "558";
										return;
									}
									else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 2d, biedhoogte < 7d))) {
										bod = "2♦";
										biedhoogte = 7d;
										bieding = Primitive.SetArrayValue(7d, bieding, speler);
										gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 2d), gl, speler);
										inf = "559";
										return;
									}
									else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 1d, biedhoogte < 6d))) {
										bod = "2♣";
										biedhoogte = 6d;
										bieding = Primitive.SetArrayValue(6d, bieding, speler);
										gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 1d), gl, speler);
										inf = "560";
										return;
									}
								}
								// teller counts the suits treated as covered: either partner's or
								// the player's gl entry is above 3, or either hand's kracht +
								// lengte there exceeds 6.
								teller = 0d;
								for (i = 1d; Primitive.ConvertToBoolean(i <= 4d); i += 1d) {
									if (Primitive.ConvertToBoolean(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), i) > 3d, Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), i) > 3d), Primitive.GetArrayValue(Primitive.GetArrayValue(kracht, partner), i) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i) > 6d), Primitive.GetArrayValue(Primitive.GetArrayValue(kracht, speler), i) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 6d))) {
										teller += 1d;
									}
								}
								// 3SA needs all four suits covered, combined points above 24, and
								// the auction below 15.
								if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(teller == 4d, Primitive.GetArrayValue(punten, speler) + Primitive.GetArrayValue(gebodenpunten, partner) > 24d), biedhoogte < 15d))) {
									bod = "3SA";
									biedhoogte = 15d;
									bieding = Primitive.SetArrayValue(15d, bieding, speler);
									inf = "561";
								}
								else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(gebodenpunten, partner) > 9d, biedhoogte == Primitive.GetArrayValue(bieding, partner)), dbl == 0d), biedhoogte < 10d), Text.GetLength(Primitive.GetArrayValue(biedserie, speler)) < 4d))) {
									bod = "2SA";
									biedhoogte = 10d;
									bieding = Primitive.SetArrayValue(10d, bieding, speler);
									for (i = 1d; Primitive.ConvertToBoolean(i <= 4d); i += 1d) {
										if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), i) < 4d)) {
											gl = Primitive.SetArrayValue(Primitive.SetArrayValue(3d, Primitive.GetArrayValue(gl, speler), i), gl, speler);
										}
									}
									inf = "562";
								}
								else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(gebodenpunten, partner) > 9d, Primitive.GetArrayValue(fit, speler) < 3d), biedhoogte == Primitive.GetArrayValue(bieding, partner)), dbl == 0d), biedhoogte < 15d), Text.GetLength(Primitive.GetArrayValue(biedserie, speler)) < 4d))) {
									bod = "3SA";
									biedhoogte = 15d;
									bieding = Primitive.SetArrayValue(15d, bieding, speler);
									for (i = 1d; Primitive.ConvertToBoolean(i <= 4d); i += 1d) {
										if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), i) < 4d)) {
											gl = Primitive.SetArrayValue(Primitive.SetArrayValue(3d, Primitive.GetArrayValue(gl, speler), i), gl, speler);
										}
									}
									inf = "563";
								}
								else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(bieding, rechts) == 0d, Primitive.GetArrayValue(bieding, partner) > 0d), biedhoogte < 5d))) {
									bod = "1SA";
									biedhoogte = 5d;
									bieding = Primitive.SetArrayValue(5d, bieding, speler);
									inf = "564";
								}
								else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 1d, Primitive.GetArrayValue(punten, speler) + Primitive.GetArrayValue(gebodenpunten, partner) > 25d), biedhoogte < 21d))) {
									bod = "5♣";
									biedhoogte = 21d;
									bieding = Primitive.SetArrayValue(21d, bieding, speler);
									inf = "565";
								}
								else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 2d, Primitive.GetArrayValue(punten, speler) + Primitive.GetArrayValue(gebodenpunten, partner) > 25d), biedhoogte < 22d))) {
									bod = "5♦";
									biedhoogte = 22d;
									bieding = Primitive.SetArrayValue(22d, bieding, speler);
									inf = "566";
								}
								else {
									bod = "";
									inf = "599";
								}
							}
						}
					}
				}
			}
		}
	}
}
