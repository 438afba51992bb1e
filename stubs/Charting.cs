// Stand-in for the Microsoft Chart control (System.Windows.Forms.DataVisualization.Charting): Mono's
// assembly of that name throws NotImplementedException. Only the members the dashboard uses; it
// draws the first series as plain columns with its values, the title and the axis titles.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column }

    public enum ChartValueType { Auto, String, Date }

    public class Axis
    {
        public string Title { get; set; } = "";
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class Title
    {
        public string Text { get; set; }
    }

    public class DataPoint
    {
        public string Label { get; set; }
        public double Value { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public void AddXY(object x, object y)
        {
            Add(new DataPoint { Label = Convert.ToString(x), Value = Convert.ToDouble(y) });
        }
    }

    public class Series
    {
        public Series() { }
        public Series(string name) { Name = name; }
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public ChartValueType XValueType { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        /// <summary>
        /// A new series here starts SteelBlue, while the real Chart gives a series with no color
        /// set one from its palette.
        /// </summary>
        public Color Color { get; set; } = Color.SteelBlue;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class TitleCollection : Collection<Title>
    {
        public Title Add(string text)
        {
            Title title = new Title { Text = text };
            Add(title);
            return title;
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public Collection<Series> Series { get; } = new Collection<Series>();
        public TitleCollection Titles { get; } = new TitleCollection();

        public Chart()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            string title = string.Join(" ", Titles.Select(t => t.Text));
            g.DrawString(title, Font, Brushes.Black, 4, 4);
            // Only the first series that has points is drawn, always as columns and with no
            // legend. The real Chart draws every series in its ChartType and draws the legends
            // that are added.
            Series series = Series.FirstOrDefault(s => s.Points.Count > 0);
            if (series == null)
            {
                return;
            }
            Rectangle plot = new Rectangle(40, 28, Math.Max(1, Width - 50), Math.Max(1, Height - 60));
            double max = Math.Max(1, series.Points.Max(p => p.Value));
            int step = plot.Width / series.Points.Count;
            using (Brush brush = new SolidBrush(series.Color))
            {
                for (int i = 0; i < series.Points.Count; i++)
                {
                    DataPoint point = series.Points[i];
                    // A negative value is drawn with zero height here, where the real Chart draws
                    // the column below the axis.
                    int height = (int)(Math.Max(0, point.Value) / max * (plot.Height - 14));
                    Rectangle bar = new Rectangle(plot.Left + i * step + 2, plot.Bottom - height, Math.Max(1, step - 4), height);
                    g.FillRectangle(brush, bar);
                    if (series.IsValueShownAsLabel)
                    {
                        g.DrawString(point.Value.ToString("0.##"), Font, Brushes.Black, bar.Left, bar.Top - 14);
                    }
                    g.DrawString(point.Label, Font, Brushes.Black, bar.Left, plot.Bottom + 2);
                }
            }
            g.DrawLine(Pens.Gray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            ChartArea area = ChartAreas.FirstOrDefault();
            if (area != null)
            {
                g.DrawString(area.AxisX.Title, Font, Brushes.Gray, plot.Left + plot.Width / 2 - 20, plot.Bottom + 16);
                g.DrawString(area.AxisY.Title, Font, Brushes.Gray, 4, 16);
            }
        }
    }
}
