// Replacement for the Small Basic library's GraphicsWindow, Shapes, Controls, ImageList, Mouse and Desktop,
// drawing on the one Windows Forms window of Host.cs.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    public static class GraphicsWindow
    {
        private static double D(Primitive p) => (double)p.Number;

        public static Primitive Width
        {
            get => Host.HasWindow ? Host.UI(() => Host.Form.ClientSize.Width) : Host.Width;
            set { Host.Width = (int)D(value); Host.UI(() => Host.Form.ClientSize = new Size(Host.Width, Host.Form.ClientSize.Height)); }
        }

        public static Primitive Height
        {
            get => Host.HasWindow ? Host.UI(() => Host.Form.ClientSize.Height) : Host.Height;
            set { Host.Height = (int)D(value); Host.UI(() => Host.Form.ClientSize = new Size(Host.Form.ClientSize.Width, Host.Height)); }
        }

        public static Primitive Left
        {
            get => Host.HasWindow ? Host.UI(() => Host.Form.Left) : Host.Left;
            set { Host.Left = (int)D(value); Host.UI(() => Host.Form.Left = Host.Left); }
        }

        public static Primitive Top
        {
            get => Host.HasWindow ? Host.UI(() => Host.Form.Top) : Host.Top;
            set { Host.Top = (int)D(value); Host.UI(() => Host.Form.Top = Host.Top); }
        }

        public static Primitive Title
        {
            get => Host.Title;
            set { Host.Title = (string)value; Host.UI(() => Host.Form.Text = Host.Title); }
        }

        public static Primitive CanResize
        {
            get => Host.CanResize;
            set
            {
                Host.CanResize = Primitive.ConvertToBoolean(value);
                Host.UI(() => Host.Form.FormBorderStyle = Host.CanResize ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle);
            }
        }

        public static Primitive BackgroundColor
        {
            get => Host.ColorText(Host.Background);
            set { Host.Background = Host.ParseColor((string)value); Host.UI(() => { Host.Form.Canvas.BackColor = Host.Background; Host.Form.Canvas.Invalidate(); }); }
        }

        public static Primitive BrushColor { get => Host.ColorText(Host.BrushColor); set => Host.BrushColor = Host.ParseColor((string)value); }
        public static Primitive PenColor { get => Host.ColorText(Host.PenColor); set => Host.PenColor = Host.ParseColor((string)value); }
        public static Primitive PenWidth { get => Host.PenWidth; set => Host.PenWidth = D(value); }
        public static Primitive FontSize { get => Host.FontSize; set => Host.FontSize = D(value); }
        public static Primitive FontName { get => Host.FontName; set => Host.FontName = (string)value; }

        public static Primitive MouseX => Input.MouseX;
        public static Primitive MouseY => Input.MouseY;
        public static Primitive LastKey => Input.LastKey;

        public static event SmallBasicCallback MouseDown { add { Host.EnsureWindow(); Input.OnMouseDown = value; } remove { Input.OnMouseDown = null; } }
        public static event SmallBasicCallback KeyDown { add { Host.EnsureWindow(); Input.OnKeyDown = value; } remove { Input.OnKeyDown = null; } }

        public static void Show() => Host.UI(() => { Host.Form.Show(); Host.Form.Activate(); });
        public static void Hide() { if (Host.HasWindow) Host.UI(() => Host.Form.Hide()); }

        public static void Clear()
        {
            Host.EnsureWindow();
            foreach (var it in Host.Items.ToArray()) Host.Remove(it.Name);
            Host.Form.Draw(g => g.Clear(Color.Transparent));
        }

        public static Primitive GetColorFromRGB(Primitive red, Primitive green, Primitive blue)
        {
            int C(Primitive p) => System.Math.Max(0, System.Math.Min(255, (int)p.Number));
            return Host.ColorText(Color.FromArgb(C(red), C(green), C(blue)));
        }

        public static void ShowMessage(Primitive text, Primitive title) => MessageWindow.Show((string)text, (string)title);

        public static void DrawText(Primitive x, Primitive y, Primitive text)
        {
            var f = Host.EnsureWindow();
            var font = Host.MakeFont();
            var color = Host.BrushColor;
            f.Draw(g => { using (var b = new SolidBrush(color)) g.DrawString((string)text, font, b, (float)D(x), (float)D(y)); });
        }

        public static void DrawBoundText(Primitive x, Primitive y, Primitive width, Primitive text)
        {
            var f = Host.EnsureWindow();
            var font = Host.MakeFont();
            var color = Host.BrushColor;
            f.Draw(g =>
            {
                using (var b = new SolidBrush(color))
                    g.DrawString((string)text, font, b, new RectangleF((float)D(x), (float)D(y), (float)System.Math.Max(1, D(width)), 10000f));
            });
        }

        public static void DrawLine(Primitive x1, Primitive y1, Primitive x2, Primitive y2)
        {
            var f = Host.EnsureWindow();
            var color = Host.PenColor; float w = (float)Host.PenWidth;
            f.Draw(g => { using (var p = new Pen(color, w)) g.DrawLine(p, (float)D(x1), (float)D(y1), (float)D(x2), (float)D(y2)); });
        }

        public static void DrawRectangle(Primitive x, Primitive y, Primitive width, Primitive height)
        {
            var f = Host.EnsureWindow();
            var color = Host.PenColor; float w = (float)Host.PenWidth;
            f.Draw(g => { using (var p = new Pen(color, w)) g.DrawRectangle(p, (float)D(x), (float)D(y), (float)D(width), (float)D(height)); });
        }

        public static void FillRectangle(Primitive x, Primitive y, Primitive width, Primitive height)
        {
            var f = Host.EnsureWindow();
            var color = Host.BrushColor;
            f.Draw(g => { using (var b = new SolidBrush(color)) g.FillRectangle(b, (float)D(x), (float)D(y), (float)D(width), (float)D(height)); });
        }

        public static void DrawResizedImage(Primitive imageName, Primitive x, Primitive y, Primitive width, Primitive height)
        {
            var f = Host.EnsureWindow();
            var img = Host.LoadImage((string)imageName);
            f.Draw(g => g.DrawImage(img, (float)D(x), (float)D(y), (float)D(width), (float)D(height)));
        }
    }

    /// <summary>A modal message box of the replacement's own, so that it can be answered by the automation hook.</summary>
    internal static class MessageWindow
    {
        internal static Form Open;

        internal static void Show(string text, string title)
        {
            Host.EnsureWindow();
            Host.UI(() =>
            {
                var f = new Form { Text = title, StartPosition = FormStartPosition.CenterScreen, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(12) };
                // The label's own measure at the width it wraps to: it holds every line and all that the last one draws below
                // its measure (an underscore); under Mono the AutoSize measure misses a wrapped line.
                var label = new Label { Text = text, Location = new Point(12, 12) };
                label.Size = label.GetPreferredSize(new Size(500, 0));
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(12, 24 + label.Height) };
                f.Controls.Add(label); f.Controls.Add(ok); f.AcceptButton = ok;
                Open = f;
                try { f.ShowDialog(Host.Form); } finally { Open = null; f.Dispose(); Input.LeftDown = Input.RightDown = false; }
            });
        }
    }

    public static class Desktop
    {
        public static Primitive Width => Screen.PrimaryScreen.Bounds.Width;
        public static Primitive Height => Screen.PrimaryScreen.Bounds.Height;
    }

    public static class Mouse
    {
        public static Primitive IsLeftButtonDown => Input.LeftDown;
        public static Primitive IsRightButtonDown => Input.RightDown;
    }

    public static class ImageList
    {
        public static Primitive LoadImage(Primitive fileNameOrUrl)
        {
            var img = Host.LoadImage((string)fileNameOrUrl);
            string name = Host.NewName("ImageList");
            lock (Host.Gate) Host.ImageList[name] = img;
            return name;
        }
    }

    public static class Shapes
    {
        private static double D(Primitive p) => (double)p.Number;

        private static Item New(string kind)
        {
            return new Item { Kind = kind, Brush = Host.BrushColor, Pen = Host.PenColor, PenWidth = (float)Host.PenWidth, Font = Host.MakeFont() };
        }

        public static Primitive AddText(Primitive text)
        {
            var it = New("Text");
            it.Text = (string)text;
            return Host.Add(it);
        }

        public static Primitive AddImage(Primitive imageName)
        {
            var it = New("Image");
            it.Image = Host.LoadImage((string)imageName);
            it.W = it.Image.Width; it.H = it.Image.Height;
            return Host.Add(it);
        }

        public static Primitive AddRectangle(Primitive width, Primitive height)
        {
            var it = New("Rectangle");
            it.W = (float)D(width); it.H = (float)D(height);
            return Host.Add(it);
        }

        public static Primitive AddLine(Primitive x1, Primitive y1, Primitive x2, Primitive y2)
        {
            var it = New("Line");
            it.X = (float)D(x1); it.Y = (float)D(y1); it.X2 = (float)D(x2); it.Y2 = (float)D(y2);
            return Host.Add(it);
        }

        public static void Move(Primitive shapeName, Primitive x, Primitive y)
        {
            var it = Host.Find((string)shapeName);
            if (it == null) return;
            if (it.Kind == "Line")
            {
                float dx = (float)D(x) - it.X, dy = (float)D(y) - it.Y;
                it.X2 += dx; it.Y2 += dy;
            }
            Host.Move(it, D(x), D(y));
        }

        public static void Animate(Primitive shapeName, Primitive x, Primitive y, Primitive duration)
        {
            var it = Host.Find((string)shapeName);
            if (it == null) return;
            float x0 = it.X, y0 = it.Y, x1 = (float)D(x), y1 = (float)D(y);
            int ms = System.Math.Max(0, (int)D(duration));
            var token = new object();
            it.Tag = token;
            var t = new System.Threading.Thread(() =>
            {
                var start = DateTime.UtcNow;
                while (true)
                {
                    if (it.Tag != token) return;
                    double f = ms == 0 ? 1 : System.Math.Min(1, (DateTime.UtcNow - start).TotalMilliseconds / ms);
                    Host.Move(it, x0 + (x1 - x0) * f, y0 + (y1 - y0) * f);
                    if (f >= 1) return;
                    System.Threading.Thread.Sleep(15);
                }
            }) { IsBackground = true };
            t.Start();
        }

        public static void Rotate(Primitive shapeName, Primitive angle)
        {
            var it = Host.Find((string)shapeName);
            if (it == null) return;
            it.Angle = (float)D(angle);
            Host.Redraw();
        }

        public static void HideShape(Primitive shapeName) { var it = Host.Find((string)shapeName); if (it != null) Host.SetVisible(it, false); }
        public static void ShowShape(Primitive shapeName) { var it = Host.Find((string)shapeName); if (it != null) Host.SetVisible(it, true); }

        public static void SetOpacity(Primitive shapeName, Primitive level)
        {
            var it = Host.Find((string)shapeName);
            if (it == null) return;
            it.Opacity = (int)D(level);
            Host.Redraw();
        }

        public static void Remove(Primitive shapeName) => Host.Remove((string)shapeName);

        public static void SetText(Primitive shapeName, Primitive text)
        {
            var it = Host.Find((string)shapeName);
            if (it == null) return;
            it.Text = (string)text;
            if (it.Control != null) Host.UI(() => it.Control.Text = it.Text);
            Host.Redraw();
        }
    }

    public static class Controls
    {
        private static double D(Primitive p) => (double)p.Number;
        internal static string LastButton = "";
        internal static SmallBasicCallback OnButtonClicked;

        public static Primitive LastClickedButton => LastButton;

        public static event SmallBasicCallback ButtonClicked { add => OnButtonClicked = value; remove => OnButtonClicked = null; }

        internal static Item NewControl(string kind, Func<Control> make, double x, double y)
        {
            Host.EnsureWindow();
            var it = new Item { Kind = kind, X = (float)x, Y = (float)y, Brush = Host.BrushColor, Font = Host.MakeFont() };
            it.Control = Host.UI(() =>
            {
                var c = make();
                c.Font = it.Font;
                c.ForeColor = it.Brush;
                return c;
            });
            Host.Add(it);
            return it;
        }

        public static Primitive AddButton(Primitive caption, Primitive left, Primitive top)
        {
            var it = NewControl("Button", () => new Button { Text = (string)caption, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, UseVisualStyleBackColor = true, BackColor = SystemColors.Control }, D(left), D(top));
            string name = it.Name;
            Host.UI(() => it.Control.Click += (s, e) => Host.Raise(() => OnButtonClicked, () => LastButton = name));
            return name;
        }

        public static Primitive AddTextBox(Primitive left, Primitive top)
        {
            return NewControl("TextBox", () => new TextBox { Width = 160 }, D(left), D(top)).Name;
        }

        public static Primitive GetButtonCaption(Primitive buttonName) => GetText(buttonName);
        public static void SetButtonCaption(Primitive buttonName, Primitive caption) => Shapes.SetText(buttonName, caption);
        public static Primitive GetTextBoxText(Primitive textBoxName) => GetText(textBoxName);
        public static void SetTextBoxText(Primitive textBoxName, Primitive text) => Shapes.SetText(textBoxName, text);

        private static Primitive GetText(Primitive name)
        {
            var it = Host.Find((string)name);
            if (it == null) return "";
            return it.Control != null ? Host.UI(() => it.Control.Text) : it.Text;
        }

        public static void Move(Primitive control, Primitive x, Primitive y) => Shapes.Move(control, x, y);

        public static void SetSize(Primitive control, Primitive width, Primitive height)
        {
            var it = Host.Find((string)control);
            if (it == null) return;
            if (it.Control is Button b) Host.UI(() => b.AutoSize = false);
            Host.SetSize(it, D(width), D(height));
        }

        public static void HideControl(Primitive controlName) => Shapes.HideShape(controlName);
        public static void ShowControl(Primitive controlName) => Shapes.ShowShape(controlName);
    }
}
