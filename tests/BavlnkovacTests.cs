// Tests of the knot-pattern designer (009_part, bavlnkovac.exe), run from its start under Mono. Each test runs a copy
// of the build folder, because the program writes params.data, colors.data, load.data and autosave.bavlnka beside its
// exe. Buttons are named in the order the program makes them: Button1 Render, Button2-5 the quick settings (threads,
// knot size, gaps, rows), Button6 Uložit, Button7 Načíst, Button8 Exportovat; the dialogs answer to DialogText and DialogOK.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

public class BavlnkovacTests : IDisposable
{
    // Header, then 6 threads, knots of 20 px, gaps of 1 px, default knot 1, an 800 x 600 window, not full screen, 5 rows.
    private const string SmallGrid = "parametry\n6\n20\n1\n1\n800\n600\nfalse\n5\n";
    // Waits for the last button the program makes (setting its caption to what it is): the pattern is then built.
    private const string Ready = "set Button8 Exportovat\n";

    private readonly List<string> copies = new List<string>();

    public void Dispose()
    {
        foreach (var d in copies) try { Directory.Delete(d, true); } catch (Exception) { }
    }

    private string Copy()
    {
        string from = Path.GetDirectoryName(Harness.Exe("009_part", "bavlnkovac"));
        string dir = Path.Combine(Path.GetTempPath(), "bavlnkovac-" + Guid.NewGuid().ToString("N"));
        foreach (var f in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
        {
            string to = Path.Combine(dir, f.Substring(from.Length + 1));
            Directory.CreateDirectory(Path.GetDirectoryName(to));
            File.Copy(f, to);
        }
        File.WriteAllText(Path.Combine(dir, "params.data"), SmallGrid);
        copies.Add(dir);
        return dir;
    }

    /// <summary>Runs the copy with the automation script, the arguments and the console input; ends what it restarted.</summary>
    private static Harness.Result Run(string dir, string script, string args = "", string input = "")
    {
        // A restarted copy holds the same output pipes: it is ended before the output is read to its end.
        return Harness.Run(Harness.StartInfo(Path.Combine(dir, "bavlnkovac.exe"), Harness.NewDrives(), script, args), 60000, null, input, () => EndRestarted(dir));
    }

    /// <summary>Ends the copies of the program that the run restarted (started by the copy's own exe path).</summary>
    private static void EndRestarted(string dir)
    {
        System.Threading.Thread.Sleep(1000);
        Harness.EndStarted(Path.Combine(dir, "bavlnkovac.exe"));
    }

    /// <summary>A line of a .bavlnka file: a Small Basic array "key=value;...".</summary>
    private static Dictionary<string, string> Items(string line) =>
        line.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(kv => kv.Split('=')).ToDictionary(kv => kv[0], kv => kv[1]);

    [Fact]
    public void SavedPatternOpensWithItsThreadColoursAndKnots()
    {
        string dir = Copy();
        string a = Path.Combine(dir, "a.bavlnka"), b = Path.Combine(dir, "b.bavlnka");
        // Left click on knot (1, 1) makes it type 2; right click on knot (2, 3), index 5 + 3 = 8, makes it type 3.
        var r = Run(dir, Ready + "mouse 210 30\nmouse 231 82 right\nclickname Button6\nset DialogText " + a + "\nclickname DialogOK\nwait 500\nclose\n");
        Assert.False(r.TimedOut, r.Output);
        var saved = File.ReadAllLines(a);
        var knots = Items(saved[3]);
        Assert.Equal(25, knots.Count);
        Assert.Equal("2", knots["1"]);
        Assert.Equal("3", knots["8"]);
        Assert.All(knots.Where(k => k.Key != "1" && k.Key != "8"), k => Assert.Equal("1", k.Value));
        Assert.Equal(6, Items(saved[2]).Count);

        // Named on the command line, the file opens; saved again, it gives the same settings, colours and knots.
        r = Run(dir, Ready + "clickname Button6\nset DialogText " + b + "\nclickname DialogOK\nwait 500\nclose\n", "\"" + a + "\"");
        Assert.False(r.TimedOut, r.Output);
        Assert.Equal(saved.Skip(1), File.ReadAllLines(b).Skip(1));
    }

    [Fact]
    public void ExportWritesThePatternAsPngOfTheGridSize()
    {
        string dir = Copy();
        var r = Run(dir, Ready + "clickname Button8\nset DialogText " + Path.Combine(dir, "vzor") + "\nclickname DialogOK\nok\nclose\n");
        Assert.False(r.TimedOut, r.Output);
        using (var png = new Bitmap(Path.Combine(dir, "vzor.png")))
        {
            // Steps of 64 - 12 = 52 px: 6 threads wide; 2 x 5 rows, a 100 px head and 5 columns' offsets high.
            Assert.Equal(52 * 6, png.Width);
            Assert.Equal(2 * 52 * 5 + 100 + 52 * 5, png.Height);
            // Knot (1, 1) is of type 1, so it has the colour of thread 1, whose line is drawn at the top left.
            var thread1 = png.GetPixel(10, 50);
            Assert.Equal(255, thread1.A);
            Assert.Equal(thread1, png.GetPixel(33, 133));
        }
    }

    [Fact]
    public void NewSettingsRestartTheProgramWithTheNewGrid()
    {
        // Quick setting: the number of threads, asked in a dialog.
        string dir = Copy();
        var r = Run(dir, Ready + "clickname Button2\nset DialogText 8\nclickname DialogOK\nwait 2000\n");
        Assert.Equal(0, r.ExitCode);
        Assert.Equal("8", File.ReadAllLines(Path.Combine(dir, "params.data"))[1]);
        var settings = Items(File.ReadAllLines(Path.Combine(dir, "autosave.bavlnka"))[1]);
        Assert.Equal("8", settings["1"]);
        Assert.Equal("5", settings["8"]);

        // Settings console (F9): threads and rows typed, then SET.
        dir = Copy();
        r = Run(dir, Ready + "key F9\nwait 3000\n", "", "1=8\n8=6\nSET\n");
        Assert.Equal(0, r.ExitCode);
        settings = Items(File.ReadAllLines(Path.Combine(dir, "autosave.bavlnka"))[1]);
        Assert.Equal("8", settings["1"]);
        Assert.Equal("6", settings["8"]);
    }
}
