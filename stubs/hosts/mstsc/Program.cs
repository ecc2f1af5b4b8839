// Plain stand-in for Windows' mstsc.exe (Remote Desktop Connection), which 016 starts with an .rdp file:
// it connects to nothing; it shows which .rdp file it was given (and what that file holds) and stays until closed.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

static class Mstsc
{
    [STAThread]
    static void Main(string[] args)
    {
        string given = string.Join(" ", args);
        string path = given.Trim('"');
        string found = File.Exists(path) ? path : File.Exists(path.Replace('\\', '/')) ? path.Replace('\\', '/') : null;
        string contents = found != null ? File.ReadAllText(found) : "(the file cannot be found here)";
        Console.WriteLine("mstsc stand-in: " + given);
        Application.EnableVisualStyles();
        var form = new Form { Text = "Remote Desktop Connection (stand-in)", ClientSize = new Size(520, 260), StartPosition = FormStartPosition.CenterScreen };
        var label = new Label
        {
            Dock = DockStyle.Top, Height = 60, Padding = new Padding(8),
            Text = "Stand-in for mstsc.exe: no connection is made.\r\nConnection file: " + (given.Length > 0 ? given : "(none)"),
        };
        var box = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Text = contents.Replace("\r\n", "\n").Replace("\n", "\r\n") };
        form.Controls.Add(box);
        form.Controls.Add(label);
        form.Shown += (s, e) => { box.SelectionLength = 0; label.Focus(); };
        Application.Run(form);
    }
}
