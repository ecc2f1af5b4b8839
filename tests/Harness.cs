// Helpers of the tests: a temporary drive folder, the built programs, and running one from its start.
using System;
using System.Diagnostics;
using System.IO;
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
}
