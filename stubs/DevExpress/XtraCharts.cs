// Stand-in for DevExpress.XtraCharts (DevExpress WinForms suite): a chart control that draws its bar series
// plainly, bars grouped by argument in the order the points were added, each series in its view colour.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar }

    public enum FillMode { Empty, Solid }

    public class FillStyle2D
    {
        public FillMode FillMode { get; set; }
    }

    public class SeriesViewBase
    {
        public Color Color { get; set; } = Color.Empty;
    }

    public class BarSeriesView : SeriesViewBase
    {
        public FillStyle2D FillStyle { get; } = new FillStyle2D();
    }

    /// <summary>A point: its argument (the bar's label) and its values (the first is drawn).</summary>
    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = Convert.ToString(argument);
            Values = values;
        }

        public string Argument { get; }
        public double[] Values { get; }
    }

    public class SeriesPointCollection : List<SeriesPoint> { }

    public class Series
    {
        /// <summary>
        /// The viewType argument is ignored and every series gets a BarSeriesView; DevExpress picks
        /// the view class from the view type.
        /// </summary>
        public Series(string name, ViewType viewType)
        {
            Name = name;
            View = new BarSeriesView();
        }

        public string Name { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public SeriesViewBase View { get; }
    }

    public class ChartTitle
    {
        public string Text { get; set; } = string.Empty;
    }

    public class Legend
    {
        public string Name { get; set; }
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
    }

    /// <summary>A list that repaints its chart when it changes.</summary>
    public class ChartList<T> : List<T>
    {
        private readonly Control _chart;

        internal ChartList(Control chart)
        {
            _chart = chart;
        }

        /// <summary>
        /// Only this Add and Clear repaint the chart. Remove, Insert, AddRange and calls through a
        /// List&lt;T&gt; reference change the list without a repaint, whereas DevExpress's chart
        /// collections update the chart on any change.
        /// </summary>
        public new void Add(T item)
        {
            base.Add(item);
            _chart.Invalidate();
        }

        public new void Clear()
        {
            base.Clear();
            _chart.Invalidate();
        }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        private const int Margin8 = 8;

        public ChartControl()
        {
            Series = new ChartList<Series>(this);
            Titles = new ChartList<ChartTitle>(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        public ChartList<Series> Series { get; }
        public ChartList<ChartTitle> Titles { get; }
        public Legend Legend { get; } = new Legend();

        /// <summary>The series as the designer writes them.</summary>
        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set
            {
                Series.Clear();
                foreach (Series s in value) Series.Add(s);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int top = Margin8;
            foreach (ChartTitle title in Titles)
            {
                Size size = TextRenderer.MeasureText(g, title.Text, Font);
                TextRenderer.DrawText(g, title.Text, Font, new Rectangle(0, top, Width, size.Height), ForeColor, TextFormatFlags.HorizontalCenter);
                top += size.Height + 4;
            }

            // Arguments in the order they first appear; the value scale from zero to the largest value.
            List<string> arguments = new List<string>();
            double max = 0, min = 0;
            foreach (Series s in Series)
            {
                foreach (SeriesPoint p in s.Points)
                {
                    if (!arguments.Contains(p.Argument)) arguments.Add(p.Argument);
                    double v = p.Values.Length > 0 ? p.Values[0] : 0;
                    max = Math.Max(max, v);
                    min = Math.Min(min, v);
                }
            }

            int legendWidth = 0;
            bool legend = Legend.Visibility != DefaultBoolean.False && Series.Count > 0;
            if (legend)
            {
                foreach (Series s in Series) legendWidth = Math.Max(legendWidth, TextRenderer.MeasureText(g, s.Name, Font).Width + 20);
                int y = top;
                foreach (Series s in Series)
                {
                    using (Brush b = new SolidBrush(ColorOf(s)))
                    {
                        g.FillRectangle(b, Width - Margin8 - legendWidth, y + 3, 10, 10);
                    }
                    TextRenderer.DrawText(g, s.Name, Font, new Point(Width - Margin8 - legendWidth + 14, y), ForeColor);
                    y += Font.Height + 4;
                }
                legendWidth += Margin8;
            }

            // The value axis gets just two labels, the largest value and 0, with no ticks or
            // gridlines, unlike the full, auto-ranged axis that DevExpress draws.
            string maxText = max.ToString("G4");
            int axisX = Margin8 + TextRenderer.MeasureText(g, maxText, Font).Width + 4;
            int bottom = Height - Margin8 - Font.Height - 4;
            Rectangle plot = new Rectangle(axisX, top + Font.Height / 2, Width - axisX - Margin8 - legendWidth, bottom - top - Font.Height / 2);
            if (plot.Width <= 0 || plot.Height <= 0) return;

            double span = max - min > 0 ? max - min : 1;
            int zeroY = plot.Bottom - (int)((0 - min) / span * plot.Height);
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, zeroY, plot.Right, zeroY);
            TextRenderer.DrawText(g, maxText, Font, new Point(Margin8, plot.Top - Font.Height / 2), ForeColor);
            TextRenderer.DrawText(g, "0", Font, new Point(axisX - 4 - TextRenderer.MeasureText(g, "0", Font).Width, zeroY - Font.Height / 2), ForeColor);
            if (arguments.Count == 0) return;

            float groupWidth = (float)plot.Width / arguments.Count;
            float barWidth = Math.Max(1f, groupWidth * 0.8f / Math.Max(1, Series.Count));
            int labelEvery = Math.Max(1, (int)Math.Ceiling(TextRenderer.MeasureText(g, "00", Font).Width / groupWidth));
            for (int a = 0; a < arguments.Count; a++)
            {
                float groupLeft = plot.Left + a * groupWidth + groupWidth * 0.1f;
                for (int i = 0; i < Series.Count; i++)
                {
                    SeriesPoint p = Series[i].Points.Find(pt => pt.Argument == arguments[a]);
                    if (p == null || p.Values.Length == 0) continue;
                    int y = plot.Bottom - (int)((p.Values[0] - min) / span * plot.Height);
                    using (Brush b = new SolidBrush(ColorOf(Series[i])))
                    {
                        g.FillRectangle(b, groupLeft + i * barWidth, Math.Min(y, zeroY), barWidth, Math.Abs(zeroY - y));
                    }
                }
                if (a % labelEvery == 0)
                {
                    TextRenderer.DrawText(g, arguments[a], Font, new Point((int)(plot.Left + a * groupWidth), plot.Bottom + 2), ForeColor);
                }
            }
        }

        private Color ColorOf(Series s)
        {
            if (!s.View.Color.IsEmpty) return s.View.Color;
            // A series with no view colour takes one from this fixed five-colour list by its
            // position, not from the chart's palette as in DevExpress.
            Color[] palette = { Color.SteelBlue, Color.IndianRed, Color.OliveDrab, Color.DarkOrange, Color.MediumPurple };
            return palette[Math.Max(0, Series.IndexOf(s)) % palette.Length];
        }
    }
}
