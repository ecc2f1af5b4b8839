using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
	/// <summary>
	/// The first answer to partner's multi 2♦ (openen 114 to 117: a weak two in either major with
	/// 8 to 11, or a strong hand of 20 to 22 or a strong minor, gebodenpunten 8). With 13 or more
	/// 2SA asks (spelermul reads gebodenpunten above 12 and a series ending in "SA"). Otherwise
	/// "pass or correct": 2♥ to play opposite hearts, 2♠ when the hand is longer in hearts (to play
	/// 2♠ opposite spades and 3♥ opposite hearts), both with gebodenpunten 6, so spelermul passes
	/// or corrects. Over an opponent's bid only 2SA or a pass-or-correct bid that is still free is
	/// made. Codes 1801 to 1803; an empty bod with 1899 means pass.
	/// </summary>
	internal static void partnermul1ebod()
	{
		if (punten[speler] > 12 && biedhoogte < 10)
		{
			bod = "2SA";
			biedhoogte = 10;
			bieding[speler] = 10;
			gebodenpunten[speler] = 13;
			conventie[speler] = "vraagbod";
			inf = "1801";
			return;
		}
		if (lengte[speler][3] > lengte[speler][4] && biedhoogte < 9)
		{
			bod = "2♠";
			biedhoogte = 9;
			bieding[speler] = 9;
			gebodenpunten[speler] = 6;
			gl[speler] = Primitive.SetArrayValue(3, gl[speler], 3);
			conventie[speler] = "pas of corrigeer";
			inf = "1802";
			return;
		}
		if (biedhoogte < 8)
		{
			bod = "2♥";
			biedhoogte = 8;
			bieding[speler] = 8;
			gebodenpunten[speler] = 6;
			conventie[speler] = "pas of corrigeer";
			inf = "1803";
			return;
		}
		bod = "";
		inf = "1899";
	}

	/// <summary>
	/// The answers to partner's preemptive opening at the three level in suit partnerkleur (a long
	/// suit, few points). No branch of openen makes this opening yet; the rules stand for when
	/// biedmachine reaches them. Ace asking with 33 points together, game in the major with two
	/// trumps and 14 points or as a further preempt with four trumps, 3SA over a minor with 16
	/// points and the opponents' suits stopped, 5 of the minor with three trumps and 14 points,
	/// and an own six-card major with 15 points. Codes 3601 to 3606; an empty bod with 3699 means
	/// pass.
	/// </summary>
	internal static void partnerpreëmptief()
	{
		partnerkleur = Math.Remainder(bieding[partner], 5);
		tegenstoppers();
		if (bieding[speler] == 0 && partnerkleur > 0)
		{
			if ((blackwood == 1 || blackwood0314 == 1) && lengte[speler][partnerkleur] > 1 && punten[speler] + gebodenpunten[partner] > 32 && biedhoogte < 20)
			{
				bod = "4SA";
				biedhoogte = 20;
				bieding[speler] = 20;
				gebodenpunten[speler] = 20;
				conventie[speler] = "blackwood";
				conv[speler] = "blackwood";
				inf = "3601";
				return;
			}
			if (partnerkleur > 2 && lengte[speler][partnerkleur] > 1 && punten[speler] > 13 && biedhoogte < 15 + partnerkleur)
			{
				x = 15 + partnerkleur;
				bodzetten();
				gebodenpunten[speler] = 14;
				inf = "3602";
				return;
			}
			if (partnerkleur > 2 && lengte[speler][partnerkleur] > 3 && biedhoogte < 15 + partnerkleur)
			{
				x = 15 + partnerkleur;
				bodzetten();
				gl[speler] = Primitive.SetArrayValue(4, gl[speler], partnerkleur);
				gebodenpunten[speler] = 6;
				conventie[speler] = "preëmptief";
				inf = "3603";
				return;
			}
			if (partnerkleur < 3 && teller == 0 && punten[speler] > 15 && biedhoogte < 15)
			{
				bod = "3SA";
				biedhoogte = 15;
				bieding[speler] = 15;
				gebodenpunten[speler] = 16;
				inf = "3604";
				return;
			}
			if (partnerkleur < 3 && lengte[speler][partnerkleur] > 2 && punten[speler] > 13 && biedhoogte < 20 + partnerkleur)
			{
				x = 20 + partnerkleur;
				bodzetten();
				gebodenpunten[speler] = 14;
				inf = "3605";
				return;
			}
			for (i = 3; i <= 4; i += 1)
			{
				if (i != partnerkleur && lengte[speler][i] > 5 && punten[speler] > 14)
				{
					kleur = i;
					goedkoopstebod();
					if (x < 20)
					{
						bodzetten();
						gl[speler] = Primitive.SetArrayValue(6, gl[speler], i);
						gebodenpunten[speler] = 15;
						conventie[speler] = "forcing";
						inf = "3606";
						return;
					}
				}
			}
		}
		bod = "";
		inf = "3699";
	}

	/// <summary>
	/// The next bid of the preemptive opener (eigenkleur). Partner's new suit below game is
	/// forcing: raised with three cards (to game in a major), otherwise the own suit is bid again.
	/// Everything else (game, 3SA, a raise) is passed. Codes 3701 to 3703; an empty bod with 3799
	/// means pass.
	/// </summary>
	internal static void spelerpreëmptief()
	{
		eigenkleur = Math.Remainder(bieding[speler], 5);
		partnerkleur = Math.Remainder(bieding[partner], 5);
		if (bieding[partner] > bieding[speler] && biedhoogte == bieding[partner] && partnerkleur > 0 && partnerkleur != eigenkleur && conventie[partner] == "forcing")
		{
			if (partnerkleur > 2 && lengte[speler][partnerkleur] > 2 && biedhoogte < 15 + partnerkleur)
			{
				x = 15 + partnerkleur;
				bodzetten();
				gl[speler] = Primitive.SetArrayValue(3, gl[speler], partnerkleur);
				inf = "3701";
				return;
			}
			kleur = partnerkleur;
			goedkoopstebod();
			if (lengte[speler][partnerkleur] > 2 && x < 21)
			{
				bodzetten();
				gl[speler] = Primitive.SetArrayValue(3, gl[speler], partnerkleur);
				inf = "3702";
				return;
			}
			kleur = eigenkleur;
			goedkoopstebod();
			if (x < 21)
			{
				bodzetten();
				inf = "3703";
				return;
			}
		}
		bod = "";
		inf = "3799";
	}
}
