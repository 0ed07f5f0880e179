// Stand-in for the UI library the programs use (not available here): the chart model, that is
// series and their points, series views, the XY diagram with its panes and axes, and legends.
// ChartControl (ChartsControl.cs) draws it. Styling members are accepted and ignored.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ScaleType { Auto, Qualitative, Numerical, DateTime }
    public enum DateTimeMeasureUnit { Millisecond, Second, Minute, Hour, Day, Week, Month, Quarter, Year }
    public enum LegendMarkerMode { Marker, CheckBox }
    public enum LegendDirection { TopToBottom, LeftToRight }
    public enum LegendAlignmentHorizontal { Left, Center, Right }
    public enum AxisAlignment { Near, Far }
    public enum PaneAutoLayoutMode { Linear, Grid }
    public enum MarkerKind { Square, Circle }

    /// <summary>
    /// Designer code brackets chart parts with BeginInit/EndInit; nothing is deferred here.
    /// </summary>
    public abstract class ChartElement : ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// One point: an argument (a number, a DateTime or text) and its values; the first value is
    /// drawn.
    /// </summary>
    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = argument;
            Values = values ?? new double[0];
        }

        internal object Argument { get; }
        internal double[] Values { get; }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        private readonly Series series;

        internal SeriesPointCollection(Series series)
        {
            this.series = series;
        }

        public void AddRange(IEnumerable<SeriesPoint> points)
        {
            foreach (var point in points)
            {
                Items.Add(point);
            }
            series.Changed();
        }

        protected override void InsertItem(int index, SeriesPoint item)
        {
            base.InsertItem(index, item);
            series.Changed();
        }

        protected override void SetItem(int index, SeriesPoint item)
        {
            base.SetItem(index, item);
            series.Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            series.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Changed();
        }
    }

    public class Series : ChartElement
    {
        private string name = "";
        private string legendText = "";
        private bool visible = true;

        public Series()
        {
            Points = new SeriesPointCollection(this);
        }

        public string Name
        {
            get => name;
            set { name = value ?? ""; Changed(); }
        }

        public string LegendText
        {
            get => legendText;
            set { legendText = value ?? ""; Changed(); }
        }

        public bool Visible
        {
            get => visible;
            set { visible = value; Changed(); }
        }

        public string LegendName { get; set; } = "";
        public ScaleType ArgumentScaleType { get; set; } = ScaleType.Auto;
        public SeriesViewBase View { get; set; } = new LineSeriesView();
        public SeriesPointCollection Points { get; }

        internal ChartControl Owner { get; set; }

        internal string DisplayText => string.IsNullOrEmpty(LegendText) ? Name : LegendText;

        internal void Changed()
        {
            Owner?.Redraw();
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly ChartControl owner;

        internal SeriesCollection(ChartControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.Redraw();
        }

        protected override void SetItem(int index, Series item)
        {
            base.SetItem(index, item);
            item.Owner = owner;
            owner.Redraw();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.Redraw();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.Redraw();
        }
    }

    /// <summary>
    /// Where a series is drawn: empty names mean the primary axes and the default pane.
    /// </summary>
    public abstract class SeriesViewBase : ChartElement
    {
        public string AxisXName { get; set; } = "";
        public string AxisYName { get; set; } = "";
        public string PaneName { get; set; } = "";
    }

    public class Marker
    {
        public MarkerKind Kind { get; set; }
        public int Size { get; set; } = 8;
    }

    public class LineSeriesView : SeriesViewBase
    {
        public Marker LineMarkerOptions { get; } = new Marker();
    }

    public class SplineSeriesView : LineSeriesView
    {
        public int LineTensionPercent { get; set; } = 80;
    }

    public class StepLineSeriesView : LineSeriesView
    {
    }

    public abstract class Diagram : ChartElement
    {
    }

    public class XYDiagram : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public List<SecondaryAxisX> SecondaryAxesX { get; } = new List<SecondaryAxisX>();
        public List<SecondaryAxisY> SecondaryAxesY { get; } = new List<SecondaryAxisY>();
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane { Name = "Default Pane", PaneID = -1 };
        public List<XYDiagramPane> Panes { get; } = new List<XYDiagramPane>();
        public XYDiagramPaneLayout PaneLayout { get; } = new XYDiagramPaneLayout();
        public int PaneDistance { get; set; } = 10;
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisYScrolling { get; set; }
        public bool EnableAxisYZooming { get; set; }

        /// <summary>The default pane first, then the added panes, top to bottom.</summary>
        internal List<XYDiagramPane> AllPanes => new[] { DefaultPane }.Concat(Panes).ToList();

        internal List<Axis> AllAxesX => new Axis[] { AxisX }.Concat(SecondaryAxesX).ToList();

        internal List<Axis> AllAxesY => new Axis[] { AxisY }.Concat(SecondaryAxesY).ToList();

        internal XYDiagramPane PaneOf(Series series)
        {
            var name = series.View?.PaneName;
            return Panes.FirstOrDefault(x => x.Name == name) ?? DefaultPane;
        }

        internal Axis AxisXOf(Series series)
        {
            var name = series.View?.AxisXName;
            return (Axis)SecondaryAxesX.FirstOrDefault(x => x.Name == name) ?? AxisX;
        }

        internal Axis AxisYOf(Series series)
        {
            var name = series.View?.AxisYName;
            return (Axis)SecondaryAxesY.FirstOrDefault(x => x.Name == name) ?? AxisY;
        }
    }

    public class XYDiagramPane : ChartElement
    {
        public string Name { get; set; } = "";
        public int PaneID { get; set; }
    }

    public class XYDiagramPaneLayout
    {
        public PaneAutoLayoutMode AutoLayoutMode { get; set; }
        public List<LayoutDefinition> RowDefinitions { get; } = new List<LayoutDefinition>();
    }

    /// <summary>One row of the pane layout; rows share the height by weight.</summary>
    public class LayoutDefinition
    {
        public double Weight { get; set; } = 1;
    }

    public class DateTimeScaleOptions
    {
        public DateTimeMeasureUnit MeasureUnit { get; set; } = DateTimeMeasureUnit.Day;
    }

    /// <summary>
    /// The range an axis shows. With Auto it follows the data; otherwise it runs from
    /// MinValueSerializable to MaxValueSerializable.
    /// </summary>
    public class AxisRange
    {
        public bool Auto { get; set; } = true;
        public bool AutoSideMargins { get; set; } = true;
        public string MinValueSerializable { get; set; } = "";
        public string MaxValueSerializable { get; set; } = "";
        public double SideMarginsValue { get; set; }

        internal bool TryGetFixed(out double min, out double max)
        {
            var hasMin = double.TryParse(MinValueSerializable, NumberStyles.Float, CultureInfo.InvariantCulture, out min);
            var hasMax = double.TryParse(MaxValueSerializable, NumberStyles.Float, CultureInfo.InvariantCulture, out max);
            return !Auto && hasMin && hasMax && max > min;
        }
    }

    /// <summary>A text shown on an axis at one value instead of the axis' own labels.</summary>
    public class CustomAxisLabel
    {
        public string Name { get; set; } = "";
        public string AxisValueSerializable { get; set; } = "";
    }

    public abstract class Axis : ChartElement
    {
        public string Name { get; set; } = "";
        public int AxisID { get; set; }
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;

        /// <summary>Pane IDs the axis is shown in, such as "-1" (the default pane) or "0;1".</summary>
        public string VisibleInPanesSerializable { get; set; } = "";
        public AxisAlignment Alignment { get; set; } = AxisAlignment.Near;
        public AxisRange WholeRange { get; } = new AxisRange();
        public List<CustomAxisLabel> CustomLabels { get; } = new List<CustomAxisLabel>();

        /// <summary>
        /// Whether the axis is drawn in a pane: never when hidden, in the listed panes when any
        /// are listed, otherwise in the panes whose series use it.
        /// </summary>
        internal bool IsShownIn(XYDiagramPane pane, bool used)
        {
            if (Visibility == DefaultBoolean.False)
            {
                return false;
            }
            var ids = (VisibleInPanesSerializable ?? "").Split(new[] { ';', ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return ids.Length == 0 ? used : ids.Contains($"{pane.PaneID}");
        }
    }

    public abstract class AxisXBase : Axis
    {
        public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions();
    }

    public class AxisX : AxisXBase
    {
        public AxisX()
        {
            Name = "Primary AxisX";
        }
    }

    public class SecondaryAxisX : AxisXBase
    {
        public SecondaryAxisX()
        {
            Alignment = AxisAlignment.Far;
        }
    }

    public class AxisY : Axis
    {
        public AxisY()
        {
            Name = "Primary AxisY";
        }
    }

    public class SecondaryAxisY : Axis
    {
        public SecondaryAxisY()
        {
            Alignment = AxisAlignment.Far;
        }
    }

    /// <summary>
    /// A list of series names. It is drawn inside the pane named by DockTargetName (the default
    /// pane when empty); with the CheckBox marker mode a click on an entry shows or hides its
    /// series.
    /// </summary>
    public class Legend
    {
        public string Name { get; set; } = "";
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.Right;
        public LegendDirection Direction { get; set; } = LegendDirection.TopToBottom;
        public string DockTargetName { get; set; } = "";
        public LegendMarkerMode MarkerMode { get; set; } = LegendMarkerMode.Marker;
    }
}
