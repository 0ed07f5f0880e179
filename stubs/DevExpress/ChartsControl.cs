// Stand-in for the UI library the programs use (not available here): the chart control. It draws
// the series of its XY diagram plainly with GDI+, the panes one under another, and exports the
// drawing as an image. Styling members are accepted and ignored.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control, ISupportInitialize
    {
        private const int Gap = 6;
        private const int AxisWidth = 48;
        private const int AxisHeight = 16;

        private static readonly Color[] Palette =
        {
            Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen, Color.DarkViolet, Color.DarkGoldenrod,
            Color.Teal, Color.Crimson, Color.SaddleBrown, Color.DeepPink, Color.SteelBlue, Color.OliveDrab
        };

        private Diagram diagram = new XYDiagram();
        private List<KeyValuePair<Rectangle, Series>> checkBoxes = new List<KeyValuePair<Rectangle, Series>>();

        public ChartControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            Series = new SeriesCollection(this);
        }

        public SeriesCollection Series { get; }

        public Series[] SeriesSerializable
        {
            get => Series.ToArray();
            set
            {
                Series.Clear();
                foreach (var series in value ?? new Series[0])
                {
                    Series.Add(series);
                }
            }
        }

        public Diagram Diagram
        {
            get => diagram;
            set { diagram = value; Redraw(); }
        }

        public Legend Legend { get; } = new Legend { Name = "Default Legend" };
        public List<Legend> Legends { get; } = new List<Legend>();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            Redraw();
        }

        /// <summary>Writes the chart as drawn at its current size.</summary>
        public void ExportToImage(string filePath, ImageFormat format)
        {
            using (var bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    Draw(graphics, new Rectangle(Point.Empty, bitmap.Size), null);
                }
                bitmap.Save(filePath, format);
            }
        }

        internal void Redraw()
        {
            if (!IsHandleCreated)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new Action(Invalidate));
            }
            else
            {
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var boxes = new List<KeyValuePair<Rectangle, Series>>();
            Draw(e.Graphics, ClientRectangle, boxes);
            checkBoxes = boxes;
            base.OnPaint(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var hit = checkBoxes.FirstOrDefault(x => x.Key.Contains(e.Location)).Value;
                if (hit != null)
                {
                    hit.Visible = !hit.Visible;
                }
            }
            base.OnMouseClick(e);
        }

        // --------------------------------------------------------------------------------

        /// <summary>A pane with its series, the axes drawn in it and the range of each axis.</summary>
        private class PaneInfo
        {
            public XYDiagramPane Pane;
            public List<Series> Series = new List<Series>();
            public List<Axis> AxesX = new List<Axis>();
            public List<Axis> AxesY = new List<Axis>();
            public Dictionary<Axis, AxisScale> Scales = new Dictionary<Axis, AxisScale>();
            public Rectangle Plot;
        }

        /// <summary>
        /// The range of one axis in one pane. Text arguments that are neither numbers nor times
        /// are placed evenly in the order they first appear.
        /// </summary>
        private class AxisScale
        {
            public double Min;
            public double Max;
            public bool Inset;
            public bool IsDateTime;
            public DateTimeMeasureUnit Unit;
            public List<string> Categories;
            public Dictionary<string, int> CategoryIndex;
        }

        private Color ColorOf(Series series) => Palette[Math.Max(Series.IndexOf(series), 0) % Palette.Length];

        private Legend LegendOf(Series series) => Legends.FirstOrDefault(x => x.Name == series.LegendName) ?? Legend;

        private void Draw(Graphics g, Rectangle bounds, List<KeyValuePair<Rectangle, Series>> boxes)
        {
            g.Clear(BackColor);
            if (!(Diagram is XYDiagram xy))
            {
                return;
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;

            var panes = xy.AllPanes.Select(x => new PaneInfo { Pane = x }).ToList();
            foreach (var series in Series)
            {
                var pane = xy.PaneOf(series);
                panes.First(x => x.Pane == pane).Series.Add(series);
            }
            foreach (var info in panes)
            {
                foreach (var axis in xy.AllAxesX)
                {
                    var used = info.Series.Where(x => xy.AxisXOf(x) == axis).ToList();
                    info.Scales[axis] = ArgumentScale((AxisXBase)axis, used.Where(x => x.Visible));
                    if (axis.IsShownIn(info.Pane, used.Count > 0))
                    {
                        info.AxesX.Add(axis);
                    }
                }
                foreach (var axis in xy.AllAxesY)
                {
                    var used = info.Series.Where(x => xy.AxisYOf(x) == axis).ToList();
                    info.Scales[axis] = ValueScale(axis, used.Where(x => x.Visible));
                    if (axis.IsShownIn(info.Pane, used.Count > 0))
                    {
                        info.AxesY.Add(axis);
                    }
                }
            }

            // The plots of all panes line up, so the side margins fit the pane with most axes.
            var left = panes.Max(x => x.AxesY.Count(a => a.Alignment == AxisAlignment.Near));
            var right = panes.Max(x => x.AxesY.Count(a => a.Alignment == AxisAlignment.Far));
            var rows = xy.PaneLayout.RowDefinitions;
            var weights = panes.Select((x, i) => i < rows.Count ? Math.Max(rows[i].Weight, 0.01) : 1).ToList();
            var free = bounds.Height - 2 * Gap - xy.PaneDistance * (panes.Count - 1);
            var top = (double)bounds.Top + Gap;
            for (var i = 0; i < panes.Count; i++)
            {
                var info = panes[i];
                var height = free * weights[i] / weights.Sum();
                info.Plot = Rectangle.FromLTRB(
                    bounds.Left + Gap + left * AxisWidth,
                    (int)top + info.AxesX.Count(a => a.Alignment == AxisAlignment.Far) * AxisHeight,
                    bounds.Right - Gap - right * AxisWidth,
                    (int)(top + height) - info.AxesX.Count(a => a.Alignment == AxisAlignment.Near) * AxisHeight);
                top += height + xy.PaneDistance;
                if (info.Plot.Width > 0 && info.Plot.Height > 0)
                {
                    DrawPane(g, xy, info);
                }
            }

            foreach (var legend in new[] { Legend }.Concat(Legends))
            {
                var items = Series.Where(x => LegendOf(x) == legend
                    && (x.Visible || legend.MarkerMode == LegendMarkerMode.CheckBox)).ToList();
                var target = panes.FirstOrDefault(x => x.Pane.Name == legend.DockTargetName) ?? panes[0];
                if (items.Count > 0 && target.Plot.Width > 0 && target.Plot.Height > 0)
                {
                    DrawLegend(g, legend, items, target.Plot, boxes);
                }
            }
        }

        private void DrawPane(Graphics g, XYDiagram xy, PaneInfo info)
        {
            using (var pen = new Pen(Color.Silver))
            {
                g.DrawRectangle(pen, info.Plot);
            }
            int nearY = 0, farY = 0, nearX = 0, farX = 0;
            foreach (var axis in info.AxesY)
            {
                var near = axis.Alignment == AxisAlignment.Near;
                var x = near ? info.Plot.Left - AxisWidth * nearY++ : info.Plot.Right + AxisWidth * farY++;
                var owner = info.Series.FirstOrDefault(s => xy.AxisYOf(s) == axis);
                DrawAxisY(g, axis, info, x, near, owner == null ? ForeColor : ColorOf(owner));
            }
            foreach (var axis in info.AxesX)
            {
                var near = axis.Alignment == AxisAlignment.Near;
                var y = near ? info.Plot.Bottom + AxisHeight * nearX++ : info.Plot.Top - AxisHeight * farX++;
                DrawAxisX(g, axis, info, y, near);
            }

            var state = g.Save();
            g.SetClip(info.Plot);
            foreach (var series in info.Series.Where(x => x.Visible))
            {
                var xs = info.Scales[xy.AxisXOf(series)];
                var ys = info.Scales[xy.AxisYOf(series)];
                if (xs != null && ys != null)
                {
                    DrawSeries(g, series, xs, ys, info.Plot);
                }
            }
            g.Restore(state);
        }

        private void DrawAxisY(Graphics g, Axis axis, PaneInfo info, int x, bool near, Color color)
        {
            using (var pen = new Pen(color))
            using (var brush = new SolidBrush(color))
            using (var format = new StringFormat { Alignment = near ? StringAlignment.Far : StringAlignment.Near, LineAlignment = StringAlignment.Center })
            {
                g.DrawLine(pen, x, info.Plot.Top, x, info.Plot.Bottom);
                var scale = info.Scales[axis];
                if (scale == null)
                {
                    return;
                }
                var labels = axis.CustomLabels.Count > 0
                    ? axis.CustomLabels.Select(l => (Value: ParseNumber(l.AxisValueSerializable), Text: l.Name)).ToList()
                    : new[] { scale.Min, scale.Max }.Distinct().Select(v => (Value: v, Text: v.ToString("0.##", CultureInfo.CurrentCulture))).ToList();
                foreach (var label in labels.Where(l => !double.IsNaN(l.Value)))
                {
                    var y = MapY(scale, label.Value, info.Plot);
                    if (y < info.Plot.Top - 1 || y > info.Plot.Bottom + 1)
                    {
                        continue;
                    }
                    var box = near
                        ? new RectangleF(x - AxisWidth, y - Font.Height, AxisWidth - 3, Font.Height * 2)
                        : new RectangleF(x + 3, y - Font.Height, AxisWidth - 3, Font.Height * 2);
                    g.DrawString(label.Text, Font, brush, box, format);
                }
            }
        }

        private void DrawAxisX(Graphics g, Axis axis, PaneInfo info, int y, bool near)
        {
            using (var pen = new Pen(ForeColor))
            using (var brush = new SolidBrush(ForeColor))
            using (var first = new StringFormat { Alignment = StringAlignment.Near })
            using (var last = new StringFormat { Alignment = StringAlignment.Far })
            {
                g.DrawLine(pen, info.Plot.Left, y, info.Plot.Right, y);
                var scale = info.Scales[axis];
                if (scale == null)
                {
                    return;
                }
                var box = near
                    ? new RectangleF(info.Plot.Left, y + 1, info.Plot.Width, AxisHeight - 1)
                    : new RectangleF(info.Plot.Left, y - AxisHeight, info.Plot.Width, AxisHeight - 1);
                g.DrawString(ArgumentText(scale, scale.Min), Font, brush, box, first);
                if (scale.Max > scale.Min)
                {
                    g.DrawString(ArgumentText(scale, scale.Max), Font, brush, box, last);
                }
            }
        }

        private void DrawSeries(Graphics g, Series series, AxisScale xs, AxisScale ys, Rectangle plot)
        {
            var points = new List<PointF>();
            foreach (var point in series.Points)
            {
                if (point.Values.Length == 0 || double.IsNaN(point.Values[0]))
                {
                    continue;
                }
                var x = xs.Categories != null ? xs.CategoryIndex[$"{point.Argument}"] : ArgumentValue(series, point.Argument, out _);
                var next = new PointF(MapX(xs, x, plot), MapY(ys, point.Values[0], plot));
                if (series.View is StepLineSeriesView && points.Count > 0)
                {
                    points.Add(new PointF(next.X, points[points.Count - 1].Y));
                }
                points.Add(next);
            }
            var color = ColorOf(series);
            using (var pen = new Pen(color, 1.5f))
            using (var brush = new SolidBrush(color))
            {
                if (points.Count == 1)
                {
                    g.FillEllipse(brush, points[0].X - 2, points[0].Y - 2, 4, 4);
                }
                else if (points.Count > 1 && series.View is SplineSeriesView spline)
                {
                    g.DrawCurve(pen, points.ToArray(), spline.LineTensionPercent / 100f);
                }
                else if (points.Count > 1)
                {
                    g.DrawLines(pen, points.ToArray());
                }
            }
        }

        private void DrawLegend(Graphics g, Legend legend, List<Series> items, Rectangle plot, List<KeyValuePair<Rectangle, Series>> boxes)
        {
            var line = Math.Max(Font.Height, 13);
            var sizes = items.Select(x => 16 + (int)Math.Ceiling(g.MeasureString(x.DisplayText, Font).Width)).ToList();
            var across = legend.Direction == LegendDirection.LeftToRight;
            var width = (across ? sizes.Sum() + 8 * (items.Count - 1) : sizes.Max()) + 8;
            var height = (across ? line : line * items.Count) + 6;
            var x = legend.AlignmentHorizontal == LegendAlignmentHorizontal.Left ? plot.Left + 4
                : legend.AlignmentHorizontal == LegendAlignmentHorizontal.Right ? plot.Right - width - 4
                : plot.Left + (plot.Width - width) / 2;
            var frame = new Rectangle(x, plot.Top + 4, width, height);
            using (var back = new SolidBrush(Color.FromArgb(220, Color.White)))
            using (var border = new Pen(Color.Silver))
            {
                g.FillRectangle(back, frame);
                g.DrawRectangle(border, frame);
            }
            var left = frame.Left + 4;
            var top = frame.Top + 3;
            for (var i = 0; i < items.Count; i++)
            {
                var series = items[i];
                var mark = new Rectangle(left, top + (line - 11) / 2, 11, 11);
                using (var pen = new Pen(ColorOf(series), 1.5f))
                using (var brush = new SolidBrush(ColorOf(series)))
                using (var text = new SolidBrush(series.Visible ? ForeColor : Color.Gray))
                {
                    if (legend.MarkerMode == LegendMarkerMode.CheckBox)
                    {
                        g.FillRectangle(Brushes.White, mark);
                        g.DrawRectangle(pen, mark);
                        if (series.Visible)
                        {
                            g.DrawLines(pen, new[]
                            {
                                new Point(mark.Left + 2, mark.Top + 5),
                                new Point(mark.Left + 5, mark.Bottom - 3),
                                new Point(mark.Right - 2, mark.Top + 2)
                            });
                        }
                        boxes?.Add(new KeyValuePair<Rectangle, Series>(new Rectangle(left, top, sizes[i], line), series));
                    }
                    else
                    {
                        g.FillRectangle(brush, mark.Left, mark.Top + 4, 11, 3);
                    }
                    g.DrawString(series.DisplayText, Font, text, left + 16, top + (line - Font.Height) / 2);
                }
                if (across)
                {
                    left += sizes[i] + 8;
                }
                else
                {
                    top += line;
                }
            }
        }

        // --------------------------------------------------------------------------------

        private static AxisScale ValueScale(Axis axis, IEnumerable<Series> series)
        {
            if (axis.WholeRange.TryGetFixed(out var min, out var max))
            {
                return new AxisScale { Min = min, Max = max };
            }
            var values = series.SelectMany(x => x.Points)
                .Where(x => x.Values.Length > 0 && !double.IsNaN(x.Values[0]) && !double.IsInfinity(x.Values[0]))
                .Select(x => x.Values[0]).ToList();
            return values.Count == 0 ? null : new AxisScale { Min = values.Min(), Max = values.Max(), Inset = true };
        }

        private static AxisScale ArgumentScale(AxisXBase axis, IEnumerable<Series> series)
        {
            var points = series.SelectMany(s => s.Points.Select(p => (Series: s, Point: p))).ToList();
            if (points.Count == 0)
            {
                return null;
            }
            var isDateTime = false;
            var values = new List<double>();
            foreach (var item in points)
            {
                values.Add(ArgumentValue(item.Series, item.Point.Argument, out var time));
                isDateTime |= time;
            }
            var scale = new AxisScale { Unit = axis.DateTimeScaleOptions.MeasureUnit };
            if (values.Any(double.IsNaN))
            {
                scale.Categories = points.Select(x => $"{x.Point.Argument}").Distinct().ToList();
                scale.CategoryIndex = scale.Categories.Select((x, i) => (x, i)).ToDictionary(x => x.x, x => x.i);
                scale.Max = scale.Categories.Count - 1;
            }
            else
            {
                scale.Min = values.Min();
                scale.Max = values.Max();
                scale.IsDateTime = isDateTime;
            }
            return scale;
        }

        /// <summary>
        /// The position of an argument on a numeric axis: times in milliseconds, numbers as they
        /// are, NaN for text that the series' scale type does not read as either.
        /// </summary>
        private static double ArgumentValue(Series series, object argument, out bool isDateTime)
        {
            isDateTime = false;
            switch (argument)
            {
                case DateTime time:
                    isDateTime = true;
                    return time.Ticks / (double)TimeSpan.TicksPerMillisecond;
                case string text when series.ArgumentScaleType == ScaleType.DateTime:
                    isDateTime = DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out var parsed);
                    return isDateTime ? parsed.Ticks / (double)TimeSpan.TicksPerMillisecond : double.NaN;
                case string text when series.ArgumentScaleType == ScaleType.Numerical:
                    return ParseNumber(text);
                case string _:
                    return double.NaN;
                case IConvertible number:
                    try
                    {
                        return Convert.ToDouble(number, CultureInfo.InvariantCulture);
                    }
                    catch (Exception ex) when (ex is FormatException || ex is InvalidCastException)
                    {
                        return double.NaN;
                    }
                default:
                    return double.NaN;
            }
        }

        private static double ParseNumber(string text)
        {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : double.NaN;
        }

        private static string ArgumentText(AxisScale scale, double value)
        {
            if (scale.Categories != null)
            {
                return scale.Categories[(int)value];
            }
            if (!scale.IsDateTime)
            {
                return value.ToString("0.##", CultureInfo.CurrentCulture);
            }
            var time = new DateTime((long)(value * TimeSpan.TicksPerMillisecond));
            switch (scale.Unit)
            {
                case DateTimeMeasureUnit.Millisecond:
                    return time.ToString("HH:mm:ss.fff", CultureInfo.CurrentCulture);
                case DateTimeMeasureUnit.Second:
                case DateTimeMeasureUnit.Minute:
                case DateTimeMeasureUnit.Hour:
                    return time.ToString("HH:mm:ss", CultureInfo.CurrentCulture);
                default:
                    return time.ToString("d", CultureInfo.CurrentCulture);
            }
        }

        private static float MapX(AxisScale scale, double value, Rectangle plot)
        {
            if (scale.Max <= scale.Min)
            {
                return plot.Left + plot.Width / 2f;
            }
            return Clamp(plot.Left + (value - scale.Min) / (scale.Max - scale.Min) * plot.Width);
        }

        /// <summary>Data ranges keep 5% of the height free above and below the lines.</summary>
        private static float MapY(AxisScale scale, double value, Rectangle plot)
        {
            if (scale.Max <= scale.Min)
            {
                return plot.Top + plot.Height / 2f;
            }
            var inset = scale.Inset ? plot.Height * 0.05 : 0;
            return Clamp(plot.Bottom - inset - (value - scale.Min) / (scale.Max - scale.Min) * (plot.Height - 2 * inset));
        }

        private static float Clamp(double value)
        {
            return (float)Math.Max(-100000, Math.Min(100000, value));
        }
    }
}
