/*
 * Revalues the points of the seat held in speler and routes its next bid to handlers chosen from
 * the conv and opening entries of speler and partner. A first loop records in fit[speler] a suit
 * index where speler's lengte and partner's gl add up to more than 7. The while loop then rebuilds
 * opwaarderen from that fit, folds it into punten, and sets rechts, links and partner from speler.
 * It can also place a 6SA bid, at most once. A chain of independent if tests then calls the
 * matching handlers in a fixed order, and vangnet is called last in every case.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
    internal static void biedmachine()
    {
        teller = (Microsoft.SmallBasic.Library.Primitive)0d;
        // Scans index 1 to 4 and writes fit[speler] only on a hit, so the last matching index
        // wins: with sums of 9 at index 2 and 8 at index 4, fit ends as 4. With no hit,
        // fit[speler] keeps the value it had on entry. partner here is whatever it holds on entry,
        // because the seat table that sets it comes later.
        for (i = (Microsoft.SmallBasic.Library.Primitive)1d;
            Primitive.ConvertToBoolean(i <= (Microsoft.SmallBasic.Library.Primitive)4d);
            i += (Microsoft.SmallBasic.Library.Primitive)1d) {
            if (Primitive.ConvertToBoolean((Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) + Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), i) > (Microsoft.SmallBasic.Library.Primitive)7d))) {
                fit = Primitive.SetArrayValue(i, fit, speler);
            }
        }
        // The body always runs once. It loops again only when the test before the break holds, and
        // that second pass sets biedhoogte to 30. The next check of biedhoogte < 30 then fails, so
        // the loop runs at most twice.
        while (true) {
            // Any of these five conventie values is wiped for speler before revaluation. Other
            // values, such as "heeft kansen" written at the end of the loop, are kept.
            if (Primitive.ConvertToBoolean(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or(Primitive.GetArrayValue(conventie, speler) == (Microsoft.SmallBasic.Library.Primitive)"splinter", Primitive.GetArrayValue(conventie, speler) == (Microsoft.SmallBasic.Library.Primitive)"blackwood"), Primitive.GetArrayValue(conventie, speler) == (Microsoft.SmallBasic.Library.Primitive)"ghestem"), Primitive.GetArrayValue(conventie, speler) == (Microsoft.SmallBasic.Library.Primitive)"informatief"), Primitive.GetArrayValue(conventie, speler) == (Microsoft.SmallBasic.Library.Primitive)"stayman"))) {
                conventie = Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", conventie, speler);
            }
            // The upgrade from the previous valuation is taken out of punten before opwaarderen is
            // reset. This lets the valuation run any number of times without stacking. For
            // example, punten 14 with opwaarderen 3 becomes 11, and then the new upgrade is added.
            punten = Primitive.SetArrayValue(Primitive.GetArrayValue(punten, speler) - Primitive.GetArrayValue(opwaarderen, speler), punten, speler);
            opwaarderen = Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)0d, opwaarderen, speler);
            // The langste[speler][1] tests only count when a fit was found. A value of 0 adds 2, a
            // value of 1 adds 1, and any other value adds nothing here.
            if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(fit, speler) > (Microsoft.SmallBasic.Library.Primitive)0d), Primitive.GetArrayValue(Primitive.GetArrayValue(langste, speler), (Microsoft.SmallBasic.Library.Primitive)1d) == (Microsoft.SmallBasic.Library.Primitive)0d))) {
                opwaarderen = Primitive.SetArrayValue(Primitive.GetArrayValue(opwaarderen, speler) + (Microsoft.SmallBasic.Library.Primitive)2d, opwaarderen, speler);
            }
            if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(fit, speler) > (Microsoft.SmallBasic.Library.Primitive)0d), Primitive.GetArrayValue(Primitive.GetArrayValue(langste, speler), (Microsoft.SmallBasic.Library.Primitive)1d) == (Microsoft.SmallBasic.Library.Primitive)1d))) {
                opwaarderen = Primitive.SetArrayValue(Primitive.GetArrayValue(opwaarderen, speler) + (Microsoft.SmallBasic.Library.Primitive)1d, opwaarderen, speler);
            }
            // Adds the amount by which the combined length in the fit suit exceeds 8. With lengte
            // 6 and gl 4, 6 > 8 − 4 holds and the line below adds 6 − 8 + 4 = 2. With lengte 5 and
            // gl 3 the test fails and nothing is added.
            if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(fit, speler) > (Microsoft.SmallBasic.Library.Primitive)0d), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), Primitive.GetArrayValue(fit, speler)) > (Microsoft.SmallBasic.Library.Primitive)8d - Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), Primitive.GetArrayValue(fit, speler)))))) {
                opwaarderen = Primitive.SetArrayValue(Primitive.GetArrayValue(opwaarderen, speler) + Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), Primitive.GetArrayValue(fit, speler)) - (Microsoft.SmallBasic.Library.Primitive)8d + Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), Primitive.GetArrayValue(fit, speler)), opwaarderen, speler);
            }
            // A "tweekleurenspel" verdeling earns its 2 only together with a fit, and it stacks
            // with the upgrades above.
            if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(verdeling, speler) == (Microsoft.SmallBasic.Library.Primitive)"tweekleurenspel", (Primitive.GetArrayValue(fit, speler) > (Microsoft.SmallBasic.Library.Primitive)0d)))) {
                opwaarderen = Primitive.SetArrayValue(Primitive.GetArrayValue(opwaarderen, speler) + (Microsoft.SmallBasic.Library.Primitive)2d, opwaarderen, speler);
            }
            // Only the upgrades counted so far go into punten. The long-suit bonus below is added
            // to opwaarderen and to punten together, so the next revaluation takes it back out.
            punten = Primitive.SetArrayValue(Primitive.GetArrayValue(punten, speler) + Primitive.GetArrayValue(opwaarderen, speler), punten, speler);
            // Each suit with kracht above 8 and lengte above 6 adds 2 to opwaarderen and to punten
            // directly. Two such suits give 4. This runs after punten has already taken the
            // earlier part of opwaarderen.
            for (i = (Microsoft.SmallBasic.Library.Primitive)1d;
                Primitive.ConvertToBoolean(i <= (Microsoft.SmallBasic.Library.Primitive)4d);
                i += (Microsoft.SmallBasic.Library.Primitive)1d) {
                if (Primitive.ConvertToBoolean(Primitive.op_And((Primitive.GetArrayValue(Primitive.GetArrayValue(kracht, speler), i) > (Microsoft.SmallBasic.Library.Primitive)8d), (Primitive.GetArrayValue(Primitive.GetArrayValue(lengte, speler), i) > (Microsoft.SmallBasic.Library.Primitive)6d)))) {
                    opwaarderen = Primitive.SetArrayValue(Primitive.GetArrayValue(opwaarderen, speler) + (Microsoft.SmallBasic.Library.Primitive)2d, opwaarderen, speler);
                    punten = Primitive.SetArrayValue(Primitive.GetArrayValue(punten, speler) + (Microsoft.SmallBasic.Library.Primitive)2d, punten, speler);
                }
            }
            // Maps speler to its seats: partner is two seats on, links is the next seat, and
            // rechts is the previous seat, all wrapping within 1 to 4. For speler 4 that gives
            // rechts 3, links 1 and partner 2. A speler outside 1 to 4 matches no branch and
            // leaves all three unchanged.
            if (Primitive.ConvertToBoolean(speler == (Microsoft.SmallBasic.Library.Primitive)1d)) {
                rechts = (Microsoft.SmallBasic.Library.Primitive)4d;
                links = (Microsoft.SmallBasic.Library.Primitive)2d;
                partner = (Microsoft.SmallBasic.Library.Primitive)3d;
            }
            if (Primitive.ConvertToBoolean(speler == (Microsoft.SmallBasic.Library.Primitive)2d)) {
                rechts = (Microsoft.SmallBasic.Library.Primitive)1d;
                links = (Microsoft.SmallBasic.Library.Primitive)3d;
                partner = (Microsoft.SmallBasic.Library.Primitive)4d;
            }
            if (Primitive.ConvertToBoolean(speler == (Microsoft.SmallBasic.Library.Primitive)3d)) {
                rechts = (Microsoft.SmallBasic.Library.Primitive)2d;
                links = (Microsoft.SmallBasic.Library.Primitive)4d;
                partner = (Microsoft.SmallBasic.Library.Primitive)1d;
            }
            if (Primitive.ConvertToBoolean(speler == (Microsoft.SmallBasic.Library.Primitive)4d)) {
                rechts = (Microsoft.SmallBasic.Library.Primitive)3d;
                links = (Microsoft.SmallBasic.Library.Primitive)1d;
                partner = (Microsoft.SmallBasic.Library.Primitive)2d;
            }
            // Needs a bieding of 20 from either seat together with a "blackwood" conv from either
            // seat. Clearing both openings keeps every opening-based handler below from firing for
            // this pair. Setting conv to "slem" for both makes the slemonderzoek test near the end
            // pass.
            if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_Or(Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)20d, Primitive.GetArrayValue(bieding, speler) == (Microsoft.SmallBasic.Library.Primitive)20d), Primitive.op_Or(Primitive.GetArrayValue(conv, speler) == (Microsoft.SmallBasic.Library.Primitive)"blackwood", Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"blackwood")))) {
                opening = Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", opening, speler);
                opening = Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"", opening, partner);
                conv = Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"slem", conv, speler);
                conv = Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"slem", conv, partner);
            }
            // All five conditions must hold to go on: partner's conv is "kwal", biedhoogte is
            // below 30, partner's bieding is 25, partner's gebodenpunten are at least 30 and
            // speler has at least one ace counted in azen. If any one fails, the loop ends here.
            if (!Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"kwal", (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)30d)), Primitive.GetArrayValue(bieding, partner) == (Microsoft.SmallBasic.Library.Primitive)25d), (Primitive.GetArrayValue(gebodenpunten, partner) > (Microsoft.SmallBasic.Library.Primitive)29d)), (Primitive.GetArrayValue(azen, speler) > (Microsoft.SmallBasic.Library.Primitive)0d)))) {
                break;
            }
            // bod, biedhoogte and bieding[speler] are set together so that the text of the bid and
            // its numeric height agree. A biedhoogte of 30 also stops the next pass at the break
            // test.
            bod = (Microsoft.SmallBasic.Library.Primitive)"6SA";
            biedhoogte = (Microsoft.SmallBasic.Library.Primitive)30d;
            bieding = Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)30d, bieding, speler);
            inf = (Microsoft.SmallBasic.Library.Primitive)"1";
            // "heeft kansen" is not in the list cleared at the top of the loop, so this conventie
            // survives the second pass.
            conventie = Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"heeft kansen", conventie, speler);
        }
        // These dispatch tests are separate ifs, not an else chain. Each one re-reads conv and
        // opening after the calls above it have run, so one handler can enable or suppress later
        // handlers, and partner's handler runs before speler's for each convention.
        if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"informatief")) {
            partnerinfo();
        }
        if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(conv, speler) == (Microsoft.SmallBasic.Library.Primitive)"informatief")) {
            spelerinfo();
        }
        if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"tussenbod")) {
            partnertussenbod();
        }
        if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(conv, speler) == (Microsoft.SmallBasic.Library.Primitive)"tussenbod")) {
            spelertussenbod();
        }
        if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"ghestem")) {
            partnerghestem();
        }
        if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(conv, speler) == (Microsoft.SmallBasic.Library.Primitive)"ghestem")) {
            spelerghestem();
        }
        // A biedserie of length 2 picks between the two handlers by punten. 15 or less goes to
        // speler1inkleurzwak and 16 or more to speler1inkleursterk, so a value of exactly 15 or 16
        // selects only one.
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(opening, speler) == (Microsoft.SmallBasic.Library.Primitive)"1inkleur", (Primitive.GetArrayValue(punten, speler) < (Microsoft.SmallBasic.Library.Primitive)16d)), Microsoft.SmallBasic.Library.Text.GetLength(Primitive.GetArrayValue(biedserie, speler)) == (Microsoft.SmallBasic.Library.Primitive)2d))) {
            speler1inkleurzwak();
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(opening, speler) == (Microsoft.SmallBasic.Library.Primitive)"1inkleur", (Primitive.GetArrayValue(punten, speler) > (Microsoft.SmallBasic.Library.Primitive)15d)), Microsoft.SmallBasic.Library.Text.GetLength(Primitive.GetArrayValue(biedserie, speler)) == (Microsoft.SmallBasic.Library.Primitive)2d))) {
            speler1inkleursterk();
        }
        // This needs a length above 3, so a speler biedserie of exactly 3 characters reaches none
        // of the three speler1inkleur handlers. The partner tests below split at length 2 instead.
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(opening, speler) == (Microsoft.SmallBasic.Library.Primitive)"1inkleur", (Microsoft.SmallBasic.Library.Text.GetLength(Primitive.GetArrayValue(biedserie, speler)) > (Microsoft.SmallBasic.Library.Primitive)3d)))) {
            speler1inkleurrest();
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(opening, partner) == (Microsoft.SmallBasic.Library.Primitive)"1inkleur", Microsoft.SmallBasic.Library.Text.GetLength(Primitive.GetArrayValue(biedserie, partner)) == (Microsoft.SmallBasic.Library.Primitive)2d))) {
            partner1inkleur();
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(opening, partner) == (Microsoft.SmallBasic.Library.Primitive)"1inkleur", (Microsoft.SmallBasic.Library.Text.GetLength(Primitive.GetArrayValue(biedserie, partner)) > (Microsoft.SmallBasic.Library.Primitive)2d)))) {
            partner1inkleurvervolg();
        }
        if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(opening, partner) == (Microsoft.SmallBasic.Library.Primitive)"1SA")) {
            partner1sa();
        }
        if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(opening, speler) == (Microsoft.SmallBasic.Library.Primitive)"1SA")) {
            speler1sa();
        }
        if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(opening, partner) == (Microsoft.SmallBasic.Library.Primitive)"2SA")) {
            partner2sa();
        }
        if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(opening, speler) == (Microsoft.SmallBasic.Library.Primitive)"2SA")) {
            speler2sa();
        }
        // In Small Basic, Text.EndsWith returns the text "True" or "False", hence the string
        // comparison. A conv of "multi" alone is enough for partnermul1ebod. partnermulrest needs
        // opening "multi", so a multi conv whose biedserie does not end in "2♦" reaches neither.
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_Or(Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"multi", Primitive.GetArrayValue(opening, partner) == (Microsoft.SmallBasic.Library.Primitive)"multi"), Microsoft.SmallBasic.Library.Text.EndsWith(Primitive.GetArrayValue(biedserie, partner), (Microsoft.SmallBasic.Library.Primitive)"2♦") == (Microsoft.SmallBasic.Library.Primitive)"True"))) {
            partnermul1ebod();
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(opening, partner) == (Microsoft.SmallBasic.Library.Primitive)"multi", Microsoft.SmallBasic.Library.Text.EndsWith(Primitive.GetArrayValue(biedserie, partner), (Microsoft.SmallBasic.Library.Primitive)"2♦") == (Microsoft.SmallBasic.Library.Primitive)"False"))) {
            partnermulrest();
        }
        if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(opening, partner) == (Microsoft.SmallBasic.Library.Primitive)"preëmptief")) {
            partnerpreëmptief();
        }
        if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(opening, speler) == (Microsoft.SmallBasic.Library.Primitive)"preëmptief")) {
            spelerpreëmptief();
        }
        // spelermul takes no biedserie test, unlike the partner pair above it.
        if (Primitive.ConvertToBoolean(Primitive.op_Or(Primitive.GetArrayValue(conv, speler) == (Microsoft.SmallBasic.Library.Primitive)"multi", Primitive.GetArrayValue(opening, speler) == (Microsoft.SmallBasic.Library.Primitive)"multi"))) {
            spelermul();
        }
        if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(opening, partner) == (Microsoft.SmallBasic.Library.Primitive)"2klaver")) {
            partner2klaver();
        }
        if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(opening, speler) == (Microsoft.SmallBasic.Library.Primitive)"2klaver")) {
            speler2klaver();
        }
        // The sterke2 and zwakke2 handlers are picked by gl at index 2, 3 or 4 of the opening
        // seat. sterke2 needs more than 4 cards and zwakke2 more than 5. A hand passing at two
        // indices gets both handlers, in the order written.
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(opening, partner) == (Microsoft.SmallBasic.Library.Primitive)"sterke2", (Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)4d)))) {
            partnersterke2ruiten();
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(opening, speler) == (Microsoft.SmallBasic.Library.Primitive)"sterke2", (Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)2d) > (Microsoft.SmallBasic.Library.Primitive)4d)))) {
            spelersterke2ruiten();
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(opening, partner) == (Microsoft.SmallBasic.Library.Primitive)"sterke2", (Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)4d)))) {
            partnersterke2harten();
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(opening, partner) == (Microsoft.SmallBasic.Library.Primitive)"sterke2", (Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)4d)))) {
            partnersterke2schoppen();
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(opening, speler) == (Microsoft.SmallBasic.Library.Primitive)"sterke2", (Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)4d)))) {
            spelersterke2harten();
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(opening, speler) == (Microsoft.SmallBasic.Library.Primitive)"sterke2", (Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)4d)))) {
            spelersterke2schoppen();
        }
        // For zwakke2, index 4 is tested before index 3, the reverse of the sterke2 order above.
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(opening, partner) == (Microsoft.SmallBasic.Library.Primitive)"zwakke2", (Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)5d)))) {
            partnerzwakke2schoppen();
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(opening, speler) == (Microsoft.SmallBasic.Library.Primitive)"zwakke2", (Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)5d)))) {
            spelerzwakke2schoppen();
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(opening, partner) == (Microsoft.SmallBasic.Library.Primitive)"zwakke2", (Primitive.GetArrayValue(Primitive.GetArrayValue(gl, partner), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)5d)))) {
            partnerzwakke2harten();
        }
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.GetArrayValue(opening, speler) == (Microsoft.SmallBasic.Library.Primitive)"zwakke2", (Primitive.GetArrayValue(Primitive.GetArrayValue(gl, speler), (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)5d)))) {
            spelerzwakke2harten();
        }
        // Fires when links or rechts has any non-empty opening while neither speler nor partner
        // has any gebodenpunten yet. An empty opening counts as no opening.
        if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.op_Or(Primitive.GetArrayValue(opening, links) != (Microsoft.SmallBasic.Library.Primitive)"", Primitive.GetArrayValue(opening, rechts) != (Microsoft.SmallBasic.Library.Primitive)""), Primitive.GetArrayValue(gebodenpunten, partner) == (Microsoft.SmallBasic.Library.Primitive)0d), Primitive.GetArrayValue(gebodenpunten, speler) == (Microsoft.SmallBasic.Library.Primitive)0d))) {
            tussenbieding();
        }
        // Reached through the "slem" conv written at the blackwood step in the loop, or set by any
        // handler called above.
        if (Primitive.ConvertToBoolean(Primitive.op_Or(Primitive.GetArrayValue(conv, partner) == (Microsoft.SmallBasic.Library.Primitive)"slem", Primitive.GetArrayValue(conv, speler) == (Microsoft.SmallBasic.Library.Primitive)"slem"))) {
            slemonderzoek();
        }
        // vangnet runs unconditionally after all other handlers, including when none of them
        // matched.
        vangnet();
    }
}
