using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MDCv2.Records;

namespace MDCv2.Modules
{
    /// <summary>
    /// Lists the status block at 3300 (the Remote page's 14 words) as one row per frame while
    /// monitoring runs.
    /// </summary>
    public class PageRealTime : XtraUserControl, IModule, IMonitor
    {
        private SimpleButton btMonitor;
        private GridControl gcRealTime;
        private GridView gvRealTime;

        private BindingList<RealTimeItem> RealTimeList { get; } = new BindingList<RealTimeItem>();

        public Pages Type { get; } = Pages.RealTime;

        public ushort[] MorAddress { get; } = new ushort[] { 3300 };
        public ushort[] MorCount { get; } = new ushort[] { 14 };

        /// <summary>
        /// One status frame: 0..2 torque (hundredths), speed and current, 3..10 the status words
        /// the Remote page shows (preset, torque up, fastening OK, ready, running, alarm code,
        /// direction, screws remaining), 11 and 12 the input and output bit masks, 13 the
        /// temperature in tenths.
        /// </summary>
        private class RealTimeItem
        {
            public RealTimeItem(int[] values)
            {
                Time = $"{DateTime.Now:HH:mm:ss.fff}";
                Torque = values[0] / 100d;
                Speed = values[1];
                Current = values[2];
                Preset = values[3];
                TorqueUp = values[4];
                FastenOk = values[5];
                Ready = values[6];
                Running = values[7];
                Alarm = values[8];
                Direction = values[9];
                Screws = values[10];
                Input = $"{values[11]:X2}";
                Output = $"{values[12]:X2}";
                Temperature = values[13] / 10d;
            }

            public string Time { get; }
            public double Torque { get; }
            public int Speed { get; }
            public int Current { get; }
            public int Preset { get; }
            public int TorqueUp { get; }
            public int FastenOk { get; }
            public int Ready { get; }
            public int Running { get; }
            public int Alarm { get; }
            public int Direction { get; }
            public int Screws { get; }
            public string Input { get; }
            public string Output { get; }
            public double Temperature { get; }
        }

        public PageRealTime()
        {
            InitializeComponent();
            gcRealTime.DataSource = RealTimeList;
        }

        private void btMonitor_Click(object sender, EventArgs e)
        {
            MonitorState = !MonitorState;
            btMonitor.Text = MonitorState ? "Stop" : "Start";
            if (MonitorState) RealTimeList.Clear();
        }

        private void PageRealTime_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the page while monitoring stops it, as the Remote and Graph pages do.
            if (!Visible && MonitorState)
            {
                btMonitor_Click(btMonitor, EventArgs.Empty);
            }
        }

        #region IModule, IMonitor members

        public ChangedValueDelegate ChangedValue { get; set; }
        public ushort[] MinAddress { get; }
        public ushort[] CountAddress { get; }
        public bool Activate { get; set; }
        public bool MonitorState { get; set; }
        public bool RequestState { get; set; }
        public DateTime RequestIntervalTime { get; set; }

        public void UpdateValue(int addr, int count, int[] values)
        {
            if (count != MorCount[0] || !IsHandleCreated) return;
            var item = new RealTimeItem(values);
            gcRealTime.BeginInvoke(new Action(() =>
            {
                RealTimeList.Add(item);
                gvRealTime.MoveLast();
            }));
        }

        #endregion

        private void InitializeComponent()
        {
            this.btMonitor = new SimpleButton();
            this.gcRealTime = new GridControl();
            this.gvRealTime = new GridView();
            ((ISupportInitialize)(this.gcRealTime)).BeginInit();
            ((ISupportInitialize)(this.gvRealTime)).BeginInit();
            this.SuspendLayout();
            // 
            // btMonitor
            // 
            this.btMonitor.Location = new System.Drawing.Point(10, 10);
            this.btMonitor.Name = "btMonitor";
            this.btMonitor.Size = new System.Drawing.Size(100, 30);
            this.btMonitor.Text = "Start";
            this.btMonitor.Click += new EventHandler(this.btMonitor_Click);
            // 
            // gcRealTime
            // 
            this.gcRealTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                                   | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gcRealTime.Location = new System.Drawing.Point(10, 50);
            this.gcRealTime.MainView = this.gvRealTime;
            this.gcRealTime.Name = "gcRealTime";
            this.gcRealTime.Size = new System.Drawing.Size(980, 540);
            // 
            // gvRealTime
            // 
            this.gvRealTime.Columns.AddRange(new[]
                {
                    ("Time", "Time"), ("Torque", "Torque"), ("Speed", "Speed"), ("Current", "Current"), ("Preset", "Preset"),
                    ("TorqueUp", "Torque up"), ("FastenOk", "Fastening OK"), ("Ready", "Ready"), ("Running", "Running"),
                    ("Alarm", "Alarm"), ("Direction", "Direction"), ("Screws", "Screws"), ("Input", "Input"),
                    ("Output", "Output"), ("Temperature", "Temperature")
                }.Select((x, index) => new GridColumn { FieldName = x.Item1, Caption = x.Item2, Visible = true, VisibleIndex = index, Width = index == 0 ? 100 : Math.Max(55, x.Item2.Length * 8) }).ToArray());
            this.gvRealTime.GridControl = this.gcRealTime;
            this.gvRealTime.Name = "gvRealTime";
            this.gvRealTime.OptionsBehavior.Editable = false;
            // 
            // PageRealTime
            // 
            this.Controls.Add(this.gcRealTime);
            this.Controls.Add(this.btMonitor);
            this.Name = "PageRealTime";
            this.Size = new System.Drawing.Size(1000, 600);
            this.VisibleChanged += new EventHandler(this.PageRealTime_VisibleChanged);
            ((ISupportInitialize)(this.gcRealTime)).EndInit();
            ((ISupportInitialize)(this.gvRealTime)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
