// diashow.exe (005) and diashow8.exe (014) run from their start: each button writes dianummer.txt or diaoostwest.txt and
// ends the program (the diashow.exe or start.exe it then starts is not in the test's drive).
using System.IO;
using Xunit;

public class DiashowTests
{
    /// <summary>Runs the program on deal dianummer with East-West diaoostwest, clicks the button, and answers the file after.</summary>
    private static string Click(string folder, string asm, int dianummer, int diaoostwest, string button, string file)
    {
        string drives = Harness.NewDrives();
        string data = Harness.DataDir(drives);
        Directory.CreateDirectory(Path.Combine(data, "spelgegevens"));
        File.WriteAllText(Path.Combine(data, "dianummer.txt"), dianummer + "\n");
        File.WriteAllText(Path.Combine(data, "diaoostwest.txt"), diaoostwest + "\n");
        var r = Harness.Run(folder, asm, drives, "wait 1500\nclick " + button + "\n", 30000);
        Assert.False(r.TimedOut, button + " did not end the program: " + r.Output);
        Assert.True(r.ExitCode == 0, r.Output);
        return File.ReadAllText(Path.Combine(data, file)).Trim();
    }

    [Fact]
    public void ButtonsMoveOneDealWithinOneToSixteenAndSwitchEastWest()
    {
        Assert.Equal("16", Click("005_part", "diashow", 16, 0, "volgende", "dianummer.txt"));
        Assert.Equal("8", Click("005_part", "diashow", 9, 0, "vorige", "dianummer.txt"));
        Assert.Equal("1", Click("005_part", "diashow", 3, 0, "OW kaarten open", "diaoostwest.txt"));
        Assert.Equal("0", Click("014_part", "diashow8", 1, 1, "OW kaarten dicht", "diaoostwest.txt"));
    }
}
