// troef.exe (008): the play of a suit contract. One whole deal played by the computer from the hand-off of
// bieden.exe to the written score, and the scoring rules of scoreberekening, grouped.
using System;
using System.IO;
using System.Reflection;
using System.Text;
using Primitive = Microsoft.SmallBasic.Library.Primitive;
using Xunit;

/// <summary>
/// Tests here write and read static fields of the one loaded troef program, so they share this
/// collection and xUnit runs them one after another; run in parallel, one Score call could
/// overwrite the fields another is reading.
/// </summary>
[Collection("troef.exe statics")]
public class TroefTests
{
    /// <summary>
    /// The program type is loaded once, on first use, and every later Field lookup reuses it.
    /// </summary>
    private static readonly Lazy<Type> Program = new Lazy<Type>(() => Harness.Program("008_part", "troef"));

    /// <summary>
    /// The fields are private statics; a missing name throws MissingFieldException right away
    /// instead of failing later on null.
    /// </summary>
    private static FieldInfo Field(string name) =>
        Program.Value.GetField(name, BindingFlags.NonPublic | BindingFlags.Static) ?? throw new MissingFieldException(name);

    private static Primitive Get(string name) => (Primitive)Field(name).GetValue(null);
    private static void Set(string name, Primitive value) => Field(name).SetValue(null, value);

