// Replacement for LitDev's LDProcess: starts programs of this machine; a .NET exe runs under Mono.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Microsoft.SmallBasic.Library;

namespace LitDev
{
    public static partial class LDProcess
    {
        /// <summary>Starts a program (path mapped as the replacement library maps paths) without waiting; its process id, or -1.</summary>
        public static Primitive Start(Primitive path, Primitive arguments)
        {
            try
            {
                string exe = Paths.Map((string)path);
                if (!System.IO.File.Exists(exe)) return -1;
                bool managed;
                try { AssemblyName.GetAssemblyName(exe); managed = true; } catch (Exception) { managed = false; }
                var psi = new ProcessStartInfo
                {
                    FileName = managed ? "mono" : exe,
                    Arguments = managed ? "\"" + exe + "\" " + (string)arguments : (string)arguments,
                    UseShellExecute = false,
                    WorkingDirectory = Path.GetDirectoryName(exe),
                };
                psi.EnvironmentVariables.Remove("SB_SCRIPT");
                var p = Process.Start(psi);
                return p == null ? -1 : p.Id;
            }
            catch (Exception) { return -1; }
        }
    }
}
