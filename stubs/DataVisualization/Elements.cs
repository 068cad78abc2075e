// Stands in for the chart control's data types (System.Windows.Forms.DataVisualization.Charting), because Mono's copy is a stub that throws.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column, Line, Spline, Pie, Doughnut }
    public enum Docking { Top, Right, Bottom, Left }
    public enum AxisType { Primary, Secondary }
    public enum ChartDashStyle { Solid }
    public enum ChartValueType { Auto, String }
    public enum LightStyle { Simplistic, Realistic }
    public enum ChartImageFormat { Png }

    public class ChartElementCollection<T> : Collection<T>
    {
        internal Action Changed;
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class ChartNamedElement
    {
        public string Name { get; set; }
    }

    public class ChartNamedElementCollection<T> : ChartElementCollection<T> where T : ChartNamedElement
    {
        public T this[string name] => this.FirstOrDefault(e => e.Name == name) ?? throw new ArgumentException("No chart element named '" + name + "'.");
    }

    public class TitleCollection : ChartElementCollection<Title>
    {
        public Title Add(string text) { var t = new Title { Text = text }; Add(t); return t; }
    }

    public class Title
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; } = Control.DefaultFont;
        public Color ForeColor { get; set; } = Color.Black;
        public ContentAlignment Alignment { get; set; } = ContentAlignment.TopCenter;
    }

    public class Legend : ChartNamedElement
    {
        public Legend(string name) { Name = name; }
        public StringAlignment Alignment { get; set; }
        public Docking Docking { get; set; }
        public Font Font { get; set; } = Control.DefaultFont;
        public Color BackColor { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public double Interval { get; set; }
    }

    public class TickMark : Grid
    {
        public Color LineColor { get; set; } = Color.Black;
    }

    public class LabelStyle
    {
        public string Format { get; set; } = "";
        public int Angle { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class Axis
    {
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public double Interval { get; set; }
        public bool IsMarginVisible { get; set; } = true;
        public Font TitleFont { get; set; } = Control.DefaultFont;
        public Color TitleForeColor { get; set; } = Color.Black;
        public Color LineColor { get; set; } = Color.Black;
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public int Rotation { get; set; }
        public int Inclination { get; set; }
        public LightStyle LightStyle { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea(string name) { Name = name; }
        public Color BackColor { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; } = { 0 };
        public string AxisLabel { get; set; } = "";
        public string Label { get; set; } = "";
        public string LegendText { get; set; } = "";
        public Color Color { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Font Font { get; set; }
    }

    public class DataPointCollection : ChartElementCollection<DataPoint>
    {
        // Text and numbers are both taken as values; an empty cell (null or DBNull) is 0.
        static double ToDouble(object v) => v == null || v is DBNull ? 0 : Convert.ToDouble(v);

        public int AddXY(object xValue, params object[] yValue)
        {
            string text = Convert.ToString(xValue);
            double x;
            Add(new DataPoint { YValues = yValue.Select(ToDouble).ToArray(), AxisLabel = double.TryParse(text, out x) ? "" : text, XValue = x });
            return Count - 1;
        }

        public int AddY(double yValue) { Add(new DataPoint { YValues = new[] { yValue } }); return Count - 1; }
    }

    public class Series : ChartNamedElement
    {
        readonly Dictionary<string, string> custom = new Dictionary<string, string>();
        public Series(string name) { Name = name; }
        public DataPointCollection Points { get; } = new DataPointCollection();
        public SeriesChartType ChartType { get; set; }
        public string ChartArea { get; set; } = "";
        public Color Color { get; set; }
        public Color LabelForeColor { get; set; } = Color.Black;
        public bool IsValueShownAsLabel { get; set; }
        public string Label { get; set; } = "";
        public string LegendText { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; }
        public AxisType YAxisType { get; set; }
        public ChartValueType XValueType { get; set; }

        public string this[string name]
        {
            get { string v; return custom.TryGetValue(name, out v) ? v : null; }
            set { custom[name] = value; }
        }

        // "Name1=Value1, Name2=Value2", the same properties the indexer reads and writes.
        public string CustomProperties
        {
            get { return string.Join(", ", custom.Select(kv => kv.Key + "=" + kv.Value)); }
            set
            {
                custom.Clear();
                foreach (var pair in (value ?? "").Split(',').Select(s => s.Split('=')).Where(a => a.Length == 2))
                    custom[pair[0].Trim()] = pair[1].Trim();
            }
        }

        internal double PointWidth => Math.Min(1, double.Parse(this["PointWidth"] ?? "0.8", CultureInfo.InvariantCulture));
    }
}
