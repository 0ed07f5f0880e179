using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace MDCv2.Tests
{
    [Collection("Window")]
    public class UpdaterTests
    {
        static UpdaterTests()
        {
            // Mono's file dialog opens on the desktop folder and stops on a message box when it is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
        }

        /// <summary>Where the stand-in writes the image it receives, as stubs/with-device.sh tells it: from the
        /// folder the script started in, which the runner leaves for the test assembly's.</summary>
        private static string Image => Path.Combine(Environment.GetEnvironmentVariable("PWD") ?? "",
            Environment.GetEnvironmentVariable("MDC_IMAGE") is string path && path != "" ? path : "firmware.bin");

        private static MdcUpdate.MdcUpdate Open()
        {
            return Ui.Run(() =>
            {
                var form = new MdcUpdate.MdcUpdate();
                form.Show();
                return form;
            });
        }

        private static void Close(MdcUpdate.MdcUpdate form)
        {
            Ui.Run(() =>
            {
                Ui.Get<Timer>(form, "RecvTimer")?.Stop();
                Ui.Get<SerialPort>(form, "Port").Close();
                form.Close();
            });
        }

        private static string[] Log(MdcUpdate.MdcUpdate form) =>
            Ui.Run(() => Ui.Get<string>(form, "Logs").Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));

        private static void Set(MdcUpdate.MdcUpdate form, string field, object value) =>
            typeof(MdcUpdate.MdcUpdate).GetField(field, Ui.Members).SetValue(form, value);

        /// <summary>Chooses the port in the list, adding it when the list lacks it, and presses Open.</summary>
        private static void OpenPort(MdcUpdate.MdcUpdate form, string port)
        {
            Ui.Run(() =>
            {
                var ports = Ui.Get<ComboBoxEdit>(form, "cbPorts");
                if (!ports.Properties.Items.Contains(port))
                    ports.Properties.Items.Add(port);
                ports.SelectedItem = port;
                Ui.Get<SimpleButton>(form, "btConnect").PerformClick();
            });
        }

        /// <summary>Presses the button later on the window thread, so that a modal dialog it opens can be
        /// answered; EndInvoke on the result waits for the press to end.</summary>
        private static IAsyncResult PressLater(MdcUpdate.MdcUpdate form, string button) =>
            Ui.Run(() => form.BeginInvoke(new Action(Ui.Get<SimpleButton>(form, button).PerformClick)));

        private static Form Modal(string type)
        {
            Form found = null;
            Ui.WaitFor(() => (found = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == type)) != null);
            return found;
        }

        /// <summary>Types the path into the open file dialog's name box and presses its Open button.</summary>
        private static void AnswerFile(string path)
        {
            var form = Modal("DialogForm");
            Ui.Run(() =>
            {
                var dialog = form.GetType().GetField("owner", Ui.Members).GetValue(form);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Ui.Members).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Ui.Members).GetValue(dialog)).PerformClick();
            });
        }

        /// <summary>Reads the message box's text and presses its OK button.</summary>
        private static string AnswerMessage()
        {
            var box = Modal("MessageBoxForm");
            return Ui.Run(() =>
            {
                var text = Ui.Get<string>(box, "msgbox_text");
                box.Controls.OfType<Button>().First(x => x.Text == "OK").PerformClick();
                return text;
            });
        }

        /// <summary>A firmware file of random bytes in a new folder.</summary>
        private static string Firmware(string name, int size)
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), $"mdcv2-firmware-{Guid.NewGuid():N}"));
            var bytes = new byte[size];
            new Random(size).NextBytes(bytes);
            var path = Path.Combine(folder.FullName, name);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        [Fact]
        public void StartListsThePortsAndTheLastBaudRate()
        {
            var form = Open();
            try
            {
                Ui.Run(() =>
                {
                    var ports = Ui.Get<ComboBoxEdit>(form, "cbPorts");
                    Assert.Equal(SerialPort.GetPortNames(), ports.Properties.Items.Cast<object>().Select(x => $"{x}"));
                    Assert.Equal("115200", $"{Ui.Get<ComboBoxEdit>(form, "cbBaudrate").SelectedItem}");
                });
            }
            finally
            {
                Ui.Run(form.Close);
            }
        }

        [Fact]
        public void OpenAndCloseThePortOrSayItFailed()
        {
            var missing = Ui.DeviceLine + "-missing";
            var form = Open();
            try
            {
                OpenPort(form, Ui.DeviceLine);
                Assert.Equal("Close", Ui.Run(() => Ui.Get<SimpleButton>(form, "btConnect").Text));
                Ui.Run(Ui.Get<SimpleButton>(form, "btConnect").PerformClick);
                OpenPort(form, missing);
                Assert.Equal("Open", Ui.Run(() => Ui.Get<SimpleButton>(form, "btConnect").Text));
                Assert.Equal(new[] { $"port Open {Ui.DeviceLine}", $"port close {Ui.DeviceLine}", $"Failed port open {missing}" }, Log(form));
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void OnlyAFileNamedMdcOrMdtIsTaken()
        {
            var good = Firmware("MDC_test.bin", 100);
            var bad = Path.Combine(Path.GetDirectoryName(good), "test.bin");
            File.Copy(good, bad);
            var form = Open();
            try
            {
                var press = PressLater(form, "btFirmOpen");
                AnswerFile(good);
                form.EndInvoke(press);
                Assert.Equal(good, Ui.Run(() => Ui.Get<TextEdit>(form, "tbFilePath").Text));

                press = PressLater(form, "btFirmOpen");
                AnswerFile(bad);
                Assert.Equal("This firmware file is not valid", AnswerMessage());
                form.EndInvoke(press);
                Assert.Equal(good, Ui.Run(() => Ui.Get<TextEdit>(form, "tbFilePath").Text));
            }
            finally
            {
                Close(form);
                Directory.Delete(Path.GetDirectoryName(good), true);
            }
        }

        [Fact]
        public void UpdateWritesTheImageAndASecondPressStopsIt()
        {
            var file = Firmware("MDC_test.bin", 10000);
            var longer = Path.Combine(Path.GetDirectoryName(file), "MDC_long.bin");
            File.WriteAllBytes(longer, new byte[100 * 4096]);
            File.Delete(Image);
            var form = Open();
            void Update(string path) => Ui.Run(() =>
            {
                Ui.Get<TextEdit>(form, "tbFilePath").Text = path;
                Ui.Get<SimpleButton>(form, "btUpdate").PerformClick();
            });
            try
            {
                // Neither without an open port nor without a file does Update start.
                Update(file);
                OpenPort(form, Ui.DeviceLine);
                Update("");
                Assert.Equal(new[] { $"port Open {Ui.DeviceLine}" }, Log(form));

                Update(longer);
                Ui.WaitFor(() => Log(form).Contains("firmware page writed: 1 / 100"), 20);
                var press = PressLater(form, "btUpdate");
                Assert.Equal("Are you sure you want to stop updating?", AnswerMessage());
                form.EndInvoke(press);
                Assert.Equal("Update stopped", Log(form).Last());
                Ui.Pause(300);
                Assert.Equal("Update stopped", Log(form).Last());

                // Started again, the update runs to the end; Update takes no press while the device restarts.
                Update(file);
                Assert.False(Ui.Run(() => Ui.Get<SimpleButton>(form, "btUpdate").Enabled));
                Ui.WaitFor(() => Log(form).Last().StartsWith("Complete firmware update ... "), 20);
                var run = Log(form).SkipWhile(x => x != "Update stopped").Skip(1).ToArray();
                Assert.Equal(new[] { "Reboot and internal flash formating ..." }
                    .Concat(Enumerable.Range(0, 10).Select(x => $"please wait {9 - x} sec"))
                    .Concat(new[] { "Start firmware update" })
                    .Concat(Enumerable.Range(1, 3).Select(x => $"firmware page writed: {x} / 3")), run.Take(run.Length - 1));
                Assert.Matches(@"^Complete firmware update \.\.\. \d+ ms$", run.Last());
                Assert.Equal("100", Ui.Run(() => $"{Ui.Get<ProgressBarControl>(form, "pbStatus").EditValue}"));
                Assert.True(Ui.Run(() => Ui.Get<SimpleButton>(form, "btUpdate").Enabled));

                Ui.WaitFor(() => File.Exists(Image) && new FileInfo(Image).Length == 3 * 4096);
                Assert.Equal(File.ReadAllBytes(file).Concat(new byte[3 * 4096 - 10000]), File.ReadAllBytes(Image));

                // The receive timer goes on after the update; closing the port must not upset it.
                Ui.Run(Ui.Get<SimpleButton>(form, "btConnect").PerformClick);
                Ui.Pause(300);
                Assert.Equal($"port close {Ui.DeviceLine}", Log(form).Last());
            }
            finally
            {
                Close(form);
                Directory.Delete(Path.GetDirectoryName(file), true);
                File.Delete(Image);
            }
        }

        [Fact]
        public void PageFrameCarriesTheNumberThePaddedDataAndTheSum()
        {
            var form = Open();
            try
            {
                Ui.Run(() =>
                {
                    // 300 bytes of FF as page 300; the port is closed, so the frame stays unsent and the update ends.
                    var send = new Timer();
                    send.Start();
                    Set(form, "SendTimer", send);
                    Set(form, "Reader", new BinaryReader(new MemoryStream(Enumerable.Repeat((byte)0xFF, 300).ToArray())));
                    Set(form, "Page", 300);
                    Ui.Call(form, "SendTimer_Tick", null, EventArgs.Empty);
                    Assert.False(send.Enabled);
                    Assert.Equal(new[] { "firmware updating error : page 300 " }, Log(form));
                    var frame = Ui.Get<List<byte>>(form, "SendBuf");
                    Assert.Equal(4102, frame.Count);
                    Assert.Equal(new byte[] { 0x02, 0x01, 0x2C }, frame.Take(3));
                    Assert.Equal(Enumerable.Repeat((byte)0xFF, 300).Concat(new byte[4096 - 300]), frame.Skip(3).Take(4096));
                    // 300 x 0xFF = 0x12AD4, kept to 16 bits.
                    Assert.Equal(new byte[] { 0x2A, 0xD4, 0x03 }, frame.Skip(4099));
                });
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void OnlyAGoodAcknowledgementOfThePageAdvances()
        {
            var form = Open();
            var send = new Timer();
            // The answer to the current page: whether the page goes on and sending goes on.
            (int, bool) Answer(int page, byte status) => Ui.Run(() =>
            {
                send.Start();
                Ui.Get<List<byte>>(form, "RecvBuf").AddRange(new byte[] { 0x02, 0x00, (byte)page, status, 0x00, 0x77, 0x03 });
                Ui.Call(form, "RecvTimer_Tick", null, EventArgs.Empty);
                return (Ui.Get<int>(form, "Page"), send.Enabled);
            });
            try
            {
                Ui.Run(() =>
                {
                    Set(form, "SendTimer", send);
                    Set(form, "Reader", new BinaryReader(new MemoryStream()));
                    Set(form, "TotalSize", 10000);
                });
                Assert.Equal((1, true), Answer(0, 0x01));
                // A bad sum (status 00), then the previous page's acknowledgement.
                Assert.Equal((1, false), Answer(1, 0x00));
                Assert.Equal((1, false), Answer(0, 0x01));
                Assert.Equal(new[] { "firmware page writed: 1 / 3", "firmware updating error : page 1 ", "firmware updating error : page 1 " }, Log(form));
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void FirmwareUpdateWithoutTheUpdaterSaysSo()
        {
            // Under the test runner the main program looks for the updater beside the runner.
            Assert.False(File.Exists(Path.Combine(Application.StartupPath, "MDCv2Update.exe")));
            var form = MainWindowTests.Open();
            try
            {
                XtraMessageBox.LastText = null;
                MainWindowTests.Click(form, "bbFirmware");
                Assert.Equal("The selected file cannot be opened.", XtraMessageBox.LastText);
            }
            finally
            {
                Ui.Run(form.Close);
            }
        }
    }
}
