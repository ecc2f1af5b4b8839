	/*
	 * Picks a contract-bridge bid for the player at index speler, and only while that player has
	 * not bid yet. It tests a fixed list of hand rules from top to bottom and takes the first one
	 * that matches. The rules read shared per-player arrays (punten, fit, lengte, langste, kracht,
	 * gl) together with the global biedhoogte and the option flags splinter, blackwood,
	 * blackwood0314, vijfkaarthoog and negdbl. A matching rule writes the bid text into bod and
	 * mostly raises biedhoogte and bieding for speler. It usually also notes suit values in gl and
	 * a point figure in gebodenpunten, then sets inf to a rule code and returns. If no rule fires,
	 * bod ends empty and inf is "399".
	 */
	using Microsoft.SmallBasic.Library;

	internal sealed partial class _SmallBasicProgram
	{
		/// <summary>
		/// Bids are numbered 5 × (level − 1) + strain, with strain 1 to 4 for ♣ ♦ ♥ ♠ and 5 for SA.
		/// For example, 3♠ is 5 × 2 + 4 = 14 and 4SA is 20. Most rules test biedhoogte &lt; n,
		/// where n is the number they then bid, so a bid is only made when it is higher than the
		/// current one. Because the first match returns, a hand that fits several rules takes the
		/// earliest.
		/// </summary>
		internal static void partner1inkleur()
		{
			// Guard: speler must have no number in bieding, and biedserie for speler must be "" or
			// "Pas". Otherwise control falls straight to the no-bid result at the end.
			if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(bieding, speler) == 0d, Primitive.op_Or(Primitive.GetArrayValue(biedserie, speler) == "", Primitive.GetArrayValue(biedserie, speler) == "Pas"))))
			{
				// Club splinter. Needs the splinter option, fit above 2, lengte below 8 in suits 3
				// and 4, more than 12 points and at most one club.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(splinter == 1d, biedhoogte < 16d), Primitive.GetArrayValue(fit, speler) > 2d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 3d) < 8d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 4d) < 8d), Primitive.GetArrayValue(punten, speler) > 12d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 1d) < 2d)))
				{
					bod = "4♣";
					// bod, biedhoogte and bieding for speler are set together to the same bid so
					// that later calls compare against it.
					biedhoogte = 16d;
					bieding = Primitive.SetArrayValue(16d, bieding, speler);
					// gl holds one row per player. The inner SetArrayValue changes entry fit of
					// speler's row, and only the outer call stores that row back into gl. The fit
					// suit gets 4.
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), Primitive.GetArrayValue(fit, speler)), gl, speler);
					// Clubs, the suit tested above for fewer than 2 cards, gets 1 in speler's gl
					// row.
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(1d, Primitive.GetArrayValue(gl, speler), 1d), gl, speler);
					// 13 matches this rule's "more than 12" point bound.
					gebodenpunten = Primitive.SetArrayValue(13d, gebodenpunten, speler);
					// conventie records "splinter" for speler. Unlike the blackwood rules, conv is
					// not set here.
					conventie = Primitive.SetArrayValue("splinter", conventie, speler);
					inf = "301";
					return;
				}
				// Diamond splinter. It has the same shape as the club rule, but reads langste
				// instead of lengte for suit 4 and needs at most one diamond.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(splinter == 1d, biedhoogte < 17d), Primitive.GetArrayValue(Primitive.GetArrayValue(langste, speler), 4d) < 8d), Primitive.GetArrayValue(fit, speler) > 2d), Primitive.GetArrayValue(punten, speler) > 12d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 2d) < 2d)))
				{
					bod = "4♦";
					biedhoogte = 17d;
					bieding = Primitive.SetArrayValue(17d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), Primitive.GetArrayValue(fit, speler)), gl, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(1d, Primitive.GetArrayValue(gl, speler), 2d), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(13d, gebodenpunten, speler);
					conventie = Primitive.SetArrayValue("splinter", conventie, speler);
					inf = "302";
					return;
				}
				// 3♠ splinter: fit exactly 3 and at most one card in suit 4. It bids number 14 and
				// marks suit 4 with 1 in gl.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(splinter == 1d, biedhoogte < 9d), Primitive.GetArrayValue(fit, speler) == 3d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 3d) < 8d), Primitive.GetArrayValue(punten, speler) > 12d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 4d) < 2d)))
				{
					bod = "3♠";
					biedhoogte = 14d;
					bieding = Primitive.SetArrayValue(14d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), Primitive.GetArrayValue(fit, speler)), gl, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(1d, Primitive.GetArrayValue(gl, speler), 4d), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(13d, gebodenpunten, speler);
					conventie = Primitive.SetArrayValue("splinter", conventie, speler);
					inf = "303";
					return;
				}
				// 4♥ splinter: fit exactly 4 and at most one card in suit 3. It bids number 18 and
				// marks suit 3 with 1 in gl.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(splinter == 1d, biedhoogte < 13d), Primitive.GetArrayValue(fit, speler) == 4d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 4d) < 8d), Primitive.GetArrayValue(punten, speler) > 12d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 3d) < 2d)))
				{
					bod = "4♥";
					biedhoogte = 18d;
					bieding = Primitive.SetArrayValue(18d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), Primitive.GetArrayValue(fit, speler)), gl, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(1d, Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(13d, gebodenpunten, speler);
					conventie = Primitive.SetArrayValue("splinter", conventie, speler);
					inf = "304";
					return;
				}
				// Raises with fit 3 go by point band, for whole points: 6–9 gives 2♥, 10–11 gives
				// 3♥, 12–16 gives 4♥, and 17 or more gives 4SA if a blackwood option is on. For
				// example, punten 8 passes > 5 and < 10 and bids 2♥.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 3d, biedhoogte < 8d), Primitive.GetArrayValue(punten, speler) > 5d), Primitive.GetArrayValue(punten, speler) < 10d)))
				{
					bod = "2♥";
					biedhoogte = 8d;
					bieding = Primitive.SetArrayValue(8d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
					// With vijfkaarthoog set, the 4 just stored for suit 3 is overwritten with 3.
					if (Primitive.ConvertToBoolean(vijfkaarthoog == 1d))
					{
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(3d, Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
					}
					// 6 mirrors the "more than 5" lower bound of this rule.
					gebodenpunten = Primitive.SetArrayValue(6d, gebodenpunten, speler);
					inf = "305";
					return;
				}
				// 10–11 point band. A hand with 12 or more points falls through to the 4♥ rule.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 3d, biedhoogte < 13d), Primitive.GetArrayValue(punten, speler) > 9d), Primitive.GetArrayValue(punten, speler) < 12d)))
				{
					bod = "3♥";
					biedhoogte = 13d;
					bieding = Primitive.SetArrayValue(13d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
					if (Primitive.ConvertToBoolean(vijfkaarthoog == 1d))
					{
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(3d, Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
					}
					gebodenpunten = Primitive.SetArrayValue(10d, gebodenpunten, speler);
					inf = "306";
					return;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 3d, biedhoogte < 18d), Primitive.GetArrayValue(punten, speler) > 11d), Primitive.GetArrayValue(punten, speler) < 17d)))
				{
					bod = "4♥";
					biedhoogte = 18d;
					bieding = Primitive.SetArrayValue(18d, bieding, speler);
					// Stores 8 minus partner's gl entry for suit 3, so the two rows add up to 8.
					// For example, partner's 5 gives 3 here and partner's 4 gives 4. If
					// vijfkaarthoog is set, the next step replaces the value with 3.
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8d - Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), 3d), Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
					if (Primitive.ConvertToBoolean(vijfkaarthoog == 1d))
					{
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(3d, Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
					}
					gebodenpunten = Primitive.SetArrayValue(12d, gebodenpunten, speler);
					inf = "307";
					return;
				}
				// Either blackwood flag allows 4SA with fit 3 and more than 16 points. Both
				// conventie and conv record "blackwood" for speler.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_Or(blackwood == 1d, blackwood0314 == 1d), Primitive.GetArrayValue(fit, speler) == 3d), biedhoogte < 20d), Primitive.GetArrayValue(punten, speler) > 16d)))
				{
					bod = "4SA";
					biedhoogte = 20d;
					bieding = Primitive.SetArrayValue(20d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(17d, gebodenpunten, speler);
					conventie = Primitive.SetArrayValue("blackwood", conventie, speler);
					conv = Primitive.SetArrayValue("blackwood", conv, speler);
					inf = "308";
					return;
				}
				// The same point bands for fit 4: 2♠ for 6–9, 3♠ for 10–11, 4♠ for 12–16 and 4SA
				// for 17 or more.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 4d, biedhoogte < 9d), Primitive.GetArrayValue(punten, speler) > 5d), Primitive.GetArrayValue(punten, speler) < 10d)))
				{
					bod = "2♠";
					biedhoogte = 9d;
					bieding = Primitive.SetArrayValue(9d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 4d), gl, speler);
					if (Primitive.ConvertToBoolean(vijfkaarthoog == 1d))
					{
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(3d, Primitive.GetArrayValue(gl, speler), 4d), gl, speler);
					}
					gebodenpunten = Primitive.SetArrayValue(6d, gebodenpunten, speler);
					inf = "309";
					return;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 4d, biedhoogte < 14d), Primitive.GetArrayValue(punten, speler) > 9d), Primitive.GetArrayValue(punten, speler) < 12d)))
				{
					bod = "3♠";
					biedhoogte = 14d;
					bieding = Primitive.SetArrayValue(14d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 4d), gl, speler);
					if (Primitive.ConvertToBoolean(vijfkaarthoog == 1d))
					{
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(3d, Primitive.GetArrayValue(gl, speler), 4d), gl, speler);
					}
					gebodenpunten = Primitive.SetArrayValue(10d, gebodenpunten, speler);
					inf = "310";
					return;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 4d, biedhoogte < 19d), Primitive.GetArrayValue(punten, speler) > 11d), Primitive.GetArrayValue(punten, speler) < 17d)))
				{
					bod = "4♠";
					biedhoogte = 19d;
					bieding = Primitive.SetArrayValue(19d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 4d), gl, speler);
					if (Primitive.ConvertToBoolean(vijfkaarthoog == 1d))
					{
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(3d, Primitive.GetArrayValue(gl, speler), 4d), gl, speler);
					}
					gebodenpunten = Primitive.SetArrayValue(12d, gebodenpunten, speler);
					inf = "311";
					return;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_Or(blackwood == 1d, blackwood0314 == 1d), Primitive.GetArrayValue(fit, speler) == 4d), biedhoogte < 20d), Primitive.GetArrayValue(punten, speler) > 16d)))
				{
					bod = "4SA";
					biedhoogte = 20d;
					bieding = Primitive.SetArrayValue(20d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 4d), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(17d, gebodenpunten, speler);
					conventie = Primitive.SetArrayValue("blackwood", conventie, speler);
					conv = Primitive.SetArrayValue("blackwood", conv, speler);
					inf = "312";
					return;
				}
				// With no raise made, this looks for a new suit at the one level above biedhoogte.
				// Starting langst at 3 lets only suits of 4 or more cards qualify. A later, higher
				// suit replaces an earlier one only when it is longer, or equal and already 5 or
				// more. For example: ♥4 ♠4 gives hearts, ♥5 ♠5 gives spades, and ♦4 ♠5 gives
				// spades.
				kleur = 0d;
				langst = 3d;
				// If biedhoogte is 4 or more, the loop body never runs and kleur stays 0. A hand
				// with 5 points or fewer never sets kleur.
				for (i = biedhoogte + 1d; Primitive.ConvertToBoolean(i <= 4d); i += 1d)
				{
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(punten, speler) > 5d, Primitive.op_Or(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > langst, Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) >= langst, langst > 4d)))))
					{
						langst = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i);
						kleur = i;
					}
				}
				// kleur 2, 3 and 4 give 1♦, 1♥ and 1♠, whose bid numbers equal the suit index.
				if (Primitive.ConvertToBoolean(kleur == 2d))
				{
					bod = "1♦";
					biedhoogte = 2d;
					bieding = Primitive.SetArrayValue(2d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 2d), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(6d, gebodenpunten, speler);
					inf = "313";
					return;
				}
				if (Primitive.ConvertToBoolean(kleur == 3d))
				{
					bod = "1♥";
					biedhoogte = 3d;
					bieding = Primitive.SetArrayValue(3d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(6d, gebodenpunten, speler);
					inf = "321";
					return;
				}
				if (Primitive.ConvertToBoolean(kleur == 4d))
				{
					bod = "1♠";
					biedhoogte = 4d;
					bieding = Primitive.SetArrayValue(4d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 4d), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(6d, gebodenpunten, speler);
					inf = "322";
					return;
				}
				// 2♣ needs fit 1, 6–9 points and fewer than 4 cards in each of suits 3 and 4.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 1d, Primitive.GetArrayValue(punten, speler) > 5d), Primitive.GetArrayValue(punten, speler) < 10d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 3d) < 4d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 4d) < 4d), biedhoogte < 6d)))
				{
					bod = "2♣";
					biedhoogte = 6d;
					bieding = Primitive.SetArrayValue(6d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 1d), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(6d, gebodenpunten, speler);
					inf = "47a";
					return;
				}
				// Only the lower bound adds opwaarderen to punten; the upper bound uses punten
				// alone. For example, punten 5 with opwaarderen 1 gives 6 and passes.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 2d, Primitive.GetArrayValue(punten, speler) + Primitive.GetArrayValue(opwaarderen, speler) > 5d), Primitive.GetArrayValue(punten, speler) < 10d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 3d) < 4d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 4d) < 4d), biedhoogte < 7d)))
				{
					bod = "2♦";
					biedhoogte = 7d;
					bieding = Primitive.SetArrayValue(7d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 2d), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(6d, gebodenpunten, speler);
					inf = "323";
					return;
				}
				// 1SA needs no fit and 6–9 points, and writes nothing to gl.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(biedhoogte < 5d, Primitive.GetArrayValue(fit, speler) == 0d), Primitive.GetArrayValue(punten, speler) > 5d), Primitive.GetArrayValue(punten, speler) < 10d)))
				{
					bod = "1SA";
					biedhoogte = 5d;
					bieding = Primitive.SetArrayValue(5d, bieding, speler);
					gebodenpunten = Primitive.SetArrayValue(6d, gebodenpunten, speler);
					inf = "324";
					return;
				}
				// 3♣ needs fit 1, 4 or more clubs and 10–12 points.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 1d, biedhoogte < 11d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 1d) > 3d), Primitive.GetArrayValue(punten, speler) > 9d), Primitive.GetArrayValue(punten, speler) < 13d)))
				{
					bod = "3♣";
					biedhoogte = 11d;
					bieding = Primitive.SetArrayValue(11d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 1d), gl, speler);
					// With 5 or more clubs, the actual club length replaces the 4. For example, 6
					// clubs stores 6.
					if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 1d) > 4d))
					{
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 1d), Primitive.GetArrayValue(gl, speler), 1d), gl, speler);
					}
					gebodenpunten = Primitive.SetArrayValue(10d, gebodenpunten, speler);
					inf = "325";
					return;
				}
				// 4SA with a club fit needs more than 17 points, so gebodenpunten is 18 rather
				// than 17.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_Or(blackwood == 1d, blackwood0314 == 1d), Primitive.GetArrayValue(fit, speler) == 1d), biedhoogte < 20d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 1d) > 3d), Primitive.GetArrayValue(punten, speler) > 17d)))
				{
					bod = "4SA";
					biedhoogte = 20d;
					bieding = Primitive.SetArrayValue(20d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 1d), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(18d, gebodenpunten, speler);
					conventie = Primitive.SetArrayValue("blackwood", conventie, speler);
					conv = Primitive.SetArrayValue("blackwood", conv, speler);
					inf = "326";
					return;
				}
				// 2♦ with a diamond fit and 4 or more diamonds for 6–9 points.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 2d, biedhoogte < 7d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 2d) > 3d), Primitive.GetArrayValue(punten, speler) > 5d), Primitive.GetArrayValue(punten, speler) < 10d)))
				{
					bod = "2♦";
					biedhoogte = 7d;
					bieding = Primitive.SetArrayValue(7d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 2d), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(6d, gebodenpunten, speler);
					inf = "327";
					return;
				}
				// 3♦ with a diamond fit and 4 or more diamonds for 10–11 points.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 2d, biedhoogte < 12d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 2d) > 3d), Primitive.GetArrayValue(punten, speler) > 9d), Primitive.GetArrayValue(punten, speler) < 12d)))
				{
					bod = "3♦";
					biedhoogte = 12d;
					bieding = Primitive.SetArrayValue(12d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 2d), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(10d, gebodenpunten, speler);
					inf = "328";
					return;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_Or(blackwood == 1d, blackwood0314 == 1d), Primitive.GetArrayValue(fit, speler) == 2d), biedhoogte < 20d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 2d) > 3d), Primitive.GetArrayValue(punten, speler) > 17d)))
				{
					bod = "4SA";
					biedhoogte = 20d;
					bieding = Primitive.SetArrayValue(20d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 2d), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(18d, gebodenpunten, speler);
					conventie = Primitive.SetArrayValue("blackwood", conventie, speler);
					conv = Primitive.SetArrayValue("blackwood", conv, speler);
					inf = "329";
					return;
				}
				// 2SA: no fit, langste for speler at index 4 equal to 4, 10–11 points and
				// biedhoogte below 10. All four gl entries for speler are set to 3.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 0d, Primitive.GetArrayValue(Primitive.GetArrayValue(langste, speler), 4d) == 4d), Primitive.GetArrayValue(punten, speler) > 9d), Primitive.GetArrayValue(punten, speler) < 12d), biedhoogte < 10d)))
				{
					bod = "2SA";
					biedhoogte = 10d;
					bieding = Primitive.SetArrayValue(10d, bieding, speler);
					for (i = 1d; Primitive.ConvertToBoolean(i <= 4d); i += 1d)
					{
						gl = Primitive.SetArrayValue(Primitive.SetArrayValue(3d, Primitive.GetArrayValue(gl, speler), i), gl, speler);
					}
					gebodenpunten = Primitive.SetArrayValue(10d, gebodenpunten, speler);
					inf = "330";
					return;
				}
				// Two-level new suit in a suit with no gl entry for partner or rechts, with no fit
				// and more than 9 points. The test biedhoogte < 5 + i allows exactly the two-level
				// bid number 5 + i, from 6 for ♣ to 9 for ♠.
				kleur = 0d;
				langst = 4d;
				// The loop runs from spades down. A lower suit replaces the current pick when its
				// length is at least langst or more than 4. So ♠4 ♣4 ends on clubs, and ♠6 ♣5 also
				// ends on clubs because 5 > 4.
				for (i = 4d; Primitive.ConvertToBoolean(i >= 1d); i += -1d)
				{
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 0d, Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), i) == 0d), Primitive.GetArrayValue(Primitive.GetArrayValue(gl, rechts), i) == 0d), biedhoogte < 5d + i), Primitive.GetArrayValue(punten, speler) > 9d), Primitive.op_Or(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) >= langst, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 4d))))
					{
						langst = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i);
						kleur = i;
					}
				}
				// Each two-level new-suit bid records 10 in gebodenpunten, matching the "more than
				// 9" bound.
				if (Primitive.ConvertToBoolean(kleur == 1d))
				{
					bod = "2♣";
					biedhoogte = 6d;
					bieding = Primitive.SetArrayValue(6d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 1d), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(10d, gebodenpunten, speler);
					inf = "331";
					return;
				}
				if (Primitive.ConvertToBoolean(kleur == 2d))
				{
					bod = "2♦";
					biedhoogte = 7d;
					bieding = Primitive.SetArrayValue(7d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 2d), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(10d, gebodenpunten, speler);
					inf = "322";
					return;
				}
				if (Primitive.ConvertToBoolean(kleur == 3d))
				{
					bod = "2♥";
					biedhoogte = 8d;
					bieding = Primitive.SetArrayValue(8d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 3d), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(10d, gebodenpunten, speler);
					inf = "323";
					return;
				}
				if (Primitive.ConvertToBoolean(kleur == 4d))
				{
					bod = "2♠";
					biedhoogte = 9d;
					bieding = Primitive.SetArrayValue(9d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 4d), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(10d, gebodenpunten, speler);
					inf = "324";
					return;
				}
				// teller counts the suits where gl for speler or partner is above 0, or kracht
				// plus lengte is above 5 for either player. A suit counts only when punten is
				// above 13, so with 13 points or fewer teller stays 0.
				teller = 0d;
				for (i = 1d; Primitive.ConvertToBoolean(i <= 4d); i += 1d)
				{
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or(Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), i) > 0d, Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), i) > 0d), Primitive.GetArrayValue(Primitive.GetArrayValue(kracht, speler), i) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 5d), Primitive.GetArrayValue(Primitive.GetArrayValue(kracht, partner), i) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i) > 5d), Primitive.GetArrayValue(punten, speler) > 13d)))
					{
						teller += 1d;
					}
				}
				// teller 4 means every suit passed the test above. The 3SA bid stores 12 in
				// gebodenpunten.
				if (Primitive.ConvertToBoolean(Primitive.op_And(teller == 4d, biedhoogte < 15d)))
				{
					bod = "3SA";
					biedhoogte = 15d;
					bieding = Primitive.SetArrayValue(15d, bieding, speler);
					gebodenpunten = Primitive.SetArrayValue(12d, gebodenpunten, speler);
					inf = "331";
					return;
				}
				// 4♣ with a club fit, 4 or more clubs and 13–14 points.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 1d, biedhoogte < 16d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 1d) > 3d), Primitive.GetArrayValue(punten, speler) > 12d), Primitive.GetArrayValue(punten, speler) < 15d)))
				{
					bod = "4♣";
					biedhoogte = 16d;
					bieding = Primitive.SetArrayValue(16d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 1d), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(13d, gebodenpunten, speler);
					inf = "332";
					return;
				}
				// 4♦ with a diamond fit, 4 or more diamonds and 13–14 points.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(fit, speler) == 2d, biedhoogte < 17d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), 2d) > 3d), Primitive.GetArrayValue(punten, speler) > 12d), Primitive.GetArrayValue(punten, speler) < 15d)))
				{
					bod = "4♦";
					biedhoogte = 17d;
					bieding = Primitive.SetArrayValue(17d, bieding, speler);
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), 2d), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(13d, gebodenpunten, speler);
					inf = "333";
					return;
				}
				// DBL needs negdbl on, a bid from rechts, more than 6 points, no fit and
				// biedhoogte below 11. bieding, biedhoogte and gl stay unchanged, so the double
				// does not move the auction. conventie and conv record "gehinderd".
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(negdbl == 1d, Primitive.GetArrayValue(bieding, rechts) > 0d), Primitive.GetArrayValue(punten, speler) > 6d), biedhoogte < 11d), Primitive.GetArrayValue(fit, speler) == 0d)))
				{
					bod = "DBL";
					conventie = Primitive.SetArrayValue("gehinderd", conventie, speler);
					conv = Primitive.SetArrayValue("gehinderd", conv, speler);
					gebodenpunten = Primitive.SetArrayValue(8d, gebodenpunten, speler);
					inf = "334";
					return;
				}
				// New suit above partner's bid. It applies only while partner's number still
				// equals biedhoogte and speler has 0 cards in the suit indexed by partner's
				// number. It keeps the longest suit of 5 or more cards, a tie staying with the
				// lower suit, and needs more than 4 points. The loop runs only when partner's
				// number is 3 or less.
				kleur = 0d;
				langst = 0d;
				for (i = Primitive.GetArrayValue(bieding, partner) + 1d; Primitive.ConvertToBoolean(i <= 4d); i += 1d)
				{
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(biedhoogte == Primitive.GetArrayValue(bieding, partner), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), Primitive.GetArrayValue(bieding, partner)) == 0d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 4d), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > langst), Primitive.GetArrayValue(punten, speler) > 4d)))
					{
						kleur = i;
						langst = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
					}
				}
				if (Primitive.ConvertToBoolean(kleur == 2d))
				{
					bod = "1♦";
				}
				if (Primitive.ConvertToBoolean(kleur == 3d))
				{
					bod = "1♥";
				}
				if (Primitive.ConvertToBoolean(kleur == 4d))
				{
					bod = "1♠";
				}
				// Expects bod to be "" on entry, because this path does not clear it before here.
				// Then text in bod means one of the three assignments above ran.
				if (Primitive.ConvertToBoolean(bod != ""))
				{
					// A one-level bid number equals its suit index, so kleur is stored directly.
					// No gebodenpunten is written on this path.
					bieding = Primitive.SetArrayValue(kleur, bieding, speler);
					biedhoogte = kleur;
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), kleur), gl, speler);
					inf = "335";
					return;
				}
				// 3SA when partner's number is 1 or 2 (1♣ or 1♦), speler has more than 11 points
				// and biedhoogte is below 15.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_Or(Primitive.GetArrayValue(bieding, partner) == 1d, Primitive.GetArrayValue(bieding, partner) == 2d), Primitive.GetArrayValue(punten, speler) > 11d), biedhoogte < 15d)))
				{
					bod = "3SA";
					biedhoogte = 15d;
					bieding = Primitive.SetArrayValue(15d, bieding, speler);
					// Math.Remainder reduces partner's bid number modulo 5 to its strain. For 1 or
					// 2 this gives the same value, so gl marks 4 in partner's suit.
					gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4d, Primitive.GetArrayValue(gl, speler), Math.Remainder(Primitive.GetArrayValue(bieding, partner), 5d)), gl, speler);
					gebodenpunten = Primitive.SetArrayValue(12d, gebodenpunten, speler);
					inf = "336";
					return;
				}
			}
			// Reached when the guard fails or when no rule fired. It clears bod and sets the code
			// "399".
			bod = "";
			inf = "399";
		}
	}
