internal sealed partial class _SmallBasicProgram {
    /// <summary>
    /// Picks this seat's next bid by running an ordered cascade of tests against shared program
    /// state. The result is written into shared fields, not returned: bod holds the bid text, and
    /// most branches also write biedhoogte and bieding[speler] (a numeric rank), gebodenpunten,
    /// conventie, conv, gl, and an inf code naming the branch taken. Four stages run in order: a
    /// first reply when partner's rank is 5, a follow-up when conv[speler] is "stayman", a
    /// follow-up when it is "transfer", and a final chain. Every path through the method assigns
    /// bod.
    /// </summary>
    internal static void partner1sa() {
        // The first stage runs only when partner's recorded rank is exactly 5, one step below the
        // rank 6 that this method pairs with "2♣". Its branches are tried top to bottom and each
        // ends in return, so a hand that meets several conditions gets the earliest one. The tests
        // are nested op_And and op_Or method calls, so every comparison and array read inside a
        // test is evaluated before the results are combined. If no branch matches, control drops
        // to the conv checks below in the same call.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)5d)) {
            //------------------------ stayman zwakzijdig
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(stayman == (Microsoft.SmallBasic.Library.Primitive)1d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)6d)), Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) - Microsoft.SmallBasic.Library.Primitive.GetArrayValue(opwaarderen, speler) > (Microsoft.SmallBasic.Library.Primitive)7d), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) == (Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) == (Microsoft.SmallBasic.Library.Primitive)4d))))) {
                // Branch 401 needs four things: stayman equal to 1, the current rank below 6,
                // punten minus opwaarderen above 7, and exactly four cards under suit index 3 or
                // 4. Example: punten 10 with opwaarderen 2 gives 8 and qualifies, while punten 9
                // with opwaarderen 2 gives 7 and falls through. The rank guard keeps the new bid
                // above the current biedhoogte.
                bod = (Microsoft.SmallBasic.Library.Primitive)"2♣";
                // Ranks in this method run five per level, as the paired assignments show: "2♣" is
                // 6, "2♦" 7, "2♥" 8, "2♠" 9, "2SA" 10, "3♣" 11, and so on up to "4SA" 20. Every
                // branch that makes a non-empty bid other than "DBL" writes the same rank into
                // both biedhoogte and bieding[speler].
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)6d;
                // bieding is keyed by player, so this stores the rank for speler only. The method
                // reads the same array for rechts and partner, and the final chain tests
                // bieding[speler] for 7 or 8 to recognise this seat's own earlier bid.
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, bieding, speler);
                // gebodenpunten[speler] becomes 8. The final chain tests this entry with "> 7", so
                // a value of 8 or more left by an earlier round lets branches 489 to 491 fire.
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8d, gebodenpunten, speler);
                // conventie and conv both become "stayman". The follow-up stages clear conventie
                // in many branches, but this method never sets conv back to the empty string; conv
                // only changes to another convention name.
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"stayman", conventie, speler);
                // conv is the value the later stages test to route this seat. Its "stayman" value
                // sends the next rebid to the stayman follow-up whenever the first stage does not
                // claim the hand.
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"stayman", conv, speler);
                // inf receives a code that is unique to each branch and rises in source order from
                // 401. After the call, its value identifies which rule produced bod.
                inf = (Microsoft.SmallBasic.Library.Primitive)"401";
                // This return matters. Without it, the conv test of the next stage would see the
                // "stayman" just written and choose a second bid in the same call.
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(stayman == (Microsoft.SmallBasic.Library.Primitive)1d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)6d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)4d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)4d)), transfer == (Microsoft.SmallBasic.Library.Primitive)1d))) {
                // andere hand heeft 2 zijdig
                bod = (Microsoft.SmallBasic.Library.Primitive)"2♣";
                // Branch 402 needs more than four cards under both suit index 3 and index 4, with
                // stayman and transfer both equal to 1 and the rank still below 6. It cannot
                // overlap branch 401, which needs exactly four cards in one of those suits.
                // Lengths 5 and 5 reach here; lengths 4 and 5 with enough points stop at 401.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)6d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, bieding, speler);
                // The state written here matches branch 401 in every field except inf. Later
                // stages therefore cannot tell the two branches apart except by that code.
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8d, gebodenpunten, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"stayman", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"stayman", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"402";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(stayman == (Microsoft.SmallBasic.Library.Primitive)1d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, rechts) == (Microsoft.SmallBasic.Library.Primitive)6d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)7d)), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) == (Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) == (Microsoft.SmallBasic.Library.Primitive)4d)))) {
                // andere hand overbiedt stayman
                bod = (Microsoft.SmallBasic.Library.Primitive)"DBL";
                // Branch 403 answers when the right-hand player's rank is 6. It also needs stayman
                // on, punten above 7 (without subtracting opwaarderen), and exactly four cards
                // under suit index 3 or 4. The bid is the text "DBL", and biedhoogte and
                // bieding[speler] are not written, so the auction rank stays where the opponent
                // left it.
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8d, gebodenpunten, speler);
                // A double still records the stayman convention in both conventie and conv. The
                // next call for this seat can then continue in the stayman follow-up just as after
                // branches 401 and 402.
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"stayman", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"stayman", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"403";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(stayman == (Microsoft.SmallBasic.Library.Primitive)1d, (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, rechts) > (Microsoft.SmallBasic.Library.Primitive)6d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, rechts) < (Microsoft.SmallBasic.Library.Primitive)11d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)9d)), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) == (Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) == (Microsoft.SmallBasic.Library.Primitive)4d)))) {
                // andere hand bied hoge kleur, ik maximaal 3 kaarten in haar
                bod = (Microsoft.SmallBasic.Library.Primitive)"3♣";
                // Branch 404 covers a right-hand rank from 7 to 10, that is, strictly between 6
                // and 11. It needs punten above 9, two more than branch 403 asks for. The test
                // checks the right-hand rank instead of biedhoogte; a right-hand rank of at most
                // 10 stays below the 11 set here.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)11d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)11d, bieding, speler);
                // gebodenpunten is 8 here, the same as in the lower stayman answers, even though
                // this branch demands more punten in its test.
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8d, gebodenpunten, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"stayman", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"stayman", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"404";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(transfer == (Microsoft.SmallBasic.Library.Primitive)1d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)7d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)4d)))) {
                //------------------------ transfer zwakzijdig
                // acceptabele schoppen
                bod = (Microsoft.SmallBasic.Library.Primitive)"2♦";
                // Branch 405 is the first transfer reply: transfer on, rank below 7, and more than
                // four cards under suit index 3. It comes after the stayman branches, so with
                // stayman on and both index 3 and index 4 long at a rank below 6, branch 402 takes
                // the hand first.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)7d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)7d, bieding, speler);
                // The nested call writes 5 under suit index 3 of this player's gl entry and stores
                // that entry back under speler. Later stages read this marker: the transfer
                // follow-up and the final chain test gl[speler][3] == 5, together with the actual
                // length, to choose their rebids.
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
                // gebodenpunten is reset to 0 here, unlike the stayman branches, which record 8. A
                // 0 keeps the final chain's "gebodenpunten > 7" tests false for this seat until
                // another branch writes a larger value.
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)0d, gebodenpunten, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conventie, speler);
                // conv becomes "transfer", so on a later call that finds no first-stage match, the
                // transfer follow-up handles this seat instead of the stayman one.
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"405";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(transfer == (Microsoft.SmallBasic.Library.Primitive)1d, (biedhoogte > (Microsoft.SmallBasic.Library.Primitive)7d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)12d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, rechts) > (Microsoft.SmallBasic.Library.Primitive)7d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)4d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)13d)))) {
                // overbieden hoge schoppen, ik geef eerst hoogte aan
                bod = (Microsoft.SmallBasic.Library.Primitive)"3♦";
                // Branch 406 applies when the current rank is from 8 to 11 and the right-hand
                // player's rank is above 7. It also needs transfer on, more than four cards under
                // suit index 3, and that length plus punten above 13. Example: five cards and 9
                // punten give 14 and qualify; five cards and 8 punten give 13 and do not.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)12d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)12d, bieding, speler);
                // This is the same index-3 marker as branch 405, so the transfer follow-up treats
                // both of these rebids alike when it looks for gl == 5.
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
                // Unlike branch 405, this records 8 in gebodenpunten. A later final chain can then
                // pass its "gebodenpunten > 7" tests for this seat.
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8d, gebodenpunten, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"406";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(transfer == (Microsoft.SmallBasic.Library.Primitive)1d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, rechts) == (Microsoft.SmallBasic.Library.Primitive)7d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)4d)))) {
                // andere hand overbiedt transfer met kaart in hoge schoppen
                bod = (Microsoft.SmallBasic.Library.Primitive)"DBL";
                // Branch 407 doubles when the right-hand rank is exactly 7 and there are more than
                // four cards under suit index 3. It still writes the index-3 marker and sets conv
                // to "transfer", but leaves biedhoogte, bieding and gebodenpunten as they were.
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"407";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(transfer == (Microsoft.SmallBasic.Library.Primitive)1d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)8d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)4d)))) {
                // acceptabele harten
                bod = (Microsoft.SmallBasic.Library.Primitive)"2♥";
                // Branch 408 mirrors branch 405 for suit index 4, with rank 8 instead of 7 and the
                // marker under index 4. Branch 405 is tested first, so a hand long under both
                // indices at a rank below 7 takes branch 405.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)8d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8d, bieding, speler);
                // The marker 5 goes under index 4 here. The transfer follow-up's index-4 tests
                // (branches 462 to 464 and 468 to 470) look for exactly this value.
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)0d, gebodenpunten, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"408";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(transfer == (Microsoft.SmallBasic.Library.Primitive)1d, (biedhoogte > (Microsoft.SmallBasic.Library.Primitive)8d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)13d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, rechts) > (Microsoft.SmallBasic.Library.Primitive)8d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)4d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)13d)))) {
                // overbieden hoge schoppen, ik geef eerst hoogte aan
                bod = (Microsoft.SmallBasic.Library.Primitive)"3♥";
                // Branch 409 mirrors branch 406 for suit index 4. It applies for a current rank
                // from 9 to 12, a right-hand rank above 8, and the index-4 length plus punten
                // above 13. Example: six cards and 8 punten give 14 and qualify.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)13d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)13d, bieding, speler);
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
                // Like branch 406, this stronger rebid records 8 in gebodenpunten, while the
                // cheaper branch 408 records 0.
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8d, gebodenpunten, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"409";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(transfer == (Microsoft.SmallBasic.Library.Primitive)1d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, rechts) == (Microsoft.SmallBasic.Library.Primitive)8d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)4d)))) {
                // andere hand overbiedt transfer met kaart in hoge schoppen
                bod = (Microsoft.SmallBasic.Library.Primitive)"DBL";
                // Branch 410 doubles over a right-hand rank of exactly 8 with more than four cards
                // under suit index 4. Like branch 407, it leaves biedhoogte, bieding and
                // gebodenpunten untouched and only records the marker and the convention.
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"410";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)5d), Microsoft.SmallBasic.Library.Primitive.op_Or((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) - Microsoft.SmallBasic.Library.Primitive.GetArrayValue(opwaarderen, speler) < (Microsoft.SmallBasic.Library.Primitive)8d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)14d))), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)9d)))) {
                // acceptabele schoppen
                bod = (Microsoft.SmallBasic.Library.Primitive)"2♠";
                // Branch 411 does not test the transfer flag. It needs more than five cards under
                // suit index 1, either punten minus opwaarderen below 8 or punten above 14, and a
                // rank below 9. Middle hands, such as punten 10 with opwaarderen 0, skip it.
                // bieding is written before biedhoogte here; the order has no effect because
                // neither is read in between.
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)9d, bieding, speler);
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)9d;
                // This writes 6, not 5, under suit index 1. The transfer follow-up tests indices 1
                // and 2 with "> 4" and "> 5", and the value 6 passes both tests.
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)1d), gl, speler);
                // conventie and conv are still set to "transfer" even though the flag was not
                // checked, so this seat's next rebid goes to the transfer follow-up.
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"411";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)5d), Microsoft.SmallBasic.Library.Primitive.op_Or((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)8d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)14d))), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)11d)))) {
                // acceptabele klaveren
                bod = (Microsoft.SmallBasic.Library.Primitive)"3♣";
                // Branch 412 follows the same pattern for suit index 2 at rank 11. Its low-point
                // test compares punten itself with 8, without subtracting opwaarderen as branch
                // 411 does. Example: punten 9 with opwaarderen 2 passes branch 411's low test
                // (adjusted 7) but not this one.
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)11d, bieding, speler);
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)11d;
                // The marker 6 goes under index 2. Together with index 1 from branch 411, this is
                // what branches 481 and 482 of the transfer follow-up look for.
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)2d), gl, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"412";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)10d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) - Microsoft.SmallBasic.Library.Primitive.GetArrayValue(opwaarderen, speler) > (Microsoft.SmallBasic.Library.Primitive)7d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)10d)), dbl == (Microsoft.SmallBasic.Library.Primitive)0d))) {
                // onzeker bod maar wel opwaarderen
                bod = (Microsoft.SmallBasic.Library.Primitive)"2SA";
                // Branch 421 catches modest hands: rank below 10, punten minus opwaarderen above
                // 7, punten below 10, and dbl equal to 0. Punten 9 with opwaarderen 1 passes with
                // an adjusted 8; punten 10 fails the upper bound and moves on to branch 422.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)10d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, bieding, speler);
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8d, gebodenpunten, speler);
                // No conventie or conv is written here, so whatever conv already held for this
                // seat still decides which stage handles its next rebid.
                inf = (Microsoft.SmallBasic.Library.Primitive)"421";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)15d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)9d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)15d)))) {
                // smaller slem bod
                bod = (Microsoft.SmallBasic.Library.Primitive)"3SA";
                // Branch 422 takes punten from 10 to 14 whenever the rank is below 15. It has no
                // suit or flag test, so almost any remaining hand in that range ends here.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)15d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)15d, bieding, speler);
                // gebodenpunten records 10, the value that the final chain later treats as above
                // 7.
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"422";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_Or(blackwood == (Microsoft.SmallBasic.Library.Primitive)1d, blackwood0314 == (Microsoft.SmallBasic.Library.Primitive)1d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)20d)), Microsoft.SmallBasic.Library.Primitive.op_Or((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)16d), Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)14d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(langste, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)4d)))))) {
                // sterk, of aankondiging van een minor
                bod = (Microsoft.SmallBasic.Library.Primitive)"4SA";
                // Branch 423 is the last first-stage rule. It needs a blackwood flag (blackwood or
                // blackwood0314 equal to 1), a rank below 20, and either punten above 16 or punten
                // above 14 with langste[speler][4] above 4. So 15 or 16 punten qualify only with
                // that extra length, while 17 or more qualify alone.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)20d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)20d, bieding, speler);
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)16d, gebodenpunten, speler);
                // conv becomes "blackwood". Neither follow-up stage below matches that value, so
                // later calls for this seat that find no first-stage match go straight to the
                // final chain.
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conv, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conventie, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"423";
                return;
            }
        }
        // The stayman follow-up runs whenever conv[speler] is "stayman", whatever partner's rank
        // is. On a call that entered the first stage, it is reached only if no first-stage branch
        // matched. Its first group, tested just below, requires partner's gl entry to hold more
        // than 3 under both suit indices 3 and 4 and partner's rank to be 10 or 15.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conv, speler) == (Microsoft.SmallBasic.Library.Primitive)"stayman")) {
            // ------------------------ na stayman
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)3d)), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)10d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)15d)))) {
                // partner antwoord troef 8-9
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(transfer == (Microsoft.SmallBasic.Library.Primitive)1d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)12d)), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) == (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)10d)))) {
                    // zwak met vier hoge schoppen
                    bod = (Microsoft.SmallBasic.Library.Primitive)"3♦";
                    // Branch 424 needs transfer on, a rank below 12, fit[speler] equal to 3, and
                    // punten below 10. In this group, with transfer on, fit 3 leads to the ♦ bids
                    // (ranks 12 and 17) and fit 4 to the ♥ bids (13 and 18). Each is one rank
                    // below the bid chosen for the same fit when transfer is off.
                    biedhoogte = (Microsoft.SmallBasic.Library.Primitive)12d;
                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)12d, bieding, speler);
                    // gl[speler][3] becomes 4, not the 5 used by the first-stage transfer replies.
                    // After this write, the follow-up's tests for gl[speler][3] == 5 fail.
                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
                    conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conventie, speler);
                    // Switching conv to "transfer" moves this seat's next rebid from the stayman
                    // follow-up to the transfer follow-up.
                    conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conv, speler);
                    inf = (Microsoft.SmallBasic.Library.Primitive)"424";
                    return;
                } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(transfer == (Microsoft.SmallBasic.Library.Primitive)1d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)13d)), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) == (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)10d)))) {
                    // zwak met vier hoge harten
                    bod = (Microsoft.SmallBasic.Library.Primitive)"3♥";
                    // Branch 425 is the fit-4 counterpart of branch 424 at rank 13. It marks suit
                    // index 4 with 4 in gl and needs the rank to be below 13.
                    biedhoogte = (Microsoft.SmallBasic.Library.Primitive)13d;
                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)13d, bieding, speler);
                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
                    // As in branch 424, conv becomes "transfer", which ends the stayman follow-up
                    // for this seat.
                    conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conventie, speler);
                    conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conv, speler);
                    inf = (Microsoft.SmallBasic.Library.Primitive)"425";
                    return;
                } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(transfer == (Microsoft.SmallBasic.Library.Primitive)1d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)17d)), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) == (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)9d)))) {
                    // sterk met vier schoppen
                    bod = (Microsoft.SmallBasic.Library.Primitive)"4♦";
                    // Branch 426 handles fit 3 with punten above 9 (the complement of branch 424's
                    // "below 10") at rank 17, guarded by a rank below 17.
                    biedhoogte = (Microsoft.SmallBasic.Library.Primitive)17d;
                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)17d, bieding, speler);
                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
                    // This strong rebid records 10 in gebodenpunten. The weak branches 424 and 425
                    // leave gebodenpunten unchanged.
                    gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
                    conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conventie, speler);
                    conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conv, speler);
                    inf = (Microsoft.SmallBasic.Library.Primitive)"426";
                    return;
                } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(transfer == (Microsoft.SmallBasic.Library.Primitive)1d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18d)), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) == (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)9d)))) {
                    // sterk met vier harten
                    bod = (Microsoft.SmallBasic.Library.Primitive)"4♥";
                    // Branch 427 is the strong fit-4 case at rank 18. Branches 424 to 427 all need
                    // transfer equal to 1, so a hand with transfer 0 skips to branches 428 to 431.
                    biedhoogte = (Microsoft.SmallBasic.Library.Primitive)18d;
                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)18d, bieding, speler);
                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
                    gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
                    conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conventie, speler);
                    conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conv, speler);
                    inf = (Microsoft.SmallBasic.Library.Primitive)"427";
                    return;
                } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(transfer == (Microsoft.SmallBasic.Library.Primitive)0d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) == (Microsoft.SmallBasic.Library.Primitive)3d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)13d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)10d)))) {
                    // zwak met vier hoge harten
                    bod = (Microsoft.SmallBasic.Library.Primitive)"3♥";
                    // Branch 428 needs transfer off, fit 3, a rank below 13, and punten below 10.
                    // This branch and the next three clear conventie but leave conv at "stayman",
                    // so a later call for this seat enters the stayman follow-up again.
                    biedhoogte = (Microsoft.SmallBasic.Library.Primitive)13d;
                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)13d, bieding, speler);
                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
                    // Clearing conventie while conv keeps "stayman" separates the two fields: code
                    // that reads conventie sees no convention, while routing here still follows
                    // conv.
                    conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                    inf = (Microsoft.SmallBasic.Library.Primitive)"428";
                    return;
                } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(transfer == (Microsoft.SmallBasic.Library.Primitive)0d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) == (Microsoft.SmallBasic.Library.Primitive)4d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)14d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)10d)))) {
                    // zwak met vier hoge schoppen
                    bod = (Microsoft.SmallBasic.Library.Primitive)"3♠";
                    // Branch 429 is the weak fit-4 case at rank 14. Fit values other than 3 and 4
                    // match none of branches 424 to 431 and fall through to the separate test
                    // further down.
                    biedhoogte = (Microsoft.SmallBasic.Library.Primitive)14d;
                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)14d, bieding, speler);
                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
                    conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                    inf = (Microsoft.SmallBasic.Library.Primitive)"429";
                    return;
                } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(transfer == (Microsoft.SmallBasic.Library.Primitive)0d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) == (Microsoft.SmallBasic.Library.Primitive)3d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)9d)))) {
                    // sterk met vier hoge harten
                    bod = (Microsoft.SmallBasic.Library.Primitive)"4♥";
                    biedhoogte = (Microsoft.SmallBasic.Library.Primitive)18d;
                    // Branch 430 is the strong fit-3 case without transfer at rank 18. It records
                    // 10 in gebodenpunten, like the strong transfer branches.
                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)18d, bieding, speler);
                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
                    gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
                    conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                    inf = (Microsoft.SmallBasic.Library.Primitive)"430";
                    return;
                } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(transfer == (Microsoft.SmallBasic.Library.Primitive)0d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) == (Microsoft.SmallBasic.Library.Primitive)4d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)19d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)9d)))) {
                    // sterk met vier schoppen
                    bod = (Microsoft.SmallBasic.Library.Primitive)"4♠";
                    // Branch 431 is the strong fit-4 case without transfer at rank 19, guarded by
                    // a rank below 19.
                    biedhoogte = (Microsoft.SmallBasic.Library.Primitive)19d;
                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)19d, bieding, speler);
                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
                    gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
                    conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                    inf = (Microsoft.SmallBasic.Library.Primitive)"431";
                    return;
                }
            }
            // This if is separate from the group above. It runs when that group's outer test
            // failed or when none of its inner branches matched. Branches 432 and 433 need
            // partner's rank to be exactly 8 and more than three cards under suit index 3 in this
            // hand. They split on punten: below 10, or 10 to 15.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)8d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)13d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)3d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)10d)))) {
                // partner antwoord schoppen acceptabel (>2333) met vier hoge harten
                bod = (Microsoft.SmallBasic.Library.Primitive)"3♥";
                // The weak case bids rank 13 and marks suit index 3 with 4. conventie is cleared
                // and conv is left at "stayman".
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)13d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)13d, bieding, speler);
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"432";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)8d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)3d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)9d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)16d)))) {
                // partner antwoord schoppen acceptabel (>2333) met vier hoge harten
                bod = (Microsoft.SmallBasic.Library.Primitive)"4♥";
                // Branch 433 caps punten below 16. A hand with 16 or more and a blackwood flag
                // goes on to branch 434; without a flag it keeps falling through.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)18d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)18d, bieding, speler);
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
                // gebodenpunten 10 matches the other game-level rebids in this follow-up.
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"433";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_Or(blackwood == (Microsoft.SmallBasic.Library.Primitive)1d, blackwood0314 == (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)8d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)3d) == (Microsoft.SmallBasic.Library.Primitive)4d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)20d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)3d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)15d)))) {
                // blackwood
                bod = (Microsoft.SmallBasic.Library.Primitive)"4SA";
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)20d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)20d, bieding, speler);
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
                // This records 16 in gebodenpunten, the value the method writes with most rank-20
                // bids.
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)16d, gebodenpunten, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conventie, speler);
                // conv moves to "blackwood", which ends the stayman follow-up for this seat.
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"434";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) < (Microsoft.SmallBasic.Library.Primitive)3d), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)8d, (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)3d) < (Microsoft.SmallBasic.Library.Primitive)4d))), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)10d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) < (Microsoft.SmallBasic.Library.Primitive)4d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)10d)))) {
                // partner biedt niet of schoppen, zwakke hand
                bod = (Microsoft.SmallBasic.Library.Primitive)"2SA";
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)10d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, bieding, speler);
                // This weak branch writes no gl marker, while branches 436 and 437 write one.
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"435";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) < (Microsoft.SmallBasic.Library.Primitive)3d), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)8d, (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)3d) < (Microsoft.SmallBasic.Library.Primitive)4d))), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)15d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) < (Microsoft.SmallBasic.Library.Primitive)4d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)9d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)17d)))) {
                // partner biedt niet of schoppen 3/4 kaarten, zwakke hand
                bod = (Microsoft.SmallBasic.Library.Primitive)"3SA";
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)15d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)15d, bieding, speler);
                // Branch 436 marks suit index 4 with 4 in this hand's gl.
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"436";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_Or(blackwood == (Microsoft.SmallBasic.Library.Primitive)1d, blackwood0314 == (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)8d, (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)3d) < (Microsoft.SmallBasic.Library.Primitive)4d))), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)20d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) < (Microsoft.SmallBasic.Library.Primitive)4d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)16d)))) {
                // sterke hand, blackwood
                bod = (Microsoft.SmallBasic.Library.Primitive)"4SA";
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)20d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)20d, bieding, speler);
                // Branch 437 writes the same index-4 marker before switching conv to "blackwood".
                // It sets no gebodenpunten, unlike branch 434.
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"437";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)9d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)4d) == (Microsoft.SmallBasic.Library.Primitive)4d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)14d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)3d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)10d)))) {
                // partner biedt niets of harten met 3+ zwakke hand
                bod = (Microsoft.SmallBasic.Library.Primitive)"3♠";
                // Branches 438 to 440 repeat the pattern of branches 432 to 434 for suit index 4.
                // They need partner's rank 9 or a 4 under index 4 of partner's gl, with more than
                // three cards there in this hand. Punten below 10 bids rank 14, 10 to 15 bids rank
                // 19, and above 15 with a blackwood flag bids rank 20.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)14d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)14d, bieding, speler);
                // The marker 4 goes under index 4, the same index the test examined.
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"438";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)9d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)4d) == (Microsoft.SmallBasic.Library.Primitive)4d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)19d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)3d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)9d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)16d)))) {
                // partner biedt niets of harten met 3+ kaarten, sterke hand
                bod = (Microsoft.SmallBasic.Library.Primitive)"4♠";
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)19d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)19d, bieding, speler);
                // The game-level rebid records 10 in gebodenpunten.
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"439";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_Or(blackwood == (Microsoft.SmallBasic.Library.Primitive)1d, blackwood0314 == (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)9d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)4d) == (Microsoft.SmallBasic.Library.Primitive)4d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)20d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)3d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)15d)))) {
                // blackwood
                bod = (Microsoft.SmallBasic.Library.Primitive)"4SA";
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)20d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)20d, bieding, speler);
                // Branch 440 records 16 in gebodenpunten, like branch 434, and ends the stayman
                // follow-up by setting conv to "blackwood".
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)16d, gebodenpunten, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"440";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)9d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)4d) == (Microsoft.SmallBasic.Library.Primitive)4d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)10d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) < (Microsoft.SmallBasic.Library.Primitive)4d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)10d)))) {
                // partner biedt niets of harten met 3+ zwakke hand
                bod = (Microsoft.SmallBasic.Library.Primitive)"2SA";
                // Branches 441 to 443 are the short-suit counterpart: partner's rank 9 or a 4
                // under index 4 of partner's gl, but fewer than four cards under index 4 in this
                // hand. Unlike branches 435 to 437, they do not test fit. The punten bands are the
                // same: below 10, 10 to 16, above 16.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)10d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, bieding, speler);
                // These three branches mark suit index 3 of this hand's gl with 4.
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"441";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)9d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)4d) == (Microsoft.SmallBasic.Library.Primitive)4d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)15d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) < (Microsoft.SmallBasic.Library.Primitive)4d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)9d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)17d)))) {
                // partner biedt niets of harten met 3+ kaarten, zwakke hand
                bod = (Microsoft.SmallBasic.Library.Primitive)"3SA";
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)15d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)15d, bieding, speler);
                // Branch 442 writes no gebodenpunten, so that field keeps whatever an earlier
                // round stored.
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"442";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_Or(blackwood == (Microsoft.SmallBasic.Library.Primitive)1d, blackwood0314 == (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)9d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)4d) == (Microsoft.SmallBasic.Library.Primitive)4d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)20d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) < (Microsoft.SmallBasic.Library.Primitive)4d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)16d)))) {
                // sterke hand, blackwood
                bod = (Microsoft.SmallBasic.Library.Primitive)"4SA";
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)20d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)20d, bieding, speler);
                // This blackwood branch also writes no gebodenpunten, unlike branches 434 and 440
                // in the same follow-up.
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"443";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)12d), transfer == (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)7d, Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)3d) < (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)4d) < (Microsoft.SmallBasic.Library.Primitive)4d)))), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)4d)))) {
                // in antwoord op 2SA: 3sch met zijdige hand
                bod = (Microsoft.SmallBasic.Library.Primitive)"3♦";
                // Branch 444 returns to the transfer scheme. It needs transfer on, a rank below
                // 12, either partner's rank 7 or less than 4 under both index 3 and index 4 of
                // partner's gl, and more than four cards under index 3 in this hand.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)12d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)12d, bieding, speler);
                // The marker 5 under index 3 is the value the transfer follow-up tests, so the
                // next rebid can be chosen from this hand's actual length there.
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"444";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)13d), transfer == (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)7d, Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)3d) < (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)4d) < (Microsoft.SmallBasic.Library.Primitive)4d)))), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)4d)))) {
                // in antwoord op 2SA: 3hrt met zijdige hand
                bod = (Microsoft.SmallBasic.Library.Primitive)"3♥";
                // Branch 445 is the index-4 version at rank 13, with the marker 5 under index 4.
                // If this hand is long under both indices, branch 444 comes first.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)13d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)13d, bieding, speler);
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"445";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)13d), transfer == (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)7d, Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)3d) < (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)4d) < (Microsoft.SmallBasic.Library.Primitive)4d)))), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)4d)))) {
                bod = (Microsoft.SmallBasic.Library.Primitive)"3♥";
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)13d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)13d, bieding, speler);
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"446";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)10d), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)7d, Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)3d) < (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)4d) < (Microsoft.SmallBasic.Library.Primitive)4d)))), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)10d)))) {
                // geen hoge kleur van partner, zwakke hand
                bod = (Microsoft.SmallBasic.Library.Primitive)"2SA";
                // Branches 451 to 453 drop the suit-length tests. Partner's rank 7, or less than 4
                // under indices 3 and 4 of partner's gl, is enough. They split on punten: below 10
                // bids rank 10, 10 to 16 bids rank 15, above 16 with a blackwood flag bids rank
                // 20.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)10d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, bieding, speler);
                // conventie is cleared and conv stays "stayman", as in the other natural rebids of
                // this follow-up.
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"451";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)15d), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)7d, Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)3d) < (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)4d) < (Microsoft.SmallBasic.Library.Primitive)4d)))), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)9d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)17d)))) {
                // geen hoge kleur van partner, beperkte hand
                bod = (Microsoft.SmallBasic.Library.Primitive)"3SA";
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)15d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)15d, bieding, speler);
                // No gl or gebodenpunten is written for this rank-15 rebid.
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"452";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_Or(blackwood == (Microsoft.SmallBasic.Library.Primitive)1d, blackwood0314 == (Microsoft.SmallBasic.Library.Primitive)1d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)20d)), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)7d, Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)3d) < (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)4d) < (Microsoft.SmallBasic.Library.Primitive)4d)))), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)16d)))) {
                // geen hoge kleur van partner, sterke hand, blackwood
                bod = (Microsoft.SmallBasic.Library.Primitive)"4SA";
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)20d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)20d, bieding, speler);
                // This blackwood branch writes neither gl nor gebodenpunten.
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"453";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conventie, speler) == (Microsoft.SmallBasic.Library.Primitive)"stayman")) {
                // This branch runs when no stayman follow-up branch matched. Only conventie is
                // cleared: bod is not set, and conv keeps "stayman". Control then passes the
                // transfer check, which cannot match while conv is "stayman", and reaches the
                // final chain.
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
            }
        }
        // The transfer follow-up runs when conv[speler] is "transfer". That value is set on an
        // earlier call by the first-stage transfer replies or by branches 424 to 427 and 444 to
        // 446. Every branch here returns except the last, which only clears conventie and falls
        // through to the final chain.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conv, speler) == (Microsoft.SmallBasic.Library.Primitive)"transfer")) {
            // ------------------------ na transfer
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(langste, speler), (Microsoft.SmallBasic.Library.Primitive)4d) < (Microsoft.SmallBasic.Library.Primitive)6d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)8d)), dbl == (Microsoft.SmallBasic.Library.Primitive)1d))) {
                // partner had overbieding met 3+ troef
                bod = (Microsoft.SmallBasic.Library.Primitive)"";
                // Branch 461 ends with the empty bid in two cases: langste[speler][4] below 6 with
                // punten below 8, or dbl equal to 1 whatever the hand holds. No rank is written,
                // and conventie is cleared while conv stays "transfer".
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"461";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)10d), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d) == (Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) == (Microsoft.SmallBasic.Library.Primitive)5d), Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d) == (Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) == (Microsoft.SmallBasic.Library.Primitive)5d))), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)7d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)10d)))) {
                // zwakke hand met 5kst en overbieding troef in andere hand
                bod = (Microsoft.SmallBasic.Library.Primitive)"2SA";
                // Branch 462 needs a rank below 10, punten of 8 or 9, and a suit where this hand's
                // gl holds the marker 5 and its length is exactly 5. Example: branch 405 wrote 5
                // under index 3 and the hand holds five cards there, so 8 punten lead here. With
                // six cards the length test fails, and branches 465 to 467 take over.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)10d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, bieding, speler);
                // gebodenpunten records 9, a value used only by the 2SA rebids of the transfer
                // follow-up and the final chain.
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)9d, gebodenpunten, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"462";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)15d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) == (Microsoft.SmallBasic.Library.Primitive)0d), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d) == (Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) == (Microsoft.SmallBasic.Library.Primitive)5d), Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d) == (Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) == (Microsoft.SmallBasic.Library.Primitive)5d))), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)9d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)16d)))) {
                // beperkte hand met 5kst en overbieden troef in andere hand
                bod = (Microsoft.SmallBasic.Library.Primitive)"3SA";
                // Branch 463 covers punten 10 to 15 with the same five-card marker test, fit equal
                // to 0, and a rank below 15. A hand with any other fit value skips it even in that
                // point range.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)15d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)15d, bieding, speler);
                // The rank-15 rebid records 10 in gebodenpunten.
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"463";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_Or(blackwood == (Microsoft.SmallBasic.Library.Primitive)1d, blackwood0314 == (Microsoft.SmallBasic.Library.Primitive)1d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)20d)), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d) == (Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) == (Microsoft.SmallBasic.Library.Primitive)5d), Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d) == (Microsoft.SmallBasic.Library.Primitive)5d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) == (Microsoft.SmallBasic.Library.Primitive)5d))), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)15d)))) {
                // sterke hand met overbieden troef in andere hand
                bod = (Microsoft.SmallBasic.Library.Primitive)"4SA";
                // Branch 464 takes punten above 15 with the five-card marker test and a blackwood
                // flag, so branches 463 and 464 split cleanly between 15 and 16 punten.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)20d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)20d, bieding, speler);
                // As with the other rank-20 bids here, gebodenpunten becomes 16 and conv moves to
                // "blackwood".
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)16d, gebodenpunten, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"464";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_Or(blackwood == (Microsoft.SmallBasic.Library.Primitive)1d, blackwood0314 == (Microsoft.SmallBasic.Library.Primitive)1d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)20d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)5d)), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d) == (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)15d)))) {
                // sterke hand met overbieden troef in andere hand 5-5
                bod = (Microsoft.SmallBasic.Library.Primitive)"4SA";
                // Branches 465 to 467 handle a longer suit under index 3: more than five cards,
                // with the marker 5 still in gl. Punten above 15 with a blackwood flag bids rank
                // 20, above 9 bids rank 18, and above 7 bids rank 13. The order makes the
                // strongest qualifying bid win; for example, 12 punten at rank 10 lands in branch
                // 466.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)20d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)20d, bieding, speler);
                // Each of these branches raises the index-3 marker from 5 to 6. On a later call,
                // the gl == 5 tests here and in the final chain then no longer match that suit.
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)16d, gebodenpunten, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"465";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)5d)), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d) == (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)9d)))) {
                // overbieden troef in andere hand met 5sk clubs
                bod = (Microsoft.SmallBasic.Library.Primitive)"4♥";
                // Branch 466 is guarded by a rank below 18 and records 10 in gebodenpunten.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)18d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)18d, bieding, speler);
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"466";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)13d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)5d)), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d) == (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)7d)))) {
                // overbieden troef in andere hand met 5sk clubs
                bod = (Microsoft.SmallBasic.Library.Primitive)"3♥";
                // Branch 467 needs only punten above 7 and a rank below 13. It records 8 in
                // gebodenpunten, against branch 466's 10.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)13d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)13d, bieding, speler);
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8d, gebodenpunten, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"467";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_Or(blackwood == (Microsoft.SmallBasic.Library.Primitive)1d, blackwood0314 == (Microsoft.SmallBasic.Library.Primitive)1d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)20d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)5d)), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d) == (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)15d)))) {
                // sterke hand met overbieden troef in andere hand 5-5
                bod = (Microsoft.SmallBasic.Library.Primitive)"4SA";
                // Branches 468 to 470 repeat branches 465 to 467 for suit index 4, bidding ranks
                // 20, 19 and 14. They likewise raise the index-4 marker from 5 to 6.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)20d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)20d, bieding, speler);
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)16d, gebodenpunten, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"468";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)5d)), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d) == (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)9d)))) {
                // overbieden troef in andere hand met 5sk clubs
                bod = (Microsoft.SmallBasic.Library.Primitive)"4♠";
                // Branch 469's guard is a rank below 18, and it bids rank 19.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)19d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)19d, bieding, speler);
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"469";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)14d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)5d)), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d) == (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)7d)))) {
                // overbieden troef in andere hand met 5sk clubs
                bod = (Microsoft.SmallBasic.Library.Primitive)"3♠";
                // Branch 470 records 8 in gebodenpunten, matching its index-3 twin, branch 467.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)14d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)14d, bieding, speler);
                gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8d, gebodenpunten, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"470";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_Or(blackwood == (Microsoft.SmallBasic.Library.Primitive)1d, blackwood0314 == (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.op_Or((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)4d))), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)14d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)20d)))) {
                // gadheid van deze hand
                bod = (Microsoft.SmallBasic.Library.Primitive)"4SA";
                // Branch 481 looks at suit indices 1 and 2, which first-stage branches 411 and 412
                // mark with 6. A marker above 4 there, punten above 14, a blackwood flag and a
                // rank below 20 lead to rank 20.
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)20d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)20d, bieding, speler);
                // gebodenpunten records 16 and conv moves to "blackwood", so this seat leaves the
                // transfer follow-up.
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)16d, gebodenpunten, speler);
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conventie, speler);
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conv, speler);
                inf = (Microsoft.SmallBasic.Library.Primitive)"481";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)5d)))) {
                // 2sp huistroef max speler
                bod = (Microsoft.SmallBasic.Library.Primitive)"";
                // Branch 482 ends with the empty bid when the marker under index 1 or 2 is above
                // 5, which the value 6 from branches 411 and 412 is. A strong hand with a
                // blackwood flag was already taken by branch 481, so this catches the rest of
                // those hands.
                inf = (Microsoft.SmallBasic.Library.Primitive)"482";
                return;
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conventie, speler) == (Microsoft.SmallBasic.Library.Primitive)"transfer")) {
                // This branch runs when no transfer follow-up branch matched. conventie is cleared
                // and bod is not set here; control continues to the final chain.
                conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
            }
        }
        // The final chain has no returns, but it is the last statement, so exactly one of its
        // branches or the closing else assigns bod. Its first branch needs the marker 5 under
        // index 3, more than five cards there, punten above 8, and a rank below 18.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d) == (Microsoft.SmallBasic.Library.Primitive)5d, (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)5d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)8d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18d)))) {
            // sterke hand met 5-5
            bod = (Microsoft.SmallBasic.Library.Primitive)"4♥";
            // Unlike the follow-up's branch 466, this branch needs only punten above 8, so 9
            // punten already reach rank 18 here.
            biedhoogte = (Microsoft.SmallBasic.Library.Primitive)18d;
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)18d, bieding, speler);
            // The index-3 marker is raised to 6, as in the transfer follow-up, so this branch
            // matches only once per marker.
            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
            gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
            // conventie and conv are not touched in this chain except by branch 486.
            inf = (Microsoft.SmallBasic.Library.Primitive)"483";
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d) == (Microsoft.SmallBasic.Library.Primitive)5d, (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)5d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)8d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)15d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)19d)))) {
            // sterke hand met 5-5
            bod = (Microsoft.SmallBasic.Library.Primitive)"4♠";
            // Branch 484 is the index-4 version, but it also caps punten below 15, so a hand with
            // 15 or more punten and that suit falls through to later branches.
            biedhoogte = (Microsoft.SmallBasic.Library.Primitive)19d;
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)19d, bieding, speler);
            // This raises the index-4 marker to 6, so the gl == 5 test for index 4 fails on a
            // later call.
            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
            gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
            inf = (Microsoft.SmallBasic.Library.Primitive)"484";
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)9d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)16d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)15d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) < (Microsoft.SmallBasic.Library.Primitive)3d)))) {
            // zwak met geen fit
            bod = (Microsoft.SmallBasic.Library.Primitive)"3SA";
            // Branch 485 bids rank 15 for punten 10 to 15 with fit below 3 when the rank is below
            // 15. Hands with fit 1 or 2 therefore end here before branch 489, which needs fit 0.
            biedhoogte = (Microsoft.SmallBasic.Library.Primitive)15d;
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)15d, bieding, speler);
            // gebodenpunten 10 is written here. Branches 489 to 491 later read that field rather
            // than write it.
            gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, gebodenpunten, speler);
            inf = (Microsoft.SmallBasic.Library.Primitive)"485";
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_Or(blackwood == (Microsoft.SmallBasic.Library.Primitive)1d, blackwood0314 == (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)15d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)20d)))) {
            // allerlaatste optie voor sterke hand
            bod = (Microsoft.SmallBasic.Library.Primitive)"4SA";
            // Branch 486 is the only branch in this chain that sets conventie and conv; it moves
            // both to "blackwood" for punten above 15 with a blackwood flag and a rank below 20.
            biedhoogte = (Microsoft.SmallBasic.Library.Primitive)20d;
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)20d, bieding, speler);
            // gebodenpunten 16 matches the other rank-20 bids in this method.
            gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)16d, gebodenpunten, speler);
            conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conventie, speler);
            conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"blackwood", conv, speler);
            inf = (Microsoft.SmallBasic.Library.Primitive)"486";
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, speler) == (Microsoft.SmallBasic.Library.Primitive)8d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)9d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) == (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)7d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)10d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)10d)))) {
            // zwakke hand met 5 klaveren en andere hand antwoord met 2 harten
            bod = (Microsoft.SmallBasic.Library.Primitive)"2SA";
            // Branch 487 reads this seat's own earlier rank: bieding[speler] 8 and partner's rank
            // 9, exactly five cards under index 4, punten 8 or 9, and a rank below 10. The "2SA"
            // text pairs with rank 10, as elsewhere in this method.
            biedhoogte = (Microsoft.SmallBasic.Library.Primitive)10d;
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, bieding, speler);
            // gebodenpunten 9 matches branch 462, the other 2SA rebid shown on a five-card suit.
            gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)9d, gebodenpunten, speler);
            inf = (Microsoft.SmallBasic.Library.Primitive)"487";
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, speler) == (Microsoft.SmallBasic.Library.Primitive)7d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)8d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) == (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)7d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)10d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)10d)))) {
            // zwakke hand met 5 schoppen en andere hand antwoord met 2 ruiten
            bod = (Microsoft.SmallBasic.Library.Primitive)"2SA";
            // Branch 488 is the same rule for own rank 7, partner's rank 8, and exactly five cards
            // under index 3.
            biedhoogte = (Microsoft.SmallBasic.Library.Primitive)10d;
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d, bieding, speler);
            gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)9d, gebodenpunten, speler);
            inf = (Microsoft.SmallBasic.Library.Primitive)"488";
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) > (Microsoft.SmallBasic.Library.Primitive)10d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, speler) > (Microsoft.SmallBasic.Library.Primitive)7d)), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) == (Microsoft.SmallBasic.Library.Primitive)0d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)15d)))) {
            // geen fit na groot antwoord, wel opwaarderen
            bod = (Microsoft.SmallBasic.Library.Primitive)"3SA";
            // Branches 489 to 491 rely on gebodenpunten[speler] above 7 from an earlier round,
            // together with partner's rank above 10. Fit 0 gives rank 15, fit 3 rank 18, and fit 4
            // rank 19. Fit values other than 0, 3 and 4 skip all three.
            biedhoogte = (Microsoft.SmallBasic.Library.Primitive)15d;
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)15d, bieding, speler);
            // None of branches 489 to 491 writes gebodenpunten, gl or the convention fields; they
            // only set bod, the rank and inf.
            inf = (Microsoft.SmallBasic.Library.Primitive)"489";
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) > (Microsoft.SmallBasic.Library.Primitive)10d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, speler) > (Microsoft.SmallBasic.Library.Primitive)7d)), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) == (Microsoft.SmallBasic.Library.Primitive)3d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18d)))) {
            // fit na groot antwoord
            bod = (Microsoft.SmallBasic.Library.Primitive)"4♥";
            biedhoogte = (Microsoft.SmallBasic.Library.Primitive)18d;
            // Branch 490 writes rank 18 to both biedhoogte and bieding[speler], under a guard that
            // the current rank is below 18.
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)18d, bieding, speler);
            inf = (Microsoft.SmallBasic.Library.Primitive)"490";
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) > (Microsoft.SmallBasic.Library.Primitive)10d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, speler) > (Microsoft.SmallBasic.Library.Primitive)7d)), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) == (Microsoft.SmallBasic.Library.Primitive)4d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18d)))) {
            // fit na groot antwoord
            bod = (Microsoft.SmallBasic.Library.Primitive)"4♠";
            biedhoogte = (Microsoft.SmallBasic.Library.Primitive)19d;
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)19d, bieding, speler);
            inf = (Microsoft.SmallBasic.Library.Primitive)"491";
        } else {
            // When no branch in the method matched, bod ends as the empty string. biedhoogte,
            // bieding, gebodenpunten and gl keep their values from before the call, although
            // conventie may have been cleared at the end of a follow-up stage.
            bod = (Microsoft.SmallBasic.Library.Primitive)"";
            // Code 499 is the only inf value that means no rule matched in any stage.
            inf = (Microsoft.SmallBasic.Library.Primitive)"499";
        }
    }
}
