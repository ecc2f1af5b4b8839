internal sealed partial class _SmallBasicProgram
{
  internal static void doorgaan()
  {
    pauze = Microsoft.SmallBasic.Library.GraphicsWindow.MouseX;
  }

  /// <summary>
  /// Decides whether the player at index speler should double. It runs only when the current height
  /// was set by the player at links or rechts. It then tests a list of independent rules; each one
  /// that holds sets bod to "DBL", writes its own code into inf and marks conventie at speler as
  /// "straf". The rules are plain ifs rather than an else chain, so several can match in one call.
  /// bod and conventie end the same either way, but inf keeps the code of the last rule that
  /// matched, in the order z4001 to z4010. If no rule matches, bod, inf and conventie keep whatever
  /// the caller left in them. When the gate holds, the shared i and x are also overwritten.
  /// </summary>
  internal static void vangnet()
  {
    // This is the gate for every rule below. The height must be above 10, biedserie at speler must
    // not be the empty string, and dbl must equal 0. biedhoogte must also equal the bid stored for
    // links or for rechts, so the current height belongs to one of those two seats. Each op_And
    // and op_Or here is a method call, so all of its operands are evaluated before they are
    // combined, and no array read is skipped by an earlier false test.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(
            Microsoft.SmallBasic.Library.Primitive.op_And(
                Microsoft.SmallBasic.Library.Primitive.op_And(
                    (biedhoogte > (Microsoft.SmallBasic.Library.Primitive)10d), 
                    Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                        biedserie, 
                        speler) != (Microsoft.SmallBasic.Library.Primitive)""),
                dbl == (Microsoft.SmallBasic.Library.Primitive)0d),
            Microsoft.SmallBasic.Library.Primitive.op_Or(
                biedhoogte == Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                    bieding, 
                    links),
                biedhoogte == Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                    bieding, 
                    rechts)))))
    {
      // Rule z4001 holds when the height is exactly 35, rdbl is 0 and azen at speler is at least
      // 1.
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(
              Microsoft.SmallBasic.Library.Primitive.op_And(
                  biedhoogte == (Microsoft.SmallBasic.Library.Primitive)35d,
                  rdbl == (Microsoft.SmallBasic.Library.Primitive)0d),
              (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                  azen, 
                  speler) > (Microsoft.SmallBasic.Library.Primitive)0d))))
      {
        // These three writes repeat in every rule of this method: the bid text, a code in inf
        // telling which test fired, and the "straf" tag in conventie at speler. SetArrayValue
        // hands back the changed array, which is why its result is assigned to conventie again.
        bod = (Microsoft.SmallBasic.Library.Primitive)"DBL";
        inf = (Microsoft.SmallBasic.Library.Primitive)"z4001";
        conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                        (Microsoft.SmallBasic.Library.Primitive)"straf",
                        conventie,
                        speler);
      }
      
      // Rule z4002 needs a height of exactly 30 and at least two in azen at speler. Unlike z4001,
      // it does not test rdbl.
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(
          Microsoft.SmallBasic.Library.Primitive.op_And(
              biedhoogte == (Microsoft.SmallBasic.Library.Primitive)30d,
              (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                  azen,
                  speler) > (Microsoft.SmallBasic.Library.Primitive)1d))))
      {
        bod = (Microsoft.SmallBasic.Library.Primitive)"DBL";
        inf = (Microsoft.SmallBasic.Library.Primitive)"z4002";
        conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                        (Microsoft.SmallBasic.Library.Primitive)"straf",
                        conventie,
                        speler);
      }
      
      // Rule z4003 needs a height of 30 or more (above 29) and at least two in azen. For both
      // links and rechts, the langste entry at index 1 must be above 0. rdbl is not tested here
      // either.
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(
              Microsoft.SmallBasic.Library.Primitive.op_And(
                  Microsoft.SmallBasic.Library.Primitive.op_And(
                      (biedhoogte > (Microsoft.SmallBasic.Library.Primitive)29d),
                      (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                          azen,
                          speler) > (Microsoft.SmallBasic.Library.Primitive)1d)),
                  (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                      Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                          langste,
                          links),
                      (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)0d)),
              (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                  Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                      langste,
                      rechts),
                  (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)0d))))
      {
        bod = (Microsoft.SmallBasic.Library.Primitive)"DBL";
        inf = (Microsoft.SmallBasic.Library.Primitive)"z4003";
        conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                        (Microsoft.SmallBasic.Library.Primitive)"straf",
                        conventie,
                        speler);
      }
      
      // Rule z4004 scans indexes 1 to 4 of kracht at speler and fires when any of them is above 4.
      // It also needs a height of exactly 30, at least one in azen, and both dbl and rdbl at 0.
      // Matching on more than one index only writes the same values again.
      i = (Microsoft.SmallBasic.Library.Primitive)1d;
      while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(
             i <= (Microsoft.SmallBasic.Library.Primitive)4d))
      {
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(
                Microsoft.SmallBasic.Library.Primitive.op_And(
                    Microsoft.SmallBasic.Library.Primitive.op_And(
                        Microsoft.SmallBasic.Library.Primitive.op_And(
                            biedhoogte == (Microsoft.SmallBasic.Library.Primitive)30d,
                            (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                                Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                                    kracht,
                                    speler),
                                i) > (Microsoft.SmallBasic.Library.Primitive)4d)),
                        (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                            azen,
                            speler) > (Microsoft.SmallBasic.Library.Primitive)0d)),
                    dbl == (Microsoft.SmallBasic.Library.Primitive)0d),
                rdbl == (Microsoft.SmallBasic.Library.Primitive)0d)))
        {
          bod = (Microsoft.SmallBasic.Library.Primitive)"DBL";
          inf = (Microsoft.SmallBasic.Library.Primitive)"z4004";
          conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                          (Microsoft.SmallBasic.Library.Primitive)"straf",
                          conventie,
                          speler);
        }
        
        i += (Microsoft.SmallBasic.Library.Primitive)1d;
      }
      
      // Rule z4005 scans indexes 1 to 4 for one where kracht at speler is above 6 and lengte at
      // speler is above 4. It also needs a height of exactly 15, punten at speler above 11, and
      // dbl and rdbl at 0. Example: at height 15 with punten 12, lengte 5 and kracht 7 at index 2,
      // the rule fires when i is 2.
      i = (Microsoft.SmallBasic.Library.Primitive)1d;
      while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(
             i <= (Microsoft.SmallBasic.Library.Primitive)4d))
      {
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(
                Microsoft.SmallBasic.Library.Primitive.op_And(
                    Microsoft.SmallBasic.Library.Primitive.op_And(
                        Microsoft.SmallBasic.Library.Primitive.op_And(
                            Microsoft.SmallBasic.Library.Primitive.op_And(
                                biedhoogte == (Microsoft.SmallBasic.Library.Primitive)15d,
                                (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                                    Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                                        kracht,
                                        speler),
                                    i) > (Microsoft.SmallBasic.Library.Primitive)6d)),
                            (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                                Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                                    lengte,
                                    speler),
                                i) > (Microsoft.SmallBasic.Library.Primitive)4d)),
                        (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                            punten,
                            speler) > (Microsoft.SmallBasic.Library.Primitive)11d)),
                    dbl == (Microsoft.SmallBasic.Library.Primitive)0d),
                rdbl == (Microsoft.SmallBasic.Library.Primitive)0d)))
        {
          bod = (Microsoft.SmallBasic.Library.Primitive)"DBL";
          // This is the only rule in the method that writes rdbl, and it sets the same 0 that its
          // own condition has just required.
          rdbl = (Microsoft.SmallBasic.Library.Primitive)0d;
          inf = (Microsoft.SmallBasic.Library.Primitive)"z4005";
          conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                          (Microsoft.SmallBasic.Library.Primitive)"straf",
                          conventie,
                          speler);
        }
        
        i += (Microsoft.SmallBasic.Library.Primitive)1d;
      }
      
      // x is the remainder of the current height after dividing by 5. Heights 14 and 19 give 4,
      // and 13 and 18 give 3; these are the gl indexes that the ♠ and ♥ bids in the methods below
      // use. A multiple of 5, such as 20 or 30, gives 0. x stays set for rule z4007 further down.
      x = Microsoft.SmallBasic.Library.Math.Remainder(
              biedhoogte,
              (Microsoft.SmallBasic.Library.Primitive)5d);
      // Rule z4006 needs three things. First, speler and partner together must have more than 20
      // in gebodenpunten, and one of them must have a stored bid above 14. Second, at index x,
      // lengte must be above 2 for speler and above 1 for partner. Third, dbl and rdbl must be 0.
      // Example: height 19 gives x = 4, so the rule needs at least 3 for speler and 2 for partner
      // at index 4. At height 20, x is 0 and index 0 of lengte is read.
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(
              Microsoft.SmallBasic.Library.Primitive.op_And(
                  Microsoft.SmallBasic.Library.Primitive.op_And(
                      Microsoft.SmallBasic.Library.Primitive.op_And(
                          Microsoft.SmallBasic.Library.Primitive.op_And(
                              (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                                  gebodenpunten,
                                  speler) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                                  gebodenpunten,
                                  partner) > (Microsoft.SmallBasic.Library.Primitive)20d),
                              Microsoft.SmallBasic.Library.Primitive.op_Or(
                                  (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                                      bieding,
                                      speler) > (Microsoft.SmallBasic.Library.Primitive)14d),
                                  (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                                      bieding,
                                      partner) > (Microsoft.SmallBasic.Library.Primitive)14d))),
                          (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                              Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                                  lengte,
                                  speler),
                              x) > (Microsoft.SmallBasic.Library.Primitive)2d)),
                      (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                          Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                              lengte,
                              partner),
                          x) > (Microsoft.SmallBasic.Library.Primitive)1d)),
                  dbl == (Microsoft.SmallBasic.Library.Primitive)0d),
              rdbl == (Microsoft.SmallBasic.Library.Primitive)0d)))
      {
        bod = (Microsoft.SmallBasic.Library.Primitive)"DBL";
        inf = (Microsoft.SmallBasic.Library.Primitive)"z4006";
        conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                        (Microsoft.SmallBasic.Library.Primitive)"straf",
                        conventie,
                        speler);
      }
      
      // Rule z4007 loops over 1 to 4, but its test requires i == x, so it can fire only on index x
      // and never when x is 0. The height must be above 15 and set by rechts or links. At that
      // index, lengte plus som at speler must be above 24. punten for speler and partner together
      // must be above 16, fit at speler must equal 0, and dbl and rdbl must be 0. Example: height
      // 18 gives x = 3, and lengte 4 plus som 21 at index 3 make 25, which passes the bound of 24.
      i = (Microsoft.SmallBasic.Library.Primitive)1d;
      while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(
             i <= (Microsoft.SmallBasic.Library.Primitive)4d))
      {
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(
                Microsoft.SmallBasic.Library.Primitive.op_And(
                    Microsoft.SmallBasic.Library.Primitive.op_And(
                        Microsoft.SmallBasic.Library.Primitive.op_And(
                            Microsoft.SmallBasic.Library.Primitive.op_And(
                                Microsoft.SmallBasic.Library.Primitive.op_And(
                                    Microsoft.SmallBasic.Library.Primitive.op_And(
                                        i == x,
                                        dbl == (Microsoft.SmallBasic.Library.Primitive)0d),
                                    rdbl == (Microsoft.SmallBasic.Library.Primitive)0d),
                                Microsoft.SmallBasic.Library.Primitive.op_Or(
                                    biedhoogte == Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                                        bieding,
                                        rechts),
                                    biedhoogte == Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                                        bieding,
                                        links))),
                            (biedhoogte > (Microsoft.SmallBasic.Library.Primitive)15d)),
                        (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                            Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                                lengte,
                                speler),
                            i) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                            Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                                som,
                                speler),
                            i) > (Microsoft.SmallBasic.Library.Primitive)24d)),
                    (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                        punten,
                        speler) + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                        punten,
                        partner) > (Microsoft.SmallBasic.Library.Primitive)16d)),
                Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                    fit,
                    speler) == (Microsoft.SmallBasic.Library.Primitive)0d)))
        {
          bod = (Microsoft.SmallBasic.Library.Primitive)"DBL";
          inf = (Microsoft.SmallBasic.Library.Primitive)"z4007";
          conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                          (Microsoft.SmallBasic.Library.Primitive)"straf",
                          conventie,
                          speler);
        }
        
        i += (Microsoft.SmallBasic.Library.Primitive)1d;
      }
      
      // Rule z4008 needs a height of exactly 35, at least one in azen, and both dbl and rdbl at 0.
      // Its test is z4001's with the dbl check added.
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(
              Microsoft.SmallBasic.Library.Primitive.op_And(
                  Microsoft.SmallBasic.Library.Primitive.op_And(
                      biedhoogte == (Microsoft.SmallBasic.Library.Primitive)35d,
                      rdbl == (Microsoft.SmallBasic.Library.Primitive)0d),
                  dbl == (Microsoft.SmallBasic.Library.Primitive)0d),
              (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                  azen,
                  speler) > (Microsoft.SmallBasic.Library.Primitive)0d))))
      {
        bod = (Microsoft.SmallBasic.Library.Primitive)"DBL";
        inf = (Microsoft.SmallBasic.Library.Primitive)"z4008";
        conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                        (Microsoft.SmallBasic.Library.Primitive)"straf",
                        conventie,
                        speler);
      }
      
      // Rule z4009 needs a height of exactly 30, at least two in azen, and dbl and rdbl both at 0.
      // This is z4002's test with the two zero checks added.
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(
              Microsoft.SmallBasic.Library.Primitive.op_And(
                  Microsoft.SmallBasic.Library.Primitive.op_And(
                      biedhoogte == (Microsoft.SmallBasic.Library.Primitive)30d,
                      (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                          azen,
                          speler) > (Microsoft.SmallBasic.Library.Primitive)1d)),
                  dbl == (Microsoft.SmallBasic.Library.Primitive)0d),
              rdbl == (Microsoft.SmallBasic.Library.Primitive)0d)))
      {
        bod = (Microsoft.SmallBasic.Library.Primitive)"DBL";
        inf = (Microsoft.SmallBasic.Library.Primitive)"z4009";
        conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                        (Microsoft.SmallBasic.Library.Primitive)"straf",
                        conventie,
                        speler);
      }
      
      // Rule z4010 scans indexes 1 to 4 of kracht at speler for one above 4. It also needs a
      // height of exactly 30, at least one in azen, and dbl and rdbl at 0. Its test has the same
      // parts as z4004's, so when both match, inf ends as "z4010".
      i = (Microsoft.SmallBasic.Library.Primitive)1d;
      while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(
             i <= (Microsoft.SmallBasic.Library.Primitive)4d))
      {
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(
                Microsoft.SmallBasic.Library.Primitive.op_And(
                    Microsoft.SmallBasic.Library.Primitive.op_And(
                        Microsoft.SmallBasic.Library.Primitive.op_And(
                            biedhoogte == (Microsoft.SmallBasic.Library.Primitive)30d,
                            (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                                azen,
                                speler) > (Microsoft.SmallBasic.Library.Primitive)0d)),
                        (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                            Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                                kracht,
                                speler),
                            i) > (Microsoft.SmallBasic.Library.Primitive)4d)),
                    dbl == (Microsoft.SmallBasic.Library.Primitive)0d),
                rdbl == (Microsoft.SmallBasic.Library.Primitive)0d)))
        {
          bod = (Microsoft.SmallBasic.Library.Primitive)"DBL";
          inf = (Microsoft.SmallBasic.Library.Primitive)"z4010";
          conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                          (Microsoft.SmallBasic.Library.Primitive)"straf",
                          conventie,
                          speler);
        }
        
        i += (Microsoft.SmallBasic.Library.Primitive)1d;
      }
    }
  }

  /// <summary>
  /// Chooses a reply for speler from three bids tied to index 4, tried in order as an else chain so
  /// that at most one fires: 4SA under the blackwood flags, then 4♠, then 3♠. When none of them
  /// holds, bod becomes the empty string and inf becomes "8004". Each bid writes the same height
  /// into biedhoogte and into bieding at speler, so later code sees both the shared height and
  /// which seat set it. Each bid also records in gebodenpunten the amount that it stands for.
  /// </summary>
  internal static void partnerzwakke2schoppen()
  {
    // The first choice is 4SA. It needs blackwood or blackwood0314 to equal 1, at least 2 in
    // lengte at speler index 4, punten of 20 or more, and a height still below 20. Example: with
    // punten 20, two at index 4, height 14 and blackwood at 1, the result is 4SA at height 20.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(
            Microsoft.SmallBasic.Library.Primitive.op_And(
                Microsoft.SmallBasic.Library.Primitive.op_And(
                    Microsoft.SmallBasic.Library.Primitive.op_Or(
                        blackwood == (Microsoft.SmallBasic.Library.Primitive)1d,
                        blackwood0314 == (Microsoft.SmallBasic.Library.Primitive)1d),
                    (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                        Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                            lengte,
                            speler),
                        (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)1d)),
                (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                    punten,
                    speler) > (Microsoft.SmallBasic.Library.Primitive)19d)),
            (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)20d))))
    {
      bod = (Microsoft.SmallBasic.Library.Primitive)"4SA";
      // The heights these methods write rise by 5 from one level to the next: 3♥ 13 to 4♥ 18, 3♠
      // 14 to 4♠ 19, and 4SA is 20. Each branch in this method requires the current height to be
      // below the height it writes, so none of them lowers it.
      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)20d;
      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                    (Microsoft.SmallBasic.Library.Primitive)20d,
                    bieding,
                    speler);
      // gl holds one inner array per player. This line reads the array at speler and sets its
      // index 4 to 2. The inner SetArrayValue hands back the changed array, and the outer call
      // writes that result back into gl at speler; without the outer call, gl would stay as it
      // was.
      gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
               (Microsoft.SmallBasic.Library.Primitive)2d,
               Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                   gl,
                   speler),
               (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
      // The 20 recorded here is the figure that rule z4006 in vangnet adds to the partner's entry
      // and compares with its bound of 20.
      gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                          (Microsoft.SmallBasic.Library.Primitive)20d,
                          gebodenpunten,
                          speler);
      // Both conventie and conv at speler get the tag "blackwood". vangnet writes "straf" only
      // into conventie, so conv keeps this tag even if a later double check rewrites conventie.
      conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                      (Microsoft.SmallBasic.Library.Primitive)"blackwood",
                      conventie,
                      speler);
      conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                 (Microsoft.SmallBasic.Library.Primitive)"blackwood",
                 conv,
                 speler);
      inf = (Microsoft.SmallBasic.Library.Primitive)"8001";
    }
    else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(
                 Microsoft.SmallBasic.Library.Primitive.op_And(
                     (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                         Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                             lengte,
                             speler),
                         (Microsoft.SmallBasic.Library.Primitive)4d) > (Microsoft.SmallBasic.Library.Primitive)1d),
                     (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                         punten,
                         speler) > (Microsoft.SmallBasic.Library.Primitive)12d)),
                 (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)19d))))
    {
      // The second choice is 4♠. It needs at least 2 at index 4, punten above 12 and a height
      // below 19, but no blackwood flag. So with punten of 20 or more and both flags off, the
      // chain lands here. It records 13 in gebodenpunten.
      bod = (Microsoft.SmallBasic.Library.Primitive)"4♠";
      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)19d;
      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                    (Microsoft.SmallBasic.Library.Primitive)19d,
                    bieding,
                    speler);
      gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
               (Microsoft.SmallBasic.Library.Primitive)2d,
               Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                   gl,
                   speler),
               (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
      gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                          (Microsoft.SmallBasic.Library.Primitive)13d,
                          gebodenpunten,
                          speler);
      inf = (Microsoft.SmallBasic.Library.Primitive)"8002";
    }
    else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(
                 Microsoft.SmallBasic.Library.Primitive.op_And(
                     (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)14d),
                     Microsoft.SmallBasic.Library.Math.Remainder(
                         biedhoogte,
                         (Microsoft.SmallBasic.Library.Primitive)5d) != (Microsoft.SmallBasic.Library.Primitive)4d),
                 Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                     fit,
                     speler) == (Microsoft.SmallBasic.Library.Primitive)4d)))
    {
      // The third choice is 3♠. It needs a height below 14 whose remainder after dividing by 5 is
      // not 4, which rules out heights 4 and 9, and fit at speler must equal exactly 4. It sets gl
      // at index 4 to 3 and records 6 in gebodenpunten. Example: height 11 leaves remainder 1 and
      // passes, while height 9 leaves remainder 4 and fails.
      bod = (Microsoft.SmallBasic.Library.Primitive)"3♠";
      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)14d;
      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                    (Microsoft.SmallBasic.Library.Primitive)14d,
                    bieding,
                    speler);
      gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
               (Microsoft.SmallBasic.Library.Primitive)3d,
               Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                   gl,
                   speler),
               (Microsoft.SmallBasic.Library.Primitive)4d), gl, speler);
      gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                          (Microsoft.SmallBasic.Library.Primitive)6d,
                          gebodenpunten,
                          speler);
      inf = (Microsoft.SmallBasic.Library.Primitive)"8003";
    }
    else
    {
      // No bid is made: bod becomes the empty string and inf names this outcome. biedhoogte,
      // bieding, gl and gebodenpunten stay as they were.
      bod = (Microsoft.SmallBasic.Library.Primitive)"";
      inf = (Microsoft.SmallBasic.Library.Primitive)"8004";
    }
  }

  /// <summary>
  /// Raises to 4♠ only when the partner's stored bid is 14 (the 3♠ height), that is still the
  /// current height, and punten at speler is above 9. It then sets the height and bieding to 19 and
  /// records 11 in gebodenpunten, without touching gl. Otherwise bod is cleared and inf is set to
  /// "8099".
  /// </summary>
  internal static void spelerzwakke2schoppen()
  {
    // Both equalities are needed. A stored partner bid of 14 would still hold after a later,
    // higher bid, and a current height of 14 could have been set by another seat.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(
            Microsoft.SmallBasic.Library.Primitive.op_And(
                Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                    bieding,
                    partner) == (Microsoft.SmallBasic.Library.Primitive)14d,
                biedhoogte == (Microsoft.SmallBasic.Library.Primitive)14d),
            (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                punten,
                speler) > (Microsoft.SmallBasic.Library.Primitive)9d))))
    {
      bod = (Microsoft.SmallBasic.Library.Primitive)"4♠";
      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)19d;
      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                    (Microsoft.SmallBasic.Library.Primitive)19d,
                    bieding,
                    speler);
      gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                          (Microsoft.SmallBasic.Library.Primitive)11d,
                          gebodenpunten,
                          speler);
      inf = (Microsoft.SmallBasic.Library.Primitive)"8005";
    }
    else
    {
      // The fallback gives an empty bod with inf "8099" and writes nothing else.
      bod = (Microsoft.SmallBasic.Library.Primitive)"";
      inf = (Microsoft.SmallBasic.Library.Primitive)"8099";
    }
  }

  /// <summary>
  /// Does the ♥ version of partnerzwakke2schoppen, using index 3. It is an else chain of 4SA at
  /// height 20, 4♥ at 18 and 3♥ at 13; if none holds, bod is empty and inf is "9099". The 4SA and
  /// 4♥ branches use the same flag, length and points bounds as the ♠ version. Each bid sets gl
  /// index 3 to 2 for speler.
  /// </summary>
  internal static void partnerzwakke2harten()
  {
    // The 4SA branch needs a blackwood flag at 1, at least 2 in lengte at index 3, punten of 20 or
    // more, and a height below 20. It also tags conventie and conv as "blackwood" and records 20
    // in gebodenpunten.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(
            Microsoft.SmallBasic.Library.Primitive.op_And(
                Microsoft.SmallBasic.Library.Primitive.op_And(
                    Microsoft.SmallBasic.Library.Primitive.op_Or(
                        blackwood == (Microsoft.SmallBasic.Library.Primitive)1d,
                        blackwood0314 == (Microsoft.SmallBasic.Library.Primitive)1d),
                    (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                        Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                            lengte,
                            speler),
                        (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)1d)),
                (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                    punten,
                    speler) > (Microsoft.SmallBasic.Library.Primitive)19d)),
            (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)20d))))
    {
      bod = (Microsoft.SmallBasic.Library.Primitive)"4SA";
      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)20d;
      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                    (Microsoft.SmallBasic.Library.Primitive)20d,
                    bieding,
                    speler);
      // This is the same read, change and write-back of the inner gl array at speler, here at
      // index 3.
      gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
               (Microsoft.SmallBasic.Library.Primitive)2d,
               Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                   gl,
                   speler),
               (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
      gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                          (Microsoft.SmallBasic.Library.Primitive)20d,
                          gebodenpunten,
                          speler);
      conventie = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                      (Microsoft.SmallBasic.Library.Primitive)"blackwood",
                      conventie,
                      speler);
      conv = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                 (Microsoft.SmallBasic.Library.Primitive)"blackwood",
                 conv,
                 speler);
      inf = (Microsoft.SmallBasic.Library.Primitive)"9001";
    }
    else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(
                 Microsoft.SmallBasic.Library.Primitive.op_And(
                     (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                         Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                             lengte,
                             speler),
                         (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)1d),
                     (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                         punten,
                         speler) > (Microsoft.SmallBasic.Library.Primitive)12d)),
                 (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)18d))))
    {
      // The 4♥ branch needs a height below 18 and otherwise uses the same length and points bounds
      // as the 4♠ branch; it records 13 in gebodenpunten.
      bod = (Microsoft.SmallBasic.Library.Primitive)"4♥";
      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)18d;
      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                    (Microsoft.SmallBasic.Library.Primitive)18d,
                    bieding,
                    speler);
      gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
               (Microsoft.SmallBasic.Library.Primitive)2d,
               Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                   gl,
                   speler),
               (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
      gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                          (Microsoft.SmallBasic.Library.Primitive)13d,
                          gebodenpunten,
                          speler);
      inf = (Microsoft.SmallBasic.Library.Primitive)"9002";
    }
    else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(
                 Microsoft.SmallBasic.Library.Primitive.op_And(
                     (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                         Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                             lengte,
                             speler),
                         (Microsoft.SmallBasic.Library.Primitive)3d) > (Microsoft.SmallBasic.Library.Primitive)1d),
                     (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                         punten,
                         speler) > (Microsoft.SmallBasic.Library.Primitive)9d)),
                 (biedhoogte < (Microsoft.SmallBasic.Library.Primitive)13d))))
    {
      // The 3♥ branch differs from the 3♠ branch. It asks for at least 2 at index 3 and punten
      // above 9 instead of testing fit, and it has no remainder test. It stores 2 at gl index 3
      // and records 10 in gebodenpunten. Example: punten 10, two at index 3 and height 12 give 3♥
      // at 13, while the same hand at height 13 falls through to the empty bid.
      bod = (Microsoft.SmallBasic.Library.Primitive)"3♥";
      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)13d;
      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                    (Microsoft.SmallBasic.Library.Primitive)13d,
                    bieding,
                    speler);
      gl = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
               (Microsoft.SmallBasic.Library.Primitive)2d,
               Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                   gl,
                   speler),
               (Microsoft.SmallBasic.Library.Primitive)3d), gl, speler);
      gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                          (Microsoft.SmallBasic.Library.Primitive)10d,
                          gebodenpunten,
                          speler);
      inf = (Microsoft.SmallBasic.Library.Primitive)"9003";
    }
    else
    {
      // The fallback gives an empty bod with inf "9099"; no height, bieding, gl or gebodenpunten
      // entry changes.
      bod = (Microsoft.SmallBasic.Library.Primitive)"";
      inf = (Microsoft.SmallBasic.Library.Primitive)"9099";
    }
  }

  /// <summary>
  /// Raises to 4♥ when the partner's stored bid is 13 (the 3♥ height), that is still the current
  /// height, and punten at speler is above 9. It then sets the height and bieding to 18 and records
  /// 11 in gebodenpunten, without touching gl. Otherwise bod is cleared and inf is set to "10099".
  /// </summary>
  internal static void spelerzwakke2harten()
  {
    // Example: with the partner's stored bid at 13, biedhoogte at 13 and punten at 10, the result
    // is 4♥. If another seat has since bid 14, biedhoogte no longer matches and the fallback runs.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(
            Microsoft.SmallBasic.Library.Primitive.op_And(
                Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                    bieding,
                    partner) == (Microsoft.SmallBasic.Library.Primitive)13d,
                biedhoogte == (Microsoft.SmallBasic.Library.Primitive)13d),
            (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(
                punten,
                speler) > (Microsoft.SmallBasic.Library.Primitive)9d))))
    {
      bod = (Microsoft.SmallBasic.Library.Primitive)"4♥";
      biedhoogte = (Microsoft.SmallBasic.Library.Primitive)18d;
      bieding = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                    (Microsoft.SmallBasic.Library.Primitive)18d,
                    bieding,
                    speler);
      gebodenpunten = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(
                          (Microsoft.SmallBasic.Library.Primitive)11d,
                          gebodenpunten,
                          speler);
      inf = (Microsoft.SmallBasic.Library.Primitive)"10001";
    }
    else
    {
      // The fallback gives an empty bod with inf "10099" and no other writes.
      bod = (Microsoft.SmallBasic.Library.Primitive)"";
      inf = (Microsoft.SmallBasic.Library.Primitive)"10099";
    }
  }
}
