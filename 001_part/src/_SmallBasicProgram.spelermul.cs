internal sealed partial class _SmallBasicProgram {
    /// <summary>
    /// Picks one bid for the current speler from the shared auction state and writes the result
    /// into shared fields: bod gets the bid text, biedhoogte the new highest height, bieding the
    /// same height for speler, and gl, gebodenpunten, conventie and conv are updated for later
    /// calls. It takes no arguments and returns nothing. The first matching rule wins, either
    /// through an else-if chain or an early return, so reordering blocks changes the bid chosen.
    /// Each bid text is paired with one height, for example "2♥" 8, "2♠" 9, "2SA" 10, "3♣" 11 and
    /// "4♦" 17, so height equals 5 × (level − 1) plus suit index 1 to 4, with SA at index 5.
    /// </summary>
    internal static void spelermul() {
        // First rule: partner's gebodenpunten is above 12, partner's biedserie ends in "2♠", and
        // speler's lengte slot 4 is above 5. Text.EndsWith gives the text "True" or "False", which
        // is why its result is compared with "True". op_And combines Primitive truth values, and
        // ConvertToBoolean turns the result into a C# bool. Example: partner gebodenpunten 13,
        // biedserie ending "2♠", speler lengte slot 4 equal to 6 takes this branch.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, partner) > (Microsoft.SmallBasic.Library.Primitive)12d), Microsoft.SmallBasic.Library.Text.EndsWith(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(biedserie, partner), (Microsoft.SmallBasic.Library.Primitive)"2♠") == (Microsoft.SmallBasic.Library.Primitive)"True"), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)5d)))) {
            // The bid text is left empty here while biedhoogte and bieding are not touched, so the
            // auction height stays where the previous bidder left it. Only gl, gebodenpunten and
            // inf change on this path.
            bod = (Microsoft.SmallBasic.Library.Primitive)"";
            // The inner SetArrayValue takes speler's gl row, stores 6 at slot 4, and returns the
            // changed row. The outer call then stores that row back under speler in gl. The result
            // of each call is assigned back, which is how the update reaches the shared gl. Later
            // rules test gl slots against 5, so a 6 makes those tests true.
            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)4d) , gl , speler );
            // gebodenpunten for speler becomes 9. Later rules compare this value with thresholds;
            // for example, the transfer answers that need gebodenpunten(speler) above 19 will not
            // fire for this hand.
            gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)9d , gebodenpunten , speler );
            // inf records which rule fired. Each branch in this method writes its own tag, so
            // after the call the tag shows the path taken.
            inf = (Microsoft.SmallBasic.Library.Primitive)"2101";
        }
        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, partner) > (Microsoft.SmallBasic.Library.Primitive)12d), Microsoft.SmallBasic.Library.Text.EndsWith(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(biedserie, partner), (Microsoft.SmallBasic.Library.Primitive)"2♠") == (Microsoft.SmallBasic.Library.Primitive)"True"), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)5d)))) {
            // Reached when the first rule fails but partner still shows more than 12 and a "2♠"
            // ending, and speler's lengte slot 3 is above 5. The answer "4♦" is paired with height
            // 17, one step below "4♥" at 18. This is the same one-below pattern the 2103 and 2104
            // rules use for slots 3 and 4.
            bod = (Microsoft.SmallBasic.Library.Primitive)"4♦";
            // biedhoogte is the shared highest height of the auction, and bieding keeps the same
            // number per player. Later rules compare bieding(partner) with biedhoogte to tell
            // whether partner made the last bid.
            biedhoogte = (Microsoft.SmallBasic.Library.Primitive)17d;
            bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)17d , bieding , speler );
            // Slot 3 of speler's gl row gets 6, matching the lengte slot that chose this branch.
            // The other slots of the row are left as they were.
            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)3d) , gl , speler );
            // Both conventie and conv get "transfer". conv is the field matched by the
            // transfer-answer rules, which read conv(partner) when this hand later becomes the
            // partner of the bidder.
            conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer" , conventie , speler );
            conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer" , conv , speler );
            // As in the first rule, gebodenpunten is set to 9 even though a bid is made here.
            gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)9d , gebodenpunten , speler );
            inf = (Microsoft.SmallBasic.Library.Primitive)"2102";
        }
        else {
            // Third rule group applies when partner shows more than 12 with a biedserie ending in
            // "SA" and speler's own biedserie ends in "2♦". Every inner rule ends with return. If
            // none matches, control drops out of this block and continues with the group at 101
            // instead of leaving the method.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, partner) > (Microsoft.SmallBasic.Library.Primitive)12d), Microsoft.SmallBasic.Library.Text.EndsWith(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(biedserie, partner), (Microsoft.SmallBasic.Library.Primitive)"SA") == (Microsoft.SmallBasic.Library.Primitive)"True"), Microsoft.SmallBasic.Library.Text.EndsWith(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(biedserie, speler), (Microsoft.SmallBasic.Library.Primitive)"2♦") == (Microsoft.SmallBasic.Library.Primitive)"True"))) {
              // Inner rules are tried in this order: hearts length (slot 3), spades length (slot
              // 4), clubs at two heights, diamonds at two heights, then SA by punten. Each also
              // needs the new height to exceed biedhoogte; for example, "4♦" requires biedhoogte
              // below 17, so after a "4♦" or higher this rule is skipped.
              if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)5d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)17d)))) {
                  // With lengte slot 3 above 5, speler answers "4♦" marked "transfer", one height
                  // below the hearts bid "4♥" at 18.
                  bod = (Microsoft.SmallBasic.Library.Primitive)"4♦";
                  biedhoogte = (Microsoft.SmallBasic.Library.Primitive)17d;
                  bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)17d , bieding , speler );
                  conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer" , conventie , speler );
                  conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer" , conv , speler );
                  // gl slot 3 gets 6 for the hearts length that chose this rule, not slot 2 of the
                  // diamonds bid text.
                  gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)3d) , gl , speler );
                  gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)9d , gebodenpunten , speler );
                  inf = (Microsoft.SmallBasic.Library.Primitive)"2103";
                  // The return stops the later groups, which also test biedhoogte, from
                  // overwriting bod and biedhoogte on the same call.
                  return;
              }
              else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)5d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18d)))) {
                  // With lengte slot 4 above 5 and biedhoogte below 18, speler answers "4♥", the
                  // height just below "4♠" at 19, again marked "transfer". The hearts rule above
                  // is tested first, so a hand with more than 5 in both slots 3 and 4 gets "4♦"
                  // while biedhoogte is below 17.
                  bod = (Microsoft.SmallBasic.Library.Primitive)"4♥";
                  biedhoogte = (Microsoft.SmallBasic.Library.Primitive)18d;
                  bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)18d , bieding , speler );
                  conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer" , conventie , speler );
                  conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"transfer" , conv , speler );
                  // gl slot 4 is marked with 6 for the spades length behind this bid.
                  gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)4d) , gl , speler );
                  gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)9d , gebodenpunten , speler );
                  inf = (Microsoft.SmallBasic.Library.Primitive)"2104";
                  return;
              }
              else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)11d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)5d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)12d)))) {
                  // Clubs rule: biedhoogte below 11, lengte slot 1 above 5, punten above 12. With
                  // biedhoogte 10 after a "2SA", "3♣" at 11 is allowed. With biedhoogte 11 or more
                  // this fails, and the next rule tries "4♣" with a limit of 16.
                  bod = (Microsoft.SmallBasic.Library.Primitive)"3♣";
                  biedhoogte = (Microsoft.SmallBasic.Library.Primitive)11d;
                  bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)11d , bieding , speler );
                  gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) , gl , speler );
                  // Natural suit bids in this group set gebodenpunten to 21, while the transfer
                  // answers above set it to 9. Later tests of gebodenpunten(speler) above 19
                  // therefore treat these hands differently.
                  gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)21d , gebodenpunten , speler );
                  inf = (Microsoft.SmallBasic.Library.Primitive)"2105";
                  return;
              }
              else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)16d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)5d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)12d)))) {
                  // Same clubs requirements as 2105, but at height 16. It is reached only when
                  // biedhoogte is between 11 and 15, because lower heights were already caught by
                  // the "3♣" rule.
                  bod = (Microsoft.SmallBasic.Library.Primitive)"4♣";
                  biedhoogte = (Microsoft.SmallBasic.Library.Primitive)16d;
                  bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)16d , bieding , speler );
                  gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) , gl , speler );
                  gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)21d , gebodenpunten , speler );
                  inf = (Microsoft.SmallBasic.Library.Primitive)"2106";
                  return;
              }
              else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)12d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)5d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)13d)))) {
                  // Diamonds rule: lengte slot 2 above 5 with biedhoogte below 12. Punten must
                  // exceed 13 here, one more than the clubs rules need.
                  bod = (Microsoft.SmallBasic.Library.Primitive)"3♦";
                  biedhoogte = (Microsoft.SmallBasic.Library.Primitive)12d;
                  bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)12d , bieding , speler );
                  gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)2d) , gl , speler );
                  gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)21d , gebodenpunten , speler );
                  inf = (Microsoft.SmallBasic.Library.Primitive)"2108";
                  return;
              }
              else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)17d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)5d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, speler) > (Microsoft.SmallBasic.Library.Primitive)13d)))) {
                  // Second diamonds rule. Its point test reads gebodenpunten(speler), the stored
                  // value, where the rule above reads punten(speler). A hand with large punten but
                  // a low stored gebodenpunten does not reach "4♦" through this branch.
                  bod = (Microsoft.SmallBasic.Library.Primitive)"4♦";
                  biedhoogte = (Microsoft.SmallBasic.Library.Primitive)17d;
                  bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)17d , bieding , speler );
                  gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)2d) , gl , speler );
                  gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)21d , gebodenpunten , speler );
                  inf = (Microsoft.SmallBasic.Library.Primitive)"2109";
                  return;
              }
              else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)19d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)10d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)23d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(langste, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) < (Microsoft.SmallBasic.Library.Primitive)2d)))) {
                  // SA rule: punten 20 to 22 (above 19 and below 23), langste slot 1 below 2,
                  // biedhoogte below 10. conventie becomes "sterk onregelm" and conv becomes
                  // "20-22". Neither value equals "transfer" or "kortste", which are the conv
                  // texts later rules look for.
                  bod = (Microsoft.SmallBasic.Library.Primitive)"2SA";
                  biedhoogte = (Microsoft.SmallBasic.Library.Primitive)10d;
                  bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d , bieding , speler );
                  // gebodenpunten is set to 21, the middle of the 20 to 22 range just tested.
                  gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)21d , gebodenpunten , speler );
                  conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"sterk onregelm" , conventie , speler );
                  conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"20-22" , conv , speler );
                  inf = (Microsoft.SmallBasic.Library.Primitive)"2110";
                  return;
              }
              else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)19d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)15d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)23d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(langste, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) < (Microsoft.SmallBasic.Library.Primitive)2d)))) {
                  // Same test as 2110 with a height limit of 15. It fires only when biedhoogte is
                  // already 10 to 14, where "2SA" is no longer possible.
                  bod = (Microsoft.SmallBasic.Library.Primitive)"3SA";
                  biedhoogte = (Microsoft.SmallBasic.Library.Primitive)15d;
                  bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)15d , bieding , speler );
                  gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)21d , gebodenpunten , speler );
                  conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"sterk onregelm" , conventie , speler );
                  conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"20-22" , conv , speler );
                  inf = (Microsoft.SmallBasic.Library.Primitive)"2111";
                  return;
              }
            }
            // Next group: partner's gebodenpunten is below 13 or partner's last bieding is 9, and
            // speler's own bieding is 7. op_Or joins the two partner tests before op_And adds the
            // speler test. Every inner rule returns. With no match, control continues at 193 with
            // the partner-"kortste" checks.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_Or((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, partner) < (Microsoft.SmallBasic.Library.Primitive)13d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)9d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, speler) == (Microsoft.SmallBasic.Library.Primitive)7d))) {
              // Balanced SA rule with extra shape tests: punten 20 to 22, langste slot 1 below 2,
              // langste slot 2 equal to 4, langste slot 4 below 6, biedhoogte below 10. Unlike
              // 2110, conv is not written here, so any earlier conv for speler stays.
              if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)19d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)10d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)23d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(langste, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) < (Microsoft.SmallBasic.Library.Primitive)2d)), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(langste, speler) , (Microsoft.SmallBasic.Library.Primitive)2d) == (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(langste, speler) , (Microsoft.SmallBasic.Library.Primitive)4d) < (Microsoft.SmallBasic.Library.Primitive)6d)))) {
                  bod = (Microsoft.SmallBasic.Library.Primitive)"2SA";
                  biedhoogte = (Microsoft.SmallBasic.Library.Primitive)10d;
                  bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d , bieding , speler );
                  gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)21d , gebodenpunten , speler );
                  conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"sterk onregelm" , conventie , speler );
                  inf = (Microsoft.SmallBasic.Library.Primitive)"2112";
                  return;
              }
              else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)13d)), biedhoogte == (Microsoft.SmallBasic.Library.Primitive)9d))) {
                  // Speler has lengte slot 4 above 5 and punten below 13, and biedhoogte is
                  // exactly 9, the "2♠" height. No new text is bid: bieding(speler) becomes 9,
                  // biedhoogte stays 9, gl slot 4 gets 6 and gebodenpunten gets 10.
                  bod = (Microsoft.SmallBasic.Library.Primitive)"";
                  biedhoogte = (Microsoft.SmallBasic.Library.Primitive)9d;
                  bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)9d , bieding , speler );
                  gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)4d) , gl , speler );
                  gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d , gebodenpunten , speler );
                  inf = (Microsoft.SmallBasic.Library.Primitive)"2113";
                  return;
              }
              else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)5d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)9d)))) {
                  // Same spades length with biedhoogte still below 9 gives "2♠". The equal-9 case
                  // above is checked first. Here there is no punten limit, so a stronger hand also
                  // lands on "2♠" when biedhoogte is below 9.
                  bod = (Microsoft.SmallBasic.Library.Primitive)"2♠";
                  biedhoogte = (Microsoft.SmallBasic.Library.Primitive)9d;
                  bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)9d , bieding , speler );
                  gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)4d) , gl , speler );
                  // Both spades outcomes set gebodenpunten to 10, a lower figure than the 17 or 21
                  // stored by the stronger suit rules.
                  gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d , gebodenpunten , speler );
                  inf = (Microsoft.SmallBasic.Library.Primitive)"2114";
                  return;
              }
              else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)13d)), biedhoogte == (Microsoft.SmallBasic.Library.Primitive)8d))) {
                  // Hearts counterpart of 2113: lengte slot 3 above 5, punten below 13, and
                  // biedhoogte exactly 8, the "2♥" height. Only the per-player records change; bod
                  // stays empty.
                  bod = (Microsoft.SmallBasic.Library.Primitive)"";
                  biedhoogte = (Microsoft.SmallBasic.Library.Primitive)8d;
                  bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8d , bieding , speler );
                  gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)3d) , gl , speler );
                  gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d , gebodenpunten , speler );
                  inf = (Microsoft.SmallBasic.Library.Primitive)"2115";
                  return;
              }
              else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)13d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)8d)))) {
                  // With biedhoogte below 8, the same weak hearts hand bids "2♥" at 8.
                  bod = (Microsoft.SmallBasic.Library.Primitive)"2♥";
                  biedhoogte = (Microsoft.SmallBasic.Library.Primitive)8d;
                  bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)8d , bieding , speler );
                  gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)3d) , gl , speler );
                  gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d , gebodenpunten , speler );
                  inf = (Microsoft.SmallBasic.Library.Primitive)"2116";
                  return;
              }
              else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)13d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)13d)))) {
                  // Because 2116 handles heights below 8 and 2115 handles exactly 8, this "3♥"
                  // rule catches biedhoogte 9 through 12. Example: biedhoogte 9 after a "2♠" gives
                  // "3♥" at 13.
                  bod = (Microsoft.SmallBasic.Library.Primitive)"3♥";
                  biedhoogte = (Microsoft.SmallBasic.Library.Primitive)13d;
                  bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)13d , bieding , speler );
                  gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)3d) , gl , speler );
                  gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d , gebodenpunten , speler );
                  inf = (Microsoft.SmallBasic.Library.Primitive)"2117";
                  return;
              }
              else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)11d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)4d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)9d)))) {
                  // Clubs rule with looser limits than 2105: lengte slot 1 above 4 (five or more)
                  // and punten above 9, with biedhoogte below 11. Example: 5 clubs and 10 punten
                  // at biedhoogte 10 gives "3♣".
                  bod = (Microsoft.SmallBasic.Library.Primitive)"3♣";
                  biedhoogte = (Microsoft.SmallBasic.Library.Primitive)11d;
                  bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)11d , bieding , speler );
                  gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) , gl , speler );
                  // gebodenpunten 17 here sits between the 10 of the weak major-suit bids and the
                  // 21 of the strong rules.
                  gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)17d , gebodenpunten , speler );
                  inf = (Microsoft.SmallBasic.Library.Primitive)"2118";
                  return;
              }
              else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)16d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)4d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)13d)))) {
                  // "4♣" needs punten above 13 and biedhoogte below 16. gl slot 1 gets 7 rather
                  // than the 6 written by most other suit rules.
                  bod = (Microsoft.SmallBasic.Library.Primitive)"4♣";
                  biedhoogte = (Microsoft.SmallBasic.Library.Primitive)16d;
                  bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)16d , bieding , speler );
                  gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)7d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) , gl , speler );
                  gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)17d , gebodenpunten , speler );
                  inf = (Microsoft.SmallBasic.Library.Primitive)"2119";
                  return;
              }
              else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)12d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)5d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)14d)))) {
                  // Diamonds need punten above 14 in this group, one more than the 2108 rule asked
                  // for.
                  bod = (Microsoft.SmallBasic.Library.Primitive)"3♦";
                  biedhoogte = (Microsoft.SmallBasic.Library.Primitive)12d;
                  bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)12d , bieding , speler );
                  gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)2d) , gl , speler );
                  gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)17d , gebodenpunten , speler );
                  inf = (Microsoft.SmallBasic.Library.Primitive)"2120";
                  return;
              }
              else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)17d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)5d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)14d)))) {
                  // Jump to "4♦" at 17 when biedhoogte is 12 to 16. gl slot 2 is set to 7,
                  // matching the 7 used by the "4♣" rule above.
                  bod = (Microsoft.SmallBasic.Library.Primitive)"4♦";
                  biedhoogte = (Microsoft.SmallBasic.Library.Primitive)17d;
                  bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)17d , bieding , speler );
                  gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)7d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)2d) , gl , speler );
                  gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)17d , gebodenpunten , speler );
                  inf = (Microsoft.SmallBasic.Library.Primitive)"2121";
                  return;
              }
            }
            kleur = (Microsoft.SmallBasic.Library.Primitive)0d;
            // Partner's last bieding is 11 and conv(partner) is "kortste". The inner rules look
            // for a suit where speler holds fewer than 2 cards, trying clubs, diamonds, hearts,
            // then spades, and answer at the three level. The first short suit found decides the
            // bid.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)11d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"kortste"), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)11d))) {
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d) < (Microsoft.SmallBasic.Library.Primitive)2d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)15d)))) {
                    // When speler is short in clubs, the answer is "3SA" at 15, not a clubs bid.
                    // The other three suits answer with their own three-level text.
                    bod = (Microsoft.SmallBasic.Library.Primitive)"3SA";
                    biedhoogte = (Microsoft.SmallBasic.Library.Primitive)15d;
                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)15d , bieding , speler );
                    {
                        // The loop writes 4 into gl slots 2 to 4. The short suit's slot 1 is then
                        // set to 1 below, so the row reads 1, 4, 4, 4.
                        i = (Microsoft.SmallBasic.Library.Primitive)2d;
                        for ( ; Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Microsoft.SmallBasic.Library.Primitive)4d)); i += (Microsoft.SmallBasic.Library.Primitive)1d) {
                            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , i) , gl , speler );
                        }
                    }
                    // Slot 1 is written after the loop, so the short suit keeps the value 1.
                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)1d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) , gl , speler );
                    inf = (Microsoft.SmallBasic.Library.Primitive)"2140";
                    // conventie names the short suit. conv is left unchanged on all the "kortste"
                    // answers.
                    conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"♣ kortste" , conventie , speler );
                    return;
                }
                else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d) < (Microsoft.SmallBasic.Library.Primitive)2d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)12d)))) {
                    // Short in diamonds (fewer than 2 cards) with biedhoogte below 12 gives "3♦"
                    // at 12.
                    bod = (Microsoft.SmallBasic.Library.Primitive)"3♦";
                    biedhoogte = (Microsoft.SmallBasic.Library.Primitive)12d;
                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)12d , bieding , speler );
                    {
                        // This loop runs from slot 1, so it also writes 4 into slot 2. The line
                        // after the loop then overwrites slot 2 with 1. Swapping the loop and that
                        // line would lose the 1.
                        i = (Microsoft.SmallBasic.Library.Primitive)1d;
                        for ( ; Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Microsoft.SmallBasic.Library.Primitive)4d)); i += (Microsoft.SmallBasic.Library.Primitive)1d) {
                            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , i) , gl , speler );
                        }
                    }
                    // Final gl row for this answer is 4, 1, 4, 4.
                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)1d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)2d) , gl , speler );
                    conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"♦ kortste" , conventie , speler );
                    inf = (Microsoft.SmallBasic.Library.Primitive)"2141";
                    return;
                }
                else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) < (Microsoft.SmallBasic.Library.Primitive)2d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)13d)))) {
                    // Short in hearts with biedhoogte below 13 gives "3♥" at 13.
                    bod = (Microsoft.SmallBasic.Library.Primitive)"3♥";
                    biedhoogte = (Microsoft.SmallBasic.Library.Primitive)13d;
                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)13d , bieding , speler );
                    {
                        // Same pattern as the other short-suit answers: fill slots 1 to 4 with 4,
                        // then set the short suit's slot 3 to 1.
                        i = (Microsoft.SmallBasic.Library.Primitive)1d;
                        for ( ; Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Microsoft.SmallBasic.Library.Primitive)4d)); i += (Microsoft.SmallBasic.Library.Primitive)1d) {
                            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , i) , gl , speler );
                        }
                    }
                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)1d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)3d) , gl , speler );
                    conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"♥ kortste" , conventie , speler );
                    inf = (Microsoft.SmallBasic.Library.Primitive)"2142";
                    return;
                }
                else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) < (Microsoft.SmallBasic.Library.Primitive)2d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)14d)))) {
                    // Short in spades with biedhoogte below 14 gives "3♠" at 14. If biedhoogte is
                    // already 14 or more, or no suit is short, the block ends without a bid and
                    // the 256 check runs.
                    bod = (Microsoft.SmallBasic.Library.Primitive)"3♠";
                    biedhoogte = (Microsoft.SmallBasic.Library.Primitive)14d;
                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)14d , bieding , speler );
                    {
                        // Loop then overwrite again, leaving the row 4, 4, 4, 1.
                        i = (Microsoft.SmallBasic.Library.Primitive)1d;
                        for ( ; Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Microsoft.SmallBasic.Library.Primitive)4d)); i += (Microsoft.SmallBasic.Library.Primitive)1d) {
                            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , i) , gl , speler );
                        }
                    }
                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)1d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)4d) , gl , speler );
                    conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"♠ kortste" , conventie , speler );
                    inf = (Microsoft.SmallBasic.Library.Primitive)"2143";
                    return;
                }
            }
            // Same idea one level higher: partner's bieding and biedhoogte are both 16 and
            // conv(partner) is "kortste", so nobody has bid over partner. Short clubs gives "4SA"
            // at 20; short diamonds, hearts or spades give "4♦" 17, "4♥" 18 or "4♠" 19.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)16d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"kortste"), biedhoogte == (Microsoft.SmallBasic.Library.Primitive)16d))) {
                // The clubs case has no biedhoogte test, because this block already requires
                // biedhoogte 16, which is below 20.
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)1d) < (Microsoft.SmallBasic.Library.Primitive)2d))) {
                    bod = (Microsoft.SmallBasic.Library.Primitive)"4SA";
                    biedhoogte = (Microsoft.SmallBasic.Library.Primitive)20d;
                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)20d , bieding , speler );
                    {
                        // Loop from 2 to 4 then slot 1 set to 1, giving 1, 4, 4, 4 exactly as in
                        // the three-level clubs answer.
                        i = (Microsoft.SmallBasic.Library.Primitive)2d;
                        for ( ; Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Microsoft.SmallBasic.Library.Primitive)4d)); i += (Microsoft.SmallBasic.Library.Primitive)1d) {
                            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , i) , gl , speler );
                        }
                    }
                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)1d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) , gl , speler );
                    conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"♣ kortste" , conventie , speler );
                    inf = (Microsoft.SmallBasic.Library.Primitive)"2144";
                    return;
                }
                else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)2d) < (Microsoft.SmallBasic.Library.Primitive)2d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)17d)))) {
                    // With biedhoogte fixed at 16 by the outer test, the "below 17" check here
                    // always holds once diamonds are short.
                    bod = (Microsoft.SmallBasic.Library.Primitive)"4♦";
                    biedhoogte = (Microsoft.SmallBasic.Library.Primitive)17d;
                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)17d , bieding , speler );
                    {
                        // Fill all four slots with 4, then mark slot 2 with 1 after the loop.
                        i = (Microsoft.SmallBasic.Library.Primitive)1d;
                        for ( ; Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Microsoft.SmallBasic.Library.Primitive)4d)); i += (Microsoft.SmallBasic.Library.Primitive)1d) {
                            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , i) , gl , speler );
                        }
                    }
                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)1d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)2d) , gl , speler );
                    conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"♦ kortste" , conventie , speler );
                    inf = (Microsoft.SmallBasic.Library.Primitive)"2145";
                    return;
                }
                else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)3d) < (Microsoft.SmallBasic.Library.Primitive)2d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18d)))) {
                    // Short hearts answer at 18. The outer condition has already pinned biedhoogte
                    // to 16.
                    bod = (Microsoft.SmallBasic.Library.Primitive)"4♥";
                    biedhoogte = (Microsoft.SmallBasic.Library.Primitive)18d;
                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)18d , bieding , speler );
                    {
                        // Loop writes 4 into all slots; slot 3 is set to 1 right after.
                        i = (Microsoft.SmallBasic.Library.Primitive)1d;
                        for ( ; Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Microsoft.SmallBasic.Library.Primitive)4d)); i += (Microsoft.SmallBasic.Library.Primitive)1d) {
                            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , i) , gl , speler );
                        }
                    }
                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)1d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)3d) , gl , speler );
                    conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"♥ kortste" , conventie , speler );
                    inf = (Microsoft.SmallBasic.Library.Primitive)"2146";
                    return;
                }
                else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler), (Microsoft.SmallBasic.Library.Primitive)4d) < (Microsoft.SmallBasic.Library.Primitive)2d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)19d)))) {
                    // Short spades answer at 19, the last of the four short-suit checks at this
                    // level.
                    bod = (Microsoft.SmallBasic.Library.Primitive)"4♠";
                    biedhoogte = (Microsoft.SmallBasic.Library.Primitive)19d;
                    bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)19d , bieding , speler );
                    {
                        // Same fill-then-mark order, ending with 4, 4, 4, 1.
                        i = (Microsoft.SmallBasic.Library.Primitive)1d;
                        for ( ; Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Microsoft.SmallBasic.Library.Primitive)4d)); i += (Microsoft.SmallBasic.Library.Primitive)1d) {
                            gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , i) , gl , speler );
                        }
                    }
                    gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)1d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)4d) , gl , speler );
                    conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"♠ kortste" , conventie , speler );
                    inf = (Microsoft.SmallBasic.Library.Primitive)"2147";
                    return;
                }
            }
            // From here on the rules form a single else-if chain, so exactly one branch or the
            // final else runs and the method ends without explicit returns. This "2SA" needs
            // biedhoogte below 10, punten above 19 and langste slot 1 below 2. Unlike 2110 it has
            // no upper punten limit.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)10d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)19d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(langste, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) < (Microsoft.SmallBasic.Library.Primitive)2d)))) {
                bod = (Microsoft.SmallBasic.Library.Primitive)"2SA";
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)10d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)10d , bieding , speler );
                // gebodenpunten 21 stored with this bid lets the 2149 rule below skip it on a
                // later call, since that rule needs a stored value below 20.
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)21d , gebodenpunten , speler );
                inf = (Microsoft.SmallBasic.Library.Primitive)"2148";
            }
            else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)15d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)19d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, speler) < (Microsoft.SmallBasic.Library.Primitive)20d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(langste, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) < (Microsoft.SmallBasic.Library.Primitive)2d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(langste, speler) , (Microsoft.SmallBasic.Library.Primitive)4d) < (Microsoft.SmallBasic.Library.Primitive)6d)))) {
                // "3SA" at 15 needs biedhoogte below 15, punten above 19, gebodenpunten(speler)
                // below 20, langste slot 1 below 2 and langste slot 4 below 6. After an earlier SA
                // bid stored 21, this rule no longer fires.
                bod = (Microsoft.SmallBasic.Library.Primitive)"3SA";
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)15d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)15d , bieding , speler );
                gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)21d , gebodenpunten , speler );
                inf = (Microsoft.SmallBasic.Library.Primitive)"2149";
            }
            else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, speler) > (Microsoft.SmallBasic.Library.Primitive)19d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"transfer"), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)17d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18d)))) {
                // Answer to partner's transfer: stored gebodenpunten above 19, conv(partner)
                // "transfer", and bieding(partner) 17, the "4♦" height. Speler bids the next
                // height, "4♥" at 18. conv(partner) is then cleared to empty text, so the same
                // transfer is not answered again on a later call.
                bod = (Microsoft.SmallBasic.Library.Primitive)"4♥";
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)18d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)18d , bieding , speler );
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"" , conv , partner );
                inf = (Microsoft.SmallBasic.Library.Primitive)"2150";
            }
            else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, speler) > (Microsoft.SmallBasic.Library.Primitive)19d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"transfer"), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)18d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)19d)))) {
                // Partner's transfer at 18 ("4♥") is answered with the next height, "4♠" at 19,
                // and conv(partner) is cleared.
                bod = (Microsoft.SmallBasic.Library.Primitive)"4♠";
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)19d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)19d , bieding , speler );
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"" , conv , partner );
                inf = (Microsoft.SmallBasic.Library.Primitive)"2151";
            }
            else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, speler) > (Microsoft.SmallBasic.Library.Primitive)19d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"transfer"), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)19d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)14d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)15d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)21d)))) {
                // Partner's transfer at 19, 14 or 15 is answered with "5♣" at 21. Height 20 is the
                // "4SA" slot, so it is skipped. The biedhoogte below 21 test keeps the bid above
                // the current height.
                bod = (Microsoft.SmallBasic.Library.Primitive)"5♣";
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)21d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)21d , bieding , speler );
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"" , conv , partner );
                inf = (Microsoft.SmallBasic.Library.Primitive)"2152";
            }
            else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, speler) > (Microsoft.SmallBasic.Library.Primitive)19d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"transfer"), Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)16d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)21d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)22d)))) {
                // Partner's transfer at 16 or 21 is answered with "5♦" at 22, and conv(partner) is
                // cleared as in the branches above.
                bod = (Microsoft.SmallBasic.Library.Primitive)"5♦";
                biedhoogte = (Microsoft.SmallBasic.Library.Primitive)22d;
                bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)22d , bieding , speler );
                conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"" , conv , partner );
                inf = (Microsoft.SmallBasic.Library.Primitive)"2153";
            }
            else {
              // Speler has lengte slot 4 above 5, partner made the last bid (biedhoogte equals
              // bieding(partner)), and that bid was not at a spade height (height mod 5 not 4).
              // Example: partner's "2♥" at 8 gives 8 mod 5 = 3, so with biedhoogte below 9 speler
              // bids "2♠".
              if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)5d), biedhoogte == Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner)), Microsoft.SmallBasic.Library.Math.Remainder(biedhoogte, (Microsoft.SmallBasic.Library.Primitive)5d) != (Microsoft.SmallBasic.Library.Primitive)4d)) ) {
                  // "2♠" is possible only while biedhoogte is below 9; otherwise the "3♠" test
                  // below is tried.
                  if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)9d))) {
                      bod = (Microsoft.SmallBasic.Library.Primitive)"2♠";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)9d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)9d , bieding , speler );
                      // gl slot 4 records the spades length with 6, the same mark used by the
                      // earlier spades rules.
                      gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)4d) , gl , speler );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2154";
                      return;
                  }
                  else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((biedhoogte < (Microsoft.SmallBasic.Library.Primitive)14d))) {
                      // For biedhoogte 9 to 13, speler shows spades with "3♠" at 14. Example:
                      // after partner's "3♦" at 12, this gives "3♠". At biedhoogte 14 or above
                      // neither rule fires and control reaches the 379 test.
                      bod = (Microsoft.SmallBasic.Library.Primitive)"3♠";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)14d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)14d , bieding , speler );
                      gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)4d) , gl , speler );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2155";
                      return;
                  }
              }
              // "3SA" when fit(speler) is below 3, speler's punten plus partner's gebodenpunten
              // exceed 24, biedhoogte is below 15, and langste slot 4 is below 6. Example: 13 + 12
              // = 25 qualifies, but 12 + 12 = 24 does not.
              if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) < (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gebodenpunten, partner) > (Microsoft.SmallBasic.Library.Primitive)24d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)15d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(langste, speler) , (Microsoft.SmallBasic.Library.Primitive)4d) < (Microsoft.SmallBasic.Library.Primitive)6d)))) {
                  bod = (Microsoft.SmallBasic.Library.Primitive)"3SA";
                  biedhoogte = (Microsoft.SmallBasic.Library.Primitive)15d;
                  bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)15d , bieding , speler );
                  inf = (Microsoft.SmallBasic.Library.Primitive)"2156";
              }
              else {
                  // teller counts suits in which at least one of the two hands has lengte plus
                  // that suit's points above 4. Counting is done only when speler's gl slot 1 or
                  // slot 2 is above 5 and biedhoogte is below 15.
                  teller = (Microsoft.SmallBasic.Library.Primitive)0d;
                  if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_Or((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)5d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)15d)))) {
                      // Clubs are counted when speler's lengte slot 1 plus klaverpunten, or
                      // partner's same sum, exceeds 4. Example: 3 clubs with klaverpunten 2 gives
                      // 5 and counts; 2 plus 2 gives 4 and does not.
                      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(klaverpunten, speler) > (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, partner) , (Microsoft.SmallBasic.Library.Primitive)1d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(klaverpunten, partner) > (Microsoft.SmallBasic.Library.Primitive)4d)))) {
                          teller += (Microsoft.SmallBasic.Library.Primitive)1d;
                      }
                      // Diamonds use lengte slot 2 with ruitenpunten, using the same above-4 test
                      // for either hand.
                      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)2d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(ruitenpunten, speler) > (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, partner) , (Microsoft.SmallBasic.Library.Primitive)2d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(ruitenpunten, partner) > (Microsoft.SmallBasic.Library.Primitive)4d)))) {
                          teller += (Microsoft.SmallBasic.Library.Primitive)1d;
                      }
                      // Hearts use lengte slot 3 with hartenpunten.
                      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)3d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(hartenpunten, speler) > (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, partner) , (Microsoft.SmallBasic.Library.Primitive)3d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(hartenpunten, partner) > (Microsoft.SmallBasic.Library.Primitive)4d)))) {
                          teller += (Microsoft.SmallBasic.Library.Primitive)1d;
                      }
                      // Spades use lengte slot 4 with schoppenpunten.
                      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)4d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(schoppenpunten, speler) > (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, partner) , (Microsoft.SmallBasic.Library.Primitive)4d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(schoppenpunten, partner) > (Microsoft.SmallBasic.Library.Primitive)4d)))) {
                          teller += (Microsoft.SmallBasic.Library.Primitive)1d;
                      }
                      // Only when all four suits were counted does speler bid "3SA" and return.
                      // With teller at 3 or less, nothing is set and the rules from 408 are tried.
                      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(teller == (Microsoft.SmallBasic.Library.Primitive)4d)) {
                          bod = (Microsoft.SmallBasic.Library.Primitive)"3SA";
                          biedhoogte = (Microsoft.SmallBasic.Library.Primitive)15d;
                          bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)15d , bieding , speler );
                          inf = (Microsoft.SmallBasic.Library.Primitive)"2157";
                          return;
                      }
                  }
                  // x is the suit index of the current height: 1 to 4 for ♣ to ♠, and 0 for SA
                  // heights. Example: biedhoogte 13 ("3♥") gives x = 3, and 15 ("3SA") gives 0.
                  // The next rules use x to index lengte, and they require x > 0 so that only suit
                  // heights qualify.
                  x = Microsoft.SmallBasic.Library.Math.Remainder(biedhoogte, (Microsoft.SmallBasic.Library.Primitive)5d);
                  // "5♣" when partner made the last bid, at a suit height, with fewer than 8 cards
                  // between both hands in that suit (for example 3 + 4 = 7), speler's gl slot 1
                  // above 5, and biedhoogte below 21. The x > 0 test already excludes height 15.
                  if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == biedhoogte, (x > (Microsoft.SmallBasic.Library.Primitive)0d)), biedhoogte != (Microsoft.SmallBasic.Library.Primitive)15d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , x) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, partner) , x) < (Microsoft.SmallBasic.Library.Primitive)8d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)5d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)21d)))) {
                      bod = (Microsoft.SmallBasic.Library.Primitive)"5♣";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)21d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)21d , bieding , speler );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2170";
                  }
                  else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == biedhoogte, (x > (Microsoft.SmallBasic.Library.Primitive)0d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , x) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, partner) , x) < (Microsoft.SmallBasic.Library.Primitive)8d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)5d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)22d)))) {
                      // Same test with gl slot 2 and limit 22, giving "5♦". It is reached when the
                      // clubs version fails, for example because gl slot 1 is not above 5.
                      bod = (Microsoft.SmallBasic.Library.Primitive)"5♦";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)22d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)22d , bieding , speler );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2171";
                  }
                  else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(biedhoogte != (Microsoft.SmallBasic.Library.Primitive)15d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) == (Microsoft.SmallBasic.Library.Primitive)0d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)2d) == Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(langste, speler) , (Microsoft.SmallBasic.Library.Primitive)4d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)2d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, partner) , (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)8d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)4d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, partner) > (Microsoft.SmallBasic.Library.Primitive)24d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)22d)))) {
                      // "5♦" without a partner bid condition: biedhoogte not 15, fit 0, speler's
                      // lengte slot 2 equal to langste slot 4, both hands together above 8
                      // diamonds (for example 5 + 4 = 9), speler above 4 diamonds, and combined
                      // punten above 24.
                      bod = (Microsoft.SmallBasic.Library.Primitive)"5♦";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)22d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)22d , bieding , speler );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2172";
                  }
                  else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(biedhoogte != (Microsoft.SmallBasic.Library.Primitive)15d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) == (Microsoft.SmallBasic.Library.Primitive)0d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) == Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(langste, speler) , (Microsoft.SmallBasic.Library.Primitive)4d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, partner) , (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)8d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)4d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, partner) > (Microsoft.SmallBasic.Library.Primitive)24d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)21d)))) {
                      // Clubs version of 2172: lengte slot 1 compared with langste slot 4,
                      // combined clubs above 8, and limit 21 for "5♣".
                      bod = (Microsoft.SmallBasic.Library.Primitive)"5♣";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)21d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)21d , bieding , speler );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2173";
                  }
                  else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)5d), biedhoogte == (Microsoft.SmallBasic.Library.Primitive)15d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)15d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(langste, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) == (Microsoft.SmallBasic.Library.Primitive)0d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)21d)))) {
                      // After partner's "3SA" (biedhoogte and bieding(partner) both 15), speler
                      // with more than 5 clubs and langste slot 1 equal to 0 bids "5♣".
                      bod = (Microsoft.SmallBasic.Library.Primitive)"5♣";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)21d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)21d , bieding , speler );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2174";
                  }
                  else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)5d), biedhoogte == (Microsoft.SmallBasic.Library.Primitive)15d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)15d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(langste, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) == (Microsoft.SmallBasic.Library.Primitive)0d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)22d)))) {
                      // Diamonds counterpart of 2174, with lengte slot 2 above 5 and "5♦" at 22.
                      bod = (Microsoft.SmallBasic.Library.Primitive)"5♦";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)22d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)22d , bieding , speler );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2175";
                  }
                  else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"transfer", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)13d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)14d)))) {
                      // Transfer ladder: when conv(partner) is "transfer", speler answers
                      // partner's height with the next allowed one. 13 leads to 14, 14 to 16, 16
                      // to 17, 17 to 18, 18 to 19, 19 to 21, 21 to 22, 22 to 23, and 23 to 24.
                      // Heights 15 and 20, the SA slots, are never used as answers.
                      bod = (Microsoft.SmallBasic.Library.Primitive)"3♠";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)14d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)14d , bieding , speler );
                      // conv(partner) is cleared to empty text after each ladder answer, so the
                      // same transfer is not answered twice.
                      conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"" , conv , partner );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2176";
                      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"transfer", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)14d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)16d)))) {
                          bod = (Microsoft.SmallBasic.Library.Primitive)"4♣";
                          biedhoogte = (Microsoft.SmallBasic.Library.Primitive)16d;
                          bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)16d , bieding , speler );
                          conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"" , conv , partner );
                          inf = (Microsoft.SmallBasic.Library.Primitive)"2177";
                      }
                  }
                  else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"transfer", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)14d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)16d)))) {
                      // Partner's transfer at 14 is answered with "4♣" at 16, stepping over 15,
                      // the "3SA" height.
                      bod = (Microsoft.SmallBasic.Library.Primitive)"4♣";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)16d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)16d , bieding , speler );
                      conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"" , conv , partner );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2178";
                  }
                  else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"transfer", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)16d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)17d)))) {
                      // Partner's transfer at 16 is answered with "4♦" at 17.
                      bod = (Microsoft.SmallBasic.Library.Primitive)"4♦";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)17d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)17d , bieding , speler );
                      conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"" , conv , partner );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2179";
                  }
                  else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"transfer", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)17d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18d)))) {
                      // Partner's transfer at 17 is answered with "4♥" at 18. This is the same
                      // answer as 2150, but without that rule's gebodenpunten test.
                      bod = (Microsoft.SmallBasic.Library.Primitive)"4♥";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)18d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)18d , bieding , speler );
                      conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"" , conv , partner );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2180";
                  }
                  else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"transfer", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)18d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)19d)))) {
                      // Partner's transfer at 18 is answered with "4♠" at 19.
                      bod = (Microsoft.SmallBasic.Library.Primitive)"4♠";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)19d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)19d , bieding , speler );
                      conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"" , conv , partner );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2181";
                  }
                  else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"transfer", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)19d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)21d)))) {
                      // Partner's transfer at 19 is answered with "5♣" at 21, stepping over 20,
                      // the "4SA" height.
                      bod = (Microsoft.SmallBasic.Library.Primitive)"5♣";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)21d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)21d , bieding , speler );
                      conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"" , conv , partner );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2182";
                  }
                  else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"transfer", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)21d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)22d)))) {
                      // Partner's transfer at 21 is answered with "5♦" at 22.
                      bod = (Microsoft.SmallBasic.Library.Primitive)"5♦";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)22d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)22d , bieding , speler );
                      conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"" , conv , partner );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2183";
                  }
                  else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"transfer", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)22d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)23d)))) {
                      // Partner's transfer at 22 is answered with "5♥" at 23.
                      bod = (Microsoft.SmallBasic.Library.Primitive)"5♥";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)23d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)23d , bieding , speler );
                      conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"" , conv , partner );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2184";
                  }
                  else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"transfer", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)23d), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)24d)))) {
                      // Partner's transfer at 23 is answered with "5♠" at 24, the highest height
                      // this method bids.
                      bod = (Microsoft.SmallBasic.Library.Primitive)"5♠";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)24d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)24d , bieding , speler );
                      conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"" , conv , partner );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2185";
                  }
                  else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, speler) == (Microsoft.SmallBasic.Library.Primitive)7d, (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)5d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)9d)), (biedhoogte > (Microsoft.SmallBasic.Library.Primitive)8d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)13d)))) {
                      // Speler's own last bieding is 7, speler has lengte slot 3 above 5 and
                      // punten above 9, and biedhoogte is 9 to 12. Speler bids "3♥" at 13, marks
                      // gl slot 3 with 6, and stores gebodenpunten 11.
                      bod = (Microsoft.SmallBasic.Library.Primitive)"3♥";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)13d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)13d , bieding , speler );
                      gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)3d) , gl , speler );
                      gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)11d , gebodenpunten , speler );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2186";
                  }
                  else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, speler) == (Microsoft.SmallBasic.Library.Primitive)7d, (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(lengte, speler) , (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)5d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)9d)), (biedhoogte > (Microsoft.SmallBasic.Library.Primitive)9d)), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)14d)))) {
                      // Spades counterpart: bieding(speler) 7, lengte slot 4 above 5, punten above
                      // 9, and biedhoogte 10 to 13, giving "3♠" at 14.
                      bod = (Microsoft.SmallBasic.Library.Primitive)"3♠";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)14d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)14d , bieding , speler );
                      gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)6d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)4d) , gl , speler );
                      gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)11d , gebodenpunten , speler );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2187";
                  }
                  else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(fit, speler) == (Microsoft.SmallBasic.Library.Primitive)4d, (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)19d)), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, speler) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(punten, partner) > (Microsoft.SmallBasic.Library.Primitive)20d)))) {
                      // With fit(speler) exactly 4, biedhoogte below 19, and combined punten above
                      // 20 (for example 12 + 9 = 21), speler bids "4♠" at 19.
                      bod = (Microsoft.SmallBasic.Library.Primitive)"4♠";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)19d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)19d , bieding , speler );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2188";
                  }
                  else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)5d), Microsoft.SmallBasic.Library.Math.Remainder(biedhoogte, (Microsoft.SmallBasic.Library.Primitive)5d) != (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == biedhoogte), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)21d)), biedhoogte != (Microsoft.SmallBasic.Library.Primitive)15d))) {
                      // "5♣" when speler's gl slot 1 is above 5, partner made the last bid, that
                      // bid was not at a clubs height (mod 5 not 1), and it was not 15. Example:
                      // partner's "4♥" at 18 gives 18 mod 5 = 3, which passes.
                      bod = (Microsoft.SmallBasic.Library.Primitive)"5♣";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)21d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)21d , bieding , speler );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2189";
                  }
                  else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(gl, speler) , (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)5d), Microsoft.SmallBasic.Library.Math.Remainder(biedhoogte, (Microsoft.SmallBasic.Library.Primitive)5d) != (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bieding, partner) == biedhoogte), (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)22d)), biedhoogte != (Microsoft.SmallBasic.Library.Primitive)15d))) {
                      // Diamonds counterpart: gl slot 2 above 5, partner's last height not a
                      // diamonds height (mod 5 not 2), not 15, and below 22, giving "5♦".
                      bod = (Microsoft.SmallBasic.Library.Primitive)"5♦";
                      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)22d;
                      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)22d , bieding , speler );
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2190";
                  }
                  else {
                      // When no rule matched, bod is empty and inf is "2199". biedhoogte and
                      // bieding stay unchanged, so the auction height remains as it was before
                      // this call.
                      bod = (Microsoft.SmallBasic.Library.Primitive)"";
                      inf = (Microsoft.SmallBasic.Library.Primitive)"2199";
                  }
              }
            }
        }
    }
}
