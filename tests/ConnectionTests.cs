using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using HComm.Common;
using Xunit;

namespace MDCv2.Tests
{
    /// <summary>
    /// Connecting, the parameter pages, backup and restore, run through the main window against
    /// the device stand-in as a user runs them.
    /// </summary>
    [Collection("Window")]
    public class ConnectionTests
    {
        [DllImport("libc")]
        private static extern int kill(int pid, int signal);

        private static string Caption(FormMdCv2 form, string item) => Ui.Run(() => Ui.Get<BarItem>(form, item).Caption);

        private static string[] Status(FormMdCv2 form, params string[] items) => items.Select(x => Caption(form, x)).ToArray();

        private static string[] Status(FormMdCv2 form) => Status(form, "bbStatusConnect", "bbConModel", "bbConVersion", "bbDrvModel", "bbDrvSerial");

        /// <summary>Opens the window and connects it as a user does, through the ribbon.</summary>
        private static FormMdCv2 Connect(bool serial, object port)
        {
            var form = MainWindowTests.Open();
            MainWindowTests.Click(form, serial ? "bbSerial" : "bbEthernet");
            Ui.Run(() =>
            {
                Ui.Get<BarEditItem>(form, "bbSerialPorts").EditValue = Ui.DeviceLine;
                Ui.Get<BarEditItem>(form, "bbBaudrate").EditValue = "115200";
                Ui.Get<BarEditItem>(form, "bbSerialId").EditValue = 1;
                Ui.Get<BarEditItem>(form, "bbIpAddr").EditValue = "127.0.0.1";
                Ui.Get<BarEditItem>(form, "bbEthPort").EditValue = Convert.ToInt32(port);
            });
            MainWindowTests.Click(form, "bbConnect");
            return form;
        }

        internal static FormMdCv2 Connected(object port = null)
        {
            var form = Connect(false, port ?? Ui.DevicePort);
            Ui.WaitFor(() => form.HComm.State == ConnectionState.Connected, 5);
            return form;
        }

        /// <summary>Optionally puts the device back to its defaults (254 := 77); disconnects and closes.</summary>
        private static void Close(FormMdCv2 form, bool reset = false)
        {
            if (reset && Ui.Run(() => form.HComm.State == ConnectionState.Connected && form.HComm.SetParam(254, 77)))
            {
                Ui.WaitFor(() => form.HComm.QueueCount == 0, 5);
            }

            if (Ui.Run(() => form.HComm.State == ConnectionState.Connected)) MainWindowTests.Click(form, "bbConnect");
            Ui.Run(form.Close);
        }

        private static XtraUserControl Page(FormMdCv2 form, string tag)
        {
            return Ui.Run(() => Ui.Get<List<XtraUserControl>>(form, "PageList").Find(x => (string) x.Tag == tag));
        }

        /// <summary>Every cell text the page's grids show.</summary>
        private static string[] Shown(Control page)
        {
            IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(All).Prepend(c);
            return Ui.Run(() => All(page).OfType<DataGridView>().SelectMany(t => t.Rows.Cast<DataGridViewRow>())
                                         .SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => $"{c.Value}").ToArray());
        }

        /// <summary>A raw register word of a Fastening preset, from its Values, MinValues or MaxValues.</summary>
        private static int Preset(Control page, int record, int row, string list = "Values")
        {
            return Ui.Run(() => Ui.Get<List<int>>(Ui.Get<IList>(page, "FasteningList")[record], list)[row]);
        }

