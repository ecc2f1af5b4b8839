// bieden.exe (001): an auction run from the first call to the hand-off, and the bidding box refusing calls.
using System;
using System.IO;
using System.Linq;
using Xunit;

public class BiedenAuctionTests
{
    private const string Folder = "001_part";
    private const string Asm = "bieden";

    // Cards: 1-13 clubs, 14-26 diamonds, 27-39 hearts, 40-52 spades, each from 2 up to the ace.
    private static int[] Hand(string spades, string hearts, string diamonds, string clubs)
    {
        const string ranks = "23456789TJQKA";
        var suits = new[] { clubs, diamonds, hearts, spades };
        return suits.SelectMany((cards, s) => cards.Select(ch => s * 13 + ranks.IndexOf(ch) + 1)).OrderBy(c => c).ToArray();
    }

    private static int Hcp(int card) => Math.Max(0, (card - 1) % 13 - 8);

    /// <summary>Deal 1 of a series, the files _Main reads for it, and the settings of "Computer speelt hele serie".</summary>
    private static void WriteDeal(string data, int[][] hands)
    {
        foreach (var sub in new[] { "spelgegevens", "computer", "speler" }) Directory.CreateDirectory(Path.Combine(data, sub));
        void Write(string name, params object[] lines) => File.WriteAllText(Path.Combine(data, name), string.Join("\n", lines) + "\n");
        // 14-17 open cards, points, interpretation, bidding for the computer; 20 the computer's speed 1 (10 ms a call).
        Write("instellingen.txt", 0, 0, 1, 1, 1, 0, 0, 1, 0, 0, 0, 1, 5, 1, 1, 1, 1, 0, 0, 1, 1, 0);
        Write("syskaart.txt", "Jan", "Piet", "Klaas", "Kees", 0, 1, 1, 1, 1, 1, 1, 1, 1, 0, 0, 1, 0, 1, 0);
        Write("serienummer.txt", 3);
        Write("wiespeelt.txt", "computer");
        Write("opnieuw.txt", "nee");
        Write("spelnummer.txt", 0);
        Write("speltype.txt", "1SA");
        Write("spelgegevens/spel1.txt", hands.SelectMany(h => h).Cast<object>().ToArray());
        Write("spelgegevens/azenspel1.txt", hands.Select(h => (object)h.Count(c => c % 13 == 0)).ToArray());
        var names = new[] { "klaver", "ruiten", "harten", "schoppen" };
        for (int s = 0; s < 4; s++)
            Write("spelgegevens/" + names[s] + "punten1.txt", hands.Select(h => (object)h.Where(c => (c - 1) / 13 == s).Sum(Hcp)).ToArray());
    }

    /// <summary>New drives with deal 1: North 15 points, 3-3-4-3 (1SA), East a pass, South the given hand, West the rest.</summary>
    private static string NewDeal(int[] south)
    {
        string drives = Harness.NewDrives();
        var north = Hand("AK2", "KQ3", "Q432", "J32");
        var east = Hand("T987", "J98", "AJ9", "K87");
        var west = Enumerable.Range(1, 52).Except(north).Except(east).Except(south).ToArray();
        WriteDeal(Harness.DataDir(drives), new[] { north, east, south, west });
        return drives;
    }

    /// <summary>Runs bieden.exe, whose computer seats bid, until it hands the contract on.</summary>
    private static void RunToTheHandOff(string drives)
    {
        string handedOn = Path.Combine(Harness.DataDir(drives), "spelgegevens.txt");
        var r = Harness.Run(Folder, Asm, drives, null, 60000);
        // Mono's Windows Forms now and then fails a repaint (GDI+ InvalidParameter) and the window ends the program
        // before the auction is over; such a run says nothing about the bidding, so it is run once more.
        if (!File.Exists(handedOn) && r.Output.Contains("GDI+"))
            r = Harness.Run(Folder, Asm, drives, null, 60000);
        Assert.False(r.TimedOut, r.Output);
    }

