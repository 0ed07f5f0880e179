/*
 * Shows 43 controller parameters in a vertical grid and reports every edit through ChangedValue as
 * an (address, value) pair. Raw integers live in the single ControllerItem in ControllerList.
 * UpdateValue fills its current, minimum and maximum lists from three address blocks starting at
 * 250, 1250 and 2250, and the grid rows bind to its typed properties. Numeric rows edit through
 * one shared popup holding a FormLimitValue track bar. QueryPopUp loads the bar's range from the
 * stored limits, QueryResult writes the chosen value back, and ValidatingEditor checks typed text
 * against the same limits. PageController_Load must run before UpdateValue or any edit, since it
 * creates the ControllerItem that every handler reads.
 */
#region Source

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid.Events;

using MDCv2.Forms;
using MDCv2.Records;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

#endregion


namespace MDCv2.Modules
{
    public partial class PageController : DevExpress.XtraEditors.XtraUserControl, IModule, IMonitor
    {
        /// <summary>
        /// Receives (address, raw value) each time a parameter is changed from this page, either by
        /// typing or through the track bar popup.
        /// </summary>
        public ChangedValueDelegate ChangedValue { get; set; }

        public Pages Type { get; } = Pages.Controller;

        /// <summary>
        /// First addresses of three 43-register blocks, in order: current values, minimum limits,
        /// maximum limits. Row i of the grid maps to 250 + i, 1250 + i and 2250 + i.
        /// </summary>
        public ushort[] MinAddress { get; } = { 250, 1250, 2250 };

        public ushort[] CountAddress { get; } = { (ushort)ControllerItem.Count, (ushort)ControllerItem.Count, (ushort)ControllerItem.Count };


        /// <summary>
        /// Holds exactly one ControllerItem once Load has run; every handler reads index 0, so the
        /// grid shows one record column.
        /// </summary>
        private BindingList<ControllerItem> ControllerList { get; } = new BindingList<ControllerItem>();

        /// <summary>
        /// One popup container shared by all three numeric repository items; QueryPopUp reattaches
        /// it to whichever editor is opening.
        /// </summary>
        private PopupContainerControl PopLimitValue { get; } = new PopupContainerControl();

        public PageController()
        {
            InitializeComponent();
        }

        private void PageController_Load(object sender, EventArgs e)
        {
            // Each child row's Tag becomes its register address, e.g. row 10 (forward time limit)
            // gets 260, which CellValueChanged later sends.
            for (int row = 0; row < gcController.Rows[0].ChildRows.Count; row++)
                gcController.Rows[0].ChildRows[row].Tag = MinAddress[0] + row;

            // Lookup values are list positions, so the register stores the index of the chosen
            // text, e.g. 0 for the first unit.
            repDriverModel.DataSource = Texts.DriverModels.Select((name, index) => new ListItem(index, name)).ToList();
            repUnit.DataSource = Texts.Units.Select((unit, index) => new ListItem(index, unit)).ToList();
            repBaudRate.DataSource = Texts.BaudRates.Select((baud, index) => new ListItem(index, baud)).ToList();

            repScrewType.SetFlags(typeof(PresetTypes));
            repEventType.SetFlags(typeof(EventTypes));

            // The item starts with 43 zeros in each list until UpdateValue brings real data.
            ControllerList.Add(new ControllerItem());
            gcController.DataSource = ControllerList;

            PopLimitValue.Controls.Add(new FormLimitValue());
        }

        private void gridController_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The binding has already written the edit through the row's property into Values, so
            // the raw, unscaled integer is read back here. For example, entering 2.5 in row 10
            // stores 25 and sends (260, 25).
            int row = e.Row.Index;
            int addr = Convert.ToInt32(e.Row.Tag);
            int value = ControllerList[0].Values[row];

            ChangedValue?.Invoke((ushort)addr, (ushort)value);
        }

        private void repItem_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (!(sender is PopupContainerEdit edit))
                return;

            // Attaching the shared container here means PopupControl is never null for an editor
            // that has opened once, which QueryResult relies on.
            edit.Properties.PopupControl = PopLimitValue;
            var control = edit.Properties.PopupControl;
            var form = control?.Controls.OfType<FormLimitValue>().FirstOrDefault();
            if (form == null)
                return;

            var row = gcController.FocusedRow.Index;
            control.AutoSize = false;
            control.MinimumSize = new System.Drawing.Size(250, 55);
            control.Size = control.MinimumSize;
            control.PopupContainerProperties.PopupSizeable = false;
            control.PopupContainerProperties.ShowPopupCloseButton = false;

            var track = form.Controls.OfType<DevExpress.XtraEditors.TrackBarControl>().ToList()[0];
            if (track == null)
                return;

