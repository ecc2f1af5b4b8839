// Replacement for the Spawn extension's Process.Start: starts a program without waiting; a .NET exe runs under Mono.
// Written from its caller (a program that restarts itself by its own exe path, then ends).
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Microsoft.SmallBasic.Library;

namespace Spawn
{
    public static class Process
    {
        /// <summary>Starts the program at the path (mapped as the Small Basic replacement maps paths); its process id, or -1.</summary>
        public static Primitive Start(Primitive path)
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
                    Arguments = managed ? "\"" + exe + "\"" : "",
                    UseShellExecute = false,
                    WorkingDirectory = Path.GetDirectoryName(exe),
                };
                // A test script drives only the program it was given to, not the ones that program starts.
                psi.EnvironmentVariables.Remove("SB_SCRIPT");
                var p = System.Diagnostics.Process.Start(psi);
                return p == null ? -1 : p.Id;
            }
            catch (Exception) { return -1; }
        }
    }
}
