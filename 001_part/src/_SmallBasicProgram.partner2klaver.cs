using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
	/// <summary>
	/// The answers to partner's 2♣ (openen 104 to 106: 23 or more, or a strong two-suiter or long
	/// spades; gebodenpunten 23). First answer: with 8 or more a positive bid in the longest suit
	/// of five or more (2♥, 2♠, 3♣, 3♦) or 2SA without one; with less the negative 2♦
	/// (gebodenpunten 3). speler2klaver reads these (partner's answer below 3SA) and, after its
	/// rebid, reads conv "2e kleur ?" as the question for a second suit. After the opener's rebid:
	/// 6SA, four of a six-card major or 3SA over 2SA (23 to 24), 6SA over 3SA (25 or more); with a
	/// fit of eight cards Blackwood (33 together), game in a major, 3SA or 5 in a minor; without a
	/// fit an own five-card suit nobody has bid, then 2SA "2e kleur ?", then 3SA or four of
	/// partner's major. The auction is forcing to game unless the opener rebids 2SA. Codes 2201 to
	/// 2218; an empty bod with 2299 means pass.
	/// </summary>
	internal static void partner2klaver()
	{
		if (bieding[speler] == 0 && bieding[partner] == 6)
		{
			// kleur is the longest suit of five or more, the higher one on equal length.
			kleur = 0;
			langst = 4;
			for (i = 1; i <= 4; i += 1)
			{
				if (lengte[speler][i] >= langst && lengte[speler][i] > 4)
				{
					kleur = i;
					langst = lengte[speler][i];
				}
			}
			if (punten[speler] > 7 && kleur > 0)
			{
				goedkoopstebod();
				// 2♦ is the negative answer, so diamonds are shown at the three level.
				if (x == 7)
				{
					x = 12;
				}
				if (x < 15)
				{
					bodzetten();
					gl[speler] = Primitive.SetArrayValue(5, gl[speler], kleur);
					gebodenpunten[speler] = 9;
					conventie[speler] = "positief";
					inf = 2201 + kleur;
					return;
				}
			}
			if (punten[speler] > 7 && biedhoogte < 10)
			{
				bod = "2SA";
				biedhoogte = 10;
				bieding[speler] = 10;
				gebodenpunten[speler] = 9;
				for (i = 1; i <= 4; i += 1)
				{
					gl[speler] = Primitive.SetArrayValue(2, gl[speler], i);
				}
				conventie[speler] = "positief";
				inf = "2206";
				return;
			}
			if (biedhoogte < 7)
			{
				bod = "2♦";
				biedhoogte = 7;
				bieding[speler] = 7;
				gebodenpunten[speler] = 3;
				conventie[speler] = "negatief";
				inf = "2207";
				return;
			}
			if (punten[speler] > 7 && biedhoogte < 15 && verdeling[speler] == "regelmatig")
			{
				// An opponent's bid took the room for 2SA.
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				gebodenpunten[speler] = 9;
				inf = "2201";
				return;
			}
			bod = "";
			inf = "2299";
			return;
		}
		// The opener's rebid, made after this hand's last bid and still the last bid.
		if (bieding[speler] > 0 && bieding[partner] > bieding[speler] && biedhoogte == bieding[partner])
		{
			partnerkleur = Math.Remainder(bieding[partner], 5);
			conventie[speler] = "";
			if (bieding[partner] == 10 || bieding[partner] == 15)
			{
				// SA slams count the real points, without the upgrades for a fit.
				if (punten[speler] - opwaarderen[speler] + gebodenpunten[partner] > 32 && biedhoogte < 30)
				{
					bod = "6SA";
					biedhoogte = 30;
					bieding[speler] = 30;
					inf = "2210";
					return;
				}
				for (i = 3; i <= 4; i += 1)
				{
					if (bieding[partner] == 10 && lengte[speler][i] > 5 && punten[speler] > 1)
					{
						x = 15 + i;
						bodzetten();
						gl[speler] = Primitive.SetArrayValue(6, gl[speler], i);
						inf = "2208";
						return;
					}
				}
				if (bieding[partner] == 10 && punten[speler] > 1)
				{
					bod = "3SA";
					biedhoogte = 15;
					bieding[speler] = 15;
					inf = "2209";
					return;
				}
				bod = "";
				inf = "2299";
				return;
			}
			// kleur is the suit with the best fit of eight cards: partner's shown length plus
			// this hand's.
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
			if (kleur > 0)
			{
				if ((blackwood == 1 || blackwood0314 == 1) && punten[speler] + gebodenpunten[partner] > 32 && biedhoogte < 20)
				{
					bod = "4SA";
					biedhoogte = 20;
					bieding[speler] = 20;
					conventie[speler] = "blackwood";
					conv[speler] = "blackwood";
					inf = "2211";
					return;
				}
				if (kleur > 2 && biedhoogte < 15 + kleur)
				{
					x = 15 + kleur;
					bodzetten();
					gl[speler] = Primitive.SetArrayValue(langst - gl[partner][kleur], gl[speler], kleur);
					inf = "2212";
					return;
				}
				if (kleur < 3 && verdeling[speler] == "regelmatig" && biedhoogte < 15)
				{
					bod = "3SA";
					biedhoogte = 15;
					bieding[speler] = 15;
					inf = "2214";
					return;
				}
				if (kleur < 3 && biedhoogte < 20 + kleur)
				{
					x = 20 + kleur;
					bodzetten();
					gl[speler] = Primitive.SetArrayValue(langst - gl[partner][kleur], gl[speler], kleur);
					inf = "2213";
					return;
				}
			}
			for (i = 1; i <= 4; i += 1)
			{
				if (lengte[speler][i] > 4 && gl[speler][i] < 5 && gl[partner][i] + gl[links][i] + gl[rechts][i] == 0)
				{
					kleur = i;
					goedkoopstebod();
					if (x < 15)
					{
						bodzetten();
						gl[speler] = Primitive.SetArrayValue(5, gl[speler], i);
						inf = "2215";
						return;
					}
				}
			}
			if (partnerkleur > 0 && conv[speler] != "2e kleur ?" && biedhoogte < 10)
			{
				bod = "2SA";
				biedhoogte = 10;
				bieding[speler] = 10;
				conventie[speler] = "2e kleur ?";
				conv[speler] = "2e kleur ?";
				inf = "2216";
				return;
			}
			if (biedhoogte < 15)
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				inf = "2217";
				return;
			}
			if (partnerkleur > 2 && lengte[speler][partnerkleur] > 1 && biedhoogte < 15 + partnerkleur)
			{
				x = 15 + partnerkleur;
				bodzetten();
				inf = "2218";
				return;
			}
		}
		bod = "";
		inf = "2299";
	}
}
