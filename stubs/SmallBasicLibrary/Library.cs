// Replacement for the Small Basic library's File, Text, Math, Array, Clock, Program, TextWindow, Sound, Timer,
// Network and Internal.SmallBasicApplication, written from how this repository's programs call them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram() => Host.Begin();

        /// <summary>Returns at once when there is no window; with one, the window's thread ends the process when it is
        /// closed, so the two threads never race each other out of it.</summary>
        public static void EndProgram()
        {
            Host.MainEnded = true;
            if (Host.HasWindow) Thread.Sleep(Timeout.Infinite);
        }
    }
}

namespace Microsoft.SmallBasic.Library
{
    public static class File
    {
        private static readonly Encoding Utf8 = new UTF8Encoding(false);

        private static string[] Lines(string path) =>
            System.IO.File.Exists(path) ? System.IO.File.ReadAllText(path, Utf8).Replace("\r\n", "\n").Split('\n') : new string[0];

        public static Primitive ReadLine(Primitive filePath, Primitive lineNumber)
        {
            try
            {
                var lines = Lines(Paths.Map((string)filePath));
                int n = (int)lineNumber.Number;
                int count = lines.Length > 0 && lines[lines.Length - 1] == "" ? lines.Length - 1 : lines.Length;
                return n >= 1 && n <= count ? lines[n - 1] : "";
            }
            catch (Exception) { return ""; }
        }

        public static Primitive WriteLine(Primitive filePath, Primitive lineNumber, Primitive contents)
        {
            try
            {
                string path = Paths.Map((string)filePath);
                var lines = Lines(path).ToList();
                if (lines.Count > 0 && lines[lines.Count - 1] == "") lines.RemoveAt(lines.Count - 1);
                int n = System.Math.Max(1, (int)lineNumber.Number);
                while (lines.Count < n) lines.Add("");
                lines[n - 1] = (string)contents;
                System.IO.File.WriteAllText(path, string.Join("\n", lines) + "\n", Utf8);
                return "SUCCESS";
            }
            catch (Exception) { return "FAILED"; }
        }

        public static Primitive ReadContents(Primitive filePath)
        {
            try
            {
                string p = Paths.Map((string)filePath);
                return System.IO.File.Exists(p) ? System.IO.File.ReadAllText(p, Utf8) : "";
            }
            catch (Exception) { return ""; }
        }

        public static Primitive WriteContents(Primitive filePath, Primitive contents)
        {
            try { System.IO.File.WriteAllText(Paths.Map((string)filePath), (string)contents, Utf8); return "SUCCESS"; }
            catch (Exception) { return "FAILED"; }
        }

        public static Primitive CopyFile(Primitive sourceFilePath, Primitive destinationFilePath)
        {
            try
            {
                string dest = Paths.Map((string)destinationFilePath);
                if (Directory.Exists(dest)) dest = Path.Combine(dest, Path.GetFileName(Paths.Map((string)sourceFilePath)));
                System.IO.File.Copy(Paths.Map((string)sourceFilePath), dest, true);
                return "SUCCESS";
            }
            catch (Exception) { return "FAILED"; }
        }

        public static Primitive DeleteFile(Primitive filePath)
        {
            try { System.IO.File.Delete(Paths.Map((string)filePath)); return "SUCCESS"; }
            catch (Exception) { return "FAILED"; }
        }

        public static Primitive CreateDirectory(Primitive directoryPath)
        {
            try { Directory.CreateDirectory(Paths.Map((string)directoryPath)); return "SUCCESS"; }
            catch (Exception) { return "FAILED"; }
        }

        public static Primitive DeleteDirectory(Primitive directoryPath)
        {
            try { Directory.Delete(Paths.Map((string)directoryPath), true); return "SUCCESS"; }
            catch (Exception) { return "FAILED"; }
        }
    }

    public static class Text
    {
        private static Primitive B(bool b) => b;

        public static Primitive Append(Primitive text1, Primitive text2) => (string)text1 + (string)text2;
        public static Primitive GetLength(Primitive text) => ((string)text).Length;
        public static Primitive IsSubText(Primitive text, Primitive subText) => B(((string)text).IndexOf((string)subText, StringComparison.Ordinal) >= 0);
        public static Primitive EndsWith(Primitive text, Primitive subText) => B(((string)text).EndsWith((string)subText, StringComparison.Ordinal));
        public static Primitive StartsWith(Primitive text, Primitive subText) => B(((string)text).StartsWith((string)subText, StringComparison.Ordinal));
        public static Primitive ConvertToLowerCase(Primitive text) => ((string)text).ToLowerInvariant();
        public static Primitive GetCharacter(Primitive characterCode) => char.ConvertFromUtf32((int)characterCode.Number);

        public static Primitive GetIndexOf(Primitive text, Primitive subText)
        {
            string s = (string)subText;
            if (s.Length == 0) return 0;
            return ((string)text).IndexOf(s, StringComparison.Ordinal) + 1;
        }

        public static Primitive GetSubText(Primitive text, Primitive start, Primitive length)
        {
            string s = (string)text;
            int st = (int)start.Number, len = (int)length.Number;
            if (st < 1 || st > s.Length || len <= 0) return "";
            return s.Substring(st - 1, System.Math.Min(len, s.Length - st + 1));
        }