            var prop = track.Properties;
            // Scale between shown and stored values: rows 10–13 and 16 keep tenths, rows 36 and 38
            // keep hundredths, matching the float properties of ControllerItem.
            var offset = row == 10 || row == 11 || row == 12 || row == 13 || row == 16 ? 10d : row == 36 || row == 38 ? 100 : 1;

            form.Offset = offset;
            // Keeps reassigning both bounds until the track bar reads back exactly the stored
            // minimum and maximum.
            while(true)
            {
                if (prop.Minimum == ControllerList[0].MinValues[row])
                    if (prop.Maximum == ControllerList[0].MaxValues[row])
                        break;
                // A stored minimum above the maximum can never hold.
                if (ControllerList[0].MinValues[row] > ControllerList[0].MaxValues[row])
                    break;

                prop.Minimum = ControllerList[0].MinValues[row];
                prop.Maximum = ControllerList[0].MaxValues[row];
            }

            prop.Labels.Clear();
            // Labels show the scaled bound while the position stays raw, e.g. minimum 5 with
            // offset 10 is labelled "0.5".
            prop.Labels.Add(new DevExpress.XtraEditors.Repository.TrackBarLabel(string.Format("{0}", prop.Minimum / offset), prop.Minimum));
            prop.Labels.Add(new DevExpress.XtraEditors.Repository.TrackBarLabel(string.Format("{0}", prop.Maximum / offset), prop.Maximum));

