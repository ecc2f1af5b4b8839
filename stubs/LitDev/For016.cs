// Replacement for the LitDev members that 016 (the remote-desktop launcher) calls and no other file here has:
// LDNetwork.Ping, LDZip.UnZip, LDEncryption.MD5HashFile, LDProcess.Stop/GetProcesses, LDText.Replace, LDEvents,
// LDCursors, LDSound.Beep, LDGraphicsWindow (Icon, SetActive, ExitOnClose, Closing, CancelClose), LDUtilities.ShowErrors.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.SmallBasic.Library;

namespace LitDev
{
    public static partial class LDNetwork
    {
        /// <summary>Pings a host: the round trip in milliseconds, or -1 when it does not answer within the timeout
        /// (or its name cannot be found).</summary>
        public static Primitive Ping(Primitive host, Primitive timeout)
        {
            try
            {
                using (var p = new Ping())
                {
                    var reply = p.Send((string)host, System.Math.Max(1, (int)timeout.Number));
                    return reply != null && reply.Status == IPStatus.Success ? (Primitive)(long)reply.RoundtripTime : -1;
                }
            }
            catch (Exception) { return -1; }
        }
    }

    public static partial class LDZip
    {
        /// <summary>Extracts a zip file into a folder (made if needed; files there are replaced): "" when done, else the error.</summary>
        public static Primitive UnZip(Primitive zipFile, Primitive directory)
        {
            try
            {
                string zip = Paths.Map((string)zipFile);
                string dir = Paths.Map((string)directory);
                if (!System.IO.File.Exists(zip)) return "Could not find file " + zip;
                // Extracted aside first, then moved in place: a file in use (the running exe) is replaced, not overwritten.
                string aside = Path.Combine(dir, ".unzip-" + Guid.NewGuid().ToString("N"));
                try
                {
                    ZipFile.ExtractToDirectory(zip, aside);
                    foreach (string f in Directory.GetFiles(aside, "*", SearchOption.AllDirectories))
                    {
                        string target = Path.Combine(dir, f.Substring(aside.Length + 1));
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        if (System.IO.File.Exists(target)) System.IO.File.Delete(target);
                        System.IO.File.Move(f, target);
                    }
                    foreach (string d in Directory.GetDirectories(aside, "*", SearchOption.AllDirectories))
                        Directory.CreateDirectory(Path.Combine(dir, d.Substring(aside.Length + 1)));
                }
                finally
                {
                    if (Directory.Exists(aside)) Directory.Delete(aside, true);
                }
                return "";
            }
            catch (Exception e) { return e.Message; }
        }
    }

    public static partial class LDEncryption
    {
        /// <summary>The MD5 hash of a file's bytes as hexadecimal text, "" when it cannot be read.</summary>
        public static Primitive MD5HashFile(Primitive filePath)
        {
            try
            {
                using (var md5 = MD5.Create())
                using (var fs = System.IO.File.OpenRead(Paths.Map((string)filePath)))
                {
                    var sb = new StringBuilder();
                    foreach (byte b in md5.ComputeHash(fs)) sb.Append(b.ToString("x2"));
                    return sb.ToString();
                }
            }
            catch (Exception e) { LDEvents.Report("MD5HashFile: " + e.Message); return ""; }
        }
    }

    public static partial class LDProcess
    {
        /// <summary>Ends a process by its id: "True" when it is gone, else "False".</summary>
        public static Primitive Stop(Primitive processId)
        {
            try
            {
                using (var p = Process.GetProcessById((int)processId.Number))
                {
                    p.Kill();
                    p.WaitForExit(5000);
                }
                return "True";
            }
            catch (Exception) { return "False"; }
        }

        /// <summary>The running processes: an array of process name by process id.</summary>
        public static Primitive GetProcesses()
        {
            var r = new Primitive("");
            foreach (var p in Process.GetProcesses())
            {
                try
                {
                    if (IsZombie(p.Id)) continue;
                    string name = p.ProcessName;
                    r[p.Id] = string.IsNullOrEmpty(name) ? "?" : name;
                }
                catch (Exception) { }
                finally { p.Dispose(); }
            }
            return r;
        }

