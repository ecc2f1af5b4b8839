// eigenontwerp.exe (002) run from its start: board 13 chosen by its label, the 52 cards clicked at the places the code lays
// them out (zoom 1: instellingen line 13 = 7), then stoppen.
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

public class EigenontwerpTests
{
    // Rank c mod 13 of card c: 0 the ace (4 points), 12 king, 11 queen, 10 jack.
    private static int Points(int[] cards) => cards.Sum(c => new[] { 4, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 2, 3 }[c % 13]);

    [Fact]
    public void FiftyTwoClicksWriteTheBoardSortedWithItsPointsAndLengths()
    {
        string drives = Harness.NewDrives();
        string data = Harness.DataDir(drives);
        Directory.CreateDirectory(Path.Combine(data, "spelgegevens"));
        Directory.CreateDirectory(Path.Combine(data, "speler"));
        var settings = File.ReadAllLines(Path.Combine(Harness.Root, "data", "instellingen.txt"));
        settings[12] = "7";
        File.WriteAllLines(Path.Combine(data, "instellingen.txt"), settings);
        File.WriteAllText(Path.Combine(data, "speler", "spelnummer.txt"), "3\n");

        // Cards in the order clicked: 1, 20, 39, 6, ... (19 steps round the deck); North gets the first 13, then East, South, West.
        var order = Enumerable.Range(0, 52).Select(k => k * 19 % 52 + 1).ToArray();
        var script = new StringBuilder("wait 1500\nclick 13 N/allen\n");
        foreach (int c in order)
        {
            int row = (52 - c) / 13; // top row spades 52..40, then hearts, diamonds, clubs 13..1, each 60 high from y 410
            int x = 120 + (13 * (4 - row) - c) * 40, y = 440 + 60 * row;
            script.Append("mouse " + x + " " + y + "\n");
        }
        script.Append("click stoppen\n");
        var r = Harness.Run("002_part", "eigenontwerp", drives, script.ToString(), 120000);
        Assert.False(r.TimedOut, r.Output);
        Assert.True(r.ExitCode == 0, r.Output);

        string[] Lines(string f) => File.ReadAllLines(Path.Combine(data, "spelgegevens", f + "13.txt"));
        var hands = Enumerable.Range(0, 4).Select(h => order.Skip(13 * h).Take(13).OrderByDescending(c => c).ToArray()).ToArray();
        Assert.Equal(hands.SelectMany(h => h).Select(c => c.ToString()), Lines("spel"));
        Assert.Equal(hands.Select(h => Points(h).ToString()), Lines("spelpunten"));
        Assert.Equal(hands.Select(h => h.Count(c => c % 13 == 0).ToString()), Lines("azenspel"));
        var suits = new[] { "klaver", "ruiten", "harten", "schoppen" };
        for (int s = 0; s < 4; s++)
        {
            var inSuit = hands.Select(h => h.Where(c => (c - 1) / 13 == s).ToArray()).ToArray();
            Assert.Equal(inSuit.Select(h => h.Length.ToString()), Lines(suits[s] + "lengte"));
            Assert.Equal(inSuit.Select(h => Points(h).ToString()), Lines(suits[s] + "punten"));
        }
        Assert.Equal("0", File.ReadAllLines(Path.Combine(data, "speler", "spelnummer.txt"))[0]);
    }
}