            // Integer division of the raw range: 0..100 gives tick and small step 10 and large
            // step 50. A range under 10 gives a step of 0.
            prop.TickFrequency = (prop.Maximum - prop.Minimum) / 10;
            prop.SmallChange = (prop.Maximum - prop.Minimum) / 10;
            prop.LargeChange = (prop.Maximum - prop.Minimum) / 2;
            try
            {
                // Converts the shown value back to raw, e.g. "2.5" on row 10 becomes 25. An empty
                // cell or any thrown conversion starts the bar at its minimum instead.
                track.Value = !string.IsNullOrWhiteSpace(edit.Text) ? Convert.ToInt32(Convert.ToDouble(edit.EditValue) * offset) : prop.Minimum;
            }
            catch (Exception)
            {
                track.Value = prop.Minimum;
            }
        }
        private void repItem_QueryResult(object sender, QueryResultValueEventArgs e)
        {
            if (!(sender is PopupContainerEdit edit))
                return;

            var control = edit.Properties.PopupControl;
            var form = control?.Controls.OfType<FormLimitValue>().FirstOrDefault();
            if (form == null)
                return;

            var track = form.Controls.OfType<DevExpress.XtraEditors.TrackBarControl>().ToList()[0];
            if (track == null)
                return;

            var row = gcController.FocusedRow.Index;
            // No change and no notification when the bar stays on the stored value.
            if (ControllerList[0].Values[row] == track.Value)
                return;

            ControllerList[0].Values[row] = track.Value;
            // Same address as the row Tag set in Load, computed directly from the focused row's
            // index.
            var addr = row + MinAddress[0];
            ChangedValue?.Invoke((ushort)addr, (ushort)ControllerList[0].Values[row]);
            // The result value is only replaced with the scaled stored value when the editor
            // carries error text; otherwise it keeps what the popup returned.
            if (string.IsNullOrWhiteSpace(edit.ErrorText))
                return;

            var offset = row == 10 || row == 11 || row == 12 || row == 13 || row == 16 ? 10d : row == 36 || row == 38 ? 100 : 1;
            e.Value = ControllerList[0].Values[row] / offset;
        }

        private void gridController_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            var item = gcController.ActiveEditorViewInfo.Item;
            if (item == null || item.GetType() != typeof(DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit))
                return;

            // Turns the focused row's index within its category into a position in the whole list
            // by adding the child counts of earlier top-level rows. With the single category used
            // here, the loop never runs.
            int row = gcController.FocusedRow.Index;
            for (int index = 0; index < gcController.FocusedRow.ParentRow.Index; index++)
                if (gcController.Rows[index].ChildRows != null)
                    row += gcController.Rows[index].ChildRows.Count;

            var offset = row == 10 || row == 11 || row == 12 || row == 13 || row == 16 ? 10d : row == 36 || row == 38 ? 100 : 1;
            // Three outcomes set the error text: empty input, text that does not parse as a
            // double, and a number outside the stored limits. Each one falls through to mark the
            // value invalid.
            if (!string.IsNullOrWhiteSpace(string.Format("{0}", e.Value)))
            {
                if (double.TryParse(string.Format("{0}", e.Value), out double value))
                {
                    // Compares in raw units, e.g. typing 2.5 on row 10 checks 25 against
                    // MinValues[10] and MaxValues[10].
                    var data = value * offset;
                    if (data >= ControllerList[0].MinValues[row])
                        if (data <= ControllerList[0].MaxValues[row])
                            return;

                    // The message shows the limits divided back by the offset, so raw limits 5 and
                    // 600 on a tenths row read "0.5 ~ 60".
                    e.ErrorText = "The value is out of range." + Environment.NewLine +
                                  string.Format("{0} ~ ", Convert.ToDouble(ControllerList[0].MinValues[row]) / offset) +
                                  string.Format("{0}", Convert.ToDouble(ControllerList[0].MaxValues[row]) / offset);
                }
                else
                    e.ErrorText = "Invalid format value entered.";
            }
            else
                e.ErrorText = "Please enter a value.";

            e.Valid = false;
        }


        #region IMonitor

        public ushort[] MorAddress { get; }

        public ushort[] MorCount { get; }

        public bool Activate { get; set; }

        public bool MonitorState { get; set; }

        public bool RequestState { get; set; } = true;

        public DateTime RequestIntervalTime { get; set; }

        /// <summary>
        /// Routes a block by its starting address only. The offset from the block start plus the
        /// loop index picks the list slot, so a read at 250 with count 43 fills all of Values.
        /// </summary>
        public void UpdateValue(int addr, int count, int[] values)
        {
            for (int index = 0; index < count; index++)
            {
                int data;
                if (addr >= MinAddress[0] && addr < MinAddress[0] + CountAddress[0])
                {
                    data = addr - MinAddress[0] + index;
                    ControllerList[0].Values[data] = values[index];
                }
                else if (addr >= MinAddress[1] && addr < MinAddress[1] + CountAddress[1])
                {
                    data = addr - MinAddress[1] + index;
                    ControllerList[0].MinValues[data] = values[index];
                }
                else if (addr >= MinAddress[2] && addr < MinAddress[2] + CountAddress[2])
                {
                    data = addr - MinAddress[2] + index;
                    ControllerList[0].MaxValues[data] = values[index];
                }
            }

            // BeginInvoke needs a window handle, so values arriving before the control is shown
            // are stored but not redrawn yet.
            if (!IsHandleCreated)
                return;

            // Queues the refresh on the grid's own thread and returns without waiting for it.
            gcController.BeginInvoke(new Action(() =>
            {
                gcController.RefreshDataSource();
            }));
        }

        #endregion


        /// <summary>
        /// Typed view over three parallel lists of raw register integers. Property order matches
        /// the 43 grid rows, so row i binds to the property using Values[i].
        /// </summary>
        private class ControllerItem
        {
            public List<int> Values { get; } = new List<int>();
            public List<int> MinValues { get; } = new List<int>();
            public List<int> MaxValues { get; } = new List<int>();
            /// <summary>
            /// Matches the 43 rows of the grid category and the size of each address block.
            /// </summary>
            public static int Count { get; } = 43;

            public ControllerItem()
            {
                // The lists start empty, so each one receives 43 zeros.
                Values.AddRange(new int[Count - Values.Count]);
                MinValues.AddRange(new int[Count - MinValues.Count]);
                MaxValues.AddRange(new int[Count - MaxValues.Count]);
            }

            #region Items

            public int DriverId
            {
                get => Values[0];
                set => Values[0] = value;
            }

            public int DriverModel
            {
                get => Values[1];
                set => Values[1] = value;
            }

            public int Unit
            {
                get => Values[2];
                set => Values[2] = value;
            }

            public int Password
            {
                get => Values[3];
                set => Values[3] = value;
            }

            public int Initialize
            {
                get => Values[4];
                set => Values[4] = value;
            }

            public bool AutoSpeed
            {
                // Only a raw 1 reads as true; any other value, including 2, reads false. Writing
                // stores 1 or 0.
                get => Values[5] == 1;
                set => Values[5] = value ? 1 : 0;
            }

            public int Acceleration
            {
                get => Values[6];
                set => Values[6] = value;
            }

            public int HoldingTime
            {
                get => Values[7];
                set => Values[7] = value;
            }

            public bool MaxTorqueForReverse
            {
                get => Values[8] == 1;
                set => Values[8] = value ? 1 : 0;
            }

            public int LooseningSpeed
            {
                get => Values[9];
                set => Values[9] = value;
            }

            /// <summary>
            /// Stored in tenths: 2.5 is written as 25 and 25 reads back as 2.5. Convert.ToInt32
            /// rounds to the nearest integer rather than truncating.
            /// </summary>
            public float ForwardTimeLimit
            {
                get => Values[10] / 10f;
                set => Values[10] = Convert.ToInt32(value * 10);
            }

            public float ReverseTimeLimit
            {
                get => Values[11] / 10f;
                set => Values[11] = Convert.ToInt32(value * 10);
            }

            public float MotorStallTimeLimit
            {
                get => Values[12] / 10f;
                set => Values[12] = Convert.ToInt32(value * 10);
            }

            public float ErrorResetTime
            {
                get => Values[13] / 10f;
                set => Values[13] = Convert.ToInt32(value * 10);
            }

            public int FasteningOkSignalTime
            {
                get => Values[14];
                set => Values[14] = value;
            }

            /// <summary>
            /// Raw flag bits edited through the checked combo filled from PresetTypes in Load.
            /// </summary>
            public int ScrewType
            {
                get => Values[15];
                set => Values[15] = value;
            }

            public float JudgedFastenMinTurn
            {
                get => Values[16] / 10f;
                set => Values[16] = Convert.ToInt32(value * 10);
            }

            public bool FasteningStopError
            {
                get => Values[17] == 1;
                set => Values[17] = value ? 1 : 0;
            }

            public bool AlarmControl
            {
                get => Values[18] == 1;
                set => Values[18] = value ? 1 : 0;
            }

            public int Calibration
            {
                get => Values[19];
                set => Values[19] = value;
            }

            public bool SelectionPanel
            {
                get => Values[20] == 1;
                set => Values[20] = value ? 1 : 0;
            }

            public bool ReverseLock
            {
                get => Values[21] == 1;
                set => Values[21] = value ? 1 : 0;
            }

            public bool TriggerStart
            {
                get => Values[22] == 1;
                set => Values[22] = value ? 1 : 0;
            }

            public bool ReverseStart
            {
                get => Values[23] == 1;
                set => Values[23] = value ? 1 : 0;
            }

            public int DefaultPreset
            {
                get => Values[24];
                set => Values[24] = value;
            }

            /// <summary>
            /// Casting from the raw integer is unchecked, so an undefined register value still
            /// produces an enum value.
            /// </summary>
            public Rs232Types Rs232Type
            {
                get => (Rs232Types)Values[25];
                set => Values[25] = (int)value;
            }

            public int Rs232BaudRate
            {
                get => Values[26];
                set => Values[26] = value;
            }

            public bool AutoDataOutput
            {
                get => Values[27] == 1;
                set => Values[27] = value ? 1 : 0;
            }

            public AutoDataPortTypes AutoDataPort
            {
                get => (AutoDataPortTypes)Values[28];
                set => Values[28] = (int)value;
            }

            public ProtocolTypes Protocol
            {
                get => (ProtocolTypes)Values[29];
                set => Values[29] = (int)value;
            }

            public bool ModelSelectionMode
            {
                get => Values[30] == 1;
                set => Values[30] = value ? 1 : 0;
            }

            public PanelTypes PanelMode
            {
                get => (PanelTypes)Values[31];
                set => Values[31] = (int)value;
            }

            public bool ModelStartBarcode
            {
                get => Values[32] == 1;
                set => Values[32] = value ? 1 : 0;
            }

            public bool AutoDriverLock
            {
                get => Values[33] == 1;
                set => Values[33] = value ? 1 : 0;
            }

            public bool ModelRestart
            {
                get => Values[34] == 1;
                set => Values[34] = value ? 1 : 0;
            }

            public bool Crowfoot
            {
                get => Values[35] == 1;
                set => Values[35] = value ? 1 : 0;
            }

            /// <summary>
            /// Stored in hundredths, matching offset 100 in the popup and validation code: 1.25 is
            /// written as 125.
            /// </summary>
            public float CrowfootRatio
            {
                get => Values[36] / 100f;
                set => Values[36] = Convert.ToInt32(value * 100);
            }

            public int CrowfootEfficiency
            {
                get => Values[37];
                set => Values[37] = value;
            }

            public float CrowfootTorque
            {
                get => Values[38] / 100f;
                set => Values[38] = Convert.ToInt32(value * 100);
            }

            public int CrowfootSpeed
            {
                get => Values[39];
                set => Values[39] = value;
            }

            public int LightTime
            {
                get => Values[40];
                set => Values[40] = value;
            }

            public int HoldingTimeLimit
            {
                get => Values[41];
                set => Values[41] = value;
            }

            /// <summary>
            /// Raw flag bits edited through the checked combo filled from EventTypes in Load.
            /// </summary>
            public int EventData
            {
                get => Values[42];
                set => Values[42] = value;
            }

            #endregion
        }
    }
}
