// Replacement for the FC extension's FCDialogs members that the knot-pattern designer (009) calls: a dialog that asks
// for a line of text, one that asks for a file to open and one that asks where to save. Written from the callers.
// Each is a modal window of its own whose text box ("DialogText") and buttons ("DialogOK", "DialogCancel") are known
// to the Small Basic replacement while it is open, so that its SB_SCRIPT test hook can answer it
// (set DialogText VALUE, then clickname DialogOK).
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.SmallBasic.Library;

namespace FC
{
    public static class FCDialogs
    {
        /// <summary>The line typed, "" when cancelled.</summary>
        public static Primitive AskForTextLine(Primitive prompt) => Ask("", (string)prompt, "", null, false);

        /// <summary>An existing file with the extension (e.g. ".bavlnka"), "" when cancelled.</summary>
        public static Primitive AskForFile2(Primitive extension) => Ask("Open", "File (*" + Ext(extension) + "):", Folder(), Ext(extension), true);

        /// <summary>A path to save to, ending with the extension (e.g. ".bavlnka" or "png"), "" when cancelled.</summary>
        public static Primitive AskForSaveLocation2(Primitive extension) => Ask("Save as", "File (*" + Ext(extension) + "):", Folder(), Ext(extension), false);

        private static string Ext(Primitive extension) => "." + ((string)extension).TrimStart('.');

        private static string Folder() => (string)Microsoft.SmallBasic.Library.Program.Directory + Path.DirectorySeparatorChar;

        private static string Ask(string title, string prompt, string start, string ext, bool mustExist)
        {
            Host.EnsureWindow();
            string answer = "";
            Host.UI(() =>
            {
                var f = new Form { Text = title.Length > 0 ? title : Host.Title, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ClientSize = new Size(420, ext == null ? 110 : 260) };
                var label = new Label { Text = prompt, Location = new Point(12, 10), Size = new Size(396, 34) };
                var box = new TextBox { Text = start, Location = new Point(12, 46), Width = 396 };
                var ok = new Button { Text = "OK", Location = new Point(252, f.ClientSize.Height - 34) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(333, f.ClientSize.Height - 34) };
                f.Controls.Add(label); f.Controls.Add(box); f.Controls.Add(ok); f.Controls.Add(cancel);
                f.AcceptButton = ok; f.CancelButton = cancel;
                if (ext != null)
                {
                    // The files with the extension in the folder of the typed path; a click takes one.
                    var list = new ListBox { Location = new Point(12, 76), Size = new Size(396, 140) };
                    void Fill()
                    {
                        list.Items.Clear();
                        try
                        {
                            string dir = Path.GetDirectoryName(Paths.Map(box.Text.EndsWith("/") || box.Text.EndsWith("\\") ? box.Text + "x" : box.Text));
                            if (Directory.Exists(dir))
                                foreach (var file in Directory.GetFiles(dir).Where(p => p.EndsWith(ext, StringComparison.OrdinalIgnoreCase)).OrderBy(p => p, StringComparer.Ordinal))
                                    list.Items.Add(file);
                        }
                        catch (Exception) { }
                    }
                    list.Click += (s, e) => { if (list.SelectedItem != null) box.Text = (string)list.SelectedItem; };
                    list.DoubleClick += (s, e) => { if (list.SelectedItem != null) ok.PerformClick(); };
                    f.Controls.Add(list);
                    Fill();
                }
                ok.Click += (s, e) =>
                {
                    string t = box.Text.Trim();
                    if (ext != null)
                    {
                        if (t.Length == 0 || t.EndsWith("/") || t.EndsWith("\\")) { label.Text = prompt + "  (no file name)"; return; }
                        if (!t.EndsWith(ext, StringComparison.OrdinalIgnoreCase)) t += ext;
                        if (mustExist && !System.IO.File.Exists(Paths.Map(t))) { label.Text = prompt + "  (not found)"; return; }
                    }
                    answer = ext == null ? box.Text : t;
                    f.DialogResult = DialogResult.OK;
                };
                var items = new[] { Register("DialogText", "TextBox", box), Register("DialogOK", "Button", ok), Register("DialogCancel", "Button", cancel) };
                try { if (f.ShowDialog(Host.Form) != DialogResult.OK) answer = ""; }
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
