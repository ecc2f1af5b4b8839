// bieden.exe (001): the bidding rules behind biedmachine, called on hands set up here.
// Per routine one hand where it must make a given call and one where it must leave bod empty.
using System;
using System.Linq;
using System.Reflection;
using Primitive = Microsoft.SmallBasic.Library.Primitive;
using Xunit;

/// <summary>
/// Tests in one xUnit collection run one after another, not in parallel; every test here writes the
/// same static fields of the loaded program, so running them side by side would mix their auctions.
/// </summary>
[Collection("bieden.exe statics")]
public class BiedregelsTests
{
    /// <summary>
    /// The program type is loaded on the first access and then shared by every test in the class.
    /// </summary>
    private static readonly Lazy<Type> Program = new Lazy<Type>(() => Harness.Program("001_part", "bieden"));

    /// <summary>
    /// Looks up private static fields only; a name that is not found throws MissingFieldException
    /// carrying that name.
    /// </summary>
    private static FieldInfo Field(string name) =>
        Program.Value.GetField(name, BindingFlags.NonPublic | BindingFlags.Static) ?? throw new MissingFieldException(name);

    private static Primitive Get(string name) => (Primitive)Field(name).GetValue(null);
    private static void Set(string name, Primitive value) => Field(name).SetValue(null, value);
    /// <summary>
    /// Small Basic arrays are Primitive values, so SetArrayValue's result has to be stored back in
    /// the field for the change to count.
    /// </summary>
    private static void Set(string name, int index, Primitive value) => Set(name, Primitive.SetArrayValue(value, Get(name), index));
    /// <summary>
    /// Two-level form: the inner array at index gets index2 set, and that inner array is then
    /// written back at index through the overload above.
    /// </summary>
    private static void Set(string name, int index, int index2, Primitive value) =>
        Set(name, index, Primitive.SetArrayValue(value, Get(name)[index], index2));

