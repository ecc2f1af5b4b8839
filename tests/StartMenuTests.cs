// start.exe (018) run from its start: the menu buttons that write files, Uitslag on score files the test writes, the skill
// reset. The drive folder holds no other exe, so a button that starts another program only ends the menu. Each script first
// waits for the menu to be built: the hook's caption search can deadlock with a repaint of the window (reported).
using System.IO;
using System.Linq;
using Xunit;

public class StartMenuTests
{
    private static string Drives(string name = "Anna")
    {
        string drives = Harness.NewDrives();
        string data = Harness.DataDir(drives);
        foreach (var f in new[] { "instellingen.txt", "syskaart.txt", "opnieuw.txt", "skill.txt", "controle.txt", "serienummer.txt" })
            File.Copy(Path.Combine(Harness.Root, "data", f), Path.Combine(data, f));
        Directory.CreateDirectory(Path.Combine(data, "speler"));
        var card = File.ReadAllLines(Path.Combine(data, "syskaart.txt"));
        card[0] = name;
        File.WriteAllLines(Path.Combine(data, "syskaart.txt"), card);
        File.WriteAllText(Path.Combine(data, "spelnummer.txt"), "7\n");
        return drives;
    }

    private static string[] Lines(string drives, string file) => File.ReadAllLines(Path.Combine(Harness.DataDir(drives), file));

    [Theory]
    [InlineData("Anna speelt", "Anna", "7")]
    [InlineData("Computer speelt hele serie", "computer", "0")]
    public void PlayButtonWritesWhoPlaysAndEndsTheMenu(string caption, string who, string deal)
    {
        string drives = Drives();
        var r = Harness.Run("018_part", "start", drives, "wait 3000\nclick " + caption + "\n", 30000);
        Assert.False(r.TimedOut, "the menu did not end: " + r.Output);
        Assert.Equal(who, Lines(drives, "wiespeelt.txt")[0]);
        Assert.Equal(deal, Lines(drives, "spelnummer.txt")[0].Trim());
        Assert.Equal(new[] { "nee", "0" }, Lines(drives, "eigenontwerp.txt"));
    }

    [Fact]
    public void UitslagAddsAFinishedSeriesToTheSkillOnce()
    {
        string drives = Drives();
        string data = Harness.DataDir(drives);
        // Boards 1-10 the player scores higher, 11-13 the computer, 14-16 equal: the player has 10*2 + 3 = 23 matchpoints.
        var comp = Enumerable.Repeat("100", 10).Concat(Enumerable.Repeat("620", 3)).Concat(Enumerable.Repeat("0", 3));
        var player = Enumerable.Repeat("150", 10).Concat(Enumerable.Repeat("170", 3)).Concat(Enumerable.Repeat("0", 3));
        File.WriteAllLines(Path.Combine(data, "scorescomp.txt"), comp);
        File.WriteAllLines(Path.Combine(data, "scoresspeler.txt"), player);
        File.WriteAllText(Path.Combine(data, "spelnummer.txt"), "16\n");
        File.WriteAllText(Path.Combine(data, "speler", "spelnummer.txt"), "16\n");
        File.WriteAllText(Path.Combine(data, "serienummer.txt"), "5\n");
        File.WriteAllText(Path.Combine(data, "controle.txt"), "4\n");
        File.WriteAllText(Path.Combine(data, "skill.txt"), "16\n800\n");
        var r = Harness.Run("018_part", "start", drives, "wait 3000\nclick Uitslag\nwait 1500\nclick Uitslag\nwait 1000\nclose\n", 30000);
        Assert.False(r.TimedOut, r.Output);
        Assert.Equal(new[] { "32", "1950" }, Lines(drives, "skill.txt"));
        Assert.Equal("5", Lines(drives, "controle.txt")[0]);
    }

    [Theory]
    [InlineData("Button14", "0", "0")]        // Resetten
    [InlineData("Button15", "16", "1150")]    // Niet resetten
    public void ResetRatingAsksAndZeroesOrKeepsTheSkill(string choice, string boards, string total)
    {
        string drives = Drives();
        File.WriteAllText(Path.Combine(Harness.DataDir(drives), "skill.txt"), "16\n1150\n");
        // Zoom 1 (setting 5): the RESET Rating row is x 650..900, y 579..613. The hook's "mouse" waits out its 30 s limit while
        // the message is open (its mouse-up events queue behind the handler; reported), hence the long timeout. The two
        // choices are clicked by name: they are added while the window repaints.
        var r = Harness.Run("018_part", "start", drives, "wait 3000\nclick Uw niveau\nmouse 700 595\nok\nwait 1000\nclickname " + choice + "\n", 80000);
        Assert.False(r.TimedOut, "the menu did not end: " + r.Output);
        Assert.Equal(new[] { boards, total }, Lines(drives, "skill.txt"));
    }
}