        private static string Backup(FormMdCv2 form)
        {
            var path = Path.Combine(Path.GetTempPath(), $"mdcv2-backup-{Guid.NewGuid():N}.csv");
            Ui.AnswerFiles(path);
            XtraMessageBox.LastText = null;
            MainWindowTests.Click(form, "bbBackup");
            Ui.WaitFor(() => XtraMessageBox.LastText != null, 10);
            Assert.Equal("Parameter backup is complete.", XtraMessageBox.LastText);
            return path;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ConnectShowsTheDeviceAndDisconnectResetsIt(bool serial)
        {
            var form = Connect(serial, Ui.DevicePort);
            try
            {
                Ui.WaitFor(() => Ui.Get<BarItem>(form, "bbDrvSerial").Caption != "0000000000", 5);
                Assert.Equal(new[] { "Connected", "Controller 1", "1.01.2", "Driver 1", "1203014567", "Disconnect" }, Status(form).Append(Caption(form, "bbConnect")));

                MainWindowTests.Click(form, "bbConnect");
                Ui.WaitFor(() => form.HComm.State == ConnectionState.Close && Ui.Get<BarItem>(form, "bbConnect").Caption == "Connect");
                Assert.Equal(new[] { "Disconnected", "Unknown", "0.00.0", "Unknown", "0000000000" }, Status(form));
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void ConnectWhereNothingAnswersFailsAndTheWindowStaysUsable()
        {
            // Takes connections but never answers.
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            var form = Connect(false, ((IPEndPoint) silent.LocalEndpoint).Port);
            try
            {
                Ui.WaitFor(() => form.HComm.State == ConnectionState.Fail, 6);
                Assert.Equal(new[] { "Disconnected", "Connect" }, Status(form, "bbStatusConnect", "bbConnect"));

                Ui.Run(() => Ui.Get<BarEditItem>(form, "bbEthPort").EditValue = Convert.ToInt32(Ui.DevicePort));
                MainWindowTests.Click(form, "bbConnect");
                Ui.WaitFor(() => form.HComm.State == ConnectionState.Connected, 5);
            }
            finally
            {
                silent.Stop();
                Close(form);
            }
        }

        [Fact]
        public void EachParameterPageShowsTheDeviceValues()
        {
            var pages = new (string Tag, string Item, string Text)[]
            {
                ("Fastening", "bbFastening", "5000"), ("Advanced", "bbAdvanced", "310"), ("InOut", "bbInOut", "Start"),
                ("ScrewCount", "bbScrewCount", "100 * 10ms"), ("Controller", "bbController", "600"),
                ("MultiSequence", "bbMultiSequence", "50 * 10(ms)"), ("Model", "bbModels", "5 * 100ms"),
                ("Network", "bbNetwork", "127.0.0.1"), ("DriverSet", "bbDrvSet", "1203014567"), ("Error", "bbError", "OverSpeed")
            };
            var form = Connected();
            try
            {
                // An error in the device's history (341 = 112), so the Error page has one to show.
                Assert.True(Ui.Run(() => form.HComm.SetParam(341, 112)));
                foreach (var (tag, item, text) in pages)
                {
                    Assert.DoesNotContain(text, Shown(Page(form, tag)));
                    MainWindowTests.Click(form, item);
                    var end = DateTime.Now.AddSeconds(5);
                    while (!Shown(Page(form, tag)).Contains(text))
                    {
                        Assert.True(DateTime.Now < end, $"{tag} does not show {text}");
                        Ui.Pause(100);
                    }
                }
            }
            finally
            {
                Close(form, true);
            }
        }

        [Fact]
        public void PageEditsWithinTheLimitsAreWrittenAndOthersRefused()
        {
            var form = Connected();
            try
            {
                MainWindowTests.Click(form, "bbFastening");
                var page = Page(form, "Fastening");
                Ui.WaitFor(() => Preset(page, 0, 1, "MaxValues") == 1000 && Preset(page, 1, 1, "MinValues") == 10);
                var grid = Ui.Get<VGridControl>(page, "gcFastening");

                // Typed: preset 1 torque 4.56 goes to address 2; 20 is over the maximum 10.00.
                Assert.True(Ui.Run(() =>
                {
                    grid.FocusedRow = Ui.Get<BaseRow>(page, "rowTorque");
                    grid.FocusedRecord = 0;
                    grid.ShowEditor();
                    grid.ActiveEditor.EditValue = "4.56";
                    return grid.CloseEditor();
                }));
                Ui.WaitFor(() => Caption(form, "bbStatus") == "Write for [A2]");
                Ui.Run(() =>
                {
                    grid.ShowEditor();
                    grid.ActiveEditor.EditValue = "20";
                    Assert.False(grid.CloseEditor());
                    Assert.EndsWith("0.1 ~ 10", grid.ActiveEditor.ErrorText);
                    grid.HideEditor();
                });

                // By the slider: preset 2 torque 7.00 goes to address 17.
                Ui.Run(() =>
                {
                    grid.FocusedRecord = 1;
                    grid.ShowEditor();
                    var edit = (PopupContainerEdit) grid.ActiveEditor;
                    edit.ShowPopup();
                    var slider = Ui.Get<PopupContainerControl>(page, "PopLimitValue").Controls[0].Controls.OfType<TrackBarControl>().Single();
                    Assert.Equal((10, 1000), (slider.Properties.Minimum, slider.Properties.Maximum));
                    slider.Value = 700;
                    edit.ClosePopup();
                });
                Ui.WaitFor(() => Caption(form, "bbStatus") == "Write for [A17]");

                // A closed tab comes back as a fresh page that reads the device again.
                Ui.Run(() => Ui.Get<TabbedView>(form, "tabbedView").Controller.Close(Ui.Get<DocumentManager>(form, "documentManager").GetDocument(page)));
                MainWindowTests.Click(form, "bbFastening");
                var fresh = Page(form, "Fastening");
                Assert.NotSame(page, fresh);
                Ui.WaitFor(() => Preset(fresh, 0, 1) == 456 && Preset(fresh, 1, 1) == 700);
            }
            finally
            {
                Close(form, true);
            }
        }

        [Fact]
        public void BackupWritesTheHeaderAndEveryParameter()
        {
            var form = Connected();
            try
            {
                var lines = File.ReadAllLines(Backup(form));
                Assert.Equal(new[] { "Device", "Version", "Date" }, lines.Take(3).Select(x => x.Split(',')[0]));
                Assert.Equal(new[] { "1012", $"{DateTime.Now:MM/dd/yyyy}" }, lines.Skip(1).Take(2).Select(x => x.Split(',')[1]));
                Assert.Equal(Enumerable.Range(1, 875).Select(x => $"{x}"), lines.Skip(3).Select(x => x.Split(',')[0]));
                // A value from each block of the read, at its place.
                Assert.Subset(new HashSet<string>(lines), new HashSet<string> { "68,600", "126,5000", "259,600", "320,5000", "650,300", "875,1012" });
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void RestoreRefusesAWrongCountAndWritesAFullFileButTheReservedAddresses()
        {
            var form = Connected();
            try
            {
                var opened = 0;
                var path = Ui.ParameterFile(10, x => x);
                XtraOpenFileDialog.Answer = () => { opened++; return path; };
                MainWindowTests.Click(form, "bbRestore");
                Ui.WaitFor(() => XtraMessageBox.LastText == "Data is out of specification");
                Ui.Pause(300);
                Assert.Equal((1, "-"), (opened, Caption(form, "bbStatus")));

                // 17 (preset 2 torque) and 226 (input 1) are written; 251 and 279 are not.
                var before = File.ReadAllLines(Backup(form)).Skip(3).ToArray();
                var edited = before.Select(x => x.Split(',')[0] switch
                {
                    "17" => "17,300", "226" => "226,4", "251" => "251,3", "279" => "279,1", _ => x
                }).ToArray();
                Assert.Equal(4, edited.Except(before).Count());

                // One write per timer tick: a shorter tick keeps the test short.
                Ui.Run(() => Ui.Get<Timer>(form, "scanTimer").Interval = 1);
                Ui.AnswerFiles(Ui.ParameterFile(875, x => int.Parse(edited[x - 1].Split(',')[1])));
                XtraMessageBox.LastText = null;
                MainWindowTests.Click(form, "bbRestore");
                Ui.WaitFor(() => XtraMessageBox.LastText != null, 25);
                Assert.Equal("Parameter backup is complete.", XtraMessageBox.LastText);

                var kept = new[] { "251", "279" };
                Assert.Equal(edited.Select((x, i) => kept.Contains(x.Split(',')[0]) ? before[i] : x), File.ReadAllLines(Backup(form)).Skip(3));
            }
            finally
            {
                Close(form, true);
            }
        }

        [Fact]
        public void BackupFromADeviceThatStopsAnsweringAsksToRetryThenTheLinkFails()
        {
            var exe = Path.Combine("stubs", "Device", "bin", "MdcDevice.exe");
            var root = Ui.Folder;
            while (!File.Exists(Path.Combine(root, exe))) root = Path.GetDirectoryName(root);
            var listeners = new[] { new TcpListener(IPAddress.Loopback, 0), new TcpListener(IPAddress.Loopback, 0) };
            Array.ForEach(listeners, x => x.Start());
            var ports = listeners.Select(x => ((IPEndPoint) x.LocalEndpoint).Port).ToArray();
            Array.ForEach(listeners, x => x.Stop());
            var device = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(root, exe)}\" --tcp {ports[0]} --serial {ports[1]}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            FormMdCv2 form = null;
            try
            {
                // Its first line says it listens.
                Assert.StartsWith("device 1:", device.StandardOutput.ReadLine());
                form = Connected(ports[0]);

                string link = null;
                XtraMessageBox.Answer = args =>
                {
                    link = Caption(form, "bbStatusConnect");
                    return DialogResult.Cancel;
                };
                XtraMessageBox.LastText = null;
                Ui.Run(() =>
                {
                    Ui.Get<BarItem>(form, "bbBackup").PerformClick();
                    Assert.Equal(0, kill(device.Id, 19)); // SIGSTOP: the link stays open but silent
                });
                Ui.WaitFor(() => XtraMessageBox.LastText != null, 8);
                Assert.Equal(("Backup failed. Would you like to try again?", "Connected"), (XtraMessageBox.LastText, link));

                // HComm gives a silent link up about 10 s after its first unanswered request.
                Ui.WaitFor(() => form.HComm.State == ConnectionState.Fail, 8);
                Assert.Equal(new[] { "Disconnected", "Connect" }, Status(form, "bbStatusConnect", "bbConnect"));
            }
            finally
            {
                XtraMessageBox.Answer = args => args.Buttons[0];
                if (!device.HasExited) device.Kill();
                if (form != null) Close(form);
            }
        }
    }
}
