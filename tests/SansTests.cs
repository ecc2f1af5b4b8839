// sans.exe (017): a no-trump deal played by the computer from the hand-off to the written result, and the
// no-trump score table.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Primitive = Microsoft.SmallBasic.Library.Primitive;
using Xunit;

[Collection("sans.exe statics")]
public class SansTests
{
    private const string Folder = "017_part";
    private const string Asm = "sans";

    // Cards: 1-13 clubs, 14-26 diamonds, 27-39 hearts, 40-52 spades, each from 2 up to the ace; a hand in
    // spelN.txt runs from the highest card down.
    private static int[] Hand(string spades, string hearts, string diamonds, string clubs)
    {
        const string ranks = "23456789TJQKA";
        var suits = new[] { clubs, diamonds, hearts, spades };
        return suits.SelectMany((cards, s) => cards.Select(ch => s * 13 + ranks.IndexOf(ch) + 1)).OrderByDescending(c => c).ToArray();
    }

    [Fact]
    public void ComputerPlaysThreeNoTrumpDoubledToTheEndAndWritesTheResult()
    {
        string drives = Harness.NewDrives();
        string data = Harness.DataDir(drives);
        Directory.CreateDirectory(Path.Combine(data, "spelgegevens"));
        void Write(string name, params object[] lines) => File.WriteAllText(Path.Combine(data, name), string.Join("\n", lines) + "\n");
        // North and South hold the seven or six top cards of every suit, so every trick is theirs.
        var north = Hand("AKQJ", "T98", "AKQ", "JT9");
        var south = Hand("T98", "AKQJ", "JT9", "AKQ");
        var east = Hand("765", "765", "8765", "876");
        var west = Enumerable.Range(1, 52).Except(north).Except(south).Except(east).OrderByDescending(c => c).ToArray();
        Write("spelgegevens/spel1.txt", north.Concat(east).Concat(south).Concat(west).Cast<object>().ToArray());
        // 18 the computer plays very fast, 20 its speed 1.
        Write("instellingen.txt", 0, 0, 1, 1, 1, 0, 0, 1, 0, 0, 0, 3, 5, 1, 1, 1, 1, 1, 0, 1, 1, 0);
        Write("syskaart.txt", "Jan", "Piet", "Klaas", "Kees");
        Write("serienummer.txt", 3);
        Write("wiespeelt.txt", "computer");
        Write("opnieuw.txt", "nee");
        // bieden.exe's hand-off: deal 1, South declares 3SA (biedhoogte 15) doubled, both sides vulnerable.
        var handoff = new object[44];
        for (int i = 0; i < 44; i++) handoff[i] = 0;
        new object[] { 1, 3, "3SA", 15, "Allen", 1, 0 }.CopyTo(handoff, 0);
        handoff[43] = "computer";
        Write("spelgegevens.txt", handoff);

        var r = Harness.Run(Folder, Asm, drives, null, 90000);
        Assert.False(r.TimedOut, r.Output);

        // 13 tricks: 3SA doubled vulnerable made with four overtricks is 750 + 4 * 200.
        Assert.Equal(new[] { "1", "computer", "Zuid", "3SADBL", "4", "1550" }, File.ReadAllLines(Path.Combine(data, "uitslagspel1.txt")));
        Assert.Equal("1550", File.ReadAllLines(Path.Combine(data, "scorescomp.txt"))[0]);
    }

    private static readonly Lazy<Type> Program = new Lazy<Type>(() => Harness.Program(Folder, Asm));

    private static void Set(string field, Primitive value) =>
        Program.Value.GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);

    [Theory]
    // One row for each branch of scoreberekening.
    // made, with overtricks
    [InlineData(7, 9, "Niemand", 0, 0, 3, 150)]
    // down
    [InlineData(9, 8, "Niemand", 0, 0, 3, -50)]
    [InlineData(9, 7, "Allen", 0, 0, 3, -200)]
    [InlineData(9, 6, "Niemand", 1, 0, 3, -500)]
    [InlineData(9, 5, "Niemand", 1, 0, 3, -800)]
    [InlineData(9, 7, "NZ", 1, 0, 1, -500)]
    [InlineData(9, 5, "Niemand", 0, 1, 3, -1600)]
    [InlineData(9, 8, "Allen", 0, 1, 3, -400)]
    // doubled
    [InlineData(7, 7, "Niemand", 1, 0, 3, 180)]
    [InlineData(8, 9, "Niemand", 1, 0, 3, 590)]
    [InlineData(8, 9, "Allen", 1, 0, 3, 890)]
    [InlineData(9, 9, "Allen", 1, 0, 3, 750)]
    [InlineData(11, 12, "Niemand", 1, 0, 3, 770)]
    // redoubled
    [InlineData(7, 8, "Niemand", 0, 1, 3, 760)]
    [InlineData(8, 8, "Niemand", 0, 1, 3, 680)]
    [InlineData(7, 7, "Allen", 0, 1, 3, 760)]
    [InlineData(8, 9, "Allen", 0, 1, 3, 1280)]
    [InlineData(9, 9, "Niemand", 0, 1, 3, 800)]
    [InlineData(9, 10, "Allen", 0, 1, 3, 1400)]
    [InlineData(10, 10, "Allen", 0, 1, 3, 1120)]
    [InlineData(11, 12, "Allen", 0, 1, 3, 1640)]
    // vulnerable: only the declaring side counts, and East-West's score is negative for North-South
    [InlineData(9, 9, "OW", 0, 0, 2, -600)]
    [InlineData(9, 9, "NZ", 0, 0, 4, -400)]
    // slams
    [InlineData(12, 12, "Niemand", 0, 0, 3, 990)]
    [InlineData(12, 13, "Allen", 0, 0, 3, 1470)]
    [InlineData(12, 13, "Allen", 1, 0, 3, 1880)]
    [InlineData(12, 12, "Niemand", 0, 1, 3, 1660)]
    [InlineData(12, 13, "Niemand", 0, 1, 3, 1860)]
    [InlineData(12, 12, "Allen", 0, 1, 3, 2110)]
    [InlineData(13, 13, "Niemand", 0, 0, 3, 1520)]
    [InlineData(13, 13, "Niemand", 1, 0, 3, 1790)]
    [InlineData(13, 13, "Allen", 0, 1, 3, 2980)]
    public void NoTrumpScore(int aantal, int tricks, string kwetsbaar, int dbl, int rdbl, int leider, int expected)
    {
        Primitive slagen = "";
        slagen = Primitive.SetArrayValue(tricks, slagen, leider);
        Set("aantal", aantal);
        Set("slagen", slagen);
        Set("kwetsbaar", kwetsbaar);
        Set("dbl", dbl);
        Set("rdbl", rdbl);
        Set("leider", leider);
        Program.Value.GetMethod("scoreberekening", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        var score = (Primitive)Program.Value.GetField("score", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        Assert.Equal(expected.ToString(), (string)score);
    }
}
