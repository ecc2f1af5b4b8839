/*
 * Plays one card for the seat in speler and, when no human choice was made, picks that card by
 * rule. vierdeman sets seat-dependent screen points and the partner, links and rechts seats. It
 * then lets zuid or zuidisleider supply kleur and rang, or calls kieskaart to choose them. With
 * the choice made, it copies the card's shape name into card, animates the shape, and records its
 * worth in waarde. It then removes the card from kaart and lengte and redraws the affected hands.
 * kieskaart follows kleur when the seat holds that suit and otherwise leads or discards, reading
 * the shared static fields slag, leider, dummy, winners, winner, totaal, vrije and seintje.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
	/// <summary>
	/// Callers must set speler and kleur beforehand, and slag, leider and dummy as well when
	/// kieskaart will choose. On return, waarde[speler] holds the played card's worth and kaart and
	/// lengte no longer contain it.
	/// </summary>
	internal static void vierdeman()
	{
		// Computer seats pause 40*vertrc milliseconds before choosing; for example, vertrc 5 gives
		// a 200 ms pause.
		if (Primitive.ConvertToBoolean(naam == (Primitive)"computer"))
		{
			Program.Delay((Primitive)40 * vertrc);
		}

		// Clearing rang lets the test before kieskaart tell whether zuid or zuidisleider already
		// chose a card.
		rang = 0;
		// d and e are the point the played card is animated to for each seat. li and bo get seat
		// values here, and the block near the end sets them again before it paints over the text
		// strip.
		if (Primitive.ConvertToBoolean(speler == (Primitive)1))
		{
			d = 575;
			e = 190;
			li = 100;
			bo = 550;
		}

		if (Primitive.ConvertToBoolean(speler == (Primitive)2))
		{
			d = 675;
			e = 300;
			li = 200;
			bo = 600;
		}

		if (Primitive.ConvertToBoolean(speler == (Primitive)3))
		{
			d = 575;
			e = 370;
			li = 100;
			bo = 550;
		}

		if (Primitive.ConvertToBoolean(speler == (Primitive)4))
		{
			d = 470;
			e = 300;
			li = 5;
			bo = 500;
		}

		// c is the animation duration handed to Shapes.Animate: 500 for a human and vertrc*100 for
		// the computer. It is overridden to 400 further down when opnieuw is "ja".
		if (Primitive.ConvertToBoolean(naam != (Primitive)"computer"))
		{
			c = 500;
		}

		if (Primitive.ConvertToBoolean(naam == (Primitive)"computer"))
		{
			c = vertrc * (Primitive)100;
		}

		// The neighbour table for seat s is: partner two seats on, links one seat up and rechts
		// one seat down, wrapping within 1..4. For example, seat 4 gets partner 2, rechts 3 and
		// links 1.
		if (Primitive.ConvertToBoolean(speler == (Primitive)1))
		{
			partner = 3;
			rechts = 4;
			links = 2;
		}

		if (Primitive.ConvertToBoolean(speler == (Primitive)2))
		{
			partner = 4;
			rechts = 1;
			links = 3;
		}

		if (Primitive.ConvertToBoolean(speler == (Primitive)3))
		{
			partner = 1;
			rechts = 2;
			links = 4;
		}

		if (Primitive.ConvertToBoolean(speler == (Primitive)4))
		{
			partner = 2;
			rechts = 3;
			links = 1;
		}

		// The human-input routines run only for these seat and leider combinations, and they may
		// set both kleur and rang.
		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(naam != (Primitive)"computer", speler == (Primitive)3), leider != (Primitive)1)))
		{
			zuid();
		}

		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(naam != (Primitive)"computer", speler == (Primitive)1), leider == (Primitive)3)))
		{
			zuidisleider();
		}

		Program.Delay(20);
		// kieskaart is skipped only when both rang and kleur are already positive, so a choice
		// with only one of them set is recomputed.
		if (!Primitive.ConvertToBoolean(Primitive.op_And(rang > (Primitive)0, kleur > (Primitive)0)))
		{
			kieskaart();
		}

		// Copies the shape name from kaart into card at the same seat, suit and index, so card
		// keeps it after kaart is shifted below. The nested SetArrayValue calls rebuild each inner
		// array and store it back into its parent.
		card = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), rang), Primitive.GetArrayValue(Primitive.GetArrayValue(card, speler), kleur), rang), Primitive.GetArrayValue(card, speler), kleur), card, speler);
		if (Primitive.ConvertToBoolean(naam != (Primitive)"computer"))
		{
			// A second pause follows the choice: vertrs*10 ms for a human and vertrc*10 ms for the
			// computer.
			Program.Delay(vertrs * (Primitive)10);
		}

		if (Primitive.ConvertToBoolean(naam == (Primitive)"computer"))
		{
			Program.Delay(vertrc * (Primitive)10);
		}

		// gespeeld is read from card, which still holds the played shape; it is made visible only
		// when dichtekaarten is 0.
		Primitive gespeeld = Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(card, speler), kleur), rang);
		if (Primitive.ConvertToBoolean(dichtekaarten == (Primitive)0))
		{
			Shapes.ShowShape(gespeeld);
		}

		if (Primitive.ConvertToBoolean(opnieuw == (Primitive)"ja"))
		{
			c = 400;
		}

		// The card is sized to 70x120 scaled by zoom and moved to the seat point. The animation
		// duration is scaled by zoom too.
		Controls.SetSize(gespeeld, zoom * (Primitive)70, zoom * (Primitive)120);
		Shapes.Animate(gespeeld, zoom * d, zoom * e, zoom * c);
		// k4, l4 and m4 keep the seat, suit and index of the card just played.
		k4 = speler;
		l4 = kleur;
		m4 = rang;
		// waarde must be read before the shift below, because after the shift kaart at rang holds
		// the next card. The value table maps a shape name to a number.
		waarde = Primitive.SetArrayValue(Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), rang)), waarde, speler);
		// A card of a suit other than slagkleur loses 20, so it ranks below any card of that suit.
		// For example, a discard worth 12 becomes -8.
		if (Primitive.ConvertToBoolean(Primitive.op_And(slagkleur > (Primitive)0, slagkleur != kleur)))
		{
			waarde = Primitive.SetArrayValue(Primitive.GetArrayValue(waarde, speler) - (Primitive)20, waarde, speler);
		}

		// Removes the played card by moving each later card one slot left. For example, with
		// length 4 and rang 2: slot 2 takes 3, 3 takes 4, and 4 takes slot 5, which lies past the
		// end.
		for (i = rang; Primitive.ConvertToBoolean(i <= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur)); i += (Primitive)1)
		{
			kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i + (Primitive)1), Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur), i), Primitive.GetArrayValue(kaart, speler), kleur), kaart, speler);
		}

		// The suit length is reduced only for a real suit number.
		if (Primitive.ConvertToBoolean(kleur > (Primitive)0))
		{
			lengte = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) - (Primitive)1, Primitive.GetArrayValue(lengte, speler), kleur), lengte, speler);
		}

		// When leider is 3, seat 1's cards of the played suit are re-stacked in that suit's
		// column. The column x is 670, 580, 490 or 400 for suits 1 to 4, and y is 10+30*i, so i=3
		// gives y 100, all times zoom.
		if (Primitive.ConvertToBoolean(leider == (Primitive)3))
		{
			for (i = 1; Primitive.ConvertToBoolean(i <= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)1), kleur)); i += (Primitive)1)
			{
				if (Primitive.ConvertToBoolean(kleur == (Primitive)1))
				{
					a = 670;
				}

				if (Primitive.ConvertToBoolean(kleur == (Primitive)2))
				{
					a = 580;
				}

				if (Primitive.ConvertToBoolean(kleur == (Primitive)3))
				{
					a = 490;
				}

				if (Primitive.ConvertToBoolean(kleur == (Primitive)4))
				{
					a = 400;
				}

				Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)1), kleur), i), zoom * a, zoom * (Primitive)10 + zoom * (Primitive)30 * i);
			}
		}

		// Re-lays seat 3's hand in one row at y 520, in suit order 4, 3, 1, 2, with slot index i
		// placed at x = 30*i-450. With lengths suit4=3, suit3=2, suit2=4, suit1=4, suit 4 takes
		// slots 27..29 (x 360..420) and suit 3 takes slots 30..31.
		j = 0;
		for (i = 27; Primitive.ConvertToBoolean(i <= (Primitive)26 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)4)); i += (Primitive)1)
		{
			j += (Primitive)1;
			Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)3), (Primitive)4), j), zoom * (Primitive)(-450) + zoom * (Primitive)30 * i, zoom * (Primitive)520);
		}

		j = 0;
		for (i = (Primitive)26 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)4) + (Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)26 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)4) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)3)); i += (Primitive)1)
		{
			j += (Primitive)1;
			Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)3), (Primitive)3), j), zoom * (Primitive)(-450) + zoom * (Primitive)30 * i, zoom * (Primitive)520);
		}

		j = 0;
		// Suit 1's index range starts after suits 4, 3 and 2 and ends at 39 (26+13), and
		// subtracting the suit-2 length pulls it back. In the example, i runs 36..39, which places
		// suit 1 in slots 32..35, right after suit 3.
		for (i = (Primitive)26 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)4) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)3) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)2) + (Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)39); i += (Primitive)1)
		{
			j += (Primitive)1;
			Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)3), (Primitive)1), j), zoom * (Primitive)(-450) + zoom * (Primitive)30 * (i - Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)2)), zoom * (Primitive)520);
		}

		j = 0;
		// Adding the suit-1 length pushes suit 2 to the end. In the example, i runs 32..35, which
		// places it in slots 36..39.
		for (i = (Primitive)26 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)4) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)3) + (Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)26 + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)4) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)3) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)2)); i += (Primitive)1)
		{
			j += (Primitive)1;
			Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, (Primitive)3), (Primitive)2), j), zoom * (Primitive)(-450) + zoom * (Primitive)30 * (i + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, (Primitive)3), (Primitive)1)), zoom * (Primitive)520);
		}

		// Seats 1, 2 and 4 get their face-down fan repainted, each skipped when it is leider's
		// partner by the table above. The old area is filled with forestgreen, then 13-slag backs
		// are drawn from krt[53]; for example, slag 5 draws 8 backs.
		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(leider != (Primitive)3, openkaarten == (Primitive)0), speler == (Primitive)1)))
		{
			GraphicsWindow.BrushColor = "forestgreen";
			GraphicsWindow.FillRectangle(zoom * (Primitive)378, zoom * (Primitive)8, zoom * (Primitive)450, zoom * (Primitive)120);
			for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)13 - slag); i += (Primitive)1)
			{
				GraphicsWindow.DrawResizedImage(Primitive.GetArrayValue(krt, (Primitive)53), zoom * (Primitive)350 + zoom * (Primitive)30 * i, zoom * (Primitive)10, zoom * br, zoom * ho);
			}
		}

		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(leider != (Primitive)4, openkaarten == (Primitive)0), speler == (Primitive)2)))
		{
			GraphicsWindow.BrushColor = "forestgreen";
			GraphicsWindow.FillRectangle(zoom * (Primitive)808, zoom * (Primitive)257, zoom * (Primitive)400, zoom * (Primitive)120);
			for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)13 - slag); i += (Primitive)1)
			{
				GraphicsWindow.DrawResizedImage(Primitive.GetArrayValue(krt, (Primitive)53), zoom * (Primitive)790 + zoom * (Primitive)25 * i, zoom * (Primitive)260, zoom * br, zoom * ho);
			}
		}

		if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(leider != (Primitive)2, openkaarten == (Primitive)0), speler == (Primitive)4)))
		{
			GraphicsWindow.BrushColor = "forestgreen";
			GraphicsWindow.FillRectangle(zoom * (Primitive)0, zoom * (Primitive)260, zoom * (Primitive)400, zoom * (Primitive)120);
			for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)13 - slag); i += (Primitive)1)
			{
				GraphicsWindow.DrawResizedImage(Primitive.GetArrayValue(krt, (Primitive)53), zoom * (Primitive)25 * i, zoom * (Primitive)260, zoom * br, zoom * ho);
			}
		}

		// li and bo now locate a 300x25 strip for each seat, which is painted forestgreen to wipe
		// it. inf, the label of the rule that chose the card, is then cleared.
		if (Primitive.ConvertToBoolean(speler == (Primitive)1))
		{
			li = 850;
			bo = 20;
		}

		if (Primitive.ConvertToBoolean(speler == (Primitive)2))
		{
			li = 850;
			bo = 410;
		}

		if (Primitive.ConvertToBoolean(speler == (Primitive)3))
		{
			li = 400;
			bo = 675;
		}

		if (Primitive.ConvertToBoolean(speler == (Primitive)4))
		{
			li = 40;
			bo = 410;
		}

		GraphicsWindow.FontSize = zoom * (Primitive)17;
		GraphicsWindow.BrushColor = "forestgreen";
		GraphicsWindow.FillRectangle(zoom * li, zoom * bo, zoom * (Primitive)300, zoom * (Primitive)25);
		GraphicsWindow.BrushColor = "black";
		inf = "";
	}

	/// <summary>
	/// Sets kleur and rang for the seat in speler, and sets inf to a label naming the rule that
	/// fired. Rules are tried in order and the first match returns. Index 1 in a suit is treated as
	/// the top card and index lengte as the bottom, so rang = aantal plays the lowest card.
	/// </summary>
	private static void kieskaart()
	{
		// This is the follow-suit part, used when the seat holds cards of kleur. Its two branches
		// cover seats that are leider or dummy and seats with leider as a neighbour.
		if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur) != (Primitive)0))
		{
			if (Primitive.ConvertToBoolean(Primitive.op_Or(speler == leider, speler == dummy)))
			{
				analyse();
				Primitive hand = Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur);
				Primitive aantal = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
				Primitive hoogste = Primitive.GetArrayValue(value, Primitive.GetArrayValue(hand, (Primitive)1));
				// On the first trick, the rule ducks with the bottom card when: winners is short
				// of the remaining tricks, the top card has value 13 and the second has value 10,
				// links has played above 10, and partner is below links.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(slag == (Primitive)1, winners < (Primitive)14 - slag), hoogste == (Primitive)13), Primitive.GetArrayValue(value, Primitive.GetArrayValue(hand, (Primitive)2)) == (Primitive)10), Primitive.GetArrayValue(waarde, links) > (Primitive)10), Primitive.GetArrayValue(waarde, partner) < Primitive.GetArrayValue(waarde, links))))
				{
					rang = aantal;
					inf = "duiken 43";
					return;
				}

				// On trick 13, a suit holding exactly one card is played, and kleur is set to that
				// suit.
				for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
				{
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) == (Primitive)1, slag == (Primitive)13)))
					{
						kleur = i;
						rang = 1;
						inf = "laatste kaart 40";
						return;
					}
				}

				if (Primitive.ConvertToBoolean(aantal == (Primitive)1))
				{
					rang = 1;
					inf = "enige in kleur";
					return;
				}

				// If every remaining card is in this suit (14-slag of them, e.g. 4 on trick 10)
				// and the top card loses to an opponent, the bottom card goes.
				if (Primitive.ConvertToBoolean(aantal == (Primitive)14 - slag))
				{
					if (Primitive.ConvertToBoolean(Primitive.op_Or(hoogste < Primitive.GetArrayValue(waarde, links), hoogste < Primitive.GetArrayValue(waarde, rechts))))
					{
						rang = aantal;
						inf = "weinig keuze 1";
						return;
					}
				}

				// If the top card loses to all three played cards, the bottom card goes.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(hoogste < Primitive.GetArrayValue(waarde, links), hoogste < Primitive.GetArrayValue(waarde, rechts)), hoogste < Primitive.GetArrayValue(waarde, partner))))
				{
					rang = aantal;
					inf = "kan niet pakken 2";
					return;
				}

				// If partner already beats both opponents, the bottom card goes.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(waarde, links), Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(waarde, rechts))))
				{
					rang = aantal;
					inf = "klein";
					return;
				}

				// When winners equals the remaining tricks, the cards are scanned from the bottom
				// up for the cheapest card beating both opponents. Setting i to 1 ends the loop
				// after that pass. rang stays 0 from vierdeman if no card qualifies, which the
				// next test checks.
				if (Primitive.ConvertToBoolean((Primitive)14 - slag == winners))
				{
					for (i = aantal; Primitive.ConvertToBoolean(i >= (Primitive)1); i -= (Primitive)1)
					{
						Primitive kaartwaarde = Primitive.GetArrayValue(value, Primitive.GetArrayValue(hand, i));
						if (Primitive.ConvertToBoolean(Primitive.op_And(kaartwaarde > Primitive.GetArrayValue(waarde, links), kaartwaarde > Primitive.GetArrayValue(waarde, rechts))))
						{
							rang = i;
							i = 1;
						}
					}

					if (Primitive.ConvertToBoolean(rang > (Primitive)0))
					{
						inf = "pakken";
						return;
					}
				}

				// This is the same cheapest-winner search, but it applies only when partner is
				// losing to an opponent, and it returns at the first hit.
				for (i = aantal; Primitive.ConvertToBoolean(i >= (Primitive)1); i -= (Primitive)1)
				{
					Primitive kaartwaarde = Primitive.GetArrayValue(value, Primitive.GetArrayValue(hand, i));
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_Or(Primitive.GetArrayValue(waarde, partner) < Primitive.GetArrayValue(waarde, links), Primitive.GetArrayValue(waarde, partner) < Primitive.GetArrayValue(waarde, rechts)), kaartwaarde > Primitive.GetArrayValue(waarde, links)), kaartwaarde > Primitive.GetArrayValue(waarde, rechts))))
					{
						rang = i;
						i = 1;
						inf = "goedkoop pakken 8";
						return;
					}
				}

				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(waarde, links), Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(waarde, rechts))))
				{
					rang = aantal;
					inf = "slag aan partner";
					return;
				}

				// These fallbacks play the bottom card; since lengte is nonzero here, the last one
				// fires whenever the earlier rules did not.
				if (Primitive.ConvertToBoolean(Primitive.op_Or(hoogste < Primitive.GetArrayValue(waarde, links), hoogste < Primitive.GetArrayValue(waarde, rechts))))
				{
					rang = aantal;
					inf = "kan niet pakken";
					return;
				}

				if (Primitive.ConvertToBoolean(aantal > (Primitive)0))
				{
					rang = aantal;
					inf = "restant";
					return;
				}
			}

			// For a defender following suit: while partner is losing, play the cheapest card
			// beating both opponents; otherwise, on the last trick, play the first suit held;
			// otherwise play the bottom card.
			if (Primitive.ConvertToBoolean(Primitive.op_Or(links == leider, rechts == leider)))
			{
				Primitive hand = Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), kleur);
				Primitive aantal = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
				Primitive hoogste = Primitive.GetArrayValue(value, Primitive.GetArrayValue(hand, (Primitive)1));
				if (Primitive.ConvertToBoolean(Primitive.op_Or(Primitive.GetArrayValue(waarde, partner) < Primitive.GetArrayValue(waarde, links), Primitive.GetArrayValue(waarde, partner) < Primitive.GetArrayValue(waarde, rechts))))
				{
					for (i = aantal; Primitive.ConvertToBoolean(i >= (Primitive)1); i -= (Primitive)1)
					{
						Primitive kaartwaarde = Primitive.GetArrayValue(value, Primitive.GetArrayValue(hand, i));
						if (Primitive.ConvertToBoolean(Primitive.op_And(kaartwaarde > Primitive.GetArrayValue(waarde, links), kaartwaarde > Primitive.GetArrayValue(waarde, rechts))))
						{
							rang = i;
							i = 1;
						}
					}

					if (Primitive.ConvertToBoolean(rang > (Primitive)0))
					{
						inf = "goedkoop pakken 41";
						return;
					}
				}

				if (Primitive.ConvertToBoolean(slag == (Primitive)13))
				{
					for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
					{
						if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)0))
						{
							kleur = i;
							rang = 1;
							inf = "laatste kaart 59";
							return;
						}
					}
				}

				if (Primitive.ConvertToBoolean(Primitive.op_Or(Primitive.op_Or(hoogste < Primitive.GetArrayValue(waarde, links), hoogste < Primitive.GetArrayValue(waarde, rechts)), hoogste < Primitive.GetArrayValue(waarde, partner))))
				{
					rang = aantal;
					inf = "klein  42";
					return;
				}

				rang = aantal;
				inf = "probeersel 41";
				return;
			}
		}

		// This point is reached when the seat holds none of kleur. Keeping kleur in slagkleur
		// makes vierdeman apply its -20 to the discard. When kleur is 0, slagkleur becomes 0 and
		// no penalty applies.
		slagkleur = kleur;
		if (Primitive.ConvertToBoolean(Primitive.op_Or(speler == leider, speler == dummy)))
		{
			analyse();
			// leeg marks the seat as void in kleur, and the mark is set only once.
			if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(leeg, speler), kleur) == (Primitive)0))
			{
				leeg = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)1, Primitive.GetArrayValue(leeg, speler), kleur), leeg, speler);
			}

			// On the last trick, the first suit that still holds a card is played.
			if (Primitive.ConvertToBoolean(slag == (Primitive)13))
			{
				for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
				{
					if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)0))
					{
						kleur = i;
						rang = 1;
						inf = "laatste kaart 17";
						return;
					}
				}
			}

			// After trick 8, the rule picks the first suit where the seat holds more cards than
			// its winner count and partner has no winner there, and plays its bottom card.
			for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
			{
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(slag > (Primitive)8, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), i)), Primitive.GetArrayValue(Primitive.GetArrayValue(winner, partner), i) == (Primitive)0)))
				{
					kleur = i;
					rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
					inf = "goede vasthouden";
					return;
				}
			}

			// On trick 12, with partner beating both opponents, the rule picks a suit partner is
			// void in and the seat still holds.
			for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
			{
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(slag == (Primitive)12, Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(waarde, links)), Primitive.GetArrayValue(waarde, partner) > Primitive.GetArrayValue(waarde, rechts)), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i) == (Primitive)0), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)0)))
				{
					kleur = i;
					rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
					inf = "goede vasthouden 4";
					return;
				}
			}

			// The rule picks a suit where the seat has a winner, totaal is below the seat's
			// length, and the seat is shorter than links.
			for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
			{
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), i) > (Primitive)0, Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i) < Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i)), Primitive.op_Or(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) < Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), i), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) < Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), i)))))
				{
					kleur = i;
					rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
					inf = "verliezer 41";
					return;
				}
			}

			if (Primitive.ConvertToBoolean(slag == (Primitive)13))
			{
				for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
				{
					if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)0))
					{
						kleur = i;
						rang = 1;
						inf = "laatste kaart 51";
						return;
					}
				}
			}

			// When winners equals the remaining tricks, the bottom card is played from the first
			// suit with more than one winner.
			if (Primitive.ConvertToBoolean((Primitive)14 - slag == winners))
			{
				for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
				{
					if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), i) > (Primitive)1))
					{
						kleur = i;
						rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
						inf = "wa'n ellende";
						return;
					}
				}
			}

			// The winners test does not depend on i, so once it holds, the first suit with more
			// than one card is chosen.
			for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
			{
				if (Primitive.ConvertToBoolean(Primitive.op_And(winners >= (Primitive)14 - slag, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)1)))
				{
					kleur = i;
					rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
					inf = ":)";
					return;
				}
			}

			// After trick 11, a singleton that no other seat holds in that suit is played.
			for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
			{
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(slag > (Primitive)11, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) == (Primitive)1), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), i) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), i) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i) == (Primitive)0)))
				{
					kleur = i;
					rang = 1;
					inf = "goede vasthouden 43";
					return;
				}
			}

			// The last rule plays the lowest bottom card across all suits. Because the comparison
			// is strict, ties keep the first suit. For example, bottoms worth 5, 3 and 8 in suits
			// 1 to 3 choose suit 2.
			laagste = 14;
			for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
			{
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)0, Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i))) < laagste)))
				{
					laagste = Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i)));
					kleur = i;
					rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
				}
			}

			inf = "laagste 40";
		}
		else if (Primitive.ConvertToBoolean(Primitive.op_Or(links == leider, rechts == leider)))
		{
			// This is the defender lead or discard part. It first marks the void in kleur, then
			// counts safe winners per suit.
			if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(leeg, speler), kleur) == (Primitive)0))
			{
				leeg = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)1, Primitive.GetArrayValue(leeg, speler), kleur), leeg, speler);
			}

			// vrije[i] counts the seat's cards in suit i that beat the top card of both links and
			// rechts, reading their kaart arrays directly.
			for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
			{
				vrije = Primitive.SetArrayValue((Primitive)0, vrije, i);
			}

			kleur = 0;
			for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
			{
				for (j = 1; Primitive.ConvertToBoolean(j <= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i)); j += (Primitive)1)
				{
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), i), (Primitive)1)), Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), i), (Primitive)1)))))
					{
						vrije = Primitive.SetArrayValue(Primitive.GetArrayValue(vrije, i) + (Primitive)1, vrije, i);
					}
				}
			}

			// If that count is at least every other seat's length in suit i, all of the seat's
			// cards there count. For example, holding 3 cards with 2 beating both tops, against
			// lengths 2, 2 and 1, vrije becomes 3.
			for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
			{
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(vrije, i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), i), Primitive.GetArrayValue(vrije, i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), i)), Primitive.GetArrayValue(vrije, i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i))))
				{
					vrije = Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i), vrije, i);
				}
			}

			// winners is overwritten here with the sum of vrije over the four suits.
			winners = 0;
			for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
			{
				winners += Primitive.GetArrayValue(vrije, i);
			}

			// If all remaining cards are in one suit, its bottom card goes.
			for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
			{
				if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) == (Primitive)14 - slag))
				{
					kleur = i;
					rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
					inf = "1 kleur over";
					return;
				}
			}

			if (Primitive.ConvertToBoolean(slag == (Primitive)13))
			{
				for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
				{
					if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)0))
					{
						kleur = i;
						rang = 1;
						inf = "laatste kaart 52";
						return;
					}
				}
			}

			// On trick 12, with dummy on the right and beating partner and links, the rule picks a
			// suit where the seat is longer than rechts.
			for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
			{
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(slag == (Primitive)12, rechts == dummy), Primitive.GetArrayValue(waarde, dummy) > Primitive.GetArrayValue(waarde, partner)), Primitive.GetArrayValue(waarde, dummy) > Primitive.GetArrayValue(waarde, links)), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), i))))
				{
					kleur = i;
					rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
					inf = "goede vasthouden ?";
					return;
				}
			}

			// This signal rule fires when seintje[speler] is 0 or empty, the top card has value 13
			// and the suit has more than one card. It leads that suit's bottom card and records
			// the suit in seintje[speler], so later signal rules skip this seat.
			for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
			{
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_Or(Primitive.GetArrayValue(seintje, speler) == (Primitive)0, Primitive.GetArrayValue(seintje, speler) == (Primitive)""), Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), (Primitive)1)) == (Primitive)13), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)1)))
				{
					kleur = i;
					rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
					seintje = Primitive.SetArrayValue(kleur, seintje, speler);
					inf = "seintje 7";
					return;
				}
			}

			// A second signal rule, gated on seintje being 0, also records the chosen suit.
			for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
			{
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(seintje, speler) == (Primitive)0, Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), (Primitive)1)) + Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), (Primitive)1)) > (Primitive)21), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)1)))
				{
					kleur = i;
					rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
					seintje = Primitive.SetArrayValue(kleur, seintje, speler);
					inf = "seintje 9";
					return;
				}
			}

			// On trick 12, a suit that only this seat still holds is chosen.
			for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
			{
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(slag == (Primitive)12, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)0), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), i) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), i) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i) == (Primitive)0)))
				{
					kleur = i;
					rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
					inf = "goede vasthouden 6";
					return;
				}
			}

			// The rule picks a suit where partner has a winner and the seat holds more than one
			// card.
			for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
			{
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(winner, partner), i) > (Primitive)0, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)1)))
				{
					kleur = i;
					rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
					inf = "kan ik missen";
					return;
				}
			}

			// If seintje is empty and the top two cards sum above 22 (e.g. 12+11=23), the rule
			// signals that suit.
			for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
			{
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(seintje, speler) == (Primitive)"", Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), (Primitive)1)) + Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), (Primitive)2)) > (Primitive)22)))
				{
					kleur = i;
					rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
					seintje = Primitive.SetArrayValue(kleur, seintje, speler);
					inf = "seintje";
					return;
				}
			}

			// A suit recorded in partner's seintje is followed when the seat holds more than one
			// card of it.
			if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(seintje, partner) > (Primitive)0, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), Primitive.GetArrayValue(seintje, partner)) > (Primitive)1)))
			{
				kleur = Primitive.GetArrayValue(seintje, partner);
				rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
				inf = "partner stopt kleur";
			}
			else
			{
				for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
				{
					// The rule picks a suit where leider's totaal is at least the seat's length.
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, leider), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)0)))
					{
						kleur = i;
						rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
						inf = "loser 1";
						return;
					}
				}

				for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
				{
					// The rule picks a suit with fewer vrije than cards and a top card below 9.
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(vrije, i) < Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i), Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), (Primitive)1)) < (Primitive)9)))
					{
						kleur = i;
						rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
						inf = "loser 42";
						return;
					}
				}

				for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
				{
					if (Primitive.ConvertToBoolean(Primitive.op_And(winners >= (Primitive)14 - slag, Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)1)))
					{
						kleur = i;
						rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
						inf = "jammer 1";
						return;
					}
				}

				// The rule picks a suit where neither the seat nor partner has a winner.
				for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
				{
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), i) == (Primitive)0, Primitive.GetArrayValue(Primitive.GetArrayValue(winner, partner), i) == (Primitive)0), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)0)))
					{
						kleur = i;
						rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
						inf = "tja 3";
						return;
					}
				}

				// kleur was cleared earlier, so a positive kleur afterward means a suit matched. A
				// suit qualifies when its top value is below laagste and top value plus length
				// exceeds 14; for example, top 10 with 5 cards gives 15. laagste then takes the
				// suit's bottom card value.
				laagste = 13;
				for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
				{
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), (Primitive)1)) < laagste, Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), (Primitive)1)) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)14), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)0)))
					{
						laagste = Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i)));
						kleur = i;
					}
				}

				if (Primitive.ConvertToBoolean(kleur > (Primitive)0))
				{
					rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
					inf = "moeilijke keuze2";
				}
				else
				{
					// The remaining fallbacks pick the first suit whose bottom card is below 11,
					// and otherwise any suit still held. If no suit is held, kleur stays 0 and
					// rang stays 0.
					for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
					{
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)0, Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i))) < (Primitive)11)))
						{
							kleur = i;
							rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
							inf = "ik weet het niet 41";
							return;
						}
					}

					for (i = 1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
					{
						if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Primitive)0))
						{
							kleur = i;
							rang = Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), kleur);
							inf = "ik weet het niet 42";
							break;
						}
					}
				}
			}
		}
	}
}