    /// <summary>scoreberekening for a contract of niveau in troef (1 clubs .. 4 spades) by seat leider, which takes
    /// tricks; the score is from North-South's side.</summary>
    private static int Score(int niveau, int troef, int tricks, int leider = 3, string kwetsbaar = "Niemand", int dbl = 0, int rdbl = 0)
    {
        // aantal is the number of tricks the contract needs: level 4 gives 10.
        Set("aantal", niveau + 6);
        Set("troef", troef);
        Set("leider", leider);
        Set("kwetsbaar", kwetsbaar);
        Set("dbl", dbl);
        Set("rdbl", rdbl);
        Primitive slagen = "";
        // Seats are indexed 1 to 4, and those with the declarer's parity get the declarer's
        // tricks. Leider 3 with 10 tricks gives seats 1 and 3 ten each and seats 2 and 4 three
        // each.
        for (int s = 1; s <= 4; s++) slagen = Primitive.SetArrayValue(s % 2 == leider % 2 ? tricks : 13 - tricks, slagen, s);
        Set("slagen", slagen);
        // scoreberekening is static and takes no arguments; it works only on the fields set above
        // and leaves its answer in score.
        Program.Value.GetMethod("scoreberekening", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        return (int)Get("score");
    }

    [Fact]
    public void ScoringMade()
    {
        // Two clubs made exactly scores 2 × 20 + 50 = 90; one spade with one overtrick scores 30 +
        // 30 + 50 = 110.
        Assert.Equal(90, Score(2, 1, 8));
        Assert.Equal(110, Score(1, 4, 8));
        Assert.Equal(480, Score(4, 4, 12));
        Assert.Equal(400, Score(5, 1, 11));
        Assert.Equal(980, Score(6, 3, 12));
        Assert.Equal(1510, Score(7, 4, 13));
    }

    [Fact]
    public void ScoringDown()
    {
        // Troef 3 is hearts: four hearts one down, not vulnerable, is minus 50.
        Assert.Equal(-50, Score(4, 3, 9));
    }

    [Fact]
    public void ScoringDoubled()
    {
        Assert.Equal(180, Score(2, 1, 8, dbl: 1));
        Assert.Equal(590, Score(4, 3, 10, dbl: 1));
        Assert.Equal(-100, Score(4, 3, 9, dbl: 1));
        // Four down doubled, not vulnerable: 100 + 200 + 200 + 300 = 800.
        Assert.Equal(-800, Score(4, 3, 6, dbl: 1));
    }

    [Fact]
    public void ScoringRedoubled()
    {
        Assert.Equal(230, Score(1, 1, 7, rdbl: 1));
        Assert.Equal(880, Score(4, 3, 10, rdbl: 1));
        Assert.Equal(-200, Score(4, 3, 9, rdbl: 1));
        // Redoubled doubles each doubled penalty: four down gives 1600.
        Assert.Equal(-1600, Score(4, 3, 6, rdbl: 1));
    }

    [Fact]
    public void ScoringVulnerable()
    {
        Assert.Equal(620, Score(4, 3, 10, kwetsbaar: "NZ"));
        Assert.Equal(1370, Score(6, 1, 12, kwetsbaar: "NZ"));
        Assert.Equal(2210, Score(7, 3, 13, kwetsbaar: "Allen"));
        Assert.Equal(-100, Score(4, 3, 9, kwetsbaar: "NZ"));
        Assert.Equal(670, Score(3, 1, 9, kwetsbaar: "NZ", dbl: 1));
        Assert.Equal(790, Score(4, 3, 10, kwetsbaar: "NZ", dbl: 1));
        Assert.Equal(-500, Score(4, 3, 8, kwetsbaar: "NZ", dbl: 1));
        Assert.Equal(-400, Score(4, 3, 9, kwetsbaar: "NZ", rdbl: 1));
        // East-West declare: their vulnerability counts, and the score turns round to North-South's side.
        Assert.Equal(-620, Score(4, 4, 10, leider: 2, kwetsbaar: "OW"));
        Assert.Equal(-420, Score(4, 4, 10, leider: 4, kwetsbaar: "NZ"));
        // West two down at four spades; North-South's vulnerability does not count, so North-South
        // gain 2 × 50 = 100.
        Assert.Equal(100, Score(4, 4, 8, leider: 4, kwetsbaar: "NZ"));
    }

    private static void Write(string dir, string name, params object[] lines)
    {
        var sb = new StringBuilder();
        // Each value becomes one CRLF-ended line, and the encoding writes no byte order mark, so
        // the first line starts with the value itself.
        foreach (var l in lines) sb.Append(l).Append("\r\n");
        File.WriteAllText(Path.Combine(dir, name), sb.ToString(), new UTF8Encoding(false));
    }

    /// <summary>The computer plays 4♥ by South on deal 1 from start to end: thirteen tricks, then the score in
    /// scorescomp.txt and uitslagspel1.txt (the lines overzicht.exe reads) agrees with the tricks taken.</summary>
    [Fact]
    public void ComputerPlaysAWholeDeal()
    {
        string drives = Harness.NewDrives();
        string data = Harness.DataDir(drives);
        Directory.CreateDirectory(Path.Combine(data, "spelgegevens"));
        Directory.CreateDirectory(Path.Combine(data, "speler"));
        // open cards, very fast, the Dutch card set; zoom 5
        Write(data, "instellingen.txt", 0, 1, 0, 0, 0, 0, 0, 1, 0, 0, 0, 1, 5, 1, 0, 0, 0, 1, 0, 1, 1, 0);
        Write(data, "syskaart.txt", "Tester", "Partner", "West", "Oost");
        Write(data, "serienummer.txt", 1);
        Write(data, "speltype.txt", "willekeurig");
        Write(data, "wiespeelt.txt", "computer");
        Write(data, "opnieuw.txt", "nee", 0, "", 0, 0);
        Write(data, "eigenontwerp.txt", "nee", 0);
        // Four rows of thirteen card numbers, one row for each hand of the deal.
        Write(Path.Combine(data, "spelgegevens"), "spel1.txt",
            52, 49, 38, 36, 34, 32, 22, 21, 18, 13, 11, 6, 4,
            45, 41, 37, 31, 30, 29, 25, 24, 23, 20, 16, 8, 7,
            51, 40, 39, 35, 33, 28, 27, 26, 14, 5, 3, 2, 1,
            50, 48, 47, 46, 44, 43, 42, 19, 17, 15, 12, 10, 9);
        // Forty-four lines, all 0 apart from the six set below.
        var gegevens = new object[44];
        for (int i = 0; i < 44; i++) gegevens[i] = 0;
        gegevens[0] = 1; gegevens[1] = 3; gegevens[2] = "4♥"; gegevens[3] = 18; gegevens[4] = "NZ";
        gegevens[43] = "computer";
        Write(data, "spelgegevens.txt", gegevens);

        // No script is passed, so the program plays on its own; the long limit leaves room for all
        // thirteen tricks.
        var r = Harness.Run("008_part", "troef", drives, null, 120000);

        Assert.False(r.TimedOut, r.Output);
        string[] uitslag = File.ReadAllLines(Path.Combine(data, "uitslagspel1.txt"));
        Assert.Equal("Zuid", uitslag[2]);
        Assert.Equal("4♥", uitslag[3]);
        // uitslag[4] is the result measured against the ten tricks four hearts needs: minus 1
        // means 9 tricks.
        int result = int.Parse(uitslag[4]);
        int tricks = 10 + result;
        Assert.InRange(tricks, 0, 13);
        // The tricks taken vary, so the expected score is worked out by scoreberekening itself for
        // the same contract, South declaring with North-South vulnerable, and not taken as a fixed
        // number.
        int score = Score(4, 3, tricks, kwetsbaar: "NZ");
        Assert.Equal(score.ToString(), uitslag[5]);
        // The first line of scorescomp.txt belongs to deal 1.
        Assert.Equal(score.ToString(), File.ReadAllLines(Path.Combine(data, "scorescomp.txt"))[0]);
    }
}
