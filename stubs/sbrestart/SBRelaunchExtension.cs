// Replacement for the sbrestart extension's SBRelaunchExtension (used by 016): starts the running program again.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Microsoft.SmallBasic.Library;

namespace sbrestart
{
    public static class SBRelaunchExtension
    {
        /// <summary>Starts a new copy of the running program (its exe as it is on disk now, under Mono when this runs under Mono)
        /// with the given text as its command line, and does not wait; "True" when it started. The caller ends itself.</summary>
        public static Primitive relaunchprogram(Primitive arguments)
        {
            try
            {
                string exe = Assembly.GetEntryAssembly().Location;
                bool mono = Type.GetType("Mono.Runtime") != null;
                var psi = new ProcessStartInfo
                {
                    FileName = mono ? "mono" : exe,
                    Arguments = mono ? "\"" + exe + "\" " + (string)arguments : (string)arguments,
                    UseShellExecute = false,
                    WorkingDirectory = Path.GetDirectoryName(exe),
                };
                // The test hook's script drove this run; the new copy starts without it.
                psi.EnvironmentVariables.Remove("SB_SCRIPT");
                using (var p = Process.Start(psi)) return p != null;
            }
            catch (Exception) { return "False"; }
        }
    }
}
