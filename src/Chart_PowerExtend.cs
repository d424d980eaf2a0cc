/*
 * Extension helpers that fill a Windows Forms Chart: they clear it, add line, point or
 * multi-signal series from arrays, draw strip-line markers and set axis ranges. The private
 * AddSeries builds a series point by point from a slice of the data and puts it in a chosen chart
 * area, and the public AddSeriesCLF overloads only fill in defaults before handing off to it. The
 * AddMultiSeriesCLF methods track each signal's minimum and maximum, which either come back as
 * ChartRange objects or go straight into SetAxisRangeCLF to scale the Y axis.
 */
using System;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace PriveLio
{
    /// <summary>
	/// function for Chart control extenssion
	/// </summary>
	//===========================  Chart_PowerExtend   ========================
    public static class Chart_PowerExtend
    {
        /// <summary>
        /// When a title is given, the chart must already hold at least one title.
        /// </summary>
        public static void ChartInitialCLF(this Chart chart, String title = null)
        {
            chart.Series.Clear();
            for(int i=0; i<chart.ChartAreas.Count; i++)
                chart.ChartAreas[i].AxisY.StripLines.Clear();
            if (title!=null)
                chart.Titles[0].Text = title;
        }
        private static void AddSeries(this Chart chart, ref double[] data, Color color,
            String label, SeriesChartType chartType, int markerSize, int xIndexShift, 
            int yStartIndex, int yDataLength, int chartIndex)
        {
            // A label that an existing series already uses is reported through CLF.ShowMessage,
            // and nothing is added.
            if(!chart.Series.IsUniqueName(label))
            {
                CLF.ShowMessage("Duplicated label <" + label + ">!!");
                return;
            }
            Series series1 = new Series(label);
            series1.ChartType = chartType;
            series1.Color = color;
            series1.MarkerSize = markerSize;
            // Point i gets x = i + xIndexShift and y = data[yStartIndex + i]; with start 5, length
            // 3 and shift 0 the points are (0,data[5]), (1,data[6]) and (2,data[7]).
            for(int i=0; i< yDataLength; i++)
                series1.Points.AddXY(i+xIndexShift, data[i+yStartIndex]);
            series1.ChartArea = chart.ChartAreas[chartIndex].Name;
            chart.Series.Add(series1);
        }

        public static void AddSeriesCLF(this Chart chart, ref double[] data, Color color,
            String label, SeriesChartType chartType, 
            int markerSize = 3, int xIndexShift = 0, int chartIndex = 0)
        {
            AddSeries(chart, ref data, color, label, chartType, markerSize, xIndexShift,
                0, data.GetLength(0), chartIndex);
        }
        public static void AddSeriesCLF(this Chart chart, ref double[] data, Color color,
            String label, int yStartIndex, int yDataLength)
        {
            AddSeries(chart, ref data, color, label, SeriesChartType.Line, 1, 0, yStartIndex, yDataLength, 0);
        }
        public static void AddSeriesCLF(this Chart chart, ref double[] data, Color color,
            String label, int chartIndex = 0)
        {
            AddSeriesCLF(chart, ref data, color, label, SeriesChartType.Line, 3, 0, chartIndex);
        }
        /// <summary>
        /// A null or already used label is replaced by the chart's next unique series name, so the
        /// duplicate check in AddSeries never rejects this call; the colour comes from a random
        /// seed.
        /// </summary>
        public static void AddSeriesCLF(this Chart chart, ref double[] data, String label = null)
        {
            int seed = RND.GetRandomSeed();
            Color color = RND.GetRandColorWithSeed(seed);
            if (label == null || !chart.Series.IsUniqueName(label))
                label = chart.Series.NextUniqueName();
            AddSeriesCLF(chart, ref data, color, label, SeriesChartType.Line);
        }
        private static void AddSeries(this Chart chart, ref int[] data, Color color,
            String label, SeriesChartType chartType, 
            int markerSize, int xIndexShift, int yStartIndex, int yDataLength, int chartIndex)
        {
            Series series1 = new Series(label);
            series1.ChartType = chartType;
            series1.Color = color;
            series1.MarkerSize = markerSize;
            for (int i = 0; i < yDataLength; i++)
                series1.Points.AddXY(i + xIndexShift, data[i + yStartIndex]);
            series1.ChartArea = chart.ChartAreas[chartIndex].Name;
            chart.Series.Add(series1);
        }

        /// <summary>
        /// Row 0 of DataWithX holds the shared x values, and each later row is one signal drawn as
        /// its own FastLine series, all in one colour; the result has one ChartRange per signal,
        /// with entry i-1 for row i.
        /// </summary>
        public static ChartRange[] AddMultiSeriesCLF(this Chart chart, ref double[,] DataWithX, String label = "Sig-", int seed = 99)
        {
            // A seed of 0 takes a random seed from RND; any other seed gives the same colour on
            // every call.
            var Rand = new Random(seed == 0 ? RND.GetRandomSeed() : seed);
            var color = RND.GetRandColorWithSeed(Rand.Next());
            var ranges = new ChartRange[DataWithX.GetLength(0) - 1];
            var M = DataWithX.GetLength(1); // point number
            var labels = label.Split(',');
            for (int i = 1; i < DataWithX.GetLength(0); i++)
            {
                // max and min restart for every row, so each returned range covers only its own
                // signal.
                double max = double.MinValue, min = double.MaxValue;
                // The first comma piece of label is the prefix and the later pieces name the rows:
                // "V,a,b" gives "Va" and "Vb" for rows 1 and 2 and "V3" for row 3, while "Sig-"
                // gives "Sig-1", "Sig-2" and so on.
                var lb = labels.Length > i ? labels[0] + labels[i] : labels[0] + i;
                Series series1 = new Series(lb);
                series1.Color = color;
                series1.ChartType = SeriesChartType.FastLine;
                series1.MarkerSize = 1;
                for (int j = 0; j < M; j++)
                    series1.Points.AddXY(DataWithX[0, j], Math_PowerExtend.CheckSetMaxMinPassCLF(DataWithX[i, j], ref max, ref min));
                // Signal i goes to chart area i-1; when that area does not exist yet, one named
                // "item-i" is appended, so the areas grow by one per row as needed.
                if (chart.ChartAreas.Count < i)
                    chart.ChartAreas.Add("item-" + i);
                series1.ChartArea = chart.ChartAreas[i-1].Name;
                chart.Series.Add(series1);
                // The X range takes the first and last x values without scanning row 0, so it
                // matches the true minimum and maximum only when the x values ascend.
                ranges[i-1] = new ChartRange(DataWithX[0, 0], DataWithX[0, M - 1], min, max);
            }
            return ranges;
        }
        /// <summary>
        /// Plots the rows of yData listed in items against xAxis as Point series in area 0.
        /// Random(99) gives the same colour sequence on every call. Labels add labelStartOffset to
        /// the row index, so row 0 with offset 1 becomes "Pin-1".
        /// </summary>
        public static void AddMultiSeriesCLF(this Chart chart, ref double[,] yData, ref double[] xAxis, int[] items, String label = "Pin-", int labelStartOffset = 1)
        {
            var Rand = new Random(99);
            // These bounds are shared by all listed rows, so the Y axis set at the end spans every
            // plotted series.
            double max = double.MinValue, min = double.MaxValue;
            foreach (var i in items)
            {
                var lb = label + (i + labelStartOffset);
                var N = xAxis.Length;
                Series series1 = new Series(lb);
                series1.Color = RND.GetRandColorWithSeed(Rand.Next());
                series1.ChartType = SeriesChartType.Point;
                series1.MarkerSize = 3;
                for (int j = 0; j < N; j++)
                    series1.Points.AddXY(xAxis[j], Math_PowerExtend.CheckSetMaxMinPassCLF(yData[i,j], ref max, ref min));
                series1.ChartArea = chart.ChartAreas[0].Name;
                chart.Series.Add(series1);
            }
            chart.SetAxisRangeCLF(max, min);
        }
        public static void AddSeriesWithMatrixCLF(this Chart chart, ref double[,,] data, Color color, 
            String label, int len, int dim1, int dim2)
        {
            Series series1 = new Series(label);
            series1.Color = color;
            series1.ChartType = SeriesChartType.Line;
            for (int j = 0; j < len; j++)
                series1.Points.AddXY(j, data[j, dim1, dim2]);
            series1.ChartArea = chart.ChartAreas[0].Name;
            chart.Series.Add(series1);
        }

        public static void AddStripLineCLF(this Chart chart, double value, Color color)
        {
            StripLine strip = new StripLine();
            strip.BorderWidth = 2;
            strip.BorderColor = color;
            strip.ForeColor = color;
            strip.IntervalOffset = value;
            // G8 labels the line with at most eight significant digits; 3.14159265358 shows as
            // 3.1415927.
            strip.Text = value.ToString("G8");
            chart.ChartAreas[0].AxisY.StripLines.Add(strip);
        }

        public static void AddStripLineXCLF(this Chart chart, double offset, String text,
           StringAlignment textAlignment, Color borderColor, Color foreColor)
        {
            StripLine strip = new StripLine();
            strip.BorderWidth = 1;
            strip.IntervalOffset = offset;
            strip.Text = text;
            strip.BorderColor = borderColor;
            strip.ForeColor = foreColor;
            strip.TextAlignment = textAlignment;
            strip.TextLineAlignment = StringAlignment.Far;
            strip.TextOrientation = TextOrientation.Horizontal;
            chart.ChartAreas[0].AxisX.StripLines.Add(strip);
        }

        public static void SetAxisRangeCLF(this Chart chart, ChartRange range, int area = 0)
        {
            SetAxisRangeCLF(chart, range.MaxY, range.MinY, range.MinX, range.MaxX, area);
        }

        public static void SetAxisRangeCLF(this Chart chart, double max, double min, double? xmin = null, double? xmax = null, int area = 0)
        {
            // level is the power of ten one decade below the data span, and each bound is pushed
            // out by two levels and rounded to a multiple of it; for max 530 and min 10 the span
            // 520 gives level 10, so Y runs from -10 to 550.
            var level = Math.Pow(10, Math.Floor(Math.Log10(max - min) - 1));
            chart.ChartAreas[area].AxisY.Maximum = Math.Ceiling(max / level + 2) * level;
            chart.ChartAreas[area].AxisY.Minimum = Math.Floor(min / level - 2) * level;
            if (xmin != null)
                chart.ChartAreas[area].AxisX.Minimum = xmin.Value;
            if (xmax != null)
                chart.ChartAreas[area].AxisX.Maximum = xmax.Value;
        }
    }

    /// <summary>
    /// The empty constructor and Reset set each minimum to double.MaxValue and each maximum to
    /// double.MinValue, so the first SetRange call takes its values as they are.
    /// </summary>
    public class ChartRange
    {
        public double MinX, MaxX, MinY, MaxY;

        public ChartRange()
        {
            MinX = double.MaxValue;
            MaxX = double.MinValue;
            MinY = double.MaxValue;
            MaxY = double.MinValue;
        }
        public ChartRange(double xmin, double xmax, double ymin, double ymax)
        {
            MinX = xmin;
            MaxX = xmax;
            MinY = ymin;
            MaxY = ymax;
        }

        public void Reset()
        {
            MinX = double.MaxValue;
            MaxX = double.MinValue;
            MinY = double.MaxValue;
            MaxY = double.MinValue;
        }

        /// <summary>
        /// Only widens the stored bounds: after Reset, SetRange(0,10,-1,1) followed by
        /// SetRange(5,20,-3,0) leaves X at 0 to 20 and Y at -3 to 1.
        /// </summary>
        public void SetRange(double xmin, double xmax, double ymin, double ymax)
        {
            MinX = xmin < MinX ? xmin : MinX;
            MaxX = xmax > MaxX ? xmax : MaxX;
            MinY = ymin < MinY ? ymin : MinY;
            MaxY = ymax > MaxY ? ymax : MaxY;
        }
        /// <summary>
        /// The array order is minX, maxX, minY, maxY.
        /// </summary>
        public void SetRange(double[] MinMaxXY)
        {
            SetRange(MinMaxXY[0], MinMaxXY[1], MinMaxXY[2], MinMaxXY[3]);
        }
        public void SetRange(ChartRange range)
        {
            SetRange(range.MinX, range.MaxX, range.MinY, range.MaxY);
        }
    }
}
