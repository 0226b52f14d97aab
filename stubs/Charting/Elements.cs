// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono does not implement; written from the callers in src/
// The chart's parts: named collections, series with their points, areas with their axes, legends, titles.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Bar, Column, Line, Pie, Doughnut }   // Column is the framework's default
    public enum ChartColorPalette { None, BrightPastel, EarthTones }
    public enum ChartDashStyle { NotSet, Dash, Solid }                     // a NotSet line is not drawn
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum MarkerStyle { None, Square }

    /// <summary>A chart part looked up by its name (Series["Default"], Titles["TitleAvg"]).</summary>
    public abstract class ChartNamedElement
    {
        internal Chart Owner;
        public string Name { get; set; } = "";
        internal void Changed() { if (Owner != null) Owner.Invalidate(); }
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        readonly Chart owner;
        internal ChartNamedElementCollection(Chart owner) { this.owner = owner; }

        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                    if (item.Name == name) return item;
                throw new ArgumentException(string.Format("A chart element with the name '{0}' could not be found in the '{1}'.", name, GetType().Name));
            }
        }

        protected override void InsertItem(int index, T item) { item.Owner = owner; base.InsertItem(index, item); owner.Invalidate(); }
        protected override void SetItem(int index, T item) { item.Owner = owner; base.SetItem(index, item); owner.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); owner.Invalidate(); }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea> { internal ChartAreaCollection(Chart c) : base(c) { } }
    public class SeriesCollection : ChartNamedElementCollection<Series> { internal SeriesCollection(Chart c) : base(c) { } }
    public class LegendCollection : ChartNamedElementCollection<Legend> { internal LegendCollection(Chart c) : base(c) { } }
    public class TitleCollection : ChartNamedElementCollection<Title> { internal TitleCollection(Chart c) : base(c) { } }

    public class DataPoint
    {
        internal Series Series;
        Color color = Color.Empty, labelForeColor = Color.Empty;
        string label = "";
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];
        public string AxisLabel { get; set; } = "";
        public string Label { get { return label; } set { label = value ?? ""; Changed(); } }
        public Color Color { get { return color; } set { color = value; Changed(); } }
        public Color LabelForeColor { get { return labelForeColor; } set { labelForeColor = value; Changed(); } }
        void Changed() { if (Series != null) Series.Changed(); }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        readonly Series series;
        internal DataPointCollection(Series series) { this.series = series; }

        /// <summary>A string x becomes the point's axis label (the series is then drawn by index).</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint p = new DataPoint();
            if (xValue is string) p.AxisLabel = (string)xValue; else if (xValue != null) p.XValue = Convert.ToDouble(xValue);
            p.YValues = ToDoubles(yValue);
            Add(p);
            return Count - 1;
        }

        public int AddY(params object[] yValue)
        {
            DataPoint p = new DataPoint();
            p.XValue = Count + 1;
            p.YValues = ToDoubles(yValue);
            Add(p);
            return Count - 1;
        }

        /// <summary>Replaces the points by one per x value, its y values taken from each list at the same position.</summary>
        public void DataBindXY(IEnumerable xValue, params IEnumerable[] yValues)
        {
            Clear();
            ArrayList xs = new ArrayList();
            foreach (object x in xValue) xs.Add(x);
            ArrayList[] ys = new ArrayList[yValues.Length];
            for (int j = 0; j < yValues.Length; j++) { ys[j] = new ArrayList(); foreach (object y in yValues[j]) ys[j].Add(y); }
            for (int i = 0; i < xs.Count; i++)
            {
                object[] y = new object[ys.Length];
                for (int j = 0; j < ys.Length; j++) y[j] = i < ys[j].Count ? ys[j][i] : 0.0;
                AddXY(xs[i], y);
            }
        }

        static double[] ToDoubles(object[] values)
        {
            if (values == null || values.Length == 0) return new double[1];
            double[] d = new double[values.Length];
            for (int i = 0; i < values.Length; i++) d[i] = values[i] == null || values[i] is DBNull ? 0 : Convert.ToDouble(values[i]);
            return d;
        }

        protected override void InsertItem(int index, DataPoint item) { item.Series = series; base.InsertItem(index, item); series.Changed(); }
        protected override void SetItem(int index, DataPoint item) { item.Series = series; base.SetItem(index, item); series.Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); series.Changed(); }
        protected override void ClearItems() { base.ClearItems(); series.Changed(); }
    }

    public class Series : ChartNamedElement
    {
        public Series() { Points = new DataPointCollection(this); }
        public DataPointCollection Points { get; private set; }
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public bool IsValueShownAsLabel { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public bool IsXValueIndexed { get; set; }
        public Color Color { get; set; } = Color.Empty;
        public Color LabelForeColor { get; set; } = Color.Black;
        public string LabelFormat { get; set; } = "";
        public MarkerStyle MarkerStyle { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
    }

    public class Axis
    {
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public bool IsReversed { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Color LineColor { get; set; } = Color.Black;
        public Grid MajorGrid { get; } = new Grid { Enabled = true };
        public Grid MinorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark { Enabled = true };
        public TickMark MinorTickMark { get; } = new TickMark();
        public Font TitleFont { get; set; }
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public string Format { get; set; } = "";
    }

    public class Grid
    {
        public bool Enabled { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    public class TickMark : Grid { }

    /// <summary>Kept for the designer code: the program's series are all IsVisibleInLegend = false, so no legend is drawn.</summary>
    public class Legend : ChartNamedElement { }

    public class Title : ChartNamedElement
    {
        string text = "";
        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
    }
}
