// Stand-in for System.Windows.Forms.DataVisualization.Charting, whose Mono build is a skeleton
// (its axes are null and it draws nothing): the members the configurator calls, drawing each
// enabled series as a plain line over the Y axis range, the title and a legend of series names.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Imitates the charting classes the configurator uses. The Palette setting is ignored, and
    /// series always take the four fixed line colors in turn, unlike the library, which colors
    /// series from the chosen palette.
    /// </summary>
    public enum ChartColorPalette { None, EarthTones }
    public enum Docking { Top, Right, Bottom, Left }
    public enum SeriesChartType { Line, Spline }

    public class CustomLabel
    {
        public string Text { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; }
    }

    public class TickMark : Grid
    {
    }

    public class Axis
    {
        public readonly List<CustomLabel> CustomLabels = new List<CustomLabel>();
        public readonly Grid MinorGrid = new Grid();
        public readonly TickMark MinorTickMark = new TickMark();
        public string Title { get; set; }
        public double Minimum { get; set; }
        /// <summary>
        /// Maximum starts at 1 and Minimum at 0 in this stub, where the library's axes default to
        /// NaN, which means automatic scaling.
        /// </summary>
        public double Maximum { get; set; } = 1;
    }

    public class ChartArea
    {
        public readonly Axis AxisX = new Axis();
        public readonly Axis AxisY = new Axis();
        public string Name { get; set; }
    }

    public class Legend
    {
        public StringAlignment Alignment { get; set; }
        public Docking Docking { get; set; }
        public string Name { get; set; }
    }

    public class Title
    {
        public Font Font { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class DataPointCollection : Collection<double>
    {
        internal Chart chart;

        /// <summary>
        /// Only y[0] is kept in this stub, while the library stores every Y value given for the
        /// point.
        /// </summary>
        public void Add(params double[] y)
        {
            base.Add(y[0]);
            chart?.Invalidate();
        }
    }

    public class Series
    {
        public readonly DataPointCollection Points = new DataPointCollection();
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        private bool enabled = true;

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Points.chart?.Invalidate(); }
        }

        public string Legend { get; set; }
        public string Name { get; set; }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Points.chart = chart;
            base.InsertItem(index, item);
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] lineColors = { Color.SaddleBrown, Color.OliveDrab, Color.Peru, Color.DarkGoldenrod };

        public readonly List<ChartArea> ChartAreas = new List<ChartArea>();
        public readonly List<Legend> Legends = new List<Legend>();
        public readonly List<Title> Titles = new List<Title>();
        public readonly SeriesCollection Series;
        public ChartColorPalette Palette { get; set; }

        public Chart()
        {
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int top = 4;
            foreach (Title title in Titles)
            {
                Font font = title.Font ?? Font;
                g.DrawString(title.Text, font, Brushes.Black, (Width - g.MeasureString(title.Text, font).Width) / 2, top);
                top += font.Height + 4;
            }
            Rectangle plot = new Rectangle(40, top, Width - 50, Height - top - 30);
            if (ChartAreas.Count == 0 || plot.Width < 2 || plot.Height < 2)
            {
                return;
            }
            Axis axisY = ChartAreas[0].AxisY;
            double range = axisY.Maximum > axisY.Minimum ? axisY.Maximum - axisY.Minimum : 1;
            g.DrawRectangle(Pens.Gray, plot);
            g.DrawString(axisY.Maximum.ToString(), Font, Brushes.Black, 2, plot.Top);
            g.DrawString(axisY.Minimum.ToString(), Font, Brushes.Black, 2, plot.Bottom - Font.Height);
            float legendX = plot.Left;
            for (int s = 0; s < Series.Count; s++)
            {
                Series series = Series[s];
                using (Pen pen = new Pen(lineColors[s % lineColors.Length], 2))
                {
                    if (series.Enabled && series.Points.Count > 1)
                    {
                        PointF[] line = new PointF[series.Points.Count];
                        for (int i = 0; i < line.Length; i++)
                        {
                            double y = (series.Points[i] - axisY.Minimum) / range;
                            line[i] = new PointF(plot.Left + plot.Width * i / (float)(line.Length - 1), (float)(plot.Bottom - plot.Height * y));
                        }
                        g.DrawLines(pen, line);
                    }
                    g.DrawLine(pen, legendX, plot.Bottom + 16, legendX + 12, plot.Bottom + 16);
                }
                g.DrawString(series.Name, Font, Brushes.Black, legendX + 14, plot.Bottom + 9);
                legendX += 24 + g.MeasureString(series.Name, Font).Width;
            }
        }
    }
}
