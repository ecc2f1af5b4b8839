/*
 * Picks the next bid for the seat `speler` from shared static tables, leaving it in `bod` and a
 * distinct code string for the branch taken in `inf`. Heights follow biedhoogte = (level − 1) × 5
 * + strain, with strain 1–4 for ♣♦♥♠ and 5 for SA, so 2♣ is 6, 4♥ is 18 and 3SA is 15. A bid is
 * only made when its height is above the current `biedhoogte`, which it then raises, also writing
 * the height into `bieding[speler]`. The rules are tried in a fixed order: a reply when `speler`
 * doubled and partner passed, 7- and 6-level bids from long suits, 3- to 5-level bids from `fit`,
 * an empty-bid case, a 3SA case, and last a suit found by scanning around the current strain. Most
 * branches also set `gl[speler]` and `gebodenpunten[speler]`, reading partner's entries and those
 * of the seats `links` and `rechts`.
 */
using System;
using Microsoft.SmallBasic.Library;
using LitDev;

internal sealed partial class _SmallBasicProgram
{
    /// <summary>
    /// Holds azen[speler] + azen[partner]. It is set inside the second suit loop and read by the
    /// 7-level tests after it.
    /// </summary>
    private static Primitive azensamen;

    /// <summary>
    /// Takes no arguments and returns nothing: it works only on static state of the partial class.
    /// `speler`, `partner`, `links` and `rechts` must hold seat indexes before the call. The
    /// per-seat tables lengte, kracht, som and gl are indexed by seat and then by suit 1–4. The
    /// results stay in bod, inf, biedhoogte, bieding, gl and gebodenpunten.
    /// </summary>
    internal static void spelerinfo()
    {
        // First rule: speler's bid series ends in "DBL", partner's ends in "Pas" and
        // gebodenpunten[partner] is 0. Text.EndsWith returns a "True"/"False" Primitive, which is
        // why the result is compared with the string "True".
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Text.EndsWith(biedserie[speler], "DBL") == (Primitive)"True", Text.EndsWith(biedserie[partner], "Pas") == (Primitive)"True"), gebodenpunten[partner] == 0)))
        {
            // Finds the longest suit that qualifies. The test is strict, so on a tie the lower
            // suit is kept: with lengte 5 in both ♦ and ♠, kleur ends as 2. punten[speler] > 12 is
            // the same for every i, so if it fails, kleur stays 0.
            langst = 0;
            kleur = 0;
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1)
            {
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(punten[speler] > 12, lengte[speler][i] > 4), kracht[speler][i] + lengte[speler][i] > 12), lengte[speler][i] > langst)))
                {
                    kleur = i;
                    langst = lengte[speler][kleur];
                } // if
            } // for
            // Each suit gets two levels, tried cheapest first. Clubs start at 2♣ (6) because there
            // is no 1♣ branch. Example: kleur 3 with biedhoogte 4 (1♠) fails 4 < 3, then takes 2♥
            // at height 8. If kleur is 0, or both levels are already passed, nothing is bid here
            // and control falls through to the later rules.
            if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 1, biedhoogte < 6)))
            {
                bod = "2♣";
                biedhoogte = 6;
                bieding = Primitive.SetArrayValue(6, bieding, speler);
                // The inner SetArrayValue writes 5 into the kleur slot of gl[speler]. The outer
                // one stores that row back under speler. Every two-level table write in this
                // method uses the same pattern.
                gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5, gl[speler], 1), gl, speler);
                gebodenpunten = Primitive.SetArrayValue(13, gebodenpunten, speler);
                inf = "2901";
                // Returning here keeps the later rules from overwriting bod and the other values
                // set in this branch.
                return;
            }
            else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 1, biedhoogte < 11)))
            {
                bod = "3♣";
                biedhoogte = 11;
                bieding = Primitive.SetArrayValue(11, bieding, speler);
                gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5, gl[speler], 1), gl, speler);
                gebodenpunten = Primitive.SetArrayValue(13, gebodenpunten, speler);
                inf = "2902";
                return;
            }
            else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 2, biedhoogte < 2)))
            {
                bod = "1♦";
                biedhoogte = 2;
                bieding = Primitive.SetArrayValue(2, bieding, speler);
                gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5, gl[speler], 2), gl, speler);
                gebodenpunten = Primitive.SetArrayValue(13, gebodenpunten, speler);
                inf = "2903";
                return;
            }
            else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 2, biedhoogte < 7)))
            {
                bod = "2♦";
                biedhoogte = 7;
                bieding = Primitive.SetArrayValue(7, bieding, speler);
                gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5, gl[speler], 2), gl, speler);
                gebodenpunten = Primitive.SetArrayValue(13, gebodenpunten, speler);
                inf = "2904";
                return;
            }
            else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 3, biedhoogte < 3)))
            {
                bod = "1♥";
                biedhoogte = 3;
                bieding = Primitive.SetArrayValue(3, bieding, speler);
                gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5, gl[speler], 3), gl, speler);
                gebodenpunten = Primitive.SetArrayValue(13, gebodenpunten, speler);
                inf = "2905";
                return;
            }
            else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 3, biedhoogte < 8)))
            {
                bod = "2♥";
                biedhoogte = 8;
                bieding = Primitive.SetArrayValue(8, bieding, speler);
                gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5, gl[speler], 3), gl, speler);
                gebodenpunten = Primitive.SetArrayValue(13, gebodenpunten, speler);
                inf = "2906";
                return;
            }
            else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 4, biedhoogte < 4)))
            {
                bod = "1♠";
                biedhoogte = 4;
                bieding = Primitive.SetArrayValue(4, bieding, speler);
                gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5, gl[speler], 4), gl, speler);
                gebodenpunten = Primitive.SetArrayValue(13, gebodenpunten, speler);
                inf = "2907";
                return;
            }
            else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 4, biedhoogte < 9)))
            {
                bod = "2♠";
                biedhoogte = 9;
                bieding = Primitive.SetArrayValue(9, bieding, speler);
                gl = Primitive.SetArrayValue(Primitive.SetArrayValue(5, gl[speler], 4), gl, speler);
                gebodenpunten = Primitive.SetArrayValue(13, gebodenpunten, speler);
                inf = "2908";
                return;
            } // if hoogte
        } // if
        // Counts the suits with lengte above 5 and som above 50. kleur ends as the highest suit
        // that qualifies, because the loop runs upward. The tests azensamen > 2 and
        // langste[speler][2] < 2 do not depend on i, so they pass or fail for all suits at once.
        // When teller is 0, kleur keeps its earlier value, but every later test of kleur before
        // the reset is paired with a teller check.
        teller = 0;
        for (i = 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1)
        {
            // This computes the same sum on every pass. The value left after the loop is what the
            // 7-level tests use.
            azensamen = azen[speler] + azen[partner];
            if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(lengte[speler][i] > 5, som[speler][i] > 50), azensamen > 2), langste[speler][2] < 2)))
            {
                teller = teller + 1;
                kleur = i;
            } // if
        } // for
        // met 2 goede 5-6 kaarten slam toetsen:
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(teller == 2, kleur == 2), azensamen == 4), biedhoogte < 32)))
        {
            bod = "7♦";
            biedhoogte = 32;
            bieding = Primitive.SetArrayValue(32, bieding, speler);
            inf = "2909";
        }
        else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(teller == 2, kleur == 3), azensamen == 4), biedhoogte < 33)))
        {
            bod = "7♥";
            biedhoogte = 33;
            bieding = Primitive.SetArrayValue(33, bieding, speler);
            inf = "2910";
        }
        else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(teller == 2, kleur == 4), azensamen == 4), biedhoogte < 34)))
        {
            bod = "7♠";
            biedhoogte = 34;
            bieding = Primitive.SetArrayValue(34, bieding, speler);
            inf = "2911";
        }
        // met 1 goede 5-6 kaart en gl partner kijken naar slam
        else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(teller == 1, kleur == 2), biedhoogte < 27)))
        {
            bod = "6♦";
            biedhoogte = 27;
            bieding = Primitive.SetArrayValue(27, bieding, speler);
            inf = "2912";
        }
        else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(teller == 1, kleur == 3), biedhoogte < 28)))
        {
            bod = "6♥";
            biedhoogte = 28;
            bieding = Primitive.SetArrayValue(28, bieding, speler);
            inf = "2913";
        }
        else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(teller == 1, kleur == 4), biedhoogte < 29)))
        {
            bod = "6♠";
            biedhoogte = 29;
            bieding = Primitive.SetArrayValue(29, bieding, speler);
            inf = "2914";
        }
        else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(fit[speler] == 3, punten[speler] + punten[partner] > 23), biedhoogte < 18)))
        {
            bod = "4♥";
            biedhoogte = 18;
            bieding = Primitive.SetArrayValue(18, bieding, speler);
            gebodenpunten = Primitive.SetArrayValue(26 - gebodenpunten[partner], gebodenpunten, speler);
            gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8 - gl[partner][3], gl[speler], 3), gl, speler);
            inf = "2921";
        }
        else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(som[speler][3] > 60, punten[speler] > 13), biedhoogte < 18)))
        {
            bod = "4♥";
            biedhoogte = 18;
            bieding = Primitive.SetArrayValue(18, bieding, speler);
            gl = Primitive.SetArrayValue(Primitive.SetArrayValue(7, gl[speler], 3), gl, speler);
            gebodenpunten = Primitive.SetArrayValue(15, gebodenpunten, speler);
            inf = "2922";
        }
        // fit 4:
        else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(fit[speler] == 4, punten[speler] + punten[partner] > 23), biedhoogte < 19)))
        {
            bod = "4♠";
            biedhoogte = 19;
            bieding = Primitive.SetArrayValue(19, bieding, speler);
            gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8 - gl[partner][4], gl[speler], 4), gl, speler);
            inf = "2923";
        }
        // lange 5 kaart schoppen
        else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(som[speler][4] > 50, punten[speler] > 13), biedhoogte < 19), fit[speler] == 0)))
        {
            bod = "4♠";
            biedhoogte = 19;
            bieding = Primitive.SetArrayValue(19, bieding, speler);
            gl = Primitive.SetArrayValue(Primitive.SetArrayValue(7, gl[speler], 4), gl, speler);
            gebodenpunten = Primitive.SetArrayValue(15, gebodenpunten, speler);
            inf = "2924";
        }
        // hoge fit 3:
        else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(fit[speler] == 3, punten[speler] + punten[partner] > 18), biedhoogte < 13)))
        {
            bod = "3♥";
            biedhoogte = 13;
            bieding = Primitive.SetArrayValue(13, bieding, speler);
            gebodenpunten = Primitive.SetArrayValue(22 - gebodenpunten[partner], gebodenpunten, speler);
            gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8 - gl[partner][3], gl[speler], 3), gl, speler);
            inf = "2925";
        }
        // hogere fit 4:
        else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(fit[speler] == 4, punten[speler] + punten[partner] > 18), biedhoogte < 14)))
        {
            bod = "3♠";
            biedhoogte = 14;
            bieding = Primitive.SetArrayValue(14, bieding, speler);
            gebodenpunten = Primitive.SetArrayValue(22 - gebodenpunten[partner], gebodenpunten, speler);
            gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8 - gl[partner][4], gl[speler], 4), gl, speler);
            inf = "2926";
        }
        // 5 kaart fit
        else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(fit[speler] == 1, punten[speler] + gebodenpunten[partner] > 26), biedhoogte < 21)))
        {
            bod = "5♣";
            biedhoogte = 21;
            bieding = Primitive.SetArrayValue(21, bieding, speler);
            gebodenpunten = Primitive.SetArrayValue(28 - gebodenpunten[partner], gebodenpunten, speler);
            gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8 - gl[partner][1], gl[speler], 1), gl, speler);
            inf = "2927";
        }
        else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(fit[speler] == 2, punten[speler] + gebodenpunten[partner] > 26), biedhoogte < 22)))
        {
            bod = "5♦";
            biedhoogte = 22;
            bieding = Primitive.SetArrayValue(22, bieding, speler);
            gebodenpunten = Primitive.SetArrayValue(28 - gebodenpunten[partner], gebodenpunten, speler);
            gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8 - gl[partner][2], gl[speler], 2), gl, speler);
            inf = "2928";
        }
        else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(fit[speler] == 1, punten[speler] > 16), biedhoogte < 16)))
        {
            bod = "4♣";
            biedhoogte = 16;
            bieding = Primitive.SetArrayValue(16, bieding, speler);
            gebodenpunten = Primitive.SetArrayValue(19, gebodenpunten, speler);
            gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8 - gl[partner][1], gl[speler], 1), gl, speler);
            inf = "2929";
        }
        else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(fit[speler] == 2, punten[speler] > 16), biedhoogte < 17)))
        {
            bod = "4♦";
            biedhoogte = 17;
            bieding = Primitive.SetArrayValue(17, bieding, speler);
            gebodenpunten = Primitive.SetArrayValue(19, gebodenpunten, speler);
            gl = Primitive.SetArrayValue(Primitive.SetArrayValue(8 - gl[partner][2], gl[speler], 2), gl, speler);
            inf = "2930";
        }
        else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(dbl == 1, conv[partner] == (Primitive)"straf"), Text.EndsWith(biedserie[partner], "DBL") == (Primitive)"True")))
        {
            bod = "";
            inf = "2931";
        }
        else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Text.StartsWith(biedserie[speler], "DBL") == (Primitive)"True", bieding[partner] > 0), fit[speler] == 0), punten[speler] > 20), biedhoogte < 15)))
        {
            bod = "3SA";
            bieding = Primitive.SetArrayValue(15, bieding, speler);
            // Raises every gl[speler] entry below 4 to 3: entries 0–2 become 3, and entries of 4
            // or more are kept.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1)
            {
                if (Primitive.ConvertToBoolean(gl[speler][i] < 4))
                {
                    gl = Primitive.SetArrayValue(Primitive.SetArrayValue(3, gl[speler], i), gl, speler);
                } // if
            } // for
            biedhoogte = 15;
            inf = "2932";
        }
        else
        {
            // Fallback rule. kleur is reset so the suit scans below begin with no suit chosen.
            kleur = 0; // default geen bod
            // Remainder(biedhoogte, 5) is the strain of the current height. It is 1–4 for a suit,
            // and 0 after an SA height or while biedhoogte is 0. Example: 18 (4♥) gives 3, which
            // matches fit 3 and produces an empty bid with code 2933. With fit 0 this also matches
            // after SA or at height 0.
            if (Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Math.Remainder(biedhoogte, 5) == fit[speler]))
            {
                bod = "";
                inf = "2933";
            }
            else
            {
                // het bied naar boven vanaf hogere kleur
                if (Primitive.ConvertToBoolean(fit[speler] > 0))
                {
                    // A recorded fit becomes the suit. Both scans require kleur == 0, so they then
                    // leave it unchanged.
                    kleur = fit[speler];
                } // if
                // Scans the suits above the current strain, lowest first. A suit qualifies with
                // speler lengte of at least 4, partner lengte of at least 3, and gl of links plus
                // rechts below 4. Setting i to 4 ends the loop after the first match. After an SA
                // height the remainder is 0, so all four suits are scanned.
                for (i = Microsoft.SmallBasic.Library.Math.Remainder(biedhoogte, 5) + 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1)
                {
                    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(kleur == 0, lengte[speler][i] > 3), gl[links][i] + gl[rechts][i] < 4), lengte[partner][i] > 2)))
                    {
                        kleur = i;
                        i = 4;
                    } // if
                } // for
                // Scans the suits below the current strain, downward. Because kleur == 0 is
                // required, only the first hit, the highest lower suit, is kept. Example: at
                // height 9 (2♠) the upward loop is empty and this one starts at ♥. After an SA
                // height it starts at −1 and does not run.
                for (i = Microsoft.SmallBasic.Library.Math.Remainder(biedhoogte, 5) - 1; Primitive.ConvertToBoolean(i > 0); i = i - 1)
                {
                    if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(kleur == 0, lengte[speler][i] > 3), gl[links][i] + gl[rechts][i] < 4), lengte[partner][i] > 2)))
                    {
                        kleur = i;
                    } // if
                } // for
                // With kleur 0 none of the suit branches below match, so the final else is reached
                // and sets code 2999.
                if (Primitive.ConvertToBoolean(kleur == 0))
                {
                    bod = "";
                } // if
                // For each suit the levels are tried cheapest first, each only if its height is
                // above biedhoogte. The chosen suit's gl[speler] entry becomes 4 before the fill
                // loop runs.
                if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 1, biedhoogte < 6)))
                {
                    bod = "2♣";
                    biedhoogte = 6;
                    bieding = Primitive.SetArrayValue(6, bieding, speler);
                    gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], 1), gl, speler);
                    // Sets gl[speler][i] to 4 for each suit where all four seats still hold 0. The
                    // chosen suit already holds 4, so it is not touched here.
                    for (i = 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1)
                    {
                        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(gl[links][i] == 0, gl[rechts][i] == 0), gl[partner][i] == 0), gl[speler][i] == 0)))
                        {
                            gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], i), gl, speler);
                        } // if
                    } // for
                    inf = "2940";
                }
                else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 1, biedhoogte < 11)))
                {
                    bod = "3♣";
                    biedhoogte = 11;
                    bieding = Primitive.SetArrayValue(11, bieding, speler);
                    gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], 1), gl, speler);
                    for (i = 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1)
                    {
                        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(gl[links][i] == 0, gl[rechts][i] == 0), gl[partner][i] == 0), gl[speler][i] == 0)))
                        {
                            gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], i), gl, speler);
                        } // if
                    } // for
                    inf = "2941";
                }
                else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 2, biedhoogte < 7)))
                {
                    bod = "2♦";
                    biedhoogte = 7;
                    bieding = Primitive.SetArrayValue(7, bieding, speler);
                    gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], 2), gl, speler);
                    for (i = 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1)
                    {
                        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(gl[links][i] == 0, gl[rechts][i] == 0), gl[partner][i] == 0), gl[speler][i] == 0)))
                        {
                            gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], i), gl, speler);
                        } // if
                    } // for
                    inf = "2942";
                }
                else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 2, biedhoogte < 12)))
                {
                    bod = "3♦";
                    biedhoogte = 12;
                    bieding = Primitive.SetArrayValue(12, bieding, speler);
                    gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], 2), gl, speler);
                    // Upgrades 3♦ to 5♦ (height 22) when kracht[speler][2] is above 7 and lengte
                    // above 5. It overwrites bod, biedhoogte, bieding and the gl entry just
                    // written, and the fill loop still runs. 22 is above 12, so the 3♦ guard also
                    // covers the higher bid.
                    if (Primitive.ConvertToBoolean(Primitive.op_And(kracht[speler][2] > 7, lengte[speler][2] > 5)))
                    {
                        bod = "5♦";
                        biedhoogte = 22;
                        bieding = Primitive.SetArrayValue(22, bieding, speler);
                        gl = Primitive.SetArrayValue(Primitive.SetArrayValue(7, gl[speler], 2), gl, speler);
                    } // if
                    for (i = 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1)
                    {
                        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(gl[links][i] == 0, gl[rechts][i] == 0), gl[partner][i] == 0), gl[speler][i] == 0)))
                        {
                            gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], i), gl, speler);
                        } // if
                    } // for
                    inf = "2943";
                }
                else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 3, biedhoogte < 3)))
                {
                    bod = "1♥";
                    biedhoogte = 3;
                    bieding = Primitive.SetArrayValue(3, bieding, speler);
                    gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], 3), gl, speler);
                    for (i = 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1)
                    {
                        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(gl[links][i] == 0, gl[rechts][i] == 0), gl[partner][i] == 0), gl[speler][i] == 0)))
                        {
                            gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], i), gl, speler);
                        } // if
                    } // for
                    inf = "2944";
                }
                else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 3, biedhoogte < 8)))
                {
                    bod = "2♥";
                    biedhoogte = 8;
                    bieding = Primitive.SetArrayValue(8, bieding, speler);
                    gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], 3), gl, speler);
                    for (i = 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1)
                    {
                        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(gl[links][i] == 0, gl[rechts][i] == 0), gl[partner][i] == 0), gl[speler][i] == 0)))
                        {
                            gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], i), gl, speler);
                        } // if
                    } // for
                    inf = "2945";
                }
                else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(kleur == 3, biedhoogte < 13), lengte[speler][3] > gl[speler][3])))
                {
                    bod = "3♥";  // the slam option
                    biedhoogte = 13;
                    bieding = Primitive.SetArrayValue(13, bieding, speler);
                    gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], 3), gl, speler);
                    for (i = 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1)
                    {
                        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(gl[links][i] == 0, gl[rechts][i] == 0), gl[partner][i] == 0), gl[speler][i] == 0)))
                        {
                            gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], i), gl, speler);
                        } // if
                    } // for
                    inf = "2946";
                }
                else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 4, biedhoogte < 4)))
                {
                    bod = "1♠";
                    biedhoogte = 4;
                    bieding = Primitive.SetArrayValue(4, bieding, speler);
                    gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], 4), gl, speler);
                    for (i = 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1)
                    {
                        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(gl[links][i] == 0, gl[rechts][i] == 0), gl[partner][i] == 0), gl[speler][i] == 0)))
                        {
                            gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], i), gl, speler);
                        } // if
                    } // for
                    inf = "2947";
                }
                else if (Primitive.ConvertToBoolean(Primitive.op_And(kleur == 4, biedhoogte < 9)))
                {
                    bod = "2♠";
                    biedhoogte = 9;
                    bieding = Primitive.SetArrayValue(9, bieding, speler);
                    gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], 4), gl, speler);
                    for (i = 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1)
                    {
                        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(gl[links][i] == 0, gl[rechts][i] == 0), gl[partner][i] == 0), gl[speler][i] == 0)))
                        {
                            gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], i), gl, speler);
                        } // if
                    } // for
                    inf = "2948";
                }
                else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(kleur == 4, biedhoogte < 14), lengte[speler][4] > gl[speler][4])))
                {
                    bod = "3♠"; // the slam option
                    biedhoogte = 14;
                    bieding = Primitive.SetArrayValue(14, bieding, speler);
                    gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], 4), gl, speler);
                    for (i = 1; Primitive.ConvertToBoolean(i <= 4); i = i + 1)
                    {
                        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(gl[links][i] == 0, gl[rechts][i] == 0), gl[partner][i] == 0), gl[speler][i] == 0)))
                        {
                            gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], i), gl, speler);
                        } // if
                    } // for
                    inf = "2949";
                }
                else if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(kleur == 4, biedhoogte < 19), punten[speler] + gebodenpunten[partner] > 24)))
                {
                    bod = "4♠";
                    biedhoogte = 19;
                    bieding = Primitive.SetArrayValue(19, bieding, speler);
                    gl = Primitive.SetArrayValue(Primitive.SetArrayValue(4, gl[speler], 4), gl, speler);
                    inf = "2950";
                }
                else
                {
                    bod = "";
                    inf = "2999";
                } // if hoogte
            } // if na fit
        } // if
    } // bied tot hier
} // program
