/*
 * Runs a firmware update over a serial port from a WinForms window. The user opens a port, picks a
 * .bin file and presses Update, which writes a fixed packet, waits ten seconds, then starts two 50
 * ms timers. SendTimer reads the file in 4096-byte pages, writes each as a framed packet and then
 * waits. Port_DataReceived gathers reply bytes while a page is outstanding, and RecvTimer checks a
 * 7-byte reply against the current page number. AckFlag, Page and RecvBuf are the state these
 * three share, and all status text passes through the Logs property.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MdcUpdate
{
    public partial class MdcUpdate : Form
    {
        readonly byte[] RebootPacket = { 0x01, 0x06, 0x11, 0x94, 0x1E, 0x61, 0x05, 0x52 };
        readonly byte[] EndPacket = { 0x02, 0xff, 0xff, 0x01, 0x00, 0x77, 0x03 };
        /// <summary>
        /// Data bytes per page; each frame adds three header bytes and three trailer bytes, so a
        /// full frame is 4102 bytes.
        /// </summary>
        readonly int PacketSize = 4096;
        private SerialPort _Port;
        /// <summary>
        /// Created on first use and then reused, so the DataReceived handler is attached only once.
        /// </summary>
        SerialPort Port
        {
            get
            {
                if (_Port == null)
                {
                    _Port = new SerialPort();
                    // Port_DataReceived turns the received text back into bytes with this same
                    // encoding.
                    _Port.Encoding = Encoding.GetEncoding(28591);
                    _Port.DataReceived += Port_DataReceived;
                }
                return _Port;
            }
        }

        StringBuilder _Logs;
        /// <summary>
        /// Reading returns the whole log so far. Assigning appends one line instead of replacing,
        /// then refreshes and scrolls the memo through Invoke, so it can be assigned from the
        /// serial thread as well as the UI thread.
        /// </summary>
        string Logs
        {
            get
            {
                if (_Logs == null)
                    _Logs = new StringBuilder();

                return _Logs.ToString();
            }
            set
            {
                if (_Logs == null)
                    _Logs = new StringBuilder();

                _Logs.AppendLine(value);
                Invoke(new EventHandler((e, n) =>
                {
                    tbHistory.Text = _Logs.ToString();
                    tbHistory.SelectionStart = _Logs.Length;
                    tbHistory.ScrollToCaret();
                }));
            }
        }

        /// <summary>
        /// These are WinForms timers, so their Tick handlers run on the UI thread.
        /// </summary>
        System.Windows.Forms.Timer SendTimer, RecvTimer;
        List<byte> _RecvBuf, _SendBuf;
        BinaryReader Reader;
        /// <summary>
        /// TotalSize is the file length in bytes. SumSize counts the unpadded file bytes written so
        /// far. Page is the index of the page being sent or awaiting its reply.
        /// </summary>
        int TotalSize, SumSize, Page;
        Stopwatch sw = new Stopwatch();
        List<byte> RecvBuf
        {
            get
            {
                if (_RecvBuf == null)
                    _RecvBuf = new List<byte>();
                return _RecvBuf;
            }
        }
        List<byte> SendBuf
        {
            get
            {
                if (_SendBuf == null)
                    _SendBuf = new List<byte>();
                return _SendBuf;
            }
        }
        /// <summary>
        /// True from the moment a page is written until a valid reply arrives; it blocks SendTimer
        /// from sending and lets Port_DataReceived keep bytes.
        /// </summary>
        bool AckFlag;
        public MdcUpdate()
        {
            InitializeComponent();
        }
        private void MdcUpdate_Load(object sender, EventArgs e)
        {
            foreach (var port in SerialPort.GetPortNames())
                cbPorts.Properties.Items.Add(port);
            if (cbPorts.Properties.Items.Count > 0)
                cbPorts.SelectedIndex = 0;

            // Picks the last baud rate in the list, which is 115200 in the items the designer
            // adds.
            cbBaudrate.SelectedIndex = cbBaudrate.Properties.Items.Count - 1;
        }
        private void btConnect_Click(object sender, EventArgs e)
        {
            // The button toggles the port. PortName and BaudRate are only set while the port is
            // closed.
            if (!this.Port.IsOpen)
            {
                // Does nothing when no port exists or nothing is selected.
                if (cbPorts.SelectedIndex < 0 || cbBaudrate.SelectedIndex < 0)
                    return;

                try
                {
                    this.Port.PortName = cbPorts.SelectedItem.ToString();
                    this.Port.BaudRate = Convert.ToInt32(cbBaudrate.SelectedItem.ToString());
                    this.Port.Open();
                    // Open throws before this line on failure, so the button keeps its "Open" text
                    // when the catch runs.
                    btConnect.Text = "Close";

                    Logs = "port Open " + this.Port.PortName;
                }
                catch
                {
                    Logs = "Failed port open " + this.Port.PortName;
                }
            }
            else
            {
                try
                {
                    this.Port.Close();
                    btConnect.Text = "Open";

                    Logs = "port close " + this.Port.PortName;
                }
                catch
                {
                    Logs = "Failed port close " + this.Port.PortName;
                }
            }
        }
        private void btFirmOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog op = new OpenFileDialog())
            {
                op.Filter = "Firmware (*.bin)|*.bin";

                if (op.ShowDialog() == DialogResult.OK)
                {
                    if (op.SafeFileName != null)
                    {
                        // SafeFileName has no directory part, so only the file name's first three
                        // characters are compared. The check is case-sensitive, so a name such as
                        // "Mdc..." is rejected.
                        string Head = op.SafeFileName.Substring(0, 3);
                        if (Head != "MDC" && Head != "mdc" && Head != "MDT" && Head != "mdt")
                        {
                            MessageBox.Show("This firmware file is not valid");
                            return;
                        }
                    }

                    tbFilePath.Text = op.FileName;
                }
            }
        }
        private async void btUpdate_Click(object sender, EventArgs e)
        {
            if (!this.Port.IsOpen)
                return;

            if (!File.Exists(tbFilePath.Text))
                return;

            if (SendTimer != null)
            {
                if (SendTimer.Enabled)
                {
                    if (MessageBox.Show("Are you sure you want to stop updating?", "Warning", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        SendTimer.Stop();
                        RecvTimer.Stop();
                        Reader.Close();
                        Logs = "Update stopped";
                        return;
                    }
                    return;
                }
            }

            // Any reader left from an earlier run is closed before the file is opened again.
            if (Reader != null)
            {
                Reader.Close();
                Reader.Dispose();
                Reader = null;
            }


            Reader = new BinaryReader(File.OpenRead(tbFilePath.Text));
            TotalSize = (int)new FileInfo(tbFilePath.Text).Length;

            // Each timer is created once and reused on later runs, so its Tick handler is never
            // attached twice.
            if (RecvTimer == null)
            {
                RecvTimer = new System.Windows.Forms.Timer();
                RecvTimer.Interval = 50;
                RecvTimer.Tick += RecvTimer_Tick;
            }
            if (SendTimer == null)
            {
                SendTimer = new System.Windows.Forms.Timer();
                SendTimer.Interval = 50;
                SendTimer.Tick += SendTimer_Tick;
            }
            try
            {
                // The device is given ten seconds after this packet before the first page is sent;
                // Update takes no press until then.
                Port.Write(RebootPacket, 0, RebootPacket.Length);
                Logs = "Reboot and internal flash formating ...";
                btUpdate.Enabled = false;
                for (int p = 0; p < 10; p++)
                {
                    // Counts down from 9 to 0, one line per second.
                    Logs = $"please wait {9 - p} sec";
                    await Task.Delay(1000);
                }
                btUpdate.Enabled = true;

                {
                    Logs = "Start firmware update";
                    // Every run starts again at page 0 with empty buffers, before either timer
                    // ticks.
                    Page = 0;
                    SumSize = 0;
                    AckFlag = false;
                    lock (RecvBuf)
                        RecvBuf.Clear();
                    SendBuf.Clear();
                    RecvTimer.Start();
                    SendTimer.Start();

                    sw.Reset();
                    sw.Start();
                }
            }
            catch
            {
                Logs = "Update failed";
            }
        }
        private void Port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            var buff = Port.ReadExisting();

            // Bytes are kept only while a page awaits its acknowledgement; anything received at
            // other times is discarded. This handler runs on a serial port thread, not the UI
            // thread, so the buffer is taken under its lock.
            if (buff.Length > 0 && AckFlag)
                lock (RecvBuf)
                    RecvBuf.AddRange(Port.Encoding.GetBytes(buff));
        }
        private void RecvTimer_Tick(object sender, EventArgs e)
        {
            bool Error = false;

            // Mono never raises DataReceived, so the timer also takes what an open port holds.
            if (Port.IsOpen && Port.BytesToRead > 0)
                Port_DataReceived(Port, null);

            lock (RecvBuf)
            {
                // A partial reply is left in the buffer, so bytes arriving over several ticks
                // build up to the 7 bytes the check needs.
                if (RecvBuf.Count < 7)
                    return;

                if (RecvBuf[0] != 0x02)
                    Error = true;

                // The page number is compared big-endian; for example, page 258 must come back as
                // 0x01, 0x02.
                if ((RecvBuf[1] << 8 | RecvBuf[2]) != Page)
                    Error = true;

                if (RecvBuf[3] != 0x01)
                    Error = true;

                // Bytes 4 and 5 must be 0x00 and 0x77. The seventh byte is not examined.
                if ((RecvBuf[4] << 8 | RecvBuf[5]) != 0x77)
                    Error = true;

                if (!Error)
                {
                    // Moving to the next page and clearing AckFlag lets the next SendTimer tick
                    // send it.
                    Page++;
                    AckFlag = false;
                    // The total rounds up. A 10000-byte file gives 10000 / 4096 = 2, plus 1 for
                    // the 1808-byte remainder, so 3 pages.
                    Logs = $"firmware page writed: {Page} / {TotalSize / PacketSize + (TotalSize % PacketSize > 0 ? 1 : 0)}"; 
                    // SumSize already includes the page just acknowledged. For the 10000-byte
                    // file, after page 0 it is 4096, so the bar shows 40.
                    Invoke(new EventHandler((p, n) => this.pbStatus.EditValue = (int)((float)SumSize / TotalSize * 100.0)));
                }
                else
                {
                    Logs = $"firmware updating error : page {Page} ";
                    SendTimer.Stop();
                    Reader.Close();
                }

                // Cleared after success and after error alike, so any bytes beyond the first 7 are
                // dropped.
                RecvBuf.Clear();
            }
        }
        private void SendTimer_Tick(object sender, EventArgs e)
        {
            if (AckFlag)
                return;

            SendBuf.Clear();
            // ReadBytes returns fewer than 4096 bytes for the last page and an empty array once
            // the file is exhausted.
            var buffer = Reader.ReadBytes(PacketSize);

            // An empty read means every page has been acknowledged, so the end packet is written
            // and sending stops.
            if (buffer.Length == 0)
            {
                Reader.Close();
                try
                {
                    Port.Write(EndPacket, 0, EndPacket.Length);
                }
                catch
                {
                    SendTimer.Stop();
                    Logs = "Update failed";
                    return;
                }
                SendTimer.Stop();

                sw.Stop();
                Logs = $"Complete firmware update ... {sw.ElapsedMilliseconds} ms";
                return;
            }

            SendBuf.Add(0x02);
            // Frame layout: 0x02, the page number big-endian, 4096 data bytes, a 16-bit sum
            // big-endian, then 0x03.
            SendBuf.Add((byte)((Page >> 8) & 0xff));
            SendBuf.Add((byte)(Page & 0xff));
            SendBuf.AddRange(buffer);

            // The last page is padded with zeros up to the full 4096 bytes.
            if (buffer.Length < PacketSize)
            {
                for (int p = 0; p < PacketSize - buffer.Length; p++)
                    SendBuf.Add(0x00);
            }

            // The sum covers only the bytes read from the file and is kept to 16 bits. For
            // example, 0xFF and 0x02 give 0x0101, written as 0x01, 0x01.
            int Sum = 0;
            foreach (var item in buffer)
                Sum = (Sum + item) & 0xffff;

            SendBuf.Add((byte)((Sum >> 8) & 0xff));
            SendBuf.Add((byte)(Sum & 0xff));
            SendBuf.Add(0x03);

            // Every frame built above should be 4102 bytes.
            if (SendBuf.Count != (PacketSize + 6))
            {
                Logs = "Send buffer packet error";
                SendTimer.Stop();
                return;
            }

            try
            {
                Port.Write(SendBuf.ToArray(), 0, SendBuf.Count);
                // Only the real file bytes are counted, so progress reaches 100 exactly at the
                // file's length.
                SumSize += buffer.Length;
                AckFlag = true;
            }
            catch
            {
                // The page's data is already read from the file, so the update ends here.
                Logs = $"firmware updating error : page {Page} ";
                SendTimer.Stop();
                Reader.Close();
            }
        }
    }
}