        public static Primitive GetSubTextToEnd(Primitive text, Primitive start)
        {
            string s = (string)text;
            int st = (int)start.Number;
            if (st < 1 || st > s.Length) return "";
            return s.Substring(st - 1);
        }
    }

    public static class Math
    {
        internal static Random Random = new Random();
        public static Primitive Abs(Primitive number) => System.Math.Abs(number.Number);
        public static Primitive Ceiling(Primitive number) => System.Math.Ceiling(number.Number);
        public static Primitive Floor(Primitive number) => System.Math.Floor(number.Number);
        public static Primitive Round(Primitive number) => System.Math.Round(number.Number, MidpointRounding.AwayFromZero);
        public static Primitive Max(Primitive number1, Primitive number2) => System.Math.Max(number1.Number, number2.Number);
        public static Primitive Min(Primitive number1, Primitive number2) => System.Math.Min(number1.Number, number2.Number);

        public static Primitive Remainder(Primitive dividend, Primitive divisor)
        {
            decimal d = divisor.Number;
            return d == 0 ? 0 : dividend.Number % d;
        }

        /// <summary>A whole number from 1 to maxNumber.</summary>
        public static Primitive GetRandomNumber(Primitive maxNumber)
        {
            int max = (int)maxNumber.Number;
            if (max < 1) max = 1;
            lock (typeof(Math)) return Random.Next(1, max + 1);
        }
    }

    public static class Array
    {
        public static Primitive GetItemCount(Primitive array) => array.Count;
        public static Primitive IsArray(Primitive array) => array.Count > 0;

        public static Primitive GetAllIndices(Primitive array)
        {
            var r = new Primitive("");
            int i = 1;
            foreach (var k in array.Keys) r[i++] = k;
            return r;
        }
    }

    public static class Clock
    {
        public static Primitive Date => DateTime.Now.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
        public static Primitive Month => DateTime.Now.Month;
        public static Primitive ElapsedMilliseconds => (decimal)(DateTime.UtcNow - new DateTime(1900, 1, 1)).TotalMilliseconds;
    }

    public static class Program
    {
        private static string[] Args => Environment.GetCommandLineArgs().Skip(1).ToArray();
        public static Primitive ArgumentCount => Args.Length;
        public static Primitive GetArgument(Primitive index)
        {
            int i = (int)index.Number;
            return i >= 1 && i <= Args.Length ? Args[i - 1] : "";
        }

        /// <summary>The exe's own folder.</summary>
        public static Primitive Directory => AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');

        public static void Delay(Primitive milliSeconds) => Thread.Sleep(System.Math.Max(0, (int)milliSeconds.Number));

        /// <summary>Ends the process; with a window, from the window's thread, so that it is not ended in the middle of
        /// painting (Mono aborts when it is).</summary>
        public static void End()
        {
            Console.Out.Flush();
            if (Host.HasWindow) Host.UI(() => Environment.Exit(0));
            Environment.Exit(0);
        }
    }

    /// <summary>The text window: written to the console.</summary>
    public static class TextWindow
    {
        internal static bool Visible;
        /// <summary>
        /// Title and ForegroundColor are only stored in this stub. Small Basic also applies them to
        /// the console window.
        /// </summary>
        public static Primitive Title { get; set; } = "";
        public static Primitive ForegroundColor { get; set; } = "Gray";
        /// <summary>
        /// Show and Hide only set a flag here. Small Basic shows or hides the text window.
        /// </summary>
        public static void Show() => Visible = true;
        public static void Hide() => Visible = false;
        /// <summary>
        /// Does nothing in this stub, unlike Small Basic, which clears the text window.
        /// </summary>
        public static void Clear() { }
        public static void WriteLine(Primitive data) { Visible = true; Console.WriteLine((string)data); }
        public static Primitive Read() { Visible = true; return Console.ReadLine() ?? ""; }
        /// <summary>
        /// Returns at once here. Small Basic waits for a key press when the text window is visible.
        /// </summary>
        public static void PauseIfVisible() { }
    }

    /// <summary>Sound: a plain stand-in that returns (no audio device here).</summary>
    public static class Sound
    {
        public static void PlayAndWait(Primitive filePath) { }
    }

    public static class Timer
    {
        private static System.Threading.Timer timer;
        private static int interval = 100000000;
        private static SmallBasicCallback onTick;
        private static int pending;

        public static Primitive Interval
        {
            get => interval;
            set { interval = System.Math.Max(10, (int)value.Number); Start(); }
        }

        public static event SmallBasicCallback Tick { add { onTick = value; Start(); } remove => onTick = null; }

        private static void Start()
        {
            timer?.Dispose();
            timer = new System.Threading.Timer(_ =>
            {
                if (Interlocked.CompareExchange(ref pending, 1, 0) != 0) return;
                Host.Post(() => { try { onTick?.Invoke(); } finally { pending = 0; } });
            }, null, interval, interval);
        }
    }

    public static class Network
    {
        public static Primitive GetWebPageContents(Primitive url)
        {
            try
            {
                using (var wc = new WebClient()) return wc.DownloadString((string)url);
            }
            catch (Exception) { return ""; }
        }
    }
}
