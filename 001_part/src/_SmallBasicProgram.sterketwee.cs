using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
	/// <summary>
	/// The answers to partner's strong 2♦ (openen 113: 20 to 22 or a strong diamond suit, five
	/// or more diamonds, gebodenpunten 21). biedmachine calls it whenever partner opened a strong
	/// two and has shown five diamonds, so it first checks that the opening was 2♦ and otherwise
	/// leaves bod alone. First answer with 8 or more: a five-card major, 3SA balanced, 3♦ with
	/// three diamonds, a five-card club suit; else the negative 2SA (gebodenpunten 3); Blackwood
	/// with a fit and 33 together. After the opener's rebid: Blackwood, game in the best fit of
	/// eight cards (3SA before five of a minor), 3SA with 4 points, else back to diamonds with two
	/// cards below 3SA. Codes 3001 to 3011; an empty bod with 3099 means pass.
	/// </summary>
	internal static void partnersterke2ruiten()
	{
		if (Text.StartsWith(biedserie[partner], "2♦") != "True")
		{
			return;
		}
		if (bieding[speler] == 0)
		{
			if ((blackwood == 1 || blackwood0314 == 1) && lengte[speler][2] > 2 && punten[speler] + gebodenpunten[partner] > 32 && biedhoogte < 20)
			{
				bod = "4SA";
				biedhoogte = 20;
				bieding[speler] = 20;
				gebodenpunten[speler] = 12;
				conventie[speler] = "blackwood";
				conv[speler] = "blackwood";
				inf = "3001";
				return;
			}
			for (i = 4; i >= 3; i += -1)
			{
				if (punten[speler] > 7 && lengte[speler][i] > 4)
				{
					kleur = i;
					goedkoopstebod();
					if (x < 15)
					{
						bodzetten();
						gl[speler] = Primitive.SetArrayValue(5, gl[speler], i);
						gebodenpunten[speler] = 9;
						conventie[speler] = "positief";
						inf = "3002";
						return;
					}
				}
			}
			if (punten[speler] > 7 && verdeling[speler] == "regelmatig" && biedhoogte < 15)
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				gebodenpunten[speler] = 10;
				inf = "3003";
				return;
			}
			if (punten[speler] > 7 && lengte[speler][2] > 2 && biedhoogte < 12)
			{
				bod = "3♦";
				biedhoogte = 12;
				bieding[speler] = 12;
				gl[speler] = Primitive.SetArrayValue(3, gl[speler], 2);
				gebodenpunten[speler] = 9;
				conventie[speler] = "positief";
				inf = "3004";
				return;
			}
			if (punten[speler] > 7 && lengte[speler][1] > 4 && biedhoogte < 11)
			{
				bod = "3♣";
				biedhoogte = 11;
				bieding[speler] = 11;
				gl[speler] = Primitive.SetArrayValue(5, gl[speler], 1);
				gebodenpunten[speler] = 9;
				conventie[speler] = "positief";
				inf = "3005";
				return;
			}
			if (biedhoogte < 10)
			{
				bod = "2SA";
				biedhoogte = 10;
				bieding[speler] = 10;
				gebodenpunten[speler] = 3;
				conventie[speler] = "negatief";
				inf = "3006";
				return;
			}
		}
		if (bieding[speler] > 0 && bieding[partner] > bieding[speler] && biedhoogte == bieding[partner])
		{
			sterke2fit();
			conventie[speler] = "";
			if (kleur > 0 && (blackwood == 1 || blackwood0314 == 1) && punten[speler] + gebodenpunten[partner] > 32 && biedhoogte < 20)
			{
				bod = "4SA";
				biedhoogte = 20;
				bieding[speler] = 20;
				conventie[speler] = "blackwood";
				conv[speler] = "blackwood";
				inf = "3007";
				return;
			}
			if (kleur > 2 && punten[speler] > 3 && biedhoogte < 15 + kleur)
			{
				x = 15 + kleur;
				bodzetten();
				inf = "3008";
				return;
			}
			if (punten[speler] > 3 && biedhoogte < 15)
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				inf = "3009";
				return;
			}
			if (kleur > 0 && kleur < 3 && punten[speler] > 5 && biedhoogte < 20 + kleur)
			{
				x = 20 + kleur;
				bodzetten();
				inf = "3010";
				return;
			}
			// A weak hand without a fit goes back to the opened suit with two cards.
			partnerkleur = Math.Remainder(bieding[partner], 5);
			kleur = 2;
			goedkoopstebod();
			if (partnerkleur != 2 && lengte[speler][2] > 1 && x < 15)
			{
				bodzetten();
				inf = "3011";
				return;
			}
		}
		bod = "";
		inf = "3099";
	}

	/// <summary>
	/// The rebids of the strong 2♦ opener (openen 113). After the negative 2SA: 3♦ with six
	/// diamonds, a four-card major, else 3SA. After partner's 3♦ raise: Blackwood with 33
	/// together, 3SA, else 5♦. After a positive major: game with three trumps or Blackwood, else
	/// 3SA. After partner's 3SA nothing more. Codes 3101 to 3109; an empty bod with 3199 means
	/// pass.
	/// </summary>
	internal static void spelersterke2ruiten()
	{
		if (Text.StartsWith(biedserie[speler], "2♦") != "True")
		{
			return;
		}
		partnerkleur = Math.Remainder(bieding[partner], 5);
		if (bieding[partner] > bieding[speler] && biedhoogte == bieding[partner] && Text.GetLength(biedserie[speler]) == 2)
		{
			if (bieding[partner] == 10 && conventie[partner] == "negatief")
			{
				if (lengte[speler][2] > 5 && biedhoogte < 12)
				{
					bod = "3♦";
					biedhoogte = 12;
					bieding[speler] = 12;
					gl[speler] = Primitive.SetArrayValue(6, gl[speler], 2);
					inf = "3101";
					return;
				}
				for (i = 3; i <= 4; i += 1)
				{
					if (lengte[speler][i] > 3)
					{
						x = 10 + i;
						bodzetten();
						gl[speler] = Primitive.SetArrayValue(4, gl[speler], i);
						inf = "3102";
						return;
					}
				}
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				inf = "3103";
				return;
			}
			if ((partnerkleur == 2 || partnerkleur > 2 && lengte[speler][partnerkleur] > 2) && (blackwood == 1 || blackwood0314 == 1) && punten[speler] + gebodenpunten[partner] > 32 && biedhoogte < 20)
			{
				bod = "4SA";
				biedhoogte = 20;
				bieding[speler] = 20;
				conventie[speler] = "blackwood";
				conv[speler] = "blackwood";
				inf = "3104";
				return;
			}
			if (partnerkleur > 2 && lengte[speler][partnerkleur] > 2 && biedhoogte < 15 + partnerkleur)
			{
				x = 15 + partnerkleur;
				bodzetten();
				gl[speler] = Primitive.SetArrayValue(3, gl[speler], partnerkleur);
				inf = "3105";
				return;
			}
			if (partnerkleur != 0 && langste[speler][4] < 7 && biedhoogte < 15)
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				inf = "3106";
				return;
			}
			if (partnerkleur != 0 && biedhoogte < 22)
			{
				bod = "5♦";
				biedhoogte = 22;
				bieding[speler] = 22;
				inf = "3107";
				return;
			}
		}
		bod = "";
		inf = "3199";
	}

	/// <summary>
	/// kleur becomes the suit of the best fit after partner's strong two: a suit partner has
	/// shown with five or more (gl) where partner's length plus this hand's is at least eight;
	/// 0 without one. langst is that combined length.
	/// </summary>
	internal static void sterke2fit()
	{
		kleur = 0;
		langst = 7;
		for (i = 1; i <= 4; i += 1)
		{
			if (gl[partner][i] > 4 && gl[partner][i] + lengte[speler][i] > langst)
			{
				kleur = i;
				langst = gl[partner][i] + lengte[speler][i];
			}
		}
	}

	/// <summary>
	/// The answers to partner's strong 2♥ (openen 107 and 108: 20 to 22 with five hearts, or 14 to
	/// 19 with a strong seven-card heart suit; gebodenpunten 21). It checks that the opening was
	/// 2♥. First answer: with three hearts Blackwood (33 together), 3♥ with 8 or more, 4♥ with 4
	/// to 7; without a fit an own five-card suit or 3SA with 8 or more; else the negative 2SA.
	/// After the opener's rebid: Blackwood, game in the best fit, 3SA with 4 points, else back to
	/// hearts with two cards below 3SA. Codes 3201 to 3211; an empty bod with 3299 means pass.
	/// </summary>
	internal static void partnersterke2harten()
	{
		if (Text.StartsWith(biedserie[partner], "2♥") != "True")
		{
			return;
		}
		if (bieding[speler] == 0)
		{
			if ((blackwood == 1 || blackwood0314 == 1) && lengte[speler][3] > 2 && punten[speler] + gebodenpunten[partner] > 32 && biedhoogte < 20)
			{
				bod = "4SA";
				biedhoogte = 20;
				bieding[speler] = 20;
				gebodenpunten[speler] = 12;
				conventie[speler] = "blackwood";
				conv[speler] = "blackwood";
				inf = "3201";
				return;
			}
			if (lengte[speler][3] > 2 && punten[speler] > 7 && biedhoogte < 13)
			{
				bod = "3♥";
				biedhoogte = 13;
				bieding[speler] = 13;
				gl[speler] = Primitive.SetArrayValue(3, gl[speler], 3);
				gebodenpunten[speler] = 9;
				conventie[speler] = "positief";
				inf = "3202";
				return;
			}
			if (lengte[speler][3] > 2 && punten[speler] > 3 && biedhoogte < 18)
			{
				bod = "4♥";
				biedhoogte = 18;
				bieding[speler] = 18;
				gl[speler] = Primitive.SetArrayValue(3, gl[speler], 3);
				gebodenpunten[speler] = 5;
				inf = "3203";
				return;
			}
			for (i = 4; i >= 1; i += -1)
			{
				if (i != 3 && punten[speler] > 7 && lengte[speler][i] > 4)
				{
					kleur = i;
					goedkoopstebod();
					if (x < 15)
					{
						bodzetten();
						gl[speler] = Primitive.SetArrayValue(5, gl[speler], i);
						gebodenpunten[speler] = 9;
						conventie[speler] = "positief";
						inf = "3204";
						return;
					}
				}
			}
			if (punten[speler] > 7 && verdeling[speler] == "regelmatig" && biedhoogte < 15)
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				gebodenpunten[speler] = 10;
				inf = "3205";
				return;
			}
			if (biedhoogte < 10)
			{
				bod = "2SA";
				biedhoogte = 10;
				bieding[speler] = 10;
				gebodenpunten[speler] = 3;
				conventie[speler] = "negatief";
				inf = "3206";
				return;
			}
		}
		if (bieding[speler] > 0 && bieding[partner] > bieding[speler] && biedhoogte == bieding[partner])
		{
			sterke2fit();
			conventie[speler] = "";
			if (kleur > 0 && (blackwood == 1 || blackwood0314 == 1) && punten[speler] + gebodenpunten[partner] > 32 && biedhoogte < 20)
			{
				bod = "4SA";
				biedhoogte = 20;
				bieding[speler] = 20;
				conventie[speler] = "blackwood";
				conv[speler] = "blackwood";
				inf = "3207";
				return;
			}
			if (kleur > 2 && (punten[speler] > 3 || gebodenpunten[speler] > 8) && biedhoogte < 15 + kleur)
			{
				x = 15 + kleur;
				bodzetten();
				inf = "3208";
				return;
			}
			if ((punten[speler] > 3 || gebodenpunten[speler] > 8) && biedhoogte < 15)
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				inf = "3209";
				return;
			}
			if (kleur > 0 && kleur < 3 && punten[speler] > 5 && biedhoogte < 20 + kleur)
			{
				x = 20 + kleur;
				bodzetten();
				inf = "3210";
				return;
			}
			// A weak hand without a fit goes back to the opened suit with two cards.
			partnerkleur = Math.Remainder(bieding[partner], 5);
			kleur = 3;
			goedkoopstebod();
			if (partnerkleur != 3 && lengte[speler][3] > 1 && x < 15)
			{
				bodzetten();
				inf = "3211";
				return;
			}
		}
		bod = "";
		inf = "3299";
	}

	/// <summary>
	/// The answers to partner's strong 2♠ (openen 110 and 111), the mirror of
	/// partnersterke2harten with spades: 3♠ is 14 and 4♠ 19, and an own heart suit is shown with
	/// 3♥. Codes 3301 to 3311; an empty bod with 3399 means pass.
	/// </summary>
	internal static void partnersterke2schoppen()
	{
		if (Text.StartsWith(biedserie[partner], "2♠") != "True")
		{
			return;
		}
		if (bieding[speler] == 0)
		{
			if ((blackwood == 1 || blackwood0314 == 1) && lengte[speler][4] > 2 && punten[speler] + gebodenpunten[partner] > 32 && biedhoogte < 20)
			{
				bod = "4SA";
				biedhoogte = 20;
				bieding[speler] = 20;
				gebodenpunten[speler] = 12;
				conventie[speler] = "blackwood";
				conv[speler] = "blackwood";
				inf = "3301";
				return;
			}
			if (lengte[speler][4] > 2 && punten[speler] > 7 && biedhoogte < 14)
			{
				bod = "3♠";
				biedhoogte = 14;
				bieding[speler] = 14;
				gl[speler] = Primitive.SetArrayValue(3, gl[speler], 4);
				gebodenpunten[speler] = 9;
				conventie[speler] = "positief";
				inf = "3302";
				return;
			}
			if (lengte[speler][4] > 2 && punten[speler] > 3 && biedhoogte < 19)
			{
				bod = "4♠";
				biedhoogte = 19;
				bieding[speler] = 19;
				gl[speler] = Primitive.SetArrayValue(3, gl[speler], 4);
				gebodenpunten[speler] = 5;
				inf = "3303";
				return;
			}
			for (i = 3; i >= 1; i += -1)
			{
				if (punten[speler] > 7 && lengte[speler][i] > 4)
				{
					kleur = i;
					goedkoopstebod();
					if (x < 15)
					{
						bodzetten();
						gl[speler] = Primitive.SetArrayValue(5, gl[speler], i);
						gebodenpunten[speler] = 9;
						conventie[speler] = "positief";
						inf = "3304";
						return;
					}
				}
			}
			if (punten[speler] > 7 && verdeling[speler] == "regelmatig" && biedhoogte < 15)
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				gebodenpunten[speler] = 10;
				inf = "3305";
				return;
			}
			if (biedhoogte < 10)
			{
				bod = "2SA";
				biedhoogte = 10;
				bieding[speler] = 10;
				gebodenpunten[speler] = 3;
				conventie[speler] = "negatief";
				inf = "3306";
				return;
			}
		}
		if (bieding[speler] > 0 && bieding[partner] > bieding[speler] && biedhoogte == bieding[partner])
		{
			sterke2fit();
			conventie[speler] = "";
			if (kleur > 0 && (blackwood == 1 || blackwood0314 == 1) && punten[speler] + gebodenpunten[partner] > 32 && biedhoogte < 20)
			{
				bod = "4SA";
				biedhoogte = 20;
				bieding[speler] = 20;
				conventie[speler] = "blackwood";
				conv[speler] = "blackwood";
				inf = "3307";
				return;
			}
			if (kleur > 2 && (punten[speler] > 3 || gebodenpunten[speler] > 8) && biedhoogte < 15 + kleur)
			{
				x = 15 + kleur;
				bodzetten();
				inf = "3308";
				return;
			}
			if ((punten[speler] > 3 || gebodenpunten[speler] > 8) && biedhoogte < 15)
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				inf = "3309";
				return;
			}
			if (kleur > 0 && kleur < 3 && punten[speler] > 5 && biedhoogte < 20 + kleur)
			{
				x = 20 + kleur;
				bodzetten();
				inf = "3310";
				return;
			}
			// A weak hand without a fit goes back to the opened suit with two cards.
			partnerkleur = Math.Remainder(bieding[partner], 5);
			kleur = 4;
			goedkoopstebod();
			if (partnerkleur != 4 && lengte[speler][4] > 1 && x < 15)
			{
				bodzetten();
				inf = "3311";
				return;
			}
		}
		bod = "";
		inf = "3399";
	}

	/// <summary>
	/// The rebids of the strong 2♥ opener (openen 107 and 108). After the negative 2SA: 4♥ with
	/// six hearts and 25 together, 3♥ with six, a second four-card suit, else 3SA. After
	/// partner's raise: Blackwood with 33 together, else 4♥. After a positive new suit: Blackwood
	/// or game with three trumps, 4♥ with six hearts, else 3SA. After partner's 3SA: 4♥ with six
	/// hearts. Later bids are passed. Codes 3401 to 3410; an empty bod with 3499 means pass.
	/// </summary>
	internal static void spelersterke2harten()
	{
		if (Text.StartsWith(biedserie[speler], "2♥") != "True")
		{
			return;
		}
		partnerkleur = Math.Remainder(bieding[partner], 5);
		if (bieding[partner] > bieding[speler] && biedhoogte == bieding[partner] && Text.GetLength(biedserie[speler]) == 2)
		{
			if (bieding[partner] == 10 && conventie[partner] == "negatief")
			{
				if (lengte[speler][3] > 5 && punten[speler] + gebodenpunten[partner] > 24)
				{
					bod = "4♥";
					biedhoogte = 18;
					bieding[speler] = 18;
					gl[speler] = Primitive.SetArrayValue(6, gl[speler], 3);
					inf = "3401";
					return;
				}
				if (lengte[speler][3] > 5)
				{
					bod = "3♥";
					biedhoogte = 13;
					bieding[speler] = 13;
					gl[speler] = Primitive.SetArrayValue(6, gl[speler], 3);
					inf = "3402";
					return;
				}
				for (i = 4; i >= 1; i += -1)
				{
					if (i != 3 && lengte[speler][i] > 3)
					{
						kleur = i;
						goedkoopstebod();
						if (x < 15)
						{
							bodzetten();
							gl[speler] = Primitive.SetArrayValue(4, gl[speler], i);
							inf = "3403";
							return;
						}
					}
				}
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				inf = "3404";
				return;
			}
			if ((partnerkleur == 3 || partnerkleur > 0 && lengte[speler][partnerkleur] > 2) && (blackwood == 1 || blackwood0314 == 1) && punten[speler] + gebodenpunten[partner] > 32 && biedhoogte < 20)
			{
				bod = "4SA";
				biedhoogte = 20;
				bieding[speler] = 20;
				conventie[speler] = "blackwood";
				conv[speler] = "blackwood";
				inf = "3405";
				return;
			}
			if (partnerkleur == 3 && biedhoogte < 18)
			{
				bod = "4♥";
				biedhoogte = 18;
				bieding[speler] = 18;
				inf = "3406";
				return;
			}
			if (partnerkleur == 4 && lengte[speler][4] > 2 && biedhoogte < 19)
			{
				bod = "4♠";
				biedhoogte = 19;
				bieding[speler] = 19;
				gl[speler] = Primitive.SetArrayValue(3, gl[speler], 4);
				inf = "3407";
				return;
			}
			if (lengte[speler][3] > 5 && biedhoogte < 18)
			{
				bod = "4♥";
				biedhoogte = 18;
				bieding[speler] = 18;
				gl[speler] = Primitive.SetArrayValue(6, gl[speler], 3);
				inf = "3408";
				return;
			}
			if (partnerkleur != 0 && biedhoogte < 15)
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				inf = "3409";
				return;
			}
		}
		bod = "";
		inf = "3499";
	}

	/// <summary>
	/// The rebids of the strong 2♠ opener (openen 110 and 111), the mirror of spelersterke2harten
	/// with spades (3♠ 14, 4♠ 19); a heart fit after a positive 3♥ is raised to 4♥. Codes 3501 to
	/// 3510; an empty bod with 3599 means pass.
	/// </summary>
	internal static void spelersterke2schoppen()
	{
		if (Text.StartsWith(biedserie[speler], "2♠") != "True")
		{
			return;
		}
		partnerkleur = Math.Remainder(bieding[partner], 5);
		if (bieding[partner] > bieding[speler] && biedhoogte == bieding[partner] && Text.GetLength(biedserie[speler]) == 2)
		{
			if (bieding[partner] == 10 && conventie[partner] == "negatief")
			{
				if (lengte[speler][4] > 5 && punten[speler] + gebodenpunten[partner] > 24)
				{
					bod = "4♠";
					biedhoogte = 19;
					bieding[speler] = 19;
					gl[speler] = Primitive.SetArrayValue(6, gl[speler], 4);
					inf = "3501";
					return;
				}
				if (lengte[speler][4] > 5)
				{
					bod = "3♠";
					biedhoogte = 14;
					bieding[speler] = 14;
					gl[speler] = Primitive.SetArrayValue(6, gl[speler], 4);
					inf = "3502";
					return;
				}
				for (i = 3; i >= 1; i += -1)
				{
					if (lengte[speler][i] > 3)
					{
						kleur = i;
						goedkoopstebod();
						if (x < 15)
						{
							bodzetten();
							gl[speler] = Primitive.SetArrayValue(4, gl[speler], i);
							inf = "3503";
							return;
						}
					}
				}
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				inf = "3504";
				return;
			}
			if ((partnerkleur == 4 || partnerkleur > 0 && lengte[speler][partnerkleur] > 2) && (blackwood == 1 || blackwood0314 == 1) && punten[speler] + gebodenpunten[partner] > 32 && biedhoogte < 20)
			{
				bod = "4SA";
				biedhoogte = 20;
				bieding[speler] = 20;
				conventie[speler] = "blackwood";
				conv[speler] = "blackwood";
				inf = "3505";
				return;
			}
			if (partnerkleur == 4 && biedhoogte < 19)
			{
				bod = "4♠";
				biedhoogte = 19;
				bieding[speler] = 19;
				inf = "3506";
				return;
			}
			if (partnerkleur == 3 && lengte[speler][3] > 2 && biedhoogte < 18)
			{
				bod = "4♥";
				biedhoogte = 18;
				bieding[speler] = 18;
				gl[speler] = Primitive.SetArrayValue(3, gl[speler], 3);
				inf = "3507";
				return;
			}
			if (lengte[speler][4] > 5 && biedhoogte < 19)
			{
				bod = "4♠";
				biedhoogte = 19;
				bieding[speler] = 19;
				gl[speler] = Primitive.SetArrayValue(6, gl[speler], 4);
				inf = "3508";
				return;
			}
			if (partnerkleur != 0 && biedhoogte < 15)
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				inf = "3509";
				return;
			}
		}
		bod = "";
		inf = "3599";
	}
}
