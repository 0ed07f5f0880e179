/*
 * Shows fifteen fastening presets in a vertical grid, each holding fifteen integer parameters, and
 * keeps them in step with a block-addressed register map. UpdateValue writes incoming blocks into
 * each preset's current values or its minimum and maximum limits, then refreshes the grid on the
 * UI thread. User edits, typed or picked on a shared track-bar popup, leave through the
 * ChangedValue callback as address/value pairs. Slots 1, 2 and 6 hold hundredths, so each handler
 * scales by 100 between grid and storage. Validation rejects typed values outside the stored
 * limits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using MDCv2.Forms;
using MDCv2.Records;
using HComm;

namespace MDCv2.Modules {
    public partial class PageFastening : XtraUserControl, IModule, IMonitor {
        public ChangedValueDelegate ChangedValue { get; set; }

        public Pages Type { get; }

        /// <summary>
        /// Start addresses of three blocks: current values, minimum limits and maximum limits, in
        /// that order. Each block is 225 words long, which is 15 presets times 15 slots.
        /// </summary>
        public ushort[] MinAddress { get; } = {
            1, 1001, 2001
        };

        public ushort[] MorAddress { get; }

        public ushort[] CountAddress { get; } = {
            225, 225, 225
        };

        public ushort[] MorCount { get; }

        public bool Activate { get; set; } = false;

        public bool MonitorState { get; set; } = false;

        public bool RequestState { get; set; } = true;

        public DateTime RequestIntervalTime { get; set; }

        /// <summary>
        /// Filled in Load before the grid binds to it. UpdateValue and the grid handlers index into
        /// it, so they depend on Load having run.
        /// </summary>
        private BindingList<FasteningPresetItem> FasteningList { get; } = new();

        /// <summary>
        /// A single popup container shared by every editor row. QueryPopUp reassigns it and
        /// reconfigures its track bar for whichever cell opens it.
        /// </summary>
        private PopupContainerControl PopLimitValue { get; } = new();

        private const int MaxPreset = 15;

        /// <summary>
        /// One preset's parameters. Values, MinValues and MaxValues are parallel lists indexed by
        /// the same slot number, and the handlers treat a grid row index as that slot number.
        /// </summary>
        private class FasteningPresetItem {
            public int Preset { get; }

            public List<int> Values { get; } = new();

            public List<int> MinValues { get; } = new();

            public List<int> MaxValues { get; } = new();

            public FasteningPresetItem(int no) {
                Preset = no;
                // The lists start empty, so each is padded with Count zeros. This gives exactly 15
                // slots per list.
                Values.AddRange(new int[Count - Values.Count]);
                MinValues.AddRange(new int[Count - MinValues.Count]);
                MaxValues.AddRange(new int[Count - MaxValues.Count]);
            }

            public FasteningTypes Type {
                get => (FasteningTypes)Values[00];
                set => Values[00] = (int)value;
            }

            public float Torque {
                get => Values[01] / 100f;
                // Stored as hundredths: 12.34 becomes 1234, and the getter returns 1234 / 100f =
                // 12.34. Convert.ToInt32 rounds to the nearest integer instead of truncating.
                set => Values[01] = Convert.ToInt32(value * 100);
            }

            public float TorqueLimit {
                get => Values[02] / 100f;
                set => Values[02] = Convert.ToInt32(value * 100);
            }

            public int Angle {
                get => Values[03];
                set => Values[03] = value;
            }

            public int MinAngle {
                get => Values[04];
                set => Values[04] = value;
            }

            public int MaxAngle {
                get => Values[05];
                set => Values[05] = value;
            }

            public float SnugTorque {
                get => Values[06] / 100f;
                set => Values[06] = Convert.ToInt32(value * 100);
            }

            public int Speed {
                get => Values[07];
                set => Values[07] = value;
            }

            public int FreeAngle {
                get => Values[08];
                set => Values[08] = value;
            }

            public int FreeSpeed {
                get => Values[09];
                set => Values[09] = value;
            }

            public int SoftStart {
                get => Values[10];
                set => Values[10] = value;
            }

            public int SeatingPoint {
                get => Values[11];
                set => Values[11] = value;
            }

            public int RisingTime {
                get => Values[12];
                set => Values[12] = value;
            }

            public int RampUpSpeed {
                get => Values[13];
                set => Values[13] = value;
            }

            public int Compensation {
                get => Values[14];
                set => Values[14] = value;
            }

            public static int Count { get; } = 15;
        }

        public PageFastening() {
            InitializeComponent();
        }

        private void PageFastening_Load(object sender, EventArgs e) {
            for (var i = 0; i < MaxPreset; i++) {
                FasteningList.Add(new FasteningPresetItem(i + 1));
            }

            gcFastening.DataSource = FasteningList;
            // Puts the limit form inside the shared popup. Both popup handlers find it there by
            // type.
            PopLimitValue.Controls.Add(new FormLimitValue());
        }

        private void gridConFasten_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            // The address is preset-major with a stride of 15. For example, record 2 and row 1
            // give 2 * 15 + 1 + 1 = 32, which UpdateValue maps back to the same cell.
            var addr = e.RecordIndex * MaxPreset + e.Row.Index + MinAddress[0];
            var rec = e.RecordIndex;
            var row = e.Row.Index;
            // Reads the raw stored slot after the binding has written the property. A torque of
            // 5.5 is therefore sent as 550.
            var value = FasteningList[rec].Values[row];
            ChangedValue?.Invoke((ushort)addr, (ushort)value);
        }

        private void gridConFasten_RecordCellStyle(object sender, GetCustomRowCellStyleEventArgs e) {
            if (FasteningList.Count <= 0) {
                return;
            }

            var row = e.Row.Index;
            var rec = e.RecordIndex;
            // Guards against row or record indexes outside the 15-by-15 data before indexing
            // FasteningList.
            if (row < 0 || rec < 0 || row >= FasteningPresetItem.Count || rec >= MaxPreset) {
                return;
            }

            // Cells in a preset whose Type slot is 0 get one background colour, and every other
            // type gets the second colour.
            e.Appearance.BackColor = FasteningList[rec].Type == 0 ? Color.FromArgb(224, 255, 255) : Color.FromArgb(255, 235, 205);
        }

        private void repItem_QueryPopUp(object sender, CancelEventArgs e) {
            if (!(sender is PopupContainerEdit edit)) {
                return;
            }

            // Attaches the shared popup to whichever editor is opening. One FormLimitValue
            // therefore serves all fourteen editor rows.
            edit.Properties.PopupControl = PopLimitValue;
            if (edit.Properties.PopupControl?.Controls.OfType<FormLimitValue>().FirstOrDefault() is not { } form) {
                return;
            }

            var recIdx = gcFastening.FocusedRecord;
            var rowIdx = gcFastening.FocusedRow.Index;
            var popCon = edit.Properties.PopupControl;
            popCon.AutoSize = false;
            popCon.MinimumSize = new Size(250, 55);
            popCon.Size = popCon.MinimumSize;
            popCon.PopupContainerProperties.PopupSizeable = false;
            popCon.PopupContainerProperties.ShowPopupCloseButton = false;
            if (form.Controls.OfType<TrackBarControl>().ToList()[0] is not { } trackBar) {
                return;
            }

            var propTrack = trackBar.Properties;
            // Rows 1, 2 and 6 match the slots stored as hundredths (Torque, TorqueLimit,
            // SnugTorque), so the track bar works in raw units. Labels and the edit text are
            // divided or multiplied by 100.
            var mul = rowIdx == 1 ||
                      rowIdx == 2 ||
                      rowIdx == 6
                ? 100d
                : 1d;
            form.Offset = mul;
            // The loop exits when both bounds equal the stored MinValues/MaxValues for this
            // cell, or at once when the stored minimum is above the maximum, which cannot hold.
            while ((propTrack.Minimum != FasteningList[recIdx].MinValues[rowIdx] ||
                    propTrack.Maximum != FasteningList[recIdx].MaxValues[rowIdx]) &&
                   FasteningList[recIdx].MinValues[rowIdx] <= FasteningList[recIdx].MaxValues[rowIdx]) {
                propTrack.Minimum = FasteningList[recIdx].MinValues[rowIdx];
                propTrack.Maximum = FasteningList[recIdx].MaxValues[rowIdx];
            }

            propTrack.Labels.Clear();
            // Labels show display units. A raw range of 0..1500 on row 1 is labelled 0 and 15.
            propTrack.Labels.Add(new TrackBarLabel($"{propTrack.Minimum / mul}", propTrack.Minimum));
            propTrack.Labels.Add(new TrackBarLabel($"{propTrack.Maximum / mul}", propTrack.Maximum));
            // These step values use integer division. A range of 0..1000 gives a tick and small
            // step of 100 and a large step of 500, while a range below 10 gives steps of 0.
            propTrack.TickFrequency = (propTrack.Maximum - propTrack.Minimum) / 10;
            propTrack.SmallChange = (propTrack.Maximum - propTrack.Minimum) / 10;
            propTrack.LargeChange = (propTrack.Maximum - propTrack.Minimum) / 2;
            try {
                // Starts at the minimum when the editor is blank. Otherwise it converts the shown
                // value to raw units, so 12.5 on row 1 becomes 1250. If conversion fails, it falls
                // back to the minimum.
                trackBar.Value = string.IsNullOrWhiteSpace(edit.Text) ? propTrack.Minimum : Convert.ToInt32(Convert.ToDouble(edit.EditValue) * mul);
            } catch (Exception) {
                trackBar.Value = propTrack.Minimum;
            }
        }

        private void repItem_QueryResult(object sender, QueryResultValueEventArgs e) {
            if (!(sender is PopupContainerEdit edit)) {
                return;
            }

            if (edit.Properties.PopupControl?.Controls.OfType<FormLimitValue>().FirstOrDefault() is not { } form) {
                return;
            }

            if (form.Controls.OfType<TrackBarControl>().ToList()[0] is not { } trackBar) {
                return;
            }

            var recIdx = gcFastening.FocusedRecord;
            var rowIdx = gcFastening.FocusedRow.Index;
            // If the track bar value is unchanged, nothing is stored or sent.
            if (FasteningList[recIdx].Values[rowIdx] == trackBar.Value) {
                return;
            }

            // The track bar value is already in raw units, so it is stored as is and sent with the
            // same address formula as CellValueChanged.
            FasteningList[recIdx].Values[rowIdx] = trackBar.Value;
            var addr = recIdx * MaxPreset + rowIdx + MinAddress[0];
            ChangedValue?.Invoke((ushort)addr, (ushort)FasteningList[recIdx].Values[rowIdx]);
            // The result value is replaced only when the editor carries error text. Otherwise
            // e.Value is left as the editor had it.
            if (string.IsNullOrWhiteSpace(edit.ErrorText)) {
                return;
            }

            var mul = rowIdx == 1 ||
                      rowIdx == 2 ||
                      rowIdx == 6
                ? 100d
                : 1d;
            // Converts back to display units, so 1250 on row 1 becomes 12.5.
            e.Value = FasteningList[recIdx].Values[rowIdx] / mul;
        }

        private void gridConFasten_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e) {
            var item = gcFastening.ActiveEditorViewInfo.Item;
            // Exact type comparison: only editors created from RepositoryItemPopupContainerEdit
            // itself are checked. Rows without a RowEdit, such as Preset and Type, are skipped.
            if (item == null || item.GetType() != typeof(RepositoryItemPopupContainerEdit)) {
                return;
            }

            var recIdx = gcFastening.FocusedRecord;
            var rowIdx = gcFastening.FocusedRow.Index;
            var mul = rowIdx == 1 ||
                      rowIdx == 2 ||
                      rowIdx == 6
                ? 100d
                : 1d;
            if (!string.IsNullOrWhiteSpace($"{e.Value}")) {
                if (double.TryParse($"{e.Value}", out var val)) {
                    // The typed value is scaled to raw units before comparing against the raw
                    // limits. For example, 12.5 on row 1 becomes 1250, which must lie within
                    // MinValues[1]..MaxValues[1], bounds included.
                    var data = val * mul;
                    if (data >= FasteningList[recIdx].MinValues[rowIdx] &&
                        data <= FasteningList[recIdx].MaxValues[rowIdx]) {
                        return;
                    }

                    // The message shows the limits in display units, so a raw range of 100..2000
                    // on row 1 reads as 1 ~ 20.
                    e.ErrorText = $"The value is out of range.{Environment.NewLine}" +
                                  $"{Convert.ToDouble(FasteningList[recIdx].MinValues[rowIdx])/mul} ~ " +
                                  $"{Convert.ToDouble(FasteningList[recIdx].MaxValues[rowIdx])/mul}";
                } else {
                    e.ErrorText = "Invalid format value entered.";
                }
            } else {
                e.ErrorText = "Please enter a value.";
            }

            // Reached by every failing path: out of range, unparsable, or empty.
            e.Valid = false;

        }

        public void UpdateValue(int addr, int count, int[] values) {
            // The starting address alone chooses the block for the whole run of values. Element c
            // lands at offset off + c within that block.
            for (var c = 0; c < count; c++) {
                var value = values[c];
                if (addr < MinAddress[0] + CountAddress[0]) {
                    var off = addr - MinAddress[0];
                    // Example: addr 1001 with count 3 gives off 0, so MinValues of preset 1
                    // (record 0), slots 0 to 2, are filled.
                    var rec = (off + c) / MaxPreset;
                    var row = (off + c) % MaxPreset;
                    FasteningList[rec].Values[row] = value;
                }
                else if (addr >= MinAddress[1] && addr < MinAddress[1] + CountAddress[1]) {
                    var off = addr - MinAddress[1];
                    var rec = (off + c) / MaxPreset;
                    var row = (off + c) % MaxPreset;
                    FasteningList[rec].MinValues[row] = value;
                } else if (addr >= MinAddress[2] && addr < MinAddress[2] + CountAddress[2]) {
                    var off = addr - MinAddress[2];
                    var rec = (off + c) / MaxPreset;
                    var row = (off + c) % MaxPreset;
                    FasteningList[rec].MaxValues[row] = value;
                }
            }

            // Control.BeginInvoke needs a window handle. Before the handle exists, only the data
            // is updated.
            if (!IsHandleCreated) {
                return;
            }

            // Marshals the refresh onto the UI thread, since UpdateValue may be called from
            // another thread.
            gcFastening.BeginInvoke(new Action(() => {
                    gcFastening.RefreshDataSource();
                }
            ));
        }
    }
}
