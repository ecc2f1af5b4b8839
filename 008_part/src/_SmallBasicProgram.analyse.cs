/*
 * Estimates, for each of the four suits, how many tricks the player and partner can win and how
 * many cards the opponents hold that beat them, using card arrays shared across the partial class.
 * It counts top cards that beat the first card of both opponents and widens those counts when the
 * opponents are short. It then merges the pair's counts into totaal for the player and raises or
 * caps that total by hand lengths in a fixed order, since each loop reads what the earlier ones
 * wrote. Finally it sums totaal into winners, counts opponent loser cards, and builds per-suit
 * strings in vrij that mark each rank, from high to low, as held by the hand ("+") or by another
 * hand ("-").
 */
using Microsoft.SmallBasic.Library;

/// <summary>
/// The program.
/// </summary>
internal sealed partial class _SmallBasicProgram
{
    /// <summary>
    /// Analyses the hands of the player and the partner per suit.
    /// </summary>
    internal static void analyse()
    {
        // Resets the player's and partner's top counts and the player's totaal and loser entries
        // for suits 1 to 4; the partner's totaal entry is not reset here, and the combined check
        // further down reads it as it is found.
        i = 1;
        while ((i <= 4))
        {
            // De 1ste van de twee in het gevalen spel maakt twee trucs
            topslagen = Primitive.SetArrayValue(Primitive.SetArrayValue(0, Primitive.GetArrayValue(topslagen, speler), i), topslagen, speler);
            topslagen = Primitive.SetArrayValue(Primitive.SetArrayValue(0, Primitive.GetArrayValue(topslagen, partner), i), topslagen, partner);
            // Mee gevallen
            totaal = Primitive.SetArrayValue(Primitive.SetArrayValue(0, Primitive.GetArrayValue(totaal, speler), i), totaal, speler);
            // Samen verloren
            loser = Primitive.SetArrayValue(Primitive.SetArrayValue(0, Primitive.GetArrayValue(loser, speler), i), loser, speler);
            i = (i + 1);
        }
        // For each suit, counts the player's cards whose value is above the value of the card in
        // position 1 of both the left and the right opponent. Example: player values 13, 9 and 4
        // against first cards valued 12 and 10 give a count of 1.
        i = 1;
        while ((i <= 4))
        {
            j = 1;
            while ((j <= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i)))
            {
                if (((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), i), 1))) & (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), i), 1)))))
                {
                    // Speler heeft de slag en maakte een top
                    topslagen = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), i) + 1), Primitive.GetArrayValue(topslagen, speler), i), topslagen, speler);
                }
                j = (j + 1);
            }
            i = (i + 1);
        }
        // When the player has at least one top card and each opponent holds fewer than two cards
        // in the suit, the top count is raised to the player's full length there. Example: length
        // 5 with one top, and opponents holding 1 and 0 cards, gives 5.
        i = 1;
        while ((i <= 4))
        {
            if ((((Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), i) > 0) & (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), i) < 2)) & (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), i) < 2)))
            {
                // Speler valt en maakt de enige mogelijke top
                topslagen = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i), Primitive.GetArrayValue(topslagen, speler), i), topslagen, speler);
            }
            i = (i + 1);
        }
        // Same count as for the player, now for the partner's cards, compared against the same
        // position-1 cards of both opponents.
        i = 1;
        while ((i <= 4))
        {
            j = 1;
            while ((j <= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i)))
            {
                if (((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, partner), i), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), i), 1))) & (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, partner), i), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), i), 1)))))
                {
                    // Partner heeft de slag en maakte een top
                    topslagen = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, partner), i) + 1), Primitive.GetArrayValue(topslagen, partner), i), topslagen, partner);
                }
                j = (j + 1);
            }
            i = (i + 1);
        }
        // Same full-length rule as for the player, now applied to the partner's top count.
        i = 1;
        while ((i <= 4))
        {
            if ((((Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, partner), i) > 0) & (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), i) < 2)) & (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), i) < 2)))
            {
                // Partner valt en maakte de enige mogelijke top
                topslagen = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i), Primitive.GetArrayValue(topslagen, partner), i), topslagen, partner);
            }
            i = (i + 1);
        }
        // totaal for the player now holds the pair's combined top count per suit. It is the
        // working estimate that every following loop adjusts, so moving these loops changes the
        // result.
        i = 1;
        while ((i <= 4))
        {
            totaal = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, speler), i) + Primitive.GetArrayValue(Primitive.GetArrayValue(topslagen, partner), i)), Primitive.GetArrayValue(totaal, speler), i), totaal, speler);
            i = (i + 1);
        }
        i = 1;
        while ((i <= 4))
        {
            // If the player's totaal plus the partner's totaal entry reaches at least each
            // opponent's length, totaal becomes the longer of the two hands' lengths. Example:
            // lengths 3 and 5, combined 3, opponents 2 and 3 cards, so totaal becomes 5.
            if (((Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i) + Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, partner), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), i)) & (Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i) + Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, partner), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), i))))
            {
                // Gevallen tot ziekte, speler laagste topslagen
                if ((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i)))
                {
                    totaal = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i), Primitive.GetArrayValue(totaal, speler), i), totaal, speler);
                }
                // Partner laagste topslagen en Speler minder gevallen tot ziekte
                if ((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) < Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i)))
                {
                    totaal = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i), Primitive.GetArrayValue(totaal, speler), i), totaal, speler);
                }
            }
            i = (i + 1);
        }
        i = 1;
        while ((i <= 4))
        {
            // Caps totaal at the player's length when the player's hand is at least as long as the
            // partner's. Example: combined tops of 4 with lengths 3 and 2 become 3.
            if (((Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i)) & (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i))))
            {
                totaal = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i), Primitive.GetArrayValue(totaal, speler), i), totaal, speler);
            }
            i = (i + 1);
        }
        i = 1;
        while ((i <= 4))
        {
            // Same cap using the partner's length when the partner's hand is at least as long.
            // With equal lengths the earlier cap already brought totaal down to that length, so
            // this test fails.
            if (((Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i)) & (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i))))
            {
                totaal = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i), Primitive.GetArrayValue(totaal, speler), i), totaal, speler);
            }
            i = (i + 1);
        }
        i = 1;
        // Raises totaal to the player's full length when the player's hand is the longer or equal
        // one, and totaal exceeds both opponents' lengths but is still below that length. Example:
        // lengths 5 and 2, totaal 3, opponents 2 and 1 cards, so totaal becomes 5.
        while ((i <= 4))
        {
            // Gevallen tot ziekte, niet speler laagste topslagen, meer gevallen speler dan lengte
            if (((((Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), i)) & (Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), i))) & (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) >= Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i))) & (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i))))
            {
                totaal = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i), Primitive.GetArrayValue(totaal, speler), i), totaal, speler);
            }
            i = (i + 1);
        }
        i = 1;
        // Same raise as for the player, using the partner's length when the partner's hand is the
        // longer one.
        while ((i <= 4))
        {
            // Gevallen tot ziekte, niet speler laagste topslagen, minder gevallen speler dan lengte
            if (((((Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, links), i)) & (Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, rechts), i))) & (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) < Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i))) & (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i))))
            {
                totaal = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, partner), i), Primitive.GetArrayValue(totaal, speler), i), totaal, speler);
            }
            i = (i + 1);
        }
        // De winnaar, niet in geval 3
        winners = Primitive.SetArrayValue(0, winners, speler);
        // Adds the four per-suit totals into winners for the player, which was set to 0 just
        // before. Example: totals 3, 0, 2 and 1 give 6.
        i = 1;
        while ((i <= 4))
        {
            winners = Primitive.SetArrayValue((Primitive.GetArrayValue(winners, speler) + Primitive.GetArrayValue(Primitive.GetArrayValue(totaal, speler), i)), winners, speler);
            i = (i + 1);
        }
        // For each suit, checks positions 1 to 4 of the left and the right opponent. Each card
        // whose value beats both the player's and the partner's position-1 card adds one to the
        // player's loser count, so one suit adds at most eight; cards beyond position 4 are not
        // checked.
        i = 1;
        while ((i <= 4))
        {
            j = 1;
            while ((j <= 4))
            {
                // Loser bij links
                if (((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), i), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), 1))) & (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), i), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, partner), i), 1)))))
                {
                    loser = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive.GetArrayValue(Primitive.GetArrayValue(loser, speler), i) + 1), Primitive.GetArrayValue(loser, speler), i), loser, speler);
                }
                // Loser bij rechts
                if (((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), i), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), 1))) & (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), i), j)) > Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, partner), i), 1)))))
                {
                    loser = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive.GetArrayValue(Primitive.GetArrayValue(loser, speler), i) + 1), Primitive.GetArrayValue(loser, speler), i), loser, speler);
                }
                j = (j + 1);
            }
            i = (i + 1);
        }
        // Initieer bord
        i = 1;
        // Sets vrij to empty strings for first and second keys 1 to 4, so the appends below start
        // from nothing; the loops below address the first level by speler and partner and the
        // second by suit.
        while ((i <= 4))
        {
            j = 1;
            while ((j <= 4))
            {
                vrij = Primitive.SetArrayValue(Primitive.SetArrayValue("", Primitive.GetArrayValue(vrij, i), j), vrij, i);
                j = (j + 1);
            }
            i = (i + 1);
        }
        // Winnende kaarten speler
        i = 1;
        // For each suit, walks the ranks from 13 down to 1 and scans positions 1 to 13 of every
        // hand. It appends "+" when the player's card has that value and "-" when one of the other
        // three hands has it, so the string lists the suit's cards from high to low by owner.
        // Example: player holds 13 and 10, others hold 12 and 11, so the string starts "+--+".
        while ((i <= 4))
        {
            j = 13;
            while ((j >= 1))
            {
                k = 1;
                while ((k <= 13))
                {
                    if ((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), k)) == j))
                    {
                        vrij = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive.GetArrayValue(Primitive.GetArrayValue(vrij, speler), i) + "+"), Primitive.GetArrayValue(vrij, speler), i), vrij, speler);
                    }
                    // The three tests are joined by |, so one position k adds at most one "-" even
                    // when more than one of those hands matches there.
                    if (((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), i), k)) == j) | (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), i), k)) == j) | (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, partner), i), k)) == j)))
                    {
                        vrij = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive.GetArrayValue(Primitive.GetArrayValue(vrij, speler), i) + "-"), Primitive.GetArrayValue(vrij, speler), i), vrij, speler);
                    }
                    k = (k + 1);
                }
                j = (j + -1);
            }
            i = (i + 1);
        }
        // Winnende kaarten van Partner
        i = 1;
        // Builds the same string for the partner, with the player counted among the other three
        // hands.
        while ((i <= 4))
        {
            j = 13;
            while ((j >= 1))
            {
                k = 1;
                while ((k <= 13))
                {
                    if ((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, partner), i), k)) == j))
                    {
                        vrij = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive.GetArrayValue(Primitive.GetArrayValue(vrij, partner), i) + "+"), Primitive.GetArrayValue(vrij, partner), i), vrij, partner);
                    }
                    if (((Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, links), i), k)) == j) | (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, rechts), i), k)) == j) | (Primitive.GetArrayValue(value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(kaart, speler), i), k)) == j)))
                    {
                        vrij = Primitive.SetArrayValue(Primitive.SetArrayValue((Primitive.GetArrayValue(Primitive.GetArrayValue(vrij, partner), i) + "-"), Primitive.GetArrayValue(vrij, partner), i), vrij, partner);
                    }
                    k = (k + 1);
                }
                j = (j + -1);
            }
            i = (i + 1);
        }
    }
}