    [Fact]
    public void ComputerBidsOneNoTrumpThreeNoTrumpAndHandsTheContractToSans()
    {
        string drives = NewDeal(Hand("QJ3", "A54", "K65", "Q654"));   // South 12 points, no four-card major: 3SA
        string data = Harness.DataDir(drives);

        RunToTheHandOff(drives);

        var contract = File.ReadAllLines(Path.Combine(data, "spelgegevens.txt"));
        Assert.Equal(44, contract.Length);
        Assert.Equal(new[] { "1", "1", "3SA", "15", "Niemand", "0", "0" }, contract.Take(7));   // deal, North declares 3SA
        Assert.Equal(new[] { "2", "2", "2", "2" }, contract.Skip(7).Take(4));                      // North's 1SA: 2+ in each suit
        Assert.Equal(new[] { "3", "4", "3", "3" }, contract.Skip(23).Take(4));                     // North's lengths ♣ ♦ ♥ ♠
        Assert.Equal("computer", contract[43]);
        // Dealer North: West has a dash in row 1, then N 1SA, E Pas, S 3SA, W Pas, N Pas, E Pas.
        Assert.Equal(new[] { "2", "1SA", "Pas" }, File.ReadAllLines(Path.Combine(data, "biedingnoord.txt")));
        Assert.Equal(new[] { "Pas", "Pas" }, File.ReadAllLines(Path.Combine(data, "biedingoost.txt")));
        Assert.Equal(new[] { "3SA", "" }, File.ReadAllLines(Path.Combine(data, "biedingzuid.txt")));
        Assert.Equal(new[] { "-", "Pas" }, File.ReadAllLines(Path.Combine(data, "biedingwest.txt")));
        Assert.Equal("2", File.ReadAllLines(Path.Combine(data, "computer", "bieding.txt"))[0]);
        Assert.Equal(new[] { "-", "Pas" }, File.ReadAllLines(Path.Combine(data, "computer", "westspel1.txt")));
        Assert.Equal("1", File.ReadAllText(Path.Combine(data, "spelnummer.txt")).Trim());
    }

    [Fact]
    public void ReplayOfTheComputersAuctionLeavesItsDealCounter()
    {
        string drives = NewDeal(Hand("QJ3", "A54", "K65", "Q654"));
        string data = Harness.DataDir(drives);
        // The person played deal 1 of the computer's whole series and asked "zo speelde de computer".
        File.WriteAllText(Path.Combine(data, "wiespeelt.txt"), "Jan\n");
        File.WriteAllText(Path.Combine(data, "spelnummer.txt"), "16\n");
        File.WriteAllText(Path.Combine(data, "opnieuw.txt"), "ja\n0\ncomputer\n1\n1\n");

        RunToTheHandOff(drives);

        var contract = File.ReadAllLines(Path.Combine(data, "spelgegevens.txt"));
        Assert.Equal(new[] { "1", "computer" }, new[] { contract[0], contract[43] });
        Assert.Equal("16", File.ReadAllText(Path.Combine(data, "spelnummer.txt")).Trim());
    }

    [Fact]
    public void BiddingBoxRefusesAnInsufficientBidAndAWrongDouble()
    {
        string drives = NewDeal(Hand("QJ3", "A5432", "K65", "Q6"));
        string data = Harness.DataDir(drives);
        File.WriteAllText(Path.Combine(data, "wiespeelt.txt"), "Jan\n");   // South is the person, after the computer's series
        File.WriteAllText(Path.Combine(data, "spelnummer.txt"), "16\n");
        File.WriteAllText(Path.Combine(data, "speler", "spelnummer.txt"), "0\n");
        var card = File.ReadAllLines(Path.Combine(data, "syskaart.txt"));
        card[6] = "0";                                                         // no transfers: 2♥ is to play
        File.WriteAllLines(Path.Combine(data, "syskaart.txt"), card);

        // After N 1SA and E Pas: 1♥ is too low, DBL of partner's bid and RDBL without a double are refused, 1SA again
        // is not higher; 2♥ goes. South passes after that until the auction ends.
        string script = "click 1\nclick ♥\nclick DBL\nclick RDBL\nclick 1\nclick SA\nclick 2\nclick ♥\n" +
            string.Concat(Enumerable.Repeat("click Pas\n", 6));
        var r = Harness.Run(Folder, Asm, drives, script, 90000);
        Assert.False(r.TimedOut, r.Output);
        Assert.Equal("2♥", File.ReadAllLines(Path.Combine(data, "biedingzuid.txt"))[0]);
    }
}
