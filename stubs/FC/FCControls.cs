// Replacement for the FC extension's FCControls members that the knot-pattern designer (009) calls: ellipses,
// rectangles, polygons and labels drawn on the Small Basic replacement's window; buttons, check boxes and progress
// bars as real controls on it; moving, removing, text, checked state, colours, zoom, depth, the element at a point,
// and mouse-down/up handlers given by the name of a subroutine of the program. Written from the callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Microsoft.SmallBasic.Library;

namespace FC
{
    public static class FCControls
    {
        private static double D(Primitive p) => (double)p.Number;
        private static int redrawPending;
        private static string lastEventSource = "";
        private static readonly Dictionary<string, SmallBasicCallback> onDown = new Dictionary<string, SmallBasicCallback>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, SmallBasicCallback> onUp = new Dictionary<string, SmallBasicCallback>(StringComparer.OrdinalIgnoreCase);
        private static bool canvasHooked;

        // The window is repainted from its own thread: the double-buffered window's invalid region is not safe to
        // touch from other threads (under Mono that corrupts the drawing library's memory). Repaints asked for while
        // one is pending are one repaint.
        private static void Redraw()
        {
            var f = Host.Form;
            if (f == null || System.Threading.Interlocked.Exchange(ref redrawPending, 1) == 1) return;
            try { f.BeginInvoke(new Action(() => { redrawPending = 0; f.Canvas.Invalidate(); })); }
            catch (Exception) { redrawPending = 0; }
        }

        /// <summary>Lists the element with the window's items (a control is placed on the window); its new name.</summary>
        private static string AddItem(Item it)
        {
            lock (Host.Gate)
            {
                it.Name = Host.NewName(it.Kind);
                Host.Items.Add(it);
                Host.ByName[it.Name] = it;
            }
            if (it.Control != null)
                Host.UI(() =>
                {
                    it.Control.Name = it.Name;
                    it.Control.Location = new Point((int)it.X, (int)it.Y);
                    Host.Form.Canvas.Controls.Add(it.Control);
                    Host.Stack(it);
                });
            Redraw();
            return it.Name;
        }

        /// <summary>The element whose registered handler runs now (or ran last).</summary>
        public static Primitive LastEventSource => lastEventSource;

        // ---- drawn elements: they take the window's brush, pen and pen width, as Small Basic shapes do ----
        private static Item NewShape(string kind)
        {
            Host.EnsureWindow();
            // Only a text needs a font (fonts are made on the window's thread: the drawing library is not safe across threads).
            return new Item { Kind = kind, Brush = Host.BrushColor, Pen = Host.PenColor, PenWidth = (float)Host.PenWidth, Font = kind == "Text" ? Host.UI(() => Host.MakeFont()) : null };
        }

        public static Primitive AddEllipse(Primitive width, Primitive height)
        {
            var it = NewShape("Ellipse");
            it.W = (float)D(width); it.H = (float)D(height);
            return AddItem(it);
        }

        public static Primitive AddRectangle(Primitive width, Primitive height)
        {
            var it = NewShape("Rectangle");
            it.W = (float)D(width); it.H = (float)D(height);
            return AddItem(it);
        }

        /// <summary>A polygon through the points of the array (indexed from 0, each point with "X" and "Y"), relative to its position.</summary>
        public static Primitive AddPolygon(Primitive points)
        {
            var it = NewShape("Polygon");
            var pts = new List<PointF>();
            foreach (var k in points.Keys)
            {
                var p = Primitive.GetArrayValue(points, k);
                pts.Add(new PointF((float)D(Primitive.GetArrayValue(p, "X")), (float)D(Primitive.GetArrayValue(p, "Y"))));
            }
            it.Points = pts.ToArray();
            if (pts.Count > 0)
            {
                it.W = pts.Max(p => p.X); it.H = pts.Max(p => p.Y);
            }
            return AddItem(it);
        }

        /// <summary>A text in a box of the given size, in the window's font and brush colour.</summary>
        public static Primitive AddLabel(Primitive width, Primitive height, Primitive text)
        {
            var it = NewShape("Text");
            it.W = (float)D(width); it.H = (float)D(height);
            it.Text = (string)text;
            return AddItem(it);
        }

        // ---- real controls ----
        private static Item NewControl(string kind, Func<Control> make)
        {
            Host.EnsureWindow();
            var it = new Item { Kind = kind };
            it.Control = Host.UI(() => { var c = make(); c.Font = it.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Pixel); return c; });
            AddItem(it);
            return it;
        }

        public static Primitive AddButton(Primitive width, Primitive height, Primitive caption)
        {
            var it = NewControl("Button", () => new Button { Text = (string)caption, Size = new Size((int)D(width), (int)D(height)), UseVisualStyleBackColor = true });
            it.W = (float)D(width); it.H = (float)D(height);
            return it.Name;
        }

