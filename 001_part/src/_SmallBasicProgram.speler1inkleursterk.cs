using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
	/// <summary>
	/// The first rebid of a player who opened one of a suit with 16 or more points (biedmachine
	/// calls it while biedserie[speler] holds only the opening). eigenkleur is the opened suit and
	/// partnerkleur the strain of partner's answer (0 for SA). Groups of rules in order: partner's
	/// negative double, partner's pass, a splinter, a raise of the opened suit, an SA answer, a new
	/// suit. The first rule that fits sets bod, biedhoogte, bieding[speler], gl, gebodenpunten and
	/// inf (601 to 638); an empty bod with 699 means pass. Game is bid with 25 points together (24
	/// with an irregular hand), slam is looked for with 33.
	/// </summary>
	internal static void speler1inkleursterk()
	{
		eigenkleur = Math.Remainder(bieding[speler], 5);
		partnerkleur = Math.Remainder(bieding[partner], 5);
		// Partner's negative double ("gehinderd") over the opponents' bid: show an unbid major,
		// then SA with a stopper in their suit tegenkleur, then the own six-card suit.
		if (conv[partner] == "gehinderd" && Text.EndsWith(biedserie[partner], "DBL") == "True")
		{
			tegenkleur = Math.Remainder(biedhoogte, 5);
			for (i = 4; i >= 3; i += -1)
			{
				if (i != eigenkleur && i != tegenkleur && lengte[speler][i] > 3)
				{
					kleur = i;
					goedkoopstebod();
					gebodenpunten[speler] = 17;
					if (punten[speler] > 18 && x + 5 < 15)
					{
						x += 5;
						gebodenpunten[speler] = 19;
					}
					if (x < 15)
					{
						bodzetten();
						gl[speler] = Primitive.SetArrayValue(4, gl[speler], kleur);
						inf = "601";
						return;
					}
				}
			}
			if (tegenkleur > 0 && kracht[speler][tegenkleur] + lengte[speler][tegenkleur] > 5 && langste[speler][4] < 6)
			{
				if (punten[speler] > 17 && biedhoogte < 15)
				{
					bod = "3SA";
					biedhoogte = 15;
					bieding[speler] = 15;
					gebodenpunten[speler] = 18;
					inf = "602";
					return;
				}
				if (biedhoogte < 10)
				{
					bod = "2SA";
					biedhoogte = 10;
					bieding[speler] = 10;
					gebodenpunten[speler] = 17;
					inf = "603";
					return;
				}
			}
			if (lengte[speler][eigenkleur] > 5)
			{
				kleur = eigenkleur;
				goedkoopstebod();
				if (x < 10)
				{
					x += 5;
				}
				if (x < 15)
				{
					bodzetten();
					gl[speler] = Primitive.SetArrayValue(6, gl[speler], eigenkleur);
					gebodenpunten[speler] = 17;
					inf = "604";
					return;
				}
			}
		}
		// Partner passed and an opponent bid: compete with a six-card suit or a second five-card
		// suit the opponents have not named, at most at the three level.
		if (bieding[partner] == 0 && Text.EndsWith(biedserie[partner], "Pas") == "True")
		{
			kleur = eigenkleur;
			goedkoopstebod();
			if (lengte[speler][eigenkleur] > 5 && x < 15)
			{
				bodzetten();
				gl[speler] = Primitive.SetArrayValue(6, gl[speler], eigenkleur);
				gebodenpunten[speler] = 17;
				inf = "605";
				return;
			}
			for (i = 1; i <= 4; i += 1)
			{
				if (i != eigenkleur && lengte[speler][i] > 4 && gl[links][i] + gl[rechts][i] == 0)
				{
					kleur = i;
					goedkoopstebod();
					if (x < 15)
					{
						bodzetten();
						gl[speler] = Primitive.SetArrayValue(5, gl[speler], i);
						gebodenpunten[speler] = 17;
						inf = "606";
						return;
					}
				}
			}
			bod = "";
			inf = "699";
			return;
		}
		// Partner's splinter promises a fit and game values: ask for aces with slam points,
		// otherwise bid game in the opened suit.
		if (conventie[partner] == "splinter")
		{
			if ((blackwood == 1 || blackwood0314 == 1) && punten[speler] + gebodenpunten[partner] > 30 && biedhoogte < 20)
			{
				bod = "4SA";
				biedhoogte = 20;
				bieding[speler] = 20;
				gebodenpunten[speler] = 18;
				conventie[speler] = "blackwood";
				conv[speler] = "blackwood";
				inf = "608";
				return;
			}
			if (eigenkleur > 2 && biedhoogte < 15 + eigenkleur)
			{
				x = 15 + eigenkleur;
				bodzetten();
				inf = "609";
				return;
			}
			if (eigenkleur < 3 && biedhoogte < 20 + eigenkleur)
			{
				x = 20 + eigenkleur;
				bodzetten();
				inf = "610";
				return;
			}
		}
		// Partner raised the opened suit.
		if (bieding[partner] > 0 && partnerkleur == eigenkleur)
		{
			if ((blackwood == 1 || blackwood0314 == 1) && punten[speler] + gebodenpunten[partner] > 32 && biedhoogte < 20)
			{
				bod = "4SA";
				biedhoogte = 20;
				bieding[speler] = 20;
				gebodenpunten[speler] = 19;
				conventie[speler] = "blackwood";
				conv[speler] = "blackwood";
				inf = "611";
				return;
			}
			if (eigenkleur > 2 && biedhoogte < 15 + eigenkleur && (punten[speler] + gebodenpunten[partner] > 24 || punten[speler] + gebodenpunten[partner] > 23 && verdeling[speler] != "regelmatig"))
			{
				x = 15 + eigenkleur;
				bodzetten();
				gebodenpunten[speler] = 18;
				inf = "612";
				return;
			}
			if (eigenkleur > 2 && biedhoogte < 10 + eigenkleur && punten[speler] + gebodenpunten[partner] > 21)
			{
				// The invitation: partner goes on to game with the top of the range shown.
				x = 10 + eigenkleur;
				bodzetten();
				gebodenpunten[speler] = 17;
				conventie[speler] = "uitnodiging";
				inf = "613";
				return;
			}
			if (eigenkleur < 3 && verdeling[speler] == "regelmatig" && punten[speler] + gebodenpunten[partner] > 24 && biedhoogte < 15)
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				gebodenpunten[speler] = 18;
				inf = "614";
				return;
			}
			if (eigenkleur < 3 && punten[speler] + gebodenpunten[partner] > 27 && biedhoogte < 20 + eigenkleur)
			{
				x = 20 + eigenkleur;
				bodzetten();
				gebodenpunten[speler] = 18;
				inf = "615";
				return;
			}
			if (eigenkleur < 3 && punten[speler] + gebodenpunten[partner] > 21 && biedhoogte < 10 + eigenkleur)
			{
				x = 10 + eigenkleur;
				bodzetten();
				gebodenpunten[speler] = 17;
				inf = "616";
				return;
			}
			bod = "";
			inf = "699";
			return;
		}
		// Partner answered in SA: 1SA (5) shows 6 to 9, 2SA (10) 10 to 12, 3SA (15) 12 or more.
		if (bieding[partner] > 0 && partnerkleur == 0)
		{
			if (bieding[partner] == 5)
			{
				if (eigenkleur > 2 && lengte[speler][eigenkleur] > 5 && punten[speler] > 18 && biedhoogte < 15 + eigenkleur)
				{
					x = 15 + eigenkleur;
					bodzetten();
					gl[speler] = Primitive.SetArrayValue(6, gl[speler], eigenkleur);
					gebodenpunten[speler] = 19;
					inf = "617";
					return;
				}
				if (lengte[speler][eigenkleur] > 5 && biedhoogte < 10 + eigenkleur)
				{
					x = 10 + eigenkleur;
					bodzetten();
					gl[speler] = Primitive.SetArrayValue(6, gl[speler], eigenkleur);
					gebodenpunten[speler] = 17;
					inf = "618";
					return;
				}
				if (verdeling[speler] == "regelmatig" && punten[speler] > 18 && biedhoogte < 15)
				{
					bod = "3SA";
					biedhoogte = 15;
					bieding[speler] = 15;
					gebodenpunten[speler] = 19;
					inf = "619";
					return;
				}
				if (verdeling[speler] == "regelmatig" && punten[speler] > 16 && biedhoogte < 10)
				{
					bod = "2SA";
					biedhoogte = 10;
					bieding[speler] = 10;
					gebodenpunten[speler] = 17;
					inf = "620";
					return;
				}
				for (i = 1; i <= 4; i += 1)
				{
					if (i != eigenkleur && lengte[speler][i] > 3)
					{
						kleur = i;
						goedkoopstebod();
						gebodenpunten[speler] = 17;
						if (punten[speler] > 18 && x + 5 < 15)
						{
							x += 5;
							gebodenpunten[speler] = 19;
						}
						if (x < 15)
						{
							bodzetten();
							gl[speler] = Primitive.SetArrayValue(4, gl[speler], i);
							inf = "621";
							return;
						}
					}
				}
			}
			if (bieding[partner] == 10 || bieding[partner] == 15)
			{
				if (punten[speler] - opwaarderen[speler] + gebodenpunten[partner] > 32 && biedhoogte < 30)
				{
					bod = "6SA";
					biedhoogte = 30;
					bieding[speler] = 30;
					gebodenpunten[speler] = 19;
					inf = "624";
					return;
				}
				if (eigenkleur > 2 && lengte[speler][eigenkleur] > 5 && biedhoogte < 15 + eigenkleur)
				{
					x = 15 + eigenkleur;
					bodzetten();
					gl[speler] = Primitive.SetArrayValue(6, gl[speler], eigenkleur);
					inf = "622";
					return;
				}
				if (biedhoogte < 15)
				{
					bod = "3SA";
					biedhoogte = 15;
					bieding[speler] = 15;
					inf = "623";
					return;
				}
			}
			bod = "";
			inf = "699";
			return;
		}
		// Partner bid a new suit partnerkleur.
		if (bieding[partner] > 0 && partnerkleur != eigenkleur)
		{
			// A fit with partner's suit: four cards, or three when partner has shown five.
			if (lengte[speler][partnerkleur] > 3 || lengte[speler][partnerkleur] > 2 && gl[partner][partnerkleur] > 4)
			{
				if ((blackwood == 1 || blackwood0314 == 1) && punten[speler] + gebodenpunten[partner] > 32 && biedhoogte < 20)
				{
					bod = "4SA";
					biedhoogte = 20;
					bieding[speler] = 20;
					gebodenpunten[speler] = 19;
					conventie[speler] = "blackwood";
					conv[speler] = "blackwood";
					inf = "626";
					return;
				}
				if (partnerkleur > 2 && punten[speler] + gebodenpunten[partner] > 24 && biedhoogte < 15 + partnerkleur)
				{
					x = 15 + partnerkleur;
					bodzetten();
					gl[speler] = Primitive.SetArrayValue(4, gl[speler], partnerkleur);
					gebodenpunten[speler] = 19;
					inf = "627";
					return;
				}
				if (partnerkleur > 2 && biedhoogte < 10 + partnerkleur)
				{
					x = 10 + partnerkleur;
					bodzetten();
					gl[speler] = Primitive.SetArrayValue(4, gl[speler], partnerkleur);
					gebodenpunten[speler] = 17;
					inf = "628";
					return;
				}
				if (partnerkleur < 3 && verdeling[speler] == "regelmatig" && punten[speler] + gebodenpunten[partner] > 24 && biedhoogte < 15)
				{
					bod = "3SA";
					biedhoogte = 15;
					bieding[speler] = 15;
					gebodenpunten[speler] = 18;
					inf = "629";
					return;
				}
				if (partnerkleur < 3 && biedhoogte < 10 + partnerkleur)
				{
					x = 10 + partnerkleur;
					bodzetten();
					gl[speler] = Primitive.SetArrayValue(4, gl[speler], partnerkleur);
					gebodenpunten[speler] = 17;
					inf = "630";
					return;
				}
			}
			// A six-card suit of its own: game in a major with the points, else a jump rebid.
			if (lengte[speler][eigenkleur] > 5)
			{
				if (eigenkleur > 2 && punten[speler] + gebodenpunten[partner] > 24 && biedhoogte < 15 + eigenkleur)
				{
					x = 15 + eigenkleur;
					bodzetten();
					gl[speler] = Primitive.SetArrayValue(6, gl[speler], eigenkleur);
					gebodenpunten[speler] = 19;
					inf = "631";
					return;
				}
				kleur = eigenkleur;
				goedkoopstebod();
				if (x < 10)
				{
					x += 5;
				}
				if (x < 15)
				{
					bodzetten();
					gl[speler] = Primitive.SetArrayValue(6, gl[speler], eigenkleur);
					gebodenpunten[speler] = 17;
					inf = "632";
					return;
				}
			}
			// A second suit of four or more that nobody has named, the longest first; with 19
			// points it is bid with a jump.
			kleur = 0;
			langst = 3;
			for (i = 1; i <= 4; i += 1)
			{
				if (i != eigenkleur && i != partnerkleur && lengte[speler][i] > langst && gl[partner][i] + gl[links][i] + gl[rechts][i] == 0)
				{
					kleur = i;
					langst = lengte[speler][i];
				}
			}
			if (kleur > 0)
			{
				goedkoopstebod();
				// A second suit shows the opened suit as the longer one when it has five cards; a
				// 4-4-4-1 hand opened its lowest four-card suit and shows nothing more there.
				if (lengte[speler][eigenkleur] > 4)
				{
					gl[speler] = Primitive.SetArrayValue(5, gl[speler], eigenkleur);
				}
				if (punten[speler] > 18 && x + 5 < 15)
				{
					x += 5;
					bodzetten();
					gl[speler] = Primitive.SetArrayValue(4, gl[speler], kleur);
					gebodenpunten[speler] = 19;
					inf = "633";
					return;
				}
				if (x < 15)
				{
					bodzetten();
					gl[speler] = Primitive.SetArrayValue(4, gl[speler], kleur);
					gebodenpunten[speler] = 17;
					inf = "634";
					return;
				}
			}
			// SA: after an answer at the one level 2SA shows 17 or 18 and 3SA 19; after one at
			// the two level (10 or more shown) 3SA.
			if (verdeling[speler] == "regelmatig" && bieding[partner] < 5 && punten[speler] > 18 && biedhoogte < 15)
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				gebodenpunten[speler] = 19;
				inf = "636";
				return;
			}
			if (verdeling[speler] == "regelmatig" && bieding[partner] < 5 && biedhoogte < 10)
			{
				bod = "2SA";
				biedhoogte = 10;
				bieding[speler] = 10;
				gebodenpunten[speler] = 18;
				inf = "635";
				return;
			}
			if (verdeling[speler] == "regelmatig" && gebodenpunten[partner] > 9 && biedhoogte < 15)
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				gebodenpunten[speler] = 17;
				inf = "637";
				return;
			}
			kleur = eigenkleur;
			goedkoopstebod();
			if (lengte[speler][eigenkleur] > 4 && x < 15)
			{
				bodzetten();
				gl[speler] = Primitive.SetArrayValue(5, gl[speler], eigenkleur);
				gebodenpunten[speler] = 16;
				inf = "638";
				return;
			}
		}
		bod = "";
		inf = "699";
	}
}