        /// <summary>A process that has ended but is not yet reaped by its parent is no longer running.</summary>
        private static bool IsZombie(int pid)
        {
            try
            {
                string stat = System.IO.File.ReadAllText("/proc/" + pid + "/stat");
                int close = stat.LastIndexOf(')');
                return close > 0 && close + 2 < stat.Length && stat[close + 2] == 'Z';
            }
            catch (Exception) { return false; }
        }
    }

    public static partial class LDText
    {
        /// <summary>The text with every occurrence of one piece replaced by another.</summary>
        public static Primitive Replace(Primitive text, Primitive find, Primitive replacement)
        {
            string f = (string)find;
            return f.Length == 0 ? text : (Primitive)((string)text).Replace(f, (string)replacement);
        }
    }

    public static partial class LDEvents
    {
        private static SmallBasicCallback onError;
        private static string lastError = "";

        /// <summary>Raised (on the event thread) when a LitDev call fails.</summary>
        public static event SmallBasicCallback Error { add => onError = value; remove => onError = null; }

        /// <summary>The message of the last failure.</summary>
        public static Primitive LastError => lastError;

        internal static void Report(string message)
        {
            lastError = message;
            if (LDUtilities.ShowErrorsOn) Console.Error.WriteLine("LitDev: " + message);
            if (onError != null) Host.Raise(() => onError);
        }
    }

    public static partial class LDUtilities
    {
        internal static bool ShowErrorsOn = true;

        /// <summary>Whether failures of LitDev calls are written out (to the console here).</summary>
        public static Primitive ShowErrors
        {
            get => ShowErrorsOn;
            set => ShowErrorsOn = Primitive.ConvertToBoolean(value);
        }
    }

    public static partial class LDCursors
    {
        private static void Set(Cursor c) => Host.UI(() => { Host.Form.Cursor = c; Host.Form.Canvas.Cursor = c; });

        public static void Wait() => Set(Cursors.WaitCursor);
        public static void Arrow() => Set(Cursors.Default);
        public static void Invalid() => Set(Cursors.No);
    }

    /// <summary>Sound: a plain stand-in that returns (no audio device here), like the Small Basic replacement's Sound.</summary>
    public static partial class LDSound
    {
        public static void Beep() { }
    }

    public static partial class LDGraphicsWindow
    {
        private static string icon = "";
        private static bool exitOnClose = true;
        private static bool closeHooked;

        /// <summary>The window's icon, from an .ico (or picture) file.</summary>
        public static Primitive Icon
        {
            get => icon;
            set
            {
                icon = (string)value;
                string path = Paths.Map(icon);
                try
                {
                    System.Drawing.Icon ic;
                    if (path.EndsWith(".ico", StringComparison.OrdinalIgnoreCase)) ic = new System.Drawing.Icon(path);
                    else using (var b = new Bitmap(path)) ic = System.Drawing.Icon.FromHandle(b.GetHicon());
                    Host.UI(() => Host.Form.Icon = ic);
                }
                catch (Exception e) { LDEvents.Report("Icon: " + e.Message); }
            }
        }

        /// <summary>Brings the window to the front and gives it the focus.</summary>
        public static void SetActive() => Host.UI(() => { Host.Form.Show(); Host.Form.Activate(); Host.Form.BringToFront(); });

        /// <summary>When "False", closing the window hides it and the program goes on (unless Closing cancels the close).</summary>
        public static Primitive ExitOnClose
        {
            get => exitOnClose;
            set
            {
                exitOnClose = Primitive.ConvertToBoolean(value);
                var f = Host.EnsureWindow();
                if (closeHooked) return;
                closeHooked = true;
                Host.UI(() => f.FormClosing += (s, e) =>
                {
                    if (!exitOnClose && !e.Cancel) { e.Cancel = true; f.Hide(); }
                });
            }
        }

        /// <summary>Raised when the window is about to close; the handler may set CancelClose. It runs before the window decides.</summary>
        public static event SmallBasicCallback Closing { add => Host.EnsureWindow().Closing = value; remove => Host.EnsureWindow().Closing = null; }

        /// <summary>"True" keeps the window open when it is asked to close.</summary>
        public static Primitive CancelClose
        {
            get => Host.EnsureWindow().CancelClose;
            set => Host.EnsureWindow().CancelClose = Primitive.ConvertToBoolean(value);
        }
    }
}