        public static Primitive AddCheckBox(Primitive caption) =>
            NewControl("CheckBox", () => new CheckBox { Text = (string)caption, AutoSize = true }).Name;

        public static Primitive AddProgressBar(Primitive width, Primitive height, Primitive value)
        {
            var it = NewControl("ProgressBar", () => new ProgressBar { Minimum = 0, Maximum = 100, Size = new Size((int)D(width), (int)D(height)), Value = Clamp(value) });
            it.W = (float)D(width); it.H = (float)D(height);
            return it.Name;
        }

        private static int Clamp(Primitive value) => System.Math.Max(0, System.Math.Min(100, (int)System.Math.Round(D(value))));

        public static void Move(Primitive name, Primitive x, Primitive y)
        {
            var it = Host.Find((string)name);
            if (it == null) return;
            if (it.Control != null) { Host.UI(() => Host.Move(it, D(x), D(y))); return; }
            it.X = (float)D(x); it.Y = (float)D(y);
            Redraw();
        }

        public static void Remove(Primitive name)
        {
            string n = (string)name;
            lock (onDown) { onDown.Remove(n); onUp.Remove(n); }
            var it = Host.Find(n);
            if (it == null) return;
            lock (Host.Gate) { Host.Items.Remove(it); Host.ByName.Remove(n); }
            if (it.Control != null) Host.UI(() => { Host.Form.Canvas.Controls.Remove(it.Control); it.Control.Dispose(); });
            Redraw();
        }

        /// <summary>The caption of a button, check box or label; the value (0-100) of a progress bar.</summary>
        public static void SetText(Primitive name, Primitive text)
        {
            var it = Host.Find((string)name);
            if (it == null) return;
            if (it.Control is ProgressBar bar) { int v = Clamp(text); Host.UI(() => bar.Value = v); return; }
            it.Text = (string)text;
            if (it.Control != null) Host.UI(() => it.Control.Text = it.Text);
            Redraw();
        }

        public static void SetChecked(Primitive name, Primitive state)
        {
            if (Host.Find((string)name)?.Control is CheckBox c) Host.UI(() => c.Checked = Primitive.ConvertToBoolean(state));
        }

        public static Primitive GetChecked(Primitive name) =>
            Host.Find((string)name)?.Control is CheckBox c ? (Primitive)Host.UI(() => c.Checked) : "False";

        // ---- colours ----
        public static void SetBackground(Primitive name, Primitive colour)
        {
            var it = Host.Find((string)name);
            if (it == null) return;
            var c = Host.ParseColor((string)colour);
            if (it.Control != null) Host.UI(() => it.Control.BackColor = c);
            else { it.Brush = c; it.CustomBrush = null; }
            Redraw();
        }

        public static Primitive GetBackground(Primitive name)
        {
            var it = Host.Find((string)name);
            if (it == null) return "";
            return Host.ColorText(it.Control != null ? Host.UI(() => it.Control.BackColor) : it.Brush);
        }

        public static void SetBorderColor(Primitive name, Primitive colour)
        {
            var it = Host.Find((string)name);
            if (it == null) return;
            it.Pen = Host.ParseColor((string)colour);
            Redraw();
        }

        public static Primitive GetBorderColor(Primitive name)
        {
            var it = Host.Find((string)name);
            return it == null ? "" : Host.ColorText(it.Pen);
        }

        // ---- size and depth ----
        /// <summary>Scales the element about its centre by the factor (so 1.25 then 0.8 gives the first size back).</summary>
        public static void Zoom(Primitive name, Primitive factor)
        {
            var it = Host.Find((string)name);
            if (it == null) return;
            float f = (float)D(factor);
            float cx = it.X + it.W / 2, cy = it.Y + it.H / 2;
            if (it.Points != null) it.Points = System.Array.ConvertAll(it.Points, p => new PointF(p.X * f, p.Y * f));
            it.W *= f; it.H *= f;
            it.X = cx - it.W / 2; it.Y = cy - it.H / 2;
            if (it.Control != null) Host.UI(() => { Host.Move(it, it.X, it.Y); Host.SetSize(it, it.W, it.H); });
            Redraw();
        }

        /// <summary>Elements of higher index lie over those of lower index.</summary>
        public static void SetZIndex(Primitive name, Primitive index)
        {
            var it = Host.Find((string)name);
            if (it == null) return;
            it.ZIndex = (int)D(index);
            if (it.Control != null) Host.UI(() => { if (it.ZIndex > 0) it.Control.BringToFront(); else it.Control.SendToBack(); });
            Redraw();
        }

        // ---- hit test ----
        /// <summary>The name of the topmost element at the point of the window, "" when there is none.</summary>
        public static Primitive ElementFromPoint(Primitive x, Primitive y) => At((float)D(x), (float)D(y)) ?? "";

