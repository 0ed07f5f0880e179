using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using HComm.Common;
using MDCv2.Modules;
using Xunit;
using static MDCv2.Tests.MainWindowTests;

namespace MDCv2.Tests
{
    /// <summary>
    /// The monitoring pages (Real-Time, Remote, Graph, Auto customize) against the device stand-in,
    /// and the status and graph layouts they rest on.
    /// </summary>
    [Collection("Window")]
    public class MonitorTests
    {
        private const ushort ToolRun = 4003;
        private static readonly byte[] Png = { 0x89, 0x50, 0x4E, 0x47 };

        /// <summary>
        /// Runs the test on a new main window, connected over Ethernet to the stand-in when asked,
        /// with a scratch folder; then closes the pages, resets the device, disconnects, and closes
        /// the window with the user's settings as they were.
        /// </summary>
        private static void WithWindow(bool connect, Action<FormMdCv2, string> test)
        {
            var settings = typeof(UserSetting).GetProperties().Select(x => (x, x.GetValue(null))).ToList();
            var form = connect ? ConnectionTests.Connected() : Open();
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), $"mdcv2-monitor-{Guid.NewGuid():N}")).FullName;
            try
            {
                if (connect) Reset(form);
                test(form, folder);
            }
            finally
            {
                Ui.Run(() => Ui.Get<DocumentManager>(form, "documentManager").View.Controller.CloseAll());
                if (form.HComm.State == ConnectionState.Connected)
                {
                    Reset(form);
                    Click(form, "bbConnect");
                }
                settings.ForEach(x => x.Item1.SetValue(null, x.Item2));
                XtraFolderBrowserDialog.Answer = null;
                Ui.Run(form.Close);
                Directory.Delete(folder, true);
            }
        }

        /// <summary>Tool stopped, forward, unlocked, preset 1, no auto customizing or alarm, defaults.</summary>
        private static void Reset(FormMdCv2 form)
        {
            foreach (var (addr, value) in new (ushort, ushort)[] { (ToolRun, 0), (4005, 0), (4001, 0), (4004, 1), (4011, 0), (4000, 1), (254, 77) })
            {
                form.HComm.SetParam(addr, value);
            }
            Ui.WaitFor(() => form.HComm.QueueCount == 0);
        }

        private static T Page<T>(FormMdCv2 form) => Ui.Get<List<XtraUserControl>>(form, "PageList").OfType<T>().First();

        private static void Press(object page, string button) => Ui.Run(() => Ui.Get<SimpleButton>(page, button).PerformClick());

        private static string Text(object page, string label) => Ui.Run(() => Ui.Get<LabelControl>(page, label).Text);

        private static string Status(FormMdCv2 form) => Ui.Run(() => Ui.Get<BarItem>(form, "bbStatus").Caption);

        private static double[] Points(ChartControl chart, int series) =>
            Ui.Run(() => chart.Series[series].Points.Select(x => Ui.Get<double[]>(x, "Values")[0]).ToArray());

        private static int Rows(object page, string grid) => Ui.Run(() => ((IList) Ui.Get<GridControl>(page, grid).DataSource).Count);

        private static object Cell(object page, string view, int row, string field) =>
            Ui.Run(() => Ui.Get<GridView>(page, view).GetRowCellValue(row, field));

        private static string Invariant(object value) =>
            value is DateTime time ? $"{time:HH:mm:ss.fff}" : Convert.ToString(value, CultureInfo.InvariantCulture);

        /// <summary>Asserts that no rows are added any more.</summary>
        private static void AssertStill(object page)
        {
            Ui.Pause(300);
            var rows = Rows(page, "gcRealTime");
            Ui.Pause(500);
            Assert.Equal(rows, Rows(page, "gcRealTime"));
        }

        [Fact]
        public void RealTimeListsTheStatusWhileMonitoringAndStopsOnStopOrLeaving() => WithWindow(true, (form, folder) =>
        {
            form.HComm.SetParam(ToolRun, 1);
            Click(form, "bbRealTime");
            var page = Page<PageRealTime>(form);
            Press(page, "btMonitor");
            // Torque, speed and current change from row to row while the tool runs.
            Ui.WaitFor(() => new[] { "Torque", "Speed", "Current" }.All(field =>
                Enumerable.Range(0, Rows(page, "gcRealTime")).Select(i => Cell(page, "gvRealTime", i, field)).Distinct().Count() >= 3));
            Press(page, "btMonitor");
            AssertStill(page);

            Press(page, "btMonitor");
            Ui.WaitFor(() => Rows(page, "gcRealTime") > 0);
            Click(form, "bbRemote");
            Assert.False(page.MonitorState);
            AssertStill(page);
        });

        [Fact]
        public void RemoteCommandsReachTheDeviceAndShowInTheStatus() => WithWindow(true, (form, folder) =>
        {
            Click(form, "bbRemote");
            var page = Page<PageRemote>(form);
            var chart = Ui.Get<ChartControl>(page, "chart");
            Press(page, "btRemote");
            Press(page, "btControl");
            Ui.WaitFor(() => Text(page, "cbRunStatus") == "Running" && Points(chart, 0).DefaultIfEmpty().Max() > 0.5);
            Press(page, "btControl");
            Ui.WaitFor(() => Text(page, "cbRunStatus") == "Stop" && Text(page, "cbReadyStatus") == "Ready");

            Press(page, "btDirection");
            Ui.WaitFor(() => Text(page, "cbDirection") == "Loosening");
            Press(page, "btDirection");
            Ui.WaitFor(() => Text(page, "cbDirection") == "Fastening");

            Ui.Run(() => Ui.Get<ComboBoxEdit>(page, "cbLocks").SelectedIndex = 1);
            Ui.WaitFor(() => Text(page, "cbReadyStatus") == "Working");
            Ui.Run(() => Ui.Get<ComboBoxEdit>(page, "cbLocks").SelectedIndex = 0);
            Ui.WaitFor(() => Text(page, "cbReadyStatus") == "Ready");

            Ui.Run(() => Ui.Get<SpinEdit>(page, "nmPreset").Value = 2);
            Ui.WaitFor(() => Status(form) == "Write for [A4004]");

            // A fastening time limit of 100 ms makes the next run end in alarm 300.
            form.HComm.SetParam(260, 1);
            Press(page, "btControl");
            Ui.WaitFor(() => Text(page, "cbAlarmStatus") == "ERROR: 300");
            Press(page, "btControl");
            Press(page, "btReset");
            Ui.WaitFor(() => Text(page, "cbAlarmStatus") == "Alarm");

            Press(page, "btInitTool");
            Ui.WaitFor(() => Status(form) == "Write for [A254]");

            var image = Path.Combine(folder, "remote.png");
            Ui.AnswerFiles(image);
            Ui.Run(() => Ui.Get<BarItem>(page, "bbExportImage").PerformClick());
            Assert.Equal(Png, File.ReadAllBytes(image).Take(4));
        });

        [Fact]
        public void GraphShowsEachResultAndSavesExportsAndAutoSavesIt() => WithWindow(true, (form, folder) =>
        {
            Click(form, "bbGraph");
            var page = Page<PageGraph>(form);
            var chart = Ui.Get<ChartControl>(page, "chart");
            XtraFolderBrowserDialog.Answer = () => folder;
            Ui.Run(() =>
            {
                var channel2 = Ui.Get<ComboBoxEdit>(page, "cbChannel2");
                channel2.SelectedIndex = channel2.Properties.Items.IndexOf("Speed");
                Ui.Get<CheckEdit>(page, "cbAutoSave").Checked = true;
                var path = Ui.Get<ButtonEdit>(page, "tbAutoSavePath");
                Ui.Call(path, "OnButtonClick", path.Properties.Buttons[0]);
            });
            Press(page, "btGraph");
            form.HComm.SetParam(ToolRun, 1);
            Ui.WaitFor(() => Rows(page, "gcGraph") > 0, 15);
            var length = (int) Cell(page, "gvGraph", 0, "Length");
            Assert.Equal("Torque Speed", $"{Cell(page, "gvGraph", 0, "Channel1")} {Cell(page, "gvGraph", 0, "Channel2")}");
            Ui.WaitFor(() => Points(chart, 0).Length == length && Points(chart, 1).Length == length);
            Assert.True(Points(chart, 0).Last() > Points(chart, 0).First());

            XtraMessageBox.LastText = null;
            Press(page, "btGraphSave");
            Assert.Equal("It cannot be used during monitoring.", XtraMessageBox.LastText);

            Press(page, "btGraph");
            var csv = Path.Combine(folder, "graph.csv");
            Ui.AnswerFiles(csv);
            Press(page, "btGraphSave");
            var rows = File.ReadAllLines(csv).Where(x => x.Length > 0 && char.IsDigit(x[0])).ToList();
            Assert.Equal(Rows(page, "gcGraph"), rows.Count);
            Assert.Equal(18 + 2 * length, rows[0].Split(',').Length);
            var image = Path.Combine(folder, "graph.png");
            Ui.AnswerFiles(image);
            Ui.Run(() => Ui.Get<BarItem>(page, "bbExportChart").PerformClick());
            Assert.Equal(Png, File.ReadAllBytes(image).Take(4));

            // Auto-save writes each result to <folder>\<product>\<year>\<month>\<day>.csv.
            Ui.WaitFor(() => Directory.GetFiles(folder, "*.csv", SearchOption.AllDirectories)
                                      .Any(x => x != csv && File.ReadAllLines(x).Any(line => line.StartsWith("1,"))));
        });

        [Fact]
        public void AutoCustomizeShowsTheOutputsAndApplyChangesThePreset() => WithWindow(true, (form, folder) =>
        {
            Click(form, "bbAutoCustom");
            var page = Page<PageAutoCustomizing>(form);
            var preset = Ui.Get<List<int>>(((IList) Ui.Get<object>(page, "FasteningList"))[0], "Values");
            Ui.WaitFor(() => preset[1] > 0);
            var before = preset.ToArray();
            Press(page, "btAutoCustom");
            // Target speed, free speed, angle for free speed and seating point torque: the preset's
            // rows 7, 9, 8 and 11 of the same names.
            var outputs = new[] { "tbSpeed", "tbFreeSpeed", "tbFreeAngle", "tbSeatingPoint" };
            var rows = new[] { 7, 9, 8, 11 };
            Ui.WaitFor(() => new[] { "tbAngle1", "tbAngle2" }.Concat(outputs).All(x => Ui.Get<SpinEdit>(page, x).Value > 0));
            var shown = Ui.Run(() => outputs.Select(x => (int) Ui.Get<SpinEdit>(page, x).Value).ToArray());
            Press(page, "btApply");
            Ui.WaitFor(() => Status(form) == "Write for [A4012]");
            Press(page, "btAutoCustom");

            Click(form, "bbFastening");
            var values = Ui.Get<List<int>>(((IList) Ui.Get<object>(Page<PageFastening>(form), "FasteningList"))[0], "Values");
            Ui.WaitFor(() => rows.Select(x => values[x]).SequenceEqual(shown));
            Assert.NotEqual(rows.Select(x => before[x]), shown);
        });

        [Fact]
        public void StatusBlockWordsReachTheirLampsAndColumns() => WithWindow(false, (form, folder) =>
        {
            // 14 words that differ wherever the pages could mix them up.
            var block = new[] { 1234, 567, 89, 3, 1, 0, 1, 0, 42, 1, 7, 0x81, 0x06, 253 };
            Click(form, "bbRemote");
            var remote = Page<PageRemote>(form);
            var chart = Ui.Get<ChartControl>(remote, "chart");
            remote.UpdateValue(3300, 14, block);
            Ui.WaitFor(() => chart.Series[0].Points.Count == 1);
            Assert.Equal(new double[] { 12.34, 567, 89, 1, 0, 0, 0, 0, 0, 0, 1, 0, 1, 1, 0, 0, 0, 0, 0 },
                         Enumerable.Range(0, 19).Select(i => Points(chart, i).Single()));
            Assert.Equal(new[] { "Ready", "Stop", "ERROR: 042", "Loosening", "Screws: 7", $"{25.3:F1} ºC" },
                         new[] { "cbReadyStatus", "cbRunStatus", "cbAlarmStatus", "cbDirection", "cbRemainScrews", "cbTemp" }.Select(x => Text(remote, x)));
            Assert.Equal(new[] { 1, 2 }, new[] { "cbTorqueStatus", "cbFastenOkStatus" }.Select(x => Ui.Run(() => Ui.Get<LabelControl>(remote, x).ImageOptions.ImageIndex)));

            Click(form, "bbRealTime");
            var realTime = Page<PageRealTime>(form);
            realTime.UpdateValue(3300, 14, block);
            Ui.WaitFor(() => Rows(realTime, "gcRealTime") == 1);
            var fields = new[] { "Torque", "Speed", "Current", "Preset", "TorqueUp", "FastenOk", "Ready", "Running", "Alarm", "Direction", "Screws", "Input", "Output", "Temperature" };
            Assert.Equal("12.34 567 89 3 1 0 1 0 42 1 7 81 06 25.3", string.Join(" ", fields.Select(x => Invariant(Cell(realTime, "gvRealTime", 0, x)))));
        });

        /// <summary>
        /// Graph frames as the device pushes them: 15 header words (channel 1, channel 2, sampling,
        /// option, length, fastening time, target torque, torque, speed, angle 1, angle 2, snug
        /// angle, error, screws, status), then Length samples per active channel.
        /// </summary>
        private static readonly int[][] GraphFrames =
        {
            new[] { 1, 3, 2, 1, 3, 700, 125, 124, 520, 1227, 124, 1103, 0, 4, 1, -50, 60, 124, 300, 200, 100 },
            new[] { 2, 0, 4, 3, 2, 90, 150, 33, 600, 300, 0, 0, 300, 0, 2, 150, 160, 999 },
        };

        /// <summary>The Graph page with the frames received, offline.</summary>
        private static PageGraph GraphWithFrames(FormMdCv2 form)
        {
            Click(form, "bbGraph");
            var page = Page<PageGraph>(form);
            foreach (var frame in GraphFrames)
            {
                page.UpdateValue(0, frame.Length, frame);
            }
            Ui.WaitFor(() => Rows(page, "gcGraph") == GraphFrames.Length);
            return page;
        }

        /// <summary>The grid's rows as text: the given fields, the header fields, then each channel's samples.</summary>
        private static string[] GraphRows(object page, params string[] fields) =>
            Enumerable.Range(0, GraphFrames.Length).Select(row =>
                string.Join(" ", fields.Concat(new[] { "Index", "Channel1", "Channel2", "Sampling", "Option", "Length", "FastenTime", "TargetTorque",
                                                       "Torque", "Speed", "Angle1", "Angle2", "SnugAngle", "Error", "RemainScrew", "Status" })
                                       .Select(x => Invariant(Cell(page, "gvGraph", row, x))))
                + " | " + string.Join(" | ", ((List<List<double>>) Cell(page, "gvGraph", row, "GraphData")).Select(x => string.Join(" ", x.Select(v => Invariant(v)))))).ToArray();

        [Fact]
        public void GraphFrameSplitsIntoHeaderAndChannels() => WithWindow(false, (form, folder) =>
        {
            var page = GraphWithFrames(form);
            Assert.Equal(new[]
            {
                "1 Torque Speed 10 ms Fastening 3 700 1.25 1.24 520 1227 124 1103 0 4 FasteningComplete | -0.5 0.6 1.24 | 300 200 100",
                "2 Current None 30 ms Both 2 90 1.5 0.33 600 300 0 0 300 0 FasteningNg | 150 160",
            }, GraphRows(page));
            var chart = Ui.Get<ChartControl>(page, "chart");
            Ui.WaitFor(() => Points(chart, 0).SequenceEqual(new double[] { 150, 160 }));
            Assert.False(Ui.Run(() => chart.Series[1].Visible));
        });

        [Fact]
        public void GraphCsvOpensBackAsItWasSaved() => WithWindow(false, (form, folder) =>
        {
            var page = GraphWithFrames(form);
            var saved = GraphRows(page, "Time");
            Ui.AnswerFiles(Path.Combine(folder, "graph.csv"));
            Press(page, "btGraphSave");
            Press(page, "btGraphClear");
            Ui.WaitFor(() => Rows(page, "gcGraph") == 0);
            Press(page, "btGraphOpen");
            Ui.WaitFor(() => Rows(page, "gcGraph") == GraphFrames.Length);
            Assert.Equal(saved, GraphRows(page, "Time"));
        });
    }
}
