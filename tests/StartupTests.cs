/*
 * Runs four startup and upkeep programs, each against a fresh drive folder from Harness.NewDrives,
 * and checks what they leave in the data folder. Two tests run the part directly and look only at
 * files and folders afterwards. The other two lay out further parts, and their afterExit callback
 * asks Harness.EndStarted about start.exe in the data folder and keeps the answer, which the test
 * asserts once the run is over.
 */
using System.IO;
using Xunit;

public class StartupTests
{
    private static readonly string[] Types = { "willekeurig", "1SA", "2SA", "1inkleur", "sterke2", "2klaver", "20+", "zwakke2", "multizwakhoog", "multisterklaag", "multi2022" };

    [Fact]
    public void StatistiekResettenLeavesZeroesForEachType()
    {
        string drives = Harness.NewDrives();
        string stat = Path.Combine(Harness.DataDir(drives), "statistiek");
        // 1SA is given non-zero counts and an extra file first, so the test tells overwritten
        // results and removed stray files apart from folders that were simply created empty.
        Directory.CreateDirectory(Path.Combine(stat, "1SA"));
        File.WriteAllText(Path.Combine(stat, "1SA", "resultaat.txt"), "7\n9\n");
        File.WriteAllText(Path.Combine(stat, "1SA", "oud.txt"), "x");
        var r = Harness.Run("013_part", "statistiek resetten", drives);
        Assert.False(r.TimedOut, r.Output);
        foreach (var t in Types)
        {
            var lines = File.ReadAllLines(Path.Combine(stat, t, "resultaat.txt"));
            Assert.Equal(new[] { "0", "0" }, lines);
        }
        Assert.False(File.Exists(Path.Combine(stat, "1SA", "oud.txt")));
    }

    [Fact]
    public void OpschonenDeletesCardImagesAndOldFoldersOnly()
    {
        string drives = Harness.NewDrives();
        string data = Harness.DataDir(drives);
        // Top-level card images and the serie3 folder must go, while instellingen.txt and the copy
        // inside speelkaarten1 must stay: the clean-up is judged on where a file lies, not only on
        // its name.
        File.WriteAllText(Path.Combine(data, "kaart[1].png"), "");
        File.WriteAllText(Path.Combine(data, "kaart[64].png"), "");
        File.WriteAllText(Path.Combine(data, "instellingen.txt"), "1\n");
        Directory.CreateDirectory(Path.Combine(data, "serie3"));
        File.WriteAllText(Path.Combine(data, "serie3", "spel1.txt"), "");
        Directory.CreateDirectory(Path.Combine(data, "speelkaarten1"));
        File.WriteAllText(Path.Combine(data, "speelkaarten1", "kaart[1].png"), "");
        var r = Harness.Run("011_part", "opschonennainstallatie", drives);
        Assert.False(r.TimedOut, r.Output);
        Assert.False(File.Exists(Path.Combine(data, "kaart[1].png")));
        Assert.False(File.Exists(Path.Combine(data, "kaart[64].png")));
        Assert.False(Directory.Exists(Path.Combine(data, "serie3")));
        Assert.True(File.Exists(Path.Combine(data, "instellingen.txt")));
        Assert.True(File.Exists(Path.Combine(data, "speelkaarten1", "kaart[1].png")));
    }

    [Fact]
    public void IntroCleansUpAndStartsTheMenu()
    {
        string drives = Harness.NewDrives();
        string data = Harness.DataDir(drives);
        // intro.exe is started from the data folder, so the parts it runs and the menu it starts
        // are laid out in the drive folder first.
        Harness.LayOut(drives, "007_MicrosoftSmallBasic", "011_part", "018_part");
        // A card image that only the intro's clean-up can remove.
        File.WriteAllText(Path.Combine(data, "kaart[5].png"), "");
        bool menu = false;
        var r = Harness.Run(Harness.StartInfo(Path.Combine(data, "intro.exe"), drives), 30000,
            afterExit: () => menu = Harness.EndStarted(Path.Combine(data, "start.exe")));
        Assert.False(r.TimedOut, r.Output);
        Assert.False(File.Exists(Path.Combine(data, "kaart[5].png")));
        Assert.True(menu, "start.exe was not started");
    }

    [Fact]
    public void HandleidingGoesBackToTheMenu()
    {
        string drives = Harness.NewDrives();
        Harness.LayOut(drives, "018_part");
        bool menu = false;
        // The back button is clicked once the window reports ready; it should start start.exe,
        // which afterExit then checks.
        var r = Harness.Run(Harness.StartInfo(Harness.Exe("010_part", "handleiding"), drives, "ready\nclick Terug naar Startscherm\n"), 30000,
            afterExit: () => menu = Harness.EndStarted(Path.Combine(Harness.DataDir(drives), "start.exe")));
        Assert.False(r.TimedOut, r.Output);
        Assert.True(menu, "start.exe was not started");
    }
}
