// Test hook of the replacement library: when SB_SCRIPT names a file, its lines are carried out against the
// window on a thread of their own, as a person would use it (clicks go through the controls' own events).
// Lines: wait MS | waitfor CAPTION | click CAPTION | clickname NAME | mouse X Y [right] | key NAME |
//        text N TEXT (N-th text box) | set NAME VALUE (check box, radio button clicked, combo box index, text box) |
//        ready (the program's start has ended: its handlers are set) | show NAME (a control's text to standard output) |
//        ok (the message's text to standard output) | close
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    internal static class Automation
    {
        internal static void StartIfAsked()
        {
            string file = Environment.GetEnvironmentVariable("SB_SCRIPT");
            if (string.IsNullOrEmpty(file) || !System.IO.File.Exists(file)) return;
            var lines = System.IO.File.ReadAllLines(file);
            new Thread(() => Run(lines)) { IsBackground = true, Name = "automation" }.Start();
        }

        private static void Fail(string what)
        {
            Console.Error.WriteLine("automation: " + what);
            Environment.Exit(3);
        }

        /// <summary>Waits up to 30 s for the condition; tells whether it came true.</summary>
        private static bool Until(Func<bool> done)
        {
            var until = DateTime.UtcNow.AddSeconds(30);
            bool came;
            while (!(came = done()) && DateTime.UtcNow < until) Thread.Sleep(100);
            return came;
        }

        private static Item WaitFor(Func<Item, bool> match, string what)
        {
            Item hit = null;
            bool found = Until(() =>
            {
                if (!Host.HasWindow) return false;
                Item[] items;
                lock (Host.Gate) items = Host.Items.Where(i => i.Control != null).ToArray();
                hit = items.LastOrDefault(match);
                return hit != null && Host.UI(() => hit.Control.Visible);
            });
            if (!found) Fail("not found: " + what);
            return hit;
        }

        private static Item Caption(string caption) =>
            WaitFor(i => i.Control is Button && string.Equals(Host.UI(() => i.Control.Text).Trim(), caption.Trim(), StringComparison.OrdinalIgnoreCase), caption);

        private static void Idle()
        {
            Thread.Sleep(200);
            var until = DateTime.UtcNow.AddSeconds(30);
            // A handler that is still running after 2 s waits for something of the script (a dialog to be answered).
            var handled = DateTime.UtcNow.AddSeconds(2);
            while ((Host.PendingEvents > 0 || (Host.Handling && DateTime.UtcNow < handled)) && MessageWindow.Open == null && DateTime.UtcNow < until)
                Thread.Sleep(50);
            Thread.Sleep(200);
        }

        private static void Run(string[] lines)
        {
            foreach (var raw in lines)
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                int sp = line.IndexOf(' ');
                string cmd = sp < 0 ? line : line.Substring(0, sp);
                string arg = sp < 0 ? "" : line.Substring(sp + 1);
                var parts = arg.Split(new[] { ' ' }, 2);
                switch (cmd)
                {
                    case "wait": Thread.Sleep(int.Parse(arg)); break;
                    case "waitfor": Caption(arg); break;
                    case "click":
                        {
                            var it = Caption(arg);
                            Host.UI(() => ((Button)it.Control).PerformClick());
                            Idle();
                            break;
                        }
                    case "clickname":
                        {
                            var it = WaitFor(i => string.Equals(i.Name, arg, StringComparison.OrdinalIgnoreCase), arg);
                            Host.UI(() => { if (it.Control is RadioButton r) r.PerformClick(); else ((Button)it.Control).PerformClick(); });
                            Idle();
                            break;
                        }
                    case "mouse":
                        {
                            var p = arg.Split(' ');
                            var b = p.Length > 2 && p[2] == "right" ? MouseButtons.Right : MouseButtons.Left;
                            int x = (int)double.Parse(p[0], System.Globalization.CultureInfo.InvariantCulture);
                            int y = (int)double.Parse(p[1], System.Globalization.CultureInfo.InvariantCulture);
                            Host.EnsureWindow();
                            Input.MouseDown(new MouseEventArgs(b, 1, x, y, 0));
                            Input.MouseUp(new MouseEventArgs(b, 1, x, y, 0));
                            Idle();
                            break;
                        }
                    case "key":
                        Input.KeyDown((Keys)Enum.Parse(typeof(Keys), arg, true));
                        Idle();
                        break;
                    case "text":
                        {
                            int n = int.Parse(parts[0]);
                            var box = WaitFor(i => i.Control is TextBox && i.Name == "TextBox" + n, "TextBox" + n);
                            Host.UI(() => box.Control.Text = parts.Length > 1 ? parts[1] : "");
                            Idle();
                            break;
                        }
                    case "set":
                        {
                            var it = WaitFor(i => string.Equals(i.Name, parts[0], StringComparison.OrdinalIgnoreCase), parts[0]);
                            string v = parts.Length > 1 ? parts[1] : "";
                            Host.UI(() =>
                            {
                                switch (it.Control)
                                {
                                    case CheckBox c: c.Checked = v.Equals("true", StringComparison.OrdinalIgnoreCase); break;
                                    case RadioButton r: if (v.Equals("true", StringComparison.OrdinalIgnoreCase)) r.PerformClick(); break;
                                    case ComboBox c: c.SelectedIndex = int.Parse(v) - 1; break;
                                    default: it.Control.Text = v; break;
                                }
                            });
                            Idle();
                            break;
                        }
                    case "ok":
                        {
                            Form f = null;
                            if (!Until(() => (f = MessageWindow.Open) != null && f.IsHandleCreated)) Fail("no message");
                            Console.WriteLine("message: " + (string)f.Invoke(new Func<string>(() => f.Controls[0].Text)));
                            f.Invoke(new Action(() => f.Close()));
                            Idle();
                            break;
                        }
                    case "ready":
                        if (!Until(() => Host.MainEnded)) Fail("the program's start did not end");
                        break;
                    case "show":
                        {
                            var it = WaitFor(i => string.Equals(i.Name, arg, StringComparison.OrdinalIgnoreCase), arg);
                            Console.WriteLine(arg + ": " + Host.UI(() => it.Control.Text));
                            break;
                        }
                    case "close":
                        Host.UI(() => Host.Form.Close());
                        break;
                    default: Fail("unknown line: " + line); break;
                }
            }
        }
    }
}
