internal sealed partial class _SmallBasicProgram
{
  /// <summary>
  /// Computes the shared field score from aantal, slagen[leider], leider, kwetsbaar, dbl and rdbl,
  /// and also overwrites the shared fields kwets, x and y. At most one of the two main branches
  /// runs, because one needs aantal above slagen[leider] and the other needs slagen[leider] at
  /// least aantal. Within a branch every matching if assigns score, so when several match, the last
  /// one in the code decides; if none match, score stays 0.
  /// </summary>
  internal static void scoreberekening()
  {
    // kwets and score are shared fields and are reset first, so a value left by an earlier deal
    // cannot carry over.
    kwets = 0;
    score = 0;
    // Short of aantal, every case here gives a negative score that grows with the shortfall aantal
    // - slagen[leider]; with kwets 0 and no doubles, aantal 9 and 7 tricks gives -(2 * 50) = -100.
    if (aantal > slagen[leider])
    {
      // kwets becomes 1 only when kwetsbaar names the side of leider: "NZ" covers leider 1 and 3,
      // "OW" covers 2 and 4, and "Allen" covers both; any other string leaves kwets at 0.
      if ((leider == 1 || leider == 3) && (kwetsbaar == "NZ" || kwetsbaar == "Allen"))
      {
        kwets = 1;
      }
      if ((leider == 2 || leider == 4) && (kwetsbaar == "OW" || kwetsbaar == "Allen"))
      {
        kwets = 1;
      }
      if ((kwets == 0) & (dbl == 0) & (rdbl == 0))
      {
        score = -(aantal - slagen[leider]) * 50;
      }
      if ((kwets == 1) & (dbl == 0) & (rdbl == 0))
      {
        score = -(aantal - slagen[leider]) * 100;
      }
      // This test does not check rdbl, so when dbl and rdbl are both 1, the redoubled blocks below
      // run later and replace this value. Shortfall 2 gives -(400 - 100) = -300; shortfall 5 takes
      // the next if and gives -(1000 + 100) = -1100.
      if ((kwets == 0) & (dbl == 1))
      {
        if (aantal - slagen[leider] < 4)
        {
          score = -((aantal - slagen[leider]) * 200 - 100);
        }
        if (aantal - slagen[leider] > 3)
        {
          score = -((aantal - slagen[leider]) * 200 + (aantal - slagen[leider] - 4) * 100);
        }
      }
      if ((kwets == 1) & (dbl == 1))
      {
        // Shortfall 2 gives -(600 - 100) = -500.
        score = -((aantal - slagen[leider]) * 300 - 100);
      }
      if ((kwets == 0) & (rdbl == 1))
      {
        // Shortfall 2 gives -(800 - 200) = -600; shortfall 4 moves to the next if and gives -(2400
        // - 800) = -1600.
        if (aantal - slagen[leider] < 4)
        {
          score = -((aantal - slagen[leider]) * 400 - 200);
        }
        if (aantal - slagen[leider] > 3)
        {
          score = -((aantal - slagen[leider]) * 600 - 800);
        }
      }
      if ((kwets == 1) & (rdbl == 1))
      {
        // Shortfall 1 gives -(600 - 200) = -400.
        score = -((aantal - slagen[leider]) * 600 - 200);
      }
    }
    // Cleared again so that the branch for a reached aantal works out kwets on its own, using the
    // same two tests as above.
    kwets = 0;
    if (slagen[leider] >= aantal)
    {
      if ((leider == 1 || leider == 3) && (kwetsbaar == "NZ" || kwetsbaar == "Allen"))
      {
        kwets = 1;
      }
      if ((leider == 2 || leider == 4) && (kwetsbaar == "OW" || kwetsbaar == "Allen"))
      {
        kwets = 1;
      }
      // Holds for any aantal below 9 whatever kwets is; aantal 8 with 9 tricks gives 3 * 30 + 60 =
      // 150.
      if ((aantal < 9) & (dbl == 0) & (rdbl == 0))
      {
        score = (slagen[leider] - 6) * 30 + 60;
      }
      // For aantal 7 and 8, a doubled or redoubled result is a fixed base plus a step of 100, 200
      // or 400 per trick above aantal; aantal 7 with 8 tricks, kwets 0 and dbl 1 gives 180 + 100 =
      // 280.
      if ((aantal == 7) & (kwets == 0) & (dbl == 1))
      {
        score = 180 + (slagen[leider] - aantal) * 100;
      }
      if ((aantal == 8) & (kwets == 0) & (dbl == 1))
      {
        score = 490 + (slagen[leider] - aantal) * 100;
      }
      if ((aantal == 7) & (kwets == 1) & (dbl == 1))
      {
        score = 180 + (slagen[leider] - aantal) * 200;
      }
      if ((aantal == 8) & (kwets == 1) & (dbl == 1))
      {
        score = 690 + (slagen[leider] - aantal) * 200;
      }
      if ((aantal == 7) & (kwets == 0) & (rdbl == 1))
      {
        score = 560 + (slagen[leider] - aantal) * 200;
      }
      if ((aantal == 8) & (kwets == 0) & (rdbl == 1))
      {
        score = 680 + (slagen[leider] - aantal) * 200;
      }
      if ((aantal == 7) & (kwets == 1) & (rdbl == 1))
      {
        score = 760 + (slagen[leider] - aantal) * 400;
      }
      if ((aantal == 8) & (kwets == 1) & (rdbl == 1))
      {
        score = 880 + (slagen[leider] - aantal) * 400;
      }
      if ((aantal == 9) & (kwets == 0) & (dbl == 1))
      {
        score = (slagen[leider] - 9) * 100 + 550;
      }
      if ((aantal == 10) & (kwets == 0) & (dbl == 1))
      {
        score = (slagen[leider] - 10) * 100 + 610;
      }
      if ((aantal == 11) & (kwets == 0) & (dbl == 1))
      {
        score = (slagen[leider] - 11) * 100 + 670;
      }
      if ((aantal == 9) & (kwets == 0) & (rdbl == 1))
      {
        score = (slagen[leider] - 9) * 200 + 800;
      }
      if ((aantal == 10) & (kwets == 0) & (rdbl == 1))
      {
        score = (slagen[leider] - 10) * 200 + 920;
      }
      if ((aantal == 11) & (kwets == 0) & (rdbl == 1))
      {
        score = (slagen[leider] - 9) * 200 + 1040;
      }
      // aantal 9 with 10 tricks and kwets 0 gives 4 * 30 + 10 + 300 = 430; the next if, for kwets
      // 1, adds 500 instead and gives 630.
      if ((aantal > 8) & (aantal < 12) & (kwets == 0) & (dbl == 0) & (rdbl == 0))
      {
        score = (slagen[leider] - 6) * 30 + 10 + 300;
      }
      if ((aantal > 8) & (aantal < 12) & (kwets == 1) & (dbl == 0) & (rdbl == 0))
      {
        score = (slagen[leider] - 6) * 30 + 10 + 500;
      }
      if ((aantal > 8) & (aantal < 12) & (kwets == 0) & (dbl == 1))
      {
        // x and y are shared fields, not locals, and both are offset by 6, so y - x equals
        // slagen[leider] - aantal and x is 3, 4 or 5 for aantal 9, 10 or 11. aantal 10 with 11
        // tricks gives x = 4, y = 5 and 610 + 100 = 710.
        x = aantal - 6;
        y = slagen[leider] - 6;
        if (x == 3)
        {
          score = 550 + (y - x) * 100;
        }
        if (x == 4)
        {
          score = 610 + (y - x) * 100;
        }
        if (x == 5)
        {
          score = 670 + (y - x) * 100;
        }
      }
      if ((aantal > 8) & (aantal < 12) & (kwets == 0) & (rdbl == 1))
      {
        x = aantal - 6;
        y = slagen[leider] - 6;
        if (x == 3)
        {
          score = 800 + (y - x) * 200;
        }
        if (x == 4)
        {
          score = 920 + (y - x) * 200;
        }
        if (x == 5)
        {
          score = 1040 + (y - x) * 200;
        }
      }
      if ((aantal > 8) & (aantal < 12) & (kwets == 1) & (rdbl == 1))
      {
        x = aantal - 6;
        y = slagen[leider] - 6;
        if (x == 3)
        {
          score = 1000 + (y - x) * 400;
        }
        if (x == 4)
        {
          score = 1120 + (y - x) * 400;
        }
        if (x == 5)
        {
          score = 1240 + (y - x) * 400;
        }
      }
      if ((aantal > 8) & (aantal < 12) & (kwets == 1) & (dbl == 1))
      {
        x = aantal - 6;
        y = slagen[leider] - 6;
        if (x == 3)
        {
          score = 750 + (y - x) * 200;
        }
        if (x == 4)
        {
          score = 810 + (y - x) * 200;
        }
        if (x == 5)
        {
          score = 870 + (y - x) * 200;
        }
      }
      // aantal 12 and 13 take fixed values chosen by slagen[leider], kwets and the double flags,
      // with no formula. For aantal 12 only 12 or 13 tricks can reach this branch, and for aantal
      // 13 only 13, so these ifs cover every trick count that gets here.
      if ((aantal == 12) & (slagen[leider] == 12) & (kwets == 0) & (dbl == 0) & (rdbl == 0))
      {
        score = 990;
      }
      if ((aantal == 12) & (slagen[leider] == 13) & (kwets == 0) & (dbl == 0) & (rdbl == 0))
      {
        score = 1020;
      }
      if ((aantal == 12) & (slagen[leider] == 12) & (kwets == 1) & (dbl == 0) & (rdbl == 0))
      {
        score = 1440;
      }
      if ((aantal == 12) & (slagen[leider] == 13) & (kwets == 1) & (dbl == 0) & (rdbl == 0))
      {
        score = 1470;
      }
      if ((aantal == 12) & (slagen[leider] == 12) & (kwets == 0) & (dbl == 1))
      {
        score = 1230;
      }
      if ((aantal == 12) & (slagen[leider] == 13) & (kwets == 0) & (dbl == 1))
      {
        score = 1330;
      }
      if ((aantal == 12) & (slagen[leider] == 12) & (kwets == 1) & (dbl == 1))
      {
        score = 1680;
      }
      if ((aantal == 12) & (slagen[leider] == 13) & (kwets == 1) & (dbl == 1))
      {
        score = 1880;
      }
      if ((aantal == 12) & (slagen[leider] == 12) & (kwets == 0) & (rdbl == 1))
      {
        score = 1660;
      }
      if ((aantal == 12) & (slagen[leider] == 13) & (kwets == 0) & (rdbl == 1))
      {
        score = 1860;
      }
      if ((aantal == 12) & (slagen[leider] == 12) & (kwets == 1) & (rdbl == 1))
      {
        score = 2110;
      }
      if ((aantal == 12) & (slagen[leider] == 13) & (kwets == 1) & (rdbl == 1))
      {
        score = 2510;
      }
      // This test checks dbl but not rdbl, so a redoubled aantal 13 first gets 1520 here and is
      // then replaced by the rdbl value further down.
      if ((aantal == 13) & (slagen[leider] == 13) & (kwets == 0) & (dbl == 0))
      {
        score = 1520;
      }
      if ((aantal == 13) & (slagen[leider] == 13) & (kwets == 0) & (dbl == 1))
      {
        score = 1790;
      }
      if ((aantal == 13) & (slagen[leider] == 13) & (kwets == 0) & (rdbl == 1))
      {
        score = 2280;
      }
      if ((aantal == 13) & (slagen[leider] == 13) & (kwets == 1) & (dbl == 0))
      {
        score = 2220;
      }
      if ((aantal == 13) & (slagen[leider] == 13) & (kwets == 1) & (dbl == 1))
      {
        score = 2490;
      }
      if ((aantal == 13) & (slagen[leider] == 13) & (kwets == 1) & (rdbl == 1))
      {
        score = 2980;
      }
    }
    // The final score is kept from the side of leider 1 and 3, so for leider 2 or 4 the sign
    // flips; leider 2 one trick short, undoubled and with kwets 0, ends at +50.
    if (leider == 2 || leider == 4)
    {
      score = -score;
    }
  }
}
