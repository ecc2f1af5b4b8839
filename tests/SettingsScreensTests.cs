// instellingen.exe (006), systeemkaart.exe (003) and overzicht.exe (012) run from their start. The drive folder holds no
// start.exe, so Opslaan and Terug only end the program. Radio buttons are set as a click leaves them: the one chosen on,
// the one that was on off (the script's "set" does not clear the rest of an LDControls group). Scripts first wait for the
// window to be built: the hook's caption search can deadlock with a repaint of the window (reported).
using System;
using System.IO;
using System.Threading;
using Xunit;

public class SettingsScreensTests
{
    private static string Drives(params string[] files)
    {
        string drives = Harness.NewDrives();
        foreach (var f in files) File.Copy(Path.Combine(Harness.Root, "data", f), Path.Combine(Harness.DataDir(drives), f));
        return drives;
    }

    private static string[] Lines(string drives, string file) => File.ReadAllLines(Path.Combine(Harness.DataDir(drives), file));

    [Fact]
    public void InstellingenOpslaanWritesWhatTheControlsHold()
    {
        string drives = Drives("instellingen.txt");
        // Check boxes 1-7 and 8-11 are lines 1-7 and 14-17, radio buttons 1-4 lines 8-11, 5-6 lines 18-19, 7-8 lines 21-22,
        // combo boxes 1-3 lines 12, 13 and 20.
        string script = string.Join("\n", "wait 3000", "waitfor Opslaan", "set CheckBox1 true", "set CheckBox3 false", "set CheckBox11 false",
            "set RadioButton2 false", "set RadioButton4 true", "set ComboBox1 6", "set ComboBox2 8",
            "set RadioButton5 false", "set RadioButton6 true", "set ComboBox3 2", "set RadioButton7 false", "set RadioButton8 true",
            "wait 1200", "click Opslaan", "");
        var r = Harness.Run("006_part", "instellingen", drives, script, 40000);
        Assert.False(r.TimedOut, r.Output);
        Assert.Equal("1 0 0 1 1 0 0 0 0 0 1 6 8 0 1 1 0 0 1 2 0 1", string.Join(" ", Lines(drives, "instellingen.txt")));
    }

    [Fact]
    public void SysteemkaartOpslaanWritesWhatTheControlsHold()
    {
        string drives = Drives("instellingen.txt", "syskaart.txt");
        string card = Path.Combine(Harness.DataDir(drives), "syskaart.txt");
        var lines = File.ReadAllLines(card);
        lines[14] = "7";
        File.WriteAllLines(card, lines);
        string script = string.Join("\n", "wait 3000", "waitfor Opslaan", "text 1 Anna", "text 4 Piet", "set CheckBox1 false", "set CheckBox4 true",
            "set RadioButton2 false", "set RadioButton1 true", "set RadioButton3 false", "set RadioButton5 true",
            "set RadioButton6 false", "set RadioButton7 true", "wait 500", "click Opslaan", "");
        var r = Harness.Run("003_part", "systeemkaart", drives, script, 40000);
        Assert.False(r.TimedOut, r.Output);
        Assert.Equal("Anna Partner West Piet 0 1 1 1 0 1 0 1 1 0 7 0 1 0 1", string.Join(" ", Lines(drives, "syskaart.txt")));
    }

    [Fact]
    public void OverzichtShowsBothResultFilesAndColoursThePlayersScore()
    {
        string drives = Drives("instellingen.txt", "syskaart.txt");
        string data = Harness.DataDir(drives);
        Directory.CreateDirectory(Path.Combine(data, "speler"));
        File.WriteAllText(Path.Combine(data, "speler", "spelnummer.txt"), "2\n");
        // uitslagspelN: 3 declarer, 4 contract, 5 result, 6 score; resultaatspelN: 1 score, 2 contract, 3 result, 4 declarer.
        int[] computer = { 420, 430, 600 }, player = { 450, 200, 50 };
        for (int n = 1; n <= 3; n++)
        {
            File.WriteAllLines(Path.Combine(data, "uitslagspel" + n + ".txt"), new[] { "", "", "Zuid", "4H", "0", computer[n - 1].ToString() });
            File.WriteAllLines(Path.Combine(data, "resultaatspel" + n + ".txt"), new[] { player[n - 1].ToString(), "4H", "0", "Zuid" });
        }
        using (var screen = new Harness.PrivateScreen())
        {
            // Button1 is Terug naar Startmenu, clicked by name once the table has been looked at.
            var p = screen.Start(Harness.Exe("012_part", "overzicht"), drives, "wait 5000\nclickname Button1\n");
            // Setting 5 gives zoom 1.1; the player's score of deal n is drawn at x 660, y 1.1 * (140 + 30 n).
            Func<int, int, int, int, int> count = (n, r, g, b) => screen.Count(640, (int)(1.1 * (140 + 30 * n)), 100, 30, r, g, b);
            bool seen = false;
            for (int i = 0; i < 100 && !seen && !p.HasExited; i++)
            {
                Thread.Sleep(200);
                // Deal 1 higher than the computer's (light green), deal 2 lower (red), deal 3 past the player's last deal:
                // the computer's 600 is not read, so 50 is higher.
                seen = count(1, 144, 238, 144) > 5 && count(2, 255, 0, 0) > 5 && count(3, 144, 238, 144) > 5;
            }
            Assert.True(seen, "row colours not seen");
            Assert.True(p.WaitForExit(20000), "Terug naar Startmenu did not end the overview");
        }
    }
}
