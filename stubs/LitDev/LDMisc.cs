// Replacement for LitDev's LDFile, LDMath and LDUtilities members that the programs call.
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.SmallBasic.Library;

namespace LitDev
{
    public static partial class LDFile
    {
        public static Primitive Exists(Primitive path)
        {
            string p = Paths.Map((string)path);
            return System.IO.File.Exists(p) || Directory.Exists(p);
        }

        public static Primitive TempFolder => Path.GetTempPath().TrimEnd('/');
    }

    public static partial class LDMath
    {
        private static int seed;

        /// <summary>Seeds Math.GetRandomNumber: one seed gives one series.</summary>
        public static Primitive RandomNumberSeed
        {
            get => seed;
            set { seed = (int)value.Number; lock (typeof(Microsoft.SmallBasic.Library.Math)) Microsoft.SmallBasic.Library.Math.Random = new Random(seed); }
        }
    }

    public static partial class LDUtilities
    {
        /// <summary>The window's state: 0 normal, 1 minimised, 2 maximised.</summary>
        public static Primitive GWState
        {
            get => Host.UI(() => (int)Host.Form.WindowState == 2 ? 2 : (int)Host.Form.WindowState == 1 ? 1 : 0);
            set
            {
                int s = (int)value.Number;
                Host.UI(() => Host.Form.WindowState = s == 2 ? FormWindowState.Maximized : s == 1 ? FormWindowState.Minimized : FormWindowState.Normal);
            }
        }
    }
}
