/*
 * Backs a page that shows one fastening preset of fifteen register values in a vertical grid and
 * lets the user edit them by typing or with a popup track bar. Each change goes out through the
 * ChangedValue delegate as an address and a 16-bit value. Register blocks arrive through
 * UpdateValue, which fills the current, minimum and maximum lists of the single
 * FasteningPresetItem and refreshes the grid. A six-value block at 3400 fills the read-only result
 * editors. The grid row index is also the list index and the offset inside a preset's register
 * block. Rows 1, 2 and 6 are stored in hundredths, so they are scaled by 100 between display and
 * storage, and the Start/Stop toggle of MonitorState gates editing and Apply.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using MDCv2.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MDCv2.Records;
using DevExpress.XtraDataLayout;

namespace MDCv2.Modules
{
    public partial class PageAutoCustomizing : XtraUserControl, IModule, IMonitor
    {
        #region Nested Classes
        /// <summary>
        /// Holds one preset as three parallel lists of fifteen raw register values (current,
        /// minimum and maximum), each indexed the same way as the grid rows.
        /// </summary>
        class FasteningPresetItem
        {
            /// <summary>
            /// Number of registers per preset; the lists are padded to this length, and UpdateValue
            /// wraps indices with it.
            /// </summary>
            public static int Count { get; } = 15;

            public List<int> Values { get; } = new List<int>();
            public List<int> MinValues { get; } = new List<int>();
            public List<int> MaxValues { get; } = new List<int>();
            public FasteningPresetItem(int no)
            {
                // Pads each list with zeros up to Count, so every index from 0 to 14 can be read
                // before any register data arrives.
                Values.AddRange(new int[Count - Values.Count]);
                MinValues.AddRange(new int[Count - MinValues.Count]);
                MaxValues.AddRange(new int[Count - MaxValues.Count]);
            }
            
            /// <summary>
            /// These properties are typed views over Values that the grid binds to by field name;
            /// their index order matches the grid rows, so a row index equals a Values index.
            /// </summary>
            public FasteningTypes Type
            {
                get => (FasteningTypes)Values[0];    
                set => Values[0] = (int)value;
            }
            /// <summary>
            /// Stored in hundredths: a raw 1250 reads as 12.5, and setting 12.5 stores 1250 after
            /// rounding to an integer. TorqueLimit and SnugTorque use the same scale, which is why
            /// rows 1, 2 and 6 use an offset of 100 in the handlers.
            /// </summary>
            public float Torque
            {
                get => Values[1] / 100f;
                set => Values[1] = Convert.ToInt32(value * 100f);
            }
            public float TorqueLimit
            {
                get => Values[2] / 100f;
                set => Values[2] = Convert.ToInt32(value * 100f);
            }
            public int Angle
            {
                get => Values[3];
                set => Values[3] = value;
            }
            public int MinAngle
            {
                get => Values[4];
                set => Values[4] = value;
            }
            public int MaxAngle
            {
                get => Values[5];
                set => Values[5] = value;
            }
            public float SnugTorque
            {
                get => Values[6] / 100f;
                set => Values[6] = Convert.ToInt32(value * 100f);
            }
            public int Speed
            {
                get => Values[7];
                set => Values[7] = value;
            }
            public int FreeAngle
            {
                get => Values[8];
                set => Values[8] = value;
            }
            public int FreeSpeed
            {
                get => Values[9];
                set => Values[9] = value;
            }
            public int SoftStart
            {
                get => Values[10];
                set => Values[10] = value;
            }
            public int SeatingPoint
            {
                get => Values[11];
                set => Values[11] = value;
            }
            public int RisingTime
            {
                get => Values[12];
                set => Values[12] = value;
            }
            public int RampUpSpeed
            {
                get => Values[13];
                set => Values[13] = value;
            }
            public int Compensation
            {
                get => Values[14];
                set => Values[14] = value;
            }
        }
        #endregion

        #region Fields
        /// <summary>
        /// Registers per preset block; preset p starts at address 1 + 15 * (p - 1).
        /// </summary>
        private const int MaxPreset = 15;

        /// <summary>
        /// Selected preset, limited to 1 to 15 by tbPreset, and used to build outgoing addresses.
        /// </summary>
        private ushort Preset { get; set; } = 1;
        /// <summary>
        /// Holds exactly one item, added at load; the handlers read and write FasteningList[0].
        /// </summary>
        private BindingList<FasteningPresetItem> FasteningList { get; } = new BindingList<FasteningPresetItem>();
        /// <summary>
        /// Shared popup host for the track bar editor of every grid row; it receives its
        /// FormLimitValue at load.
        /// </summary>
        private PopupContainerControl PopLimitValue { get; } = new PopupContainerControl();
        #endregion

        #region Constructor
        public PageAutoCustomizing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The single preset item is created before binding, so the grid shows fifteen zeros until
        /// UpdateValue fills it; the popup form must be added here for QueryPopUp to find it.
        /// </summary>
        private void PageAutoCustomizing_Load(object sender, EventArgs e)
        {
            FasteningList.Add(new FasteningPresetItem(1));
            gcFastening.DataSource = FasteningList;
            PopLimitValue.Controls.Add(new FormLimitValue());
        }

        /// <summary>
        /// Hiding the page while monitoring routes through the Start/Stop handler, which turns
        /// monitoring off and sends 0 to address 4011.
        /// </summary>
        private void PageAutoCustomizing_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible == false)
            {
                if (MonitorState)
                {
                    btAutoCustom_Click(btAutoCustom, null);
                }
            }
        }
        #endregion

        #region Event Methods
        /// <summary>
        /// Shared by the Editable check box and the preset spin edit, told apart by sender.
        /// </summary>
        private void preset_ValueChanged(object sender, EventArgs e)
        {
            if (sender == cbEdit)
            {
                if (MonitorState == false)
                {
                    gcFastening.OptionsBehavior.Editable = cbEdit.Checked;
                    return;
                }
                else
                {
                    if (cbEdit.Checked)
                    {
                        // While monitoring, checking is refused: the caption turns red and the box
                        // is unchecked again, which re-enters this handler with Checked false and
                        // changes nothing.
                        cbEdit.Properties.Appearance.ForeColor = Color.Red;
                        cbEdit.Checked = false;
                        return;
                    }
                }
            }
 
            // Page Preset Address = 4004
            else if (sender == tbPreset)
            {
                // Sends the new preset to address 4004 and stores it in Preset in the same
                // expression.
                ChangedValue?.Invoke(4004, Preset = (ushort)tbPreset.Value);

                // Moves the three read windows to the preset's block: preset 3 gives 31, 1031 and
                // 2031, each 15 registers long.
                MinAddress[0] = (ushort)(1 + MaxPreset * (Preset - 1));
                MinAddress[1] = (ushort)(MinAddress[0] + 1000);
                MinAddress[2] = (ushort)(MinAddress[0] + 2000);
            }
        }

        /// <summary>
        /// Sends the edited row's raw stored value, not the displayed one.
        /// </summary>
        private void gridConFasten_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            int preset = Preset - 1;

            int nIndex = e.Row.Index; 

            // The address is the preset block start plus the row: preset 2 with row 3 (Angle)
            // gives 15 + 3 + 1 = 19. The ushort casts keep only the low 16 bits.
            int address = preset * MaxPreset + nIndex + 1;

            int setValue = FasteningList[0].Values[nIndex];

            ChangedValue?.Invoke((ushort)address, (ushort)setValue);
        }

        /// <summary>
        /// Handles both the Start/Stop and Apply clicks, told apart by sender; VisibleChanged also
        /// calls it with btAutoCustom.
        /// </summary>
        private void btAutoCustom_Click(object sender, EventArgs e)
        {
            if (sender == btAutoCustom)
            {
                MonitorState = !MonitorState;

                // XOR switches ImageIndex between images 0 and 1 of imgCollection on each toggle.
                btAutoCustom.ImageIndex ^= 1;

                btAutoCustom.Text = (MonitorState ? "Stop" : "Start");
                cbEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;

                // Both check buttons share GroupIndex 0, so one of them is checked and either 4009
                // or 4010 receives 1 on every toggle, when starting and when stopping.
                if (btSoftJoint.Checked)
                {
                    ChangedValue?.Invoke(4009, 1);
                }

                if (btHardJoint.Checked)
                {
                    ChangedValue?.Invoke(4010, 1);
                }

                // Page Auto Customizing On/Off Address = 4011
                ChangedValue?.Invoke(4011, (ushort)(MonitorState ? 1 : 0));

                // Starting monitoring clears Editable and locks the grid; stopping keeps the check
                // box state and reapplies it to the grid.
                cbEdit.Checked = (MonitorState ? false : cbEdit.Checked);
                gcFastening.OptionsBehavior.Editable = cbEdit.Checked;
                return;
            }
            
            // Apply acts only while monitoring and after the user confirms with OK; it then sends
            // 1 to address 4012.
            if (sender == btApply)
            {
                if (MonitorState == false)
                {
                    return;
                }

                var xmArgs = new XtraMessageBoxArgs();
                xmArgs.Caption = "Warning";
                xmArgs.Text = "Do you want to apply the customizing values?";
                xmArgs.Buttons = new DialogResult[] { DialogResult.OK, DialogResult.Cancel };
                xmArgs.Icon = SystemIcons.Warning;

                // Set a MessageBoxForm's showing event handler
                xmArgs.Showing += MessageBox_Showing;

                if (XtraMessageBox.Show(xmArgs) != DialogResult.OK)
                {
                    return;
                }

                // Page Auto Customizing Apply Address = 4012
                ChangedValue?.Invoke(4012, 1);
            }
        }

        /// <summary>
        /// Prepares the shared track bar popup for the focused row before it opens. The range comes
        /// from the stored minimum and maximum, the labels and steps from that range, and the start
        /// position from the cell's current value.
        /// </summary>
        private void repItem_QueryPopUp(object sender, CancelEventArgs e)
        {
            var item = sender as PopupContainerEdit;
            if (item == null)
            {
                return;
            }

            item.Properties.PopupControl = PopLimitValue;
            item.Properties.PopupControl.PopupContainerProperties.PopupSizeable = false;
            item.Properties.PopupControl.PopupContainerProperties.ShowPopupCloseButton = false;

            var form = PopLimitValue.Controls.OfType<FormLimitValue>().FirstOrDefault();
            if (form == null)
            {
                return;
            }

            item.Properties.PopupFormMinSize = new Size(10, 55);
            item.Properties.PopupFormSize = new Size(10, 55);
            form.Size = new Size(item.Size.Width, 55);

            var trackbar = form.Controls.OfType<TrackBarControl>().ToList()[0];
            if (trackbar == null)
            {
                return;
            }

            RepositoryItemTrackBar properties = trackbar.Properties;

            // The focused row index selects the same index in Values, MinValues and MaxValues.
            int row = gcFastening.FocusedRow.Index;

            // Torque(Degree), TorqueLimit(Degree), SnugTorque = Value * 100;   
            var offset = (row == 1 || row == 2 || row == 6) ? 100.0 : 1;
            // An offset of 100 makes the track bar work in raw hundredths for the torque rows and
            // in plain units for the other rows.
            form.Offset = offset;

            // Minimum and Maximum are set again until both hold, since setting one can be limited
            // by the other's current value; a stored minimum above the maximum can never hold.
            while ((properties.Minimum != FasteningList[0].MinValues[row] ||
                    properties.Maximum != FasteningList[0].MaxValues[row]) &&
                   FasteningList[0].MinValues[row] <= FasteningList[0].MaxValues[row])
            {
                properties.Minimum = FasteningList[0].MinValues[row];
                properties.Maximum = FasteningList[0].MaxValues[row];
            }
            
            // With a raw range of 50 to 2000 and offset 100, the labels read 0.5 and 20, tick
            // frequency and small change are 195, and large change is 975. Integer division gives
            // 0 for ranges under 10.
            properties.Labels.Clear();
            properties.Labels.Add(new TrackBarLabel(string.Format("{0}", properties.Minimum / offset), properties.Minimum));
            properties.Labels.Add(new TrackBarLabel(string.Format("{0}", properties.Maximum / offset), properties.Maximum));
            properties.TickFrequency = (properties.Maximum - properties.Minimum) / 10;
            properties.SmallChange = (properties.Maximum - properties.Minimum) / 10;
            properties.LargeChange = (properties.Maximum - properties.Minimum) / 2;

            try
            {
                // A shown value of 12.5 on a torque row puts the thumb at 1250. Blank text uses
                // Minimum, and any exception from conversion or assignment also falls back to
                // Minimum.
                trackbar.Value = (!string.IsNullOrWhiteSpace(item.Text)
                    ? Convert.ToInt32(Convert.ToDouble(item.EditValue) * offset)
                    : properties.Minimum);
            }
            catch (Exception)
            {
                trackbar.Value = properties.Minimum;
            }
        }
        /// <summary>
        /// Runs when the popup closes. It stores the track bar's raw value into Values and sends
        /// it, skipping both when the value is unchanged.
        /// </summary>
        private void repItem_QueryResult(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            var item = sender as PopupContainerEdit;
            if (item == null)
            {
                return;
            }

            var popCon = item.Properties.PopupControl;
            if (popCon == null)
            {
                return;
            }

            var formLimit = popCon.Controls.OfType<FormLimitValue>().FirstOrDefault();
            if (formLimit == null)
            {
                return;
            }

            var trackbar = formLimit.Controls.OfType<TrackBarControl>().ToList()[0];
            if (trackbar == null)
            {
                return;
            }

            int preset = Preset - 1;

            int row = gcFastening.FocusedRow.Index;

            var CacheValue = FasteningList[0].Values[row];
            
            if (CacheValue == trackbar.Value)
            {
                return;
            }

            FasteningList[0].Values[row] = trackbar.Value;

            // Uses the same address rule as CellValueChanged: preset block start plus row index.
            int address = preset * MaxPreset + row + 1;
            ChangedValue?.Invoke((ushort)address, (ushort)FasteningList[0].Values[row]);

            // The result value is replaced only when the editor carries error text, with the
            // stored value scaled back for display (1250 becomes 12.5); otherwise the event's
            // value is left as it is.
            if (string.IsNullOrWhiteSpace(item.ErrorText))
            {
                return;
            }

            // Torque(Degree), TorqueLimit(Degree), SnugTorque = Value * 100;   
            var offset = (row == 1 || row == 2 || row == 6) ? 100.0 : 1;
            e.Value = (FasteningList[0].Values[row] / offset);
        }

        /// <summary>
        /// Checks typed values in the popup rows against the stored minimum and maximum after
        /// scaling them to raw units; any early return accepts the value.
        /// </summary>
        private void gridConFasten_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            var item = gcFastening.ActiveEditorViewInfo.Item;
            // Exact type match, so only the popup editors are checked and other editors pass
            // without validation.
            if (item == null || item.GetType() != typeof(RepositoryItemPopupContainerEdit))
            {
                return;
            }

            int row = gcFastening.FocusedRow.Index;

            // Torque(Degree), TorqueLimit(Degree), SnugTorque = Value * 100;   
            var offset = (row == 1 || row == 2 || row == 6) ? 100.0 : 1;

            if (!string.IsNullOrWhiteSpace(string.Format("{0}", e.Value)))
            {
                double value;
                if (double.TryParse(string.Format("{0}", e.Value), out value))
                {
                    // Typed 12.5 on the Torque row becomes 1250 and is accepted when MinValues[1]
                    // <= 1250 <= MaxValues[1]; the error text shows the bounds divided back, such
                    // as 0.5 ~ 20.
                    double input = value * offset;
                    if (input >= FasteningList[0].MinValues[row] && input <= FasteningList[0].MaxValues[row])
                    {
                        return;
                    }
                    else
                    {
                        e.ErrorText = "The value is out of range." + Environment.NewLine +
                            string.Format("{0} ~ ", Convert.ToDouble(FasteningList[0].MinValues[row]) / offset) +
                            string.Format("{0}", Convert.ToDouble(FasteningList[0].MaxValues[row]) / offset);
                    }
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

            // Reached only through the three error branches.
            e.Valid = false;
        }

        private void MessageBox_Showing(object sender, XtraMessageShowingArgs e)
        {
            // Enumerate the form controls.
            foreach (object formControl in e.Form.Controls)
            {
                // Check if the control is a button.
                if (formControl is SimpleButton button)
                {
                    // Set the button size and image.
                    button.Size = new Size(100, 28);
                    // DialogResult.OK (1) maps to image 0 and Cancel (2) to image 1, matching the
                    // two entries in imgMessageButton; Apply shows only these two buttons.
                    button.ImageOptions.SvgImage = imgMessageButton[(int)button.DialogResult - 1];
                    button.ImageOptions.SvgImageSize = new Size(16, 16);
                }
            }
        }
        #endregion

        #region IModule 
        public MDCv2.Records.Pages Type { get; } = MDCv2.Records.Pages.AutoCustomizing;
        /// <summary>
        /// Outbound channel for every user change as an address and a value; while it is null the
        /// ?. calls skip sending.
        /// </summary>
        public ChangedValueDelegate ChangedValue { get; set; }

        public bool Activate { get; set; }
        /// <summary>
        /// True while auto customizing runs; the Start/Stop handler toggles it, and it gates
        /// editing and Apply.
        /// </summary>
        public bool MonitorState { get; set; }
        public bool RequestState { get; set; } = true;
        public DateTime RequestIntervalTime { get; set; }

        // [Input]  MIN Preset 1(1 ~ 225), 2(1,001 ~ 1,225), 3(2,001 ~ 2,225)
        // [Input]  COUNT Preset 1(15), 2(15), 3(15)
        public ushort[] MinAddress { get; } = new ushort[] { 1, 1001, 2001 };
        public ushort[] CountAddress { get; } = new ushort[] { 15, 15, 15 };

        // [Output] Angle1, Angle2, Speed, FreeSpeed, FreeAngle, SeatingPoint
        public ushort[] MorAddress { get; } = new ushort[] { 3400 };
        public ushort[] MorCount { get; } = new ushort[] { 6 };

        /// <summary>
        /// Takes register blocks read for this page. Addresses in the three preset ranges fill the
        /// item's lists, with element n belonging to address addr + n, and address 3400 fills the
        /// six result editors.
        /// </summary>
        public void UpdateValue(int addr, int count, int[] values)
        {
            if ((addr >= 1 && addr <= 225) ||
                (addr >= 1001 && addr <= 1225) ||
                (addr >= 2001 && addr <= 2225))
            {
                for (int n = 0; n < count; n++)
                {
                    int index = 0;
                    int value = values[n];

                    // Fastening values
                    if (addr < (MinAddress[0] + CountAddress[0] + 1))
                    {
                        // For current values, addr 31 with count 15 writes indices 0 to 14, since
                        // (30 + n) % 15 = n.
                        index = (addr - 1 + n) % FasteningPresetItem.Count;
                        FasteningList[0].Values[index] = value;
                    }
                    // MIN Fastening values
                    else if (addr >= MinAddress[1] && addr < (MinAddress[1] + CountAddress[1]))
                    {
                        // Minimum and maximum blocks use the same wrap, measured from 1001 and
                        // 2001.
                        index = (addr - 1001 + n) % FasteningPresetItem.Count;
                        FasteningList[0].MinValues[index] = value;
                    }
                    // MAX Fastening values
                    else if (addr >= MinAddress[2] && addr < (MinAddress[2] + CountAddress[2]))
                    {
                        index = (addr - 2001 + n) % FasteningPresetItem.Count;
                        FasteningList[0].MaxValues[index] = value;
                    }

                    // If no handle exists yet, the method returns here after storing only the
                    // first element.
                    if (IsHandleCreated == false)
                    {
                        return;
                    }

                    // The refresh is queued to the grid's UI thread once per stored element,
                    // without waiting for it.
                    gcFastening.BeginInvoke(new Action(() =>
                    {
                        gcFastening.RefreshDataSource();
                    }));
                }
                return;
            }
            else if (addr == MorAddress[0])
            {
                if (IsHandleCreated == false)
                {
                    return;
                }

                // Invoke blocks until the UI thread has set all six editors, so values must hold
                // at least six entries.
                this.Invoke(new EventHandler(delegate
                {
                    tbAngle1.Value = values[0];
                    tbAngle2.Value = values[1];
                    tbSpeed.Value = values[2];
                    tbFreeSpeed.Value = values[3];
                    tbFreeAngle.Value = values[4];
                    tbSeatingPoint.Value = values[5];
                }));
            }
        }
        #endregion
    }
}
