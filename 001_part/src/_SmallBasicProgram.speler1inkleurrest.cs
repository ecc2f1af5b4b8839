internal sealed partial class _SmallBasicProgram {
    /// <summary>
    /// Chooses this player's next call when partner has already bid. The choice is written to bod,
    /// the level code goes to biedhoogte and bieding[speler], and the reason code goes to inf. An
    /// empty bod means no call was chosen here.
    /// </summary>
    internal static void speler1inkleurrest() {
        // This branch answers partner's fourth-suit ask. Every exit from it clears conv[partner]
        // so the ask is answered only once. If no suit or no-trump call fits, control falls
        // through to the general logic below.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"4e kleur")) {
            // Resetting kleur to 0 matters because every ladder below tests kleur against 1 to 4.
            // When the scan finds no suit, all four suit ladders stay silent and control goes
            // straight on to the no-trump step.
            kleur = 0;
            // The scan covers only the four suits, 1 ♣ to 4 ♠. No-trump (5) has no length to test
            // here. i is the loop counter for every scan in this method, so each scan sets it
            // again before it starts.
            i = 1;
            // Looks for the highest-numbered suit where partner has shown more than 3 cards and
            // this player holds at least 3. Later matches overwrite earlier ones, so the last suit
            // wins.
            for (; Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= (Microsoft.SmallBasic.Library.Primitive)4); ) {
                // gl holds the lengths already shown in the auction and lengte the lengths
                // actually held. Example: partner has shown 5 hearts and this hand holds exactly 3
                // hearts, so 5 > 3 and 3 > 2 both hold and hearts qualifies. With 2 hearts it
                // would not. With a qualifying suit in both hearts and spades, kleur ends at 4.
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), i) > (Microsoft.SmallBasic.Library.Primitive)3, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), i) > (Microsoft.SmallBasic.Library.Primitive)2))) {
                    kleur = i;
                }
                // The for header has no step part, so the counter is advanced here at the end of
                // each pass. Without this step the loop would test the same suit forever.
                i = i + (Microsoft.SmallBasic.Library.Primitive)1;
            }
            // The three level checks run from high to low so that the last true one leaves the
            // cheapest legal bid. For example, with biedhoogte 7 clubs passes the first two checks
            // and stops at 3♣ (11), because 2♣ (6) is not above 7.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)1, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)16))) {
                // 16 is the code of 4♣: three full levels of five, plus one for clubs. y only
                // holds the candidate code. Nothing is committed until the block below sees a
                // non-empty bod.
                bod = "4♣";
                y = 16;
            }
            // 11 is 3♣. When biedhoogte is 11 to 15, only the 4♣ test above is true, so 4♣ is the
            // answer. At 16 or more no club test passes.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)1, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)11))) {
                bod = "3♣";
                y = 11;
            }
            // 6 is 2♣, the cheapest club answer this branch allows, so a one-level answer is never
            // chosen here. Example: with biedhoogte 3 all three tests pass in turn and y ends at
            // 6.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)1, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)6))) {
                bod = "2♣";
                y = 6;
            }
            // Depends on bod being empty on entry. If no level was below the current height, bod
            // stays empty and clubs is skipped.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)1, bod != (Microsoft.SmallBasic.Library.Primitive)""))) {
                // Records that this player has now shown 3 cards in clubs (suit 1).
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(3, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 1), gl, speler);
                // Reason codes 901 to 904 mark the fourth-suit answers in clubs, diamonds, hearts
                // and spades, in that order. Each one is set only on the path that commits and
                // returns.
                inf = "901";
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("", conv, partner);
                // biedhoogte and bieding[speler] get the same code. Later tests such as biedhoogte
                // == bieding[partner], run on partner's turn, use that match to tell whether
                // partner holds the top bid.
                biedhoogte = y;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(y, bieding, speler);
                // Returning at once keeps the general logic below from replacing bod, biedhoogte
                // or inf with a second call in the same turn.
                return;
            }
            // Diamond codes are one above the club codes at each level: 7, 12 and 17. Example:
            // with biedhoogte 9 (2♠), the 4♦ and 3♦ tests pass and 2♦ fails, leaving 3♦ (12).
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)2, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)17))) {
                bod = "4♦";
                y = 17;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)2, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)12))) {
                bod = "3♦";
                y = 12;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)2, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)7))) {
                bod = "2♦";
                y = 7;
            }
            // When the club ladder found no legal level, kleur is still 1. Then this test and the
            // heart and spade tests are all false, and the no-trump step is reached with bod
            // unchanged.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)2, bod != (Microsoft.SmallBasic.Library.Primitive)""))) {
                // Sets gl[speler][2] to 3, the same minimum support the selection loop required.
                // Partner's later tests then see at least three diamonds on this side.
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(3, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 2), gl, speler);
                biedhoogte = y;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(y, bieding, speler);
                inf = "902";
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("", conv, partner);
                return;
            }
            // Heart codes are 8, 13 and 18. Example: with biedhoogte 12 (3♦), the 4♥ and 3♥ tests
            // pass and 2♥ does not, so the answer is 3♥ (13).
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18))) {
                bod = "4♥";
                y = 18;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)13))) {
                bod = "3♥";
                y = 13;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)8))) {
                bod = "2♥";
                y = 8;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3, bod != (Microsoft.SmallBasic.Library.Primitive)""))) {
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(3, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 3), gl, speler);
                biedhoogte = y;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(y, bieding, speler);
                inf = "903";
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("", conv, partner);
                return;
            }
            // Spade codes are 9, 14 and 19, the highest suit at each level. Example: with
            // biedhoogte 8 (2♥), all three tests pass and 2♠ (9) is kept as the cheapest.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)4, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)19))) {
                bod = "4♠";
                y = 19;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)4, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)14))) {
                bod = "3♠";
                y = 14;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)4, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)9))) {
                bod = "2♠";
                y = 9;
            }
            // This is the last suit ladder. If it also stays silent, either no suit qualified, or
            // the qualifying suit had no legal level at 4 or below.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)4, bod != (Microsoft.SmallBasic.Library.Primitive)""))) {
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(3, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 4), gl, speler);
                biedhoogte = y;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(y, bieding, speler);
                inf = "904";
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("", conv, partner);
                return;
            }
            // x is partner's last bid suit, taken as bid code mod 5. Suits are 1 to 4; 0 is
            // no-trump. For example, 13 mod 5 = 3, hearts.
            x = Microsoft.SmallBasic.Library.Math.Remainder(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner), 5);
            // No-trump is chosen only when partner's bid is still the highest, and this player's
            // kracht plus lengte in that suit is above 4.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(biedhoogte == Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kracht, speler), x) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), x) > (Microsoft.SmallBasic.Library.Primitive)4))) {
                // As with the suit ladders, the checks run from high to low so the lowest
                // available no-trump level remains.
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(biedhoogte < (Microsoft.SmallBasic.Library.Primitive)15)) {
                    // 15 is 3SA, the highest answer in this ladder. When biedhoogte is 15 or more,
                    // none of the three tests is true, bod stays as it was, and the second
                    // fallback runs.
                    bod = "3SA";
                    y = 15;
                }
                // 10 is 2SA. Example: with biedhoogte 7 (2♦), both this test and the 3SA test
                // pass, and 2SA remains as the cheaper call.
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(biedhoogte < (Microsoft.SmallBasic.Library.Primitive)10)) {
                    bod = "2SA";
                    y = 10;
                }
                // 5 is 1SA. It can only be chosen while the top bid is still a one-level suit bid,
                // codes 1 to 4.
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(biedhoogte < (Microsoft.SmallBasic.Library.Primitive)5)) {
                    bod = "1SA";
                    y = 5;
                }
            }
            // This check is also reached when none of the no-trump conditions held. It only acts
            // when one of them set bod.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(bod != (Microsoft.SmallBasic.Library.Primitive)"")) {
                // y is committed only here, after the ladder, because it is set only together with
                // bod. An unchanged bod means no y was chosen.
                biedhoogte = y;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(y, bieding, speler);
                // Stores 8 in kracht[speler][x] after the no-trump answer. The value is read above
                // through kracht plus lengte > 4, so this suit then counts as held.
                kracht = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(8, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kracht, speler), x), kracht, speler);
                // 905 is the single reason code for every no-trump answer in this branch. The
                // level can be read back from biedhoogte, 5, 10 or 15.
                inf = "905";
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("", conv, partner);
                return;
            }
            // Second fallback: find the suit where this player holds more cards than shown so far,
            // among suits already shown (gl > 0). The last such suit wins.
            kleur = 0;
            // Example: this hand has shown 4 spades (gl 4) and holds 5, so spades qualifies. A
            // suit never shown (gl 0) is skipped however long it is, so this fallback can only
            // repeat a suit already bid.
            i = 1;
            for (; Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= (Microsoft.SmallBasic.Library.Primitive)4); ) {
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), i) > Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), i), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), i) > (Microsoft.SmallBasic.Library.Primitive)0))) {
                    kleur = i;
                }
                i = i + (Microsoft.SmallBasic.Library.Primitive)1;
            }
            // Same club ladder as in the first answer, with codes 16, 11 and 6 tested from high to
            // low, so the cheapest legal level is the one left in y.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)1, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)16))) {
                bod = "4♣";
                y = 16;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)1, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)11))) {
                bod = "3♣";
                y = 11;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)1, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)6))) {
                bod = "2♣";
                y = 6;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)1, bod != (Microsoft.SmallBasic.Library.Primitive)""))) {
                // Clubs and diamonds (906/907) record the player's full length as shown. Hearts
                // and spades (908/909) instead add one card to what was shown.
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), 1), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 1), gl, speler);
                // 906 to 909 are the reason codes of this second fallback, from clubs to spades.
                inf = "906";
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("", conv, partner);
                biedhoogte = y;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(y, bieding, speler);
                return;
            }
            // Diamonds repeat the 17, 12, 7 ladder. Because kleur holds only one suit, at most one
            // of the four ladders here can set bod.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)2, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)17))) {
                bod = "4♦";
                y = 17;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)2, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)12))) {
                bod = "3♦";
                y = 12;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)2, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)7))) {
                bod = "2♦";
                y = 7;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)2, bod != (Microsoft.SmallBasic.Library.Primitive)""))) {
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), 2), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 2), gl, speler);
                biedhoogte = y;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(y, bieding, speler);
                inf = "907";
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("", conv, partner);
                return;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18))) {
                bod = "4♥";
                y = 18;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)13))) {
                bod = "3♥";
                y = 13;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)8))) {
                bod = "2♥";
                y = 8;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3, bod != (Microsoft.SmallBasic.Library.Primitive)""))) {
                // Adds one to the shown heart length. Example: 4 hearts shown and hearts bid again
                // gives 5. Each further rebid through this path adds one more.
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 3) + (Microsoft.SmallBasic.Library.Primitive)1, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 3), gl, speler);
                biedhoogte = y;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(y, bieding, speler);
                inf = "908";
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("", conv, partner);
                return;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)4, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)19))) {
                bod = "4♠";
                y = 19;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)4, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)14))) {
                bod = "3♠";
                y = 14;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)4, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)9))) {
                bod = "2♠";
                y = 9;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)4, bod != (Microsoft.SmallBasic.Library.Primitive)""))) {
                // Same one-card increase for spades. Example: 5 spades shown become 6 after this
                // rebid.
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 4) + (Microsoft.SmallBasic.Library.Primitive)1, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 4), gl, speler);
                biedhoogte = y;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(y, bieding, speler);
                inf = "909";
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("", conv, partner);
                // If this last spade test also fails, the fourth-suit branch ends without a call.
                // conv[partner] is then left as it was, and the general logic below decides
                // instead.
                return;
            }
        }
        // General logic, reached when there is no fourth-suit ask or it could not be answered.
        // kleur is the player's fit suit, but only when the current top bid is not already in that
        // suit.
        kleur = 0;
        // Example: fit[speler] is 3 and biedhoogte is 13 (3♥). 13 mod 5 = 3 equals the fit, so
        // kleur stays 0 and no heart raise is made over a heart bid already on top. The branches
        // from here on leave conv[partner] as it is.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) > (Microsoft.SmallBasic.Library.Primitive)0, Microsoft.SmallBasic.Library.Math.Remainder(biedhoogte, 5) != Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler)))) {
            kleur = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler);
        }
        // A fit raises to the 2 level only in the majors. Spades are tested before hearts, and
        // this else-if chain picks at most one call.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)4, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)9)))
        {
            // 9 is 2♠. This raise is only possible while the auction is at 2♥ (8) or lower.
            bod = "2♠";
            biedhoogte = 9;
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(9, bieding, speler);
            // Raising partner in spades records 4 spades shown.
            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(4, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 4), gl, speler);
            // 910 marks the simple spade raise. The heart raise below uses 921.
            inf = "910";
        }
        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)8)))
        {
            // 8 is 2♥. This raise is legal only while biedhoogte is at most 7 (2♦). It is reached
            // only when kleur is not 4, because the chain stops at the first true test.
            bod = "2♥";
            biedhoogte = 8;
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(8, bieding, speler);
            // Records 4 hearts shown, the same value the spade raise records for spades.
            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(4, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 3), gl, speler);
            inf = "921";
        }
        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_Or(blackwood == (Microsoft.SmallBasic.Library.Primitive)1, blackwood0314 == (Microsoft.SmallBasic.Library.Primitive)1), biedhoogte < (Microsoft.SmallBasic.Library.Primitive)20), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, partner) > (Microsoft.SmallBasic.Library.Primitive)30, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) > (Microsoft.SmallBasic.Library.Primitive)0), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, partner) > (Microsoft.SmallBasic.Library.Primitive)31)))) {
            // 4SA needs at least one Blackwood variant switched on and a height below code 20. It
            // also needs more than 30 combined points with a fit, or more than 31 without one.
            // Example: 17 own points plus 14 shown by partner is 31, enough with a fit and one
            // short without.
            bod = "4SA";
            // Code 20 in both biedhoogte and bieding[speler] is what slemonderzoek tests for. On
            // partner's turn it sees bieding[partner] 20 and answers with the aces. On this hand's
            // next turn, bieding[speler] 20 marks it as the asker.
            biedhoogte = 20;
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(20, bieding, speler);
            // Raises this player's shown points so that the partnership total reaches 32. For
            // example, with partner at 14, gebodenpunten[speler] becomes at least 18.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, speler) < (Microsoft.SmallBasic.Library.Primitive)32 - Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, partner))) {
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)32 - Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, partner), gebodenpunten, speler);
            }
            // conventie[speler] and conv[speler] both become "blackwood". After the answer,
            // slemonderzoek clears conventie[speler] once the asker has placed the contract.
            conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("blackwood", conventie, speler);
            conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("blackwood", conv, speler);
            inf = "922";
        }
        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_And(biedhoogte == (Microsoft.SmallBasic.Library.Primitive)18, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), 3) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), 3) > (Microsoft.SmallBasic.Library.Primitive)7), Microsoft.SmallBasic.Library.Primitive.op_And(biedhoogte == (Microsoft.SmallBasic.Library.Primitive)19, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), 4) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), 4) > (Microsoft.SmallBasic.Library.Primitive)7)))) {
            // Passes when game in hearts (18) or spades (19) is already the contract and the
            // partnership holds 8 or more cards in that suit.
            bod = "Pas";
            // A pass leaves biedhoogte and bieding[speler] untouched, so partner's game bid stays
            // the top bid. Only the pas counter rises.
            pas = pas + (Microsoft.SmallBasic.Library.Primitive)1;
            inf = "923";
        }
        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) == (Microsoft.SmallBasic.Library.Primitive)3), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, partner) > (Microsoft.SmallBasic.Library.Primitive)23))) {
            // More than 23 means 24 or more combined points, with hearts as the fit. Example: 11
            // own points plus 13 shown by partner gives 24, and the bid goes straight to 4♥ from
            // any height below 18.
            bod = "4♥";
            biedhoogte = 18;
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(18, bieding, speler);
            // Records hearts shown as the number needed to make 8 with partner's shown length. For
            // example, partner with 5 gives 3.
            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8 - Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), 3), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 3), gl, speler);
            inf = "924";
        }
        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(biedhoogte == (Microsoft.SmallBasic.Library.Primitive)15, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)15), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), 3) > (Microsoft.SmallBasic.Library.Primitive)5), biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18)))
        {
            // Reached only when partner's own 3SA (15) is the top bid. With 6 or more hearts, this
            // hand moves to 4♥ and records 6 hearts shown, the minimum the test required.
            bod = "4♥";
            biedhoogte = 18;
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(18, bieding, speler);
            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(6, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 3), gl, speler);
            inf = "925";
        }
        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(biedhoogte < (Microsoft.SmallBasic.Library.Primitive)19, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) == (Microsoft.SmallBasic.Library.Primitive)4), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, partner) > (Microsoft.SmallBasic.Library.Primitive)24))) {
            // The spade game with a spade fit needs more than 24, so 25 or more combined points.
            // No gl entry changes on this path.
            bod = "4♠";
            biedhoogte = 19;
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(19, bieding, speler);
            inf = "926";
        }
        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(biedhoogte == (Microsoft.SmallBasic.Library.Primitive)15, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)15), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), 4) > (Microsoft.SmallBasic.Library.Primitive)5), biedhoogte < (Microsoft.SmallBasic.Library.Primitive)19)))
        {
            // Spade counterpart of the heart move over partner's 3SA: 6 or more spades turn 3SA
            // into 4♠, and 6 spades are recorded as shown.
            bod = "4♠";
            biedhoogte = 19;
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(19, bieding, speler);
            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(6, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 4), gl, speler);
            inf = "927";
        }
        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(biedhoogte < (Microsoft.SmallBasic.Library.Primitive)19, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), 4) > (Microsoft.SmallBasic.Library.Primitive)5), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, partner) > (Microsoft.SmallBasic.Library.Primitive)23))) {
            // No fit is needed here. Six or more own spades and 24 or more combined points are
            // enough for 4♠, and 6 spades are recorded as shown.
            bod = "4♠";
            biedhoogte = 19;
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(19, bieding, speler);
            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(6, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 4), gl, speler);
            inf = "928";
        }
        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) == (Microsoft.SmallBasic.Library.Primitive)3), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, partner) > (Microsoft.SmallBasic.Library.Primitive)24))) {
            // Sets 4♥ with reason 935 and leaves gl as it is.
            bod = "4♥";
            biedhoogte = 18;
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(18, bieding, speler);
            inf = "935";
        }
        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(biedhoogte == (Microsoft.SmallBasic.Library.Primitive)15, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)15), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), 3) > (Microsoft.SmallBasic.Library.Primitive)5), biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18)))
        {
            bod = "4♥";
            biedhoogte = 18;
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(18, bieding, speler);
            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(6, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 3), gl, speler);
            inf = "936";
        }
        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), 3) > (Microsoft.SmallBasic.Library.Primitive)5), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, partner) > (Microsoft.SmallBasic.Library.Primitive)23))) {
            // Hearts version of the six-card game bid: 6 or more hearts and 24 or more combined
            // points give 4♥, and 6 hearts are recorded.
            bod = "4♥";
            biedhoogte = 18;
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(18, bieding, speler);
            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(6, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 3), gl, speler);
            inf = "937";
        }
        else
        {
            // Counts suits that are stopped, either by this player (kracht + lengte > 4) or by
            // partner's shown length above 3. The outer conditions are the same for every suit, so
            // the count is 0 unless no double, no major fit, height below 15 and a combined count
            // above 23 all hold.
            teller = 0;
            // Example: kracht 3 and lengte 2 in diamonds make 5, which is over 4, so diamonds
            // counts. A suit in which partner showed 4 cards counts whatever this hand holds
            // there.
            i = 1;
            for (; Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= (Microsoft.SmallBasic.Library.Primitive)4); )
            {
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(dbl == (Microsoft.SmallBasic.Library.Primitive)0, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) < (Microsoft.SmallBasic.Library.Primitive)3), biedhoogte < (Microsoft.SmallBasic.Library.Primitive)15), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, partner) > (Microsoft.SmallBasic.Library.Primitive)23), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kracht, speler), i) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), i) > (Microsoft.SmallBasic.Library.Primitive)4, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), i) > (Microsoft.SmallBasic.Library.Primitive)3))))
                {
                    teller = teller + (Microsoft.SmallBasic.Library.Primitive)1;
                }
                i = i + (Microsoft.SmallBasic.Library.Primitive)1;
            }
            // 3SA is bid only when all four suits count as covered.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(teller > (Microsoft.SmallBasic.Library.Primitive)3))
            {
                // 15 is 3SA. This 3SA needs all four suits covered. The later 3SA with reason 960
                // instead needs over 25 points and silent opponents.
                bod = "3SA";
                biedhoogte = 15;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(15, bieding, speler);
                inf = "938";
            }
            else
            {
                // teller now counts partner's suits with more than 3 cards shown.
                teller = 0;
                // kleur is cleared so that a suit left over from earlier steps cannot reach the
                // ladders below when both scans find nothing.
                kleur = 0;
                i = 1;
                for (; Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= (Microsoft.SmallBasic.Library.Primitive)4); )
                {
                    // A suit counts when partner has shown 4 or more cards in it. A count of 2
                    // therefore means partner has shown two such suits, which the tests below rely
                    // on.
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), i) > (Microsoft.SmallBasic.Library.Primitive)3))
                    {
                        teller = teller + (Microsoft.SmallBasic.Library.Primitive)1;
                    }
                    i = i + (Microsoft.SmallBasic.Library.Primitive)1;
                }
                // With two long suits shown by partner, a fit already sitting in the current top
                // bid and under 25 combined points, no call is made here (bod empty, signalling
                // pass to the caller).
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(teller == (Microsoft.SmallBasic.Library.Primitive)2, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) == Microsoft.SmallBasic.Library.Math.Remainder(biedhoogte, 5)), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, partner) < (Microsoft.SmallBasic.Library.Primitive)25)))
                {
                    // bod is cleared explicitly, so the caller receives an empty call. No inf code
                    // is set on this path.
                    bod = "";
                }
                else
                {
                    // x is the strain of partner's last bid, the reference suit the downward scan
                    // compares against. A no-trump bid gives 0.
                    x = Microsoft.SmallBasic.Library.Math.Remainder(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner), 5);
                    // The scan starts at spades, so the first suit that meets the test, and the
                    // one kept, is the highest.
                    i = 4;
                    // Scans downward for a suit in which the combined shown length is at least
                    // that of partner's last bid suit. Only when partner showed two suits. Setting
                    // i to 1 ends the loop after the next decrement, so the highest such suit is
                    // taken.
                    for (; Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i >= (Microsoft.SmallBasic.Library.Primitive)1); )
                    {
                        // Example: partner has shown 5 hearts and 4 spades, and partner's last bid
                        // was in hearts, so x is 3. This hand holds 1 heart and 3 spades. Spades
                        // give 4 + 3 = 7, at least hearts' 5 + 1 = 6, so kleur becomes 4 and the
                        // scan stops.
                        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(teller == (Microsoft.SmallBasic.Library.Primitive)2, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), i) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), i) >= Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), x) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), x))))
                        {
                            kleur = i;
                            i = 1;
                        }
                        i = i - (Microsoft.SmallBasic.Library.Primitive)1;
                    }
                    // The fit search runs over all four suits. Unlike the scan above, it writes
                    // straight into fit[speler] instead of into kleur.
                    i = 1;
                    // Records a fit in any suit with 8 or more combined cards. Later suits
                    // overwrite earlier ones, but a 4-4 fit ends the scan (i = 4, then +1) so it
                    // is kept.
                    for (; Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= (Microsoft.SmallBasic.Library.Primitive)4); )
                    {
                        // More than 7 means 8 or more cards, counting partner's shown length plus
                        // this hand's actual length.
                        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), i) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), i) > (Microsoft.SmallBasic.Library.Primitive)7))
                        {
                            // fit[speler] keeps its value after this call. The start of the
                            // general logic reads it on this hand's next turn, and slemonderzoek
                            // takes the slam strain from it.
                            fit = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(i, fit, speler);
                            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), i) == (Microsoft.SmallBasic.Library.Primitive)4, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), i) == (Microsoft.SmallBasic.Library.Primitive)4)))
                            {
                                // Example: partner showed 4 hearts and this hand holds 4 hearts.
                                // fit becomes 3 and i jumps to 4, then 5, so an 8-card spade fit
                                // found later in the same scan cannot replace it.
                                i = 4;
                            }
                        }
                        i = i + (Microsoft.SmallBasic.Library.Primitive)1;
                    }
                    // The fit overrides the preference suit only if it is not the current top suit
                    // and this player has more than 2 points still unshown.
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) > (Microsoft.SmallBasic.Library.Primitive)0, Microsoft.SmallBasic.Library.Math.Remainder(biedhoogte, 5) != Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler)), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, speler) + (Microsoft.SmallBasic.Library.Primitive)2)))
                    {
                        // Example: this hand has punten 13 and gebodenpunten 10. 13 > 12, so the
                        // fit suit replaces the preference suit. With punten 12, the preference
                        // suit stays.
                        kleur = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler);
                    }
                    // Order in this chain is spades, hearts, diamonds, clubs, each from the
                    // cheapest level up. The first fitting level wins, so the bid is always the
                    // lowest legal one in the suit. The clubs and diamonds ladders reach 4; the
                    // majors stop at 3.
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)4, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)9)))
                    {
                        // 9 is 2♠, taken while the height is at most 8.
                        bod = "2♠";
                        biedhoogte = 9;
                        bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(9, bieding, speler);
                        // Every bid in this ladder records 3 cards shown in the suit.
                        gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(3, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 4), gl, speler);
                        inf = "932";
                    }
                    else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)4, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)14)))
                    {
                        // 3♠ (14) covers heights 9 to 13, once 2♠ is no longer legal. With
                        // biedhoogte 14 or more, a spade choice moves on to the rebid search
                        // below.
                        bod = "3♠";
                        biedhoogte = 14;
                        bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(14, bieding, speler);
                        gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(3, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 4), gl, speler);
                        inf = "933";
                    }
                    else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)8)))
                    {
                        // 2♥ (8) is used for heights up to 7.
                        bod = "2♥";
                        biedhoogte = 8;
                        bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(8, bieding, speler);
                        gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(3, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 3), gl, speler);
                        inf = "934";
                    }
                    else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)13)))
                    {
                        // 3♥ (13) is used for heights 8 to 12. From 13 on, a heart choice moves on
                        // to the rebid search.
                        bod = "3♥";
                        biedhoogte = 13;
                        bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(13, bieding, speler);
                        gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(3, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 3), gl, speler);
                        inf = "935";
                    }
                    else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)2, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)7)))
                    {
                        // 2♦ (7) is used for heights up to 6.
                        bod = "2♦";
                        biedhoogte = 7;
                        bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(7, bieding, speler);
                        gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(3, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 2), gl, speler);
                        inf = "936";
                    }
                    else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)2, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)12)))
                    {
                        // 3♦ (12) is used for heights 7 to 11.
                        bod = "3♦";
                        biedhoogte = 12;
                        bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(12, bieding, speler);
                        gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(3, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 2), gl, speler);
                        inf = "937";
                    }
                    else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)2, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)17)))
                    {
                        // 4♦ (17) is used for heights 12 to 16. This range includes 3SA (15), so a
                        // diamond choice can bid past a no-trump game.
                        bod = "4♦";
                        biedhoogte = 17;
                        bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(17, bieding, speler);
                        gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(3, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 2), gl, speler);
                        inf = "938";
                    }
                    else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)1, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)6)))
                    {
                        // 2♣ (6) is used for heights up to 5.
                        bod = "2♣";
                        biedhoogte = 6;
                        bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(6, bieding, speler);
                        gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(3, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 1), gl, speler);
                        inf = "939";
                    }
                    else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)1, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)11)))
                    {
                        // 3♣ (11) is used for heights 6 to 10.
                        bod = "3♣";
                        biedhoogte = 11;
                        bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(11, bieding, speler);
                        gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(3, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 1), gl, speler);
                        inf = "940";
                    }
                    else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)1, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)16)))
                    {
                        // 4♣ (16) is used for heights 11 to 15. At 16 or more, a club choice moves
                        // on to the rebid search.
                        bod = "4♣";
                        biedhoogte = 16;
                        bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(16, bieding, speler);
                        gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(3, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 1), gl, speler);
                        inf = "941";
                    }
                    else
                    {
                        // x is the suit of the current top bid. The rebid of an own suit below is
                        // considered only when partner holds that top bid, no fit was found, there
                        // is no double, and this player has fewer than 2 cards in partner's suit.
                        x = Microsoft.SmallBasic.Library.Math.Remainder(biedhoogte, 5);
                        // kleur is cleared so that, when the guard below is false, every rebid
                        // test fails and only the last resort remains.
                        kleur = 0;
                        // The middle test (partner shorter than 6, or this player void) is always
                        // true under the final test together with partner's shown suit. It adds
                        // nothing once fewer than 2 cards is required.
                        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(x > (Microsoft.SmallBasic.Library.Primitive)0, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) == (Microsoft.SmallBasic.Library.Primitive)0), biedhoogte == Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner)), dbl == (Microsoft.SmallBasic.Library.Primitive)0), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, partner), x) < (Microsoft.SmallBasic.Library.Primitive)6, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), x) == (Microsoft.SmallBasic.Library.Primitive)0)), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), x) < (Microsoft.SmallBasic.Library.Primitive)2)))
                        {
                            // The own-suit scan runs only under the guard. Otherwise kleur stays 0
                            // from the line above.
                            i = 1;
                            for (; Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= (Microsoft.SmallBasic.Library.Primitive)4); )
                            {
                                // Picks a suit this player has already shown at least 4 cards in
                                // and holds more of. The last such suit wins.
                                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), i) > (Microsoft.SmallBasic.Library.Primitive)3, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), i) > Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), i))))
                                {
                                    // Example: 4 clubs shown and 6 held qualifies clubs. 4 shown
                                    // and 4 held does not, since no unshown length is left to
                                    // rebid.
                                    kleur = i;
                                }
                                i = i + (Microsoft.SmallBasic.Library.Primitive)1;
                            }
                        }
                        // Lower bounds keep each rebid to heights at which the level below it in
                        // the same suit is taken: 3♣ only above 6 (2♣), 4♣ only above 11 (3♣). At a
                        // lower height the suit goes on to the last resort, which bids it cheapest.
                        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)1, biedhoogte > (Microsoft.SmallBasic.Library.Primitive)6), biedhoogte < (Microsoft.SmallBasic.Library.Primitive)11)))
                        {
                            // Example: biedhoogte 8 (2♥) with clubs chosen: 8 is above 6 and below
                            // 11, so the rebid is 3♣.
                            bod = "3♣";
                            biedhoogte = 11;
                            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(11, bieding, speler);
                            // A rebid adds one card to this player's shown length.
                            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 1) + (Microsoft.SmallBasic.Library.Primitive)1, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 1), gl, speler);
                            inf = "942";
                        }
                        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)1, biedhoogte > (Microsoft.SmallBasic.Library.Primitive)11), biedhoogte < (Microsoft.SmallBasic.Library.Primitive)16)))
                        {
                            // 4♣ is used for heights 12 to 15. A height of exactly 11 matches
                            // neither club rebid.
                            bod = "4♣";
                            biedhoogte = 16;
                            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(16, bieding, speler);
                            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 1) + (Microsoft.SmallBasic.Library.Primitive)1, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 1), gl, speler);
                            inf = "943";
                        }
                        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)2, biedhoogte > (Microsoft.SmallBasic.Library.Primitive)7), biedhoogte < (Microsoft.SmallBasic.Library.Primitive)12)))
                        {
                            // 3♦ is used for heights 8 to 11.
                            bod = "3♦";
                            biedhoogte = 12;
                            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(12, bieding, speler);
                            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 2) + (Microsoft.SmallBasic.Library.Primitive)1, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 2), gl, speler);
                            inf = "944";
                        }
                        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)2, biedhoogte > (Microsoft.SmallBasic.Library.Primitive)12), biedhoogte < (Microsoft.SmallBasic.Library.Primitive)17)))
                        {
                            // 4♦ is used for heights 13 to 16.
                            bod = "4♦";
                            biedhoogte = 17;
                            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(17, bieding, speler);
                            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 2) + (Microsoft.SmallBasic.Library.Primitive)1, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 2), gl, speler);
                            inf = "945";
                        }
                        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3, biedhoogte > (Microsoft.SmallBasic.Library.Primitive)8), biedhoogte < (Microsoft.SmallBasic.Library.Primitive)13)))
                        {
                            // 3♥ is used for heights 9 to 12.
                            bod = "3♥";
                            biedhoogte = 13;
                            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(13, bieding, speler);
                            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 3) + (Microsoft.SmallBasic.Library.Primitive)1, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 3), gl, speler);
                            inf = "946";
                        }
                        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3, biedhoogte > (Microsoft.SmallBasic.Library.Primitive)13), biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18)))
                        {
                            // 4♥ is used for heights 14 to 17.
                            bod = "4♥";
                            biedhoogte = 18;
                            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(18, bieding, speler);
                            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 3) + (Microsoft.SmallBasic.Library.Primitive)1, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 3), gl, speler);
                            inf = "947";
                        }
                        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)4, biedhoogte > (Microsoft.SmallBasic.Library.Primitive)4), biedhoogte < (Microsoft.SmallBasic.Library.Primitive)9)))
                        {
                            // 2♠ is used for heights 5 to 8. Spades has no four-level rebid in
                            // this chain, so a spade choice at 14 or above moves on to the last
                            // resort.
                            bod = "2♠";
                            biedhoogte = 9;
                            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(9, bieding, speler);
                            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 4) + (Microsoft.SmallBasic.Library.Primitive)1, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 4), gl, speler);
                            inf = "948";
                        }
                        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)4, biedhoogte > (Microsoft.SmallBasic.Library.Primitive)9), biedhoogte < (Microsoft.SmallBasic.Library.Primitive)14)))
                        {
                            // 3♠ is used for heights 10 to 13.
                            bod = "3♠";
                            biedhoogte = 14;
                            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(14, bieding, speler);
                            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 4) + (Microsoft.SmallBasic.Library.Primitive)1, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 4), gl, speler);
                            inf = "949";
                        }
                        else
                        {
                            // Last resort when partner holds the top bid in a suit with fewer than
                            // 7 combined cards: bid this player's own best suit.
                            x = Microsoft.SmallBasic.Library.Math.Remainder(biedhoogte, 5);
                            // Example: partner's 2♥ (8) is on top, so x is 3. This hand holds 1
                            // heart and partner has shown 5, and 1 + 5 = 6 < 7, so the own-suit
                            // search runs.
                            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(x > (Microsoft.SmallBasic.Library.Primitive)0, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == biedhoogte), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), x) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), x) < (Microsoft.SmallBasic.Library.Primitive)7)))
                            {
                                // l is the best combined length seen so far. Starting it at 0 lets
                                // the first suit with 4 or more cards always pass the >= test.
                                l = 0;
                                i = 1;
                                // Picks this player's 4-card or longer suit with the greatest
                                // combined length. Ties go to the higher-numbered suit because of
                                // >=. If there is no such suit, kleur stays 0.
                                for (; Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= (Microsoft.SmallBasic.Library.Primitive)4); )
                                {
                                    // Example: clubs 4 + 3 = 7, then spades 5 + 2 = 7. The tie
                                    // passes >= and spades is kept. Partner's part of the sum here
                                    // comes from lengte, the length held, not from gl.
                                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), i) > (Microsoft.SmallBasic.Library.Primitive)3, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), i) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, partner), i) >= l)))
                                    {
                                        l = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), i) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, partner), i);
                                        kleur = i;
                                    }
                                    i = i + (Microsoft.SmallBasic.Library.Primitive)1;
                                }
                                // These exits return directly, one suit at a time, cheapest level
                                // first. The full length held is recorded as shown.
                                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)1, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)6)))
                                {
                                    // 2♣ (6) is used while the height is at most 5.
                                    bod = "2♣";
                                    biedhoogte = 6;
                                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(6, bieding, speler);
                                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), 1), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 1), gl, speler);
                                    inf = "950";
                                    return;
                                }
                                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)1, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)11)))
                                {
                                    // 3♣ (11) is used for heights 6 to 10.
                                    bod = "3♣";
                                    biedhoogte = 11;
                                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(11, bieding, speler);
                                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), 1), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 1), gl, speler);
                                    inf = "951";
                                    return;
                                }
                                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)1, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)16)))
                                {
                                    // 4♣ (16) is used for heights 11 to 15.
                                    bod = "4♣";
                                    biedhoogte = 16;
                                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(16, bieding, speler);
                                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), 1), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 1), gl, speler);
                                    inf = "952";
                                    return;
                                }
                                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)2, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)7)))
                                {
                                    // 2♦ (7) is used while the height is at most 6.
                                    bod = "2♦";
                                    biedhoogte = 7;
                                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(7, bieding, speler);
                                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), 2), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 2), gl, speler);
                                    inf = "953";
                                    return;
                                }
                                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)2, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)12)))
                                {
                                    // 3♦ (12) is used for heights 7 to 11.
                                    bod = "3♦";
                                    biedhoogte = 12;
                                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(12, bieding, speler);
                                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), 2), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 2), gl, speler);
                                    inf = "954";
                                    return;
                                }
                                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)2, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)17)))
                                {
                                    // 4♦ (17) is used for heights 12 to 16.
                                    bod = "4♦";
                                    biedhoogte = 17;
                                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(17, bieding, speler);
                                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), 2), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 2), gl, speler);
                                    inf = "955";
                                    return;
                                }
                                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)13)))
                                {
                                    // Hearts start at 3♥ (13) here, with no 2♥ step. Example: with
                                    // biedhoogte 7, the bid is 3♥, a jump over 2♥.
                                    bod = "3♥";
                                    biedhoogte = 13;
                                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(13, bieding, speler);
                                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), 3), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 3), gl, speler);
                                    inf = "956";
                                    return;
                                }
                                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)3, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18)))
                                {
                                    // 4♥ (18) is used for heights 13 to 17.
                                    bod = "4♥";
                                    biedhoogte = 18;
                                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(18, bieding, speler);
                                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), 3), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 3), gl, speler);
                                    inf = "957";
                                    return;
                                }
                                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)4, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)14)))
                                {
                                    // Spades likewise start at 3♠ (14) for heights up to 13. 4♠
                                    // (19) covers 14 to 18.
                                    bod = "3♠";
                                    biedhoogte = 14;
                                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(14, bieding, speler);
                                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), 4), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 4), gl, speler);
                                    inf = "958";
                                    return;
                                }
                                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(kleur == (Microsoft.SmallBasic.Library.Primitive)4, biedhoogte < (Microsoft.SmallBasic.Library.Primitive)19)))
                                {
                                    bod = "4♠";
                                    biedhoogte = 19;
                                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(19, bieding, speler);
                                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), 4), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), 4), gl, speler);
                                    inf = "959";
                                    return;
                                }
                            }
                            // 3SA with over 25 combined points, but only when opponents have shown
                            // no points and there is no double.
                            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(biedhoogte < (Microsoft.SmallBasic.Library.Primitive)15, dbl == (Microsoft.SmallBasic.Library.Primitive)0), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, partner) > (Microsoft.SmallBasic.Library.Primitive)25), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, links) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, rechts) == (Microsoft.SmallBasic.Library.Primitive)0)))
                            {
                                // Reached when the own-suit search was skipped or found no legal
                                // level. Example: 14 own points plus 12 shown by partner is 26,
                                // over 25, so 3SA follows if the height is below 15, there is no
                                // double and the opponents have shown no points.
                                bod = "3SA";
                                biedhoogte = 15;
                                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(15, bieding, speler);
                                // 960 marks this 3SA, apart from the all-suits-covered 3SA with
                                // reason 938.
                                inf = "960";
                            }
                            else
                            {
                                // No call found. bod is cleared and 999 marks that no rule
                                // applied.
                                bod = "";
                                inf = "999";
                            }
                        }
                    }
                }
            }
        }
    }
}
