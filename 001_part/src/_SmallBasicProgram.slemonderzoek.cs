using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
	/// <summary>
	/// Work fields of bodzetten: the level (1 to 7) and the strain step (1 ♣, 2 ♦, 3 ♥, 4 ♠, 5 SA)
	/// of the bid code in x.
	/// </summary>
	private static Primitive hulpniveau;
	private static Primitive hulpstap;
	/// <summary>
	/// Suits the bidding rules work with: the own suit (opened, overcalled or shown), the strain of
	/// partner's last bid (0 for SA) and the suit the opponents bid.
	/// </summary>
	private static Primitive eigenkleur;
	private static Primitive partnerkleur;
	private static Primitive tegenkleur;

	/// <summary>
	/// Puts in x the cheapest bid code in strain kleur (1 ♣ to 4 ♠, 5 SA) that is still above
	/// biedhoogte. Codes run five per level: 1♣ is 1, 1SA is 5, 2♣ is 6 and 7SA is 35, so with
	/// biedhoogte 8 (2♥) and kleur 4 x becomes 9 (2♠), with kleur 1 it becomes 11 (3♣). The caller
	/// checks x against the highest level it wants before it bids.
	/// </summary>
	internal static void goedkoopstebod()
	{
		x = kleur;
		while (x <= biedhoogte)
		{
			x += 5;
		}
	}

	/// <summary>
	/// Makes the bid with code x: bod gets its text ("3♥", "4SA"), and biedhoogte and
	/// bieding[speler] get the code, as every bidding branch does by hand.
	/// </summary>
	internal static void bodzetten()
	{
		hulpstap = x;
		hulpniveau = 1;
		while (hulpstap > 5)
		{
			hulpstap -= 5;
			hulpniveau += 1;
		}
		if (hulpstap == 1)
		{
			bod = hulpniveau + "♣";
		}
		else if (hulpstap == 2)
		{
			bod = hulpniveau + "♦";
		}
		else if (hulpstap == 3)
		{
			bod = hulpniveau + "♥";
		}
		else if (hulpstap == 4)
		{
			bod = hulpniveau + "♠";
		}
		else
		{
			bod = hulpniveau + "SA";
		}
		biedhoogte = x;
		bieding[speler] = x;
	}

	/// <summary>
	/// Ace asking after 4SA (code 20). biedmachine sends both partners here once one of them has
	/// bid 4SA as Blackwood (conv "slem"), and speler2klaver calls it directly when partner's 4SA
	/// follows a 2♣ opening. The partner of the asker answers the number of aces: with Blackwood
	/// 01234 (syskaart.txt line 18) one step per ace, 5♣ = 0, 5♦ = 1, 5♥ = 2, 5♠ = 3, 5SA = 4; with
	/// Blackwood 0314 (line 19) 5♣ = 0 or 3, 5♦ = 1 or 4, 5♥ = 2. The asker then counts the aces
	/// of the pair and bids the grand slam with all four and 36 or more points, the small slam
	/// with three, and signs off at the five level with fewer (5SA is the sign-off when the fit
	/// suit is already passed; kings are never asked). The slam is played in fit[speler], or in SA
	/// without a fit. Codes 7001 to 7099; an empty bod with 7099 means nothing to add.
	/// </summary>
	internal static void slemonderzoek()
	{
		// The answer: partner's 4SA is still the last bid (a double of it does not change
		// biedhoogte), and this hand has not asked itself.
		if (bieding[partner] == 20 && biedhoogte == 20 && bieding[speler] != 20)
		{
			if (blackwood0314 == 1)
			{
				if (azen[speler] == 0 || azen[speler] == 3)
				{
					bod = "5♣";
					biedhoogte = 21;
					bieding[speler] = 21;
					inf = "7001";
				}
				else if (azen[speler] == 1 || azen[speler] == 4)
				{
					bod = "5♦";
					biedhoogte = 22;
					bieding[speler] = 22;
					inf = "7002";
				}
				else
				{
					bod = "5♥";
					biedhoogte = 23;
					bieding[speler] = 23;
					inf = "7003";
				}
			}
			else
			{
				// One step per ace, so the code is 21 plus the number of aces: 0 aces 5♣ (21)
				// up to 4 aces 5SA (25).
				x = 21 + azen[speler];
				bodzetten();
				inf = 7004 + azen[speler];
			}
			conventie[speler] = "azen";
			return;
		}
		// The asker: its own last bid is the 4SA and partner's answer (5♣ to 5SA) is the last bid.
		if (bieding[speler] == 20 && bieding[partner] > 20 && bieding[partner] < 26 && biedhoogte == bieding[partner])
		{
			// teller becomes the number of aces the answer shows. Under 0314 the two-way steps
			// are read with the own aces (four in all at most) and, when that leaves both
			// meanings open, with the points partner has shown: three aces alone are 12 points.
			teller = bieding[partner] - 21;
			if (blackwood0314 == 1)
			{
				if (bieding[partner] == 21)
				{
					teller = 0;
					if (azen[speler] < 2 && gebodenpunten[partner] > 11)
					{
						teller = 3;
					}
				}
				else if (bieding[partner] == 22)
				{
					teller = 1;
					if (azen[speler] == 0 && gebodenpunten[partner] > 15)
					{
						teller = 4;
					}
				}
				else
				{
					teller = 2;
				}
			}
			teller = teller + azen[speler];
			// kleur is the strain of the slam: the fit suit, or 5 (SA) without one.
			kleur = fit[speler];
			if (kleur == 0)
			{
				kleur = 5;
			}
			if (teller > 3 && punten[speler] + gebodenpunten[partner] > 35)
			{
				x = 30 + kleur;
				bodzetten();
				inf = "7010";
			}
			else if (teller > 2)
			{
				x = 25 + kleur;
				bodzetten();
				inf = "7011";
			}
			else if (20 + kleur > biedhoogte)
			{
				// Two aces are missing: stop in five of the fit suit.
				x = 20 + kleur;
				bodzetten();
				inf = "7012";
			}
			else if (20 + kleur == biedhoogte)
			{
				// The answer is itself five of the fit suit, so it is passed.
				bod = "";
				inf = "7013";
			}
			else
			{
				// The answer went past five of the fit suit: 5SA is the sign-off.
				bod = "5SA";
				biedhoogte = 25;
				bieding[speler] = 25;
				inf = "7014";
			}
			conventie[speler] = "";
			return;
		}
		bod = "";
		inf = "7099";
	}
}
