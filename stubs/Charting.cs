// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's copy throws NotImplementedException in its collections).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only three chart types exist here, while the real enum has many more.
    /// </summary>
    public enum SeriesChartType { Line, Column, Area }
    public enum MarkerStyle { None, Square, Circle, Diamond }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum ChartColorPalette { None, BrightPastel }
    public enum GradientStyle { None }
    public enum AxisType { Primary, Secondary }
    public enum AxisEnabled { Auto, True, False }

    /// <summary>Base of the elements a chart finds by name.</summary>
    public abstract class ChartNamedElement
    {
        public string Name { get; set; } = "";
    }

    /// <summary>Elements kept in order and found by name, e.g. Series["type"].</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        internal Chart chart_;

        internal ChartNamedElementCollection(Chart chart)
        {
            chart_ = chart;
        }

        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item.Name == name) return item;
                }
                throw new ArgumentException("No chart element named '" + name + "'.");
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            chart_.Invalidate();
        }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(Chart chart) : base(chart) { }

        protected override void InsertItem(int index, Series item)
        {
            item.chart_ = chart_;
            base.InsertItem(index, item);
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart chart) : base(chart) { }
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
        internal LegendCollection(Chart chart) : base(chart) { }
    }

    public class LabelStyle
    {
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public double Interval { get; set; }
        public Color LineColor { get; set; } = Color.Black;
    }

    public class TickMark : Grid
    {
    }

    public class AxisScaleBreakStyle
    {
        public Color LineColor { get; set; } = Color.Black;
    }

    /// <summary>Minimum/Maximum are NaN until set (then the data decides).</summary>
    public class Axis
    {
        public AxisEnabled Enabled { get; set; }
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public double Crossing { get; set; } = double.NaN;
        public Color LineColor { get; set; } = Color.Black;
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        public Grid MajorGrid { get; set; } = new Grid();
        public TickMark MajorTickMark { get; set; } = new TickMark();
        public Grid MinorGrid { get; set; } = new Grid { Enabled = false };
        public TickMark MinorTickMark { get; set; } = new TickMark { Enabled = false };
        public AxisScaleBreakStyle ScaleBreakStyle { get; set; } = new AxisScaleBreakStyle();
        public Font TitleFont { get; set; }
        public Color TitleForeColor { get; set; } = Color.Black;
    }

    /// <summary>Position in percent of the chart; ignored while Auto is true.</summary>
    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; set; } = new Axis();
        public Axis AxisY { get; set; } = new Axis();
        public Axis AxisX2 { get; set; } = new Axis();
        public Axis AxisY2 { get; set; } = new Axis();
        public ElementPosition InnerPlotPosition { get; set; } = new ElementPosition();
    }

    public class Legend : ChartNamedElement
    {
        public bool Enabled { get; set; } = true;
    }

    public class Series : ChartNamedElement
    {
        internal Chart chart_;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public string ChartArea { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public Color Color { get; set; }
        public Color BorderColor { get; set; }
        public string Legend { get; set; } = "";
        public Color MarkerBorderColor { get; set; }
        public Color MarkerColor { get; set; }
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public AxisType XAxisType { get; set; }
        public AxisType YAxisType { get; set; }
        public DataPointCollection Points { get; }
    }

    /// <summary>The points of one series; adding or clearing repaints the chart.</summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        Series series_;

        internal DataPointCollection(Series series)
        {
            series_ = series;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            series_.chart_?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series_.chart_?.Invalidate();
        }
    }

    public class DataPoint
    {
        public DataPoint()
        {
        }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; } = { 0D };
        public string AxisLabel { get; set; } = "";
        public string Label { get; set; } = "";
        public Color LabelForeColor { get; set; } = Color.Black;
        public Color Color { get; set; }
        public Font Font { get; set; }
        /// <summary>
        /// Ignored by this stub: only Label text is drawn. The real control prints the Y value when
        /// this is true.
        /// </summary>
        public bool IsValueShownAsLabel { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        /// <summary>
        /// Stored but never read, so settings such as PointWidth have no effect here. Columns
        /// always take 0.8 of an X step.
        /// </summary>
        public string CustomProperties { get; set; } = "";
        public GradientStyle BackGradientStyle { get; set; }
        public Color MarkerBorderColor { get; set; }
        public Color MarkerColor { get; set; }
        public MarkerStyle MarkerStyle { get; set; }

        /// <summary>
        /// A string X is kept as the point's axis label (the point is then placed by its index);
        /// a number becomes XValue.
        /// </summary>
        public void SetValueXY(object xValue, params object[] yValue)
        {
            if (xValue is string label)
                AxisLabel = label;
            else
                XValue = Convert.ToDouble(xValue);
            YValues = yValue.Select(y => Convert.ToDouble(y)).ToArray();
        }
    }

    /// <summary>
    /// Draws each series plainly in its area's plot rectangle: Area as a filled polygon, Line as a
    /// polyline, Column as bars; point labels above, string X labels below. No legend.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Series = new SeriesCollection(this);
            ChartAreas = new ChartAreaCollection(this);
            Legends = new LegendCollection(this);
        }

        public SeriesCollection Series { get; }
        public ChartAreaCollection ChartAreas { get; }
        public LegendCollection Legends { get; }
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public ChartColorPalette Palette { get; set; } = ChartColorPalette.BrightPastel;

        /// <summary>
        /// Empty here. The real control defers layout between BeginInit and EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        ChartArea areaOf(Series s)
        {
            foreach (ChartArea area in ChartAreas)
            {
                if (area.Name == s.ChartArea) return area;
            }
            return ChartAreas.Count > 0 ? ChartAreas[0] : null;
        }

        /// <summary>X of each point; when every X is 0 (e.g. string X values) the points go by index 1..n.</summary>
        static double[] xsOf(Series s)
        {
            bool indexed = s.Points.All(p => p.XValue == 0);
            return s.Points.Select((p, i) => indexed ? i + 1 : p.XValue).ToArray();
        }

        static double yOf(DataPoint p)
        {
            return p.YValues.Length > 0 ? p.YValues[0] : 0;
        }

        RectangleF plotRect(ChartArea area)
        {
            ElementPosition pos = area.InnerPlotPosition;
            if (pos.Auto)
                return new RectangleF(Width * 0.08f, Height * 0.06f, Width * 0.88f, Height * 0.80f);
            return new RectangleF(Width * pos.X / 100f, Height * pos.Y / 100f, Width * pos.Width / 100f, Height * pos.Height / 100f);
        }

        /// <summary>X range of the series sharing this area and X axis: the axis Minimum/Maximum when set, else the data (half a step wider for columns).</summary>
        double[] xRange(ChartArea area, AxisType type, Axis axis)
        {
            var group = Series.Where(s => areaOf(s) == area && s.XAxisType == type).ToList();
            var xs = group.SelectMany(xsOf).ToList();
            double pad = group.Any(s => s.ChartType == SeriesChartType.Column) ? 0.5 : 0;
            double lo = !double.IsNaN(axis.Minimum) ? axis.Minimum : (xs.Count > 0 ? xs.Min() - pad : 0);
            double hi = !double.IsNaN(axis.Maximum) ? axis.Maximum : (xs.Count > 0 ? xs.Max() + pad : 1);
            return new[] { lo, hi > lo ? hi : lo + 1 };
        }

        /// <summary>
        /// Y range of the series sharing this area and Y axis: from the axis Minimum (else 0) to the
        /// axis Maximum (else the largest Y plus a fifth, like the real control's rounded-up
        /// maximum, so a label over the tallest point stays inside).
        /// </summary>
        double[] yRange(ChartArea area, AxisType type, Axis axis)
        {
            var ys = Series.Where(s => areaOf(s) == area && s.YAxisType == type).SelectMany(s => s.Points.Select(yOf)).ToList();
            double lo = !double.IsNaN(axis.Minimum) ? axis.Minimum : 0;
            // With no Minimum set, the Y axis starts at 0 even for negative data, which is then
            // clipped. The real control extends the axis below zero.
            double hi = !double.IsNaN(axis.Maximum) ? axis.Maximum : (ys.Count > 0 ? ys.Max() * 1.2 : 1);
            return new[] { lo, hi > lo ? hi : lo + 1 };
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Legends, titles, grid lines, tick marks and Y-axis numbers are never drawn.
            // Crossing, ScaleBreakStyle and BorderlineDashStyle are ignored, although the real
            // control uses them.
            foreach (ChartArea area in ChartAreas)
            {
                RectangleF plot = plotRect(area);
                if (area.AxisX.Enabled != AxisEnabled.False)
                {
                    using (var pen = new Pen(area.AxisX.LineColor))
                        g.DrawLine(pen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                    drawXNumbers(g, area, plot);
                }
                if (area.AxisY.Enabled != AxisEnabled.False)
                {
                    using (var pen = new Pen(area.AxisY.LineColor))
                        g.DrawLine(pen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                }
                foreach (Series s in Series.Where(s => areaOf(s) == area))
                    drawSeries(g, area, plot, s);
            }
        }

        /// <summary>Numbers under the primary X axis every Interval, when an Interval is set.</summary>
        void drawXNumbers(Graphics g, ChartArea area, RectangleF plot)
        {
            Axis axis = area.AxisX;
            // X numbers appear only when an Interval is set. The real control picks an interval
            // itself when Interval is 0.
            if (axis.Interval <= 0) return;
            double[] xr = xRange(area, AxisType.Primary, axis);
            using (var brush = new SolidBrush(axis.LabelStyle.ForeColor))
            using (var format = new StringFormat { Alignment = StringAlignment.Center })
            {
                for (double x = xr[0]; x <= xr[1] + 1e-9; x += axis.Interval)
                {
                    float px = plot.Left + (float)((x - xr[0]) / (xr[1] - xr[0])) * plot.Width;
                    g.DrawString(x.ToString(), Font, brush, px, plot.Bottom + 2, format);
                }
            }
        }

        void drawSeries(Graphics g, ChartArea area, RectangleF plot, Series s)
        {
            if (s.Points.Count == 0) return;
            double[] xr = xRange(area, s.XAxisType, s.XAxisType == AxisType.Secondary ? area.AxisX2 : area.AxisX);
            double[] yr = yRange(area, s.YAxisType, s.YAxisType == AxisType.Secondary ? area.AxisY2 : area.AxisY);
            Func<double, float> px = x => plot.Left + (float)((x - xr[0]) / (xr[1] - xr[0])) * plot.Width;
            Func<double, float> py = y => plot.Bottom - (float)((y - yr[0]) / (yr[1] - yr[0])) * plot.Height;
            double[] xs = xsOf(s);
            PointF[] pts = s.Points.Select((p, i) => new PointF(px(xs[i]), py(yOf(p)))).ToArray();
            float base_y = py(yr[0]);
            // Palette is ignored: a series with neither Color nor BorderColor is drawn gray. The
            // real control gives such series the next palette colour.
            Color series_color = !s.Color.IsEmpty ? s.Color : !s.BorderColor.IsEmpty ? s.BorderColor : Color.Gray;

            g.SetClip(RectangleF.Inflate(plot, 4, 4));
            if (s.ChartType == SeriesChartType.Area)
            {
                var polygon = new List<PointF> { new PointF(pts[0].X, base_y) };
                polygon.AddRange(pts);
                polygon.Add(new PointF(pts[pts.Length - 1].X, base_y));
                using (var brush = new SolidBrush(series_color))
                    g.FillPolygon(brush, polygon.ToArray());
            }
            else if (s.ChartType == SeriesChartType.Line && pts.Length > 1)
            {
                using (var pen = new Pen(series_color))
                    g.DrawLines(pen, pts);
            }
            else if (s.ChartType == SeriesChartType.Column)
            {
                float bar_width = plot.Width / (float)(xr[1] - xr[0]) * 0.8f;
                for (int i = 0; i < pts.Length; i++)
                {
                    using (var brush = new SolidBrush(!s.Points[i].Color.IsEmpty ? s.Points[i].Color : series_color))
                        g.FillRectangle(brush, RectangleF.FromLTRB(pts[i].X - bar_width / 2, Math.Min(pts[i].Y, base_y), pts[i].X + bar_width / 2, Math.Max(pts[i].Y, base_y)));
                }
            }
            if (s.ChartType != SeriesChartType.Column && s.MarkerStyle != MarkerStyle.None)
            {
                using (var brush = new SolidBrush(!s.MarkerColor.IsEmpty ? s.MarkerColor : series_color))
                {
                    foreach (PointF p in pts)
                        g.FillEllipse(brush, p.X - s.MarkerSize / 2f, p.Y - s.MarkerSize / 2f, s.MarkerSize, s.MarkerSize);
                }
            }
            g.ResetClip();

            using (var format = new StringFormat { Alignment = StringAlignment.Center })
            {
                for (int i = 0; i < pts.Length; i++)
                {
                    DataPoint p = s.Points[i];
                    Font font = p.Font ?? Font;
                    if (!string.IsNullOrEmpty(p.Label))
                    {
                        string label = p.Label.Replace("\r\n", "\n");
                        float height = g.MeasureString(label, font).Height;
                        using (var brush = new SolidBrush(p.LabelForeColor))
                            g.DrawString(label, font, brush, pts[i].X, Math.Max(0, pts[i].Y - height - 2), format);
                    }
                    if (!string.IsNullOrEmpty(p.AxisLabel))
                    {
                        Axis x_axis = s.XAxisType == AxisType.Secondary ? area.AxisX2 : area.AxisX;
                        using (var brush = new SolidBrush(x_axis.LabelStyle.ForeColor))
                            g.DrawString(p.AxisLabel, font, brush, pts[i].X, plot.Bottom + 2, format);
                    }
                }
            }
        }
    }
}
