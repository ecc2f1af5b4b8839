// Replacement for the OskariPrograms.SmallBasic.Library extension members that the knot-pattern designer (009) calls:
// TextPlus (ends-with and regular-expression tests), Dialogs.AskForColor and OperatingSystem (user, machine, system names).
// Written from the callers. The colour dialog is a modal window of its own whose text box ("DialogText") and buttons
// ("DialogOK", "DialogCancel") are known to the Small Basic replacement while it is open, so that its SB_SCRIPT test
// hook can answer it (set DialogText #RRGGBB, then clickname DialogOK).
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.SmallBasic.Library;

namespace OskariPrograms.SmallBasic.Library
{
    public static class TextPlus
    {
        /// <summary>"True" when the text ends with the sub-text (case counts).</summary>
        public static Primitive EndsWith(Primitive text, Primitive subText) =>
            ((string)text).EndsWith((string)subText, StringComparison.Ordinal);

        /// <summary>"True" when the regular expression matches somewhere in the text.</summary>
        public static Primitive RegexIsMatch(Primitive text, Primitive pattern)
        {
            try { return Regex.IsMatch((string)text, (string)pattern); }
            catch (ArgumentException) { return false; }
        }
    }

    public static class OperatingSystem
    {
        public static Primitive UserName => Environment.UserName;
        public static Primitive MachineName => Environment.MachineName;
        public static Primitive OSName => Environment.OSVersion.ToString();
    }

    public static class Dialogs
    {
        /// <summary>Lets the user pick a colour; "#RRGGBB" (or "#AARRGGBB" when not opaque), "" when cancelled.</summary>
        public static Primitive AskForColor()
        {
            Host.EnsureWindow();
            string answer = "";
            Host.UI(() =>
            {
                var f = new Form { Text = "Color", StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ClientSize = new Size(300, 200) };
                var box = new TextBox { Location = new Point(60, 130), Width = 140 };
                var preview = new Panel { Location = new Point(12, 126), Size = new Size(40, 26), BorderStyle = BorderStyle.FixedSingle };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(124, 164) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(208, 164) };
                int n = 0;
                int[] steps = { 0, 128, 255 };
                foreach (int r in steps) foreach (int g in steps) foreach (int b in steps)
                {
                    var c = Color.FromArgb(r, g, b);
                    var sw = new Panel { BackColor = c, Size = new Size(26, 26), Location = new Point(12 + (n % 9) * 31, 12 + (n / 9) * 35), BorderStyle = BorderStyle.FixedSingle, Cursor = Cursors.Hand };
                    sw.Click += (s, e) => box.Text = Host.ColorText(c);
                    f.Controls.Add(sw);
                    n++;
                }
                box.TextChanged += (s, e) => { var c = Parse(box.Text); preview.BackColor = c ?? f.BackColor; ok.Enabled = c != null; };
                box.Text = "#000000";
                f.Controls.Add(box); f.Controls.Add(preview); f.Controls.Add(ok); f.Controls.Add(cancel);
                f.AcceptButton = ok; f.CancelButton = cancel;
                var items = new[] { Register("DialogText", "TextBox", box), Register("DialogOK", "Button", ok), Register("DialogCancel", "Button", cancel) };
                try
                {
                    if (f.ShowDialog(Host.Form) == DialogResult.OK)
                    {
                        var c = Parse(box.Text);
                        if (c != null) answer = Host.ColorText(c.Value);
                    }
                }
                finally
                {
                    // The mouse button that opened the dialog was let go over the dialog, not over the window.
                    Input.LeftDown = Input.RightDown = false;
                    foreach (var it in items) Unregister(it);
                    f.Dispose();
                }
            });
            return answer;
        }

        /// <summary>A colour written as #RRGGBB, #AARRGGBB or a colour name; null when it is none of these.</summary>
        private static Color? Parse(string s)
        {
            s = (s ?? "").Trim();
            if (s.StartsWith("#") && (s.Length == 7 || s.Length == 9) && Regex.IsMatch(s.Substring(1), "^[0-9A-Fa-f]+$")) return Host.ParseColor(s);
            var named = Color.FromName(s);
            return named.IsKnownColor ? named : (Color?)null;
        }

        // The dialog's controls are listed with the window's items while it is open (not placed on the window).
        private static Item Register(string name, string kind, Control c)
        {
            var it = new Item { Name = name, Kind = kind, Control = c };
            lock (Host.Gate) { Host.Items.Add(it); Host.ByName[it.Name] = it; }
            return it;
        }

        private static void Unregister(Item it)
        {
            lock (Host.Gate) { Host.Items.Remove(it); Host.ByName.Remove(it.Name); }
        }
    }
}
