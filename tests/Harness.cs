// Helpers of the tests: a temporary drive folder, the built programs, and running one from its start.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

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
        public string Output;
    }

    /// <summary>Runs a program from its start under Mono with SB_DRIVES set, optionally driven by an automation script
    /// (see stubs/SmallBasicLibrary/Automation.cs); ends it after the timeout.</summary>
    public static Result Run(string folder, string asm, string drives, string script = null, int timeoutMs = 60000, string args = "")
    {
        var psi = new ProcessStartInfo("mono", "\"" + Exe(folder, asm) + "\" " + args)
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            WorkingDirectory = Path.GetDirectoryName(Exe(folder, asm)),
        };
        psi.EnvironmentVariables["SB_DRIVES"] = drives;
        if (string.IsNullOrEmpty(psi.EnvironmentVariables["DISPLAY"])) psi.EnvironmentVariables["DISPLAY"] = ":99";
        if (script != null)
        {
            string f = Path.Combine(drives, "script.txt");
            File.WriteAllText(f, script);
            psi.EnvironmentVariables["SB_SCRIPT"] = f;
        }
        using (var p = Process.Start(psi))
        {
            var output = p.StandardOutput.ReadToEndAsync();
            var error = p.StandardError.ReadToEndAsync();
            var r = new Result();
            if (!p.WaitForExit(timeoutMs))
            {
                r.TimedOut = true;
                try { p.Kill(); } catch (Exception) { }
                p.WaitForExit();
            }
            r.ExitCode = r.TimedOut ? -1 : p.ExitCode;
            r.Output = output.Result + error.Result;
            return r;
        }
    }
}