    /// <summary>Runs a rule routine with bod set to "x" first, and returns the call it leaves.</summary>
    private static string Bid(string routine)
    {
        Set("bod", "x");
        Program.Value.GetMethod(routine, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        return (string)Get("bod");
    }

    /// <summary>
    /// Fields cleared to "" by NewAuction before the per-seat zeros are written.
    /// </summary>
    private static readonly string[] State =
    {
        "bieding", "biedserie", "gebodenpunten", "gl", "conv", "conventie", "opening", "fit", "opwaarderen", "lengte",
        "kracht", "punten", "azen", "langste", "verdeling", "inf",
    };

    /// <summary>A fresh auction with South (3) to bid, North (1) its partner, and the computer's conventions.</summary>
    private static void NewAuction()
    {
        // Setting "" empties each field, arrays included, so nothing from an earlier test carries
        // over.
        foreach (var f in State) Set(f, "");
        // Seats run 1 to 4; suits in gl run 1 clubs to 4 spades, the same order Hand uses.
        for (int s = 1; s <= 4; s++)
        {
            Set("bieding", s, 0);
            Set("gebodenpunten", s, 0);
            Set("fit", s, 0);
            Set("opwaarderen", s, 0);
            for (int k = 1; k <= 4; k++) Set("gl", s, k, 0);
        }
        // South is 3, partner North 1, left-hand West 4, right-hand East 2.
        Set("speler", 3); Set("partner", 1); Set("links", 4); Set("rechts", 2);
        // biedhoogte 0 means no bid has been made yet in the auction.
        Set("biedhoogte", 0); Set("dbl", 0); Set("rdbl", 0);
        foreach (var f in new[] { "stayman", "transfer", "ghestem", "multi", "sterketweehoog", "blackwood" }) Set(f, 1);
        Set("blackwood0314", 0);
        Set("vijfkaarthoog", 0);
    }

    /// <summary>A hand as "spades.hearts.diamonds.clubs" (e.g. "AK32.Q54.J2.K53"): lengths, points per suit, aces,
    /// sorted lengths and shape as _Main works them out.</summary>
    private static void Hand(int seat, string hand)
    {
        // k = 1 reads suits[3], so the last dotted part is clubs and the first is spades; for
        // "AK32.Q54.J2.K53" clubs is "K53".
        var suits = hand.Split('.');
        int total = 0, aces = 0;
        var lengths = new int[5];
        for (int k = 1; k <= 4; k++)
        {
            string cards = suits[4 - k];
            // J, Q, K and A score 1 to 4; any other card gives IndexOf -1, so 0. Example:
            // "AKQJ832" gives 4+3+2+1 = 10.
            int hcp = cards.Sum(c => Math.Max(0, "JQKA".IndexOf(c) + 1));
            lengths[k] = cards.Length;
            total += hcp;
            aces += cards.Count(c => c == 'A');
            Set("lengte", seat, k, cards.Length);
            Set("kracht", seat, k, hcp);
        }
        Set("punten", seat, total);
        Set("azen", seat, aces);
        // The four lengths in ascending order; langste[seat][1] is the shortest suit and [4] the
        // longest.
        var sorted = lengths.Skip(1).OrderBy(l => l).ToArray();
        for (int k = 1; k <= 4; k++) Set("langste", seat, k, sorted[k - 1]);
        // Later tests override earlier ones. Regular needs the shortest suit at 2 or more, the
        // next at 3 or more and the longest at 5 or less: 5-3-3-2 passes, but 5-4-2-2 sorts to
        // [2,2,4,5] and fails on the second check.
        string shape = "onregelmatig";
        if (sorted[0] > 1 && sorted[1] > 2 && sorted[3] < 6) shape = "regelmatig";
        // A second-longest suit of 5 or more makes two suits; a longest suit of 8 or more then
        // overrides even that.
        if (sorted[2] > 4) shape = "tweekleurenspel";
        if (sorted[3] > 7) shape = "1kleurspel";
        Set("verdeling", seat, shape);
    }

    /// <summary>A bid of seat: its code (1♣ = 1 ... 7SA = 35) as its last bid and the last bid of the auction.</summary>
    private static void Call(int seat, int code, string text)
    {
        // Codes go five to a level: (level − 1) × 5 + strain, clubs 1 up to SA 5; 3♥ is 2 × 5 + 3
        // = 13 and 6♠ is 25 + 4 = 29.
        Set("bieding", seat, code);
        Set("biedserie", seat, (string)Get("biedserie")[seat] + text);
        // Every Call also becomes the auction's height, so the seat called last decides what a
        // routine must outbid.
        Set("biedhoogte", code);
    }

    /// <summary>Takes back South's call made by the routine, for the next hand in the same spot.</summary>
    private static void Undo(int southsLastBid, int height)
    {
        // Only South's last bid and the height are put back; any other field the routine wrote is
        // left as it is.
        Set("bieding", 3, southsLastBid);
        Set("biedhoogte", height);
    }

    /// <summary>
    /// A pass is recorded only in the series; bieding and biedhoogte stay as they were.
    /// </summary>
    private static void Pass(int seat) => Set("biedserie", seat, (string)Get("biedserie")[seat] + "Pas");

    [Fact]
    public void SlemonderzoekAnswersAcesAndBidsTheSlamTheyAllow()
    {
        NewAuction();
        Hand(3, "K32.A54.A432.K53");
        // Hearts and diamonds aces: two, so 5♥ under 01234.
        Call(1, 20, "4SA");
        Assert.Equal("5♥", Bid("slemonderzoek"));              // 01234: two aces
        Set("blackwood0314", 1);
        // The first call moved South's bid and the height, so both are reset to the state after
        // North's 4SA.
        Set("bieding", 3, 0); Set("biedhoogte", 20);
        Hand(3, "A32.A54.A432.K53");
        Assert.Equal("5♣", Bid("slemonderzoek"));              // 0314: three aces

        NewAuction();
        // South asks with three aces; partner's 5♦ shows one more, four in all, so the slam is
        // bid.
        Hand(3, "AKQ32.A54.A4.K53");
        Set("fit", 3, 4);
        Set("gebodenpunten", 1, 13);
        Call(3, 20, "4SA");
        Call(1, 22, "5♦");                                     // one ace
        Assert.Equal("6♠", Bid("slemonderzoek"));
        Hand(3, "AKQ32.K54.K4.K53");
        Set("bieding", 3, 20); Set("biedhoogte", 22);
        Assert.Equal("5♠", Bid("slemonderzoek"));              // two missing: sign off

        Call(1, 29, "6♠");                                     // the asker's partner after the slam
        // Seats swapped so the routine runs for North, whose partner has already bid the slam.
        Set("speler", 1); Set("partner", 3);
        Assert.Equal("", Bid("slemonderzoek"));
    }

    [Fact]
    public void Speler1inkleursterkBidsGameOrPasses()
    {
        NewAuction();
        Hand(3, "A4.AKJ54.KQ3.K32");                           // 20
        Call(3, 3, "1♥");
        Pass(4);
        Call(1, 8, "2♥");
        // gebodenpunten holds the points a seat's bids have shown; here North's raise to 2♥.
        Set("gebodenpunten", 1, 6);
        Assert.Equal("4♥", Bid("speler1inkleursterk"));

        NewAuction();
        Hand(3, "A4.AKJ5.KQ3.K432");                           // 20, no six-card suit; partner passed over 2♠
        Call(3, 3, "1♥");
        Call(4, 9, "2♠");
        Pass(1);
        Pass(2);
        Assert.Equal("", Bid("speler1inkleursterk"));
    }

    [Fact]
    public void Speler1inkleurzwakBidsFiveClubsOverPartnersSplinter()
    {
        NewAuction();
        Hand(3, "K2.Q3.J2.AQ98765");                           // 12, a club fit
        Call(3, 1, "1♣");
        Pass(4);
        Call(1, 17, "4♦");
        // The splinter is given through conventie just as the comment says; the routine reads it
        // from there.
        Set("conventie", 1, "splinter");                      // as partner1inkleur records a splinter
        Set("fit", 3, 1);
        Assert.Equal("5♣", Bid("speler1inkleurzwak"));
    }

    [Fact]
    public void Speler1inkleurzwakJumpsInItsOwnSuitWithSixteen()
    {
        NewAuction();
        Hand(3, "AKQJ832.K2.32.32");                           // 13, and 2 for seven strong spades
        Set("punten", 3, 15);
        Set("opwaarderen", 3, 2);
        Call(3, 4, "1♠");
        Pass(4);
        Call(1, 6, "2♣");
        Pass(2);
        Assert.Equal("3♠", Bid("speler1inkleurzwak"));
    }

    [Fact]
    public void Speler1inkleurrestRebidsItsMinorAtTheCheapestLevel()
    {
        NewAuction();
        Hand(3, "5.AQ54.32.KQJ432");                           // 12, six clubs after 1♣ and 1♥
        Hand(1, "KJ32.J76.A54.765");
        // gl carries the suit lengths the bids have shown: South four clubs and four hearts, North
        // four spades.
        Set("gl", 3, 1, 4);
        Set("gl", 3, 3, 4);
        Set("gl", 1, 4, 4);
        Set("gebodenpunten", 1, 6);
        Call(3, 3, "1♣1♥");
        Call(1, 4, "1♠");
        Assert.Equal("2♣", Bid("speler1inkleurrest"));

        NewAuction();
        Hand(3, "A54.5.KQJ432.Q32");                           // 12, six diamonds after 1♦
        Hand(1, "KJ3.AJ76.9.T9876");
        Set("gl", 3, 2, 4);
        Set("gl", 1, 3, 4);
        Set("gebodenpunten", 1, 6);
        // South's series holds its opening and a later pass; biedhoogte 3 is North's 1♥.
        Call(3, 2, "1♦Pas");
        Call(1, 3, "1♥");
        Assert.Equal("2♦", Bid("speler1inkleurrest"));
    }

    [Fact]
    public void BiedmachineRevaluesAHandToTheSamePoints()
    {
        NewAuction();
        Hand(3, "AKQJ832.K2.32.32");                           // 13, and 2 for seven strong spades
        // Called twice: the second call must not add the revaluation again, so the points stay 13
        // + 2 = 15.
        Bid("biedmachine");
        Bid("biedmachine");
        Assert.Equal("15", (string)Get("punten")[3]);
        Assert.Equal("2", (string)Get("opwaarderen")[3]);
    }

    [Fact]
    public void Speler1saAnswersStaymanAndTransfers()
    {
        NewAuction();
        // 16 points with four spades: the Stayman answer shows the major.
        Hand(3, "AQ32.K54.A43.K53");
        Call(3, 5, "1SA");
        Call(1, 6, "2♣");
        Set("conventie", 1, "stayman");
        Assert.Equal("2♠", Bid("speler1sa"));

        NewAuction();
        Hand(3, "AQ3.K542.K43.K53");                           // 15 points: no super-acceptance
        Call(3, 5, "1SA");
        Call(1, 7, "2♦");
        Set("conventie", 1, "transfer");
        Assert.Equal("2♥", Bid("speler1sa"));

        // The same auction goes on: South completes the transfer and North invites with 3♥.
        Call(3, 8, "2♥");
        Call(1, 13, "3♥");                                     // the invitation, with a minimum
        Set("conventie", 1, "");
        Set("gl", 1, 3, 5);
        Assert.Equal("", Bid("speler1sa"));
    }

    [Fact]
    public void Partner2saTransfersOrPasses()
    {
        NewAuction();
        Set("gebodenpunten", 1, 21);
        Call(1, 10, "2SA");
        // Five points and five spades opposite 2SA: transfer to spades, recorded in conv[3].
        Hand(3, "K8532.43.Q52.432");
        Assert.Equal("3♥", Bid("partner2sa"));
        Assert.Equal("transfer", (string)Get("conv")[3]);

        NewAuction();
        Set("gebodenpunten", 1, 21);
        Call(1, 10, "2SA");
        Hand(3, "8532.Q43.J52.432");                           // 3 points
        Assert.Equal("", Bid("partner2sa"));
    }

    [Fact]
    public void Speler2saAnswersStaymanAndPassesGame()
    {
        NewAuction();
        Hand(3, "AQ32.K5.AK4.KQ53");
        Call(3, 10, "2SA");
        Call(1, 11, "3♣");
        Set("conventie", 1, "stayman");
        Assert.Equal("3♠", Bid("speler2sa"));

        Call(3, 14, "3♠");
        Call(1, 19, "4♠");
        Set("conventie", 1, "");
        Assert.Equal("", Bid("speler2sa"));
    }

    [Fact]
    public void PartnertussenbodRaisesPartnersOvercall()
    {
        NewAuction();
        Call(2, 3, "1♥");
        Set("gl", 2, 3, 4);
        Call(1, 4, "1♠");
        // North's 1♠ is marked as an overcall through conv, which partnertussenbod reads.
        Set("conv", 1, "tussenbod");
        Set("gebodenpunten", 1, 10);
        Set("gl", 1, 4, 5);
        Pass(4);
        Hand(3, "Q32.543.KJ43.Q53");                           // 8 points, three spades
        Assert.Equal("2♠", Bid("partnertussenbod"));
        // South made no call yet; the height goes back to North's 1♠ (4).
        Undo(0, 4);
        Hand(3, "Q32.543.J432.753");                           // 3 points
        Assert.Equal("", Bid("partnertussenbod"));
    }

    [Fact]
    public void SpelertussenbodAcceptsTheInvitationWithMaximum()
    {
        NewAuction();
        Call(2, 3, "1♥");
        Call(3, 4, "1♠");
        Set("conv", 3, "tussenbod");
        Pass(4);
        Call(1, 14, "3♠");
        Set("gebodenpunten", 1, 11);
        Hand(3, "AKJ52.54.KQ3.J53");                           // 14
        Assert.Equal("4♠", Bid("spelertussenbod"));
        // South's own 1♠ (4) and North's 3♠ (14) are restored before the weaker hand is tried.
        Undo(4, 14);
        Hand(3, "AJ952.54.K43.J53");                           // 9
        Assert.Equal("", Bid("spelertussenbod"));
    }

    [Fact]
    public void PartnerghestemChoosesTheLongerSuit()
    {
        NewAuction();
        Call(2, 1, "1♣");
        // With clubs opened on the right, 2♣ shows the other two suits per the comment; gl marks
        // five diamonds and five spades for North.
        Call(1, 6, "2♣");                                      // Ghestem: diamonds and spades
        Set("conv", 1, "ghestem");
        Set("gebodenpunten", 1, 10);
        Set("gl", 1, 2, 5);
        Set("gl", 1, 4, 5);
        Pass(4);
        Hand(3, "J32.Q8543.43.Q53");
        Assert.Equal("2♠", Bid("partnerghestem"));
        Undo(0, 6);
        // West's 3♥ (13) now lies between, and South holds two diamonds and two spades.
        Call(4, 13, "3♥");                                     // over an opponent's bid, two cards in each: pass
        Hand(3, "J3.Q8543.43.Q753");
        Assert.Equal("", Bid("partnerghestem"));
    }

    [Fact]
    public void SpelerghestemBidsGameAfterPartnersJump()
    {
        NewAuction();
        Call(2, 1, "1♣");
        Call(3, 6, "2♣");
        Set("conv", 3, "ghestem");
        Set("gl", 3, 2, 5);
        Set("gl", 3, 4, 5);
        Pass(4);
        Hand(3, "AKJ52.4.KQJ32.J5");                           // 15
        Call(1, 14, "3♠");
        Set("gebodenpunten", 1, 10);
        Assert.Equal("4♠", Bid("spelerghestem"));
        // South's bid goes back to its 2♣ (6); North's 2♠ then sets the height to 9.
        Undo(6, 14);
        Call(1, 9, "2♠");
        Set("gebodenpunten", 1, 4);
        Assert.Equal("", Bid("spelerghestem"));
    }

    [Fact]
    public void Partnermul1ebodPassesOrCorrects()
    {
        NewAuction();
        Call(1, 7, "2♦");
        // opening marks North's 2♦ as multi; NewAuction left it empty.
        Set("opening", 1, "multi");
        Pass(2);
        Hand(3, "J3.Q8543.K43.Q53");                           // longer in hearts
        Assert.Equal("2♠", Bid("partnermul1ebod"));
        Undo(0, 7);
        Hand(3, "AJ3.KQ85.K43.Q53");                           // 15: the question
        Assert.Equal("2SA", Bid("partnermul1ebod"));
        Undo(0, 7);
        // East's 3♠ now stands over the opening.
        Call(2, 14, "3♠");
        Hand(3, "J3.Q8543.K43.Q53");
        Assert.Equal("", Bid("partnermul1ebod"));
    }

    [Fact]
    public void PreemptRulesRaiseAndPass()
    {
        NewAuction();
        Call(1, 13, "3♥");
        Set("gebodenpunten", 1, 8);
        Set("gl", 1, 3, 7);
        Pass(2);
        Hand(3, "AK3.Q8.KQ43.K532");                           // 17, two hearts
        Assert.Equal("4♥", Bid("partnerpreëmptief"));
        Undo(0, 13);
        Hand(3, "J32.Q8.Q543.K532");
        Assert.Equal("", Bid("partnerpreëmptief"));

        NewAuction();
        Hand(3, "Q32.KQJ9852.4.32");
        Call(3, 13, "3♥");
        Pass(4);
        Call(1, 14, "3♠");
        Set("conventie", 1, "forcing");
        Assert.Equal("4♠", Bid("spelerpreëmptief"));
        // South's 3♥ (13) and North's 3♠ (14) are restored before North's 4♥ is tried.
        Undo(13, 14);
        Call(1, 18, "4♥");
        Set("conventie", 1, "");
        Assert.Equal("", Bid("spelerpreëmptief"));
    }

    [Fact]
    public void Partner2klaverAnswersAndAsksForASecondSuit()
    {
        NewAuction();
        Call(1, 6, "2♣");
        Set("gebodenpunten", 1, 23);
        Pass(2);
        Hand(3, "J3.KQ854.K43.J53");                           // 9, five hearts: positive
        Assert.Equal("2♥", Bid("partner2klaver"));
        Undo(0, 6);
        Hand(3, "J532.Q854.43.J53");
        Assert.Equal("2♦", Bid("partner2klaver"));

        Call(3, 7, "2♦");
        Call(1, 9, "2♠");
        Set("gl", 1, 4, 5);
        Hand(3, "J3.Q854.8543.J53");                           // no fit, no suit of its own
        Assert.Equal("2SA", Bid("partner2klaver"));
        // The relay is recorded in conv[3] as the question for a second suit.
        Assert.Equal("2e kleur ?", (string)Get("conv")[3]);

        Call(3, 7, "2♦");
        Call(1, 10, "2SA");
        Hand(3, "8532.8543.432.J3");                           // 1 point opposite 23-24
        Assert.Equal("", Bid("partner2klaver"));
    }

    [Fact]
    public void StrongTwoAnswersAndTheirSuitCheck()
    {
        NewAuction();
        Call(1, 8, "2♥");
        Set("opening", 1, "sterke2");
        Set("gebodenpunten", 1, 21);
        Set("gl", 1, 3, 5);
        Pass(2);
        Hand(3, "J32.Q84.K543.J53");                           // 7, three hearts
        Assert.Equal("4♥", Bid("partnersterke2harten"));
        Undo(0, 8);
        Hand(3, "J532.84.K543.J53");
        Assert.Equal("2SA", Bid("partnersterke2harten"));
        Assert.Equal("x", Bid("partnersterke2schoppen"));     // not a 2♠ opening: bod untouched
        Set("gl", 1, 2, 5);
        Assert.Equal("x", Bid("partnersterke2ruiten"));

        Call(3, 10, "2SA");
        Call(1, 18, "4♥");
        Assert.Equal("", Bid("partnersterke2harten"));

        NewAuction();
        Call(1, 7, "2♦");
        Set("gebodenpunten", 1, 21);
        Set("gl", 1, 2, 5);
        Pass(2);
        Hand(3, "KJ854.Q84.A3.J53");                           // 11, five spades
        Assert.Equal("2♠", Bid("partnersterke2ruiten"));
        Undo(0, 7);
        Call(2, 20, "4SA");
        Assert.Equal("", Bid("partnersterke2ruiten"));
    }

    [Fact]
    public void StrongTwoRebids()
    {
        NewAuction();
        Hand(3, "A3.AKQ854.AK4.K3");
        Call(3, 8, "2♥");
        Pass(4);
        Call(1, 10, "2SA");
        Set("conventie", 1, "negatief");
        Set("gebodenpunten", 1, 3);
        Assert.Equal("4♥", Bid("spelersterke2harten"));        // six hearts and 22 + 3
        // Series, last bid and height go back to 2♥ and North's 2SA so the second hand answers the
        // same auction.
        Set("biedserie", 3, "2♥");
        Set("bieding", 3, 8); Set("biedhoogte", 10);
        Hand(3, "AQ3.AKQ85.AK4.43");
        Assert.Equal("3SA", Bid("spelersterke2harten"));
        Set("biedserie", 3, "2♥3SA");
        Set("bieding", 3, 15);
        Call(1, 18, "4♥");
        Assert.Equal("", Bid("spelersterke2harten"));

        NewAuction();
        Hand(3, "AKQ85.AK4.A43.43");
        Call(3, 9, "2♠");
        Pass(4);
        Call(1, 13, "3♥");
        Set("gebodenpunten", 1, 9);
        Assert.Equal("4♥", Bid("spelersterke2schoppen"));
        // South's last bid goes back to its 2♠ (9) before North's 3SA.
        Set("bieding", 3, 9);
        Call(1, 15, "3SA");
        Assert.Equal("", Bid("spelersterke2schoppen"));

        NewAuction();
        Hand(3, "A3.A4.AKQ854.K43");
        Call(3, 7, "2♦");
        Pass(4);
        Call(1, 10, "2SA");
        Set("conventie", 1, "negatief");
        Assert.Equal("3♦", Bid("spelersterke2ruiten"));
        Call(1, 15, "3SA");
        Set("conventie", 1, "");
        Assert.Equal("", Bid("spelersterke2ruiten"));

        NewAuction();
        Hand(3, "AK32.AKQ2.AK2.K2");                           // 2♣, then 2SA; East jumps to 4♣
        Call(3, 6, "2♣");
        Pass(4);
        Call(1, 7, "2♦");
        Pass(2);
        // The series and South's last bid are written directly to give 2♣ then 2SA (10).
        Set("biedserie", 3, "2♣2SA");
        Set("bieding", 3, 10);
        Pass(4);
        Pass(1);
        Call(2, 16, "4♣");
        Assert.Equal("", Bid("speler2klaver"));                // 3SA would be lower
        // East's 4♣ (16) stays the height, which shows the routine made no call of its own.
        Assert.Equal("16", (string)Get("biedhoogte"));
    }
}
