/*
 * Shows and edits one record of six screw-count settings in a vertical grid, mirroring three
 * register blocks: current values, lower limits and upper limits. UpdateValue copies register
 * reads into the single ScrewCountItem and refreshes the grid. Grid edits and the trackbar popup
 * write raw integers into Values and report them through ChangedValue as an address and a value.
 * Grid row order within the category matches the Values index, so a row index doubles as the
 * register offset. Time limit is the only scaled field: it is held in tenths, so row 1 uses a
 * factor of 10 when comparing, displaying or converting.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using MDCv2.Forms;
using MDCv2.Records;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using static MDCv2.DefineDelegates;

namespace MDCv2.Modules
{
    public partial class PageScrewCount : DevExpress.XtraEditors.XtraUserControl, IModule, IMonitor
    {
        public Pages Type { get; } = Pages.ScrewCount;
        /// <summary>
        /// Start addresses of the three six-register blocks: index 0 holds the values, 1 the lower
        /// limits and 2 the upper limits, as UpdateValue routes them.
        /// </summary>
        public ushort[] MinAddress { get; } = new ushort[] { 242, 1242, 2242 };
        public ushort[] CountAddress { get; } = new ushort[]
        {
            (ushort)ScrewCountItem.Count,
            (ushort)ScrewCountItem.Count,
            (ushort)ScrewCountItem.Count,
        };
        public bool RequestState { get; set; } = true;

        /// <summary>
        /// Index 0 to 5 of each list are, in order, sensor signal, time limit, port signal, middle
        /// count, delay time and total count, matching the grid row order.
        /// </summary>
        private class ScrewCountItem
        {
            public static int Count { get; } = 6;
            public List<int> Values { get; } = new List<int>();
            public List<int> MinValues { get; } = new List<int>();
            public List<int> MaxValues { get; } = new List<int>();

            /// <summary>
            /// Each list starts empty, so each AddRange pads it to Count zeros; the limits stay 0
            /// until UpdateValue fills them.
            /// </summary>
            public ScrewCountItem()
            {
                Values.AddRange(new int[Count - Values.Count]);
                MinValues.AddRange(new int[Count - MinValues.Count]);
                MaxValues.AddRange(new int[Count - MaxValues.Count]);
            }

            public int SensorSignal
            {
                get => Values[0];
                set => Values[0] = value;
            }

            /// <summary>
            /// Stored in tenths of a second; Convert.ToInt32 rounds to nearest with ties to even,
            /// so 1.25 becomes 12.5, is stored as 12 and reads back as 1.2.
            /// </summary>
            public float TimeLimit
            {
                get => Values[1] / 10.0f;
                set => Values[1] = Convert.ToInt32(value * 10.0f);
            }
            public int PortCountSignal
            {
                get => Values[2];
                set => Values[2] = value;
            }

            public int MiddleCount
            {
                get => Values[3];
                set => Values[3] = value;
            }

            public int DelayTime
            {
                get => Values[4];
                set => Values[4] = value;
            }

            public int TotalCount
            {
                get => Values[5];
                set => Values[5] = value;
            }
        }

        /// <summary>
        /// Holds exactly one item, added in the Load handler; every other method reads index 0, so
        /// values arriving before Load have no item to land in.
        /// </summary>
        private BindingList<ScrewCountItem> ScrewCountList { get; } = new BindingList<ScrewCountItem>();
        /// <summary>
        /// One popup container shared by all numeric editors; QueryPopUp attaches it to whichever
        /// editor opens.
        /// </summary>
        private PopupContainerControl PopLimitValue { get; } = new PopupContainerControl();

        public PageScrewCount()
        {
            InitializeComponent();
        }

        private void PageScrewCount_Load(object sender, EventArgs e)
        {
            // Each list position becomes the Value and its text the Desc, matching the lookup's
            // ValueMember and DisplayMember, so the stored signal number is the text's index.
            this.repScrewSensorSignal.DataSource = Texts.ScrewSensorSignalTypes
                .Select((type, index) => new ListItem(index, type)).ToList();
            this.repScrewPortSignal.DataSource = Texts.ScrewPortCountSignalTypes
                .Select((type, index) => new ListItem(index, type)).ToList();

            ScrewCountList.Add(new ScrewCountItem());
            this.gcScrewCount.DataSource = ScrewCountList;
            this.PopLimitValue.Controls.Add(new FormLimitValue());
        }

        /// <summary>
        /// The grid writes through the item's property setters first, so Values already holds the
        /// raw number; a time limit of 2.5 becomes 25 and is sent to address 243.
        /// </summary>
        private void gcScrewCount_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            var rowIndex = e.Row.Index;
            int address = MinAddress[0] + rowIndex;
            int value = ScrewCountList[0].Values[rowIndex];
            ChangedValue?.Invoke((ushort)address, (ushort)value);
        }

        private void gcScrewCount_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Only the numeric popup editors are checked; the two lookup rows pass without
            // validation.
            var item = this.gcScrewCount.ActiveEditorViewInfo.Item;
            if (item == null || item.GetType() != typeof(RepositoryItemPopupContainerEdit)) return;

            // Turns the focused row into a flat index by adding the child counts of the top-level
            // rows before its parent; with the single category the loop does not run and the index
            // is the row's place within it.
            var row = this.gcScrewCount.FocusedRow.Index;
            for (var r = 0; r < this.gcScrewCount.FocusedRow.ParentRow.Index; ++r)
            {
                if (this.gcScrewCount.Rows[r].ChildRows == null) continue;
                row += this.gcScrewCount.Rows[r].ChildRows.Count;
            }
            var offset = (row == 1) ? 10.0 : 1.0;

            if (!String.IsNullOrWhiteSpace(string.Format("{0}", e.Value)))
            {
                if (double.TryParse(string.Format("{0}", e.Value), out var parsed))
                {
                    // Input is scaled to the stored unit before the limit test, e.g. 2.5 on the
                    // time-limit row becomes 25 and must lie within MinValues[1]..MaxValues[1];
                    // the error text scales the limits back.
                    double value = parsed * offset;
                    if (value >= ScrewCountList[0].MinValues[row] && value <= ScrewCountList[0].MaxValues[row])
                        return;
                    e.ErrorText = "The value is out of range." + Environment.NewLine
                        + $"{ScrewCountList[0].MinValues[row] / offset} ~ "
                        + $"{ScrewCountList[0].MaxValues[row] / offset}";
                }
                else
                {
                    e.ErrorText = "Invalid format value entered.";
                }
            }
            else
            {
                e.ErrorText = "Please enter a value.";
            }

            // Reached for empty, unparsable or out-of-range input, each case having set its own
            // message first.
            e.Valid = false;
        }

        private void repItem_QueryPopUp(object sender, CancelEventArgs e)
        {
            var editor = sender as PopupContainerEdit;
            if (editor == null) return;

            editor.Properties.PopupControl = PopLimitValue;
            editor.Properties.PopupControl.PopupContainerProperties.PopupSizeable = false;
            editor.Properties.PopupControl.PopupContainerProperties.ShowPopupCloseButton = false;

            var form = PopLimitValue.Controls.OfType<FormLimitValue>().FirstOrDefault();
            if (form == null) return;
            // The popup height is fixed at 55 and the form takes the editor's width.
            editor.Properties.PopupFormMinSize = editor.Properties.PopupFormSize = new Size(10, 55);
            form.Size = new Size(editor.Size.Width, 55);

            var trackBar = form.Controls.OfType<TrackBarControl>().ToList()[0];
            if (trackBar == null) return;
            var properties = trackBar.Properties;

            var row = this.gcScrewCount.FocusedRow.Index;
            var offset = (row == 1) ? 10.0 : 1.0;

            // Passes the scale factor to the popup form.
            form.Offset = offset;

            // Bounds are reassigned until both match the stored limits; the min-not-above-max
            // condition keeps this from looping when the stored limits are reversed, since no
            // trackbar state could match them.
            while ((properties.Minimum != ScrewCountList[0].MinValues[row]
                || properties.Maximum != ScrewCountList[0].MaxValues[row])
                && ScrewCountList[0].MinValues[row] <= ScrewCountList[0].MaxValues[row])
            {
                properties.Minimum = ScrewCountList[0].MinValues[row];
                properties.Maximum = ScrewCountList[0].MaxValues[row];
            }

            properties.Labels.Clear();
            properties.Labels.Add(new TrackBarLabel($"{properties.Minimum / offset}", properties.Minimum));
            properties.Labels.Add(new TrackBarLabel($"{properties.Maximum / offset}", properties.Maximum));

            // Integer division: a 0..100 range gives ticks and small steps of 10 and large steps
            // of 50, while a range under 10 gives 0.
            properties.TickFrequency = (properties.Maximum - properties.Minimum) / 10;
            properties.SmallChange = (properties.Maximum - properties.Minimum) / 10;
            properties.LargeChange = (properties.Maximum - properties.Minimum) / 2;

            // The editor value is scaled into trackbar units, e.g. 2.5 becomes 25; empty text or
            // any exception falls back to the minimum.
            try
            {
                trackBar.Value = !String.IsNullOrWhiteSpace(editor.Text)
                    ? Convert.ToInt32(Convert.ToDouble(editor.EditValue) * offset) : properties.Minimum;
            }
            catch (Exception)
            {
                trackBar.Value = properties.Minimum;
            }
        }

        /// <summary>
        /// Runs when the popup closes: the trackbar value is already in stored units, so it goes
        /// straight into Values and is sent to its register.
        /// </summary>
        private void repItem_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            var editor = sender as PopupContainerEdit;
            if (editor == null) return;

            var popUp = editor.Properties.PopupControl;
            var form = popUp?.Controls.OfType<FormLimitValue>().FirstOrDefault();
            if (form == null) return;

            var trackBar = form.Controls.OfType<TrackBarControl>().ToList()[0];
            if (trackBar == null) return;

            var row = this.gcScrewCount.FocusedRow.Index;
            // An unchanged value sends nothing and leaves the editor's result as it is.
            if (ScrewCountList[0].Values[row] == trackBar.Value) return;
            ScrewCountList[0].Values[row] = trackBar.Value;

            int address = row + MinAddress[0];
            ChangedValue?.Invoke((ushort)address, (ushort)ScrewCountList[0].Values[row]);

            // Only when the editor carries error text is the result replaced by the trackbar value
            // scaled back, e.g. 25 on the time-limit row returns 2.5.
            if (String.IsNullOrWhiteSpace(editor.ErrorText)) return;
            var offset = (row == 1) ? 10.0 : 1.0;
            e.Value = ScrewCountList[0].Values[row] / offset;
        }
    }

    public partial class PageScrewCount : IMonitor
    {
        /// <summary>
        /// Called with a register address and raw value whenever the page changes a setting;
        /// nothing is sent while it is unset.
        /// </summary>
        public ChangedValueDelegate ChangedValue { get; set; }
        public ushort[] MorAddress { get; }
        public ushort[] MorCount { get; }
        public bool Activate { get; set; }
        public bool MonitorState { get; set; }
        public DateTime RequestIntervalTime { get; set; }
        /// <summary>
        /// The starting address alone picks the block, and each value lands at its offset from that
        /// block's start: addr 1242 with six values fills MinValues[0..5], and addr 243 with two
        /// fills Values[1] and Values[2].
        /// </summary>
        public void UpdateValue(int addr, int count, int[] values)
        {
            for (int index = 0; index < count; ++index)
            {
                if (addr >= MinAddress[0] && addr < (MinAddress[0] + CountAddress[0]))
                {
                    int i = addr - MinAddress[0] + index;
                    ScrewCountList[0].Values[i] = values[index];
                }
                else if (addr >= MinAddress[1] && addr < (MinAddress[1] + CountAddress[1]))
                {
                    int i = addr - MinAddress[1] + index;
                    ScrewCountList[0].MinValues[i] = values[index];
                }
                else if (addr >= MinAddress[2] && addr < (MinAddress[2] + CountAddress[2]))
                {
                    int i = addr - MinAddress[2] + index;
                    ScrewCountList[0].MaxValues[i] = values[index];
                }
            }

            // BeginInvoke queues the refresh on the grid's thread without blocking the caller and
            // needs a window handle, so before one exists the data is only stored.
            if (this.IsHandleCreated)
                gcScrewCount.BeginInvoke(new Action(() => { gcScrewCount.RefreshDataSource(); }));
        }
    }
}
