// Stands in for the chart control (System.Windows.Forms.DataVisualization.Charting.Chart), because Mono's copy is a stub that throws.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] Palette = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.IndianRed, Color.MediumPurple, Color.Goldenrod, Color.Teal, Color.Gray };
        static readonly StringFormat Centre = new StringFormat { Alignment = StringAlignment.Center };

        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Titles.Changed = Series.Changed = ChartAreas.Changed = Legends.Changed = Invalidate;
        }

        public TitleCollection Titles { get; } = new TitleCollection();
        public ChartNamedElementCollection<Series> Series { get; } = new ChartNamedElementCollection<Series>();
        public ChartNamedElementCollection<ChartArea> ChartAreas { get; } = new ChartNamedElementCollection<ChartArea>();
        public ChartNamedElementCollection<Legend> Legends { get; } = new ChartNamedElementCollection<Legend>();

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); Draw(e.Graphics, ClientRectangle); }

        public void SaveImage(string imageFileName, ImageFormat format)
        {
            using (var bmp = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(BackColor.A == 0 ? Color.White : BackColor);
                Draw(g, new Rectangle(Point.Empty, bmp.Size));
                bmp.Save(imageFileName, format);
            }
        }

        public void SaveImage(string imageFileName, ChartImageFormat format) => SaveImage(imageFileName, ImageFormat.Png);

        void Draw(Graphics g, Rectangle r)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float top = r.Top + 2;
            foreach (var t in Titles)
            {
                var size = g.MeasureString(t.Text, t.Font);
                int a = (int)t.Alignment;
                float x = (a & 0x111) != 0 ? r.Left + 2 : (a & 0x222) != 0 ? r.Left + (r.Width - size.Width) / 2 : r.Right - size.Width - 2;
                using (var b = new SolidBrush(t.ForeColor)) g.DrawString(t.Text, t.Font, b, x, top);
                top += size.Height;
            }
            // Areas share the space below the titles, one above the other.
            float h = (r.Bottom - top) / Math.Max(ChartAreas.Count, 1);
            for (int i = 0; i < ChartAreas.Count; i++)
            {
                var area = ChartAreas[i];
                var list = Series.Where(s => s.ChartArea == area.Name || (s.ChartArea == "" && i == 0)).ToList();
                var rect = new RectangleF(r.Left, top + i * h, r.Width, h);
                using (var b = new SolidBrush(area.BackColor)) g.FillRectangle(b, rect);
                var pie = list.FirstOrDefault(s => s.ChartType == SeriesChartType.Pie || s.ChartType == SeriesChartType.Doughnut);
                if (pie != null) DrawPie(g, pie, rect); else DrawBarsAndLines(g, area, list, rect);
            }
        }

        Color ColorOf(Series s) => s.Color.IsEmpty ? Palette[Math.Max(Series.IndexOf(s), 0) % Palette.Length] : s.Color;

        // The label a point shows, with #VAL and #PERCENT (each with an optional {format}) filled in.
        static string LabelOf(Series s, DataPoint p, double total)
        {
            string text = p.Label != "" ? p.Label : s.Label != "" ? s.Label : s.IsValueShownAsLabel ? "#VAL" : "";
            return Regex.Replace(text, @"#(VAL|PERCENT)(\{([^}]*)\})?", m =>
            {
                bool val = m.Groups[1].Value == "VAL";
                double v = val ? p.YValues[0] : p.YValues[0] / total;
                string f = m.Groups[2].Success ? m.Groups[3].Value : val ? "" : "P";
                return f.StartsWith("D", StringComparison.OrdinalIgnoreCase) ? ((long)Math.Round(v)).ToString(f) : v.ToString(f);
            });
        }

        void DrawPie(Graphics g, Series s, RectangleF r)
        {
            float d = Math.Min(r.Width, r.Height) * 0.8f;
            var box = new RectangleF(r.Left + (r.Width - d) / 2, r.Top + (r.Height - d) / 2, d, d);
            var centre = new PointF(box.Left + d / 2, box.Top + d / 2);
            bool doughnut = s.ChartType == SeriesChartType.Doughnut;
            double total = s.Points.Sum(p => Math.Abs(p.YValues[0]));
            if (total == 0) return;
            if (doughnut)
                using (var hole = new GraphicsPath()) { hole.AddEllipse(centre.X - d / 4, centre.Y - d / 4, d / 2, d / 2); g.SetClip(hole, CombineMode.Exclude); }
            float start = -90;
            for (int i = 0; i < s.Points.Count; i++)
            {
                var p = s.Points[i];
                float sweep = (float)(360 * Math.Abs(p.YValues[0]) / total);
                var c = !p.Color.IsEmpty ? p.Color : s.Color.IsEmpty ? Palette[i % Palette.Length] : s.Color;
                using (var b = new SolidBrush(c)) g.FillPie(b, box.X, box.Y, box.Width, box.Height, start, sweep);
                start += sweep;
            }
            g.ResetClip();
            // Labels inside the wedge, or outside the circle when PieLabelStyle is Outside.
            float radius = d / 2 * (s["PieLabelStyle"] == "Outside" ? 1.15f : doughnut ? 0.75f : 0.6f);
            start = -90;
            foreach (var p in s.Points)
            {
                float sweep = (float)(360 * Math.Abs(p.YValues[0]) / total);
                double mid = (start + sweep / 2) * Math.PI / 180;
                start += sweep;
                var font = p.Font ?? Font;
                var at = new PointF(centre.X + radius * (float)Math.Cos(mid), centre.Y + radius * (float)Math.Sin(mid) - font.Height / 2f);
                using (var b = new SolidBrush(s.LabelForeColor)) g.DrawString(LabelOf(s, p, total), font, b, at, Centre);
            }
        }

        void DrawBarsAndLines(Graphics g, ChartArea area, System.Collections.Generic.List<Series> list, RectangleF r)
        {
            bool secondary = list.Any(s => s.YAxisType == AxisType.Secondary);
            var plot = RectangleF.FromLTRB(r.Left + 55, r.Top + 18, r.Right - (secondary ? 55 : 12), r.Bottom - 20);
            if (plot.Width <= 0 || plot.Height <= 0) return;
            // Each axis (primary, secondary) has its own scale, always taking in 0.
            var lo = new double[2];
            var hi = new double[2];
            foreach (var s in list)
                foreach (var p in s.Points)
                {
                    int k = (int)s.YAxisType;
                    lo[k] = Math.Min(lo[k], p.YValues[0]);
                    hi[k] = Math.Max(hi[k], p.YValues[0]);
                }
            for (int k = 0; k < 2; k++) if (hi[k] == lo[k]) hi[k] = lo[k] + 1;
            Func<double, int, float> y = (v, k) => (float)(plot.Bottom - (v - lo[k]) / (hi[k] - lo[k]) * plot.Height);
            int n = Math.Max(1, list.Select(s => s.Points.Count).DefaultIfEmpty(0).Max());
            float slot = plot.Width / n;
            for (int k = 0; k < (secondary ? 2 : 1); k++)
            {
                var axis = k == 0 ? area.AxisY : area.AxisY2;
                float x = k == 0 ? plot.Left : plot.Right;
                using (var pen = new Pen(axis.LineColor)) g.DrawLine(pen, x, plot.Top, x, plot.Bottom);
                using (var b = new SolidBrush(axis.LabelStyle.ForeColor))
                using (var grid = new Pen(Color.LightGray))
                    for (int j = 0; j <= 4; j++)
                    {
                        double v = lo[k] + (hi[k] - lo[k]) * j / 4;
                        if (k == 0 && axis.MajorGrid.Enabled) g.DrawLine(grid, plot.Left, y(v, k), plot.Right, y(v, k));
                        string text = v.ToString(axis.LabelStyle.Format);
                        float w = g.MeasureString(text, Font).Width;
                        g.DrawString(text, Font, b, k == 0 ? x - w - 2 : x + 2, y(v, k) - Font.Height / 2f);
                    }
            }
            using (var pen = new Pen(area.AxisX.LineColor)) g.DrawLine(pen, plot.Left, y(0, 0), plot.Right, y(0, 0));
            var first = list.FirstOrDefault(s => s.Points.Count > 0);
            if (first != null)
                using (var b = new SolidBrush(area.AxisX.LabelStyle.ForeColor))
                    for (int i = 0; i < first.Points.Count; i++)
                    {
                        var p = first.Points[i];
                        g.DrawString(p.AxisLabel != "" ? p.AxisLabel : p.XValue.ToString(), Font, b, new RectangleF(plot.Left + i * slot, plot.Bottom + 2, slot, Font.Height), Centre);
                    }
            var columns = list.Where(s => s.ChartType == SeriesChartType.Column).ToList();
            foreach (var s in list)
            {
                int k = (int)s.YAxisType;
                double total = s.Points.Sum(p => Math.Abs(p.YValues[0]));
                var at = new PointF[s.Points.Count];
                for (int i = 0; i < s.Points.Count; i++)
                {
                    var p = s.Points[i];
                    float v = y(p.YValues[0], k), zero = y(0, k);
                    var c = p.Color.IsEmpty ? ColorOf(s) : p.Color;
                    if (s.ChartType == SeriesChartType.Column)
                    {
                        float width = (float)(slot * s.PointWidth), bar = width / columns.Count;
                        float x = plot.Left + i * slot + (slot - width) / 2 + columns.IndexOf(s) * bar;
                        using (var b = new SolidBrush(c)) g.FillRectangle(b, x, Math.Min(v, zero), bar, Math.Abs(zero - v));
                        at[i] = new PointF(x + bar / 2, v);
                    }
                    else at[i] = new PointF(plot.Left + (i + 0.5f) * slot, v);
                }
                if (s.ChartType != SeriesChartType.Column && at.Length > 1)
                    using (var pen = new Pen(ColorOf(s), s.BorderWidth))
                        if (s.ChartType == SeriesChartType.Spline) g.DrawCurve(pen, at); else g.DrawLines(pen, at);
                using (var b = new SolidBrush(s.LabelForeColor))
                    for (int i = 0; i < at.Length; i++)
                    {
                        var font = s.Points[i].Font ?? Font;
                        g.DrawString(LabelOf(s, s.Points[i], total), font, b, at[i].X, at[i].Y - font.Height - 1, Centre);
                    }
            }
        }
    }
}
