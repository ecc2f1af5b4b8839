/*
 * Picks an opening bid for the hand of player speler and stores it in static fields of the partial
 * class. The one method, openen, reads per-player hand figures (punten, verdeling, lengte,
 * langste, the per-suit point arrays, kracht, azen) and option flags (multi, geenmulti,
 * zwakketwee, sterketweehoog, multihoog, vijfkaarthoog). It then walks one long if/else-if chain
 * in which the first matching case wins. Each bidding case writes the bid text to bod, its rank to
 * biedhoogte and to bieding at speler, a points figure to gebodenpunten and a label to opening,
 * sets open to 1 and leaves a case code in inf; some also set gl, conventie or conv. Suit slots 1
 * to 4 stand for ♣, ♦, ♥ and ♠ throughout, as the one-level cases show.
 */
using Microsoft.SmallBasic.Library;
 
internal sealed partial class _SmallBasicProgram
{
    /// <summary>
    /// Takes no parameters and returns nothing, so all input and output goes through static fields,
    /// and speler and the per-player arrays must be filled before the call. Case order decides the
    /// result: a hand that meets several conditions gets the earliest one, so a 16-point hand with
    /// verdeling "regelmatig" gets 1SA even if it also fits a case further down. If no case
    /// matches, open is not written and keeps whatever value it had before the call.
    /// </summary>
    internal static void openen()
    {
        // Points from 15 to 17 (above 14 and below 18) with verdeling equal to "regelmatig" give
        // 1SA. op_And receives both operands already evaluated, so every comparison in these
        // conditions runs, but they only read.
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(punten, speler) > (Primitive)14), (Primitive.GetArrayValue(punten, speler) < (Primitive)18)), (Primitive.GetArrayValue(verdeling, speler) == (Primitive)"regelmatig"))))
        {
            bod = (Primitive)"1SA";
            // biedhoogte ranks the bid on one scale: 1 to 4 for the one-level bids ♣ to ♠, 5 for
            // 1SA, 6 to 9 for 2♣ to 2♠ and 10 for 2SA. bieding at speler always gets the same
            // number.
            biedhoogte = (Primitive)5;
            // gebodenpunten at speler gets one fixed figure per kind of bid: 16 for 1SA, 21 for
            // 2SA and the strong twos, 23 for 2♣, 10 for the weak twos, 8 for the multi 2♦ and 13
            // for every one-level suit bid.
            gebodenpunten = Primitive.SetArrayValue((Primitive)16, gebodenpunten, speler);
            bieding = Primitive.SetArrayValue((Primitive)5, bieding, speler);
            opening = Primitive.SetArrayValue((Primitive)"1SA", opening, speler);
            // Sets gl at speler to 2 for all four suits. SetArrayValue hands back the changed
            // array, so the inner array for speler is fetched, updated at slot i and then written
            // back into gl under speler. Dropping either assignment would lose the update.
            for (i = (Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
            {
                gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)2, Primitive.GetArrayValue(gl, speler), i), gl, speler);
            }
            // open = 1 marks that an opening bid was chosen. Every bidding case sets it; the pass
            // case at the end does not.
            open = (Primitive)1;
            // inf records which case fired, as a text code starting at "101". It is the quickest
            // way to trace why a hand got its bid.
            inf = (Primitive)"101";
        }
        else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(punten, speler) > (Primitive)19), (Primitive.GetArrayValue(punten, speler) < (Primitive)23)), (Primitive.GetArrayValue(Primitive.GetArrayValue(langste, speler), (Primitive)1) > (Primitive)1)), (Primitive.GetArrayValue(Primitive.GetArrayValue(langste, speler), (Primitive)4) < (Primitive)6)), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)3) < (Primitive)5)), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)4) < (Primitive)5))))
        {
            bod = (Primitive)"2SA";
            biedhoogte = (Primitive)10;
            gebodenpunten = Primitive.SetArrayValue((Primitive)21, gebodenpunten, speler);
            bieding = Primitive.SetArrayValue((Primitive)10, bieding, speler);
            opening = Primitive.SetArrayValue((Primitive)"2SA", opening, speler);
            for (i = (Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
            {
                gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)2, Primitive.GetArrayValue(gl, speler), i), gl, speler);
            }
            open = (Primitive)1;
            inf = (Primitive)"102";
        }
        else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_Or(geenmulti == (Primitive)1, zwakketwee == (Primitive)1), (Primitive.GetArrayValue(punten, speler) > (Primitive)19)), (Primitive.GetArrayValue(punten, speler) < (Primitive)23))))
        {
            bod = (Primitive)"2SA";
            biedhoogte = (Primitive)10;
            gebodenpunten = Primitive.SetArrayValue((Primitive)21, gebodenpunten, speler);
            bieding = Primitive.SetArrayValue((Primitive)10, bieding, speler);
            opening = Primitive.SetArrayValue((Primitive)"2SA", opening, speler);
            for (i = (Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
            {
                gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)2, Primitive.GetArrayValue(gl, speler), i), gl, speler);
            }
            open = (Primitive)1;
            inf = (Primitive)"103";
        }
        else
        {
            // raak counts the suits that pass the long-suit test below. It is reset first because
            // it is a static field and may still hold a count from an earlier call.
            raak = (Primitive)0;
            // A suit counts when it has at least five cards and either its length plus that suit's
            // own points exceeds 13, or the hand's total points exceed 17. Example: five clubs
            // with klaverpunten 9 gives 5 + 9 = 14 and counts; five clubs with 8 suit points and
            // 17 total points does not.
            if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)1) > (Primitive)4), Primitive.op_Or((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)1) + Primitive.GetArrayValue(klaverpunten, speler) > (Primitive)13), (Primitive.GetArrayValue(punten, speler) > (Primitive)17)))))
            {
                raak += (Primitive)1;
            }
            // Same test for diamonds (slot 2), using ruitenpunten; the two tests after it do
            // hearts with hartenpunten and spades with schoppenpunten.
            if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)2) > (Primitive)4), Primitive.op_Or((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)2) + Primitive.GetArrayValue(ruitenpunten, speler) > (Primitive)13), (Primitive.GetArrayValue(punten, speler) > (Primitive)17)))))
            {
                raak += (Primitive)1;
            }
            if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)3) > (Primitive)4), Primitive.op_Or((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)3) + Primitive.GetArrayValue(hartenpunten, speler) > (Primitive)13), (Primitive.GetArrayValue(punten, speler) > (Primitive)17)))))
            {
                raak += (Primitive)1;
            }
            if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)4) > (Primitive)4), Primitive.op_Or((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)4) + Primitive.GetArrayValue(schoppenpunten, speler) > (Primitive)13), (Primitive.GetArrayValue(punten, speler) > (Primitive)17)))))
            {
                raak += (Primitive)1;
            }
            // Two or more qualifying suits open 2♣ with gebodenpunten 23. Example: 18 points with
            // five hearts and five spades makes both suits count through the total-points rule, so
            // raak is 2.
            if (Primitive.ConvertToBoolean(raak > (Primitive)1))
            {
                bod = (Primitive)"2♣";
                biedhoogte = (Primitive)6;
                bieding = Primitive.SetArrayValue((Primitive)6, bieding, speler);
                gebodenpunten = Primitive.SetArrayValue((Primitive)23, gebodenpunten, speler);
                open = (Primitive)1;
                opening = Primitive.SetArrayValue((Primitive)"2klaver", opening, speler);
                inf = (Primitive)"104";
            }
            else if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(langste, speler), (Primitive)4) > (Primitive)7), (Primitive.GetArrayValue(punten, speler) + Primitive.GetArrayValue(Primitive.GetArrayValue(langste, speler), (Primitive)4) > (Primitive)21))))
            {
                bod = (Primitive)"2♣";
                biedhoogte = (Primitive)6;
                bieding = Primitive.SetArrayValue((Primitive)6, bieding, speler);
                gebodenpunten = Primitive.SetArrayValue((Primitive)23, gebodenpunten, speler);
                open = (Primitive)1;
                opening = Primitive.SetArrayValue((Primitive)"2klaver", opening, speler);
                inf = (Primitive)"105";
            }
            else if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(punten, speler) > (Primitive)22))
            {
                bod = (Primitive)"2♣";
                biedhoogte = (Primitive)6;
                bieding = Primitive.SetArrayValue((Primitive)6, bieding, speler);
                gebodenpunten = Primitive.SetArrayValue((Primitive)23, gebodenpunten, speler);
                open = (Primitive)1;
                opening = Primitive.SetArrayValue((Primitive)"2klaver", opening, speler);
                inf = (Primitive)"106";
            }
            else if (Primitive.ConvertToBoolean(Primitive.op_And(sterketweehoog == (Primitive)1, Primitive.op_Or(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)3) > (Primitive)4), (Primitive.GetArrayValue(punten, speler) > (Primitive)19)), (Primitive.GetArrayValue(punten, speler) < (Primitive)23)), Primitive.op_And(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)3) > (Primitive)6), (Primitive.GetArrayValue(hartenpunten, speler) > (Primitive)6)), (Primitive.GetArrayValue(punten, speler) > (Primitive)13)), (Primitive.GetArrayValue(punten, speler) < (Primitive)20))))))
            {
                bod = (Primitive)"2♥";
                biedhoogte = (Primitive)8;
                bieding = Primitive.SetArrayValue((Primitive)8, bieding, speler);
                gebodenpunten = Primitive.SetArrayValue((Primitive)21, gebodenpunten, speler);
                // Only the hearts slot of gl is written here; the other three slots keep whatever
                // gl already held for this player.
                gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)5, Primitive.GetArrayValue(gl, speler), (Primitive)3), gl, speler);
                open = (Primitive)1;
                opening = Primitive.SetArrayValue((Primitive)"sterke2", opening, speler);
                inf = (Primitive)"107";
            }
            else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(sterketweehoog == (Primitive)1, (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)3) > (Primitive)6)), (Primitive.GetArrayValue(hartenpunten, speler) > (Primitive)6)), (Primitive.GetArrayValue(punten, speler) > (Primitive)13)), (Primitive.GetArrayValue(punten, speler) < (Primitive)20))))
            {
                bod = (Primitive)"2♥";
                biedhoogte = (Primitive)8;
                bieding = Primitive.SetArrayValue((Primitive)8, bieding, speler);
                gebodenpunten = Primitive.SetArrayValue((Primitive)21, gebodenpunten, speler);
                gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)5, Primitive.GetArrayValue(gl, speler), (Primitive)3), gl, speler);
                open = (Primitive)1;
                opening = Primitive.SetArrayValue((Primitive)"sterke2", opening, speler);
                inf = (Primitive)"108";
            }
            else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(multi == (Primitive)0, zwakketwee == (Primitive)1), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)3) > (Primitive)5)), (Primitive.GetArrayValue(punten, speler) > (Primitive)5)), (Primitive.GetArrayValue(punten, speler) < (Primitive)12))))
            {
                bod = (Primitive)"2♥";
                biedhoogte = (Primitive)8;
                bieding = Primitive.SetArrayValue((Primitive)8, bieding, speler);
                gebodenpunten = Primitive.SetArrayValue((Primitive)10, gebodenpunten, speler);
                gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)6, Primitive.GetArrayValue(gl, speler), (Primitive)3), gl, speler);
                open = (Primitive)1;
                opening = Primitive.SetArrayValue((Primitive)"zwakke2", opening, speler);
                conventie = Primitive.SetArrayValue((Primitive)"zwak", conventie, speler);
                inf = (Primitive)"109";
            }
            else if (Primitive.ConvertToBoolean(Primitive.op_And(sterketweehoog == (Primitive)1, Primitive.op_Or(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)4) > (Primitive)4), (Primitive.GetArrayValue(punten, speler) > (Primitive)19)), (Primitive.GetArrayValue(punten, speler) < (Primitive)23)), Primitive.op_And(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)4) > (Primitive)6), (Primitive.GetArrayValue(schoppenpunten, speler) > (Primitive)6)), (Primitive.GetArrayValue(punten, speler) > (Primitive)13)), (Primitive.GetArrayValue(punten, speler) < (Primitive)20))))))
            {
                bod = (Primitive)"2♠";
                biedhoogte = (Primitive)9;
                bieding = Primitive.SetArrayValue((Primitive)9, bieding, speler);
                gebodenpunten = Primitive.SetArrayValue((Primitive)21, gebodenpunten, speler);
                gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)5, Primitive.GetArrayValue(gl, speler), (Primitive)4), gl, speler);
                open = (Primitive)1;
                opening = Primitive.SetArrayValue((Primitive)"sterke2", opening, speler);
                inf = (Primitive)"110";
            }
            else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(sterketweehoog == (Primitive)1, (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)4) > (Primitive)7)), (Primitive.GetArrayValue(schoppenpunten, speler) > (Primitive)5)), (Primitive.GetArrayValue(punten, speler) > (Primitive)9)), (Primitive.GetArrayValue(punten, speler) < (Primitive)16))))
            {
                bod = (Primitive)"2♠";
                biedhoogte = (Primitive)9;
                bieding = Primitive.SetArrayValue((Primitive)9, bieding, speler);
                gebodenpunten = Primitive.SetArrayValue((Primitive)21, gebodenpunten, speler);
                gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)5, Primitive.GetArrayValue(gl, speler), (Primitive)4), gl, speler);
                open = (Primitive)1;
                opening = Primitive.SetArrayValue((Primitive)"sterke2", opening, speler);
                inf = (Primitive)"111";
            }
            else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(zwakketwee == (Primitive)1, (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)4) > (Primitive)5)), (Primitive.GetArrayValue(punten, speler) > (Primitive)5)), (Primitive.GetArrayValue(punten, speler) < (Primitive)12))))
            {
                bod = (Primitive)"2♠";
                biedhoogte = (Primitive)9;
                bieding = Primitive.SetArrayValue((Primitive)9, bieding, speler);
                gebodenpunten = Primitive.SetArrayValue((Primitive)10, gebodenpunten, speler);
                gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)6, Primitive.GetArrayValue(gl, speler), (Primitive)4), gl, speler);
                open = (Primitive)1;
                opening = Primitive.SetArrayValue((Primitive)"zwakke2", opening, speler);
                conventie = Primitive.SetArrayValue((Primitive)"zwak", conventie, speler);
                inf = (Primitive)"112";
            }
            else if (Primitive.ConvertToBoolean(Primitive.op_And(multi == (Primitive)0, Primitive.op_Or(Primitive.op_And(Primitive.op_And((Primitive.GetArrayValue(punten, speler) > (Primitive)19), (Primitive.GetArrayValue(punten, speler) < (Primitive)23)), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)2) > (Primitive)4)), Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)2) + Primitive.GetArrayValue(Primitive.GetArrayValue(kracht, speler), (Primitive)2) > (Primitive)15), (Primitive.GetArrayValue(punten, speler) > (Primitive)15))))))
            {
                bod = (Primitive)"2♦";
                biedhoogte = (Primitive)7;
                bieding = Primitive.SetArrayValue((Primitive)7, bieding, speler);
                gebodenpunten = Primitive.SetArrayValue((Primitive)21, gebodenpunten, speler);
                gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)5, Primitive.GetArrayValue(gl, speler), (Primitive)2), gl, speler);
                open = (Primitive)1;
                opening = Primitive.SetArrayValue((Primitive)"sterke2", opening, speler);
                // conventie "sterk" marks this 2♦ as the strong form. The multi cases below also
                // bid 2♦ but write "multi variant" and set conv.
                conventie = Primitive.SetArrayValue((Primitive)"sterk", conventie, speler);
                inf = (Primitive)"113";
            }
            else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_Or(multi == (Primitive)1, multihoog == (Primitive)1), Primitive.op_Or((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)3) > (Primitive)5), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)4) > (Primitive)5))), (Primitive.GetArrayValue(punten, speler) > (Primitive)7)), (Primitive.GetArrayValue(punten, speler) < (Primitive)12))))
            {
                bod = (Primitive)"2♦";
                biedhoogte = (Primitive)7;
                bieding = Primitive.SetArrayValue((Primitive)7, bieding, speler);
                gebodenpunten = Primitive.SetArrayValue((Primitive)8, gebodenpunten, speler);
                open = (Primitive)1;
                opening = Primitive.SetArrayValue((Primitive)"multi", opening, speler);
                conventie = Primitive.SetArrayValue((Primitive)"multi variant", conventie, speler);
                conv = Primitive.SetArrayValue((Primitive)"multi", conv, speler);
                inf = (Primitive)"114";
            }
            else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(multi == (Primitive)1, (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)4) < (Primitive)5)), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)3) < (Primitive)5)), (Primitive.GetArrayValue(Primitive.GetArrayValue(langste, speler), (Primitive)1) < (Primitive)2)), Primitive.GetArrayValue(Primitive.GetArrayValue(langste, speler), (Primitive)2) == (Primitive)4), Primitive.GetArrayValue(Primitive.GetArrayValue(langste, speler), (Primitive)3) == (Primitive)4), (Primitive.GetArrayValue(punten, speler) > (Primitive)19)), (Primitive.GetArrayValue(punten, speler) < (Primitive)23))))
            {
                bod = (Primitive)"2♦";
                biedhoogte = (Primitive)7;
                bieding = Primitive.SetArrayValue((Primitive)7, bieding, speler);
                gebodenpunten = Primitive.SetArrayValue((Primitive)8, gebodenpunten, speler);
                open = (Primitive)1;
                opening = Primitive.SetArrayValue((Primitive)"multi", opening, speler);
                conventie = Primitive.SetArrayValue((Primitive)"multi variant", conventie, speler);
                conv = Primitive.SetArrayValue((Primitive)"multi", conv, speler);
                inf = (Primitive)"115";
            }
            else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(multi == (Primitive)1, Primitive.op_Or(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)1) > (Primitive)6), (Primitive.GetArrayValue(klaverpunten, speler) > (Primitive)7)), Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)2) > (Primitive)6), (Primitive.GetArrayValue(ruitenpunten, speler) > (Primitive)7)))), (Primitive.GetArrayValue(punten, speler) > (Primitive)15)), (Primitive.GetArrayValue(azen, speler) > (Primitive)1)), (Primitive.GetArrayValue(punten, speler) < (Primitive)20))))
            {
                bod = (Primitive)"2♦";
                biedhoogte = (Primitive)7;
                bieding = Primitive.SetArrayValue((Primitive)7, bieding, speler);
                gebodenpunten = Primitive.SetArrayValue((Primitive)8, gebodenpunten, speler);
                open = (Primitive)1;
                opening = Primitive.SetArrayValue((Primitive)"multi", opening, speler);
                conventie = Primitive.SetArrayValue((Primitive)"multi variant", conventie, speler);
                conv = Primitive.SetArrayValue((Primitive)"multi", conv, speler);
                inf = (Primitive)"116";
            }
            else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(multi == (Primitive)1, Primitive.op_Or((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)1) > (Primitive)4), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)2) > (Primitive)4))), (Primitive.GetArrayValue(punten, speler) > (Primitive)19)), (Primitive.GetArrayValue(punten, speler) < (Primitive)23)), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)3) < (Primitive)5)), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)4) < (Primitive)5))))
            {
                bod = (Primitive)"2♦";
                biedhoogte = (Primitive)7;
                bieding = Primitive.SetArrayValue((Primitive)7, bieding, speler);
                gebodenpunten = Primitive.SetArrayValue((Primitive)8, gebodenpunten, speler);
                open = (Primitive)1;
                opening = Primitive.SetArrayValue((Primitive)"multi", opening, speler);
                conventie = Primitive.SetArrayValue((Primitive)"multi variant", conventie, speler);
                conv = Primitive.SetArrayValue((Primitive)"multi", conv, speler);
                inf = (Primitive)"117";
            }
            else
            {
                // kleur will hold the slot of the four-card suit picked below. If it stays 0, the
                // four kleur cases are skipped and the chain moves on to the longest-suit tests.
                kleur = (Primitive)0;
                // With vijfkaarthoog set, fewer than five spades, fewer than five hearts and at
                // most three diamonds, the hand opens 1♣. It needs more than 12 points, or more
                // than 11 when langste entry 4 exceeds 4. This test has no upper point limit. gl
                // for clubs becomes 2, and conventie gets "kan 2-kaart zijn".
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(vijfkaarthoog == (Primitive)1, (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)4) < (Primitive)5)), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)3) < (Primitive)5)), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)2) < (Primitive)4)), Primitive.op_Or((Primitive.GetArrayValue(punten, speler) > (Primitive)12), Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(langste, speler), (Primitive)4) > (Primitive)4), (Primitive.GetArrayValue(punten, speler) > (Primitive)11))))))
                {
                    open = (Primitive)1;
                    bod = (Primitive)"1♣";
                    biedhoogte = (Primitive)1;
                    bieding = Primitive.SetArrayValue((Primitive)1, bieding, speler);
                    opening = Primitive.SetArrayValue((Primitive)"1inkleur", opening, speler);
                    gebodenpunten = Primitive.SetArrayValue((Primitive)13, gebodenpunten, speler);
                    gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)2, Primitive.GetArrayValue(gl, speler), (Primitive)1), gl, speler);
                    conventie = Primitive.SetArrayValue((Primitive)"kan 2-kaart zijn", conventie, speler);
                    conv = Primitive.SetArrayValue((Primitive)"5hoog", conv, speler);
                    inf = (Primitive)"118";
                }
                else
                {
                    // The four-card search runs only when langste entry 4 is exactly 4 and the
                    // hand has 13 to 19 points, or 12 points when langste entry 3 is also 4.
                    // Otherwise kleur stays 0.
                    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(langste, speler), (Primitive)4) == (Primitive)4, Primitive.op_Or((Primitive.GetArrayValue(punten, speler) > (Primitive)12), Primitive.op_And((Primitive.GetArrayValue(punten, speler) > (Primitive)11), Primitive.GetArrayValue(Primitive.GetArrayValue(langste, speler), (Primitive)3) == (Primitive)4))), (Primitive.GetArrayValue(punten, speler) < (Primitive)20))))
                    {
                        // Scans clubs to spades and keeps the first suit with exactly four cards.
                        // Setting i to 4 lets the loop's increment end it, so the lowest slot
                        // wins. Example: lengths 3, 4, 4, 2 over ♣♦♥♠ give kleur 2 and the bid 1♦,
                        // not 1♥.
                        for (i = (Primitive)1; Primitive.ConvertToBoolean(i <= (Primitive)4); i += (Primitive)1)
                        {
                            if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) == (Primitive)4))
                            {
                                kleur = i;
                                i = (Primitive)4;
                            }
                        }
                    }
                    // A four-card club suit opens 1♣ with gl 4 for clubs, lowered to 2 when
                    // vijfkaarthoog is set. This case writes inf "118", the same code as the
                    // vijfkaarthoog 1♣ case above.
                    if (Primitive.ConvertToBoolean(kleur == (Primitive)1))
                    {
                        bod = (Primitive)"1♣";
                        biedhoogte = (Primitive)1;
                        bieding = Primitive.SetArrayValue((Primitive)1, bieding, speler);
                        gebodenpunten = Primitive.SetArrayValue((Primitive)13, gebodenpunten, speler);
                        gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)4, Primitive.GetArrayValue(gl, speler), (Primitive)1), gl, speler);
                        if (Primitive.ConvertToBoolean(vijfkaarthoog == (Primitive)1))
                        {
                            gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)2, Primitive.GetArrayValue(gl, speler), (Primitive)1), gl, speler);
                            conventie = Primitive.SetArrayValue((Primitive)"kan 2-kaart zijn", conventie, speler);
                            conv = Primitive.SetArrayValue((Primitive)"5hoog", conv, speler);
                        }
                        open = (Primitive)1;
                        opening = Primitive.SetArrayValue((Primitive)"1inkleur", opening, speler);
                        inf = (Primitive)"118";
                    }
                    else if (Primitive.ConvertToBoolean(kleur == (Primitive)2))
                    {
                        bod = (Primitive)"1♦";
                        biedhoogte = (Primitive)2;
                        bieding = Primitive.SetArrayValue((Primitive)2, bieding, speler);
                        gebodenpunten = Primitive.SetArrayValue((Primitive)13, gebodenpunten, speler);
                        gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)4, Primitive.GetArrayValue(gl, speler), (Primitive)2), gl, speler);
                        open = (Primitive)1;
                        opening = Primitive.SetArrayValue((Primitive)"1inkleur", opening, speler);
                        inf = (Primitive)"119";
                    }
                    else if (Primitive.ConvertToBoolean(kleur == (Primitive)3))
                    {
                        bod = (Primitive)"1♥";
                        biedhoogte = (Primitive)3;
                        bieding = Primitive.SetArrayValue((Primitive)3, bieding, speler);
                        gebodenpunten = Primitive.SetArrayValue((Primitive)13, gebodenpunten, speler);
                        gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)4, Primitive.GetArrayValue(gl, speler), (Primitive)3), gl, speler);
                        open = (Primitive)1;
                        opening = Primitive.SetArrayValue((Primitive)"1inkleur", opening, speler);
                        inf = (Primitive)"120";
                    }
                    else if (Primitive.ConvertToBoolean(kleur == (Primitive)4))
                    {
                        bod = (Primitive)"1♠";
                        biedhoogte = (Primitive)4;
                        bieding = Primitive.SetArrayValue((Primitive)4, bieding, speler);
                        gebodenpunten = Primitive.SetArrayValue((Primitive)13, gebodenpunten, speler);
                        gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)4, Primitive.GetArrayValue(gl, speler), (Primitive)4), gl, speler);
                        open = (Primitive)1;
                        opening = Primitive.SetArrayValue((Primitive)"1inkleur", opening, speler);
                        inf = (Primitive)"121";
                    }
                    else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)4) == Primitive.GetArrayValue(Primitive.GetArrayValue(langste, speler), (Primitive)4), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)4) < (Primitive)8)), Primitive.op_Or((Primitive.GetArrayValue(punten, speler) > (Primitive)12), Primitive.op_And((Primitive.GetArrayValue(punten, speler) > (Primitive)11), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)4) > (Primitive)4)))), (Primitive.GetArrayValue(punten, speler) < (Primitive)20))))
                    {
                        bod = (Primitive)"1♠";
                        biedhoogte = (Primitive)4;
                        bieding = Primitive.SetArrayValue((Primitive)4, bieding, speler);
                        gebodenpunten = Primitive.SetArrayValue((Primitive)13, gebodenpunten, speler);
                        gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)4, Primitive.GetArrayValue(gl, speler), (Primitive)4), gl, speler);
                        // With vijfkaarthoog set, gl for spades is raised from 4 to 5, as the
                        // heart case below does for hearts.
                        if (Primitive.ConvertToBoolean(vijfkaarthoog == (Primitive)1))
                        {
                            gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)5, Primitive.GetArrayValue(gl, speler), (Primitive)4), gl, speler);
                        }
                        open = (Primitive)1;
                        opening = Primitive.SetArrayValue((Primitive)"1inkleur", opening, speler);
                        inf = (Primitive)"122";
                    }
                    else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)3) == Primitive.GetArrayValue(Primitive.GetArrayValue(langste, speler), (Primitive)4), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)3) < (Primitive)8)), Primitive.op_Or((Primitive.GetArrayValue(punten, speler) > (Primitive)12), Primitive.op_And((Primitive.GetArrayValue(punten, speler) > (Primitive)11), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)3) > (Primitive)4)))), (Primitive.GetArrayValue(punten, speler) < (Primitive)20))))
                    {
                        bod = (Primitive)"1♥";
                        biedhoogte = (Primitive)3;
                        bieding = Primitive.SetArrayValue((Primitive)3, bieding, speler);
                        gebodenpunten = Primitive.SetArrayValue((Primitive)13, gebodenpunten, speler);
                        gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)4, Primitive.GetArrayValue(gl, speler), (Primitive)3), gl, speler);
                        if (Primitive.ConvertToBoolean(vijfkaarthoog == (Primitive)1))
                        {
                            gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)5, Primitive.GetArrayValue(gl, speler), (Primitive)3), gl, speler);
                        }
                        open = (Primitive)1;
                        opening = Primitive.SetArrayValue((Primitive)"1inkleur", opening, speler);
                        inf = (Primitive)"123";
                    }
                    else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)2) == Primitive.GetArrayValue(Primitive.GetArrayValue(langste, speler), (Primitive)4), Primitive.op_Or((Primitive.GetArrayValue(punten, speler) > (Primitive)12), Primitive.op_And((Primitive.GetArrayValue(punten, speler) > (Primitive)11), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)2) > (Primitive)4)))), (Primitive.GetArrayValue(punten, speler) < (Primitive)20))))
                    {
                        bod = (Primitive)"1♦";
                        biedhoogte = (Primitive)2;
                        bieding = Primitive.SetArrayValue((Primitive)2, bieding, speler);
                        gebodenpunten = Primitive.SetArrayValue((Primitive)13, gebodenpunten, speler);
                        gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)4, Primitive.GetArrayValue(gl, speler), (Primitive)2), gl, speler);
                        open = (Primitive)1;
                        opening = Primitive.SetArrayValue((Primitive)"1inkleur", opening, speler);
                        inf = (Primitive)"124";
                    }
                    else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)1) == Primitive.GetArrayValue(Primitive.GetArrayValue(langste, speler), (Primitive)4), Primitive.op_Or((Primitive.GetArrayValue(punten, speler) > (Primitive)12), Primitive.op_And(Primitive.GetArrayValue(punten, speler) == (Primitive)12, (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), (Primitive)1) > (Primitive)4)))), (Primitive.GetArrayValue(punten, speler) < (Primitive)20))))
                    {
                        bod = (Primitive)"1♣";
                        biedhoogte = (Primitive)1;
                        bieding = Primitive.SetArrayValue((Primitive)1, bieding, speler);
                        gebodenpunten = Primitive.SetArrayValue((Primitive)13, gebodenpunten, speler);
                        gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)4, Primitive.GetArrayValue(gl, speler), (Primitive)1), gl, speler);
                        // With vijfkaarthoog set, gl for clubs drops to 2 and conventie is noted.
                        // Unlike the other two 1♣ cases, conv is not written here.
                        if (Primitive.ConvertToBoolean(vijfkaarthoog == (Primitive)1))
                        {
                            gl = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive)2, Primitive.GetArrayValue(gl, speler), (Primitive)1), gl, speler);
                            conventie = Primitive.SetArrayValue((Primitive)"kan 2-kaart zijn", conventie, speler);
                        }
                        open = (Primitive)1;
                        opening = Primitive.SetArrayValue((Primitive)"1inkleur", opening, speler);
                        inf = (Primitive)"125";
                    }
                    else if (Primitive.ConvertToBoolean(bod == (Primitive)""))
                    {
                        bod = (Primitive)"Pas";
                        pas += (Primitive)1;
                        inf = (Primitive)"199";
                    }
                }
            }
        }
    }
}
