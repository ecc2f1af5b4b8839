// Helpers of the tests: a temporary drive folder, the built programs (also laid out there), running one from its start,
// ending what it started, and a screen of a test's own.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

public static class Harness
{
    public static readonly string Root = FindRoot();

    private static string FindRoot()
    {
        var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
        while (d != null && !File.Exists(Path.Combine(d.FullName, "Directory.Build.props"))) d = d.Parent;
        return d?.FullName ?? throw new InvalidOperationException("repository root not found");
    }

    /// <summary>A new empty folder standing for the drives (drive C: is its sub-folder c).</summary>
    public static string NewDrives()
    {
        string d = Path.Combine(Path.GetTempPath(), "sbdrives-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(d, "c", "Sparringpartner"));
        return d;
    }

    /// <summary>The suite's data folder on drive C: under the given drives.</summary>
    public static string DataDir(string drives) => Path.Combine(drives, "c", "Sparringpartner");

    /// <summary>The built exe of a folder, e.g. Exe("013_part", "statistiek resetten").</summary>
    public static string Exe(string folder, string asm) => Path.Combine(Root, folder, "bin", "Debug", asm + ".exe");

    /// <summary>Loads a built program for calling its routines by reflection.</summary>
    public static Type Program(string folder, string asm) =>
        Assembly.LoadFrom(Exe(folder, asm)).GetType("_SmallBasicProgram", true);

    public sealed class Result
    {
        public int ExitCode;
        public bool TimedOut;
        public bool Stopped;
        public string Output;
    }

    /// <summary>The start of a program under Mono with SB_DRIVES set and, when a script is given, the automation lines
    /// (see stubs/SmallBasicLibrary/Automation.cs) written beside the drives.</summary>
    public static ProcessStartInfo StartInfo(string exe, string drives, string script = null, string args = "")
    {
        var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + args)
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            WorkingDirectory = Path.GetDirectoryName(exe),
        };
        psi.EnvironmentVariables["SB_DRIVES"] = drives;
        if (string.IsNullOrEmpty(psi.EnvironmentVariables["DISPLAY"])) psi.EnvironmentVariables["DISPLAY"] = ":99";
        if (script != null)
        {
            string f = Path.Combine(drives, "script.txt");
            File.WriteAllText(f, script);
            psi.EnvironmentVariables["SB_SCRIPT"] = f;
        }
        return psi;
    }

    /// <summary>Runs a built program from its start (see StartInfo); ends it after the timeout.</summary>
    public static Result Run(string folder, string asm, string drives, string script = null, int timeoutMs = 60000, string args = "") =>
        Run(StartInfo(Exe(folder, asm), drives, script, args), timeoutMs);

    /// <summary>Runs a program and ends it after the timeout. <paramref name="poll"/> is asked every 50 ms while it runs and
    /// ends it when it answers true (Result.Stopped); <paramref name="input"/> is typed on its console;
    /// <paramref name="afterExit"/> runs before the output is read, to end what the program started (it holds the output).</summary>
    public static Result Run(ProcessStartInfo psi, int timeoutMs, Func<bool> poll = null, string input = "", Action afterExit = null)
    {
        using (var p = Process.Start(psi))
        {
            var output = p.StandardOutput.ReadToEndAsync();
            var error = p.StandardError.ReadToEndAsync();
            p.StandardInput.Write(input);
            p.StandardInput.Close();
            var r = new Result();
            var until = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (!p.HasExited && !r.Stopped && DateTime.UtcNow < until)
            {
                if (poll != null && poll()) r.Stopped = true;
                else Thread.Sleep(50);
            }
            if (!p.HasExited)
            {
                r.TimedOut = !r.Stopped;
                try { p.Kill(); } catch (Exception) { }
            }
            p.WaitForExit();
            r.ExitCode = r.TimedOut || r.Stopped ? -1 : p.ExitCode;
            afterExit?.Invoke();
            r.Output = (output.Wait(10000) ? output.Result : "") + (error.Wait(10000) ? error.Result : "");
            return r;
        }
    }

    /// <summary>Lays out built programs of the suite in the data folder under their exe names, beside the library DLLs,
    /// as layout.sh does; e.g. LayOut(drives, "018_part").</summary>
    public static void LayOut(string drives, params string[] folders)
    {
        foreach (var folder in folders)
            foreach (var f in Directory.GetFiles(Path.Combine(Root, folder, "bin", "Debug")).Where(f => f.EndsWith(".exe") || f.EndsWith(".dll")))
                File.Copy(f, Path.Combine(DataDir(drives), Path.GetFileName(f)), true);
    }

    /// <summary>Ends the running programs started from this exe path; tells whether there were any.</summary>
    public static bool EndStarted(string exe)
    {
        bool found = false;
        foreach (var p in Process.GetProcesses())
        {
            try
            {
                if (!File.ReadAllText("/proc/" + p.Id + "/cmdline").Split('\0').Contains(exe)) continue;
                found = true;
                p.Kill();
            }
            catch (Exception) { }
        }
        return found;
    }

    /// <summary>An Xvfb of the test's own whose screen is a file (XWD) the test reads, so no other window covers it.</summary>
    public sealed class PrivateScreen : IDisposable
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
