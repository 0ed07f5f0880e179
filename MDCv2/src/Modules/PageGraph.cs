/*
 * Records tightening-monitor results as GraphItem rows, lists them in a grid and draws the sample
 * curves of one row on a two-series spline chart. Start sends the chosen channel, sampling and
 * option values through ChangedValue to addresses 0x1005–0x1008 and sets MonitorState. While
 * monitoring, each UpdateValue call appends a row to GraphList, and also to SaveList when auto
 * save is checked, then posts a grid refresh and a redraw of the newest row to the UI thread. Save
 * and Open write and read CSV files with the same field layout, and Open converts an older numeric
 * layout through ConvertOldFormat. A timer writes queued SaveList rows, one per tick, into a
 * per-day CSV file.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MDCv2.Records;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MDCv2.Modules
{
    public partial class PageGraph : XtraUserControl, IModule, IMonitor
    {
        #region Design

        /// <summary>
        /// Holds the timers, image collections and menus created with this container, so Dispose
        /// can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the component container only on an explicit dispose (disposing true), then lets
        /// the base control release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the chart, grid, buttons and selectors. Channel 2's series uses a hidden
        /// secondary Y axis and starts invisible. btGraph takes image 0 (play) from imgButton, and
        /// the click handler flips it to 1 (stop). The grid has 18 columns; Option, Length and Data
        /// are hidden but still count in gvGraph.Columns, which sets the CSV header and the minimum
        /// field count that Open checks. imgMessageButton holds "checkbox" at index 0 and
        /// "closeheaderandfooter" at index 1, the order MessageBox_Showing relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.LabelControl labelControl12;
            DevExpress.XtraEditors.LabelControl labelControl10;
            DevExpress.XtraEditors.LabelControl labelControl11;
            DevExpress.XtraEditors.LabelControl labelControl9;
            DevExpress.XtraCharts.XYDiagram xyDiagram3 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY2 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView3 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView4 = new DevExpress.XtraCharts.SplineSeriesView();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageGraph));
            this.chart = new DevExpress.XtraCharts.ChartControl();
            this.btGraph = new DevExpress.XtraEditors.SimpleButton();
            this.imgButton = new DevExpress.Utils.ImageCollection(this.components);
            this.gcGraph = new DevExpress.XtraGrid.GridControl();
            this.gvGraph = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGraphIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphChannel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphChannel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphSampling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphOption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphFastenTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphTargetTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphSpeed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphAngle1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphAngle2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphSnugAngle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphRemainScrew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgMessageButton = new DevExpress.Utils.SvgImageCollection(this.components);
            this.btGraphOpen = new DevExpress.XtraEditors.SimpleButton();
            this.btGraphClear = new DevExpress.XtraEditors.SimpleButton();
            this.btGraphSave = new DevExpress.XtraEditors.SimpleButton();
            this.cbOption = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbSampling = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbChannel2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbChannel1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tbAutoSavePath = new DevExpress.XtraEditors.ButtonEdit();
            this.cbAutoSave = new DevExpress.XtraEditors.CheckEdit();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            this.barMgr = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbExportChart = new DevExpress.XtraBars.BarButtonItem();
            this.popChartMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMessageButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSampling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChannel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChannel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAutoSavePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutoSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popChartMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl12
            // 
            labelControl12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            labelControl12.Location = new System.Drawing.Point(811, 439);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(37, 14);
            labelControl12.TabIndex = 82;
            labelControl12.Text = "Option";
            // 
            // labelControl10
            // 
            labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            labelControl10.Location = new System.Drawing.Point(639, 439);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(54, 14);
            labelControl10.TabIndex = 81;
            labelControl10.Text = "Channel 2";
            // 
            // labelControl11
            // 
            labelControl11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            labelControl11.Location = new System.Drawing.Point(725, 439);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(48, 14);
            labelControl11.TabIndex = 80;
            labelControl11.Text = "Sampling";
            // 
            // labelControl9
            // 
            labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            labelControl9.Location = new System.Drawing.Point(553, 439);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(54, 14);
            labelControl9.TabIndex = 79;
            labelControl9.Text = "Channel 1";
            // 
            // chart
            // 
            this.chart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            secondaryAxisY2.AxisID = 0;
            secondaryAxisY2.Name = "Secondary AxisY 1";
            secondaryAxisY2.Visibility = DevExpress.Utils.DefaultBoolean.False;
            secondaryAxisY2.VisibleInPanesSerializable = "-1";
            xyDiagram3.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram3.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram3.EnableAxisXScrolling = true;
            xyDiagram3.EnableAxisXZooming = true;
            xyDiagram3.EnableAxisYScrolling = true;
            xyDiagram3.EnableAxisYZooming = true;
            xyDiagram3.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY2});
            this.chart.Diagram = xyDiagram3;
            this.chart.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.chart.Legend.Name = "Default Legend";
            this.chart.Location = new System.Drawing.Point(0, 0);
            this.chart.Name = "chart";
            series3.Name = "Channel 1";
            splineSeriesView3.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Circle;
            splineSeriesView3.LineMarkerOptions.Size = 1;
            splineSeriesView3.LineTensionPercent = 20;
            series3.View = splineSeriesView3;
            series4.Name = "Channel 2";
            splineSeriesView4.AxisYName = "Secondary AxisY 1";
            splineSeriesView4.LineTensionPercent = 20;
            series4.View = splineSeriesView4;
            series4.Visible = false;
            this.chart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series3,
        series4};
            this.chart.Size = new System.Drawing.Size(1000, 227);
            this.chart.TabIndex = 0;
            this.chart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            // 
            // btGraph
            // 
            this.btGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btGraph.ImageOptions.ImageIndex = 0;
            this.btGraph.ImageOptions.ImageList = this.imgButton;
            this.btGraph.Location = new System.Drawing.Point(897, 437);
            this.btGraph.Name = "btGraph";
            this.btGraph.Size = new System.Drawing.Size(100, 40);
            this.btGraph.TabIndex = 71;
            this.btGraph.Text = "Start";
            this.btGraph.Click += new System.EventHandler(this.btGraphAction_Click);
            // 
            // imgButton
            // 
            this.imgButton.ImageSize = new System.Drawing.Size(32, 32);
            this.imgButton.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgButton.ImageStream")));
            this.imgButton.Images.SetKeyName(0, "play_32x32.png");
            this.imgButton.Images.SetKeyName(1, "stop_32x32.png");
            // 
            // gcGraph
            // 
            this.gcGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcGraph.Location = new System.Drawing.Point(0, 233);
            this.gcGraph.MainView = this.gvGraph;
            this.gcGraph.Name = "gcGraph";
            this.gcGraph.Size = new System.Drawing.Size(1000, 200);
            this.gcGraph.TabIndex = 72;
            this.gcGraph.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGraph});
            // 
            // gvGraph
            // 
            this.gvGraph.ColumnPanelRowHeight = 30;
            this.gvGraph.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGraphIndex,
            this.colGraphTime,
            this.colGraphChannel1,
            this.colGraphChannel2,
            this.colGraphSampling,
            this.colGraphOption,
            this.colGraphLength,
            this.colGraphFastenTime,
            this.colGraphTargetTorque,
            this.colGraphTorque,
            this.colGraphSpeed,
            this.colGraphAngle1,
            this.colGraphAngle2,
            this.colGraphSnugAngle,
            this.colGraphError,
            this.colGraphRemainScrew,
            this.colGraphStatus,
            this.colGraphData});
            this.gvGraph.GridControl = this.gcGraph;
            this.gvGraph.Name = "gvGraph";
            this.gvGraph.OptionsBehavior.Editable = false;
            this.gvGraph.OptionsBehavior.ReadOnly = true;
            this.gvGraph.OptionsCustomization.AllowColumnMoving = false;
            this.gvGraph.OptionsCustomization.AllowColumnResizing = false;
            this.gvGraph.OptionsCustomization.AllowFilter = false;
            this.gvGraph.OptionsCustomization.AllowGroup = false;
            this.gvGraph.OptionsCustomization.AllowSort = false;
            this.gvGraph.OptionsView.ShowDetailButtons = false;
            this.gvGraph.OptionsView.ShowGroupPanel = false;
            this.gvGraph.RowHeight = 30;
            this.gvGraph.DoubleClick += new System.EventHandler(this.gvGraph_DoubleClick);
            // 
            // colGraphIndex
            // 
            this.colGraphIndex.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphIndex.Caption = "Index";
            this.colGraphIndex.FieldName = "Index";
            this.colGraphIndex.Name = "colGraphIndex";
            this.colGraphIndex.Visible = true;
            this.colGraphIndex.VisibleIndex = 0;
            // 
            // colGraphTime
            // 
            this.colGraphTime.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphTime.Caption = "Time";
            this.colGraphTime.DisplayFormat.FormatString = "HH:mm:ss.fff";
            this.colGraphTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colGraphTime.FieldName = "Time";
            this.colGraphTime.Name = "colGraphTime";
            this.colGraphTime.Visible = true;
            this.colGraphTime.VisibleIndex = 1;
            // 
            // colGraphChannel1
            // 
            this.colGraphChannel1.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphChannel1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphChannel1.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphChannel1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphChannel1.Caption = "Channel 1";
            this.colGraphChannel1.FieldName = "Channel1";
            this.colGraphChannel1.Name = "colGraphChannel1";
            this.colGraphChannel1.Visible = true;
            this.colGraphChannel1.VisibleIndex = 2;
            // 
            // colGraphChannel2
            // 
            this.colGraphChannel2.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphChannel2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphChannel2.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphChannel2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphChannel2.Caption = "Channel 2";
            this.colGraphChannel2.FieldName = "Channel2";
            this.colGraphChannel2.Name = "colGraphChannel2";
            this.colGraphChannel2.Visible = true;
            this.colGraphChannel2.VisibleIndex = 3;
            // 
            // colGraphSampling
            // 
            this.colGraphSampling.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphSampling.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphSampling.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphSampling.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphSampling.Caption = "Sampling";
            this.colGraphSampling.FieldName = "Sampling";
            this.colGraphSampling.Name = "colGraphSampling";
            this.colGraphSampling.Visible = true;
            this.colGraphSampling.VisibleIndex = 4;
            // 
            // colGraphOption
            // 
            this.colGraphOption.Caption = "Option";
            this.colGraphOption.FieldName = "Option";
            this.colGraphOption.Name = "colGraphOption";
            // 
            // colGraphLength
            // 
            this.colGraphLength.Caption = "Length";
            this.colGraphLength.FieldName = "Length";
            this.colGraphLength.Name = "colGraphLength";
            // 
            // colGraphFastenTime
            // 
            this.colGraphFastenTime.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphFastenTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphFastenTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphFastenTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphFastenTime.Caption = "Fastening time";
            this.colGraphFastenTime.DisplayFormat.FormatString = "{0} ms";
            this.colGraphFastenTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGraphFastenTime.FieldName = "FastenTime";
            this.colGraphFastenTime.Name = "colGraphFastenTime";
            this.colGraphFastenTime.Visible = true;
            this.colGraphFastenTime.VisibleIndex = 5;
            // 
            // colGraphTargetTorque
            // 
            this.colGraphTargetTorque.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphTargetTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphTargetTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphTargetTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphTargetTorque.Caption = "Target torque";
            this.colGraphTargetTorque.DisplayFormat.FormatString = "{0:F2}";
            this.colGraphTargetTorque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGraphTargetTorque.FieldName = "TargetTorque";
            this.colGraphTargetTorque.Name = "colGraphTargetTorque";
            this.colGraphTargetTorque.Visible = true;
            this.colGraphTargetTorque.VisibleIndex = 6;
            // 
            // colGraphTorque
            // 
            this.colGraphTorque.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphTorque.Caption = "Torque";
            this.colGraphTorque.DisplayFormat.FormatString = "{0:F2}";
            this.colGraphTorque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGraphTorque.FieldName = "Torque";
            this.colGraphTorque.Name = "colGraphTorque";
            this.colGraphTorque.Visible = true;
            this.colGraphTorque.VisibleIndex = 7;
            // 
            // colGraphSpeed
            // 
            this.colGraphSpeed.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphSpeed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphSpeed.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphSpeed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphSpeed.Caption = "Speed";
            this.colGraphSpeed.DisplayFormat.FormatString = "{0} rpm";
            this.colGraphSpeed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGraphSpeed.FieldName = "Speed";
            this.colGraphSpeed.Name = "colGraphSpeed";
            this.colGraphSpeed.Visible = true;
            this.colGraphSpeed.VisibleIndex = 8;
            // 
            // colGraphAngle1
            // 
            this.colGraphAngle1.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphAngle1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphAngle1.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphAngle1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphAngle1.Caption = "Angle 1";
            this.colGraphAngle1.DisplayFormat.FormatString = "{0} º";
            this.colGraphAngle1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGraphAngle1.FieldName = "Angle1";
            this.colGraphAngle1.Name = "colGraphAngle1";
            this.colGraphAngle1.Visible = true;
            this.colGraphAngle1.VisibleIndex = 9;
            // 
            // colGraphAngle2
            // 
            this.colGraphAngle2.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphAngle2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphAngle2.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphAngle2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphAngle2.Caption = "Angle 2";
            this.colGraphAngle2.DisplayFormat.FormatString = "{0} º";
            this.colGraphAngle2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGraphAngle2.FieldName = "Angle2";
            this.colGraphAngle2.Name = "colGraphAngle2";
            this.colGraphAngle2.Visible = true;
            this.colGraphAngle2.VisibleIndex = 10;
            // 
            // colGraphSnugAngle
            // 
            this.colGraphSnugAngle.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphSnugAngle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphSnugAngle.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphSnugAngle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphSnugAngle.Caption = "Snug angle";
            this.colGraphSnugAngle.DisplayFormat.FormatString = "{0} º";
            this.colGraphSnugAngle.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGraphSnugAngle.FieldName = "SnugAngle";
            this.colGraphSnugAngle.Name = "colGraphSnugAngle";
            this.colGraphSnugAngle.Visible = true;
            this.colGraphSnugAngle.VisibleIndex = 11;
            // 
            // colGraphError
            // 
            this.colGraphError.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphError.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphError.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphError.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphError.Caption = "Error code";
            this.colGraphError.DisplayFormat.FormatString = "{0:D3}";
            this.colGraphError.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGraphError.FieldName = "Error";
            this.colGraphError.Name = "colGraphError";
            this.colGraphError.Visible = true;
            this.colGraphError.VisibleIndex = 12;
            // 
            // colGraphRemainScrew
            // 
            this.colGraphRemainScrew.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphRemainScrew.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphRemainScrew.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphRemainScrew.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphRemainScrew.Caption = "Remain screw";
            this.colGraphRemainScrew.FieldName = "RemainScrew";
            this.colGraphRemainScrew.Name = "colGraphRemainScrew";
            this.colGraphRemainScrew.Visible = true;
            this.colGraphRemainScrew.VisibleIndex = 13;
            // 
            // colGraphStatus
            // 
            this.colGraphStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphStatus.Caption = "Status";
            this.colGraphStatus.FieldName = "Status";
            this.colGraphStatus.Name = "colGraphStatus";
            this.colGraphStatus.Visible = true;
            this.colGraphStatus.VisibleIndex = 14;
            // 
            // colGraphData
            // 
            this.colGraphData.Caption = "Data";
            this.colGraphData.FieldName = "GraphData";
            this.colGraphData.Name = "colGraphData";
            // 
            // imgMessageButton
            // 
            this.imgMessageButton.Add("checkbox", "image://svgimages/content/checkbox.svg");
            this.imgMessageButton.Add("closeheaderandfooter", "image://svgimages/richedit/closeheaderandfooter.svg");
            // 
            // btGraphOpen
            // 
            this.btGraphOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btGraphOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btGraphOpen.ImageOptions.Image")));
            this.btGraphOpen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.btGraphOpen.Location = new System.Drawing.Point(109, 437);
            this.btGraphOpen.Name = "btGraphOpen";
            this.btGraphOpen.Size = new System.Drawing.Size(100, 40);
            this.btGraphOpen.TabIndex = 78;
            this.btGraphOpen.Text = "Open";
            this.btGraphOpen.Click += new System.EventHandler(this.btGraphAction_Click);
            // 
            // btGraphClear
            // 
            this.btGraphClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btGraphClear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btGraphClear.ImageOptions.Image")));
            this.btGraphClear.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.btGraphClear.Location = new System.Drawing.Point(215, 437);
            this.btGraphClear.Name = "btGraphClear";
            this.btGraphClear.Size = new System.Drawing.Size(100, 40);
            this.btGraphClear.TabIndex = 77;
            this.btGraphClear.Text = "Clear";
            this.btGraphClear.Click += new System.EventHandler(this.btGraphAction_Click);
            // 
            // btGraphSave
            // 
            this.btGraphSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btGraphSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btGraphSave.ImageOptions.Image")));
            this.btGraphSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.btGraphSave.Location = new System.Drawing.Point(3, 437);
            this.btGraphSave.Name = "btGraphSave";
            this.btGraphSave.Size = new System.Drawing.Size(100, 40);
            this.btGraphSave.TabIndex = 76;
            this.btGraphSave.Text = "Save";
            this.btGraphSave.Click += new System.EventHandler(this.btGraphAction_Click);
            // 
            // cbOption
            // 
            this.cbOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOption.Location = new System.Drawing.Point(811, 457);
            this.cbOption.Name = "cbOption";
            this.cbOption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbOption.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbOption.Size = new System.Drawing.Size(80, 20);
            this.cbOption.TabIndex = 83;
            // 
            // cbSampling
            // 
            this.cbSampling.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSampling.Location = new System.Drawing.Point(725, 457);
            this.cbSampling.Name = "cbSampling";
            this.cbSampling.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSampling.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSampling.Size = new System.Drawing.Size(80, 20);
            this.cbSampling.TabIndex = 84;
            // 
            // cbChannel2
            // 
            this.cbChannel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbChannel2.Location = new System.Drawing.Point(639, 457);
            this.cbChannel2.Name = "cbChannel2";
            this.cbChannel2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbChannel2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbChannel2.Size = new System.Drawing.Size(80, 20);
            this.cbChannel2.TabIndex = 85;
            // 
            // cbChannel1
            // 
            this.cbChannel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbChannel1.Location = new System.Drawing.Point(553, 457);
            this.cbChannel1.Name = "cbChannel1";
            this.cbChannel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbChannel1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbChannel1.Size = new System.Drawing.Size(80, 20);
            this.cbChannel1.TabIndex = 86;
            this.cbChannel1.SelectedIndexChanged += new System.EventHandler(this.cbChannel1_SelectedIndexChanged);
            // 
            // tbAutoSavePath
            // 
            this.tbAutoSavePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAutoSavePath.Enabled = false;
            this.tbAutoSavePath.Location = new System.Drawing.Point(321, 457);
            this.tbAutoSavePath.Name = "tbAutoSavePath";
            this.tbAutoSavePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tbAutoSavePath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tbAutoSavePath.Size = new System.Drawing.Size(226, 20);
            this.tbAutoSavePath.TabIndex = 88;
            this.tbAutoSavePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tbAutoSavePath_ButtonClick);
            // 
            // cbAutoSave
            // 
            this.cbAutoSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbAutoSave.Location = new System.Drawing.Point(321, 436);
            this.cbAutoSave.Name = "cbAutoSave";
            this.cbAutoSave.Properties.Caption = "Auto saving data";
            this.cbAutoSave.Size = new System.Drawing.Size(119, 20);
            this.cbAutoSave.TabIndex = 87;
            this.cbAutoSave.CheckedChanged += new System.EventHandler(this.cbAutoSave_CheckedChanged);
            // 
            // saveTimer
            // 
            this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
            // 
            // barMgr
            // 
            this.barMgr.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barMgr.DockControls.Add(this.barDockControlTop);
            this.barMgr.DockControls.Add(this.barDockControlBottom);
            this.barMgr.DockControls.Add(this.barDockControlLeft);
            this.barMgr.DockControls.Add(this.barDockControlRight);
            this.barMgr.Form = this;
            this.barMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbExportChart});
            this.barMgr.MainMenu = this.bar2;
            this.barMgr.MaxItemId = 1;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barMgr;
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 20);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 480);
            this.barDockControlBottom.Manager = this.barMgr;
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 20);
            this.barDockControlLeft.Manager = this.barMgr;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 460);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 20);
            this.barDockControlRight.Manager = this.barMgr;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 460);
            // 
            // bbExportChart
            // 
            this.bbExportChart.Caption = "Export image";
            this.bbExportChart.Id = 0;
            this.bbExportChart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbExportChart.ImageOptions.Image")));
            this.bbExportChart.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbExportChart.ImageOptions.LargeImage")));
            this.bbExportChart.Name = "bbExportChart";
            this.bbExportChart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbExportChart_ItemClick);
            // 
            // popChartMenu
            // 
            this.popChartMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbExportChart)});
            this.popChartMenu.Manager = this.barMgr;
            this.popChartMenu.Name = "popChartMenu";
            // 
            // PageGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbAutoSavePath);
            this.Controls.Add(this.cbAutoSave);
            this.Controls.Add(this.cbChannel1);
            this.Controls.Add(this.cbChannel2);
            this.Controls.Add(this.cbSampling);
            this.Controls.Add(this.cbOption);
            this.Controls.Add(labelControl12);
            this.Controls.Add(labelControl10);
            this.Controls.Add(labelControl11);
            this.Controls.Add(labelControl9);
            this.Controls.Add(this.btGraphOpen);
            this.Controls.Add(this.btGraphClear);
            this.Controls.Add(this.btGraphSave);
            this.Controls.Add(this.gcGraph);
            this.Controls.Add(this.btGraph);
            this.Controls.Add(this.chart);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PageGraph";
            this.Size = new System.Drawing.Size(1000, 480);
            this.Load += new System.EventHandler(this.PageGraph_Load);
            this.VisibleChanged += new System.EventHandler(this.PageGraph_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMessageButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSampling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChannel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChannel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAutoSavePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutoSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popChartMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Variable

        /// <summary>
        /// Series 0 shows Channel1 and series 1 shows Channel2. UpdateGraph and ClearGraph index
        /// these two series directly, so the chart must keep at least two series.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chart;

        /// <summary>
        /// Start/Stop toggle whose ImageIndex alternates between 0 and 1 with MonitorState.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btGraph;
        
        /// <summary>
        /// Bound to GraphList in PageGraph_Load. A List does not raise change notifications, so
        /// every change to the list is followed by an explicit RefreshDataSource.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcGraph;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGraph;

        /// <summary>
        /// The column order here matches the field order in CSV rows: Index, Time, then the fifteen
        /// GraphItem values.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colGraphIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphTime;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphChannel1;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphChannel2;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphSampling;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphFastenTime;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphTargetTorque;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphTorque;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphSpeed;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphAngle1;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphAngle2;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphSnugAngle;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphError;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphRemainScrew;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphStatus;
        /// <summary>
        /// Indexed by DialogResult minus one in MessageBox_Showing.
        /// </summary>
        private DevExpress.Utils.SvgImageCollection imgMessageButton;
        private DevExpress.XtraEditors.SimpleButton btGraphOpen;
        private DevExpress.XtraEditors.SimpleButton btGraphClear;
        private DevExpress.XtraEditors.SimpleButton btGraphSave;
        private DevExpress.Utils.ImageCollection imgButton;

        /// <summary>
        /// Every row shown in the grid. New rows are numbered from its Count, and Open and Clear
        /// empty it.
        /// </summary>
        private List<GraphItem> GraphList { get; } = new List<GraphItem>();
        /// <summary>
        /// Queue of rows waiting for auto save. saveTimer_Tick removes entries from the front, one
        /// per tick, only after the row has been written.
        /// </summary>
        private List<GraphItem> SaveList { get; } = new List<GraphItem>();
        private DevExpress.XtraGrid.Columns.GridColumn colGraphOption;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphLength;
        private DevExpress.XtraGrid.Columns.GridColumn colGraphData;
        /// <summary>
        /// The four selectors below hold enum names or descriptions. btGraphAction_Click turns
        /// their selected indexes into register values.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbOption;
        private DevExpress.XtraEditors.ComboBoxEdit cbSampling;
        private DevExpress.XtraEditors.ComboBoxEdit cbChannel2;
        private DevExpress.XtraEditors.ComboBoxEdit cbChannel1;
        private DevExpress.XtraEditors.ButtonEdit tbAutoSavePath;
        private DevExpress.XtraEditors.CheckEdit cbAutoSave;
        /// <summary>
        /// No Interval is set, so ticks come at the Windows Forms default; each tick writes at most
        /// one queued row.
        /// </summary>
        private System.Windows.Forms.Timer saveTimer;
        private DevExpress.XtraBars.BarManager barMgr;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Holds only the image export item, shown by a right click on the chart when not
        /// monitoring.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popChartMenu;
        private DevExpress.XtraBars.BarButtonItem bbExportChart;

        #endregion

        #region Declare

        public Records.Pages Type { get; } = Records.Pages.Graph;

        /// <summary>
        /// Called with a register address and a value when monitoring starts; not invoked when
        /// nobody has subscribed.
        /// </summary>
        public ChangedValueDelegate ChangedValue { get; set; }

        public ushort[] MinAddress { get; }
        public ushort[] CountAddress { get; }

        /// <summary>
        /// Exposes the single address 0x1004, with a count of one, for the monitor reads.
        /// </summary>
        public ushort[] MorAddress { get; } = new ushort[] { 0x1004 };
        public ushort[] MorCount { get; } = new ushort[] { 0x0001 };

        public bool Activate { get; set; }
        /// <summary>
        /// True between Start and Stop. While it is set, Save, Open, Clear and the chart menu are
        /// refused.
        /// </summary>
        public bool MonitorState { get; set; }
        public bool RequestState { get; set; }
        public DateTime RequestIntervalTime { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Only builds the controls. The selector lists and the grid binding are filled in
        /// PageGraph_Load.
        /// </summary>
        public PageGraph()
        {
            InitializeComponent();
        }

        #endregion

        #region 이벤트 처리

        /// <summary>
        /// Fills the selectors from the enums and restores the saved auto-save settings. The order
        /// matters: the lists must hold items before SelectedIndex is set.
        /// </summary>
        private void PageGraph_Load(object sender, EventArgs e)
        {
            var channelNames = Enum.GetNames(typeof(GraphChannelTypes)).ToList();
            // Channel 1 leaves out None, so its index is one below the enum value; the +1 in
            // btGraphAction_Click and cbChannel1_SelectedIndexChanged compensates for this.
            // Channel 2 keeps None and leaves out TorqueAngle.
            cbChannel1.Properties.Items.AddRange(channelNames.Where(x => x != $"{GraphChannelTypes.None}").ToList());
            cbChannel2.Properties.Items.AddRange(channelNames.Where(x => x != $"{GraphChannelTypes.TorqueAngle}").ToList());
            // Sampling items are descriptions, not names, the same form GraphItem.Sampling reads
            // and writes.
            foreach (var type in ((GraphSamplingTypes[])Enum.GetValues(typeof(GraphSamplingTypes))).Where(x => x != GraphSamplingTypes.None))
            {
                cbSampling.Properties.Items.Add($"{type.GetDescription()}");
            }
            cbOption.Properties.Items.AddRange(Enum.GetNames(typeof(GraphOptionTypes)).Where(x => x != $"{GraphOptionTypes.None}").ToList());
            cbChannel1.SelectedIndex = 0;
            cbChannel2.SelectedIndex = 0;
            // Index 1 is sent as sampling value 2 when monitoring starts.
            cbSampling.SelectedIndex = 1;
            cbOption.SelectedIndex = 0;
            // If the saved value is true, this raises cbAutoSave_CheckedChanged, which enables the
            // path box and starts the save timer.
            cbAutoSave.Checked = UserSetting.IsAutoSave;
            tbAutoSavePath.Text = UserSetting.AutoSavePath;
            // Binds the grid to GraphList itself, so rows added later appear once the data source
            // is refreshed.
            gcGraph.DataSource = GraphList;
        }

        /// <summary>
        /// Hiding the page while monitoring runs the same Stop path as the button, so the flag, the
        /// image and the caption stay consistent.
        /// </summary>
        private void PageGraph_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                if (MonitorState)
                {
                    btGraphAction_Click(btGraph, null);
                }
            }
        }

        /// <summary>
        /// A single handler for the four buttons, chosen by sender. Save, Open and Clear each show
        /// a warning and do nothing while MonitorState is set.
        /// </summary>
        private void btGraphAction_Click(object sender, EventArgs e)
        {
            if (sender == btGraph)
            {
                // Flips the state and then the button. Stopping returns at once and sends nothing
                // to the device.
                MonitorState = !MonitorState;
                btGraph.ImageIndex ^= 1;
                btGraph.Text = MonitorState ? "Stop" : "Start";
                if (!MonitorState)
                {
                    return;
                }
                // The auto-save choice and folder are stored only when monitoring starts.
                UserSetting.IsAutoSave = cbAutoSave.Checked;
                UserSetting.AutoSavePath = tbAutoSavePath.Text;
                // Example: Channel 1 index 0 is sent as 1, and the default sampling index 1 is
                // sent as 2. Channel 2's index is sent unchanged because its list keeps None.
                ChangedValue?.Invoke(0x1005, (ushort)(cbChannel1.SelectedIndex + 1));
                ChangedValue?.Invoke(0x1006, (ushort)cbChannel2.SelectedIndex);
                ChangedValue?.Invoke(0x1007, (ushort)(cbSampling.SelectedIndex + 1));
                ChangedValue?.Invoke(0x1008, (ushort)(cbOption.SelectedIndex + 1));
            }
            else if (sender == btGraphSave)
            {
                if (MonitorState)
                {
                    DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs
                    {
                        Caption = "Warning",
                        Text = "It cannot be used during monitoring.",
                        Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK },
                        Icon = System.Drawing.SystemIcons.Warning
                    };
                    args.Showing += MessageBox_Showing;
                    DevExpress.XtraEditors.XtraMessageBox.Show(args);
                }
                else
                {
                    // Nothing to write, so no dialog opens.
                    if (GraphList.Count == 0)
                    {
                        return;
                    }
                    using (var dialog = new DevExpress.XtraEditors.XtraSaveFileDialog())
                    {
                        dialog.StartPosition = FormStartPosition.CenterParent;
                        dialog.Filter = "CSV file | *.csv";
                        dialog.Title = "Graph monitoring save file dialog";
                        // The suggested name joins the assembly name with the current day in
                        // yyyyMMdd form.
                        dialog.FileName = $"Graph_{Assembly.GetExecutingAssembly().GetName().Name}_{DateTime.Now.Date:yyyyMMdd}.csv";
                        if (dialog.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                        try
                        {
                            // Opened in append mode. Saving into an existing file adds rows below
                            // its existing content.
                            using (var writer = new StreamWriter(dialog.FileName, true))
                            {
                                // Writes the header block only into a new or empty file. It ends
                                // with a blank line and the captions of all 18 columns, hidden
                                // ones included.
                                if (writer.BaseStream.Length == 0)
                                {
                                    writer.WriteLine($"Device,{Application.ProductName}");
                                    // When the control has no parent form, the version field is
                                    // written empty.
                                    writer.WriteLine($"Version,{((FormMdCv2)ParentForm)?.HComm.Information.Version}");
                                    writer.WriteLine($"Date,{DateTime.Now:MM/dd/yyyy}{Environment.NewLine}");
                                    writer.WriteLine(string.Join(",", gvGraph.Columns.Select(x => x.Caption)));
                                }
                                // en-US formatting always uses a dot as the decimal separator, so
                                // a decimal comma can never split a value into two CSV fields.
                                var culture = new System.Globalization.CultureInfo("en-US");
                                // Each row has 17 fields, one trailing comma, and the samples of
                                // each active channel, each channel's samples followed by its own
                                // comma. Example: Length 200 with only Channel1 splits into 17 +
                                // 200 + 1 = 218 fields, the count Open expects.
                                foreach (var data in from item in GraphList
                                                     let graphInfo = $"{item.Index},{item.Time:HH:mm:ss.fff},{item.Channel1},{item.Channel2},"
                                     + $"{item.Sampling},{item.Option},{item.Length},{item.FastenTime}"
                                     + $",{item.TargetTorque.ToString(culture)},{item.Torque.ToString(culture)}"
                                     + $",{item.Speed},{item.Angle1},{item.Angle2},{item.SnugAngle},{item.Error}"
                                     + $",{item.RemainScrew},{item.Status}"
                                     + $",{(item.Channel1 > 0 ? string.Join(",", item.GraphData[0].Select(x => x.ToString(culture)).ToArray()) + "," : string.Empty)}"
                                     + $"{(item.Channel2 > 0 ? string.Join(",", item.GraphData[1].Select(x => x.ToString(culture)).ToArray()) + "," : string.Empty)}"
                                                     select graphInfo)
                                {
                                    writer.WriteLine(data);
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Any write failure, such as a file locked by another program, gets
                            // the same message.
                            DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs
                            {
                                Caption = "Error",
                                Text = "The selected file cannot be opened.",
                                Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK },
                                Icon = System.Drawing.SystemIcons.Error
                            };
                            args.Showing += MessageBox_Showing;
                            DevExpress.XtraEditors.XtraMessageBox.Show(args);
                        }
                    }
                }
            }
            else if (sender == btGraphOpen)
            {
                if (MonitorState)
                {
                    DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs
                    {
                        Caption = "Warning",
                        Text = "It cannot be used during monitoring.",
                        Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK },
                        Icon = System.Drawing.SystemIcons.Warning
                    };
                    args.Showing += MessageBox_Showing;
                    DevExpress.XtraEditors.XtraMessageBox.Show(args);
                }
                else
                {
                    using (var dialog = new DevExpress.XtraEditors.XtraOpenFileDialog())
                    {
                        dialog.StartPosition = FormStartPosition.CenterParent;
                        dialog.Filter = "CSV file | *.csv";
                        dialog.Title = "Graph monitoring open file dialog";
                        if (dialog.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                        // The list is emptied before the file is read. A failed read therefore
                        // leaves only the rows parsed before the error, which the grid then shows.
                        GraphList.Clear();
                        try
                        {
                            using (var reader = new StreamReader(dialog.FileName))
                            {
                                string line;
                                var oldFormat = false;
                                var culture = new System.Globalization.CultureInfo("en-US");
                                // The header block is skipped on its own: Device, Version, Date,
                                // the blank line and the caption line all fail the integer test on
                                // their first field.
                                while ((line = reader.ReadLine()) != null)
                                {
                                    var data = line.Split(',');
                                    var count = gvGraph.Columns.Count;
                                    // "No" as a first field marks the older layout. The flag stays
                                    // set for every later row of the file.
                                    if (data[0] == "No")
                                    {
                                        oldFormat = true;
                                    }
                                    if (int.TryParse(data[0], out int index))
                                    {
                                        // A row needs at least the 18 column fields before it is
                                        // converted or parsed.
                                        if (data.Length < count)
                                        {
                                            throw new Exception("Data is out of specification.");
                                        }
                                        // Leaves new-format rows untouched and rewrites old-format
                                        // rows into the new layout.
                                        if (!ConvertOldFormat(oldFormat, ref data))
                                        {
                                            throw new Exception("Data is out of specification.");
                                        }
                                        // The index constructor zero-fills the fifteen values so
                                        // that the property setters can store by position. The
                                        // file's index is kept as written. Any parse failure
                                        // throws and ends the load.
                                        GraphItem item = new GraphItem(index)
                                        {
                                            Time = Convert.ToDateTime(data[1]),
                                            Channel1 = data[2].GetEnumFromDescription<GraphChannelTypes>(),
                                            Channel2 = data[3].GetEnumFromDescription<GraphChannelTypes>(),
                                            Sampling = data[4],
                                            Option = data[5].GetEnumFromDescription<GraphOptionTypes>(),
                                            Length = Convert.ToInt32(data[6]),
                                            FastenTime = Convert.ToInt32(data[7]),
                                            TargetTorque = float.Parse(data[8], culture),
                                            Torque = float.Parse(data[9], culture),
                                            Speed = Convert.ToInt32(data[10]),
                                            Angle1 = Convert.ToInt32(data[11]),
                                            Angle2 = Convert.ToInt32(data[12]),
                                            SnugAngle = Convert.ToInt32(data[13]),
                                            Error = Convert.ToInt32(data[14]),
                                            RemainScrew = Convert.ToInt32(data[15]),
                                            Status = data[16].GetEnumFromDescription<MonitorStatusTypes>()
                                        };
                                        // The expected length is 18 plus Length for each active
                                        // channel. Example: Length 200 with both channels gives
                                        // 418.
                                        count += item.Channel1 > 0 ? item.Length : 0;
                                        count += item.Channel2 > 0 ? item.Length : 0;
                                        if (data.Length != count)
                                        {
                                            throw new Exception("Data is out of specification.");
                                        }
                                        if (item.Channel1 > 0)
                                        {
                                            // Channel 1 samples start at field 17, right after
                                            // Index, Time and the fifteen values.
                                            item.GraphData.Add(new List<double>(data.Skip(GraphItem.GraphInfoCount + 2).Take(item.Length).Select(x => Convert.ToDouble(x, culture))));
                                        }
                                        if (item.Channel2 > 0)
                                        {
                                            item.GraphData.Add(new List<double>(data.Skip(GraphItem.GraphInfoCount + 2 + item.Length).Take(item.Length).Select(x => Convert.ToDouble(x, culture))));
                                        }
                                        GraphList.Add(item);
                                    }
                                }
                            }
                            // Posts the chart clear first, then the grid refresh and a redraw of
                            // the last loaded row, so the chart ends on the final item.
                            if (IsHandleCreated)
                            {
                                chart.BeginInvoke(new Action(ClearGraph));
                                gcGraph.BeginInvoke(new Action(() =>
                                {
                                    gcGraph.RefreshDataSource();
                                    gvGraph.MoveLast();
                                    if (GraphList.Count > 0)
                                    {
                                        UpdateGraph(GraphList[GraphList.Count - 1]);
                                    }
                                }));
                            }
                        }
                        catch (Exception ex)
                        {
                            // The grid is refreshed so it shows exactly the rows parsed before the
                            // failure. The message text is the exception's own, either "Data is
                            // out of specification." or the framework's parse error.
                            ClearGraph();
                            gcGraph.RefreshDataSource();
                            DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs
                            {
                                Caption = "Error",
                                Text = ex.Message ?? "",
                                Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK },
                                Icon = System.Drawing.SystemIcons.Error
                            };
                            args.Showing += MessageBox_Showing;
                            DevExpress.XtraEditors.XtraMessageBox.Show(args);
                        }
                    }
                }
            }
            else if (sender == btGraphClear)
            {
                if (MonitorState)
                {
                    DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs
                    {
                        Caption = "Warning",
                        Text = "It cannot be used during monitoring.",
                        Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK },
                        Icon = System.Drawing.SystemIcons.Warning
                    };
                    args.Showing += MessageBox_Showing;
                    DevExpress.XtraEditors.XtraMessageBox.Show(args);
                }
                else
                {
                    if (GraphList.Count == 0)
                    {
                        return;
                    }
                    DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs
                    {
                        Caption = "Warning",
                        Text = "Are you sure you want to delete all the lists?",
                        Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK, System.Windows.Forms.DialogResult.Cancel },
                        Icon = System.Drawing.SystemIcons.Warning
                    };
                    args.Showing += MessageBox_Showing;
                    // Only OK empties the list; Cancel or closing the box keeps it.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(args) == DialogResult.OK)
                    {
                        GraphList.Clear();
                        if (IsHandleCreated)
                        {
                            gcGraph.BeginInvoke(new Action(() =>
                            {
                                gcGraph.RefreshDataSource();
                                gvGraph.MoveLast();
                                ClearGraph();
                            }));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Restyles every button of the message box about to open. Example: OK (value 1) gets SVG
        /// index 0, "checkbox", and Cancel (value 2) gets index 1.
        /// </summary>
        private void MessageBox_Showing(object sender, DevExpress.XtraEditors.XtraMessageShowingArgs e)
        {
            foreach (var control in e.Form.Controls)
            {
                if (control is DevExpress.XtraEditors.SimpleButton button)
                {
                    button.Size = new Size(100, 28);
                    button.ImageOptions.SvgImage = imgMessageButton[(int)button.DialogResult - 1];
                    button.ImageOptions.SvgImageSize = new Size(16, 16);
                }
            }
        }

        /// <summary>
        /// Choosing TorqueAngle for Channel 1 resets Channel 2 to its first entry and locks it, so
        /// no second channel is sent with it.
        /// </summary>
        private void cbChannel1_SelectedIndexChanged(object sender, EventArgs e)
        {
            GraphChannelTypes type = (GraphChannelTypes)(cbChannel1.SelectedIndex + 1);
            if (type == GraphChannelTypes.TorqueAngle)
            {
                cbChannel2.SelectedIndex = 0;
            }
            cbChannel2.Enabled = type != GraphChannelTypes.TorqueAngle;
        }

        /// <summary>
        /// Redraws the chart for a row only when the double click hits a data row. It uses the
        /// focused row, which the click has already focused.
        /// </summary>
        private void gvGraph_DoubleClick(object sender, EventArgs e)
        {
            if (!(sender is GridView view))
            {
                return;
            }
            if (!(e is DevExpress.Utils.DXMouseEventArgs mouseArgs))
            {
                return;
            }
            GridHitInfo hitInfo = view.CalcHitInfo(mouseArgs.Location);
            if (!hitInfo.InRow)
            {
                return;
            }
            if (!(gvGraph.GetFocusedRow() is GraphItem item))
            {
                return;
            }
            if (!IsHandleCreated)
            {
                return;
            }
            chart.BeginInvoke(new Action(() =>
            {
                UpdateGraph(item);
            }));
        }

        /// <summary>
        /// The path box and the save timer follow the checkbox together, so turning auto save off
        /// also stops writing queued rows.
        /// </summary>
        private void cbAutoSave_CheckedChanged(object sender, EventArgs e)
        {
            tbAutoSavePath.Enabled = cbAutoSave.Checked;
            saveTimer.Enabled = cbAutoSave.Checked;
        }

        /// <summary>
        /// Sets the auto-save folder only when the dialog is confirmed.
        /// </summary>
        private void tbAutoSavePath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var dialog = new DevExpress.XtraEditors.XtraFolderBrowserDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    tbAutoSavePath.Text = dialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// MousePosition is in screen coordinates, which ShowPopup takes as its location.
        /// </summary>
        private void chart_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) { return; }
            if (MonitorState) { return; }
            popChartMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Writes the chart as it looks now to a PNG file. Any failure shows one error message.
        /// </summary>
        private void bbExportChart_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var dialog = new DevExpress.XtraEditors.XtraSaveFileDialog())
            {
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.Filter = "image file | *.png";
                dialog.Title = "Graph monitoring image file dialog";
                dialog.FileName = $"GraphImage_{Assembly.GetExecutingAssembly().GetName().Name}_{DateTime.Now.Date:yyyyMMdd}.png";
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    chart.ExportToImage(dialog.FileName, ImageFormat.Png);
                }
                catch (Exception)
                {
                    DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs
                    {
                        Caption = "Error",
                        Text = "Chart image cannot be saved.",
                        Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK },
                        Icon = System.Drawing.SystemIcons.Error
                    };
                    args.Showing += MessageBox_Showing;
                    DevExpress.XtraEditors.XtraMessageBox.Show(args);
                }
            }
        }

        /// <summary>
        /// Writes the oldest queued row into
        /// &lt;folder&gt;/&lt;product&gt;/&lt;year&gt;/&lt;month&gt;/&lt;day&gt;.csv. Month and day
        /// are written without zero padding.
        /// </summary>
        private void saveTimer_Tick(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(tbAutoSavePath.Text))
            {
                return;
            }
            string directoryPath = Path.Combine(tbAutoSavePath.Text, Application.ProductName ?? "", $"{DateTime.Now.Year}", $"{DateTime.Now.Month}");
            // Runs before the empty-queue check, so the folders exist even when nothing is queued.
            // It does nothing when the folders already exist.
            Directory.CreateDirectory(directoryPath);
            if (SaveList.Count == 0)
            {
                return;
            }
            try
            {
                using (var writer = new StreamWriter(Path.Combine(directoryPath, $"{DateTime.Now.Day}.csv"), true))
                {
                    // The header is written only when the day's file is new or empty, as in manual
                    // save.
                    if (writer.BaseStream.Length == 0)
                    {
                        writer.WriteLine($"Device,{Application.ProductName}");
                        writer.WriteLine($"Version,{((FormMdCv2)ParentForm)?.HComm.Information.Version}");
                        writer.WriteLine($"Date,{DateTime.Now:MM/dd/yyyy}{Environment.NewLine}");
                        writer.WriteLine(string.Join(",", gvGraph.Columns.Select(x => x.Caption)));
                    }
                    var culture = new System.Globalization.CultureInfo("en-US");
                    // Only the front item is written on each tick. It is removed after WriteLine,
                    // so a failed write leaves it queued for the next tick.
                    GraphItem item = SaveList[0];
                    string graphInfo = $"{item.Index},{item.Time:HH:mm:ss.fff},{item.Channel1},{item.Channel2},"
                     + $"{item.Sampling},{item.Option},{item.Length},{item.FastenTime}"
                     + $",{item.TargetTorque.ToString(culture)},{item.Torque.ToString(culture)}"
                     + $",{item.Speed},{item.Angle1},{item.Angle2},{item.SnugAngle},{item.Error}"
                     + $",{item.RemainScrew},{item.Status}"
                     + $",{(item.Channel1 > 0 ? string.Join(",", item.GraphData[0].Select(x => x.ToString(culture)).ToArray()) + "," : string.Empty)}"
                     + $"{(item.Channel2 > 0 ? string.Join(",", item.GraphData[1].Select(x => x.ToString(culture)).ToArray()) + "," : string.Empty)}";
                    writer.WriteLine(graphInfo);
                    SaveList.RemoveAt(0);
                }
            }
            catch (Exception)
            {
                // The timer stays stopped while the box is open, so later ticks cannot stack up
                // more boxes. The box closes itself after 5000 ms, and the timer then restarts to
                // retry the same row.
                saveTimer.Stop();
                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs
                {
                    Caption = "Error",
                    Text = "Auto-save file is in use. Please close the file.",
                    Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK },
                    Icon = System.Drawing.SystemIcons.Error,
                    DefaultButtonIndex = 0
                };
                args.AutoCloseOptions.Delay = 5000;
                args.AutoCloseOptions.ShowTimerOnDefaultButton = true;
                args.Showing += MessageBox_Showing;
                DevExpress.XtraEditors.XtraMessageBox.Show(args);
                saveTimer.Start();
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Redraws both series for one row. A sample step comes from the sampling type:
        /// milliseconds, or degrees for TorqueAngle. Labels are j × space + arg. When Length is
        /// 200, arg shifts them so the curve ends at the fastening time or the total angle.
        /// Example: Ms10, Torque, FastenTime 2500 gives arg 2500 − 2000 = 500, so labels run from
        /// "500ms" to "2490ms". For any other length they start at "0ms".
        /// </summary>
        private void UpdateGraph(GraphItem item)
        {
            var count = (item.Channel1 > 0 ? 1 : 0) + (item.Channel2 > 0 ? 1 : 0);
            var sampling = item.Sampling.GetEnumFromDescription<GraphSamplingTypes>();
            var space = item.Channel1 == GraphChannelTypes.TorqueAngle
                ? sampling switch
                {
                    GraphSamplingTypes.Ms15 => 18,
                    GraphSamplingTypes.Ms10 => 9,
                    GraphSamplingTypes.Ms5 => 5,
                    _ => 36
                }
                : sampling switch
                {
                    GraphSamplingTypes.Ms15 => 15,
                    GraphSamplingTypes.Ms10 => 10,
                    GraphSamplingTypes.Ms5 => 5,
                    _ => 30
                };
            // The unit follows Channel1 for both series.
            var unit = item.Channel1 == GraphChannelTypes.TorqueAngle ? "º" : "ms";
            for (var i = 0; i < chart.Series.Count; i++)
            {
                // Both series are emptied first, so a row with fewer channels leaves no old points
                // behind.
                chart.Series[i].Points.Clear();
            }
            for (var i = 0; i < count; i++)
            {
                // Values[0] and Values[1] hold Channel1 and Channel2, so series i draws
                // GraphData[i] under that channel's type.
                var type = (GraphChannelTypes)item.Values[i];
                var arg = item.Length == 200 ? type == GraphChannelTypes.TorqueAngle ? item.Angle1 + item.Angle2 - (200 * space) : item.FastenTime - (200 * space) : 0;
                var points = new DevExpress.XtraCharts.SeriesPoint[item.Length];
                for (var j = 0; j < item.Length; j++)
                {
                    var values = item.GraphData[i];
                    var argument = $"{(item.Length * space) - ((item.Length - j) * space) + arg}{unit}";
                    points[j] = new DevExpress.XtraCharts.SeriesPoint(argument, values[j]);
                }
                chart.Series[i].Points.AddRange(points);
                chart.Series[i].Name = $"{type}";
                chart.Series[i].LegendText = $"{type}";
                chart.Series[i].Visible = (int)type > 0;
            }
            // Names, legends and visibility are set again from Channel1 and Channel2, so both
            // series end in a defined state even when fewer than two channels were drawn.
            chart.Series[0].Name = $"{item.Channel1}";
            chart.Series[1].Name = $"{item.Channel2}";
            chart.Series[0].LegendText = $"{item.Channel1}";
            chart.Series[1].LegendText = $"{item.Channel2}";
            chart.Series[0].Visible = (int)item.Channel1 > 0;
            chart.Series[1].Visible = (int)item.Channel2 > 0;
        }

        /// <summary>
        /// Puts the chart back to its starting state: empty, series 0 shown as "Channel 1", series
        /// 1 hidden.
        /// </summary>
        private void ClearGraph()
        {
            for (var i = 0; i < chart.Series.Count; i++)
            {
                chart.Series[i].Points.Clear();
            }
            chart.Series[0].Name = "Channel 1";
            chart.Series[1].Name = "Channel 2";
            chart.Series[0].LegendText = "Channel 1";
            chart.Series[1].LegendText = "Channel 2";
            chart.Series[0].Visible = true;
            chart.Series[1].Visible = false;
        }

        /// <summary>
        /// Rewrites a row of the older layout, which holds numbers for the channel, sampling,
        /// option and status fields, into enum names. It drops any fields past the data and appends
        /// an empty field that stands for the new layout's trailing comma. Example: Length 100 with
        /// one channel is cut to 117 fields and returned with 118, which matches the check after
        /// parsing.
        /// </summary>
        private static bool ConvertOldFormat(bool oldFormat, ref string[] data)
        {
            if (data == null)
            {
                return false;
            }
            if (!oldFormat)
            {
                return true;
            }
            // Fields 2 to 6 must exist before Length and the channels can be read.
            if (data.Length < GraphItem.GraphInfoCount + 2)
            {
                return false;
            }

            var newData = new List<string>();
            var channel1 = (GraphChannelTypes)Convert.ToInt32(data[2]);
            var channel2 = (GraphChannelTypes)Convert.ToInt32(data[3]);
            var sampling = (GraphSamplingTypes)Convert.ToInt32(data[4]);
            var option = (GraphOptionTypes)Convert.ToInt32(data[5]);
            var length = Convert.ToInt32(data[6]);
            var dataLength = GraphItem.GraphInfoCount + 2 + (length * ((channel1 > 0 ? 1 : 0) + (channel2 > 0 ? 1 : 0)));
            if (data.Length < dataLength)
            {
                return false;
            }
            // Through the ref parameter, the caller's array is replaced first by the trimmed copy
            // and at the end by the rebuilt one.
            data = data.Take(dataLength).ToArray();
            newData.AddRange(data.Take(2));
            newData.Add($"{channel1}");
            newData.Add($"{channel2}");
            newData.Add($"{sampling}");
            newData.Add($"{option}");
            newData.Add($"{length}");
            // Copies fields 7 to 15, FastenTime to RemainScrew, unchanged.
            newData.AddRange(data.Skip(7).Take(9));
            newData.Add($"{(MonitorStatusTypes)Convert.ToInt32(data[16])}");
            if (channel1 > 0)
            {
                newData.AddRange(data.Skip(GraphItem.GraphInfoCount + 2).Take(length).ToArray());
            }
            if (channel2 > 0)
            {
                newData.AddRange(data.Skip(GraphItem.GraphInfoCount + 2 + length).Take(length).ToArray());
            }
            newData.Add(string.Empty);
            data = newData.ToArray();
            return true;
        }

        #endregion

        #region IMonitor 구현

        /// <summary>
        /// Expects fifteen values followed by Length samples for each active channel. The save copy
        /// is built before the list grows, so both items get the same Index: Count + 1, which is 1
        /// for the first row. When the handle does not exist yet, the row is kept but nothing is
        /// drawn.
        /// </summary>
        public void UpdateValue(int addr, int count, int[] values)
        {
            // addr, count는 모니터링하는 대상의 정보
            if (cbAutoSave.Checked)
            {
                SaveList.Add(new GraphItem(GraphList.Count, values));
            }
            GraphList.Add(new GraphItem(GraphList.Count, values));
            if (!IsHandleCreated)
            {
                return;
            }
            // Grid refresh, scrolling to the new row and the chart redraw are posted to the UI
            // thread through BeginInvoke.
            gcGraph.BeginInvoke(new Action(() =>
            {
                gcGraph.RefreshDataSource();
                gvGraph.MoveLast();
                UpdateGraph(GraphList[GraphList.Count - 1]);
            }));
        }

        #endregion

        #region Class

        /// <summary>
        /// One result row. Values holds the fifteen device values by fixed position, the typed
        /// properties below read and write those positions, and GraphData holds one sample list per
        /// active channel.
        /// </summary>
        private class GraphItem
        {
            public List<int> Values { get; } = new List<int>();
            public static int GraphInfoCount { get; } = 15;
            public List<List<double>> GraphData { get; } = new List<List<double>>();

            /// <summary>
            /// Zero-fills all fifteen positions so that setters can assign by index while a CSV row
            /// is parsed.
            /// </summary>
            public GraphItem(int index)
            {
                Values.AddRange(new int[GraphInfoCount - Values.Count]);
                Index = index;
                Time = DateTime.Now;
            }

            /// <summary>
            /// Builds the row from one raw register block. Length and the channels come from the
            /// first fifteen values before any samples are taken. Torque and TorqueAngle samples
            /// are divided by 100, so 1234 becomes 12.34. The stored Index is one above the given
            /// value.
            /// </summary>
            public GraphItem(int index, int[] values)
            {
                Values.AddRange(values.Take(GraphInfoCount));
                if (Channel1 > 0)
                {
                    var divisor = Channel1 == GraphChannelTypes.Torque || Channel1 == GraphChannelTypes.TorqueAngle ? 100.0 : 1.0;
                    GraphData.Add(new List<double>(values.Skip(GraphInfoCount).Take(Length).Select(value => value / divisor)));
                }
                if (Channel2 > 0)
                {
                    var divisor = Channel2 == GraphChannelTypes.Torque || Channel2 == GraphChannelTypes.TorqueAngle ? 100.0 : 1.0;
                    GraphData.Add(new List<double>(values.Skip(GraphInfoCount + Length).Take(Length).Select(value => value / divisor)));
                }
                Index = index + 1;
                Time = DateTime.Now;
            }

            public DateTime Time { get; set; }

            public int Index { get; set; }

            public GraphChannelTypes Channel1
            {
                get { return (GraphChannelTypes)Values[0]; }
                set { Values[0] = (int)value; }
            }
            public GraphChannelTypes Channel2
            {
                get { return (GraphChannelTypes)Values[1]; }
                set { Values[1] = (int)value; }
            }
            /// <summary>
            /// Stored as the enum number and exposed as the enum description, the same text shown
            /// in the sampling selector.
            /// </summary>
            public string Sampling
            {
                get { return $"{((GraphSamplingTypes)Values[2]).GetDescription()}"; }
                set { Values[2] = (int)value.GetEnumFromDescription<GraphSamplingTypes>(); }
            }
            public GraphOptionTypes Option
            {
                get { return (GraphOptionTypes)Values[3]; }
                set { Values[3] = (int)value; }
            }
            public int Length
            {
                get { return Values[4]; }
                set { Values[4] = value; }
            }
            public int FastenTime
            {
                get { return Values[5]; }
                set { Values[5] = value; }
            }
            /// <summary>
            /// Stored in hundredths: 1250 reads as 12.5, and setting 12.5 stores 1250.
            /// </summary>
            public float TargetTorque
            {
                get { return (Values[6]) / 100.0f; }
                set { Values[6] = Convert.ToInt32(value * 100.0f); }
            }
            /// <summary>
            /// Same hundredths scaling as TargetTorque.
            /// </summary>
            public float Torque
            {
                get { return (Values[7]) / 100.0f; }
                set { Values[7] = Convert.ToInt32(value * 100.0f); }
            }
            public int Speed
            {
                get { return Values[8]; }
                set { Values[8] = value; }
            }
            public int Angle1
            {
                get { return Values[9]; }
                set { Values[9] = value; }
            }
            public int Angle2
            {
                get { return Values[10]; }
                set { Values[10] = value; }
            }
            public int SnugAngle
            {
                get { return Values[11]; }
                set { Values[11] = value; }
            }
            public int Error
            {
                get { return Values[12]; }
                set { Values[12] = value; }
            }
            public int RemainScrew
            {
                get { return Values[13]; }
                set { Values[13] = value; }
            }
            public MonitorStatusTypes Status
            {
                get { return (MonitorStatusTypes)Values[14]; }
                set { Values[14] = (int)value; }
            }
        }

        #endregion
    }
}
