// Tests of 016, the remote-desktop launcher (rdplauncher.exe), run from its start under Mono. Each test runs a copy of the
// built launcher (with its data files) in a folder of its own under a new drives folder, since an install writes beside
// the exe; the stand-ins for mstsc.exe and iexplore.exe are placed where the code names them. No test reaches another host:
// the launcher runs with -np (no pings) and -nu (no update check), the Windows hosts are the stand-ins, and a launcher that
// restarts itself after an install is ended as soon as it is seen.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using Xunit;

public class RdpLauncherTests
{
    private const string HelpAddress = "https://www.example.com/remote-desktop-help";

    private sealed class Launcher
    {
        public string Drives, Dir, Tmp;
        public string Exe => Path.Combine(Dir, "rdplauncher.exe");
    }

    private static Launcher NewLauncher()
    {
        var l = new Launcher { Drives = Harness.NewDrives() };
        l.Dir = Path.Combine(l.Drives, "app");
        l.Tmp = Path.Combine(l.Drives, "tmp");
        Directory.CreateDirectory(l.Dir);
        Directory.CreateDirectory(l.Tmp);
        foreach (var f in Directory.GetFiles(Path.GetDirectoryName(Harness.Exe("016_part", "rdplauncher"))))
            File.Copy(f, Path.Combine(l.Dir, Path.GetFileName(f)));
        string c = Path.Combine(l.Drives, "c");
        Directory.CreateDirectory(Path.Combine(c, "WINDOWS", "system32"));
        Directory.CreateDirectory(Path.Combine(c, "Program Files", "Internet Explorer"));
        File.Copy(HostExe("mstsc"), Path.Combine(c, "WINDOWS", "system32", "mstsc.exe"));
        File.Copy(HostExe("iexplore"), Path.Combine(c, "Program Files", "Internet Explorer", "iexplore.exe"));
        return l;
    }

    private static string HostExe(string name) => Path.Combine(Harness.Root, "stubs", "hosts", name, "bin", "Debug", name + ".exe");

    /// <summary>Command lines of the running processes that belong to this test (their command line names its drives folder).</summary>
    private static List<KeyValuePair<int, string>> Ours(Launcher l)
    {
        var r = new List<KeyValuePair<int, string>>();
        foreach (var d in Directory.GetDirectories("/proc"))
        {
            if (!int.TryParse(Path.GetFileName(d), out int pid)) continue;
            try
            {
                if (File.ReadAllText(Path.Combine(d, "stat")).Contains(") Z ")) continue;
                string cmd = File.ReadAllText(Path.Combine(d, "cmdline")).Replace('\0', ' ');
                if (cmd.Contains(l.Drives)) r.Add(new KeyValuePair<int, string>(pid, cmd));
            }
            catch (Exception) { }
        }
        return r;
    }

    private static void KillOurs(Launcher l)
    {
        foreach (var p in Ours(l))
            try { Process.GetProcessById(p.Key).Kill(); } catch (Exception) { }
    }

    /// <summary>Runs the launcher, optionally driven by automation lines; every command line of this test's processes seen
    /// while it runs is kept in <paramref name="seen"/>. Processes it started that are still running are ended afterwards.</summary>
    private static Harness.Result Run(Launcher l, string args, string script, ISet<string> seen, int timeoutMs = 45000)
    {
        var psi = Harness.StartInfo(l.Exe, l.Drives, script, args);
        psi.EnvironmentVariables["TMPDIR"] = l.Tmp;
        // What it started lives on (a stand-in, the restarted launcher): seen, then ended at once.
        return Harness.Run(psi, timeoutMs, () => { foreach (var o in Ours(l)) seen.Add(o.Value); return false; }, "", () =>
        {
            for (int i = 0; i < 3; i++)
            {
                foreach (var o in Ours(l)) seen.Add(o.Value);
                KillOurs(l);
                Thread.Sleep(100);
            }
        });
    }

    [Fact]
    public void ForcedInstallFromLocalZipUnzipsBesideTheExeAndRestarts()
    {
        var l = NewLauncher();
        string update = Path.Combine(l.Drives, "update");
        string scut = Path.Combine(l.Drives, "scut");
        Directory.CreateDirectory(update);
        Directory.CreateDirectory(scut);
        File.WriteAllText(Path.Combine(scut, "Office PC.lnk"), "shortcut");
        ZipFile.CreateFromDirectory(scut, Path.Combine(update, "ccgsrdpscut.zip"));
        File.WriteAllText(Path.Combine(update, "data.txt"), "1\n1.5\nOffice PC=office.rdp;Home=home.rdp;\n1=2;2=1;\n" + HelpAddress + "\n");
        File.WriteAllText(Path.Combine(update, "home.rdp"), "full address:s:home.example\n");
        string zip = Path.Combine(l.Drives, "c", "ccgsrdpdata-1.zip");
        ZipFile.CreateFromDirectory(update, zip);

        var seen = new HashSet<string>();
        var r = Run(l, "-np -nu -u=C:\\ccgsrdpdata-1.zip", null, seen);

        Assert.False(r.TimedOut, r.Output);
        Assert.True(r.ExitCode == 0, r.Output);
        Assert.Equal("1", File.ReadAllLines(Path.Combine(l.Dir, "data.txt"))[0]);
        Assert.True(File.Exists(Path.Combine(l.Dir, "home.rdp")));
        Assert.True(File.Exists(Path.Combine(l.Dir, "shortcuts", "Office PC.lnk")));
        Assert.True(File.Exists(Path.Combine(l.Drives, "c", "ccgsrdp-shortcuts", "Office PC.lnk")));
        Assert.False(File.Exists(Path.Combine(l.Dir, "ccgsrdpscut.zip")));
        Assert.False(File.Exists(Path.Combine(l.Tmp, "ccgsrdpdata.zip")));
        Assert.Contains(seen, c => c.Contains(l.Exe) && c.TrimEnd().EndsWith("restarted"));
    }

    [Fact]
    public void MinimumVersionAboveOwnEndsAfterOpeningTheBrowser()
    {
        var l = NewLauncher();
        var data = File.ReadAllLines(Path.Combine(l.Dir, "data.txt"));
        data[1] = "1.6";
        File.WriteAllLines(Path.Combine(l.Dir, "data.txt"), data);

        var seen = new HashSet<string>();
        var r = Run(l, "-np -nu", "ok\n", seen);

        Assert.False(r.TimedOut, r.Output);
        Assert.True(r.ExitCode == 0, r.Output);
        Assert.Contains(seen, c => c.Contains("iexplore.exe") && c.Contains(HelpAddress));
        Assert.DoesNotContain(seen, c => c.Contains("mstsc.exe"));
    }

    [Fact]
    public void StartRunsMstscWithTheChosenFileAndNoSwitchesToTheAlternative()
    {
        var l = NewLauncher();
        var seen = new HashSet<string>();
        // The buttons show before their click handler is set: the first click waits for the list to be ready.
        string script = "waitfor Exit\nwait 1000\nclick Start\nwait 1500\nclick Close\nclick No\nclick Start\nwait 1500\nclick Close\nclick Yes\nclick Exit\n";
        var r = Run(l, "-np -nu -i=2", script, seen);

        Assert.False(r.TimedOut, r.Output);
        Assert.True(r.ExitCode == 0, r.Output);
        var mstsc = seen.Where(c => c.Contains("mstsc.exe")).ToList();
        Assert.Contains(mstsc, c => c.Contains("lab.rdp"));
        Assert.Contains(mstsc, c => c.Contains("office.rdp"));
    }
}
