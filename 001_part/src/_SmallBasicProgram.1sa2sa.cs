using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
	/// <summary>
	/// The rebids of the 1SA opener (15 to 17, gebodenpunten 16). It answers the conventions of
	/// partner1sa: Stayman 2♣ (2♦ no four-card major, 2♥ or 2♠ four cards, 2SA minimum or 3SA
	/// maximum with both majors; 3♥, 3♠ or 3SA over a Stayman 3♣ after interference), the
	/// transfers (2♦ to 2♥, 2♥ to 2♠, 2♠ to 3♣, 3♣ to 3♦, and the same at the three and four
	/// level, raised one step with four trumps and 17 points), then partner's natural invitations
	/// (2SA, 3♥, 3♠) and partner's 3SA after a transfer. A transfer or Stayman answer is only given
	/// while partner's conventional bid is the last bid. Codes 701 to 727; an empty bod with 799
	/// means pass.
	/// </summary>
	internal static void speler1sa()
	{
		// A maximum counts the real points, without the upgrades for a fit.
		if (conventie[partner] == "stayman" && bieding[partner] == 6 && biedhoogte == 6)
		{
			if (lengte[speler][3] > 3 && lengte[speler][4] > 3)
			{
				gl[speler] = Primitive.SetArrayValue(4, gl[speler], 3);
				gl[speler] = Primitive.SetArrayValue(4, gl[speler], 4);
				if (punten[speler] - opwaarderen[speler] > 16)
				{
					bod = "3SA";
					biedhoogte = 15;
					bieding[speler] = 15;
					gebodenpunten[speler] = 17;
					inf = "702";
				}
				else
				{
					bod = "2SA";
					biedhoogte = 10;
					bieding[speler] = 10;
					inf = "701";
				}
			}
			else if (lengte[speler][3] > 3)
			{
				bod = "2♥";
				biedhoogte = 8;
				bieding[speler] = 8;
				gl[speler] = Primitive.SetArrayValue(4, gl[speler], 3);
				inf = "703";
			}
			else if (lengte[speler][4] > 3)
			{
				bod = "2♠";
				biedhoogte = 9;
				bieding[speler] = 9;
				gl[speler] = Primitive.SetArrayValue(4, gl[speler], 4);
				inf = "704";
			}
			else
			{
				bod = "2♦";
				biedhoogte = 7;
				bieding[speler] = 7;
				conventie[speler] = "geen hoge 4-kaart";
				inf = "705";
			}
			return;
		}
		// Stayman at the three level after an opponent's bid.
		if (conventie[partner] == "stayman" && bieding[partner] == 11 && biedhoogte == 11)
		{
			if (lengte[speler][3] > 3)
			{
				bod = "3♥";
				biedhoogte = 13;
				bieding[speler] = 13;
				gl[speler] = Primitive.SetArrayValue(4, gl[speler], 3);
				inf = "706";
			}
			else if (lengte[speler][4] > 3)
			{
				bod = "3♠";
				biedhoogte = 14;
				bieding[speler] = 14;
				gl[speler] = Primitive.SetArrayValue(4, gl[speler], 4);
				inf = "707";
			}
			else
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				inf = "708";
			}
			return;
		}
		// The transfers. partnerkleur is the suit shown: the suit above the bid one, and clubs
		// for 2♠ (code 9), diamonds for 3♣ (code 11).
		if (conventie[partner] == "transfer" && bieding[partner] > bieding[speler] && biedhoogte == bieding[partner])
		{
			partnerkleur = Math.Remainder(bieding[partner], 5) + 1;
			if (bieding[partner] == 9)
			{
				partnerkleur = 1;
			}
			if (bieding[partner] == 11)
			{
				partnerkleur = 2;
			}
			kleur = partnerkleur;
			goedkoopstebod();
			if (bieding[partner] < 9 && lengte[speler][partnerkleur] > 3 && punten[speler] - opwaarderen[speler] > 16)
			{
				// Super-acceptance of a major: one step higher with four trumps and a maximum.
				x += 5;
				bodzetten();
				gl[speler] = Primitive.SetArrayValue(4, gl[speler], partnerkleur);
				gebodenpunten[speler] = 17;
				inf = "709";
			}
			else if (bieding[partner] < 9)
			{
				bodzetten();
				inf = "710";
			}
			else if (bieding[partner] == 9 || bieding[partner] == 11)
			{
				bodzetten();
				inf = "713";
			}
			else if (bieding[partner] < 16)
			{
				bodzetten();
				inf = "715";
			}
			else
			{
				bodzetten();
				inf = "726";
			}
			conventie[speler] = "";
			return;
		}
		// Partner's 2SA invites game; after a transfer a fit of three cards in partner's major is
		// bid at the three level (minimum) or at game (maximum).
		if (bieding[partner] == 10 && biedhoogte == 10 && bieding[speler] < 10)
		{
			kleur = 0;
			if (gl[partner][3] > 4 && lengte[speler][3] > 2)
			{
				kleur = 3;
			}
			if (gl[partner][4] > 4 && lengte[speler][4] > 2)
			{
				kleur = 4;
			}
			if (kleur > 0 && punten[speler] - opwaarderen[speler] > 15)
			{
				x = 15 + kleur;
				bodzetten();
				inf = "717";
			}
			else if (kleur > 0)
			{
				x = 10 + kleur;
				bodzetten();
				inf = "718";
			}
			else if (punten[speler] - opwaarderen[speler] > 15)
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				inf = "719";
			}
			else
			{
				bod = "";
				inf = "720";
			}
			return;
		}
		// Partner's 3♥ or 3♠ invites game in that suit: accept with a fit and a maximum, bid 3SA
		// with a maximum and no fit.
		if ((bieding[partner] == 13 || bieding[partner] == 14) && biedhoogte == bieding[partner] && bieding[speler] < bieding[partner])
		{
			partnerkleur = Math.Remainder(bieding[partner], 5);
			if (lengte[speler][partnerkleur] + gl[partner][partnerkleur] > 7 && punten[speler] - opwaarderen[speler] > 15)
			{
				x = 15 + partnerkleur;
				bodzetten();
				inf = "721";
			}
			else if (lengte[speler][partnerkleur] + gl[partner][partnerkleur] > 7)
			{
				bod = "";
				inf = "722";
			}
			else if (punten[speler] - opwaarderen[speler] > 15)
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				inf = "723";
			}
			else
			{
				bod = "";
				inf = "722";
			}
			return;
		}
		// Partner transferred and then bid 3SA: five cards in the major, so with three of them
		// the major game is chosen.
		if (conv[partner] == "transfer" && bieding[partner] == 15 && biedhoogte == 15)
		{
			for (i = 3; i <= 4; i += 1)
			{
				if (gl[partner][i] == 5 && lengte[speler][i] > 2)
				{
					x = 15 + i;
					bodzetten();
					inf = "724";
					return;
				}
			}
		}
		bod = "";
		inf = "799";
	}

	/// <summary>
	/// The answers to partner's 2SA (20 to 22, gebodenpunten 21; also partner's 2SA overcall, which
	/// tussenbieding records as opening "2SA") and the next bid after them. First answer: 7SA and
	/// 6SA on the real points (without the upgrades for a fit), Blackwood with a long major and
	/// slam points, the transfers 3♦ (five hearts) and 3♥ (five spades), Stayman 3♣ with a
	/// four-card major, 3SA with 4 to 11 points and without transfers game in a six-card major.
	/// Next: game or Blackwood after the answer to Stayman or the completed transfer (3SA with a
	/// five-card major as choice of game). Codes 801 to 817; an empty bod with 899 means pass.
	/// </summary>
	internal static void partner2sa()
	{
		if (bieding[speler] == 0)
		{
			if (punten[speler] - opwaarderen[speler] + gebodenpunten[partner] > 36 && biedhoogte < 35)
			{
				bod = "7SA";
				biedhoogte = 35;
				bieding[speler] = 35;
				gebodenpunten[speler] = 16;
				inf = "803";
				return;
			}
			if ((blackwood == 1 || blackwood0314 == 1) && langste[speler][4] > 5 && punten[speler] + gebodenpunten[partner] > 32 && biedhoogte < 20)
			{
				bod = "4SA";
				biedhoogte = 20;
				bieding[speler] = 20;
				gebodenpunten[speler] = 12;
				conventie[speler] = "blackwood";
				conv[speler] = "blackwood";
				inf = "801";
				return;
			}
			if (punten[speler] - opwaarderen[speler] + gebodenpunten[partner] > 32 && biedhoogte < 30)
			{
				bod = "6SA";
				biedhoogte = 30;
				bieding[speler] = 30;
				gebodenpunten[speler] = 12;
				inf = "802";
				return;
			}
			if (transfer == 1 && lengte[speler][3] > 4 && lengte[speler][3] >= lengte[speler][4] && biedhoogte < 12)
			{
				bod = "3♦";
				biedhoogte = 12;
				bieding[speler] = 12;
				gl[speler] = Primitive.SetArrayValue(5, gl[speler], 3);
				gebodenpunten[speler] = 3;
				conventie[speler] = "transfer";
				conv[speler] = "transfer";
				inf = "804";
				return;
			}
			if (transfer == 1 && lengte[speler][4] > 4 && biedhoogte < 13)
			{
				bod = "3♥";
				biedhoogte = 13;
				bieding[speler] = 13;
				gl[speler] = Primitive.SetArrayValue(5, gl[speler], 4);
				gebodenpunten[speler] = 3;
				conventie[speler] = "transfer";
				conv[speler] = "transfer";
				inf = "805";
				return;
			}
			if (stayman == 1 && (lengte[speler][3] == 4 || lengte[speler][4] == 4) && punten[speler] > 3 && biedhoogte < 11)
			{
				bod = "3♣";
				biedhoogte = 11;
				bieding[speler] = 11;
				gebodenpunten[speler] = 6;
				conventie[speler] = "stayman";
				conv[speler] = "stayman";
				inf = "806";
				return;
			}
			if (lengte[speler][3] > 5 && punten[speler] > 3 && biedhoogte < 18)
			{
				bod = "4♥";
				biedhoogte = 18;
				bieding[speler] = 18;
				gl[speler] = Primitive.SetArrayValue(6, gl[speler], 3);
				gebodenpunten[speler] = 6;
				inf = "808";
				return;
			}
			if (lengte[speler][4] > 5 && punten[speler] > 3 && biedhoogte < 19)
			{
				bod = "4♠";
				biedhoogte = 19;
				bieding[speler] = 19;
				gl[speler] = Primitive.SetArrayValue(6, gl[speler], 4);
				gebodenpunten[speler] = 6;
				inf = "809";
				return;
			}
			if (punten[speler] > 3 && biedhoogte < 15)
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				gebodenpunten[speler] = 7;
				inf = "807";
				return;
			}
		}
		// After Stayman: partner's 3♥ (13) or 3♠ (14) meets a four-card major; without a fit 3SA.
		if (conv[speler] == "stayman" && biedhoogte == bieding[partner] && bieding[partner] > 11 && bieding[partner] < 15)
		{
			partnerkleur = Math.Remainder(bieding[partner], 5);
			conventie[speler] = "";
			if (partnerkleur > 2 && lengte[speler][partnerkleur] > 3)
			{
				if ((blackwood == 1 || blackwood0314 == 1) && punten[speler] + gebodenpunten[partner] > 32 && biedhoogte < 20)
				{
					bod = "4SA";
					biedhoogte = 20;
					bieding[speler] = 20;
					conventie[speler] = "blackwood";
					conv[speler] = "blackwood";
					inf = "810";
					return;
				}
				x = 15 + partnerkleur;
				bodzetten();
				gl[speler] = Primitive.SetArrayValue(4, gl[speler], partnerkleur);
				inf = "811";
				return;
			}
			if (biedhoogte < 15)
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				inf = "814";
				return;
			}
		}
		// After a transfer that partner completed: slam, game with six cards, or 3SA with five
		// so that partner can choose.
		if (conv[speler] == "transfer" && biedhoogte == bieding[partner] && bieding[partner] > bieding[speler] && bieding[partner] < 15)
		{
			partnerkleur = Math.Remainder(bieding[partner], 5);
			conventie[speler] = "";
			if ((blackwood == 1 || blackwood0314 == 1) && punten[speler] + gebodenpunten[partner] > 32 && biedhoogte < 20)
			{
				bod = "4SA";
				biedhoogte = 20;
				bieding[speler] = 20;
				conventie[speler] = "blackwood";
				conv[speler] = "blackwood";
				inf = "815";
				return;
			}
			if (partnerkleur > 2 && lengte[speler][partnerkleur] > 5 && biedhoogte < 15 + partnerkleur)
			{
				x = 15 + partnerkleur;
				bodzetten();
				gl[speler] = Primitive.SetArrayValue(6, gl[speler], partnerkleur);
				inf = "816";
				return;
			}
			if (punten[speler] > 3 && biedhoogte < 15)
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				inf = "817";
				return;
			}
		}
		bod = "";
		inf = "899";
	}

	/// <summary>
	/// The rebids of the 2SA opener after partner2sa's answers: Stayman 3♣ is answered with 3♥,
	/// 3♠ or 3♦ (no four-card major), a transfer is completed, a 3SA after a transfer is turned
	/// into the major game with three cards, and a 3SA after Stayman into 4♠ when the opener
	/// showed hearts and holds four spades as well (partner bid Stayman with spades). Codes 1001 to
	/// 1008; an empty bod with 1099 means pass.
	/// </summary>
	internal static void speler2sa()
	{
		if (conventie[partner] == "stayman" && bieding[partner] == 11 && biedhoogte == 11)
		{
			if (lengte[speler][3] > 3)
			{
				bod = "3♥";
				biedhoogte = 13;
				bieding[speler] = 13;
				gl[speler] = Primitive.SetArrayValue(4, gl[speler], 3);
				inf = "1001";
			}
			else if (lengte[speler][4] > 3)
			{
				bod = "3♠";
				biedhoogte = 14;
				bieding[speler] = 14;
				gl[speler] = Primitive.SetArrayValue(4, gl[speler], 4);
				inf = "1002";
			}
			else
			{
				bod = "3♦";
				biedhoogte = 12;
				bieding[speler] = 12;
				conventie[speler] = "geen hoge 4-kaart";
				inf = "1003";
			}
			return;
		}
		if (conventie[partner] == "transfer" && bieding[partner] > bieding[speler] && biedhoogte == bieding[partner] && (bieding[partner] == 12 || bieding[partner] == 13))
		{
			kleur = Math.Remainder(bieding[partner], 5) + 1;
			goedkoopstebod();
			bodzetten();
			inf = 992 + bieding[partner];
			return;
		}
		if (conv[partner] == "transfer" && bieding[partner] == 15 && biedhoogte == 15)
		{
			for (i = 3; i <= 4; i += 1)
			{
				if (gl[partner][i] == 5 && lengte[speler][i] > 2)
				{
					x = 15 + i;
					bodzetten();
					inf = 1003 + i;
					return;
				}
			}
		}
		if (conv[partner] == "stayman" && bieding[partner] == 15 && biedhoogte == 15 && bieding[speler] == 13 && lengte[speler][4] > 3)
		{
			bod = "4♠";
			biedhoogte = 19;
			bieding[speler] = 19;
			inf = "1008";
			return;
		}
		bod = "";
		inf = "1099";
	}
}
