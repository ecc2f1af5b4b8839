// instellingen.exe (006), systeemkaart.exe (003) and overzicht.exe (012) run from their start. The drive folder holds no
// start.exe, so Opslaan and Terug only end the program. Radio buttons are set as a click leaves them: the one chosen on,
// the one that was on off (the script's "set" does not clear the rest of an LDControls group). Scripts first wait for the
// window to be built: the hook's caption search can deadlock with a repaint of the window (reported).
using System;
using System.Diagnostics;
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
    public void SysteemkaartOpslaanWritesWhatTheControlsHoldAndTheMenuShowsTheName()
    {
        string drives = Drives("instellingen.txt", "syskaart.txt", "opnieuw.txt");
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
        r = Harness.Run("018_part", "start", drives, "wait 3000\nclick Anna speelt\n", 30000);
        Assert.False(r.TimedOut, r.Output);
        Assert.Equal("Anna", Lines(drives, "wiespeelt.txt")[0]);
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
        using (var screen = new PrivateScreen())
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

    /// <summary>An Xvfb of the test's own whose screen is a file (XWD) the test reads, so no other window covers it.</summary>
    private sealed class PrivateScreen : IDisposable
    {
        private readonly Process xvfb;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "sbscreen-" + Guid.NewGuid().ToString("N"));
        private readonly string display;
        private Process program;

        public PrivateScreen()
        {
            Directory.CreateDirectory(dir);
            int n = 300 + new Random().Next(600);
            while (File.Exists("/tmp/.X11-unix/X" + n) || File.Exists("/tmp/.X" + n + "-lock")) n++;
            display = ":" + n;
            xvfb = Process.Start(new ProcessStartInfo("Xvfb", display + " -screen 0 1600x900x24 -nolisten tcp -fbdir " + dir) { UseShellExecute = false });
            for (int i = 0; i < 50 && !File.Exists("/tmp/.X11-unix/X" + n); i++) Thread.Sleep(100);
        }

        public Process Start(string exe, string drives, string script)
        {
            string f = Path.Combine(drives, "script.txt");
            File.WriteAllText(f, script);
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, WorkingDirectory = Path.GetDirectoryName(exe) };
            psi.EnvironmentVariables["SB_DRIVES"] = drives;
            psi.EnvironmentVariables["SB_SCRIPT"] = f;
            psi.EnvironmentVariables["DISPLAY"] = display;
            return program = Process.Start(psi);
        }

        /// <summary>How many pixels of the box have exactly this colour (24-bit XWD, 32 bits a pixel, LSB first).</summary>
        public int Count(int x0, int y0, int w, int h, int r, int g, int b)
        {
            byte[] fb = File.ReadAllBytes(Path.Combine(dir, "Xvfb_screen0"));
            Func<int, int> be = o => (fb[o] << 24) | (fb[o + 1] << 16) | (fb[o + 2] << 8) | fb[o + 3];
            int start = be(0) + be(19 * 4) * 12, line = be(12 * 4), hits = 0;
            for (int y = y0; y < y0 + h; y++)
                for (int x = x0; x < x0 + w; x++)
                {
                    int o = start + y * line + x * 4;
                    if (fb[o + 2] == r && fb[o + 1] == g && fb[o] == b) hits++;
                }
            return hits;
        }

        public void Dispose()
        {
            try { if (program != null && !program.HasExited) program.Kill(); } catch (Exception) { }
            // Ended by SIGTERM, not Kill (SIGKILL), so that it removes its lock file.
            try { Process.Start("kill", xvfb.Id.ToString()).WaitForExit(); xvfb.WaitForExit(5000); } catch (Exception) { }
            try { Directory.Delete(dir, true); } catch (Exception) { }
        }
    }
}
