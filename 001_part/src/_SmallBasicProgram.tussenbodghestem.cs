using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
	/// <summary>
	/// Counts in teller the suits the opponents have shown with four or more cards (gl of links
	/// plus rechts) in which this hand has no stopper: kracht plus length below 6, so Kxx (3 + 3)
	/// or Ax (4 + 2) stops the suit and Qxx does not. 3SA and the other SA bids below need 0.
	/// </summary>
	internal static void tegenstoppers()
	{
		teller = 0;
		for (i = 1; i <= 4; i += 1)
		{
			if (gl[links][i] + gl[rechts][i] > 3 && kracht[speler][i] + lengte[speler][i] < 6)
			{
				teller += 1;
			}
		}
	}

	/// <summary>
	/// The advance of partner's overcall (tussenbieding marks it with conv "tussenbod", a
	/// five-card suit and 10, 17 or 19 points). First bid: game in partner's major or 3SA over a
	/// minor with 25 points together, a jump raise as invitation with 22, a simple raise with 6 or
	/// more and three trumps, SA with the opponents' suits stopped (1SA 8 to 11, 2SA 10 to 12,
	/// 3SA 12 or more), or an own six-card suit. Later it accepts partner's game try after a
	/// simple raise. Codes 1301 to 1310; an empty bod with 1399 means pass.
	/// </summary>
	internal static void partnertussenbod()
	{
		partnerkleur = Math.Remainder(bieding[partner], 5);
		tegenstoppers();
		if (bieding[speler] == 0 && partnerkleur > 0)
		{
			if (lengte[speler][partnerkleur] > 2)
			{
				if (partnerkleur > 2 && punten[speler] + gebodenpunten[partner] > 24 && biedhoogte < 15 + partnerkleur)
				{
					x = 15 + partnerkleur;
					bodzetten();
					gl[speler] = Primitive.SetArrayValue(3, gl[speler], partnerkleur);
					gebodenpunten[speler] = 12;
					inf = "1301";
					return;
				}
				if (partnerkleur < 3 && teller == 0 && punten[speler] + gebodenpunten[partner] > 24 && biedhoogte < 15)
				{
					bod = "3SA";
					biedhoogte = 15;
					bieding[speler] = 15;
					gebodenpunten[speler] = 12;
					inf = "1302";
					return;
				}
				if (punten[speler] + gebodenpunten[partner] > 21 && punten[speler] > 9 && biedhoogte < 10 + partnerkleur)
				{
					x = 10 + partnerkleur;
					bodzetten();
					gl[speler] = Primitive.SetArrayValue(3, gl[speler], partnerkleur);
					gebodenpunten[speler] = 11;
					conventie[speler] = "uitnodiging";
					inf = "1303";
					return;
				}
				kleur = partnerkleur;
				goedkoopstebod();
				if (punten[speler] > 5 && x <= 10 + partnerkleur)
				{
					bodzetten();
					gl[speler] = Primitive.SetArrayValue(3, gl[speler], partnerkleur);
					gebodenpunten[speler] = 7;
					inf = "1304";
					return;
				}
			}
			if (teller == 0 && verdeling[speler] == "regelmatig" && punten[speler] > 11 && biedhoogte < 15)
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				gebodenpunten[speler] = 13;
				inf = "1305";
				return;
			}
			if (teller == 0 && punten[speler] > 7 && punten[speler] < 12 && biedhoogte < 5)
			{
				bod = "1SA";
				biedhoogte = 5;
				bieding[speler] = 5;
				gebodenpunten[speler] = 9;
				inf = "1306";
				return;
			}
			if (teller == 0 && punten[speler] > 9 && punten[speler] < 13 && biedhoogte < 10)
			{
				bod = "2SA";
				biedhoogte = 10;
				bieding[speler] = 10;
				gebodenpunten[speler] = 11;
				inf = "1307";
				return;
			}
			for (i = 1; i <= 4; i += 1)
			{
				if (i != partnerkleur && lengte[speler][i] > 5 && gl[links][i] + gl[rechts][i] == 0 && punten[speler] > 7)
				{
					kleur = i;
					goedkoopstebod();
					if (x < 15)
					{
						bodzetten();
						gl[speler] = Primitive.SetArrayValue(6, gl[speler], i);
						gebodenpunten[speler] = 9;
						inf = "1308";
						return;
					}
				}
			}
		}
		// Partner bid the own suit again after a simple raise: a game try, accepted with 8 or 9.
		if (bieding[speler] > 0 && biedhoogte == bieding[partner] && bieding[partner] > bieding[speler] && partnerkleur > 2 && partnerkleur == Math.Remainder(bieding[speler], 5) && gebodenpunten[speler] < 10 && punten[speler] > 7 && biedhoogte < 15 + partnerkleur)
		{
			x = 15 + partnerkleur;
			bodzetten();
			gebodenpunten[speler] = 9;
			inf = "1310";
			return;
		}
		bod = "";
		inf = "1399";
	}

	/// <summary>
	/// The next bid of a player who overcalled (conv "tussenbod") in eigenkleur. After partner's
	/// raise: game in the major with 25 points together, 5 of the minor with 28, 3SA with 25 and
	/// the opponents' suits stopped. After partner's SA: the major game with six cards, else 3SA.
	/// After partner's own suit: game with three trumps and the points, a raise with 15 and two
	/// trumps, or the own six-card suit when short in partner's. After partner's pass the
	/// six-card suit is bid again with 15 or more. Codes 1401 to 1409; an empty bod with 1499
	/// means pass.
	/// </summary>
	internal static void spelertussenbod()
	{
		eigenkleur = Math.Remainder(bieding[speler], 5);
		partnerkleur = Math.Remainder(bieding[partner], 5);
		tegenstoppers();
		if (eigenkleur > 0 && bieding[partner] > bieding[speler] && biedhoogte == bieding[partner])
		{
			if (partnerkleur == eigenkleur)
			{
				if (eigenkleur > 2 && punten[speler] + gebodenpunten[partner] > 24 && biedhoogte < 15 + eigenkleur)
				{
					x = 15 + eigenkleur;
					bodzetten();
					inf = "1401";
					return;
				}
				if (eigenkleur < 3 && punten[speler] + gebodenpunten[partner] > 27 && biedhoogte < 20 + eigenkleur)
				{
					x = 20 + eigenkleur;
					bodzetten();
					inf = "1402";
					return;
				}
				if (eigenkleur < 3 && teller == 0 && punten[speler] + gebodenpunten[partner] > 24 && biedhoogte < 15)
				{
					bod = "3SA";
					biedhoogte = 15;
					bieding[speler] = 15;
					inf = "1403";
					return;
				}
				bod = "";
				inf = "1499";
				return;
			}
			if (partnerkleur == 0)
			{
				if (eigenkleur > 2 && lengte[speler][eigenkleur] > 5 && punten[speler] + gebodenpunten[partner] > 24 && biedhoogte < 15 + eigenkleur)
				{
					x = 15 + eigenkleur;
					bodzetten();
					gl[speler] = Primitive.SetArrayValue(6, gl[speler], eigenkleur);
					inf = "1404";
					return;
				}
				if (punten[speler] + gebodenpunten[partner] > 24 && biedhoogte < 15)
				{
					bod = "3SA";
					biedhoogte = 15;
					bieding[speler] = 15;
					inf = "1405";
					return;
				}
				bod = "";
				inf = "1499";
				return;
			}
			if (partnerkleur > 2 && lengte[speler][partnerkleur] > 2 && punten[speler] + gebodenpunten[partner] > 24 && biedhoogte < 15 + partnerkleur)
			{
				x = 15 + partnerkleur;
				bodzetten();
				gl[speler] = Primitive.SetArrayValue(3, gl[speler], partnerkleur);
				inf = "1406";
				return;
			}
			kleur = partnerkleur;
			goedkoopstebod();
			if (lengte[speler][partnerkleur] > 1 && punten[speler] > 14 && x < 15)
			{
				bodzetten();
				gl[speler] = Primitive.SetArrayValue(2, gl[speler], partnerkleur);
				inf = "1407";
				return;
			}
			kleur = eigenkleur;
			goedkoopstebod();
			if (lengte[speler][eigenkleur] > 5 && lengte[speler][partnerkleur] < 2 && x < 15)
			{
				bodzetten();
				gl[speler] = Primitive.SetArrayValue(6, gl[speler], eigenkleur);
				inf = "1408";
				return;
			}
		}
		if (eigenkleur > 0 && bieding[partner] == 0 && Text.EndsWith(biedserie[partner], "Pas") == "True" && biedhoogte > bieding[speler])
		{
			kleur = eigenkleur;
			goedkoopstebod();
			if (lengte[speler][eigenkleur] > 5 && punten[speler] > 14 && x < 15)
			{
				bodzetten();
				gl[speler] = Primitive.SetArrayValue(6, gl[speler], eigenkleur);
				inf = "1409";
				return;
			}
		}
		bod = "";
		inf = "1499";
	}

	/// <summary>
	/// The answer to partner's Ghestem bid (tussenbieding, conv "ghestem"): partner has shown two
	/// suits of five or more (gl 5) and 10 points. kleur is the one of the two in which this hand
	/// is longest, the higher on equal length. Game in that major with 25 points together (a
	/// minor: 5 with 28), a jump with four cards and 9 points, an own six-card suit when short
	/// in both, else the cheapest bid in kleur (after an opponent's bid only with three cards).
	/// Later a raise by partner in the chosen major is taken to game with 8 points. Codes 201 to
	/// 206; an empty bod with 299 means pass.
	/// </summary>
	internal static void partnerghestem()
	{
		kleur = 0;
		langst = -1;
		for (i = 1; i <= 4; i += 1)
		{
			if (gl[partner][i] > 4 && lengte[speler][i] >= langst)
			{
				kleur = i;
				langst = lengte[speler][i];
			}
		}
		eigenkleur = kleur;
		if (bieding[speler] == 0 && kleur > 0)
		{
			if (kleur > 2 && langst > 3 && punten[speler] + gebodenpunten[partner] > 24 && biedhoogte < 15 + kleur)
			{
				x = 15 + kleur;
				bodzetten();
				gl[speler] = Primitive.SetArrayValue(4, gl[speler], kleur);
				gebodenpunten[speler] = 12;
				inf = "201";
				return;
			}
			if (kleur < 3 && langst > 3 && punten[speler] + gebodenpunten[partner] > 27 && biedhoogte < 20 + kleur)
			{
				x = 20 + kleur;
				bodzetten();
				gl[speler] = Primitive.SetArrayValue(4, gl[speler], kleur);
				gebodenpunten[speler] = 12;
				inf = "202";
				return;
			}
			goedkoopstebod();
			if (langst > 3 && punten[speler] > 8 && x + 5 < 15)
			{
				x += 5;
				bodzetten();
				gl[speler] = Primitive.SetArrayValue(4, gl[speler], kleur);
				gebodenpunten[speler] = 10;
				inf = "203";
				return;
			}
			if (langst < 2 && punten[speler] > 5)
			{
				for (i = 1; i <= 4; i += 1)
				{
					if (gl[partner][i] < 5 && lengte[speler][i] > 5 && gl[links][i] + gl[rechts][i] == 0)
					{
						kleur = i;
						goedkoopstebod();
						if (x < 15)
						{
							bodzetten();
							gl[speler] = Primitive.SetArrayValue(6, gl[speler], i);
							gebodenpunten[speler] = 7;
							inf = "204";
							return;
						}
					}
				}
			}
			kleur = eigenkleur;
			goedkoopstebod();
			if (x < 15 && (biedhoogte == bieding[partner] || langst > 2))
			{
				bodzetten();
				gebodenpunten[speler] = 4;
				inf = "205";
				return;
			}
		}
		if (bieding[speler] > 0 && bieding[partner] > bieding[speler] && biedhoogte == bieding[partner])
		{
			partnerkleur = Math.Remainder(bieding[partner], 5);
			if (partnerkleur > 2 && partnerkleur == Math.Remainder(bieding[speler], 5) && punten[speler] > 7 && biedhoogte < 15 + partnerkleur)
			{
				x = 15 + partnerkleur;
				bodzetten();
				inf = "206";
				return;
			}
		}
		bod = "";
		inf = "299";
	}

	/// <summary>
	/// The next bid of a player who made a Ghestem bid (conv "ghestem", two suits of five or more
	/// in gl[speler]). When partner chose one of them: game in a major with 25 points together
	/// (partner's 4 points for a simple choice), an invitation at the three level with six cards
	/// and 14 points, else pass. When partner passed and the opponents bid on, a 6-5 hand with 11
	/// points bids its longer suit again up to the three level. Codes 1501 to 1503; an empty bod
	/// with 1599 means pass.
	/// </summary>
	internal static void spelerghestem()
	{
		partnerkleur = Math.Remainder(bieding[partner], 5);
		if (bieding[partner] > 0 && biedhoogte == bieding[partner] && partnerkleur > 0 && gl[speler][partnerkleur] > 4)
		{
			if (partnerkleur > 2 && gebodenpunten[partner] < 12 && punten[speler] + gebodenpunten[partner] > 24 && biedhoogte < 15 + partnerkleur)
			{
				x = 15 + partnerkleur;
				bodzetten();
				inf = "1501";
				return;
			}
			if (langste[speler][4] > 5 && punten[speler] > 13 && biedhoogte < 10 + partnerkleur)
			{
				x = 10 + partnerkleur;
				bodzetten();
				conventie[speler] = "uitnodiging";
				inf = "1502";
				return;
			}
			bod = "";
			inf = "1599";
			return;
		}
		if (bieding[partner] == 0 && Text.EndsWith(biedserie[partner], "Pas") == "True" && biedhoogte > bieding[speler] && langste[speler][4] > 5 && punten[speler] > 10)
		{
			kleur = 0;
			langst = 4;
			for (i = 1; i <= 4; i += 1)
			{
				if (gl[speler][i] > 4 && lengte[speler][i] > langst)
				{
					kleur = i;
					langst = lengte[speler][i];
				}
			}
			if (kleur > 0)
			{
				goedkoopstebod();
				if (x < 15)
				{
					bodzetten();
					gl[speler] = Primitive.SetArrayValue(6, gl[speler], kleur);
					inf = "1503";
					return;
				}
			}
		}
		bod = "";
		inf = "1599";
	}
}
