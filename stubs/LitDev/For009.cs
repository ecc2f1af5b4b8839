// Replacement for the LitDev members that the knot-pattern designer (009) calls: LDArray (fixed-size arrays kept by
// name, searched by value), LDScrollBars.Add (scroll bars for a drawing larger than the window) and
// LDGraphicsWindow.State (normal, minimised, maximised). Written from the callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.SmallBasic.Library;

namespace LitDev
{
    public static partial class LDArray
    {
        private static readonly Dictionary<string, string[]> arrays = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

        private static string[] Get(Primitive name)
        {
            lock (arrays) return arrays.TryGetValue((string)name, out var a) ? a : null;
        }

        /// <summary>A new array of the size (indices 1 to size, all empty); its name.</summary>
        public static Primitive Create(Primitive size)
        {
            string name = Host.NewName("LDArray");
            lock (arrays) arrays[name] = new string[System.Math.Max(0, (int)size.Number) + 1];
            return name;
        }

        public static Primitive SetValue(Primitive name, Primitive index, Primitive value)
        {
            var a = Get(name);
            int i = (int)index.Number;
            if (a == null || i < 1 || i >= a.Length) return "FAILED";
            lock (a) a[i] = (string)value;
            return "SUCCESS";
        }

        /// <summary>The value at the index, "" when it is empty or out of range.</summary>
        public static Primitive GetValue(Primitive name, Primitive index)
        {
            var a = Get(name);
            int i = (int)index.Number;
            if (a == null || i < 1 || i >= a.Length) return "";
            lock (a) return a[i] ?? "";
        }

        /// <summary>A Small Basic array of the non-empty values, by index.</summary>
        public static Primitive CopyToSBArray(Primitive name)
        {
            var a = Get(name);
            if (a == null) return "";
            var keys = new List<string>();
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            lock (a)
                for (int i = 1; i < a.Length; i++)
                    if (!string.IsNullOrEmpty(a[i])) { keys.Add(i.ToString()); values[i.ToString()] = a[i]; }
            return Primitive.FromArray(new ArrayData(keys, values));
        }

        /// <summary>The number of items equal to the value; their indices go to the result array from index 1.</summary>
        public static Primitive Search(Primitive name, Primitive value, Primitive resultName)
        {
            var a = Get(name);
            var result = Get(resultName);
            if (a == null) return 0;
            string v = (string)value;
            int n = 0;
            lock (a)
                for (int i = 1; i < a.Length; i++)
                {
                    if (!string.Equals(a[i] ?? "", v, StringComparison.OrdinalIgnoreCase)) continue;
                    n++;
                    if (result != null && n < result.Length) lock (result) result[n] = i.ToString();
                }
            return n;
        }
    }

    public static partial class LDScrollBars
    {
        /// <summary>Makes the window's drawing at least width x height and scrollable (0 keeps that side to the window).</summary>
        public static void Add(Primitive width, Primitive height)
        {
            int w = (int)width.Number, h = (int)height.Number;
            Host.EnsureWindow();
            Host.UI(() =>
            {
                var f = Host.Form;
                var c = f.Canvas;
                void Fit()
                {
                    var client = f.ClientSize;
                    int cw = System.Math.Max(w, client.Width - (h > client.Height ? SystemInformation.VerticalScrollBarWidth : 0));
                    int ch = System.Math.Max(h, client.Height - (w > client.Width ? SystemInformation.HorizontalScrollBarHeight : 0));
                    c.Size = new Size(cw, ch);
                }
                c.Dock = DockStyle.None;
                c.Location = new Point(0, 0);
                f.AutoScroll = true;
                Fit();
                f.Resize += (s, e) => Fit();
            });
        }
    }

    public static partial class LDGraphicsWindow
    {
        /// <summary>The window's state: 0 normal, 1 minimised, 2 maximised.</summary>
        public static Primitive State
        {
            get => Host.UI(() => Code(Host.Form.WindowState));
            set
            {
                int s = (int)value.Number;
                Host.UI(() =>
                {
                    var f = Host.Form;
                    var before = f.Bounds;
                    f.WindowState = s == 2 ? FormWindowState.Maximized : s == 1 ? FormWindowState.Minimized : FormWindowState.Normal;
                    // Without a window manager (a bare X server) nothing maximises the window: it is given the screen's work area.
                    if (s == 2 && f.Bounds == before) f.Bounds = Screen.FromControl(f).WorkingArea;
                });
            }
        }

        private static int Code(FormWindowState s) => s == FormWindowState.Maximized ? 2 : s == FormWindowState.Minimized ? 1 : 0;
    }
}
