/*
 * Computes the points for one finished contract from shared fields (`aantal`, `slagen`, `leider`,
 * `troef`, `kwetsbaar`, `dbl`, `rdbl`) and leaves the result in the shared `score` field, with
 * `kwets` and `up` as working fields. A shortfall in tricks is handled first and yields a negative
 * score. Only when that leaves `score` at zero is a made contract priced. `troef` 1 or 2 is looked
 * up first; if that still leaves zero, `troef` 3 or 4 is tried. Finally the sign is flipped when
 * `leider` is 2 or 4, so the result is seen from the side of players 1 and 3.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{

	/// <summary>
	/// Each scoring branch is a chain of independent ifs rather than else-ifs. When more than one
	/// condition holds, the last matching assignment wins, so the order of the blocks matters.
	/// </summary>
	internal static void scoreberekening()
	{
		// 'Scoreberekening op basis van het resultaat.

		kwets = 0.0d;
		// Both fields must start at zero. A nonzero `score` later signals that the shortfall
		// branch fired, and `kwets` must not keep the vulnerability from an earlier call.
		score = 0.0d;
		// 'Score: verlies (troef niet belangrijk)

		// 'eerst de negatieve score: wanneer leider minder slagen haalt als het aantal geboden slagen
		if (Primitive.ConvertToBoolean(aantal > Primitive.GetArrayValue(slagen, leider)))
		{
			// 'kwetsbaar, 0 dbl, 0 rdbl
			if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_Or(leider == 1.0d, leider == 3.0d), Primitive.op_Or(kwetsbaar == "NZ", kwetsbaar == "Allen"))))
			{
				// `kwets` becomes 1 when `leider` 1 or 3 plays while `kwetsbaar` is "NZ" or
				// "Allen". The next test does the same for 2 or 4 with "OW" or "Allen".
				kwets = 1.0d;
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_Or(leider == 2.0d, leider == 4.0d), Primitive.op_Or(kwetsbaar == "OW", kwetsbaar == "Allen"))))
			{
				kwets = 1.0d;
			}
			// The shortfall is `aantal` minus the tricks `slagen` holds for `leider`; it is at
			// least 1 inside this block.
			if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(kwets == 0.0d, dbl == 0.0d), rdbl == 0.0d)))
			{
				// Undoubled, not vulnerable, the penalty is 50 per missing trick. For example,
				// `aantal` 4 and 2 tricks taken gives -(2*50) = -100.
				score = -(aantal - Primitive.GetArrayValue(slagen, leider)) * 50.0d;
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(kwets == 1.0d, dbl == 0.0d), rdbl == 0.0d)))
			{
				// Undoubled and vulnerable, the rate doubles to 100 per missing trick: a shortfall
				// of 2 gives -200.
				score = -(aantal - Primitive.GetArrayValue(slagen, leider)) * 100.0d;
			}
			// This test does not check `rdbl`. If both `dbl` and `rdbl` are 1, the redoubled block
			// further down runs later and overwrites this result.
			if (Primitive.ConvertToBoolean(Primitive.op_And(kwets == 0.0d, dbl == 1.0d)))
			{
				if (Primitive.ConvertToBoolean(aantal - Primitive.GetArrayValue(slagen, leider) < 4.0d))
				{
					// Doubled, not vulnerable, short by 1 to 3: 200 per trick minus 100. A
					// shortfall of 2 gives -(400-100) = -300.
					score = -((aantal - Primitive.GetArrayValue(slagen, leider)) * 200.0d - 100.0d);
				}
				if (Primitive.ConvertToBoolean(aantal - Primitive.GetArrayValue(slagen, leider) > 3.0d))
				{
					// Short by 4 or more adds 100 for every trick beyond the fourth. A shortfall
					// of 5 gives -(1000 + 100) = -1100.
					score = -((aantal - Primitive.GetArrayValue(slagen, leider)) * 200.0d + (aantal - Primitive.GetArrayValue(slagen, leider) - 4.0d) * 100.0d);
				}
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And(kwets == 1.0d, dbl == 1.0d)))
			{
				// Doubled and vulnerable uses one formula at every size: a shortfall of 2 gives
				// -(600-100) = -500.
				score = -((aantal - Primitive.GetArrayValue(slagen, leider)) * 300.0d - 100.0d);
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And(kwets == 0.0d, rdbl == 1.0d)))
			{
				if (Primitive.ConvertToBoolean(aantal - Primitive.GetArrayValue(slagen, leider) < 4.0d))
				{
					// Redoubled, not vulnerable, short by 1 to 3: 400 per trick minus 200. A
					// shortfall of 3 gives -1000.
					score = -((aantal - Primitive.GetArrayValue(slagen, leider)) * 400.0d - 200.0d);
				}
				if (Primitive.ConvertToBoolean(aantal - Primitive.GetArrayValue(slagen, leider) > 3.0d))
				{
					// Short by 4 or more: a shortfall of 4 gives -(2400-800) = -1600.
					score = -((aantal - Primitive.GetArrayValue(slagen, leider)) * 600.0d - 800.0d);
				}
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And(kwets == 1.0d, rdbl == 1.0d)))
			{
				// Redoubled and vulnerable: a shortfall of 2 gives -(1200-200) = -1000.
				score = -((aantal - Primitive.GetArrayValue(slagen, leider)) * 600.0d - 200.0d);
			}
		}

		// 'en nu de positieve score
		if (Primitive.ConvertToBoolean(score != 0.0d))
		{
			// 'niets doen
		}
		else
		{
			// Reaching here means no shortfall formula set a score, so `up` is normally the count
			// of tricks beyond `aantal`. For example, 9 tricks on `aantal` 8 gives `up` = 1.
			up = Primitive.GetArrayValue(slagen, leider) - aantal;
			// `troef` 1 or 2 uses 20 points per trick. The 3-or-4 branch below uses 30.
			if (Primitive.ConvertToBoolean(Primitive.op_Or(troef == 1.0d, troef == 2.0d)))
			{
				// Vulnerability is worked out again in this branch because the shortfall block,
				// which set it before, only runs on a shortfall.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_Or(leider == 1.0d, leider == 3.0d), Primitive.op_Or(kwetsbaar == "NZ", kwetsbaar == "Allen"))))
				{
					kwets = 1.0d;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_Or(leider == 2.0d, leider == 4.0d), Primitive.op_Or(kwetsbaar == "OW", kwetsbaar == "Allen"))))
				{
					kwets = 1.0d;
				}
				// Undoubled below `aantal` 11 counts every trick above six from `slagen` itself,
				// so overtricks are already included. With 9 tricks: (9-6)*20 + 50 = 110.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal < 11.0d, kwets == 0.0d), dbl == 0.0d), rdbl == 0.0d)))
				{
					score = (Primitive.GetArrayValue(slagen, leider) - 6.0d) * 20.0d + 50.0d;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(aantal < 11.0d, kwets == 0.0d), dbl == 1.0d)))
				{
					// Doubled, not vulnerable: each `aantal` from 7 to 10 has its own fixed base,
					// plus 100 per overtrick. `aantal` 7 with `up` 1 gives 140 + 100 = 240.
					if (Primitive.ConvertToBoolean(aantal == 7.0d))
					{
						score = 140.0d + up * 100.0d;
					}
					if (Primitive.ConvertToBoolean(aantal == 8.0d))
					{
						score = 180.0d + up * 100.0d;
					}
					if (Primitive.ConvertToBoolean(aantal == 9.0d))
					{
						score = 470.0d + up * 100.0d;
					}
					if (Primitive.ConvertToBoolean(aantal == 10.0d))
					{
						score = 510.0d + up * 100.0d;
					}
				}
				// Redoubled, not vulnerable: fixed bases per `aantal`, plus 200 per overtrick.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(aantal < 11.0d, kwets == 0.0d), rdbl == 1.0d)))
				{
					if (Primitive.ConvertToBoolean(aantal == 7.0d))
					{
						score = 230.0d + 200.0d * up;
					}
					if (Primitive.ConvertToBoolean(aantal == 8.0d))
					{
						score = 560.0d + 200.0d * up;
					}
					if (Primitive.ConvertToBoolean(aantal == 9.0d))
					{
						score = 640.0d + 200.0d * up;
					}
					if (Primitive.ConvertToBoolean(aantal == 10.0d))
					{
						score = 720.0d + 200.0d * up;
					}
				}
				// From `aantal` 11 on, the fixed base depends on vulnerability even when
				// undoubled, plus 20 per overtrick. `aantal` 11, not vulnerable, with `up` 1 gives
				// 420.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 11.0d, kwets == 0.0d), dbl == 0.0d), rdbl == 0.0d)))
				{
					score = 400.0d + up * 20.0d;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 11.0d, kwets == 1.0d), dbl == 0.0d), rdbl == 0.0d)))
				{
					score = 600.0d + up * 20.0d;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 11.0d, kwets == 0.0d), dbl == 1.0d), rdbl == 0.0d)))
				{
					score = 550.0d + up * 100.0d;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(aantal == 11.0d, kwets == 0.0d), rdbl == 1.0d)))
				{
					score = 800.0d + 200.0d * up;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(aantal == 11.0d, kwets == 1.0d), dbl == 1.0d)))
				{
					score = 750.0d + 200.0d * up;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(aantal == 11.0d, kwets == 1.0d), rdbl == 1.0d)))
				{
					score = 1000.0d + 400.0d * up;
				}
				// Vulnerable but undoubled below 11 uses the same formula as the non-vulnerable
				// case, so vulnerability does not change this score.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal < 11.0d, kwets == 1.0d), dbl == 0.0d), rdbl == 0.0d)))
				{
					score = (Primitive.GetArrayValue(slagen, leider) - 6.0d) * 20.0d + 50.0d;
				}
				// Vulnerable doubled: the per-overtrick rate is 200 instead of 100, on bases close
				// to the non-vulnerable ones.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal < 11.0d, kwets == 1.0d), dbl == 1.0d), rdbl == 0.0d)))
				{
					if (Primitive.ConvertToBoolean(aantal == 7.0d))
					{
						score = 140.0d + 200.0d * up;
					}
					if (Primitive.ConvertToBoolean(aantal == 8.0d))
					{
						score = 180.0d + 200.0d * up;
					}
					if (Primitive.ConvertToBoolean(aantal == 9.0d))
					{
						score = 670.0d + 200.0d * up;
					}
					if (Primitive.ConvertToBoolean(aantal == 10.0d))
					{
						score = 710.0d + 200.0d * up;
					}
				}
				// Vulnerable redoubled: 400 per overtrick.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal < 11.0d, kwets == 1.0d), dbl == 0.0d), rdbl == 1.0d)))
				{
					if (Primitive.ConvertToBoolean(aantal == 7.0d))
					{
						score = 230.0d + 400.0d * up;
					}
					if (Primitive.ConvertToBoolean(aantal == 8.0d))
					{
						score = 760.0d + 400.0d * up;
					}
					if (Primitive.ConvertToBoolean(aantal == 9.0d))
					{
						score = 840.0d + 400.0d * up;
					}
					if (Primitive.ConvertToBoolean(aantal == 10.0d))
					{
						score = 920.0d + 400.0d * up;
					}
				}
				// `aantal` 12 has a fixed base for each of the six combinations of `kwets`, `dbl`
				// and `rdbl`. For example, not vulnerable and undoubled with `up` 1 gives 920 + 20
				// = 940.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 12.0d, kwets == 0.0d), dbl == 0.0d), rdbl == 0.0d)))
				{
					score = 920.0d + 20.0d * up;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 12.0d, kwets == 0.0d), dbl == 1.0d), rdbl == 0.0d)))
				{
					score = 1090.0d + 100.0d * up;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 12.0d, kwets == 0.0d), dbl == 0.0d), rdbl == 1.0d)))
				{
					score = 1380.0d + 200.0d * up;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 12.0d, kwets == 1.0d), dbl == 0.0d), rdbl == 0.0d)))
				{
					score = 1370.0d + 20.0d * up;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 12.0d, kwets == 1.0d), dbl == 1.0d), rdbl == 0.0d)))
				{
					score = 1540.0d + 200.0d * up;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 12.0d, kwets == 1.0d), dbl == 0.0d), rdbl == 1.0d)))
				{
					score = 1830.0d + 400.0d * up;
				}
				// `aantal` 13 leaves no room for overtricks, so these scores are constants with no
				// `up` term.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 13.0d, kwets == 0.0d), dbl == 0.0d), rdbl == 0.0d)))
				{
					score = 1440.0d;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 13.0d, kwets == 0.0d), dbl == 1.0d), rdbl == 0.0d)))
				{
					score = 1630.0d;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 13.0d, kwets == 0.0d), dbl == 0.0d), rdbl == 1.0d)))
				{
					score = 1960.0d;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 13.0d, kwets == 1.0d), dbl == 0.0d), rdbl == 0.0d)))
				{
					score = 2140.0d;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 13.0d, kwets == 1.0d), dbl == 1.0d), rdbl == 0.0d)))
				{
					score = 2330.0d;
				}
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 13.0d, kwets == 1.0d), dbl == 0.0d), rdbl == 1.0d)))
				{
					score = 2660.0d;
				}
			}
			// `score` still being zero means the 20-point branch matched nothing, normally because
			// `troef` is not 1 or 2.
			if (Primitive.ConvertToBoolean(score == 0.0d))
			{
				// Pauses 20 milliseconds before the 30-point lookup. This has no effect on the
				// value computed.
				Program.Delay(20.0d);
				// `troef` 3 or 4 uses 30 points per trick.
				if (Primitive.ConvertToBoolean(Primitive.op_Or(troef == 3.0d, troef == 4.0d)))
				{
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_Or(leider == 1.0d, leider == 3.0d), Primitive.op_Or(kwetsbaar == "NZ", kwetsbaar == "Allen"))))
					{
						kwets = 1.0d;
					}
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_Or(leider == 2.0d, leider == 4.0d), Primitive.op_Or(kwetsbaar == "OW", kwetsbaar == "Allen"))))
					{
						kwets = 1.0d;
					}
					up = Primitive.GetArrayValue(slagen, leider) - aantal;
					// The `kwets` test accepts 0 or 1, so undoubled contracts below 10 score alike
					// whether vulnerable or not. Unlike the 20-point branch, this counts from
					// `aantal` and adds `up` separately. `aantal` 8 with `up` 1 gives 2*30 + 30 +
					// 50 = 140.
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal < 10.0d, Primitive.op_Or(kwets == 0.0d, kwets == 1.0d)), dbl == 0.0d), rdbl == 0.0d)))
					{
						score = (aantal - 6.0d) * 30.0d + 30.0d * up + 50.0d;
					}
					// Non-vulnerable doubled contracts from 7 to 9 each get a fixed base plus 100
					// per overtrick. For example, `aantal` 8 with `up` 0 gives 470.
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 7.0d, kwets == 0.0d), dbl == 1.0d), rdbl == 0.0d)))
					{
						score = 160.0d + up * 100.0d;
					}
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 8.0d, kwets == 0.0d), dbl == 1.0d), rdbl == 0.0d)))
					{
						score = 470.0d + up * 100.0d;
					}
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 9.0d, kwets == 0.0d), dbl == 1.0d), rdbl == 0.0d)))
					{
						score = 530.0d + up * 100.0d;
					}
					// Non-vulnerable redoubled from 7 to 9: fixed base plus 200 per overtrick.
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 7.0d, kwets == 0.0d), dbl == 0.0d), rdbl == 1.0d)))
					{
						score = 520.0d + up * 200.0d;
					}
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 8.0d, kwets == 0.0d), dbl == 0.0d), rdbl == 1.0d)))
					{
						score = 640.0d + up * 200.0d;
					}
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 9.0d, kwets == 0.0d), dbl == 0.0d), rdbl == 1.0d)))
					{
						score = 760.0d + up * 200.0d;
					}
					// `aantal` 10 and 11 share one range test, and an inner test picks the base.
					// `aantal` 10 undoubled with `up` 1 gives 420 + 30 = 450.
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal > 9.0d, aantal < 12.0d), kwets == 0.0d), dbl == 0.0d), rdbl == 0.0d)))
					{
						if (Primitive.ConvertToBoolean(aantal == 10.0d))
						{
							score = 420.0d + 30.0d * up;
						}
						if (Primitive.ConvertToBoolean(aantal == 11.0d))
						{
							score = 450.0d + 30.0d * up;
						}
					}
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal > 9.0d, aantal < 12.0d), kwets == 0.0d), dbl == 1.0d), rdbl == 0.0d)))
					{
						if (Primitive.ConvertToBoolean(aantal == 10.0d))
						{
							score = 590.0d + up * 100.0d;
						}
						if (Primitive.ConvertToBoolean(aantal == 11.0d))
						{
							score = 650.0d + up * 100.0d;
						}
					}
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal > 9.0d, aantal < 12.0d), kwets == 0.0d), dbl == 0.0d), rdbl == 1.0d)))
					{
						if (Primitive.ConvertToBoolean(aantal == 10.0d))
						{
							score = 880.0d + up * 200.0d;
						}
						if (Primitive.ConvertToBoolean(aantal == 11.0d))
						{
							score = 1000.0d + up * 200.0d;
						}
					}
					// `aantal` 12, not vulnerable: bases 980, 1210 and 1620 for undoubled, doubled
					// and redoubled, with per-overtrick rates of 30, 100 and 200.
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 12.0d, kwets == 0.0d), dbl == 0.0d), rdbl == 0.0d)))
					{
						score = 980.0d + 30.0d * up;
					}
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 12.0d, kwets == 0.0d), dbl == 1.0d), rdbl == 0.0d)))
					{
						score = 1210.0d + 100.0d * up;
					}
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 12.0d, kwets == 0.0d), dbl == 0.0d), rdbl == 1.0d)))
					{
						score = 1620.0d + 200.0d * up;
					}
					// `aantal` 13, not vulnerable: constants with no overtrick term.
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 13.0d, kwets == 0.0d), dbl == 0.0d), rdbl == 0.0d)))
					{
						score = 1510.0d;
					}
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 13.0d, kwets == 0.0d), dbl == 1.0d), rdbl == 0.0d)))
					{
						score = 1770.0d;
					}
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 13.0d, kwets == 0.0d), dbl == 0.0d), rdbl == 1.0d)))
					{
						score = 2240.0d;
					}
					// The vulnerable cases are only tried when no non-vulnerable case has set a
					// score, and `kwets` is tested again in each of them.
					if (Primitive.ConvertToBoolean(score == 0.0d))
					{
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal < 10.0d, kwets == 1.0d), dbl == 0.0d), rdbl == 0.0d)))
						{
							score = (aantal - 6.0d) * 30.0d + 30.0d * up + 50.0d;
						}
						// Vulnerable doubled from 7 to 9: fixed base plus 200 per overtrick.
						// `aantal` 8 with `up` 1 gives 670 + 200 = 870.
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 7.0d, kwets == 1.0d), dbl == 1.0d), rdbl == 0.0d)))
						{
							score = 160.0d + up * 200.0d;
						}
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 8.0d, kwets == 1.0d), dbl == 1.0d), rdbl == 0.0d)))
						{
							score = 670.0d + up * 200.0d;
						}
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 9.0d, kwets == 1.0d), dbl == 1.0d), rdbl == 0.0d)))
						{
							score = 730.0d + up * 200.0d;
						}
						// Vulnerable redoubled from 7 to 9: fixed base plus 400 per overtrick.
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 7.0d, kwets == 1.0d), dbl == 0.0d), rdbl == 1.0d)))
						{
							score = 720.0d + up * 400.0d;
						}
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 8.0d, kwets == 1.0d), dbl == 0.0d), rdbl == 1.0d)))
						{
							score = 840.0d + up * 400.0d;
						}
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 9.0d, kwets == 1.0d), dbl == 0.0d), rdbl == 1.0d)))
						{
							score = 960.0d + up * 400.0d;
						}
						// Vulnerable undoubled `aantal` 10 or 11 uses bases 620 and 650 with 30
						// per overtrick.
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal > 9.0d, aantal < 12.0d), kwets == 1.0d), dbl == 0.0d), rdbl == 0.0d)))
						{
							if (Primitive.ConvertToBoolean(aantal == 10.0d))
							{
								score = 620.0d + 30.0d * up;
							}
							if (Primitive.ConvertToBoolean(aantal == 11.0d))
							{
								score = 650.0d + 30.0d * up;
							}
						}
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal > 9.0d, aantal < 12.0d), kwets == 1.0d), dbl == 1.0d), rdbl == 0.0d)))
						{
							if (Primitive.ConvertToBoolean(aantal == 10.0d))
							{
								score = 790.0d + up * 200.0d;
							}
							if (Primitive.ConvertToBoolean(aantal == 11.0d))
							{
								score = 850.0d + up * 200.0d;
							}
						}
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal > 9.0d, aantal < 12.0d), kwets == 1.0d), dbl == 0.0d), rdbl == 1.0d)))
						{
							if (Primitive.ConvertToBoolean(aantal == 10.0d))
							{
								score = 1080.0d + up * 400.0d;
							}
							if (Primitive.ConvertToBoolean(aantal == 11.0d))
							{
								score = 1200.0d + up * 400.0d;
							}
						}
						// Vulnerable `aantal` 12: bases 1430, 1660 and 2070, with rates 30, 200
						// and 400 for undoubled, doubled and redoubled.
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 12.0d, kwets == 1.0d), dbl == 0.0d), rdbl == 0.0d)))
						{
							score = 1430.0d + 30.0d * up;
						}
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 12.0d, kwets == 1.0d), dbl == 1.0d), rdbl == 0.0d)))
						{
							score = 1660.0d + 200.0d * up;
						}
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 12.0d, kwets == 1.0d), dbl == 0.0d), rdbl == 1.0d)))
						{
							score = 2070.0d + 400.0d * up;
						}
						// Vulnerable `aantal` 13: constants only.
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 13.0d, kwets == 1.0d), dbl == 0.0d), rdbl == 0.0d)))
						{
							score = 2210.0d;
						}
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 13.0d, kwets == 1.0d), dbl == 1.0d), rdbl == 0.0d)))
						{
							score = 2470.0d;
						}
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(aantal == 13.0d, kwets == 1.0d), dbl == 0.0d), rdbl == 1.0d)))
						{
							score = 2940.0d;
						}
					}
				}
			}
		}

		// 'bij tegenpartij wordt het negatief
		if (Primitive.ConvertToBoolean(Primitive.op_Or(leider == 2.0d, leider == 4.0d)))
		{
			// Scores are kept from the viewpoint of players 1 and 3. A defeated contract by player
			// 2 or 4 therefore turns positive here, and a made one turns negative.
			score = -score;
		}
	}
}