        private static string At(float x, float y)
        {
            if (!Host.HasWindow) return null;
            List<Item> items;
            lock (Host.Gate) items = new List<Item>(Host.Items);
            return Host.UI(() =>
            {
                // Controls on the window lie over all drawn elements; the later one over the earlier.
                for (int i = items.Count - 1; i >= 0; i--)
                {
                    var c = items[i].Control;
                    if (c != null && c.Parent == Host.Form.Canvas && c.Visible && c.Bounds.Contains((int)x, (int)y)) return items[i].Name;
                }
                // Drawn elements: higher depth first, then the later one first (the order they are painted in).
                var order = Enumerable.Range(0, items.Count).Where(i => items[i].Control == null && items[i].Visible)
                    .OrderByDescending(i => items[i].ZIndex).ThenByDescending(i => i);
                foreach (int i in order) if (Hits(items[i], x, y)) return items[i].Name;
                return null;
            });
        }

        private static bool Hits(Item it, float x, float y)
        {
            float pad = System.Math.Max(1f, it.PenWidth / 2);
            switch (it.Kind)
            {
                case "Ellipse":
                    {
                        float rx = it.W / 2 + pad, ry = it.H / 2 + pad;
                        float dx = x - (it.X + it.W / 2), dy = y - (it.Y + it.H / 2);
                        return rx > 0 && ry > 0 && (dx * dx) / (rx * rx) + (dy * dy) / (ry * ry) <= 1;
                    }
                case "Line":
                    return NearSegment(x, y, it.X, it.Y, it.X2, it.Y2, pad + 1);
                case "Polygon":
                    {
                        if (it.Points == null || it.Points.Length == 0) return false;
                        var pts = System.Array.ConvertAll(it.Points, p => new PointF(p.X + it.X, p.Y + it.Y));
                        for (int i = 0; i < pts.Length; i++)
                        {
                            var a = pts[i]; var b = pts[(i + 1) % pts.Length];
                            if (NearSegment(x, y, a.X, a.Y, b.X, b.Y, pad + 1)) return true;
                        }
                        if (pts.Length < 3) return false;
                        using (var path = new GraphicsPath()) { path.AddPolygon(pts); return path.IsVisible(x, y); }
                    }
                default:
                    return x >= it.X - pad && x <= it.X + it.W + pad && y >= it.Y - pad && y <= it.Y + it.H + pad;
            }
        }

        private static bool NearSegment(float x, float y, float x1, float y1, float x2, float y2, float d)
        {
            float vx = x2 - x1, vy = y2 - y1;
            float len2 = vx * vx + vy * vy;
            float t = len2 == 0 ? 0 : System.Math.Max(0, System.Math.Min(1, ((x - x1) * vx + (y - y1) * vy) / len2));
            float px = x1 + t * vx - x, py = y1 + t * vy - y;
            return px * px + py * py <= d * d;
        }

        // ---- handlers by subroutine name ----
        /// <summary>Runs the program's subroutine (name without regard to case) when a mouse button goes down on the element.</summary>
        public static void RegisterMouseDownEvent(Primitive name, Primitive subroutine) => Register(onDown, name, subroutine, false);

        /// <summary>Runs the program's subroutine when a mouse button comes up on the element (a button: when it is clicked).</summary>
        public static void RegisterMouseUpEvent(Primitive name, Primitive subroutine) => Register(onUp, name, subroutine, true);

        private static void Register(Dictionary<string, SmallBasicCallback> table, Primitive name, Primitive subroutine, bool up)
        {
            var it = Host.Find((string)name);
            var sub = FCExtensions.Subroutine((string)subroutine);
            if (it == null || sub == null) return;
            string n = it.Name;
            bool first;
            lock (onDown) { first = !table.ContainsKey(n); table[n] = sub; }
            if (it.Control != null)
            {
                if (!first) return;
                Host.UI(() =>
                {
                    if (up && it.Control is ButtonBase) it.Control.Click += (s, e) => Fire(onUp, n);
                    else if (up) it.Control.MouseUp += (s, e) => Fire(onUp, n);
                    else it.Control.MouseDown += (s, e) => Fire(onDown, n);
                });
                return;
            }
            if (canvasHooked) return;
            canvasHooked = true;
            Host.UI(() =>
            {
                // Added after the library's own handlers, so the window's mouse events are queued first.
                Host.Form.Canvas.MouseDown += (s, e) => { var hit = At(e.X, e.Y); if (hit != null) Fire(onDown, hit); };
                Host.Form.Canvas.MouseUp += (s, e) => { var hit = At(e.X, e.Y); if (hit != null) Fire(onUp, hit); };
            });
        }

        private static void Fire(Dictionary<string, SmallBasicCallback> table, string name)
        {
            SmallBasicCallback sub;
            lock (onDown) if (!table.TryGetValue(name, out sub)) return;
            Host.Raise(() => sub, () => lastEventSource = name);
        }
    }
}
