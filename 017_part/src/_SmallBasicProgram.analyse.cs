/*
 * Scores a hand for the side made up of leider and dummy, working from the shared tables kaart,
 * value and lengte and leaving its results in the shared fields winner, totaal, winners, loser,
 * verliezers and entree. For each of the four groups i, it first counts the cards that outrank
 * card 1 of both links and rechts. It then turns those counts into a per-group total, which later
 * steps can raise to a full group length or cap by length. Next it counts opposing cards that beat
 * card 1 of both leider and dummy. Last, it sets entree flags for speler and partner. Nothing is
 * computed unless speler is leider or dummy, so kaart and lengte must be filled for all four seats
 * before the call.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
    /// <summary>
    /// Takes no arguments and returns nothing; callers read the shared fields it writes.
    /// </summary>
    internal static void analyse()
    {
        // When speler is neither leider nor dummy, the method writes none of its result fields, so
        // their earlier values stay in place.
        if (Primitive.ConvertToBoolean(Primitive.op_Or(speler == leider, speler == dummy)))
        {
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1)
            {
                // winner must start at zero because the loops below only increment it; totaal is
                // cleared too, so a group that no later rule touches still starts from a known
                // value.
                winner = Primitive.SetArrayValue(Primitive.SetArrayValue(0, Primitive.GetArrayValue(winner, leider), i), winner, leider);
                winner = Primitive.SetArrayValue(Primitive.SetArrayValue(0, Primitive.GetArrayValue(winner, dummy), i), winner, dummy);
                totaal = Primitive.SetArrayValue(Primitive.SetArrayValue(0, Primitive.GetArrayValue(totaal, leider), i), totaal, leider);
                totaal = Primitive.SetArrayValue(Primitive.SetArrayValue(0, Primitive.GetArrayValue(totaal, dummy), i), totaal, dummy);
                // The entree flags are cleared so the checks at the end can only set them to 1;
                // being inside the loop, they are just rewritten on each of the four passes.
                entree = Primitive.SetArrayValue(0, entree, speler);
                entree = Primitive.SetArrayValue(0, entree, partner);
            }

            // Counts, per group i, the cards of leider whose value exceeds card 1 of both rechts
            // and links in that group. Example: leider values 14, 13 and 9 against 12 for rechts
            // and 10 for links give winner 2, since 9 fails against 12.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1)
            {
                for (j = 1; Primitive.ConvertToBoolean(j <= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, leider), i)); j += 1)
                {
                    if (Primitive.ConvertToBoolean(Primitive.op_And(
                        Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, leider), i), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), i), 1)),
                        Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, leider), i), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), i), 1)))))
                    {
                        winner = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(winner, leider), i) + 1, Primitive.GetArrayValue(winner, leider), i), winner, leider);
                    }
                }
            }

            // Same count for dummy against the same card 1 of links and rechts, so cards of leider
            // and of dummy can both count in one group.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1)
            {
                for (j = 1; Primitive.ConvertToBoolean(j <= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, dummy), i)); j += 1)
                {
                    if (Primitive.ConvertToBoolean(Primitive.op_And(
                        Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, dummy), i), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), i), 1)),
                        Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, dummy), i), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), i), 1)))))
                    {
                        winner = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(winner, dummy), i) + 1, Primitive.GetArrayValue(winner, dummy), i), winner, dummy);
                    }
                }
            }

            // Starts each group's total as the sum of both counts, e.g. 2 for leider plus 1 for
            // dummy gives 3; the rules below may replace it.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1)
            {
                totaal = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(winner, leider), i) + Primitive.GetArrayValue(Primitive.GetArrayValue(winner, dummy), i), Primitive.GetArrayValue(totaal, leider), i), totaal, leider);
            }

            // If leider's count alone reaches the length of links, is at least one more than the
            // length of rechts, and leider is at least as long as dummy, the total becomes
            // leider's full length. Example: lengths leider 5, dummy 3, links 2, rechts 2 with
            // winner 3 pass all three tests, so totaal becomes 5.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1)
            {
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(
                    Primitive.GetArrayValue(Primitive.GetArrayValue(winner, leider), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), i),
                    Primitive.GetArrayValue(Primitive.GetArrayValue(winner, leider), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), i) + 1),
                    Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, leider), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, dummy), i))))
                {
                    totaal = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, leider), i), Primitive.GetArrayValue(totaal, leider), i), totaal, leider);
                }
            }

            // Mirror rule for when dummy is strictly longer: dummy's count must reach both
            // opponents' lengths, and the total becomes dummy's length. The last test is implied
            // by the first and never changes the outcome.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1)
            {
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(
                    Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, dummy), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, leider), i),
                    Primitive.GetArrayValue(Primitive.GetArrayValue(winner, dummy), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), i)),
                    Primitive.GetArrayValue(Primitive.GetArrayValue(winner, dummy), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), i)),
                    Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, dummy), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, leider), i))))
                {
                    totaal = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, dummy), i), Primitive.GetArrayValue(totaal, leider), i), totaal, leider);
                }
            }

            // Like the rule before the dummy case but without the extra card against rechts, so
            // whenever that rule fires this one fires too with the same result.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1)
            {
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(
                    Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, dummy), i) <= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, leider), i),
                    Primitive.GetArrayValue(Primitive.GetArrayValue(winner, leider), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), i)),
                    Primitive.GetArrayValue(Primitive.GetArrayValue(winner, leider), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), i)),
                    Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, leider), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, dummy), i))))
                {
                    totaal = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, leider), i), Primitive.GetArrayValue(totaal, leider), i), totaal, leider);
                }
            }

            // Copies leider's interim totals into dummy's entries; the check on dummy's total
            // further down reads this copy, and the steps between change only leider's entry.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1)
            {
                totaal = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, leider), i), Primitive.GetArrayValue(totaal, dummy), i), totaal, dummy);
            }

            // When the total already reaches both opponents' lengths but leider is longer than the
            // total, it is raised to leider's length. Example: total 3, links 3, rechts 2, leider
            // 4 gives 4.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1)
            {
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(
                    Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, leider), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), i),
                    Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, leider), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), i)),
                    Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, leider), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, leider), i))))
                {
                    totaal = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, leider), i), Primitive.GetArrayValue(totaal, leider), i), totaal, leider);
                }
            }

            // Same raise toward dummy's length; it reads the total as the previous loop left it,
            // so it only fires if dummy is longer still.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1)
            {
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(
                    Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, leider), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), i),
                    Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, leider), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), i)),
                    Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, dummy), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, leider), i))))
                {
                    totaal = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, dummy), i), Primitive.GetArrayValue(totaal, leider), i), totaal, leider);
                }
            }

            // Caps the total at leider's length when leider is at least as long as dummy, since
            // the two counts added together can exceed it. Example: counts 2 and 2 with lengths 3
            // and 2 give 4, capped to 3.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1)
            {
                if (Primitive.ConvertToBoolean(Primitive.op_And(
                    Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, leider), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, dummy), i),
                    Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, leider), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, leider), i))))
                {
                    totaal = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, leider), i), Primitive.GetArrayValue(totaal, leider), i), totaal, leider);
                }
            }

            // Caps at dummy's length when dummy is at least as long, but it tests the copy in
            // dummy's entry made before the raises, so a raise toward a length is not seen by this
            // test. With equal lengths both caps can fire and give the same value.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1)
            {
                if (Primitive.ConvertToBoolean(Primitive.op_And(
                    Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, leider), i) <= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, dummy), i),
                    Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, dummy), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, dummy), i))))
                {
                    totaal = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, dummy), i), Primitive.GetArrayValue(totaal, leider), i), totaal, leider);
                }
            }

            // winners becomes the sum of leider's four final totals; verliezers is reset here and
            // built up by the loop below.
            verliezers = 0;
            winners = 0;
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1)
            {
                winners += Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, leider), i);
            }

            // Clears the per-group loser counts before they are incremented.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1)
            {
                loser = Primitive.SetArrayValue(0, loser, i);
            }

            // For each group, looks at the first six card positions of links and of rechts and
            // counts each card whose value beats both card 1 of leider (q) and card 1 of dummy
            // (r). Each hit adds one to loser for that group and one to verliezers. Example: q 12
            // and r 11 against links values 14, 13 and 5 add 2.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1)
            {
                for (j = 1; Primitive.ConvertToBoolean(j <= 6); j += 1)
                {
                    q = Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, leider), i), 1));
                    r = Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, dummy), i), 1));
                    s = Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), i), j));
                    t = Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), i), j));

                    if (Primitive.ConvertToBoolean(Primitive.op_And(s > q, s > r)))
                    {
                        loser = Primitive.SetArrayValue(Primitive.GetArrayValue(loser, i) + 1, loser, i);
                        verliezers += 1;
                    }

                    if (Primitive.ConvertToBoolean(Primitive.op_And(t > q, t > r)))
                    {
                        loser = Primitive.SetArrayValue(Primitive.GetArrayValue(loser, i) + 1, loser, i);
                        verliezers += 1;
                    }

                }

            }

            // Copies the final totals of leider into dummy's entries, so both seats hold the same
            // values after the call.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1)
            {
                totaal = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, leider), i), Primitive.GetArrayValue(totaal, dummy), i), totaal, dummy);
            }

            // entree for speler becomes 1 if, in any group, speler has at least one counted card,
            // partner holds cards there, and speler's card 1 beats partner's card at position
            // lengte, its last one; once set, it stays 1 for the remaining groups.
            for (i = 1; Primitive.ConvertToBoolean(i <= 4); i += 1)
            {
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(
                    Primitive.GetArrayValue(Primitive.GetArrayValue(winner, speler), i) > 0,
                    Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i) > 0),
                    Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), 1)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, partner), i), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i))))))
                {
                    entree = Primitive.SetArrayValue(1, entree, speler);
                }

                // Mirror check for partner, comparing partner's card 1 with speler's last card in
                // the group and needing a counted card for partner and a non-empty group for
                // speler.
                if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(
                    Primitive.GetArrayValue(Primitive.GetArrayValue(winner, partner), i) > 0,
                    Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > 0),
                    Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, partner), i), 1)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i))))))
                {
                    entree = Primitive.SetArrayValue(1, entree, partner);
                }

            }
        }
    }
}
