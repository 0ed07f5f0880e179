/*
 * Remote control and monitoring page for a tool. Operator actions (buttons, the lock combo and the
 * preset spinner) each send one address/value pair through the ChangedValue callback. Incoming
 * 14-value blocks go to UpdateValue, which splits each block into three trend values, two I/O bit
 * words and status fields, then updates the chart and the LED labels on the UI thread.
 * MonitorState is switched only by the Start/Stop button's click path, which also runs when the
 * page is hidden or a chart is exported. The Run and Direction buttons keep their on/off state in
 * their Tag.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using MDCv2.Records;

namespace MDCv2.Modules
{
    public class PageRemote : XtraUserControl, IModule, IMonitor
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.ImageCollection imgMorButton;
        private DevExpress.XtraEditors.SpinEdit nmPreset;
        private DevExpress.XtraEditors.ComboBoxEdit cbLocks;
        private DevExpress.XtraEditors.SimpleButton btInitTool;
        private DevExpress.XtraEditors.SimpleButton btReset;
        private DevExpress.XtraEditors.SimpleButton btDirection;
        private DevExpress.XtraEditors.SimpleButton btControl;
        private DevExpress.XtraEditors.SimpleButton btRemote;
        private DevExpress.Utils.SvgImageCollection imgMessageButton;
        private DevExpress.XtraCharts.ChartControl chart;
        private DevExpress.Utils.ImageCollection imgLEDs;
        private DevExpress.XtraEditors.LabelControl lbMorTitle;
        private DevExpress.XtraEditors.SeparatorControl sepTitle;
        private DevExpress.XtraEditors.LabelControl cbAlarmStatus;
        private DevExpress.XtraEditors.LabelControl cbTemp;
        private DevExpress.XtraEditors.LabelControl cbRemainScrews;
        private DevExpress.XtraEditors.LabelControl cbDirection;
        private DevExpress.XtraEditors.LabelControl cbFastenOkStatus;
        private DevExpress.XtraEditors.LabelControl cbTorqueStatus;
        private DevExpress.XtraEditors.LabelControl cbRunStatus;
        private DevExpress.XtraEditors.LabelControl cbReadyStatus;
        private DevExpress.XtraEditors.SeparatorControl sepLine;
        private DevExpress.XtraBars.BarManager barMgr;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popRemoteMenu;
        private DevExpress.XtraBars.BarButtonItem bbExportImage;

        // --------------------------------------------------------------------------------

        public Pages Type { get; } = Pages.Remote;

        /// <summary>
        /// One block starting at 3300 with 14 values; UpdateValue ignores any block whose count
        /// differs from MorCount[0].
        /// </summary>
        public ushort[] MorAddress { get; } = new ushort[] { 3300 };
        public ushort[] MorCount { get; } = new ushort[] { 14 };

        // --------------------------------------------------------------------------------

        public PageRemote()
        {
            InitializeComponent();
        }

        // --------------------------------------------------------------------------------

        private void PageRemote_Load(object sender, EventArgs e)
        {
            // Enum.GetNames orders names by their underlying values, so this fixes which index
            // each lock name gets when it is sent.
            cbLocks.Properties.Items.AddRange(Enum.GetNames(typeof(ToolLockTypes)));
        }

        private void PageRemote_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible && MonitorState)
            {
                // Hiding the page while monitoring goes through the Start/Stop path, so the flag,
                // icon and caption all flip together.
                btRemoteAction_Click(btRemote, null);
            }
        }

        private void btRemoteAction_Click(object sender, EventArgs e)
        {
            if (sender == btRemote)
            {
                MonitorState = !MonitorState;
                // Toggles the icon between imgMorButton images 0 and 1, starting from 0.
                btRemote.ImageIndex ^= 1;
                btRemote.Text = MonitorState ? "Stop" : "Start";
                // The chart is cleared only when monitoring starts, so the last trace stays
                // visible after Stop.
                if (!MonitorState) return;

                foreach (Series series in chart.Series)
                    series.Points.Clear();
            }
            else if (sender == btControl)
            {
                // The designer sets the Tag to the string "false"; after the first click it holds
                // a bool, and Convert.ToBoolean accepts both.
                var value = Convert.ToBoolean(btControl.Tag);
                btControl.Tag = value = !value;
                // The starting index 6 toggles to 7 and back.
                btControl.ImageIndex ^= 1;
                btControl.Text = value ? "Tool Stop" : "Tool Run";
                ChangedValue?.Invoke(4003, (ushort)(value ? 1 : 0));
            }
            else if (sender == btDirection)
            {
                // Direction changes are ignored while the tool is in the run state.
                if (Convert.ToBoolean(btControl.Tag)) return;

                var value = Convert.ToBoolean(btDirection.Tag);
                btDirection.Tag = value = !value;
                btDirection.ImageIndex ^= 1;
                btDirection.Text = value ? "Reverse" : "Forward";
                ChangedValue?.Invoke(4005, (ushort)(value ? 1 : 0));
            }
            else if (sender == btReset)
            {
                // Reset is likewise ignored while running.
                if (Convert.ToBoolean(btControl.Tag)) return;

                ChangedValue?.Invoke(4000, 1);
            }
            else if (sender == btInitTool)
            {
                var msgbox = new XtraMessageBoxArgs
                {
                    Caption = "Warning",
                    Text = "Are you sure you want to initialize all parameters?",
                    Buttons = new[] { DialogResult.OK, DialogResult.Cancel },
                    Icon = SystemIcons.Warning
                };
                // Restyles the dialog buttons before the box is shown.
                msgbox.Showing += MessageBox_Showing;
                if (XtraMessageBox.Show(msgbox) != DialogResult.OK) return;

                // Sent only after the user confirms with OK.
                ChangedValue?.Invoke(254, 77);
            }
        }

        private void cbLocks_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection, SelectedIndex is -1, which casts to 65535.
            ChangedValue?.Invoke(4001, (ushort)cbLocks.SelectedIndex);
        }

        private void nmPreset_ValueChanged(object sender, EventArgs e)
        {
            // The designer limits the spinner to whole numbers from 1 to 17, so the cast keeps the
            // value.
            ChangedValue?.Invoke(4004, (ushort)nmPreset.Value);
        }

        //===============================================================================

        private void MessageBox_Showing(object sender, XtraMessageShowingArgs e)
        {
            foreach (var control in e.Form.Controls)
            {
                if (!(control is SimpleButton btn)) continue;

                btn.Size = new Size(100, 28);
                // Maps DialogResult OK (1) to the checkbox image 0 and Cancel (2) to image 1.
                btn.ImageOptions.SvgImage = imgMessageButton[(int)btn.DialogResult - 1];
                btn.ImageOptions.SvgImageSize = new Size(16, 16);
            }
        }

        private void chart_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) { return; }

            // MousePosition is in screen coordinates, which ShowPopup uses.
            popRemoteMenu.ShowPopup(Control.MousePosition);
        }

        private void bbExportChart_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Turns monitoring off through the same click path before the save dialog opens.
            if (MonitorState) { btRemote.PerformClick(); }

            using (var dialog = new XtraSaveFileDialog())
            {
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.Filter = "image file | *.png";
                dialog.Title = "Remote image file dialog";
                // For example, the name contains the assembly name and the current date as
                // yyyyMMdd.
                dialog.FileName = $"RemoteImage_{Assembly.GetExecutingAssembly().GetName().Name}_{DateTime.Now.Date:yyyyMMdd}.png";
                if (dialog.ShowDialog() != DialogResult.OK) return;

                try
                {
                    // If the export throws, the user sees an error box and the exception does not
                    // propagate.
                    chart.ExportToImage(dialog.FileName, ImageFormat.Png);
                }
                catch (Exception)
                {
                    var msgbox = new XtraMessageBoxArgs
                    {
                        Caption = "Error",
                        Text = "Remote image cannot be saved.",
                        Buttons = new[] { DialogResult.OK },
                        Icon = SystemIcons.Error
                    };
                    msgbox.Showing += MessageBox_Showing;
                    XtraMessageBox.Show(msgbox);
                }
            }
        }

        // --------------------------------------------------------------------------------

        public ChangedValueDelegate ChangedValue { get; set; }

        public ushort[] MinAddress { get; }
        public ushort[] CountAddress { get; }

        public bool Activate { get; set; }
        public bool MonitorState { get; set; }

        public bool RequestState { get; set; }
        public DateTime RequestIntervalTime { get; set; }

        public void UpdateValue(int addr, int count, int[] values)
        {
            // Blocks of any other length are dropped before any slicing.
            if (count != MorCount[0]) return;

            var time = $"{DateTime.Now:HH:mm:ss.fff}";
            // values[0..2] feed the Torque, Speed and Current series, in the designer's series
            // order.
            var tsc = values.Take(3).ToArray();
            // values[11] holds the input bits and values[12] the output bits; these are also
            // state[8] and state[9].
            var inout = values.Skip(11).Take(2).ToArray();
            var state = values.Skip(3).Take(11).ToArray();

            // Without a window handle, BeginInvoke and Invoke cannot marshal, so the block is
            // discarded.
            if (!IsHandleCreated) return;
            // The chart update is queued without waiting, while the label update below blocks the
            // caller until it has run.
            chart.BeginInvoke(new Action(() =>
            {
                for (int i = 0; i < tsc.Length; i++)
                {
                    var series = chart.Series[i];
                    // Torque is scaled by 1/100 (raw 1234 plots as 12.34); Speed and Current are
                    // plotted as received.
                    series.Points.Add(new SeriesPoint(time, tsc[i] / (i == 0 ? 100d : 1)));
                    // Keeps a rolling window of at most 100 points per series.
                    if (series.Points.Count > 100)
                    {
                        series.Points.RemoveAt(0);
                    }
                }
                for (int i = 0; i < inout.Length; i++)
                    for (int n = 0; n < 8; n++)
                    {
                        // The index is 3 + 8*i + n, so i = 0 fills series 3 to 10 (IN 1 to 8) and
                        // i = 1 fills series 11 to 18 (OUT 1 to 8).
                        var series = chart.Series[tsc.Length + 8 * i + n];
                        // Plots bit n of the word as 0 or 1; for example, 5 sets IN 1 and IN 3
                        // high.
                        series.Points.Add(new SeriesPoint(time, (inout[i] >> n) & 1));
                        if (series.Points.Count > 100)
                        {
                            series.Points.RemoveAt(0);
                        }
                    }
            }));

            Invoke(new Action(() =>
            {
                // imgLEDs indexes are 0 blue, 1 green, 2 grey and 3 red; the other conditions
                // below map onto these.
                cbTorqueStatus.ImageOptions.ImageIndex = state[1] == 1 ? 1 : 2;
                cbFastenOkStatus.ImageOptions.ImageIndex = state[2] == 1 ? 1 : 2;

                cbReadyStatus.ImageOptions.ImageIndex = state[3] == 1 ? 0 : 1;
                cbReadyStatus.Text = (state[3] == 0) ? "Working" : "Ready";

                cbRunStatus.ImageOptions.ImageIndex = state[4] == 1 ? 1 : 3;
                cbRunStatus.Text = (state[4] == 0) ? "Stop" : "Running";

                cbAlarmStatus.ImageOptions.ImageIndex = state[5] > 0 ? 3 : 2;
                // For example, 7 gives a red LED and "ERROR: 007", while 0 gives grey and "Alarm".
                cbAlarmStatus.Text = (state[5] == 0) ? "Alarm" : $"ERROR: {state[5]:D3}";

                cbDirection.ImageOptions.ImageIndex = (state[6] == 1) ? 3 : 1;
                cbDirection.Text = (state[6] == 0) ? "Fastening" : "Loosening";

                cbRemainScrews.Text = $"Screws: {state[7]}";
                // The raw value is in tenths of a degree, so 253 shows as "25.3 ºC".
                cbTemp.Text = $"{state[10] / 10d:F1} ºC";
            }));
        }

        // --------------------------------------------------------------------------------

        protected override void Dispose(bool disposing)
        {
            // Disposes the container that holds the image collections, bar manager and popup menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the chart with panes "Output" and "TSC" next to the default pane. Series 0 to 2
        /// are spline series in TSC, and the IN series sit in the default pane with OFF/ON labels
        /// on a fixed 0–1.4 axis. The OUT series sit in Output. UpdateValue relies on this series
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.LabelControl labelControl13;
            DevExpress.XtraEditors.LabelControl labelControl14;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageRemote));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.LayoutDefinition layoutDefinition1 = new DevExpress.XtraCharts.LayoutDefinition();
            DevExpress.XtraCharts.LayoutDefinition layoutDefinition2 = new DevExpress.XtraCharts.LayoutDefinition();
            DevExpress.XtraCharts.LayoutDefinition layoutDefinition3 = new DevExpress.XtraCharts.LayoutDefinition();
            DevExpress.XtraCharts.XYDiagramPane xyDiagramPane1 = new DevExpress.XtraCharts.XYDiagramPane();
            DevExpress.XtraCharts.XYDiagramPane xyDiagramPane2 = new DevExpress.XtraCharts.XYDiagramPane();
            DevExpress.XtraCharts.SecondaryAxisX secondaryAxisX1 = new DevExpress.XtraCharts.SecondaryAxisX();
            DevExpress.XtraCharts.SecondaryAxisX secondaryAxisX2 = new DevExpress.XtraCharts.SecondaryAxisX();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY2 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY3 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel1 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel2 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY4 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel3 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel4 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.Legend legend1 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Legend legend2 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView1 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView2 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView3 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView1 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView2 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView3 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView4 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView5 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series9 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView6 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series10 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView7 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series11 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView8 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series12 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView9 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series13 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView10 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series14 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView11 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series15 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView12 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series16 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView13 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series17 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView14 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series18 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView15 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series19 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView16 = new DevExpress.XtraCharts.StepLineSeriesView();
            this.imgMorButton = new DevExpress.Utils.ImageCollection(this.components);
            this.nmPreset = new DevExpress.XtraEditors.SpinEdit();
            this.cbLocks = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btInitTool = new DevExpress.XtraEditors.SimpleButton();
            this.btReset = new DevExpress.XtraEditors.SimpleButton();
            this.btDirection = new DevExpress.XtraEditors.SimpleButton();
            this.btControl = new DevExpress.XtraEditors.SimpleButton();
            this.btRemote = new DevExpress.XtraEditors.SimpleButton();
            this.imgMessageButton = new DevExpress.Utils.SvgImageCollection(this.components);
            this.chart = new DevExpress.XtraCharts.ChartControl();
            this.imgLEDs = new DevExpress.Utils.ImageCollection(this.components);
            this.lbMorTitle = new DevExpress.XtraEditors.LabelControl();
            this.sepTitle = new DevExpress.XtraEditors.SeparatorControl();
            this.cbAlarmStatus = new DevExpress.XtraEditors.LabelControl();
            this.cbTemp = new DevExpress.XtraEditors.LabelControl();
            this.cbRemainScrews = new DevExpress.XtraEditors.LabelControl();
            this.cbDirection = new DevExpress.XtraEditors.LabelControl();
            this.cbFastenOkStatus = new DevExpress.XtraEditors.LabelControl();
            this.cbTorqueStatus = new DevExpress.XtraEditors.LabelControl();
            this.cbRunStatus = new DevExpress.XtraEditors.LabelControl();
            this.cbReadyStatus = new DevExpress.XtraEditors.LabelControl();
            this.sepLine = new DevExpress.XtraEditors.SeparatorControl();
            this.barMgr = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popRemoteMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbExportImage = new DevExpress.XtraBars.BarButtonItem();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.imgMorButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmPreset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLocks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMessageButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagramPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagramPane2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLEDs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sepTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sepLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popRemoteMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl13
            // 
            labelControl13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            labelControl13.Location = new System.Drawing.Point(433, 460);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(57, 14);
            labelControl13.TabIndex = 142;
            labelControl13.Text = "Preset no.";
            // 
            // labelControl14
            // 
            labelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            labelControl14.Location = new System.Drawing.Point(433, 440);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(67, 14);
            labelControl14.TabIndex = 141;
            labelControl14.Text = "Lock control";
            // 
            // imgMorButton
            // 
            this.imgMorButton.ImageSize = new System.Drawing.Size(32, 32);
            this.imgMorButton.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgMorButton.ImageStream")));
            this.imgMorButton.Images.SetKeyName(0, "play_32x32.png");
            this.imgMorButton.Images.SetKeyName(1, "stop_32x32.png");
            this.imgMorButton.Images.SetKeyName(2, "apply_32x32.png");
            this.imgMorButton.Images.SetKeyName(3, "refresh_32x32.png");
            this.imgMorButton.Images.SetKeyName(4, "refresh2_32x32.png");
            this.imgMorButton.Images.SetKeyName(5, "reset2_32x32.png");
            this.imgMorButton.Images.SetKeyName(6, "doublenext_32x32.png");
            this.imgMorButton.Images.SetKeyName(7, "record_32x32.png");
            this.imgMorButton.Images.SetKeyName(8, "save_32x32.png");
            this.imgMorButton.Images.SetKeyName(9, "clear_32x32.png");
            this.imgMorButton.Images.SetKeyName(10, "status_32x32.png");
            // 
            // nmPreset
            // 
            this.nmPreset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nmPreset.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.nmPreset.Location = new System.Drawing.Point(506, 457);
            this.nmPreset.Name = "nmPreset";
            this.nmPreset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.nmPreset.Properties.IsFloatValue = false;
            this.nmPreset.Properties.Mask.EditMask = "N00";
            this.nmPreset.Properties.MaxValue = new decimal(new int[] { 17, 0, 0, 0 });
            this.nmPreset.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.nmPreset.Size = new System.Drawing.Size(120, 20);
            this.nmPreset.TabIndex = 134;
            this.nmPreset.ValueChanged += new System.EventHandler(this.nmPreset_ValueChanged);
            // 
            // cbLocks
            // 
            this.cbLocks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbLocks.EditValue = "UnLock";
            this.cbLocks.Location = new System.Drawing.Point(506, 437);
            this.cbLocks.Name = "cbLocks";
            this.cbLocks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbLocks.Size = new System.Drawing.Size(120, 20);
            this.cbLocks.TabIndex = 140;
            this.cbLocks.SelectedIndexChanged += new System.EventHandler(this.cbLocks_SelectedIndexChanged);
            // 
            // btInitTool
            // 
            this.btInitTool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btInitTool.Appearance.Options.UseTextOptions = true;
            this.btInitTool.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btInitTool.ImageOptions.ImageIndex = 3;
            this.btInitTool.ImageOptions.ImageList = this.imgMorButton;
            this.btInitTool.Location = new System.Drawing.Point(321, 437);
            this.btInitTool.Name = "btInitTool";
            this.btInitTool.Size = new System.Drawing.Size(100, 40);
            this.btInitTool.TabIndex = 139;
            this.btInitTool.Text = "Tool Initialize";
            this.btInitTool.Click += new System.EventHandler(this.btRemoteAction_Click);
            // 
            // btReset
            // 
            this.btReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btReset.Appearance.Options.UseTextOptions = true;
            this.btReset.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btReset.ImageOptions.ImageIndex = 2;
            this.btReset.ImageOptions.ImageList = this.imgMorButton;
            this.btReset.Location = new System.Drawing.Point(215, 437);
            this.btReset.Name = "btReset";
            this.btReset.Size = new System.Drawing.Size(100, 40);
            this.btReset.TabIndex = 138;
            this.btReset.Text = "Alarm Reset";
            this.btReset.Click += new System.EventHandler(this.btRemoteAction_Click);
            // 
            // btDirection
            // 
            this.btDirection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btDirection.Appearance.Options.UseTextOptions = true;
            this.btDirection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btDirection.ImageOptions.ImageIndex = 4;
            this.btDirection.ImageOptions.ImageList = this.imgMorButton;
            this.btDirection.Location = new System.Drawing.Point(109, 437);
            this.btDirection.Name = "btDirection";
            this.btDirection.Size = new System.Drawing.Size(100, 40);
            this.btDirection.TabIndex = 137;
            this.btDirection.Tag = "false";
            this.btDirection.Text = "Forward";
            this.btDirection.Click += new System.EventHandler(this.btRemoteAction_Click);
            // 
            // btControl
            // 
            this.btControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btControl.ImageOptions.ImageIndex = 6;
            this.btControl.ImageOptions.ImageList = this.imgMorButton;
            this.btControl.Location = new System.Drawing.Point(3, 437);
            this.btControl.Name = "btControl";
            this.btControl.Size = new System.Drawing.Size(100, 40);
            this.btControl.TabIndex = 136;
            this.btControl.Tag = "false";
            this.btControl.Text = "Tool Run";
            this.btControl.Click += new System.EventHandler(this.btRemoteAction_Click);
            // 
            // btRemote
            // 
            this.btRemote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btRemote.ImageOptions.ImageIndex = 0;
            this.btRemote.ImageOptions.ImageList = this.imgMorButton;
            this.btRemote.Location = new System.Drawing.Point(697, 437);
            this.btRemote.Name = "btRemote";
            this.btRemote.Size = new System.Drawing.Size(100, 40);
            this.btRemote.TabIndex = 135;
            this.btRemote.Text = "Start";
            this.btRemote.Click += new System.EventHandler(this.btRemoteAction_Click);
            // 
            // imgMessageButton
            // 
            this.imgMessageButton.Add("checkbox", "image://svgimages/content/checkbox.svg");
            this.imgMessageButton.Add("closeheaderandfooter", "image://svgimages/richedit/closeheaderandfooter.svg");
            // 
            // chart
            // 
            this.chart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            xyDiagram1.AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Millisecond;
            xyDiagram1.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "1";
            xyDiagram1.PaneDistance = 5;
            xyDiagram1.PaneLayout.AutoLayoutMode = DevExpress.XtraCharts.PaneAutoLayoutMode.Grid;
            layoutDefinition3.Weight = 2.5D;
            xyDiagram1.PaneLayout.RowDefinitions.AddRange(new DevExpress.XtraCharts.LayoutDefinition[] {
            layoutDefinition1,
            layoutDefinition2,
            layoutDefinition3});
            xyDiagramPane1.Name = "Output";
            xyDiagramPane1.PaneID = 0;
            xyDiagramPane2.Name = "TSC";
            xyDiagramPane2.PaneID = 1;
            xyDiagram1.Panes.AddRange(new DevExpress.XtraCharts.XYDiagramPane[] {
            xyDiagramPane1,
            xyDiagramPane2});
            secondaryAxisX1.AxisID = 0;
            secondaryAxisX1.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Millisecond;
            secondaryAxisX1.Name = "Secondary AxisX 1";
            secondaryAxisX1.Visibility = DevExpress.Utils.DefaultBoolean.False;
            secondaryAxisX1.VisibleInPanesSerializable = "-1";
            secondaryAxisX2.AxisID = 1;
            secondaryAxisX2.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Millisecond;
            secondaryAxisX2.Name = "Secondary AxisX 2";
            secondaryAxisX2.Visibility = DevExpress.Utils.DefaultBoolean.False;
            secondaryAxisX2.VisibleInPanesSerializable = "0";
            xyDiagram1.SecondaryAxesX.AddRange(new DevExpress.XtraCharts.SecondaryAxisX[] {
            secondaryAxisX1,
            secondaryAxisX2});
            secondaryAxisY1.AxisID = 0;
            secondaryAxisY1.Name = "Secondary AxisY 1";
            secondaryAxisY1.VisibleInPanesSerializable = "1";
            secondaryAxisY2.AxisID = 1;
            secondaryAxisY2.Name = "Secondary AxisY 2";
            secondaryAxisY2.VisibleInPanesSerializable = "1";
            secondaryAxisY3.Alignment = DevExpress.XtraCharts.AxisAlignment.Near;
            secondaryAxisY3.AxisID = 2;
            customAxisLabel1.AxisValueSerializable = "0";
            customAxisLabel1.Name = "OFF";
            customAxisLabel2.AxisValueSerializable = "1";
            customAxisLabel2.Name = "ON";
            secondaryAxisY3.CustomLabels.AddRange(new DevExpress.XtraCharts.CustomAxisLabel[] {
            customAxisLabel1,
            customAxisLabel2});
            secondaryAxisY3.Name = "Secondary AxisY 3";
            secondaryAxisY3.VisibleInPanesSerializable = "0";
            secondaryAxisY3.WholeRange.Auto = false;
            secondaryAxisY3.WholeRange.AutoSideMargins = false;
            secondaryAxisY3.WholeRange.MaxValueSerializable = "1.4";
            secondaryAxisY3.WholeRange.MinValueSerializable = "0";
            secondaryAxisY3.WholeRange.SideMarginsValue = 0.1D;
            secondaryAxisY4.Alignment = DevExpress.XtraCharts.AxisAlignment.Near;
            secondaryAxisY4.AxisID = 3;
            customAxisLabel3.AxisValueSerializable = "0";
            customAxisLabel3.Name = "OFF";
            customAxisLabel4.AxisValueSerializable = "1";
            customAxisLabel4.Name = "ON";
            secondaryAxisY4.CustomLabels.AddRange(new DevExpress.XtraCharts.CustomAxisLabel[] {
            customAxisLabel3,
            customAxisLabel4});
            secondaryAxisY4.Name = "Secondary AxisY 4";
            secondaryAxisY4.VisibleInPanesSerializable = "-1";
            secondaryAxisY4.WholeRange.Auto = false;
            secondaryAxisY4.WholeRange.AutoSideMargins = false;
            secondaryAxisY4.WholeRange.MaxValueSerializable = "1.4";
            secondaryAxisY4.WholeRange.MinValueSerializable = "0";
            secondaryAxisY4.WholeRange.SideMarginsValue = 0.1D;
            xyDiagram1.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY1,
            secondaryAxisY2,
            secondaryAxisY3,
            secondaryAxisY4});
            this.chart.Diagram = xyDiagram1;
            this.chart.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Left;
            this.chart.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chart.Legend.DockTargetName = "Default Pane";
            this.chart.Legend.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBox;
            this.chart.Legend.Name = "Default Legend";
            legend1.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Left;
            legend1.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            legend1.DockTargetName = "Output";
            legend1.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBox;
            legend1.Name = "Legend 1";
            legend2.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Left;
            legend2.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            legend2.DockTargetName = "TSC";
            legend2.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBox;
            legend2.Name = "Legend 2";
            this.chart.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend1,
            legend2});
            this.chart.Location = new System.Drawing.Point(155, 3);
            this.chart.Name = "chart";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series1.LegendName = "Legend 2";
            series1.Name = "Torque";
            splineSeriesView1.LineTensionPercent = 50;
            splineSeriesView1.PaneName = "TSC";
            series1.View = splineSeriesView1;
            series2.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series2.LegendName = "Legend 2";
            series2.Name = "Speed";
            splineSeriesView2.AxisYName = "Secondary AxisY 1";
            splineSeriesView2.LineTensionPercent = 50;
            splineSeriesView2.PaneName = "TSC";
            series2.View = splineSeriesView2;
            series3.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series3.LegendName = "Legend 2";
            series3.Name = "Current";
            splineSeriesView3.AxisYName = "Secondary AxisY 2";
            splineSeriesView3.LineTensionPercent = 50;
            splineSeriesView3.PaneName = "TSC";
            series3.View = splineSeriesView3;
            series4.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series4.LegendName = "Default Legend";
            series4.Name = "IN 1";
            stepLineSeriesView1.AxisXName = "Secondary AxisX 1";
            stepLineSeriesView1.AxisYName = "Secondary AxisY 4";
            series4.View = stepLineSeriesView1;
            series5.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series5.LegendName = "Default Legend";
            series5.Name = "IN 2";
            stepLineSeriesView2.AxisXName = "Secondary AxisX 1";
            stepLineSeriesView2.AxisYName = "Secondary AxisY 4";
            series5.View = stepLineSeriesView2;
            series6.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series6.LegendName = "Default Legend";
            series6.Name = "IN 3";
            stepLineSeriesView3.AxisXName = "Secondary AxisX 1";
            stepLineSeriesView3.AxisYName = "Secondary AxisY 4";
            series6.View = stepLineSeriesView3;
            series7.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series7.LegendName = "Default Legend";
            series7.Name = "IN 4";
            stepLineSeriesView4.AxisXName = "Secondary AxisX 1";
            stepLineSeriesView4.AxisYName = "Secondary AxisY 4";
            series7.View = stepLineSeriesView4;
            series8.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series8.LegendName = "Default Legend";
            series8.Name = "IN 5";
            stepLineSeriesView5.AxisXName = "Secondary AxisX 1";
            stepLineSeriesView5.AxisYName = "Secondary AxisY 4";
            series8.View = stepLineSeriesView5;
            series9.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series9.LegendName = "Default Legend";
            series9.Name = "IN 6";
            stepLineSeriesView6.AxisXName = "Secondary AxisX 1";
            stepLineSeriesView6.AxisYName = "Secondary AxisY 4";
            series9.View = stepLineSeriesView6;
            series10.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series10.LegendName = "Default Legend";
            series10.Name = "IN 7";
            stepLineSeriesView7.AxisXName = "Secondary AxisX 1";
            stepLineSeriesView7.AxisYName = "Secondary AxisY 4";
            series10.View = stepLineSeriesView7;
            series11.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series11.LegendName = "Default Legend";
            series11.Name = "IN 8";
            stepLineSeriesView8.AxisXName = "Secondary AxisX 1";
            stepLineSeriesView8.AxisYName = "Secondary AxisY 4";
            series11.View = stepLineSeriesView8;
            series12.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series12.LegendName = "Legend 1";
            series12.Name = "OUT 1";
            stepLineSeriesView9.AxisXName = "Secondary AxisX 2";
            stepLineSeriesView9.AxisYName = "Secondary AxisY 3";
            stepLineSeriesView9.PaneName = "Output";
            series12.View = stepLineSeriesView9;
            series13.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series13.LegendName = "Legend 1";
            series13.Name = "OUT 2";
            stepLineSeriesView10.AxisXName = "Secondary AxisX 2";
            stepLineSeriesView10.AxisYName = "Secondary AxisY 3";
            stepLineSeriesView10.PaneName = "Output";
            series13.View = stepLineSeriesView10;
            series14.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series14.LegendName = "Legend 1";
            series14.Name = "OUT 3";
            stepLineSeriesView11.AxisXName = "Secondary AxisX 2";
            stepLineSeriesView11.AxisYName = "Secondary AxisY 3";
            stepLineSeriesView11.PaneName = "Output";
            series14.View = stepLineSeriesView11;
            series15.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series15.LegendName = "Legend 1";
            series15.Name = "OUT 4";
            stepLineSeriesView12.AxisXName = "Secondary AxisX 2";
            stepLineSeriesView12.AxisYName = "Secondary AxisY 3";
            stepLineSeriesView12.PaneName = "Output";
            series15.View = stepLineSeriesView12;
            series16.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series16.LegendName = "Legend 1";
            series16.Name = "OUT 5";
            stepLineSeriesView13.AxisXName = "Secondary AxisX 2";
            stepLineSeriesView13.AxisYName = "Secondary AxisY 3";
            stepLineSeriesView13.PaneName = "Output";
            series16.View = stepLineSeriesView13;
            series17.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series17.LegendName = "Legend 1";
            series17.Name = "OUT 6";
            stepLineSeriesView14.AxisXName = "Secondary AxisX 2";
            stepLineSeriesView14.AxisYName = "Secondary AxisY 3";
            stepLineSeriesView14.PaneName = "Output";
            series17.View = stepLineSeriesView14;
            series18.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series18.LegendName = "Legend 1";
            series18.Name = "OUT 7";
            stepLineSeriesView15.AxisXName = "Secondary AxisX 2";
            stepLineSeriesView15.AxisYName = "Secondary AxisY 3";
            stepLineSeriesView15.PaneName = "Output";
            series18.View = stepLineSeriesView15;
            series19.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series19.LegendName = "Legend 1";
            series19.Name = "OUT 8";
            stepLineSeriesView16.AxisXName = "Secondary AxisX 2";
            stepLineSeriesView16.AxisYName = "Secondary AxisY 3";
            stepLineSeriesView16.PaneName = "Output";
            series19.View = stepLineSeriesView16;
            this.chart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2,
            series3,
            series4,
            series5,
            series6,
            series7,
            series8,
            series9,
            series10,
            series11,
            series12,
            series13,
            series14,
            series15,
            series16,
            series17,
            series18,
            series19};
            this.chart.Size = new System.Drawing.Size(642, 428);
            this.chart.TabIndex = 143;
            this.chart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            // 
            // imgLEDs
            // 
            this.imgLEDs.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgLEDs.ImageStream")));
            this.imgLEDs.Images.SetKeyName(0, "blueCircle.png");
            this.imgLEDs.Images.SetKeyName(1, "greenCircle.png");
            this.imgLEDs.Images.SetKeyName(2, "greyCircle.png");
            this.imgLEDs.Images.SetKeyName(3, "redCircle.png");
            // 
            // lbMorTitle
            // 
            this.lbMorTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbMorTitle.Appearance.Options.UseFont = true;
            this.lbMorTitle.Appearance.Options.UseTextOptions = true;
            this.lbMorTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbMorTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbMorTitle.IndentBetweenImageAndText = 15;
            this.lbMorTitle.Location = new System.Drawing.Point(3, 3);
            this.lbMorTitle.Name = "lbMorTitle";
            this.lbMorTitle.Size = new System.Drawing.Size(120, 30);
            this.lbMorTitle.TabIndex = 153;
            this.lbMorTitle.Text = "Monitoring";
            // 
            // sepTitle
            // 
            this.sepTitle.AutoSizeMode = true;
            this.sepTitle.LineAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.sepTitle.LineColor = System.Drawing.Color.Gray;
            this.sepTitle.LineThickness = 1;
            this.sepTitle.Location = new System.Drawing.Point(3, 27);
            this.sepTitle.Name = "sepTitle";
            this.sepTitle.Size = new System.Drawing.Size(120, 19);
            this.sepTitle.TabIndex = 152;
            // 
            // cbAlarmStatus
            // 
            this.cbAlarmStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cbAlarmStatus.Appearance.Options.UseFont = true;
            this.cbAlarmStatus.Appearance.Options.UseTextOptions = true;
            this.cbAlarmStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbAlarmStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.cbAlarmStatus.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cbAlarmStatus.ImageOptions.ImageIndex = 0;
            this.cbAlarmStatus.ImageOptions.Images = this.imgLEDs;
            this.cbAlarmStatus.IndentBetweenImageAndText = 15;
            this.cbAlarmStatus.Location = new System.Drawing.Point(3, 188);
            this.cbAlarmStatus.Name = "cbAlarmStatus";
            this.cbAlarmStatus.Size = new System.Drawing.Size(120, 30);
            this.cbAlarmStatus.TabIndex = 151;
            this.cbAlarmStatus.Text = "Alarm";
            // 
            // cbTemp
            // 
            this.cbTemp.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cbTemp.Appearance.Options.UseFont = true;
            this.cbTemp.Appearance.Options.UseTextOptions = true;
            this.cbTemp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbTemp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.cbTemp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cbTemp.ImageOptions.ImageIndex = 0;
            this.cbTemp.ImageOptions.Images = this.imgLEDs;
            this.cbTemp.IndentBetweenImageAndText = 15;
            this.cbTemp.Location = new System.Drawing.Point(3, 291);
            this.cbTemp.Name = "cbTemp";
            this.cbTemp.Size = new System.Drawing.Size(120, 30);
            this.cbTemp.TabIndex = 150;
            this.cbTemp.Text = "0 ºC";
            // 
            // cbRemainScrews
            // 
            this.cbRemainScrews.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cbRemainScrews.Appearance.Options.UseFont = true;
            this.cbRemainScrews.Appearance.Options.UseTextOptions = true;
            this.cbRemainScrews.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbRemainScrews.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.cbRemainScrews.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cbRemainScrews.ImageOptions.ImageIndex = 1;
            this.cbRemainScrews.ImageOptions.Images = this.imgLEDs;
            this.cbRemainScrews.IndentBetweenImageAndText = 15;
            this.cbRemainScrews.Location = new System.Drawing.Point(3, 260);
            this.cbRemainScrews.Name = "cbRemainScrews";
            this.cbRemainScrews.Size = new System.Drawing.Size(120, 30);
            this.cbRemainScrews.TabIndex = 149;
            this.cbRemainScrews.Text = "Screws: 0";
            // 
            // cbDirection
            // 
            this.cbDirection.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cbDirection.Appearance.Options.UseFont = true;
            this.cbDirection.Appearance.Options.UseTextOptions = true;
            this.cbDirection.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbDirection.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.cbDirection.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cbDirection.ImageOptions.ImageIndex = 0;
            this.cbDirection.ImageOptions.Images = this.imgLEDs;
            this.cbDirection.IndentBetweenImageAndText = 15;
            this.cbDirection.Location = new System.Drawing.Point(3, 224);
            this.cbDirection.Name = "cbDirection";
            this.cbDirection.Size = new System.Drawing.Size(120, 30);
            this.cbDirection.TabIndex = 148;
            this.cbDirection.Text = "Fastening";
            // 
            // cbFastenOkStatus
            // 
            this.cbFastenOkStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cbFastenOkStatus.Appearance.Options.UseFont = true;
            this.cbFastenOkStatus.Appearance.Options.UseTextOptions = true;
            this.cbFastenOkStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbFastenOkStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.cbFastenOkStatus.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cbFastenOkStatus.ImageOptions.ImageIndex = 2;
            this.cbFastenOkStatus.ImageOptions.Images = this.imgLEDs;
            this.cbFastenOkStatus.IndentBetweenImageAndText = 15;
            this.cbFastenOkStatus.Location = new System.Drawing.Point(3, 152);
            this.cbFastenOkStatus.Name = "cbFastenOkStatus";
            this.cbFastenOkStatus.Size = new System.Drawing.Size(120, 30);
            this.cbFastenOkStatus.TabIndex = 147;
            this.cbFastenOkStatus.Text = "Fastening OK";
            // 
            // cbTorqueStatus
            // 
            this.cbTorqueStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cbTorqueStatus.Appearance.Options.UseFont = true;
            this.cbTorqueStatus.Appearance.Options.UseTextOptions = true;
            this.cbTorqueStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbTorqueStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.cbTorqueStatus.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cbTorqueStatus.ImageOptions.ImageIndex = 2;
            this.cbTorqueStatus.ImageOptions.Images = this.imgLEDs;
            this.cbTorqueStatus.IndentBetweenImageAndText = 15;
            this.cbTorqueStatus.Location = new System.Drawing.Point(3, 116);
            this.cbTorqueStatus.Name = "cbTorqueStatus";
            this.cbTorqueStatus.Size = new System.Drawing.Size(120, 30);
            this.cbTorqueStatus.TabIndex = 146;
            this.cbTorqueStatus.Text = "Torque up";
            // 
            // cbRunStatus
            // 
            this.cbRunStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cbRunStatus.Appearance.Options.UseFont = true;
            this.cbRunStatus.Appearance.Options.UseTextOptions = true;
            this.cbRunStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbRunStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.cbRunStatus.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cbRunStatus.ImageOptions.ImageIndex = 3;
            this.cbRunStatus.ImageOptions.Images = this.imgLEDs;
            this.cbRunStatus.IndentBetweenImageAndText = 15;
            this.cbRunStatus.Location = new System.Drawing.Point(3, 80);
            this.cbRunStatus.Name = "cbRunStatus";
            this.cbRunStatus.Size = new System.Drawing.Size(120, 30);
            this.cbRunStatus.TabIndex = 145;
            this.cbRunStatus.Text = "Stop";
            // 
            // cbReadyStatus
            // 
            this.cbReadyStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cbReadyStatus.Appearance.Options.UseFont = true;
            this.cbReadyStatus.Appearance.Options.UseTextOptions = true;
            this.cbReadyStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbReadyStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.cbReadyStatus.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cbReadyStatus.ImageOptions.ImageIndex = 0;
            this.cbReadyStatus.ImageOptions.Images = this.imgLEDs;
            this.cbReadyStatus.IndentBetweenImageAndText = 15;
            this.cbReadyStatus.Location = new System.Drawing.Point(3, 44);
            this.cbReadyStatus.Name = "cbReadyStatus";
            this.cbReadyStatus.Size = new System.Drawing.Size(120, 30);
            this.cbReadyStatus.TabIndex = 144;
            this.cbReadyStatus.Text = "Ready";
            // 
            // sepLine
            // 
            this.sepLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.sepLine.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.sepLine.Location = new System.Drawing.Point(129, 3);
            this.sepLine.Name = "sepLine";
            this.sepLine.Size = new System.Drawing.Size(20, 428);
            this.sepLine.TabIndex = 154;
            // 
            // barMgr
            // 
            this.barMgr.DockControls.Add(this.barDockControlTop);
            this.barMgr.DockControls.Add(this.barDockControlBottom);
            this.barMgr.DockControls.Add(this.barDockControlLeft);
            this.barMgr.DockControls.Add(this.barDockControlRight);
            this.barMgr.Form = this;
            this.barMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbExportImage});
            this.barMgr.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barMgr;
            this.barDockControlTop.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 480);
            this.barDockControlBottom.Manager = this.barMgr;
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barMgr;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 480);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 0);
            this.barDockControlRight.Manager = this.barMgr;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 480);
            // 
            // popRemoteMenu
            // 
            this.popRemoteMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbExportImage)});
            this.popRemoteMenu.Manager = this.barMgr;
            this.popRemoteMenu.Name = "popRemoteMenu";
            // 
            // bbExportImage
            // 
            this.bbExportImage.Caption = "Export image";
            this.bbExportImage.Id = 0;
            this.bbExportImage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbExportImage.ImageOptions.Image")));
            this.bbExportImage.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbExportImage.ImageOptions.LargeImage")));
            this.bbExportImage.Name = "bbExportImage";
            this.bbExportImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbExportChart_ItemClick);
            // 
            // PageRemote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sepLine);
            this.Controls.Add(this.lbMorTitle);
            this.Controls.Add(this.sepTitle);
            this.Controls.Add(this.cbAlarmStatus);
            this.Controls.Add(this.cbTemp);
            this.Controls.Add(this.cbRemainScrews);
            this.Controls.Add(this.cbDirection);
            this.Controls.Add(this.cbFastenOkStatus);
            this.Controls.Add(this.cbTorqueStatus);
            this.Controls.Add(this.cbRunStatus);
            this.Controls.Add(this.cbReadyStatus);
            this.Controls.Add(this.chart);
            this.Controls.Add(this.nmPreset);
            this.Controls.Add(labelControl13);
            this.Controls.Add(labelControl14);
            this.Controls.Add(this.cbLocks);
            this.Controls.Add(this.btInitTool);
            this.Controls.Add(this.btReset);
            this.Controls.Add(this.btDirection);
            this.Controls.Add(this.btControl);
            this.Controls.Add(this.btRemote);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PageRemote";
            this.Size = new System.Drawing.Size(800, 480);
            this.Load += new System.EventHandler(this.PageRemote_Load);
            this.VisibleChanged += new System.EventHandler(this.PageRemote_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.imgMorButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmPreset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLocks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMessageButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagramPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagramPane2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLEDs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sepTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sepLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popRemoteMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
