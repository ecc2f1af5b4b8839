/*
 * Chooses a bid for the player at index speler after an opponent has bid, working only through
 * shared static fields of the partial class. It reads hand data for speler (punten, lengte,
 * langste, kracht, som, azen, verdeling) and what the other seats have shown in bieding, opening,
 * gl and gebodenpunten. The cases are tested in a fixed order and the first that fits wins, so
 * earlier branches shadow later ones. Every path writes the chosen bid text to bod and a code
 * string to inf. Suit and no-trump bids also raise biedhoogte and the player's bieding entry,
 * doubles leave both as they were, and punten can be lowered as a side effect.
 */
using System;
using Microsoft.SmallBasic.Library;

// SmallBasicProgram
internal sealed partial class _SmallBasicProgram
{
	/// <summary>
	/// Takes no arguments and returns nothing; all results go out through bod, inf and the other
	/// shared fields, so speler, partner, links and rechts must be set before the call. Bid heights
	/// are ranks with five steps per level in the order ♣, ♦, ♥, ♠, SA, so rank = (level − 1) × 5 +
	/// step: 1♦ is 2, 1SA is 5, 2♥ is 5 + 3 = 8, 3♣ is 11, 4♠ is 19, 5♦ is 22. The suit steps 1..4
	/// are also the indexes of lengte, kracht, som and gl below, as the bids chosen for kleur 1..4
	/// show.
	/// </summary>
	internal static void tussenbieding()
	{
		// First case: biedhoogte is at most 4 (1♠), ghestem is 0, punten lies between 20 and 22,
		// and verdeling is "regelmatig". The comparisons are arguments to op_And, so all of them
		// are evaluated, and every array read here happens even when an earlier test has already
		// failed. For example, punten 21 with 1♥ (rank 3) on the table passes, but punten 23, or a
		// rank of 5, fails.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)5d), ghestem == (Microsoft.SmallBasic.Library.Primitive)0d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)19d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)23d)), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(verdeling, speler) == (Microsoft.SmallBasic.Library.Primitive)"regelmatig")))
		{
			// Jumps to 2SA, which is rank 10 in the five-step scale. The bid string and the number
			// in biedhoogte and bieding must agree, because later tests compare only the numbers.
			bod = (Microsoft.SmallBasic.Library.Primitive)"2SA";
			biedhoogte = (Microsoft.SmallBasic.Library.Primitive)10d;
			// bieding holds the last rank for each player index. The partner and rechts tests
			// further down read this same array for other seats, so they depend on this entry
			// being written.
			bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, bieding, speler);
			// Only this branch and the 1SA branch further down write the player's opening. The
			// tests for a "1SA" or "2SA" opening by links or rechts read this array, so a 2SA bid
			// from the ghestem block below is not seen by them.
			opening = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"2SA", opening, speler);
			// gebodenpunten gets a fixed value for each bid, 21 here. The ghestem test below needs
			// partner's entry to be 0, and at least one opponent's entry to be 0, so any nonzero
			// value written here excludes that path for the other seats.
			gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)21d, gebodenpunten, speler);
			// The code string in inf differs from branch to branch, so its value shows which rule
			// produced bod.
			inf = (Microsoft.SmallBasic.Library.Primitive)"1601";
		}
		else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(biedhoogte == (Microsoft.SmallBasic.Library.Primitive)5d, dbl == (Microsoft.SmallBasic.Library.Primitive)0d), rdbl == (Microsoft.SmallBasic.Library.Primitive)0d), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(opening, links) == (Microsoft.SmallBasic.Library.Primitive)"1SA", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(opening, rechts) == (Microsoft.SmallBasic.Library.Primitive)"1SA")), Microsoft.SmallBasic.Library.Primitive.op_Or((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)19d), Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(azen, speler) > (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(langste, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)4d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)13d))))))
		{
			// This case is reached only when the first one fails. It needs biedhoogte to be
			// exactly 5 (the 1SA rank), dbl and rdbl both 0, and "1SA" as the recorded opening of
			// links or rechts. The hand must also have punten above 19, or else punten of 14 or
			// more together with azen above 1 and langste[speler][4] above 4. For example, punten
			// 15, azen 2 and langste 5 qualify, while punten 15 with one azen does not.
			bod = (Microsoft.SmallBasic.Library.Primitive)"DBL";
			// conventie and conv both become "straf", and gebodenpunten becomes 17. The double
			// does not touch biedhoogte or bieding, so any later bid still has to beat rank 5.
			conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"straf", conventie, speler);
			conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"straf", conv, speler);
			gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)17d, gebodenpunten, speler);
			inf = (Microsoft.SmallBasic.Library.Primitive)"1602";
		}
		else
		{
			// The ghestem path needs ghestem 1, punten of at least 8, partner's gebodenpunten 0,
			// and gebodenpunten 0 for at least one of links and rechts. Only the matching inner
			// branches return. If no suit pair fits, or biedhoogte is not 1..4, control falls
			// through to the teller checks after this block with nothing written.
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(ghestem == (Microsoft.SmallBasic.Library.Primitive)1d, (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)7d)), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, rechts) == (Microsoft.SmallBasic.Library.Primitive)0d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, links) == (Microsoft.SmallBasic.Library.Primitive)0d)), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, partner) == (Microsoft.SmallBasic.Library.Primitive)0d)))
			{
				// biedhoogte 1 is 1♣ on the table. Each of the four level blocks tests the three
				// pairs made from the other three suits, and each suit in a pair needs lengte
				// above 4. The lowest pair is shown with 2SA, the middle pair with rank biedhoogte
				// + 5, and the highest pair with 3♣. The order of the tests decides the bid when
				// all three suits qualify.
				if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(biedhoogte == (Microsoft.SmallBasic.Library.Primitive)1d))
				{
					// ♦ and ♥, each five or longer, is the lowest pair left over 1♣.
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)4d))))
					{
						// Rank 10 is recorded. As in the other eleven two-suit bids, the opening
						// entry is left unchanged here.
						bod = (Microsoft.SmallBasic.Library.Primitive)"2SA";
						biedhoogte = (Microsoft.SmallBasic.Library.Primitive)10d;
						bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, bieding, speler);
						// gl[speler] is marked 5 for both shown suits. The inner SetArrayValue
						// builds the updated row from gl[speler], and the outer one stores it back
						// under speler. The second line reads gl again, so it keeps the first mark
						// and adds the second.
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)2d), gl, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
						// All twelve two-suit bids in this block share gebodenpunten 10 and the
						// "ghestem" value in both conventie and conv. They differ only in bod,
						// rank, gl marks and inf.
						gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
						conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conventie, speler);
						conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conv, speler);
						inf = (Microsoft.SmallBasic.Library.Primitive)"1603";
						// The return skips the teller and suit logic below, which would otherwise
						// run and overwrite bod and inf.
						return;
					}
					else
					{
						// ♦ and ♠ is the middle pair. It is shown at rank 1 + 5 = 6, which is 2♣.
						if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)4d))))
						{
							bod = (Microsoft.SmallBasic.Library.Primitive)"2♣";
							biedhoogte = (Microsoft.SmallBasic.Library.Primitive)6d;
							bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, bieding, speler);
							gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)2d), gl, speler);
							gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
							gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
							conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conventie, speler);
							conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conv, speler);
							inf = (Microsoft.SmallBasic.Library.Primitive)"1604";
							return;
						}
						else
						{
							// ♥ and ♠ is the highest pair, and it gets 3♣ (rank 11). The same 3♣
							// string shows a different pair at each level, so only the gl marks
							// tell them apart.
							if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)4d))))
							{
								bod = (Microsoft.SmallBasic.Library.Primitive)"3♣";
								biedhoogte = (Microsoft.SmallBasic.Library.Primitive)11d;
								bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)11d, bieding, speler);
								gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
								gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
								gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
								conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conventie, speler);
								conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conv, speler);
								inf = (Microsoft.SmallBasic.Library.Primitive)"1605";
								return;
							}
						}
					}
				}
				else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(biedhoogte == (Microsoft.SmallBasic.Library.Primitive)2d))
				{
					// biedhoogte 2 is 1♦. The lowest remaining pair is ♣ and ♥, shown with 2SA.
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)4d))))
					{
						bod = (Microsoft.SmallBasic.Library.Primitive)"2SA";
						biedhoogte = (Microsoft.SmallBasic.Library.Primitive)10d;
						bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, bieding, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)1d), gl, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
						gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
						conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conventie, speler);
						conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conv, speler);
						inf = (Microsoft.SmallBasic.Library.Primitive)"2606";
						return;
					}
					else
					{
						// ♣ and ♠ is the middle pair, shown at rank 2 + 5 = 7, which is 2♦.
						if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)4d))))
						{
							bod = (Microsoft.SmallBasic.Library.Primitive)"2♦";
							biedhoogte = (Microsoft.SmallBasic.Library.Primitive)7d;
							bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)7d, bieding, speler);
							gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)1d), gl, speler);
							gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
							gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
							conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conventie, speler);
							conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conv, speler);
							inf = (Microsoft.SmallBasic.Library.Primitive)"1607";
							return;
						}
						else
						{
							// ♥ and ♠ is the highest pair, shown with 3♣ (rank 11).
							if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)4d))))
							{
								bod = (Microsoft.SmallBasic.Library.Primitive)"3♣";
								biedhoogte = (Microsoft.SmallBasic.Library.Primitive)11d;
								bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)11d, bieding, speler);
								gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
								gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
								gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
								conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conventie, speler);
								conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conv, speler);
								inf = (Microsoft.SmallBasic.Library.Primitive)"1608";
								return;
							}
						}
					}
				}
				else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(biedhoogte == (Microsoft.SmallBasic.Library.Primitive)3d))
				{
					// biedhoogte 3 is 1♥. The lowest pair is ♣ and ♦, shown with 2SA.
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)4d))))
					{
						bod = (Microsoft.SmallBasic.Library.Primitive)"2SA";
						biedhoogte = (Microsoft.SmallBasic.Library.Primitive)10d;
						bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, bieding, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)1d), gl, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)2d), gl, speler);
						gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
						conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conventie, speler);
						conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conv, speler);
						inf = (Microsoft.SmallBasic.Library.Primitive)"1609";
						return;
					}
					else
					{
						// ♣ and ♠ gives rank 3 + 5 = 8, which is 2♥.
						if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)4d))))
						{
							bod = (Microsoft.SmallBasic.Library.Primitive)"2♥";
							biedhoogte = (Microsoft.SmallBasic.Library.Primitive)8d;
							bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8d, bieding, speler);
							gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)1d), gl, speler);
							gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
							gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
							conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conventie, speler);
							conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conv, speler);
							inf = (Microsoft.SmallBasic.Library.Primitive)"1610";
							return;
						}
						else
						{
							// ♦ and ♠ gives 3♣.
							if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)4d))))
							{
								bod = (Microsoft.SmallBasic.Library.Primitive)"3♣";
								biedhoogte = (Microsoft.SmallBasic.Library.Primitive)11d;
								bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)11d, bieding, speler);
								gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)2d), gl, speler);
								gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
								gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
								conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conventie, speler);
								conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conv, speler);
								inf = (Microsoft.SmallBasic.Library.Primitive)"1611";
								return;
							}
						}
					}
				}
				else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(biedhoogte == (Microsoft.SmallBasic.Library.Primitive)4d))
				{
					// biedhoogte 4 is 1♠. The lowest pair is ♣ and ♦, shown with 2SA.
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)4d))))
					{
						bod = (Microsoft.SmallBasic.Library.Primitive)"2SA";
						biedhoogte = (Microsoft.SmallBasic.Library.Primitive)10d;
						bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, bieding, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)1d), gl, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)2d), gl, speler);
						gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
						conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conventie, speler);
						conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conv, speler);
						inf = (Microsoft.SmallBasic.Library.Primitive)"1612";
						return;
					}
					else
					{
						// ♣ and ♥ gives rank 4 + 5 = 9, which is 2♠.
						if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)4d))))
						{
							bod = (Microsoft.SmallBasic.Library.Primitive)"2♠";
							biedhoogte = (Microsoft.SmallBasic.Library.Primitive)9d;
							bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)9d, bieding, speler);
							gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)1d), gl, speler);
							gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
							gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
							conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conventie, speler);
							conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conv, speler);
							inf = (Microsoft.SmallBasic.Library.Primitive)"1613";
							return;
						}
						else
						{
							// ♦ and ♥ gives 3♣.
							if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)4d))))
							{
								bod = (Microsoft.SmallBasic.Library.Primitive)"3♣";
								biedhoogte = (Microsoft.SmallBasic.Library.Primitive)11d;
								bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)11d, bieding, speler);
								gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)2d), gl, speler);
								gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
								gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
								conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conventie, speler);
								conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"ghestem", conv, speler);
								inf = (Microsoft.SmallBasic.Library.Primitive)"1614";
								return;
							}
						}
					}
				}
			}
			// teller counts the suits where the player holds lengte of 4 or more and neither links
			// nor rechts has a gl mark. i is a shared field and is reset before each of the loops
			// below.
			teller = (Microsoft.SmallBasic.Library.Primitive)0d;
			i = (Microsoft.SmallBasic.Library.Primitive)1d;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= (Microsoft.SmallBasic.Library.Primitive)4d))
			{
				// dbl is tested inside the loop, so any nonzero dbl keeps teller at 0 and rules
				// out the 1630 double. Example: the opponents have a gl mark only in ♥ and the
				// player holds ♣4 ♦4 ♥3 ♠2, which gives teller 2 (♣ and ♦).
				if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, links), i) == (Microsoft.SmallBasic.Library.Primitive)0d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, rechts), i) == (Microsoft.SmallBasic.Library.Primitive)0d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), i) > (Microsoft.SmallBasic.Library.Primitive)3d)), dbl == (Microsoft.SmallBasic.Library.Primitive)0d)))
				{
					teller += (Microsoft.SmallBasic.Library.Primitive)1d;
				}
				i += (Microsoft.SmallBasic.Library.Primitive)1d;
			}
			// With teller at 2 or more and langste[speler][3] above 4, the player's punten is
			// lowered by one before any of the point tests that follow.
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((teller > (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(langste, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)4d))))
			{
				// This writes back into the shared punten array, so every later test in this call,
				// and any later reader, sees the reduced value. If the condition holds again on a
				// second call for the same hand, punten drops again.
				punten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) - (Microsoft.SmallBasic.Library.Primitive)1d, punten, speler);
			}
			// The 1630 double needs teller of at least 2, punten minus opwaarderen above 11, and a
			// rank below 10 (2SA). It also needs biedhoogte to differ from partner's bieding, so
			// it is skipped when the current rank is partner's own last bid. Example: punten 13
			// with opwaarderen 1 gives 12 and passes, while opwaarderen 2 gives 11 and fails.
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((teller > (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) - Microsoft.SmallBasic.Library.Primitive.GetArrayValue(opwaarderen, speler) > (Microsoft.SmallBasic.Library.Primitive)11d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)10d)), biedhoogte != Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner))))
			{
				// biedhoogte and bieding keep their values. conventie and conv become
				// "informatief" and gebodenpunten becomes 13, and the other two doubles below
				// write the same values.
				bod = (Microsoft.SmallBasic.Library.Primitive)"DBL";
				gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)13d, gebodenpunten, speler);
				conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"informatief", conventie, speler);
				conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"informatief", conv, speler);
				// teller is reused here. It is reset and now counts the suits where links or
				// rechts has a gl mark above 0, and a suit marked by both opponents counts only
				// once.
				teller = (Microsoft.SmallBasic.Library.Primitive)0d;
				i = (Microsoft.SmallBasic.Library.Primitive)1d;
				while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= (Microsoft.SmallBasic.Library.Primitive)4d))
				{
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, links), i) > (Microsoft.SmallBasic.Library.Primitive)0d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, rechts), i) > (Microsoft.SmallBasic.Library.Primitive)0d))))
					{
						teller += (Microsoft.SmallBasic.Library.Primitive)1d;
					}
					i += (Microsoft.SmallBasic.Library.Primitive)1d;
				}
				// When exactly two suits are marked, each suit marked by neither opponent gets
				// gl[speler] 4. Example: links marked ♠ and rechts marked ♥, so teller is 2 and ♣
				// and ♦ are set to 4. With one or three marked suits nothing is written, and since
				// teller does not change in this loop, the test gives the same answer on all four
				// passes.
				i = (Microsoft.SmallBasic.Library.Primitive)1d;
				while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= (Microsoft.SmallBasic.Library.Primitive)4d))
				{
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(teller == (Microsoft.SmallBasic.Library.Primitive)2d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, links), i) == (Microsoft.SmallBasic.Library.Primitive)0d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, rechts), i) == (Microsoft.SmallBasic.Library.Primitive)0d)))
					{
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), i), gl, speler);
					}
					i += (Microsoft.SmallBasic.Library.Primitive)1d;
				}
				inf = (Microsoft.SmallBasic.Library.Primitive)"1630";
			}
			else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(langste, speler), (Microsoft.SmallBasic.Library.Primitive)4d) < (Microsoft.SmallBasic.Library.Primitive)6d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)17d)), biedhoogte != Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner))))
			{
				// The 1631 double needs langste[speler][4] of at most 5 and punten of at least 18,
				// again only when the rank differs from partner's bieding. No gl marks are written
				// here.
				bod = (Microsoft.SmallBasic.Library.Primitive)"DBL";
				gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)13d, gebodenpunten, speler);
				conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"informatief", conventie, speler);
				conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"informatief", conv, speler);
				inf = (Microsoft.SmallBasic.Library.Primitive)"1631";
			}
			else
			{
				// l and k read lengte and kracht of the player in the suit of the right-hand
				// player's last rank. Remainder by 5 turns a suit rank into its step 1..4: for
				// example 8 (2♥) gives 3 and 19 (4♠) gives 4. A no-trump rank such as 5 or 10
				// gives 0, which is outside the suit indexes 1..4.
				l = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), Microsoft.SmallBasic.Library.Math.Remainder(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, rechts), (Microsoft.SmallBasic.Library.Primitive)5d));
				k = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kracht, speler), Microsoft.SmallBasic.Library.Math.Remainder(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, rechts), (Microsoft.SmallBasic.Library.Primitive)5d));
				// The 1632 no-trump bid needs a rank below 5, punten of 15 to 17, k + l of at
				// least 5 in rechts's suit, and verdeling "regelmatig". Example: rechts bid 1♥ (3
				// mod 5 = 3) and the player holds lengte 3 with kracht 2 in ♥, so 3 + 2 = 5
				// passes.
				if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)14d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)18d)), (k + l > (Microsoft.SmallBasic.Library.Primitive)4d)), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(verdeling, speler) == (Microsoft.SmallBasic.Library.Primitive)"regelmatig")))
				{
					// Sets rank 5 and records "1SA" as this player's opening. When another seat
					// later sees this player as links or rechts, the 1SA double case and the
					// suit-drop test read that entry.
					bod = (Microsoft.SmallBasic.Library.Primitive)"1SA";
					biedhoogte = (Microsoft.SmallBasic.Library.Primitive)5d;
					bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, bieding, speler);
					gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)16d, gebodenpunten, speler);
					opening = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"1SA", opening, speler);
					inf = (Microsoft.SmallBasic.Library.Primitive)"1632";
				}
				else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(langste, speler), (Microsoft.SmallBasic.Library.Primitive)4d) < (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)17d))))
				{
					// The 1633 double can be reached only when the 1631 test failed on its partner
					// clause. langste below 5 and punten above 17 already meet the first two
					// clauses of 1631, so this double fires only when biedhoogte equals partner's
					// bieding.
					bod = (Microsoft.SmallBasic.Library.Primitive)"DBL";
					gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)13d, gebodenpunten, speler);
					conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"informatief", conventie, speler);
					conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"informatief", conv, speler);
					inf = (Microsoft.SmallBasic.Library.Primitive)"1633";
				}
				else
				{
					// kleur stays 0 unless some suit qualifies, and a final 0 ends in the
					// empty-bid branch at the bottom.
					kleur = (Microsoft.SmallBasic.Library.Primitive)0d;
					i = (Microsoft.SmallBasic.Library.Primitive)1d;
					while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= (Microsoft.SmallBasic.Library.Primitive)4d))
					{
						// A suit qualifies when the gl marks of links and rechts add up to less
						// than 4, lengte is at least 5, punten is at least 10, and som is above 46
						// or kracht above 5 in that suit. Later suits overwrite earlier ones, so
						// the highest qualifying index is kept: with ♦ and ♠ both qualifying,
						// kleur ends as 4.
						if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, links), i) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, rechts), i) < (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), i) > (Microsoft.SmallBasic.Library.Primitive)4d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)9d)), Microsoft.SmallBasic.Library.Primitive.op_Or((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(som, speler), i) > (Microsoft.SmallBasic.Library.Primitive)46d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kracht, speler), i) > (Microsoft.SmallBasic.Library.Primitive)5d)))))
						{
							kleur = i;
						}
						// If links or rechts has "1SA" or "2SA" as opening, a chosen suit shorter
						// than six is dropped. The test runs on every pass with the current kleur,
						// and a dropped suit is not replaced by an earlier one. Example: after a
						// 1SA opening, ♦ (6) then ♠ (5) qualify; kleur becomes 2, then 4, then is
						// reset to 0, so no suit is bid even though ♦ had six.
						if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((kleur > (Microsoft.SmallBasic.Library.Primitive)0d), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(opening, links) == (Microsoft.SmallBasic.Library.Primitive)"1SA", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(opening, links) == (Microsoft.SmallBasic.Library.Primitive)"2SA"), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(opening, rechts) == (Microsoft.SmallBasic.Library.Primitive)"1SA"), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(opening, rechts) == (Microsoft.SmallBasic.Library.Primitive)"2SA")), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), kleur) < (Microsoft.SmallBasic.Library.Primitive)6d))))
						{
							kleur = (Microsoft.SmallBasic.Library.Primitive)0d;
						}
						i += (Microsoft.SmallBasic.Library.Primitive)1d;
					}
					// For each suit the chain first tries a game-level jump and then the cheapest
					// level above biedhoogte. The 5♣ jump (rank 21) needs lengte ♣ of at least 8,
					// punten of at least 13, partner's punten of at most 3, and a rank below 21.
					// It reads punten at the partner index directly.
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)1d, (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)7d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)12d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, partner) < (Microsoft.SmallBasic.Library.Primitive)4d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)21d))))
					{
						// gl 8 marks the suit. gebodenpunten 16 and conv "uitneembod" go with each
						// of the four jump bids (5♣, 5♦, 4♥, 4♠). In every suit branch only conv
						// is written, and conventie keeps its old value.
						bod = (Microsoft.SmallBasic.Library.Primitive)"5♣";
						biedhoogte = (Microsoft.SmallBasic.Library.Primitive)21d;
						bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)21d, bieding, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)1d), gl, speler);
						gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)16d, gebodenpunten, speler);
						conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"uitneembod", conv, speler);
						inf = (Microsoft.SmallBasic.Library.Primitive)"1640";
					}
					else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)1d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)6d))))
					{
						// ♣ has no one-level branch: any rank below 6, up to and including 1SA,
						// gets 2♣. For example, over 1♠ (4) the bid is 2♣ (6).
						bod = (Microsoft.SmallBasic.Library.Primitive)"2♣";
						biedhoogte = (Microsoft.SmallBasic.Library.Primitive)6d;
						bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, bieding, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)1d), gl, speler);
						gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
						conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"tussenbod", conv, speler);
						inf = (Microsoft.SmallBasic.Library.Primitive)"1641";
					}
					else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)1d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)11d))))
					{
						// Ranks 6 to 10 give 3♣ (11). From 11 upward, ♣ falls through to the empty
						// bid.
						bod = (Microsoft.SmallBasic.Library.Primitive)"3♣";
						biedhoogte = (Microsoft.SmallBasic.Library.Primitive)11d;
						bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)11d, bieding, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)1d), gl, speler);
						gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
						conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"tussenbod", conv, speler);
						inf = (Microsoft.SmallBasic.Library.Primitive)"1642";
					}
					else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)2d, (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)7d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)12d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, partner) < (Microsoft.SmallBasic.Library.Primitive)4d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)22d))))
					{
						// The 5♦ jump uses the same tests as 5♣, with rank 22 as the limit.
						bod = (Microsoft.SmallBasic.Library.Primitive)"5♦";
						biedhoogte = (Microsoft.SmallBasic.Library.Primitive)22d;
						bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)22d, bieding, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)2d), gl, speler);
						gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)16d, gebodenpunten, speler);
						conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"uitneembod", conv, speler);
						inf = (Microsoft.SmallBasic.Library.Primitive)"1643";
					}
					else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)2d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)2d))))
					{
						// 1♦ is bid only when biedhoogte is below 2, that is 1 (1♣) or 0.
						bod = (Microsoft.SmallBasic.Library.Primitive)"1♦";
						biedhoogte = (Microsoft.SmallBasic.Library.Primitive)2d;
						bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)2d, bieding, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)2d), gl, speler);
						gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
						conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"tussenbod", conv, speler);
						inf = (Microsoft.SmallBasic.Library.Primitive)"1644";
					}
					else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)2d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)7d))))
					{
						// Ranks 2 to 6 give 2♦ (7), so over 1♥ (3) the bid is 2♦.
						bod = (Microsoft.SmallBasic.Library.Primitive)"2♦";
						biedhoogte = (Microsoft.SmallBasic.Library.Primitive)7d;
						bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)7d, bieding, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)2d), gl, speler);
						gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
						conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"tussenbod", conv, speler);
						inf = (Microsoft.SmallBasic.Library.Primitive)"1645";
					}
					else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)2d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)12d))))
					{
						// Ranks 7 to 11 give 3♦ (12). From 12 upward, ♦ falls through to the empty
						// bid.
						bod = (Microsoft.SmallBasic.Library.Primitive)"3♦";
						biedhoogte = (Microsoft.SmallBasic.Library.Primitive)12d;
						bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)12d, bieding, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)2d), gl, speler);
						gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
						conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"tussenbod", conv, speler);
						inf = (Microsoft.SmallBasic.Library.Primitive)"1646";
					}
					else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3d, (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)7d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)12d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18d))))
					{
						// The 4♥ jump needs lengte ♥ of at least 8, punten of at least 13 and a
						// rank below 18. Unlike the 5♣ and 5♦ jumps, it does not test partner's
						// punten.
						bod = (Microsoft.SmallBasic.Library.Primitive)"4♥";
						biedhoogte = (Microsoft.SmallBasic.Library.Primitive)18d;
						bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)18d, bieding, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
						gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)16d, gebodenpunten, speler);
						conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"uitneembod", conv, speler);
						inf = (Microsoft.SmallBasic.Library.Primitive)"1647";
					}
					else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)3d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)14d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(som, speler), (Microsoft.SmallBasic.Library.Primitive)3d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kracht, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)58d))))
					{
						// Over a rank below 3, with punten of at least 15 and lengte + som +
						// kracht in ♥ above 58, the player bids 2♥ with gl 6 and gebodenpunten 17
						// instead of 1♥. Example: lengte 6, som 48 and kracht 6 give 60, which
						// jumps; lengte 6, som 46 and kracht 6 give 58, which does not.
						bod = (Microsoft.SmallBasic.Library.Primitive)"2♥";
						biedhoogte = (Microsoft.SmallBasic.Library.Primitive)8d;
						bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8d, bieding, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
						gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)17d, gebodenpunten, speler);
						conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"tussenbod", conv, speler);
						inf = (Microsoft.SmallBasic.Library.Primitive)"1648";
					}
					else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)3d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)14d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(som, speler), (Microsoft.SmallBasic.Library.Primitive)3d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kracht, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)58d))))
					{
						bod = (Microsoft.SmallBasic.Library.Primitive)"2♥";
						biedhoogte = (Microsoft.SmallBasic.Library.Primitive)8d;
						bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8d, bieding, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)7d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
						gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)19d, gebodenpunten, speler);
						conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"tussenbod", conv, speler);
						inf = (Microsoft.SmallBasic.Library.Primitive)"1649";
					}
					else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)3d))))
					{
						// Plain 1♥ for a rank below 3 when the jump test above failed.
						bod = (Microsoft.SmallBasic.Library.Primitive)"1♥";
						biedhoogte = (Microsoft.SmallBasic.Library.Primitive)3d;
						bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)3d, bieding, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
						gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
						conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"tussenbod", conv, speler);
						inf = (Microsoft.SmallBasic.Library.Primitive)"1650";
					}
					else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)8d))))
					{
						// Ranks 3 to 7 give 2♥ (8), which includes rank 3, where 1♥ itself is the
						// current height.
						bod = (Microsoft.SmallBasic.Library.Primitive)"2♥";
						biedhoogte = (Microsoft.SmallBasic.Library.Primitive)8d;
						bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8d, bieding, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
						gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
						conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"tussenbod", conv, speler);
						inf = (Microsoft.SmallBasic.Library.Primitive)"1651";
					}
					else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)13d))))
					{
						// Ranks 8 to 12 give 3♥ (13). From 13 upward, ♥ falls through to the empty
						// bid.
						bod = (Microsoft.SmallBasic.Library.Primitive)"3♥";
						biedhoogte = (Microsoft.SmallBasic.Library.Primitive)13d;
						bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)13d, bieding, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
						gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
						conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"tussenbod", conv, speler);
						inf = (Microsoft.SmallBasic.Library.Primitive)"1652";
					}
					else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)4d, (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)7d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)12d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)19d))))
					{
						// The 4♠ jump needs lengte ♠ of at least 8, punten of at least 13 and a
						// rank below 19. Partner's punten is not tested.
						bod = (Microsoft.SmallBasic.Library.Primitive)"4♠";
						biedhoogte = (Microsoft.SmallBasic.Library.Primitive)19d;
						bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)19d, bieding, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
						gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)16d, gebodenpunten, speler);
						conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"uitneembod", conv, speler);
						inf = (Microsoft.SmallBasic.Library.Primitive)"1653";
					}
					else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)4d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)4d))))
					{
						// 1♠ is bid over any rank below 4, for example over 1♥ (3).
						bod = (Microsoft.SmallBasic.Library.Primitive)"1♠";
						biedhoogte = (Microsoft.SmallBasic.Library.Primitive)4d;
						bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, bieding, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
						gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
						conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"tussenbod", conv, speler);
						inf = (Microsoft.SmallBasic.Library.Primitive)"1654";
					}
					else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)4d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)9d))))
					{
						// Ranks 4 to 8 give 2♠ (9). ♠ has no three-level branch, so ranks 9 and
						// above fall through to the empty bid.
						bod = (Microsoft.SmallBasic.Library.Primitive)"2♠";
						biedhoogte = (Microsoft.SmallBasic.Library.Primitive)9d;
						bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)9d, bieding, speler);
						gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
						gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
						conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"tussenbod", conv, speler);
						inf = (Microsoft.SmallBasic.Library.Primitive)"1655";
					}
					else
					{
						// Reached when kleur is 0 or no level test fits. bod becomes an empty
						// string and inf gets its code, while biedhoogte, bieding, gl and
						// gebodenpunten keep their earlier values.
						bod = (Microsoft.SmallBasic.Library.Primitive)"";
						inf = (Microsoft.SmallBasic.Library.Primitive)"1699";
					}
				}
			}
		}
	}
}
