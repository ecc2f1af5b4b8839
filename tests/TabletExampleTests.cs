// tabletexample.exe (019) run from its start on a screen of the test's own: Change turns the background red and then
// white again; Quit ends the program.
using System;
using System.Threading;
using Xunit;

public class TabletExampleTests
{
    [Fact]
    public void ChangeTogglesTheBackgroundAndQuitEnds()
    {
        using (var screen = new Harness.PrivateScreen())
        {
            var p = screen.Start(Harness.Exe("019_part", "tabletexample"), Harness.NewDrives(),
                "ready\nclick Change\nwait 2000\nclick Change\nwait 2000\nclick Quit\n");
            // The window (260 x 150) stands at 10, 10; below its buttons there is only background.
            Func<int, int, int, bool> background = (r, g, b) =>
            {
                for (int i = 0; i < 200 && !p.HasExited; i++)
                {
                    if (screen.Count(20, 135, 240, 20, r, g, b) > 4000) return true;
                    Thread.Sleep(100);
                }
                return false;
            };
            Assert.True(background(255, 0, 0), "no red background");
            Assert.True(background(255, 255, 255), "no white background after red");
            Assert.True(p.WaitForExit(20000), "Quit did not end the program");
        }
    }
}
