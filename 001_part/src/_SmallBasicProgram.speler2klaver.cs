/*
 * Picks the next bid for the hand at index speler from shared per-player state, and writes the bid
 * text to bod, the numeric height to biedhoogte and bieding[speler], and a rule code to inf.
 * Heights follow (level − 1) × 5 + strain, with ♣ 1, ♦ 2, ♥ 3, ♠ 4 and SA 5, so 3♠ is 2 × 5 + 4 =
 * 14 and Remainder(biedhoogte, 5) gives the strain of the current height (0 for SA). Rules are
 * tested in a fixed priority order: an answer to a partner DBL, a 4SA hand-off to slemonderzoek,
 * rebids after this hand's own 2♣, replies to a partner conv of "2e kleur ?", and then a general
 * chain of redouble, slam, fit-game and 3SA choices. Each early stage returns as soon as it bids,
 * and anything not settled there ends in the general chain, which always assigns bod.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
	/// <summary>
	/// Takes no arguments and returns nothing, so speler, partner and the shared arrays must be set
	/// before the call, and bod, inf and the updated arrays are read after it. Every path assigns
	/// bod. Every suit or SA bid stores the same height in biedhoogte and in bieding[speler], so
	/// the shared height and this hand's last bid agree afterwards.
	/// </summary>
	internal static void speler2klaver()
	{
		// When dbl is 1 and the partner's biedserie text ends in "DBL", this hand makes no bid.
		// Text.EndsWith returns the text "True" or "False", which is why its result is compared
		// with a string here and in the 2♣ test below.
		if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.dbl == 1.0, Text.EndsWith(Primitive.GetArrayValue(_SmallBasicProgram.biedserie, _SmallBasicProgram.partner), "DBL") == "True")))
		{
			// bod is cleared while biedhoogte and bieding stay as they were, and the return skips
			// every later stage, including slemonderzoek.
			_SmallBasicProgram.bod = "";
			_SmallBasicProgram.inf = "2501";
			return;
		}
		else
		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(_SmallBasicProgram.bieding, _SmallBasicProgram.partner) == 20.0, Primitive.op_Or(_SmallBasicProgram.blackwood == 1.0, _SmallBasicProgram.blackwood0314 == 1.0))))
		{
			// Reached when the partner's bieding is 20, which is 4SA under the height encoding ((4
			// − 1) × 5 + 5), and either blackwood flag is 1. There is no return afterwards, so the
			// checks below still run on whatever state slemonderzoek leaves.
			_SmallBasicProgram.slemonderzoek();
		}
		// Stage for a hand whose own biedserie ends in "2♣" while the partner's bieding is below
		// 15 (3SA). Every branch inside returns once it bids. If none fires, control drops through
		// to the "2e kleur ?" check and then to the general chain.
		if (Primitive.ConvertToBoolean(Primitive.op_And(Text.EndsWith(Primitive.GetArrayValue(_SmallBasicProgram.biedserie, _SmallBasicProgram.speler), "2♣") == "True", Primitive.GetArrayValue(_SmallBasicProgram.bieding, _SmallBasicProgram.partner) < 15.0)))
		{
			// 2SA requires biedhoogte below 10 and punten minus opwaarderen of exactly 23. For
			// example, punten 25 with opwaarderen 2 gives 23, while 24 or 22 skips this branch.
			// gebodenpunten[speler] records 23.
			if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.biedhoogte < 10.0, Primitive.GetArrayValue(_SmallBasicProgram.punten, _SmallBasicProgram.speler) - Primitive.GetArrayValue(_SmallBasicProgram.opwaarderen, _SmallBasicProgram.speler) == 23.0)))
			{
				_SmallBasicProgram.bod = "2SA";
				// Height and per-player bieding are written as a pair here and in every later bid
				// branch.
				_SmallBasicProgram.biedhoogte = 10.0;
				_SmallBasicProgram.bieding = Primitive.SetArrayValue(10.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
				_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(23.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
				_SmallBasicProgram.inf = "2502";
				return;
			}
			else
			if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.biedhoogte < 35.0, Primitive.GetArrayValue(_SmallBasicProgram.punten, _SmallBasicProgram.speler) + Primitive.GetArrayValue(_SmallBasicProgram.punten, _SmallBasicProgram.partner) > 36.0)))
			{
				// 7SA when the two hands' punten add up to more than 36, for example 25 + 12 = 37,
				// provided biedhoogte has not yet reached 35. gebodenpunten[speler] gets 37.
				_SmallBasicProgram.bod = "7SA";
				_SmallBasicProgram.biedhoogte = 35.0;
				_SmallBasicProgram.bieding = Primitive.SetArrayValue(35.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
				_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(37.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
				_SmallBasicProgram.inf = "2503";
				return;
			}
			else
			if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.biedhoogte < 30.0, Primitive.GetArrayValue(_SmallBasicProgram.punten, _SmallBasicProgram.speler) > 30.0)))
			{
				// 6SA on this hand's punten alone above 30 while biedhoogte is below 30. Because
				// this test comes after the 7SA test, a combined total over 36 wins whenever both
				// hold.
				_SmallBasicProgram.bod = "6SA";
				_SmallBasicProgram.biedhoogte = 30.0;
				_SmallBasicProgram.bieding = Primitive.SetArrayValue(30.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
				_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(33.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
				_SmallBasicProgram.inf = "2504";
				return;
			}
			else
			if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(_SmallBasicProgram.biedhoogte < 25.0, Primitive.GetArrayValue(_SmallBasicProgram.punten, _SmallBasicProgram.speler) > 27.0), Primitive.GetArrayValue(_SmallBasicProgram.punten, _SmallBasicProgram.speler) < 31.0)))
			{
				// 5SA for punten of 28, 29 or 30 (above 27 and below 31) while biedhoogte is below
				// 25. gebodenpunten[speler] gets 30, and conventie and conv for speler are marked
				// with the texts shown, so later rounds can read how this bid was meant.
				_SmallBasicProgram.bod = "5SA";
				_SmallBasicProgram.biedhoogte = 25.0;
				_SmallBasicProgram.bieding = Primitive.SetArrayValue(25.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
				_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(30.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
				_SmallBasicProgram.inf = "12505";
				// conventie holds a longer text and conv a short tag; both are indexed by player,
				// like the conv[partner] test further down.
				_SmallBasicProgram.conventie = Primitive.SetArrayValue("kwalit. verhoging", _SmallBasicProgram.conventie, _SmallBasicProgram.speler);
				_SmallBasicProgram.conv = Primitive.SetArrayValue("kwal", _SmallBasicProgram.conv, _SmallBasicProgram.speler);
				return;
			}
			else
			if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(_SmallBasicProgram.biedhoogte < 15.0, Primitive.GetArrayValue(_SmallBasicProgram.punten, _SmallBasicProgram.speler) > 23.0), Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.langste, _SmallBasicProgram.speler), 3.0) < 5.0)))
			{
				// 3SA with punten above 23 below height 15, as long as entry 3 of langste[speler]
				// is under 5. gebodenpunten[speler] gets 24, and the loop then sets gl[speler] to
				// 2 for all four suits before returning.
				_SmallBasicProgram.bod = "3SA";
				_SmallBasicProgram.biedhoogte = 15.0;
				_SmallBasicProgram.bieding = Primitive.SetArrayValue(15.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
				_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(24.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
				_SmallBasicProgram.i = 1.0;
				while (Primitive.ConvertToBoolean(_SmallBasicProgram.i <= 4.0))
				{
					// gl is nested, so each step reads the speler row, writes suit i into that
					// row, and stores the row back under speler. The same pattern is used for
					// every gl write in this method.
					_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(2.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), _SmallBasicProgram.i), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
					_SmallBasicProgram.i = _SmallBasicProgram.i + 1.0;
				}
				_SmallBasicProgram.inf = "2506";
				return;
			}
			else
			{
				// No SA rebid fits, so the code looks for a suit. kleur 0 means no suit found yet,
				// and both searches below leave it at 0 when nothing qualifies.
				_SmallBasicProgram.kleur = 0.0;
				// Only a hand whose verdeling reads "tweekleurenspel" first tries a suit of more
				// than 4 cards chosen relative to the strain of the current height.
				if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(_SmallBasicProgram.verdeling, _SmallBasicProgram.speler) == "tweekleurenspel"))
				{
					// Upward search: it starts one strain above the current one and takes the
					// first suit with lengte over 4. Setting i to 4 ends the loop after the
					// increment. For example, biedhoogte 11 (3♣) gives Remainder 1, so i runs over
					// 2, 3 and 4. At an SA height the Remainder is 0, so all four suits are
					// scanned.
					_SmallBasicProgram.i = Microsoft.SmallBasic.Library.Math.Remainder(_SmallBasicProgram.biedhoogte, 5.0) + 1.0;
					while (Primitive.ConvertToBoolean(_SmallBasicProgram.i <= 4.0))
					{
						if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, _SmallBasicProgram.speler), _SmallBasicProgram.i) > 4.0))
						{
							_SmallBasicProgram.kleur = _SmallBasicProgram.i;
							// Forces the exit: i becomes 4 and then 5 after the increment below,
							// so the first suit found is kept.
							_SmallBasicProgram.i = 4.0;
						}
						_SmallBasicProgram.i = _SmallBasicProgram.i + 1.0;
					}
					// Downward search from one strain below the current one, for when the upward
					// pass found nothing. For example, biedhoogte 9 (2♠) gives Remainder 4, so the
					// upward loop starts at 5 and does nothing, and i here runs over 3, 2 and 1.
					// At an SA height i starts at −1 and this loop is skipped.
					_SmallBasicProgram.i = Microsoft.SmallBasic.Library.Math.Remainder(_SmallBasicProgram.biedhoogte, 5.0) - 1.0;
					while (Primitive.ConvertToBoolean(_SmallBasicProgram.i >= 1.0))
					{
						// The kleur == 0 test keeps only the first hit, which is the highest
						// qualifying suit below the current strain; it also keeps any suit the
						// upward search already chose.
						if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 0.0, Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, _SmallBasicProgram.speler), _SmallBasicProgram.i) > 4.0)))
						{
							_SmallBasicProgram.kleur = _SmallBasicProgram.i;
						}
						_SmallBasicProgram.i = _SmallBasicProgram.i + -1.0;
					}
					// Each suit tries the cheaper of two heights first: ♣ 11 or 16, ♦ 12 or 17, ♥
					// 8 or 13, ♠ 9 or 14. gl[speler][kleur] becomes 5. If biedhoogte has already
					// passed both heights, nothing is bid and control goes on to the long-suit
					// search.
					if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 1.0, _SmallBasicProgram.biedhoogte < 11.0)))
					{
						_SmallBasicProgram.bod = "3♣";
						_SmallBasicProgram.biedhoogte = 11.0;
						_SmallBasicProgram.bieding = Primitive.SetArrayValue(11.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
						_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 1.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
						_SmallBasicProgram.inf = "2507";
						return;
					}
					else
					if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 1.0, _SmallBasicProgram.biedhoogte < 16.0)))
					{
						// Clubs when biedhoogte is from 11 up to 15: the rebid moves to the four
						// level at 16.
						_SmallBasicProgram.bod = "4♣";
						_SmallBasicProgram.biedhoogte = 16.0;
						_SmallBasicProgram.bieding = Primitive.SetArrayValue(16.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
						_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 1.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
						_SmallBasicProgram.inf = "2508";
						return;
					}
					else
					if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 2.0, _SmallBasicProgram.biedhoogte < 12.0)))
					{
						// Diamonds below 12 go to 3♦, and from 12 up to 16 they go to 4♦ in the
						// next branch.
						_SmallBasicProgram.bod = "3♦";
						_SmallBasicProgram.biedhoogte = 12.0;
						_SmallBasicProgram.bieding = Primitive.SetArrayValue(12.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
						_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 2.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
						_SmallBasicProgram.inf = "2509";
						return;
					}
					else
					if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 2.0, _SmallBasicProgram.biedhoogte < 17.0)))
					{
						_SmallBasicProgram.bod = "4♦";
						_SmallBasicProgram.biedhoogte = 17.0;
						_SmallBasicProgram.bieding = Primitive.SetArrayValue(17.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
						_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 2.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
						_SmallBasicProgram.inf = "2510";
						return;
					}
					else
					if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 3.0, _SmallBasicProgram.biedhoogte < 8.0)))
					{
						// Hearts can still be bid at the two level when the height is below 8, for
						// example after 1SA (5) or 2♦ (7).
						_SmallBasicProgram.bod = "2♥";
						_SmallBasicProgram.biedhoogte = 8.0;
						_SmallBasicProgram.bieding = Primitive.SetArrayValue(8.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
						_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 3.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
						_SmallBasicProgram.inf = "2511";
						return;
					}
					else
					if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 3.0, _SmallBasicProgram.biedhoogte < 13.0)))
					{
						_SmallBasicProgram.bod = "3♥";
						_SmallBasicProgram.biedhoogte = 13.0;
						_SmallBasicProgram.bieding = Primitive.SetArrayValue(13.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
						_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 3.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
						_SmallBasicProgram.inf = "2512";
						return;
					}
					else
					if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 4.0, _SmallBasicProgram.biedhoogte < 9.0)))
					{
						// The 2♠ rebid also stores 20 in gebodenpunten[speler]; it is the only
						// rebid in this group that writes gebodenpunten.
						_SmallBasicProgram.bod = "2♠";
						_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(20.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
						_SmallBasicProgram.biedhoogte = 9.0;
						_SmallBasicProgram.bieding = Primitive.SetArrayValue(9.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
						_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 4.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
						_SmallBasicProgram.inf = "2513";
						return;
					}
					else
					if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 4.0, _SmallBasicProgram.biedhoogte < 14.0)))
					{
						// Spades from height 9 up to 13 go to 3♠.
						_SmallBasicProgram.bod = "3♠";
						_SmallBasicProgram.biedhoogte = 14.0;
						_SmallBasicProgram.bieding = Primitive.SetArrayValue(14.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
						_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 4.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
						_SmallBasicProgram.inf = "2514";
						return;
					}
				}
				// Second suit search, used for any verdeling and also reached when the two-suited
				// pass found no height it could use. A suit qualifies with more than 5 cards, but
				// only while entry 3 of langste[speler] is under 5; that test does not depend on
				// i, so if it fails no suit qualifies. With no early exit, the highest index wins:
				// 6 diamonds and 6 spades give kleur 4.
				_SmallBasicProgram.kleur = 0.0;
				_SmallBasicProgram.i = 1.0;
				while (Primitive.ConvertToBoolean(_SmallBasicProgram.i <= 4.0))
				{
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, _SmallBasicProgram.speler), _SmallBasicProgram.i) > 5.0, Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.langste, _SmallBasicProgram.speler), 3.0) < 5.0)))
					{
						_SmallBasicProgram.kleur = _SmallBasicProgram.i;
					}
					_SmallBasicProgram.i = _SmallBasicProgram.i + 1.0;
				}
				// This uses the same height ladder as the two-suited rebids, and each branch
				// writes the gl[speler][kleur] value shown in it. When no branch fits the current
				// height, the 2♣ stage ends without a bid and control reaches the partner conv
				// check.
				if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 1.0, _SmallBasicProgram.biedhoogte < 11.0)))
				{
					_SmallBasicProgram.bod = "3♣";
					_SmallBasicProgram.biedhoogte = 11.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(11.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(6.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 1.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2515";
					return;
				}
				else
				if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 1.0, _SmallBasicProgram.biedhoogte < 16.0)))
				{
					// Clubs from height 11 up to 15 are raised to 4♣ at 16.
					_SmallBasicProgram.bod = "4♣";
					_SmallBasicProgram.biedhoogte = 16.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(16.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(6.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 1.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2516";
					return;
				}
				else
				if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 2.0, _SmallBasicProgram.biedhoogte < 12.0)))
				{
					_SmallBasicProgram.bod = "3♦";
					_SmallBasicProgram.biedhoogte = 12.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(12.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(6.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 2.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2517";
					return;
				}
				else
				if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 3.0, _SmallBasicProgram.biedhoogte < 8.0)))
				{
					// Hearts below height 8 are bid at 2♥; from 8 up to 12 the next branch bids
					// 3♥.
					_SmallBasicProgram.bod = "2♥";
					_SmallBasicProgram.biedhoogte = 8.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(8.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(6.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 3.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2518";
					return;
				}
				else
				if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 3.0, _SmallBasicProgram.biedhoogte < 13.0)))
				{
					_SmallBasicProgram.bod = "3♥";
					_SmallBasicProgram.biedhoogte = 13.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(13.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(6.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 3.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2519";
					return;
				}
				else
				if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 4.0, _SmallBasicProgram.biedhoogte < 9.0)))
				{
					// Spades below 9 are bid at 2♠; from 9 up to 13 they go to 3♠.
					_SmallBasicProgram.bod = "2♠";
					_SmallBasicProgram.biedhoogte = 9.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(9.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 4.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2520";
					return;
				}
				else
				if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 4.0, _SmallBasicProgram.biedhoogte < 14.0)))
				{
					_SmallBasicProgram.bod = "3♠";
					_SmallBasicProgram.biedhoogte = 14.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(14.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(6.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 4.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2521";
					return;
				}
			}
		}
		// Stage for a partner whose conv entry reads "2e kleur ?". It first picks the
		// highest-indexed suit with more than 4 cards whose gl[speler] entry is still below 5, so
		// a suit already given 5 or more by an earlier rebid is passed over.
		if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(_SmallBasicProgram.conv, _SmallBasicProgram.partner) == "2e kleur ?"))
		{
			_SmallBasicProgram.kleur = 0.0;
			_SmallBasicProgram.i = 1.0;
			while (Primitive.ConvertToBoolean(_SmallBasicProgram.i <= 4.0))
			{
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, _SmallBasicProgram.speler), _SmallBasicProgram.i) > 4.0, Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), _SmallBasicProgram.i) < 5.0)))
				{
					_SmallBasicProgram.kleur = _SmallBasicProgram.i;
				}
				_SmallBasicProgram.i = _SmallBasicProgram.i + 1.0;
			}
			// Clubs: 3♣ if the height is under 11, otherwise 4♣ if it is under 16. Every bid in
			// this group sets gebodenpunten[speler] to 17 and gl[speler][kleur] to 5, and clears
			// the partner's conv entry, so this stage does not match again on a later call until
			// conv is set again.
			if (Primitive.ConvertToBoolean(_SmallBasicProgram.kleur == 1.0))
			{
				if (Primitive.ConvertToBoolean(_SmallBasicProgram.biedhoogte < 11.0))
				{
					_SmallBasicProgram.bod = "3♣";
					_SmallBasicProgram.biedhoogte = 11.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(11.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(17.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
					_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 1.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2522";
					// Clearing is done before returning. Without it, the "2e kleur ?" test would
					// still hold the next time this method runs for the same pair.
					_SmallBasicProgram.conv = Primitive.SetArrayValue("", _SmallBasicProgram.conv, _SmallBasicProgram.partner);
					return;
				}
				// Reached from height 11 up to 15. If biedhoogte is already 16 or more, the clubs
				// block bids nothing and control falls past the other suit tests, which cannot
				// match kleur 1.
				if (Primitive.ConvertToBoolean(_SmallBasicProgram.biedhoogte < 16.0))
				{
					_SmallBasicProgram.bod = "4♣";
					_SmallBasicProgram.biedhoogte = 16.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(16.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(17.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
					_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 1.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2540";
					_SmallBasicProgram.conv = Primitive.SetArrayValue("", _SmallBasicProgram.conv, _SmallBasicProgram.partner);
					return;
				}
			}
			// Diamonds: 3♦ below height 12, otherwise 4♦ below 17.
			if (Primitive.ConvertToBoolean(_SmallBasicProgram.kleur == 2.0))
			{
				if (Primitive.ConvertToBoolean(_SmallBasicProgram.biedhoogte < 12.0))
				{
					_SmallBasicProgram.bod = "3♦";
					_SmallBasicProgram.biedhoogte = 12.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(12.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(17.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
					_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 2.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2541";
					_SmallBasicProgram.conv = Primitive.SetArrayValue("", _SmallBasicProgram.conv, _SmallBasicProgram.partner);
					return;
				}
				if (Primitive.ConvertToBoolean(_SmallBasicProgram.biedhoogte < 17.0))
				{
					_SmallBasicProgram.bod = "4♦";
					_SmallBasicProgram.biedhoogte = 17.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(17.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(17.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
					_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 2.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2542";
					_SmallBasicProgram.conv = Primitive.SetArrayValue("", _SmallBasicProgram.conv, _SmallBasicProgram.partner);
					return;
				}
			}
			// Hearts have three rungs, tried cheapest first: 2♥ (8), 3♥ (13) and 4♥ (18). For
			// example, biedhoogte 10 (2SA) skips 2♥ and bids 3♥.
			if (Primitive.ConvertToBoolean(_SmallBasicProgram.kleur == 3.0))
			{
				if (Primitive.ConvertToBoolean(_SmallBasicProgram.biedhoogte < 8.0))
				{
					_SmallBasicProgram.bod = "2♥";
					_SmallBasicProgram.biedhoogte = 8.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(8.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(17.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
					_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 3.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2543";
					_SmallBasicProgram.conv = Primitive.SetArrayValue("", _SmallBasicProgram.conv, _SmallBasicProgram.partner);
					return;
				}
				if (Primitive.ConvertToBoolean(_SmallBasicProgram.biedhoogte < 13.0))
				{
					_SmallBasicProgram.bod = "3♥";
					_SmallBasicProgram.biedhoogte = 13.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(13.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(17.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
					_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 3.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2544";
					_SmallBasicProgram.conv = Primitive.SetArrayValue("", _SmallBasicProgram.conv, _SmallBasicProgram.partner);
					return;
				}
				if (Primitive.ConvertToBoolean(_SmallBasicProgram.biedhoogte < 18.0))
				{
					_SmallBasicProgram.bod = "4♥";
					_SmallBasicProgram.biedhoogte = 18.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(18.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(17.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
					_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 3.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2545";
					_SmallBasicProgram.conv = Primitive.SetArrayValue("", _SmallBasicProgram.conv, _SmallBasicProgram.partner);
					return;
				}
			}
			// Spades work the same way: 2♠ (9), 3♠ (14) and 4♠ (19).
			if (Primitive.ConvertToBoolean(_SmallBasicProgram.kleur == 4.0))
			{
				if (Primitive.ConvertToBoolean(_SmallBasicProgram.biedhoogte < 9.0))
				{
					_SmallBasicProgram.bod = "2♠";
					_SmallBasicProgram.biedhoogte = 9.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(9.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(17.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
					_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 4.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2546";
					_SmallBasicProgram.conv = Primitive.SetArrayValue("", _SmallBasicProgram.conv, _SmallBasicProgram.partner);
					return;
				}
				if (Primitive.ConvertToBoolean(_SmallBasicProgram.biedhoogte < 14.0))
				{
					_SmallBasicProgram.bod = "3♠";
					_SmallBasicProgram.biedhoogte = 14.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(14.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(17.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
					_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 4.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2447";
					_SmallBasicProgram.conv = Primitive.SetArrayValue("", _SmallBasicProgram.conv, _SmallBasicProgram.partner);
					return;
				}
				if (Primitive.ConvertToBoolean(_SmallBasicProgram.biedhoogte < 19.0))
				{
					_SmallBasicProgram.bod = "4♠";
					_SmallBasicProgram.biedhoogte = 19.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(19.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(17.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
					_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 4.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2548";
					_SmallBasicProgram.conv = Primitive.SetArrayValue("", _SmallBasicProgram.conv, _SmallBasicProgram.partner);
					return;
				}
			}
			// This point is reached when no suit qualified or its ladder was exhausted. The search
			// is retried with the stricter test of more than 5 cards, with entry 3 of
			// langste[speler] under 5, and the highest qualifying index wins. These bids sit one
			// level higher than the group above, set gebodenpunten[speler] to 17, and write 8 into
			// gl[speler][kleur].
			_SmallBasicProgram.kleur = 0.0;
			_SmallBasicProgram.i = 1.0;
			while (Primitive.ConvertToBoolean(_SmallBasicProgram.i <= 4.0))
			{
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, _SmallBasicProgram.speler), _SmallBasicProgram.i) > 5.0, Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.langste, _SmallBasicProgram.speler), 3.0) < 5.0)))
				{
					_SmallBasicProgram.kleur = _SmallBasicProgram.i;
				}
				_SmallBasicProgram.i = _SmallBasicProgram.i + 1.0;
			}
			// Clubs go to 4♣ (16) or 5♣ (21), diamonds to 4♦ (17) or 5♦ (22), hearts to 3♥ (13) or
			// 4♥ (18), and spades to 3♠ (14) or 4♠ (19), taking the cheapest height still above
			// biedhoogte. If none fits, control continues to the general chain.
			if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 1.0, _SmallBasicProgram.biedhoogte < 16.0)))
			{
				_SmallBasicProgram.bod = "4♣";
				_SmallBasicProgram.biedhoogte = 16.0;
				_SmallBasicProgram.bieding = Primitive.SetArrayValue(16.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
				_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(17.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
				_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 1.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
				_SmallBasicProgram.inf = "2550";
				return;
			}
			else
			if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 1.0, _SmallBasicProgram.biedhoogte < 21.0)))
			{
				_SmallBasicProgram.bod = "5♣";
				_SmallBasicProgram.biedhoogte = 21.0;
				_SmallBasicProgram.bieding = Primitive.SetArrayValue(21.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
				_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(17.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
				_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 1.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
				_SmallBasicProgram.inf = "2551";
				return;
			}
			else
			if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 2.0, _SmallBasicProgram.biedhoogte < 17.0)))
			{
				_SmallBasicProgram.bod = "4♦";
				_SmallBasicProgram.biedhoogte = 17.0;
				_SmallBasicProgram.bieding = Primitive.SetArrayValue(17.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
				_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(17.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
				_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 2.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
				_SmallBasicProgram.inf = "2552";
				return;
			}
			else
			if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 2.0, _SmallBasicProgram.biedhoogte < 22.0)))
			{
				_SmallBasicProgram.bod = "5♦";
				_SmallBasicProgram.biedhoogte = 22.0;
				_SmallBasicProgram.bieding = Primitive.SetArrayValue(22.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
				_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(17.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
				_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 2.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
				_SmallBasicProgram.inf = "2553";
				return;
			}
			else
			if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 3.0, _SmallBasicProgram.biedhoogte < 13.0)))
			{
				_SmallBasicProgram.bod = "3♥";
				_SmallBasicProgram.biedhoogte = 13.0;
				_SmallBasicProgram.bieding = Primitive.SetArrayValue(13.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
				_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(17.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
				_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 3.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
				_SmallBasicProgram.inf = "2554";
				return;
			}
			else
			if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 3.0, _SmallBasicProgram.biedhoogte < 18.0)))
			{
				_SmallBasicProgram.bod = "4♥";
				_SmallBasicProgram.biedhoogte = 18.0;
				_SmallBasicProgram.bieding = Primitive.SetArrayValue(18.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
				_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(17.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
				_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 3.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
				_SmallBasicProgram.inf = "2555";
				return;
			}
			else
			if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 4.0, _SmallBasicProgram.biedhoogte < 14.0)))
			{
				_SmallBasicProgram.bod = "3♠";
				_SmallBasicProgram.biedhoogte = 14.0;
				_SmallBasicProgram.bieding = Primitive.SetArrayValue(14.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
				_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(17.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
				_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 4.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
				_SmallBasicProgram.inf = "2556";
				return;
			}
			else
			if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.kleur == 4.0, _SmallBasicProgram.biedhoogte < 19.0)))
			{
				_SmallBasicProgram.bod = "4♠";
				_SmallBasicProgram.biedhoogte = 19.0;
				_SmallBasicProgram.bieding = Primitive.SetArrayValue(19.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
				_SmallBasicProgram.gebodenpunten = Primitive.SetArrayValue(17.0, _SmallBasicProgram.gebodenpunten, _SmallBasicProgram.speler);
				_SmallBasicProgram.gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8.0, Primitive.GetArrayValue(_SmallBasicProgram.gl, _SmallBasicProgram.speler), 4.0), _SmallBasicProgram.gl, _SmallBasicProgram.speler);
				_SmallBasicProgram.inf = "2557";
				return;
			}
		}
		// General chain, reached by every path that has not returned; at most one branch runs, and
		// the final else ensures bod is always set. fit[speler] is compared as a strain number
		// here, so fit 3 with biedhoogte 18 (4♥) matches Remainder 3. With dbl at 1 the hand
		// answers RDBL, clearing dbl and setting rdbl; biedhoogte and bieding are not changed.
		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(_SmallBasicProgram.fit, _SmallBasicProgram.speler) > 0.0, Microsoft.SmallBasic.Library.Math.Remainder(_SmallBasicProgram.biedhoogte, 5.0) == Primitive.GetArrayValue(_SmallBasicProgram.fit, _SmallBasicProgram.speler)), _SmallBasicProgram.dbl == 1.0)))
		{
			_SmallBasicProgram.bod = "RDBL";
			_SmallBasicProgram.dbl = 0.0;
			_SmallBasicProgram.rdbl = 1.0;
			_SmallBasicProgram.inf = "2558";
		}
		else
		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.langste, _SmallBasicProgram.speler), 4.0) + Primitive.GetArrayValue(_SmallBasicProgram.azen, _SmallBasicProgram.speler) + Primitive.GetArrayValue(_SmallBasicProgram.azen, _SmallBasicProgram.partner) > 12.0, Primitive.GetArrayValue(_SmallBasicProgram.azen, _SmallBasicProgram.speler) + Primitive.GetArrayValue(_SmallBasicProgram.azen, _SmallBasicProgram.partner) == 4.0)))
		{
			// Grand slam in SA when entry 4 of langste[speler] plus both hands' azen exceeds 12
			// and the azen add up to exactly 4. For example, 9 + 2 + 2 = 13 qualifies.
			_SmallBasicProgram.bod = "7SA";
			_SmallBasicProgram.biedhoogte = 35.0;
			_SmallBasicProgram.bieding = Primitive.SetArrayValue(35.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
			_SmallBasicProgram.inf = "2559";
		}
		else
		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.langste, _SmallBasicProgram.speler), 4.0) + Primitive.GetArrayValue(_SmallBasicProgram.azen, _SmallBasicProgram.speler) + Primitive.GetArrayValue(_SmallBasicProgram.azen, _SmallBasicProgram.partner) > 12.0, Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, _SmallBasicProgram.speler), 4.0) > 6.0)))
		{
			// The same sum above 12 but an azen total other than 4 bids 7♠ at height 34 when
			// lengte[speler] shows more than 6 spades.
			_SmallBasicProgram.bod = "7♠";
			_SmallBasicProgram.biedhoogte = 34.0;
			_SmallBasicProgram.bieding = Primitive.SetArrayValue(34.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
			_SmallBasicProgram.inf = "2560";
		}
		else
		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_Or(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, _SmallBasicProgram.speler), 1.0) > 7.0, Primitive.GetArrayValue(_SmallBasicProgram.fit, _SmallBasicProgram.speler) == 1.0), Primitive.GetArrayValue(_SmallBasicProgram.azen, _SmallBasicProgram.speler) > 2.0), _SmallBasicProgram.biedhoogte < 26.0), Primitive.GetArrayValue(_SmallBasicProgram.punten, _SmallBasicProgram.speler) + Primitive.GetArrayValue(_SmallBasicProgram.gebodenpunten, _SmallBasicProgram.partner) > 31.0)))
		{
			// A small slam in a suit needs more than 7 cards in that suit or fit[speler] equal to
			// it, azen[speler] above 2, punten plus the partner's gebodenpunten above 31, and a
			// height still below the slam. For example, punten 18 and partner gebodenpunten 17
			// give 35, which is more than 31. Suits are tried ♣, ♦, ♥, ♠ in that order.
			_SmallBasicProgram.bod = "6♣";
			_SmallBasicProgram.biedhoogte = 26.0;
			_SmallBasicProgram.bieding = Primitive.SetArrayValue(26.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
			_SmallBasicProgram.inf = "2561";
		}
		else
		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_Or(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, _SmallBasicProgram.speler), 2.0) > 7.0, Primitive.GetArrayValue(_SmallBasicProgram.fit, _SmallBasicProgram.speler) == 2.0), Primitive.GetArrayValue(_SmallBasicProgram.azen, _SmallBasicProgram.speler) > 2.0), Primitive.GetArrayValue(_SmallBasicProgram.punten, _SmallBasicProgram.speler) + Primitive.GetArrayValue(_SmallBasicProgram.gebodenpunten, _SmallBasicProgram.partner) > 31.0), _SmallBasicProgram.biedhoogte < 27.0)))
		{
			// Diamond version of the small slam test, at height 27.
			_SmallBasicProgram.bod = "6♦";
			_SmallBasicProgram.biedhoogte = 27.0;
			_SmallBasicProgram.bieding = Primitive.SetArrayValue(27.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
			_SmallBasicProgram.inf = "2562'";
		}
		else
		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_Or(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, _SmallBasicProgram.speler), 3.0) > 7.0, Primitive.GetArrayValue(_SmallBasicProgram.fit, _SmallBasicProgram.speler) == 3.0), Primitive.GetArrayValue(_SmallBasicProgram.azen, _SmallBasicProgram.speler) > 2.0), _SmallBasicProgram.biedhoogte < 28.0), Primitive.GetArrayValue(_SmallBasicProgram.punten, _SmallBasicProgram.speler) + Primitive.GetArrayValue(_SmallBasicProgram.gebodenpunten, _SmallBasicProgram.partner) > 31.0)))
		{
			// Heart version of the small slam test, at height 28.
			_SmallBasicProgram.bod = "6♥";
			_SmallBasicProgram.biedhoogte = 28.0;
			_SmallBasicProgram.bieding = Primitive.SetArrayValue(28.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
			_SmallBasicProgram.inf = "2563";
		}
		else
		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_Or(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, _SmallBasicProgram.speler), 4.0) > 7.0, Primitive.GetArrayValue(_SmallBasicProgram.fit, _SmallBasicProgram.speler) == 4.0), Primitive.GetArrayValue(_SmallBasicProgram.azen, _SmallBasicProgram.speler) + Primitive.GetArrayValue(_SmallBasicProgram.azen, _SmallBasicProgram.partner) > 2.0), Primitive.GetArrayValue(_SmallBasicProgram.punten, _SmallBasicProgram.speler) + Primitive.GetArrayValue(_SmallBasicProgram.gebodenpunten, _SmallBasicProgram.partner) > 31.0), _SmallBasicProgram.biedhoogte < 29.0)))
		{
			// Spade version at 29. Here the azen of speler and partner are summed and must exceed
			// 2, instead of counting this hand's azen alone.
			_SmallBasicProgram.bod = "6♠";
			_SmallBasicProgram.biedhoogte = 29.0;
			_SmallBasicProgram.bieding = Primitive.SetArrayValue(29.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
			_SmallBasicProgram.inf = "2564";
		}
		else
		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(_SmallBasicProgram.azen, _SmallBasicProgram.speler) + Primitive.GetArrayValue(_SmallBasicProgram.azen, _SmallBasicProgram.partner) == 4.0, Primitive.GetArrayValue(_SmallBasicProgram.punten, _SmallBasicProgram.speler) + Primitive.GetArrayValue(_SmallBasicProgram.gebodenpunten, _SmallBasicProgram.partner) > 35.0), Primitive.op_Or(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.langste, _SmallBasicProgram.speler), 4.0) > 4.0, Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.langste, _SmallBasicProgram.partner), 4.0) > 4.0)), _SmallBasicProgram.biedhoogte < 35.0)))
		{
			// 7SA from points needs an azen sum of exactly 4, punten plus the partner's
			// gebodenpunten above 35, entry 4 of langste above 4 for either hand, and biedhoogte
			// below 35.
			_SmallBasicProgram.bod = "7SA";
			_SmallBasicProgram.bieding = Primitive.SetArrayValue(35.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
			_SmallBasicProgram.biedhoogte = 35.0;
			_SmallBasicProgram.inf = "2565";
		}
		else
		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(_SmallBasicProgram.azen, _SmallBasicProgram.speler) + Primitive.GetArrayValue(_SmallBasicProgram.azen, _SmallBasicProgram.partner) > 3.0, Primitive.GetArrayValue(_SmallBasicProgram.punten, _SmallBasicProgram.speler) + Primitive.GetArrayValue(_SmallBasicProgram.gebodenpunten, _SmallBasicProgram.partner) > 29.0), _SmallBasicProgram.biedhoogte < 26.0), Primitive.GetArrayValue(_SmallBasicProgram.fit, _SmallBasicProgram.speler) == 0.0)))
		{
			// 6SA needs an azen sum above 3, a combined total above 29, biedhoogte below 26 and
			// fit[speler] of 0. When any fit suit is set, this branch is skipped and the game
			// raises below apply.
			_SmallBasicProgram.bod = "6SA";
			_SmallBasicProgram.bieding = Primitive.SetArrayValue(30.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
			_SmallBasicProgram.biedhoogte = 30.0;
			_SmallBasicProgram.inf = "2565";
		}
		else
		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(_SmallBasicProgram.fit, _SmallBasicProgram.speler) == 1.0, _SmallBasicProgram.biedhoogte < 21.0)))
		{
			// Without a slam, a fit suit is raised to game: 5♣ (21), 5♦ (22), 4♥ (18) or 4♠ (19),
			// each only while that height is still free.
			_SmallBasicProgram.bod = "5♣";
			_SmallBasicProgram.bieding = Primitive.SetArrayValue(21.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
			_SmallBasicProgram.biedhoogte = 21.0;
			_SmallBasicProgram.inf = "2566";
		}
		else
		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(_SmallBasicProgram.fit, _SmallBasicProgram.speler) == 2.0, _SmallBasicProgram.biedhoogte < 22.0)))
		{
			_SmallBasicProgram.bod = "5♦";
			_SmallBasicProgram.bieding = Primitive.SetArrayValue(22.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
			_SmallBasicProgram.biedhoogte = 22.0;
			_SmallBasicProgram.inf = "2567";
		}
		else
		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(_SmallBasicProgram.fit, _SmallBasicProgram.speler) == 3.0, _SmallBasicProgram.biedhoogte < 18.0)))
		{
			_SmallBasicProgram.bod = "4♥";
			_SmallBasicProgram.bieding = Primitive.SetArrayValue(18.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
			_SmallBasicProgram.biedhoogte = 18.0;
			_SmallBasicProgram.inf = "2568";
		}
		else
		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(_SmallBasicProgram.fit, _SmallBasicProgram.speler) == 4.0, _SmallBasicProgram.biedhoogte < 19.0)))
		{
			_SmallBasicProgram.bod = "4♠";
			_SmallBasicProgram.bieding = Primitive.SetArrayValue(19.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
			_SmallBasicProgram.biedhoogte = 19.0;
			_SmallBasicProgram.inf = "2569";
		}
		else
		{
			// Fallback when no fit game could be bid. The tries in this block apply only at
			// heights below 15 or exactly 16 (4♣) or 17 (4♦), and each of them returns.
			if (Primitive.ConvertToBoolean(Primitive.op_Or(Primitive.op_Or(_SmallBasicProgram.biedhoogte < 15.0, _SmallBasicProgram.biedhoogte == 16.0), _SmallBasicProgram.biedhoogte == 17.0)))
			{
				if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(_SmallBasicProgram.fit, _SmallBasicProgram.speler) == 1.0))
				{
					_SmallBasicProgram.bod = "5♣";
					_SmallBasicProgram.biedhoogte = 21.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(21.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2570";
					return;
				}
				if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(_SmallBasicProgram.fit, _SmallBasicProgram.speler) == 2.0))
				{
					_SmallBasicProgram.bod = "5♦";
					_SmallBasicProgram.biedhoogte = 22.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(22.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "1097b";
					return;
				}
				if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(_SmallBasicProgram.fit, _SmallBasicProgram.speler) == 3.0))
				{
					_SmallBasicProgram.bod = "4♥";
					_SmallBasicProgram.biedhoogte = 18.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(18.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2571";
					return;
				}
				if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(_SmallBasicProgram.fit, _SmallBasicProgram.speler) == 4.0))
				{
					_SmallBasicProgram.bod = "4♠";
					_SmallBasicProgram.biedhoogte = 19.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(19.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2573";
					return;
				}
				// 3SA with no fit and punten above 19, only below height 15. For example, punten
				// 20 at 2♥ (8) bids 3SA here and returns. Otherwise the long major and 3SA checks
				// after this block run.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(_SmallBasicProgram.fit, _SmallBasicProgram.speler) == 0.0, Primitive.GetArrayValue(_SmallBasicProgram.punten, _SmallBasicProgram.speler) > 19.0), _SmallBasicProgram.biedhoogte < 15.0)))
				{
					_SmallBasicProgram.bod = "3SA";
					_SmallBasicProgram.biedhoogte = 15.0;
					_SmallBasicProgram.bieding = Primitive.SetArrayValue(15.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
					_SmallBasicProgram.inf = "2600";
					return;
				}
			}
			// A hand with more than 5 hearts bids 4♥ while height 18 is still free. This test
			// comes before spades, so a hand with 6 of each picks hearts.
			if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, _SmallBasicProgram.speler), 3.0) > 5.0, _SmallBasicProgram.biedhoogte < 18.0)))
			{
				_SmallBasicProgram.bod = "4♥";
				_SmallBasicProgram.biedhoogte = 18.0;
				_SmallBasicProgram.bieding = Primitive.SetArrayValue(18.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
				_SmallBasicProgram.inf = "2601";
			}
			else
			if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, _SmallBasicProgram.speler), 4.0) > 5.0, Primitive.GetArrayValue(_SmallBasicProgram.fit, _SmallBasicProgram.speler) != 3.0), _SmallBasicProgram.biedhoogte < 19.0)))
			{
				// More than 5 spades bids 4♠ below height 19, but not when fit[speler] is 3.
				_SmallBasicProgram.bod = "4♠";
				_SmallBasicProgram.biedhoogte = 19.0;
				_SmallBasicProgram.bieding = Primitive.SetArrayValue(19.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
				_SmallBasicProgram.inf = "2602";
			}
			else
			if (Primitive.ConvertToBoolean(_SmallBasicProgram.biedhoogte < 15.0))
			{
				// Any remaining height below 15 gets 3SA without a points test.
				_SmallBasicProgram.bod = "3SA";
				_SmallBasicProgram.biedhoogte = 15.0;
				_SmallBasicProgram.bieding = Primitive.SetArrayValue(15.0, _SmallBasicProgram.bieding, _SmallBasicProgram.speler);
				_SmallBasicProgram.inf = "2603";
			}
			else
			{
				// Nothing fitted, so no bid is made: bod is cleared, both heights are left alone,
				// and inf records that this last case was taken.
				_SmallBasicProgram.bod = "";
				_SmallBasicProgram.inf = "2699";
			}
		}
	}
}
