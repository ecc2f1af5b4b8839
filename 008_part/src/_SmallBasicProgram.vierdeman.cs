/*
 * Picks and plays the card for seat speler as the last of four to act in a trick. It reads the
 * values the other three seats have already put in waarde, then lays the card on the table and
 * updates the hand arrays and the screen. For a human at seat 3, or at seat 1 when leider is 3,
 * the choice is first handed to zuid or zuidisleider. Otherwise a chain of rules runs in a fixed
 * order, and the first rule that matches sets kleur and rang and jumps to klaar. The shared code
 * after klaar animates that card, scores it into waarde[speler], removes it from kaart and lengte,
 * and redraws the hands.
 */
using Microsoft.SmallBasic.Library;

sealed partial class _SmallBasicProgram
{
	internal static void vierdeman()
	{
		// rang must start at 0 because the test after the handoff treats a positive rang, together
		// with a positive kleur, as a card already chosen by zuid or zuidisleider.
		rang = 0;
		// d and e are the table position the chosen card is animated to for this seat, scaled by
		// zoom at klaar. li and bo are set here and set again per seat near the end, where they
		// place the rectangle that gets cleared.
		if (((bool)(speler == 1)))
		{
			d = 550;
			e = 230;
			li = 100;
			bo = 550;
		}
		if (((bool)(speler == 2)))
		{
			d = 630;
			e = 300;
			li = 200;
			bo = 600;
		}
		if (((bool)(speler == 3)))
		{
			d = 550;
			e = 370;
			li = 100;
			bo = 650;
		}
		if (((bool)(speler == 4)))
		{
			d = 470;
			e = 300;
			li = 5;
			bo = 600;
		}
		// The seats form a fixed ring: partner is two seats on, links the next seat and rechts the
		// previous one. For seat 1 that gives partner 3, links 2 and rechts 4.
		if (((bool)(speler == 1)))
		{
			partner = 3;
			rechts = 4;
			links = 2;
		}
		if (((bool)(speler == 2)))
		{
			partner = 4;
			rechts = 1;
			links = 3;
		}
		if (((bool)(speler == 3)))
		{
			partner = 1;
			rechts = 2;
			links = 4;
		}
		if (((bool)(speler == 4)))
		{
			partner = 2;
			rechts = 3;
			links = 1;
		}
		if (((bool)((naam != "computer" && speler == 3 && leider != 1))))
		{
			zuid();
		}
		if (((bool)((naam != "computer" && speler == 1 && leider == 3))))
		{
			zuidisleider();
		}
		Program.Delay(10);
		// When a called routine has already set both rang and kleur, every automatic rule is
		// skipped and control falls straight through to klaar.
		if (((bool)((rang > 0 && kleur > 0))))
		{
		}
		else
		{
			// On entry kleur is the suit being followed. With cards in it the player follows suit;
			// with none, control drops to the void handling that starts by saving slagkleur.
			if (((bool)(lengte[speler][kleur] == 0)))
			{
			}
			else
			{
				// In these rules kaart[speler][kleur][1] is compared as the highest card and index
				// lengte[speler][kleur] is played as the lowest.
				if (((bool)((speler == leider || speler == dummy))))
				{
					i = 1;
					while (((bool)((i <= 4))))
					{
						// In trick 13 only one card is left, so the first suit holding exactly one
						// card is played.
						if (((bool)((lengte[speler][i] == 1 && slag == 13))))
						{
							kleur = i;
							rang = 1;
							inf = "laatste kaart 40";
							goto klaar;
						}
						i += 1;
					}
					// When partner is not ahead of both opponents and our top card beats both, the
					// scan runs from the lowest card upward and keeps the first card that beats
					// both. For example, with values 14, 11, 6 against 10 and 8, index 3 fails and
					// index 2 wins, so rang is 2.
					if (((bool)((((bool)((waarde[partner] < waarde[rechts]))) || ((bool)((waarde[partner] < waarde[links])))) && ((bool)((value[kaart[speler][kleur][1]] > waarde[rechts]))) && ((bool)((value[kaart[speler][kleur][1]] > waarde[links]))))))
					{
						i = lengte[speler][kleur];
						while (((bool)((i >= 1))))
						{
							if (((bool)((((bool)((value[kaart[speler][kleur][i]] > waarde[links]))) && ((bool)((value[kaart[speler][kleur][i]] > waarde[rechts])))))))
							{
								rang = i;
								// Setting i to 1 and then subtracting 1 ends the loop on the first
								// card that wins.
								i = 1;
							}
							i += -1;
						}
						inf = "pakken";
						goto klaar;
					}
					// If our top card loses to any of the three cards already played, the lowest
					// card is given instead.
					if (((bool)((((bool)((value[kaart[speler][kleur][1]] < waarde[links]))) || ((bool)((value[kaart[speler][kleur][1]] < waarde[rechts]))) || ((bool)((value[kaart[speler][kleur][1]] < waarde[partner])))))))
					{
						rang = lengte[speler][kleur];
						inf = "klein 40";
						goto klaar;
					}
					// Partner is already ahead of both opponents, so the lowest card is played.
					if (((bool)((waarde[partner] > waarde[links] && waarde[partner] > waarde[rechts]))))
					{
						rang = lengte[speler][kleur];
						inf = "klein 41";
						goto klaar;
					}
					// Otherwise the top card is played.
					rang = 1;
					inf = "tijdelijk 44";
					goto klaar;
				}
				// These are the same following-suit rules for a seat beside leider. Here inf is
				// set on every pass of the scan, whether or not that card wins.
				if (((bool)((links == leider || rechts == leider))))
				{
					i = 1;
					while (((bool)((i <= 4))))
					{
						if (((bool)((lengte[speler][i] == 1 && slag == 13))))
						{
							kleur = i;
							rang = 1;
							inf = "laatste kaart 41";
							goto klaar;
						}
						i += 1;
					}
					if (((bool)(((bool)(waarde[partner] < waarde[links]) || (bool)(waarde[partner] < waarde[rechts])) && (bool)(value[kaart[speler][kleur][1]] > waarde[links]) && (bool)(value[kaart[speler][kleur][1]] > waarde[rechts]))))
					{
						j = lengte[speler][kleur];
						while (((bool)((j >= 1))))
						{
							if (((bool)((((bool)((value[kaart[speler][kleur][j]] > waarde[links]))) && ((bool)((value[kaart[speler][kleur][j]] > waarde[rechts])))))))
							{
								rang = j;
								j = 1;
							}
							inf = "goedkoop pakken 40";
							j += -1;
						}
						goto klaar;
					}
					if (((bool)((value[kaart[speler][kleur][1]] < waarde[links] || value[kaart[speler][kleur][1]] < waarde[rechts] || value[kaart[speler][kleur][1]] < waarde[partner]))))
					{
						rang = lengte[speler][kleur];
						inf = "klein 40";
						goto klaar;
					}
					// If no earlier rule matched, the lowest card in the suit is played.
					rang = lengte[speler][kleur];
					goto klaar;
				}
			}
			// slagkleur keeps the suit led, so that after klaar a card from another suit can be
			// scored against it. analyse runs before the void rules because they read totaal,
			// topslagen and vrij.
			slagkleur = kleur;
			analyse();
			if (((bool)((speler == leider || speler == dummy))))
			{
				i = 1;
				while (((bool)((i <= 4))))
				{
					if (((bool)((lengte[speler][i] == 1 && slag == 13))))
					{
						kleur = i;
						rang = 1;
						inf = "laatste kaart 40";
						goto klaar;
					}
					i += 1;
				}
				// A seat holds 14 - slag cards in trick slag, so this length means every card left
				// is troef. When neither opponent's value is above 50 (no troef played off-suit),
				// the lowest troef is played.
				if (((bool)((((bool)((((bool)((lengte[speler][troef] == 14 - slag))) && ((bool)((waarde[rechts] < 50)))) && ((bool)((waarde[links] < 50)))))))))
				{
					kleur = troef;
					rang = lengte[speler][kleur];
					inf = "troeven 43";
					goto klaar;
				}
				// rechts has played troef off-suit, which adds 50 to its value. Our top troef plus
				// 50 can beat that, so the scan from the bottom finds the cheapest troef that
				// still does.
				if (((bool)((((bool)((waarde[rechts] > 50))) && ((bool)((value[kaart[speler][troef][1]] + 50 > waarde[rechts])))))))
				{
					i = lengte[speler][troef];
					while (((bool)((i >= 1))))
					{
						if (((bool)((value[kaart[speler][troef][i]] + 50 > waarde[rechts]))))
						{
							kleur = troef;
							rang = i;
							i = 1;
							inf = "over-troeven 40";
						}
						i += -1;
					}
					goto klaar;
				}
				// An opponent is ahead of partner and neither opponent has played troef off-suit,
				// so the lowest troef is played.
				if (((bool)((((bool)((((bool)((waarde[links] > waarde[partner]))) || ((bool)((waarde[rechts] > waarde[partner]))))) && ((bool)((waarde[links] + waarde[rechts] < 50))) && ((bool)((lengte[speler][troef] > 0))))))))
				{
					kleur = troef;
					rang = lengte[speler][kleur];
					inf = "troeven 40";
					goto klaar;
				}
				i = 1;
				while (((bool)((i <= 4))))
				{
					// Partner is winning, so the lowest card goes from the first non-troef suit
					// where lengte exceeds totaal.
					if (((bool)((((bool)((((bool)((i != troef))) && ((bool)((waarde[partner] > waarde[rechts]))))) && ((bool)((waarde[partner] > waarde[links])))) && ((bool)((lengte[speler][i] > totaal[speler][i])))))))
					{
						kleur = i;
						rang = lengte[speler][kleur];
						inf = "loser 40";
						goto klaar;
					}
					i += 1;
				}
				toppers = 0;
				i = 1;
				while (((bool)((i <= 4))))
				{
					toppers += topslagen[speler][i];
					i += 1;
				}
				// When the counted topslagen cover every remaining trick, a card is let go from
				// the first suit that holds more than one card.
				if (((bool)((toppers >= 14 - slag))))
				{
					i = 1;
					while (((bool)((i <= 4))))
					{
						if (((bool)((lengte[speler][i] > 1))))
						{
							kleur = i;
							rang = lengte[speler][kleur];
							inf = "zonde hè ? ";
							goto klaar;
						}
						i += 1;
					}
				}
				i = 1;
				while (((bool)((i <= 4))))
				{
					// Text.StartsWith returns the text "True" or "False", so it is compared with
					// the string "True" and not used as a bool.
					if (((bool)(Text.StartsWith(vrij[speler][i], "+--") == "True" && lengte[speler][i] == 3 && Text.StartsWith(vrij[partner][i], "-+-") == "True" && lengte[partner][i] > 2 && (i != troef))))
					{
						kleur = i;
						rang = lengte[speler][kleur];
						inf = "kan ik missen 43";
						goto klaar;
					}
					i += 1;
				}
				i = 1;
				while (((bool)((i <= 4))))
				{
					if (((bool)(Text.StartsWith(vrij[speler][i], "-+-") == "True" && lengte[speler][i] == 3 && Text.StartsWith(vrij[partner][i], "+--") == "True" && lengte[partner][i] > 2 && (i != troef))))
					{
						kleur = i;
						rang = lengte[speler][kleur];
						inf = "kan ik missen 44";
						goto klaar;
					}
					i += 1;
				}
				i = 1;
				while (((bool)((i <= 4))))
				{
					niet[i] = 0;
					i += 1;
				}
				i = 1;
				while (((bool)((i <= 4))))
				{
					// niet[i] = 1 rules a suit out for discarding: troef, a void, totaal at least
					// lengte, or no more cards than partner's topslagen. The next loop plays the
					// lowest card of the first suit left open.
					if (((bool)((((bool)((((bool)((i == troef))) || ((bool)((totaal[speler][i] >= lengte[speler][i]))) || ((bool)((lengte[speler][i] == 0))) || ((bool)((lengte[speler][i] <= topslagen[partner][i]))))))))))
					{
						niet[i] = 1;
					}
					i += 1;
				}
				i = 1;
				while (((bool)((i <= 4))))
				{
					if (((bool)((niet[i] == 0))))
					{
						kleur = i;
						rang = lengte[speler][kleur];
						inf = "welke niet 40";
						goto klaar;
					}
					i += 1;
				}
				// These are the last resorts: the lowest card of the first non-troef suit that has
				// cards, and then of any suit that has cards.
				i = 1;
				while (((bool)((i <= 4))))
				{
					if (((bool)((lengte[speler][i] > 0 && i != troef))))
					{
						kleur = i;
						rang = lengte[speler][kleur];
						inf = "moet wat 01";
						goto klaar;
					}
					i += 1;
				}
				i = 1;
				while (((bool)((i <= 4))))
				{
					if (((bool)((lengte[speler][i] > 0))))
					{
						kleur = i;
						rang = lengte[speler][kleur];
						inf = "moet wat 02";
						goto klaar;
					}
					i += 1;
				}
			}
			// These rules are for a seat next to leider that cannot follow suit.
			if (((bool)((links == leider || rechts == leider))))
			{
				i = 1;
				while (((bool)((i <= 4))))
				{
					if (((bool)((lengte[speler][i] == 1 && slag == 13))))
					{
						kleur = i;
						rang = 1;
						inf = "laatste kaart 41";
						goto klaar;
					}
					i += 1;
				}
				// It plays its lowest troef when neither opponent has played troef off-suit and an
				// opponent is ahead of partner.
				if (((bool)((bool)(lengte[speler][troef] > 0) && (bool)(waarde[links] < 50) && (bool)(waarde[rechts] < 50) && ((bool)(waarde[partner] < waarde[links]) || (bool)(waarde[partner] < waarde[rechts])))))
				{
					kleur = troef;
					rang = lengte[speler][troef];
					inf = "introever 43";
					goto klaar;
				}
				// The cheapest troef that overtakes rechts's off-suit troef is played here. The
				// goto inside the loop leaves as soon as one is found.
				if (((bool)((((bool)((waarde[rechts] > 50))) && ((bool)((lengte[speler][troef] > 0))) && ((bool)((value[kaart[speler][troef][1]] + 50 > waarde[rechts])))))))
				{
					j = lengte[speler][troef];
					while (((bool)((j >= 1))))
					{
						if (((bool)((value[kaart[speler][troef][j]] + 50 > waarde[rechts]))))
						{
							rang = j;
							kleur = troef;
							j = 1;
							inf = "overtroeven 42";
							goto klaar;
						}
						j += -1;
					}
				}
				i = 1;
				while (((bool)((i <= 4))))
				{
					// In trick 12, a singleton in a suit that all three other seats are void in is
					// played.
					if (((bool)((((bool)((((bool)((slag == 12))) && ((bool)((lengte[speler][i] == 1)))) && ((bool)((lengte[links][i] + lengte[rechts][i] + lengte[partner][i] == 0)))))))))
					{
						kleur = i;
						rang = 1;
						inf = "goede vast houden 41";
						goto klaar;
					}
					i += 1;
				}
				i = 1;
				while (((bool)((i <= 4))))
				{
					// It discards from a suit both opponents are void in while they still hold
					// troef, provided the suit has more cards than topslagen.
					if (((bool)((((bool)((lengte[links][i] + lengte[rechts][i] == 0))) && ((bool)((lengte[links][troef] + lengte[rechts][troef] > 0))) && ((bool)((lengte[speler][i] > topslagen[speler][i])))))))
					{
						kleur = i;
						rang = lengte[speler][kleur];
						inf = "loser 44";
						goto klaar;
					}
					i += 1;
				}
				i = 1;
				while (((bool)((i <= 4))))
				{
					niet[i] = 0;
					i += 1;
				}
				i = 1;
				while (((bool)((i <= 4))))
				{
					// A suit is kept (niet = 1) when our top card beats both opponents' top cards
					// in it, when the suit is void or troef, or when its top card has value 12
					// with fewer than three cards.
					if (((bool)((((bool)((value[kaart[speler][i][1]] > value[kaart[links][i][1]]))) && ((bool)((value[kaart[speler][i][1]] > value[kaart[rechts][i][1]])))))))
					{
						niet[i] = 1;
					}
					if (((bool)((lengte[speler][i] == 0 || i == troef))))
					{
						niet[i] = 1;
					}
					if (((bool)((bool)(value[kaart[speler][i][1]] == 12) && (bool)(lengte[speler][i] < 3))))
					{
						niet[i] = 1;
					}
					if (((bool)((bool)(value[kaart[speler][i][1]] == 12) && (bool)(lengte[speler][i] == 2) && (bool)(value[kaart[rechts][i][1]] == 13))))
					{
						niet[i] = 1;
					}
					i += 1;
				}
				i = 1;
				while (((bool)((i <= 4))))
				{
					if (((bool)((niet[i] == 0))))
					{
						kleur = i;
						rang = lengte[speler][kleur];
						// With the top two cards in sequence the top card is played instead of
						// the lowest, as kieskaart does for the same rule.
						if (((bool)((value[kaart[speler][kleur][1]] - value[kaart[speler][kleur][2]] == 1))))
						{
							rang = 1;
						}
					}
					if (((bool)((rang > 0))))
					{
						inf = "welke niet ? 41";
						goto klaar;
					}
					i += 1;
				}
				i = 1;
				while (((bool)((i <= 4))))
				{
					// After trick 8, it discards from a non-troef suit where partner's top card
					// beats both opponents' top cards.
					if (((bool)((bool)(slag > 8) && (bool)(i != troef) && (bool)(lengte[speler][i] > 1) && (bool)(value[kaart[partner][i][1]] > value[kaart[links][i][1]]) && (bool)(value[kaart[partner][i][1]] > value[kaart[rechts][i][1]]))))
					{
						kleur = i;
						rang = lengte[speler][kleur];
						inf = "partner stopt? 43";
						goto klaar;
					}
					i += 1;
				}
				i = 1;
				while (((bool)((i <= 4))))
				{
					// It discards from a suit that has topslagen but also more cards than those.
					if (((bool)((bool)(lengte[speler][i] > topslagen[speler][i]) && (bool)(topslagen[speler][i] > 0) && (bool)(i != troef))))
					{
						kleur = i;
						rang = lengte[speler][kleur];
						inf = "kan ik nog missen 41";
						goto klaar;
					}
					i += 1;
				}
				i = 1;
				while (((bool)((i <= 4))))
				{
					// It discards from a suit where partner has topslagen.
					if (((bool)((bool)(topslagen[partner][i] > 0) && (bool)(lengte[speler][i] > 0))))
					{
						kleur = i;
						rang = lengte[speler][kleur];
						inf = "partner 44";
						goto klaar;
					}
					i += 1;
				}
				i = 1;
				while (((bool)((i <= 4))))
				{
					if (((bool)((((bool)((((bool)((lengte[speler][i] > 0))) && ((bool)((i != troef))))) && ((bool)((lengte[speler][i] > topslagen[speler][i]))))))))
					{
						kleur = i;
						rang = lengte[speler][kleur];
						inf = "tijdelijk 42";
						goto klaar;
					}
					i += 1;
				}
				i = 1;
				while (((bool)((i <= 4))))
				{
					if (((bool)((((bool)((((bool)((lengte[speler][i] > 0))) && ((bool)((i != troef))))) && ((bool)((lengte[links][i] + lengte[rechts][i] == 0))))))))
					{
						kleur = i;
						rang = lengte[speler][kleur];
						inf = "tijdelijk 43";
						goto klaar;
					}
					i += 1;
				}
				// If only troef remains, the top troef is played, or the lowest when the top one
				// loses to both opponents. This branch and the next fall into klaar without a
				// goto.
				if (((bool)((lengte[speler][troef] == 14 - slag))))
				{
					kleur = troef;
					rang = 1;
					if (((bool)((bool)(value[kaart[speler][kleur][1]] < waarde[links]) && (bool)(value[kaart[speler][kleur][1]] < waarde[rechts]))))
					{
						rang = lengte[speler][kleur];
					}
					inf = "jeetje 40";
				}
				else
				{
					i = 1;
					while (((bool)((i <= 4))))
					{
						if (((bool)((lengte[speler][i] > 0))))
						{
							kleur = i;
							rang = lengte[speler][kleur];
							inf = "restant 49";
							break;
						}
						i += 1;
					}
				}
			}
		}
		klaar:;
		// Animation time in milliseconds: vertrc for the computer, vertrs squared times 50
		// otherwise, for example vertrs 3 gives 450. It is always 400 when opnieuw is "ja".
		if (((bool)(naam == "computer")))
		{
			c = vertrc;
		}
		else
		{
			c = vertrs * vertrs * 50;
		}
		if (((bool)(opnieuw == "ja")))
		{
			c = 400;
		}
		// Each nested SetArrayValue writes one level, so card[speler][kleur][rang] takes the shape
		// name of the chosen card.
		card = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(kaart[speler][kleur][rang], card[speler][kleur], rang), card[speler], kleur), card, speler);
		Program.Delay(10);
		// The face is shown only when dichtekaarten is 0; the card is still resized and moved
		// either way.
		if (((bool)(dichtekaarten == 0)))
		{
			Shapes.ShowShape(card[speler][kleur][rang]);
		}
		Controls.SetSize(card[speler][kleur][rang], zoom * 70, zoom * 120);
		Shapes.Animate(card[speler][kleur][rang], zoom * d, zoom * e, c);
		// k4, l4 and m4 record the seat, suit and index of the card just played.
		k4 = speler;
		l4 = kleur;
		m4 = rang;
		// The played value is lowered by 20 for a card off the suit led and raised by 50 for troef
		// off that suit, so off-suit troef beats any card of the suit led. These checks work only
		// because slagkleur is above 0.
		waarde[speler] = value[kaart[speler][kleur][rang]];
		if (((bool)((((bool)((slagkleur > 0))) && ((bool)((slagkleur != kleur))) && ((bool)((kleur != troef)))))))
		{
			waarde[speler] = waarde[speler] - 20;
		}
		if (((bool)((((bool)((slagkleur > 0))) && ((bool)((slagkleur != kleur))) && ((bool)((kleur == troef)))))))
		{
			waarde[speler] = waarde[speler] + 50;
		}
		// This closes the gap by shifting each later card down one index. For example, with lengte
		// 4 and rang 2, slots 2, 3 and 4 take the contents of 3, 4 and 5.
		i = rang;
		while (((bool)((i <= lengte[speler][kleur]))))
		{
			kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(kaart[speler][kleur][i + 1], kaart[speler][kleur], i), kaart[speler], kleur), kaart, speler);
			i += 1;
		}
		if (((bool)((kleur > 0))))
		{
			lengte = Primitive.SetArrayValue(Primitive.SetArrayValue(lengte[speler][kleur] - 1, lengte[speler], kleur), lengte, speler);
		}
		// When leider is 3, seat 1's cards in the suit just played are moved into a column. The
		// column x is chosen from kleur and troef, and is 400 whenever they are equal. Each card
		// sits 30 further down, so index 1 is at y 40 times zoom.
		if (((bool)((leider == 3))))
		{
			i = 1;
			while (((bool)((i <= lengte[1][kleur]))))
			{
				if (((bool)((kleur == 1 && troef == 1))))
				{
					a = 400;
				}
				if (((bool)((kleur == 1 && troef == 2))))
				{
					a = 670;
				}
				if (((bool)((kleur == 1 && troef == 3))))
				{
					a = 670;
				}
				if (((bool)((kleur == 1 && troef == 4))))
				{
					a = 670;
				}
				if (((bool)((kleur == 2 && troef == 1))))
				{
					a = 670;
				}
				if (((bool)((kleur == 2 && troef == 2))))
				{
					a = 400;
				}
				if (((bool)((kleur == 2 && troef == 3))))
				{
					a = 580;
				}
				if (((bool)((kleur == 2 && troef == 4))))
				{
					a = 580;
				}
				if (((bool)((kleur == 3 && troef == 1))))
				{
					a = 490;
				}
				if (((bool)((kleur == 3 && troef == 2))))
				{
					a = 580;
				}
				if (((bool)((kleur == 3 && troef == 3))))
				{
					a = 400;
				}
				if (((bool)((kleur == 3 && troef == 4))))
				{
					a = 490;
				}
				if (((bool)((kleur == 4 && troef == 1))))
				{
					a = 580;
				}
				if (((bool)((kleur == 4 && troef == 2))))
				{
					a = 490;
				}
				if (((bool)((kleur == 4 && troef == 3))))
				{
					a = 490;
				}
				if (((bool)((kleur == 4 && troef == 4))))
				{
					a = 400;
				}
				Controls.Move(kaart[1][kleur][i], zoom * a, zoom * 10 + zoom * 30 * i);
				i += 1;
			}
		}
		// Seat 3's hand is relaid in one row at y 520, 30 apart, in suit order 4, 3, 1, 2.
		// Positions start at 27, so the first card sits at x = -450 + 810 = 360 times zoom.
		j = 0;
		i = 27;
		while (((bool)((i <= 26 + lengte[3][4]))))
		{
			j += 1;
			Controls.Move(kaart[3][4][j], zoom * -450 + zoom * 30 * i, zoom * 520);
			i += 1;
		}
		j = 0;
		i = 26 + lengte[3][4] + 1;
		while (((bool)((i <= 26 + lengte[3][4] + lengte[3][3]))))
		{
			j += 1;
			Controls.Move(kaart[3][3][j], zoom * -450 + zoom * 30 * i, zoom * 520);
			i += 1;
		}
		j = 0;
		// Suit 1 is counted after suit 2 but is shifted back by lengte[3][2], and suit 2 is
		// shifted forward by lengte[3][1], which swaps their places in the row.
		i = 26 + lengte[3][4] + lengte[3][3] + lengte[3][2] + 1;
		while (((bool)((i <= 39))))
		{
			j += 1;
			Controls.Move(kaart[3][1][j], zoom * -450 + zoom * 30 * (i - lengte[3][2]), zoom * 520);
			i += 1;
		}
		j = 0;
		i = 26 + lengte[3][4] + lengte[3][3] + 1;
		while (((bool)((i <= 26 + lengte[3][4] + lengte[3][3] + lengte[3][2]))))
		{
			j += 1;
			Controls.Move(kaart[3][2][j], zoom * -450 + zoom * 30 * (i + lengte[3][1]), zoom * 520);
			i += 1;
		}
		// For a closed hand at seat 1, 2 or 4 whose partner is not leider, the area is repainted
		// and one back image is drawn for each of the 13 - slag cards still held.
		if (((bool)((bool)(leider != 3) && (bool)(openkaarten == 0) && (bool)(speler == 1))))
		{
			GraphicsWindow.BrushColor = "forestgreen";
			GraphicsWindow.FillRectangle(zoom * 378, zoom * 8, zoom * 475, zoom * 120);
			i = 1;
			while (((bool)((i <= 13 - slag))))
			{
				GraphicsWindow.DrawResizedImage(krt[53], zoom * 350 + zoom * 30 * i, zoom * 10, zoom * br, zoom * ho);
				i += 1;
			}
		}
		if (((bool)((bool)(leider != 4) && (bool)(openkaarten == 0) && (bool)(speler == 2))))
		{
			GraphicsWindow.BrushColor = "forestgreen";
			GraphicsWindow.FillRectangle(zoom * 810, zoom * 260, zoom * 430, zoom * 120);
			i = 1;
			while (((bool)((i <= 13 - slag))))
			{
				GraphicsWindow.DrawResizedImage(krt[53], zoom * 790 + zoom * 25 * i, zoom * 260, zoom * br, zoom * ho);
				i += 1;
			}
		}
		if (((bool)((bool)(leider != 2) && (bool)(openkaarten == 0) && (bool)(speler == 4))))
		{
			GraphicsWindow.BrushColor = "forestgreen";
			GraphicsWindow.FillRectangle(zoom * 0, zoom * 260, zoom * 400, zoom * 120);
			i = 1;
			while (((bool)((i <= 13 - slag))))
			{
				GraphicsWindow.DrawResizedImage(krt[53], zoom * 25 * i, zoom * 260, zoom * br, zoom * ho);
				i += 1;
			}
		}
		// This rectangle is per seat; painting it forest green blanks that area, and the brush is
		// then set back to black for later text.
		if (((bool)(speler == 1)))
		{
			li = 850;
			bo = 20;
		}
		if (((bool)(speler == 2)))
		{
			li = 850;
			bo = 410;
		}
		if (((bool)(speler == 3)))
		{
			li = 400;
			bo = 670;
		}
		if (((bool)(speler == 4)))
		{
			li = 40;
			bo = 410;
		}
		GraphicsWindow.FontSize = zoom * 15;
		GraphicsWindow.BrushColor = "forestgreen";
		GraphicsWindow.FillRectangle(zoom * li, zoom * bo, zoom * 250, zoom * 25);
		GraphicsWindow.BrushColor = "black";
		// inf holds the name of the rule that chose the card and is cleared so the next call
		// starts without it.
		inf = "";
	}
}
