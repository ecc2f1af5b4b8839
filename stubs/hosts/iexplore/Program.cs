// Plain stand-in for Windows' iexplore.exe (Internet Explorer), which 016 starts with a web address:
// it loads nothing; it shows the address it was given and stays until closed.
using System;
using System.Drawing;
using System.Windows.Forms;

static class IExplore
{
    [STAThread]
    static void Main(string[] args)
    {
        string address = string.Join(" ", args);
        Console.WriteLine("iexplore stand-in: " + address);
        Application.EnableVisualStyles();
        var form = new Form { Text = "Internet Explorer (stand-in)", ClientSize = new Size(560, 110), StartPosition = FormStartPosition.CenterScreen };
        var label = new Label { Dock = DockStyle.Top, Height = 30, Padding = new Padding(8), Text = "Stand-in for iexplore.exe: no page is loaded. Address:" };
        var box = new TextBox { Dock = DockStyle.Top, ReadOnly = true, Text = address.Length > 0 ? address : "(none)" };
        form.Controls.Add(box);
        form.Controls.Add(label);
        form.Shown += (s, e) => { box.SelectionLength = 0; label.Focus(); };
        Application.Run(form);
    }
}
