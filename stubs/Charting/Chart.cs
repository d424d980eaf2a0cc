// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's copy throws
// NotImplementedException): keeps the chart model that the program sets and hands the drawing and the
// saving on to ZedGraph.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using ZedGraph;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, FastLine, Line }
    public enum ChartImageFormat { Jpeg, Png, Bmp, Tiff, Gif, Emf }
    public enum AxisEnabled { Auto, True, False }
    public enum Docking { Top, Right, Bottom, Left }
    public enum LegendStyle { Table, Row, Column }
    public enum TextOrientation { Auto, Horizontal, Rotated90, Rotated270, Stacked }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Series = new SeriesCollection(this);
        }

        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public List<Legend> Legends { get; } = new List<Legend>();
        public SeriesCollection Series { get; private set; }
        public List<Title> Titles { get; } = new List<Title>();

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (var bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(BackColor.A == 255 ? BackColor : Color.White);
                    Draw(g, new Rectangle(Point.Empty, bitmap.Size));
                }
                var formats = new[] { ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Bmp, ImageFormat.Tiff, ImageFormat.Gif, ImageFormat.Emf };
                bitmap.Save(imageFileName, formats[(int)format]);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        /// <summary>
        /// Builds one ZedGraph pane per chart area, stacked in one column, and draws them.
        /// </summary>
        void Draw(Graphics g, Rectangle bounds)
        {
            if (bounds.Width < 10 || bounds.Height < 10)
                return;
            var master = new MasterPane("", bounds);
            master.Title.IsVisible = false;
            master.Legend.IsVisible = false;
            master.Border.IsVisible = false;
            master.Fill = new Fill(BackColor);
            foreach (var area in ChartAreas)
            {
                var pane = new GraphPane(bounds, "", "", "");
                pane.Border.IsVisible = false;
                pane.IsBoundedRanges = false;
                pane.Fill = new Fill(BackColor);
                // Only the first title is shown, above the first area, and its Alignment and
                // docking are ignored, whereas the library draws every title.
                pane.Title.IsVisible = area == ChartAreas[0] && Titles.Count > 0;
                if (pane.Title.IsVisible)
                {
                    pane.Title.Text = Titles[0].Text;
                    pane.Title.FontSpec.FontColor = Titles[0].ForeColor;
                }
                // Only the first legend is used, and only its Docking, read as Left or anything
                // else. Its other properties and each series' Legend are ignored, unlike the
                // library.
                pane.Legend.IsVisible = Legends.Count > 0;
                if (Legends.Count > 0)
                    pane.Legend.Position = Legends[0].Docking == Docking.Left ? LegendPos.Left : LegendPos.Right;
                foreach (var series in Series.Where(s => s.ChartArea == area.Name || (s.ChartArea == null && area == ChartAreas[0])))
                {
                    var point = series.ChartType == SeriesChartType.Point;
                    var curve = pane.AddCurve(series.Name, series.Points, series.Color, point ? SymbolType.Circle : SymbolType.None);
                    curve.Line.IsVisible = !point;
                    curve.Symbol.Size = series.MarkerSize;
                    curve.Symbol.Fill = new Fill(series.Color);
                }
                area.AxisX.ApplyTo(pane.XAxis, pane, true);
                area.AxisY.ApplyTo(pane.YAxis, pane, false);
                master.Add(pane);
            }
            master.SetLayout(g, PaneLayout.SingleColumn);
            master.AxisChange(g);
            for (int i = 0; i < ChartAreas.Count; i++)
            {
                ChartAreas[i].AxisX.AfterScale(master[i].XAxis.Scale);
                ChartAreas[i].AxisY.AfterScale(master[i].YAxis.Scale);
            }
            master.Draw(g);
        }
    }

    public class ChartAreaCollection : List<ChartArea>
    {
        public ChartArea Add(string name)
        {
            var area = new ChartArea { Name = name };
            Add(area);
            return area;
        }
    }

    /// <summary>
    /// Adding or clearing series repaints the chart.
    /// </summary>
    public class SeriesCollection : Collection<Series>
    {
        readonly Chart chart;

        public SeriesCollection(Chart chart) { this.chart = chart; }

        public bool IsUniqueName(string name)
        {
            return !this.Any(s => s.Name == name);
        }

        public string NextUniqueName()
        {
            int i = 1;
            while (!IsUniqueName("Series" + i))
                i++;
            return "Series" + i;
        }

        /// <summary>
        /// Names are not checked on insert, unlike the library, which throws ArgumentException for
        /// a duplicate series name.
        /// </summary>
        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Invalidate();
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Axis
    {
        /// <summary>NaN means automatic.</summary>
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public bool IsStartedFromZero { get; set; } = true;
        public bool IsMarginVisible { get; set; } = true;
        public AxisEnabled Enabled { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public List<StripLine> StripLines { get; } = new List<StripLine>();

        internal void ApplyTo(ZedGraph.Axis axis, GraphPane pane, bool isX)
        {
            // Auto always shows the axis here, whereas the library shows an Auto axis only when
            // data is plotted on it.
            axis.IsVisible = Enabled != AxisEnabled.False;
            axis.Title.IsVisible = false;
            // Labels show the values themselves: no magnitude factor such as x10^3.
            axis.Scale.Mag = 0;
            axis.MajorGrid.IsVisible = MajorGrid.Enabled;
            axis.MajorGrid.Color = MajorGrid.LineColor;
            axis.MajorGrid.DashOff = 0;
            if (MajorGrid.Interval > 0)
                axis.Scale.MajorStep = MajorGrid.Interval;
            if (!double.IsNaN(Minimum) && !double.IsInfinity(Minimum))
                axis.Scale.Min = Minimum;
            if (!double.IsNaN(Maximum) && !double.IsInfinity(Maximum))
                axis.Scale.Max = Maximum;
            if (!IsMarginVisible)
                axis.Scale.MinGrace = axis.Scale.MaxGrace = 0;
            // Each strip line is drawn once as a single line at IntervalOffset. The library's
            // StripWidth, Interval and band fill have no counterpart here.
            foreach (var strip in StripLines)
            {
                // A Y strip line runs across the chart at its offset, an X strip line from bottom to top.
                var line = isX ? new LineObj(strip.BorderColor, strip.IntervalOffset, 0, strip.IntervalOffset, 1)
                               : new LineObj(strip.BorderColor, 0, strip.IntervalOffset, 1, strip.IntervalOffset);
                line.Location.CoordinateFrame = isX ? CoordType.XScaleYChartFraction : CoordType.XChartFractionYScale;
                line.Line.Width = strip.BorderWidth;
                line.IsClippedToChartRect = true;
                pane.GraphObjList.Add(line);
                if (string.IsNullOrEmpty(strip.Text))
                    continue;
                var text = isX ? new TextObj(strip.Text, strip.IntervalOffset, strip.TextLineAlignment == StringAlignment.Far ? 0 : 1, CoordType.XScaleYChartFraction, AlignH.Left, AlignV.Top)
                               : new TextObj(strip.Text, strip.TextAlignment == StringAlignment.Near ? 0 : 1, strip.IntervalOffset, CoordType.XChartFractionYScale, strip.TextAlignment == StringAlignment.Near ? AlignH.Left : AlignH.Right, AlignV.Bottom);
                text.FontSpec.FontColor = strip.ForeColor;
                text.FontSpec.Border.IsVisible = false;
                text.FontSpec.Fill.IsVisible = false;
                text.FontSpec.Size = 9;
                text.FontSpec.Angle = strip.TextOrientation == TextOrientation.Rotated90 ? -90 : strip.TextOrientation == TextOrientation.Rotated270 ? 90 : 0;
                text.IsClippedToChartRect = true;
                pane.GraphObjList.Add(text);
            }
        }

        /// <summary>
        /// An automatic range that does not reach zero is widened to it unless IsStartedFromZero is off.
        /// </summary>
        internal void AfterScale(Scale scale)
        {
            if (!IsStartedFromZero)
                return;
            if (double.IsNaN(Minimum) && scale.Min > 0)
                scale.Min = 0;
            if (double.IsNaN(Maximum) && scale.Max < 0)
                scale.Max = 0;
        }
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Black;
        public bool Enabled { get; set; } = true;
        /// <summary>0 or NaN means automatic.</summary>
        public double Interval { get; set; }
    }

    public class StripLine
    {
        public int BorderWidth { get; set; } = 1;
        public Color BorderColor { get; set; } = Color.Black;
        public Color ForeColor { get; set; } = Color.Black;
        public double IntervalOffset { get; set; }
        public string Text { get; set; }
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Far;
        public StringAlignment TextLineAlignment { get; set; } = StringAlignment.Near;
        public TextOrientation TextOrientation { get; set; }
    }

    public class Series
    {
        public Series() { }

        public Series(string name) { Name = name; }

        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        /// <summary>
        /// The default is Line, whereas the library's Series defaults to Column.
        /// </summary>
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        /// <summary>
        /// The default is a fixed Blue, whereas the library leaves Color empty and takes each
        /// series' colour from the chart palette.
        /// </summary>
        public Color Color { get; set; } = Color.Blue;
        public int MarkerSize { get; set; } = 5;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPointCollection : PointPairList
    {
        /// <summary>
        /// Adding points does not repaint the chart, unlike the library, so a change shows only at
        /// the next series add or clear, EndInit or other invalidation. AddXY returns nothing here,
        /// whereas the library returns the new point's index.
        /// </summary>
        public void AddXY(double xValue, double yValue)
        {
            Add(xValue, yValue);
        }
    }

    public class Legend
    {
        public string Name { get; set; }
        public string DockedToChartArea { get; set; }
        public bool IsDockedInsideChartArea { get; set; }
        public LegendStyle LegendStyle { get; set; }
        public Docking Docking { get; set; } = Docking.Right;
        public StringAlignment Alignment { get; set; }
    }

    public class Title
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public ContentAlignment Alignment { get; set; }
        public string DockedToChartArea { get; set; }
        public bool IsDockedInsideChartArea { get; set; }
    }
}
