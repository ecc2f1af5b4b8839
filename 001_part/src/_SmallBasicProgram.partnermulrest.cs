/*
 * Chooses the player's next bid from a long chain of tests on shared static state for speler,
 * partner and the two opponents. The result goes into bod, biedhoogte and bieding[speler], and
 * often into gl, conventie, conv or gebodenpunten. The first match wins, through else-if or an
 * early return. Bids are ranked by one integer: 5 × (level − 1) + suit, with ♣ 1, ♦ 2, ♥ 3, ♠ 4
 * and SA 5, so 3♥ is 5×2+3 = 13 and 4SA is 20. Most branches fire only while biedhoogte is below
 * their bid's number, and each exit stores its own code in inf.
 */
using Microsoft.SmallBasic.Library;
using LitDev;

internal sealed partial class _SmallBasicProgram
{
	internal static void partnermulrest()
	{
		// Partner has more than 19 gebodenpunten and sits at 10, which is 2SA in this numbering,
		// with langste[partner][1] under 2 and gl under 6 in both ♣ and ♦. The player then bids 3♣
		// and marks conv "kortste", so a later call takes the kortste branch below.
		if (gebodenpunten[partner] > 19 && bieding[partner] == 10 && langste[partner][1] < 2 && gl[partner][1] < 6 && gl[partner][2] < 6 && biedhoogte < 11) {
			bod = "3♣";
			biedhoogte = 11;
			bieding[speler] = 11;
			conventie[speler] = "kortste?";
			conv[speler] = "kortste";
			inf = "1901";
		} else if (gebodenpunten[partner] > 19 && bieding[partner] == 15 && langste[partner][1] < 2 && gl[partner][1] < 6 && gl[partner][2] < 6 && biedhoogte < 16 && bieding[speler] != 11) {
			bod = "4♣";
			biedhoogte = 16;
			bieding[speler] = 16;
			conventie[speler] = "kortste?";
			conv[speler] = "kortste";
			inf = "1902";
		} else {
			// This runs only on a later call, after one of the two branches above has set
			// conv[speler] to "kortste". Each test returns on a match, so their order sets the
			// priority.
			if (punten[partner] > 19 && conv[speler] == "kortste") {
				// i is a shared static field, so this loop leaves it changed for any other code
				// that reads it.
				for (i = 1; i <= 4; i += 1) {
					// A suit qualifies when partner's gl there is under 2, the gl of rechts plus
					// links there sums to 0, and speler's kracht plus lengte exceeds 5 (3 + 3 = 6
					// passes). The player then bids 3SA and stores 4 in gl for that suit.
					if (fit[speler] == 0 && punten[speler] > 5 && gl[partner][i] < 2 && gl[rechts][i] + gl[links][i] == 0 && kracht[speler][i] + lengte[speler][i] > 5 && biedhoogte < 15) {
						bod = "3SA";
						biedhoogte = 15;
						bieding[speler] = 15;
						gl[speler] = Primitive.SetArrayValue(4, gl[speler], i);
						inf = "1905";
						return;
					}
				}
				// Transfers by fit: fit 1 tries 3♠ and then 4♠, and fit 2 tries 4♣ and then 5♣.
				// The higher bid is used only when the current height already rules out the lower
				// one.
				if (fit[speler] == 1 && biedhoogte < 14) {
					bod = "3♠";
					biedhoogte = 14;
					bieding[speler] = 14;
					gl[speler] = Primitive.SetArrayValue(4, gl[speler], 1);
					conventie[speler] = "transfer";
					conv[speler] = "transfer";
					inf = "1906";
					return;
				}
				if (fit[speler] == 1 && biedhoogte < 19 && gl[partner][1] > 1) {
					bod = "4♠";
					biedhoogte = 19;
					bieding[speler] = 19;
					gl[speler] = Primitive.SetArrayValue(4, gl[speler], 1);
					conventie[speler] = "transfer";
					conv[speler] = "transfer";
					inf = "1907";
					return;
				}
				if (fit[speler] == 2 && biedhoogte < 16) {
					bod = "4♣";
					biedhoogte = 16;
					bieding[speler] = 16;
					gl[speler] = Primitive.SetArrayValue(4, gl[speler], 2);
					conventie[speler] = "transfer";
					conv[speler] = "transfer";
					inf = "1908";
					return;
				}
				if (fit[speler] == 2 && biedhoogte < 21) {
					bod = "5♣";
					biedhoogte = 21;
					bieding[speler] = 21;
					gl[speler] = Primitive.SetArrayValue(4, gl[speler], 2);
					conventie[speler] = "transfer";
					conv[speler] = "transfer";
					inf = "1909";
					return;
				}
				// Fit 3 goes through 4♦ only when the pair's combined ♠ length does not exceed
				// their ♥ length, e.g. 3+3 ♠ against 4+3 ♥.
				if (fit[speler] == 3 && lengte[speler][4] + lengte[partner][4] <= lengte[speler][3] + lengte[partner][3] && biedhoogte < 17) {
					bod = "4♦";
					biedhoogte = 17;
					bieding[speler] = 17;
					gl[speler] = Primitive.SetArrayValue(4, gl[speler], 3);
					conventie[speler] = "transfer";
					conv[speler] = "transfer";
					inf = "1910";
					return;
				}
				// Fit 4, or a combined ♠ length over 7 (5+3 = 8), gives 4♥, or 5♥ once 18 is
				// passed. Neither fires when conv[partner] is "straf".
				if ((fit[speler] == 4 || lengte[speler][4] + lengte[partner][4] > 7) && biedhoogte < 18 && conv[partner] != "straf") {
					bod = "4♥";
					biedhoogte = 18;
					bieding[speler] = 18;
					gl[speler] = Primitive.SetArrayValue(4, gl[speler], 4);
					conventie[speler] = "transfer";
					conv[speler] = "transfer";
					inf = "1911";
					return;
				}
				if ((fit[speler] == 4 || lengte[speler][4] + lengte[partner][4] > 7) && biedhoogte < 23 && conv[partner] != "straf") {
					bod = "5♥";
					biedhoogte = 23;
					bieding[speler] = 23;
					gl[speler] = Primitive.SetArrayValue(4, gl[speler], 4);
					conventie[speler] = "transfer";
					conv[speler] = "transfer";
					inf = "1912";
					return;
				}
				if (fit[speler] == 1 && biedhoogte < 19 && gl[partner][1] > 1) {
					bod = "4♠";
					biedhoogte = 19;
					bieding[speler] = 19;
					gl[speler] = Primitive.SetArrayValue(4, gl[speler], 1);
					gebodenpunten[speler] = 8;
					conventie[speler] = "transfer";
					conv[speler] = "transfer";
					inf = "1913";
					return;
				}
				if (fit[speler] == 2 && biedhoogte < 21) {
					bod = "5♣";
					biedhoogte = 21;
					bieding[speler] = 21;
					gl[speler] = Primitive.SetArrayValue(4, gl[speler], 2);
					gebodenpunten[speler] = 8;
					conventie[speler] = "transfer";
					conv[speler] = "transfer";
					inf = "1914";
					return;
				}
			}
			// Asks with 4SA when a blackwood flag is on, fit is ♥ or ♠ (over 2), and own punten
			// plus partner's gebodenpunten exceed 30, e.g. 13 + 18 = 31.
			if ((blackwood == 1 || blackwood0314 == 1) && punten[speler] + gebodenpunten[partner] > 30 && biedhoogte < 20 && fit[speler] > 2) {
				bod = "4SA";
				biedhoogte = 20;
				bieding[speler] = 20;
				gebodenpunten[speler] = 11;
				conventie[speler] = "blackwood";
				conv[speler] = "blackwood";
				inf = "1915";
			} else if (conv[partner] == "transfer" && bieding[partner] == 17 && biedhoogte < 18) {
				bod = "4♥";
				biedhoogte = 18;
				bieding[speler] = 18;
				inf = "1916";
				conv[partner] = "";
			} else if (conv[partner] == "transfer" && bieding[partner] == 18 && biedhoogte < 19) {
				bod = "4♠";
				biedhoogte = 19;
				bieding[speler] = 19;
				inf = "1917";
				conv[partner] = "";
			} else if (fit[speler] == 3 && lengte[speler][3] > 1 && punten[speler] > 13 && punten[speler] < 20 && biedhoogte < 18) {
				bod = "4♥";
				biedhoogte = 18;
				bieding[speler] = 18;
				gl[speler] = Primitive.SetArrayValue(3, gl[speler], 3);
				inf = "1918";
			} else if (fit[speler] == 4 && lengte[speler][4] > 1 && punten[speler] > 13 && biedhoogte < 19) {
				bod = "4♠";
				biedhoogte = 19;
				bieding[speler] = 19;
				gl[speler] = Primitive.SetArrayValue(3, gl[speler], 4);
				inf = "1919";
			} else if (langste[speler][2] < 3 && biedhoogte < 18 && lengte[speler][3] > 7) {
				bod = "4♥";
				biedhoogte = 18;
				bieding[speler] = 18;
				gl[speler] = Primitive.SetArrayValue(8, gl[speler], 3);
				gebodenpunten[speler] = 10;
				inf = "1920";
			} else if (langste[speler][2] < 3 && biedhoogte < 19 && lengte[speler][4] > 7) {
				bod = "4♠";
				biedhoogte = 19;
				bieding[speler] = 19;
				gl[speler] = Primitive.SetArrayValue(8, gl[speler], 4);
				gebodenpunten[speler] = 10;
				inf = "1921";
			} else {
				// teller counts the qualifying suits and kleur keeps the last one found, so kleur
				// only means something when teller is 1.
				teller = 0;
				kleur = 0;
				// When partner shows more than 5 ♣ in gl and more than 12 gebodenpunten, this
				// counts ♦, ♥ and ♠ where speler has kracht over 1, 3 or more cards and over 3
				// punten. A single suit is shown at the 3-level as "controle"; two or more lead to
				// 3SA.
				if (gl[partner][1] > 5 && gebodenpunten[partner] > 12) {
					for (i = 2; i <= 4; i += 1) {
						if (kracht[speler][i] > 1 && lengte[speler][i] > 2 && punten[speler] > 3) {
							kleur = i;
							teller += 1;
						}
					}
					if (teller == 1 && kleur == 2 && biedhoogte < 12) {
						bod = "3♦";
						biedhoogte = 12;
						bieding[speler] = 12;
						gl[speler] = Primitive.SetArrayValue(3, gl[speler], 2);
						inf = "1940";
						conventie[speler] = "controle";
						return;
					}
					if (teller == 1 && kleur == 3 && biedhoogte < 13) {
						bod = "3♥";
						biedhoogte = 13;
						bieding[speler] = 13;
						gl[speler] = Primitive.SetArrayValue(3, gl[speler], 3);
						gebodenpunten[speler] = 7;
						inf = "1941";
						conventie[speler] = "controle";
						return;
					}
					if (teller == 1 && kleur == 4 && biedhoogte < 14) {
						bod = "3♠";
						biedhoogte = 14;
						bieding[speler] = 14;
						inf = "1942";
						conventie[speler] = "controle";
						return;
					}
					// With partner at 15 and the height still 15, bod is left empty and the method
					// returns before the 3SA test.
					if (bieding[partner] == 15 && biedhoogte == 15) {
						bod = "";
						inf = "1943";
						return;
					}
					if (teller > 1 && biedhoogte < 15) {
						bod = "3SA";
						biedhoogte = 15;
						bieding[speler] = 15;
						inf = "1944";
						return;
					}
				}
				// This reset throws away the ♣ count, so the tests after the ♦ block see only that
				// block's teller, or 0 if the block did not run.
				teller = 0;
				kleur = 0;
				if (gl[partner][2] > 5 && gebodenpunten[partner] > 12) {
					// Jumping i from 2 to 3 skips ♦, so only ♣, ♥ and ♠ are counted. The condition
					// reads (kracht > 2 and lengte > 1) or kracht > 3, because && binds tighter
					// than ||.
					for (i = 1; i <= 4; i += 1) {
						if (i == 2) {
							i = 3;
						}
						if (kracht[speler][i] > 2 && lengte[speler][i] > 1 || kracht[speler][i] > 3) {
							kleur = i;
							teller += 1;
						}
					}
					if (teller == 1 && kleur == 3 && biedhoogte < 13) {
						bod = "3♥";
						biedhoogte = 13;
						bieding[speler] = 13;
						gl[speler] = Primitive.SetArrayValue(3, gl[speler], 3);
						inf = "1945";
						conventie[speler] = "controle";
						conv[speler] = "controle";
						return;
					}
					// 4♥ is the fallback once 3♥ is out of range. It sets conventie but not conv,
					// unlike the 3-level branch, and it is skipped if conv already reads
					// "controle".
					if (teller == 1 && kleur == 3 && biedhoogte < 18 && conv[speler] != "controle") {
						bod = "4♥";
						biedhoogte = 18;
						bieding[speler] = 18;
						gl[speler] = Primitive.SetArrayValue(3, gl[speler], 3);
						inf = "1946";
						conventie[speler] = "controle";
						return;
					}
					if (teller == 1 && kleur == 4 && biedhoogte < 14) {
						bod = "3♠";
						biedhoogte = 14;
						bieding[speler] = 14;
						gl[speler] = Primitive.SetArrayValue(4, gl[speler], 4);
						inf = "1947";
						conventie[speler] = "controle";
						conv[speler] = "controle";
						return;
					}
					// Besides the controle check, 4♠ is also barred when the height sits exactly
					// at 15 (3SA).
					if (teller == 1 && kleur == 4 && biedhoogte < 19 && biedhoogte != 15 && conv[speler] != "controle") {
						bod = "4♠";
						biedhoogte = 19;
						bieding[speler] = 19;
						gl[speler] = Primitive.SetArrayValue(3, gl[speler], 4);
						inf = "1948";
						conventie[speler] = "controle";
						return;
					}
				}
				// Needs teller over 1 or any fit, more than 10 own punten and more than 18 partner
				// punten. Without a blackwood flag the code falls through to the tests below.
				if ((teller > 1 || fit[speler] > 0) && punten[speler] > 10 && punten[partner] > 18 && biedhoogte < 20) {
					if (blackwood0314 == 1 || blackwood == 1) {
						bod = "4SA";
						bieding[speler] = 20;
						biedhoogte = 20;
						conventie[speler] = "blackwood";
						conv[speler] = "blackwood";
						inf = "1949";
						return;
					}
				}
				if (teller > 1 && biedhoogte < 15) {
					bod = "3SA";
					biedhoogte = 15;
					bieding[speler] = 15;
					inf = "1950";
				} else if (fit[speler] == 4 && biedhoogte == 19) {
					bod = "";
					gl[speler] = Primitive.SetArrayValue(9 - gl[partner][4], gl[speler], 4);
					inf = "1951";
				} else if (fit[speler] == 3 && biedhoogte == 18) {
					bod = "";
					gl[speler] = Primitive.SetArrayValue(9 - gl[partner][3], gl[speler], 3);
					inf = "1952";
				} else {
					// ♣ comes first when the pair's combined gl in ♣ exceeds that in ♦. Unbalanced
					// hands with under 6 punten and 3 or more ♣ bid 4♣, and over 6 punten bid 5♣
					// unless the height is 15. Exactly 6 punten fits neither branch.
					if (gl[partner][1] > 5 && punten[partner] > 12 && gl[speler][1] + gl[partner][1] > gl[speler][2] + gl[partner][2]) {
						if (verdeling[speler] != "regelmatig" && lengte[speler][1] > 2 && punten[speler] < 6 && biedhoogte < 16) {
							bod = "4♣";
							biedhoogte = 16;
							bieding[speler] = 16;
							gl[speler] = Primitive.SetArrayValue(3, gl[speler], 1);
							inf = "1953";
							return;
						}
						if (punten[speler] > 6 && biedhoogte < 21 && biedhoogte != 15) {
							bod = "5♣";
							biedhoogte = 21;
							bieding[speler] = 21;
							gl[speler] = Primitive.SetArrayValue(3, gl[speler], 1);
							inf = "1954";
							return;
						}
					}
					// The same pattern applies for ♦ when partner's gl there is over 3. The 4♦ bid
					// becomes a transfer only if partner has over 19 punten and an irregular
					// verdeling and speler holds 4 or more ♥.
					if (gl[partner][2] > 3 && punten[partner] > 12 && biedhoogte < 22) {
						if (verdeling[speler] != "regelmatig" && lengte[speler][2] > 2 && punten[speler] < 6 && biedhoogte < 17) {
							bod = "4♦";
							biedhoogte = 17;
							bieding[speler] = 17;
							gl[speler] = Primitive.SetArrayValue(3, gl[speler], 2);
							inf = "1955";
							if (punten[partner] > 19 && verdeling[partner] != "regelmatig" && lengte[speler][3] > 3) {
								conventie[speler] = "transfer";
								conv[speler] = "transfer";
							}
							return;
						}
						if (punten[speler] > 6 && biedhoogte != 15 && biedhoogte < 22 && fit[speler] == 2) {
							bod = "5♦";
							biedhoogte = 22;
							bieding[speler] = 22;
							gl[speler] = Primitive.SetArrayValue(3, gl[speler], 2);
							inf = "1956";
							return;
						}
					}
					// bieding[partner] == biedhoogte means partner made the current top bid. 3SA
					// then needs combined points over 23, e.g. 8 + 16 = 24.
					if (fit[speler] < 3 && biedhoogte < 15 && punten[speler] + gebodenpunten[partner] > 23 && bieding[partner] == biedhoogte) {
						bod = "3SA";
						biedhoogte = 15;
						bieding[speler] = 15;
						gebodenpunten[speler] = 5;
						inf = "1957";
					} else if (bieding[partner] == 15 && (gl[partner][1] > 5 || gl[partner][2] > 5)) {
						bod = "Pas";
						pas += 1;
						inf = "1958";
					} else if (bieding[partner] == 20 && gl[partner][1] == 1 && lengte[speler][4] > 3 && biedhoogte < 23) {
						bod = "5♥";
						biedhoogte = 23;
						bieding[speler] = 23;
						conventie[speler] = "transfer";
						conv[speler] = "transfer";
						inf = "1959";
					} else if (fit[speler] == 2 && Math.Remainder(biedhoogte, 5) != 2 && biedhoogte < 21 && gl[partner][2] < 4 && biedhoogte != 15) {
						bod = "5♣";
						biedhoogte = 21;
						bieding[speler] = 21;
						gl[speler] = Primitive.SetArrayValue(4, gl[speler], 2);
						conventie[speler] = "transfer";
						conv[speler] = "transfer";
						inf = "1960";
					} else {
						// Requiring x != y stops these transfers when the current top bid is in
						// the fit suit; e.g. fit 2 at height 17 gives 2 = 2 and blocks 5♦.
						x = fit[speler];
						y = Math.Remainder(biedhoogte, 5);
						// 5♦ applies at heights 17 to 21 except 18. It needs 4 or more ♥ and a gl
						// of exactly 1 for partner in ♣, ♦ or ♠.
						if (x != y && biedhoogte != 18 && (gl[partner][1] == 1 || gl[partner][2] == 1 || gl[partner][4] == 1) && biedhoogte > 16 && biedhoogte < 22 && lengte[speler][3] > 3) {
							bod = "5♦";
							biedhoogte = 22;
							bieding[speler] = 22;
							conventie[speler] = "transfer";
							conv[speler] = "transfer";
							inf = "1980";
						} else if (x != y && biedhoogte != 19 && (gl[partner][1] == 1 || gl[partner][2] == 1 || gl[partner][3] == 1) && biedhoogte > 17 && biedhoogte < 23 && lengte[speler][4] > 3) {
							bod = "5♥";
							biedhoogte = 23;
							bieding[speler] = 23;
							conventie[speler] = "transfer";
							conv[speler] = "transfer";
							inf = "1981";
						} else if (fit[speler] == 3 && langste[partner][4] > 5 && azen[speler] + azen[partner] > 2 && punten[speler] + gebodenpunten[partner] > 29 && biedhoogte < 28) {
							bod = "6♥";
							biedhoogte = 28;
							bieding[speler] = 28;
							inf = "1982";
						} else if (fit[speler] == 4 && langste[partner][4] > 5 && azen[speler] + azen[partner] > 2 && punten[speler] + gebodenpunten[partner] > 29 && biedhoogte < 29) {
							bod = "6♠";
							biedhoogte = 29;
							bieding[speler] = 29;
							inf = "1983";
						} else if (fit[speler] == 4 && gebodenpunten[partner] > 19 && punten[speler] > 15 && biedhoogte < 34) {
							bod = "7♠";
							biedhoogte = 34;
							bieding[speler] = 34;
							inf = "1984";
						} else if (fit[speler] == 0 && langste[partner][4] > 5 && azen[speler] + azen[partner] > 2 && biedhoogte < 30 && punten[speler] + gebodenpunten[partner] > 30) {
							bod = "6SA";
							biedhoogte = 30;
							bieding[speler] = 30;
							inf = "1985";
						} else if (fit[speler] == 0 && biedhoogte > 15 && biedhoogte < 20) {
							bod = "4SA";
							biedhoogte = 20;
							bieding[speler] = 20;
							inf = "1986";
						} else {
							// Reached when no rule matched; bod is left empty.
							bod = "";
							inf = "2099";
						}
					}
				}
			}
		}
	}
}
