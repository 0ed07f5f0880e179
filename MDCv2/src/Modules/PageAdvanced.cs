/*
 * Shows the fifteen advanced presets of a device in a vertical grid and sends edits back as
 * register writes. Each preset keeps fifteen raw integer slots, plus a lower and an upper limit
 * per slot; UpdateValue fills these from three register blocks based at 650, 1650 and 2650.
 * Numeric rows open a shared popup whose track bar QueryPopUp sets from the limits, and
 * QueryResult stores the chosen raw value and reports its register through ChangedValue.
 * ValidatingEditor rejects typed values outside the limits, and CellValueChanged reports other
 * committed cell changes, the only path for rows without a popup editor. Load must run first,
 * since it creates the presets and the popup content.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MDCv2.Forms;
using MDCv2.Records;

namespace MDCv2.Modules
{
    public class PageAdvanced : DevExpress.XtraEditors.XtraUserControl, IModule, IMonitor
    {
        /// <summary>
        /// Receives the register address and raw value of each edit made on this page, as computed
        /// by CellValueChanged and QueryResult; the int to ushort casts before the call do not
        /// check range.
        /// </summary>
        public ChangedValueDelegate ChangedValue { get; set; }

        public Pages Type { get; } = Pages.Advanced;

        /// <summary>
        /// Base registers of the three blocks UpdateValue reads: index 0 holds current values,
        /// index 1 lower limits, index 2 upper limits. Only index 0 is used when writing edits.
        /// </summary>
        public ushort[] MinAddress { get; } = { 650, 1650, 2650 };
        public ushort[] MorAddress { get; }
        public ushort[] MorCount { get; }
        /// <summary>
        /// Each block spans 225 registers, which is 15 presets times 15 slots.
        /// </summary>
        public ushort[] CountAddress { get; } = { 225, 225, 225 };

        public bool RequestState { get; set; } = true;

        public bool Activate { get; set; }
        public bool MonitorState { get; set; }
        public DateTime RequestIntervalTime { get; set; }

        /// <summary>
        /// Grid data source, one item per preset in preset order, so list index is preset number
        /// minus one. It stays empty until Load runs, and every handler here indexes it directly.
        /// </summary>
        private BindingList<AdvancedPresetItem> AdvancedList { get; } = new BindingList<AdvancedPresetItem>();
        /// <summary>
        /// One popup shared by all popup editors; QueryPopUp attaches it to whichever editor opens
        /// and reconfigures its track bar for the focused slot.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerControl PopLimitValue { get; } = new DevExpress.XtraEditors.PopupContainerControl();

        /// <summary>
        /// One preset's fifteen slots, kept as raw device integers. The properties bound to grid
        /// rows convert to display units by a fixed divisor per slot, and that divisor must match
        /// the offset switch used in the popup and validation handlers.
        /// </summary>
        private class AdvancedPresetItem
        {
            public int Preset { get; }

            public List<int> Values { get; } = new List<int>();

            public List<int> MinValues { get; } = new List<int>();

            public List<int> MaxValues { get; } = new List<int>();

            /// <summary>
            /// Slot count per preset; UpdateValue uses it as the modulus when splitting a register
            /// offset into preset and slot.
            /// </summary>
            public static int Count { get; } = 15;

            public AdvancedPresetItem(int no)
            {
                Preset = no;
                // Pads each list to exactly Count zeros, so every slot index from 0 to 14 is valid
                // before any device data arrives.
                Values.AddRange(new int[Count - Values.Count]);
                MinValues.AddRange(new int[Count - MinValues.Count]);
                MaxValues.AddRange(new int[Count - MaxValues.Count]);
            }

            public int FreeReverseSpeed
            {
                get { return Values[0]; }
                set { Values[0] = value; }
            }

            public float FreeReverseAngle
            {
                get { return Values[1] / 10f; }
                // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
                // neighbour, so 2.5 turns becomes raw 25 and 2.55 turns becomes 26.
                set { Values[1] = Convert.ToInt32(value * 10); }
            }

            public float ThreadTappingMinTorque
            {
                get { return Values[2] / 100f; }
                set { Values[2] = Convert.ToInt32(value * 100); }
            }

            public float ThreadTappingMaxTorque
            {
                get { return Values[3] / 100f; }
                set { Values[3] = Convert.ToInt32(value * 100); }
            }

            public int ThreadTappingSpeed
            {
                get { return Values[4]; }
                set { Values[4] = value; }
            }

            public float ThreadTappingTorque
            {
                get { return Values[5] / 100f; }
                set { Values[5] = Convert.ToInt32(value * 100); }
            }

            public bool ThreadTappingAngleStart
            {
                // Any raw value other than 1 reads as false; the setter writes only 1 or 0.
                get { return Values[6] == 1; }
                set { Values[6] = value ? 1 : 0; }
            }

            public int EngagingSpeed
            {
                get { return Values[7]; }
                set { Values[7] = value; }
            }

            public float EngagingTorque
            {
                get { return Values[8] / 10f; }
                set { Values[8] = Convert.ToInt32(value * 10); }
            }

            public float EngagingAngleLimit
            {
                get { return Values[9] / 10f; }
                set { Values[9] = Convert.ToInt32(value * 10); }
            }

            public float EngagingTimeLimit
            {
                get { return Values[10] / 10f; }
                set { Values[10] = Convert.ToInt32(value * 10); }
            }

            public bool EngagingAngleStart
            {
                get { return Values[11] == 1; }
                set { Values[11] = value ? 1 : 0; }
            }

            public int SpeedAfterTorque
            {
                get { return Values[12]; }
                set { Values[12] = value; }
            }

            public int AngleAfterTorque
            {
                get { return Values[13]; }
                set { Values[13] = value; }
            }

            public DirectionTypes DirectionAfterTorqueTypes
            {
                // The raw slot is cast straight to the enum, so a device value with no named
                // member still passes through unchanged.
                get { return (DirectionTypes)Values[14]; }
                set { Values[14] = (int)value; }
            }
        }

        /// <summary>
        /// Number of presets, and also the register stride per preset in address arithmetic; it
        /// works only because it equals AdvancedPresetItem.Count.
        /// </summary>
        private const int MaxPreset = 15;

        public PageAdvanced()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates presets 1 to 15, binds them to the grid and puts one limit form into the shared
        /// popup, which QueryPopUp and QueryResult look up by type.
        /// </summary>
        private void PageAdvanced_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < MaxPreset; i++)
            {
                AdvancedList.Add(new AdvancedPresetItem(i + 1));
            }

            gcAdvanced.DataSource = AdvancedList;

            PopLimitValue.Controls.Add(new FormLimitValue());
        }

        /// <summary>
        /// Reports a committed grid edit. The bound property setter has already stored the raw
        /// value, so the handler only has to find the slot and its register. Example: preset 2's
        /// engaging torque is record 1, row 1 inside the engaging category; the loop adds 0, 2 and
        /// 5 child rows from the rows before it, giving slot 8 and address 15 + 8 + 650 = 673.
        /// </summary>
        private void gridConAdv_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            var record = e.RecordIndex;
            var row = e.Row.Index;
            var address = (record * MaxPreset) + e.Row.Index + MinAddress[0];
            // Turns the row index inside its category into a flat slot index by adding the child
            // counts of all earlier top-level rows; the preset row has no children and adds
            // nothing. This only holds while category child order matches slot order.
            for (int i = 0; i < e.Row.ParentRow.Index; i++)
            {
                if (gcAdvanced.Rows[i].ChildRows != null)
                {
                    address += gcAdvanced.Rows[i].ChildRows.Count;
                    row += gcAdvanced.Rows[i].ChildRows.Count;
                }
            }

            // Read back from the item, so the value is already in raw device units, for example
            // 12.5 percent torque becomes 125.
            int value = AdvancedList[record].Values[row];
            ChangedValue?.Invoke((ushort)address, (ushort)value);
        }

        /// <summary>
        /// Prepares the limit popup each time a numeric editor opens: it attaches the shared popup,
        /// picks the display divisor for the focused slot, loads the slot's raw limits into the
        /// track bar and positions the thumb at the current value.
        /// </summary>
        private void repItem_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.PopupContainerEdit container)) { return; }

            container.Properties.PopupControl = PopLimitValue;

            // Leaves the popup unconfigured when the limit form is not inside it, which is the
            // case before Load has run.
            if (container.Properties.PopupControl is null || !(container.Properties.PopupControl.Controls.OfType<FormLimitValue>().FirstOrDefault() is FormLimitValue form)) { return; }

            int record = gcAdvanced.FocusedRecord;
            int row = gcAdvanced.FocusedRow.Index;
            for (int i = 0; i < gcAdvanced.FocusedRow.ParentRow.Index; i++)
            {
                if (gcAdvanced.Rows[i].ChildRows != null) { row += gcAdvanced.Rows[i].ChildRows.Count; }
            }

            DevExpress.XtraEditors.PopupContainerEdit edit = sender as DevExpress.XtraEditors.PopupContainerEdit;

            // Fixes the popup at 250 by 55 and removes resizing and its close button.
            edit.Properties.PopupControl.AutoSize = false;
            edit.Properties.PopupControl.MinimumSize = new Size(250, 55);
            edit.Properties.PopupControl.Size = edit.Properties.PopupControl.MinimumSize;
            edit.Properties.PopupControl.PopupContainerProperties.PopupSizeable = false;
            edit.Properties.PopupControl.PopupContainerProperties.ShowPopupCloseButton = false;

            var trackBarControl = form.Controls.OfType<DevExpress.XtraEditors.TrackBarControl>().ToList()[0];

            if (trackBarControl is null) { return; }

            var trackBar = trackBarControl.Properties;

            double offset;

            // Divisor between raw and displayed values per slot, matching the scaling of the
            // AdvancedPresetItem properties: slot 1 uses 10, slots 2, 3 and 5 use 100, slots 8 to
            // 10 use 10, and all others use 1.
            switch (row)
            {
                case 1:
                    offset = 10;
                    break;

                case 2:
                case 3:
                case 5:
                    offset = 100;
                    break;

                case 8:
                case 9:
                case 10:
                    offset = 10;
                    break;

                default:
                    offset = 1;
                    break;
            }

            form.Offset = offset;

            // Setting one bound can be clamped against the other bound still held by the track
            // bar, for example a new Minimum above the old Maximum. So the pair is assigned again
            // until both hold the device range, unless its minimum is above its maximum.
            while ((trackBar.Minimum != AdvancedList[record].MinValues[row] || trackBar.Maximum != AdvancedList[record].MaxValues[row]) &&
                   AdvancedList[record].MinValues[row] <= AdvancedList[record].MaxValues[row])
            {
                trackBar.Minimum = AdvancedList[record].MinValues[row];
                trackBar.Maximum = AdvancedList[record].MaxValues[row];
            }

            // The end labels show limits in display units while the track bar works in raw units.
            // Example: limits 0 and 5000 with divisor 100 give labels 0 and 50, tick and small
            // step 500, large step 2500.
            trackBar.Labels.Clear();
            trackBar.Labels.Add(new DevExpress.XtraEditors.Repository.TrackBarLabel(string.Format("{0}", trackBar.Minimum / offset), trackBar.Minimum));
            trackBar.Labels.Add(new DevExpress.XtraEditors.Repository.TrackBarLabel(string.Format("{0}", trackBar.Maximum / offset), trackBar.Maximum));
            trackBar.TickFrequency = (trackBar.Maximum - trackBar.Minimum) / 10;
            trackBar.SmallChange = (trackBar.Maximum - trackBar.Minimum) / 10;
            trackBar.LargeChange = (trackBar.Maximum - trackBar.Minimum) / 2;

            try
            {
                // An empty editor starts at the minimum; otherwise the displayed value is scaled
                // back to raw, and any conversion failure also falls back to the minimum.
                trackBarControl.Value = string.IsNullOrWhiteSpace(container.Text) ? trackBar.Minimum : Convert.ToInt32(Convert.ToDouble(container.EditValue) * offset);
            }
            catch (Exception)
            {
                trackBarControl.Value = trackBar.Minimum;
            }
        }

        /// <summary>
        /// Takes the track bar position when the popup closes as the new raw value. Nothing is sent
        /// when it equals the stored value; otherwise the item is updated and the register
        /// reported.
        /// </summary>
        private void repItem_QueryResult(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.PopupContainerEdit container)) { return; }

            var popControl = container.Properties.PopupControl;

            if (popControl is null || !(popControl.Controls.OfType<FormLimitValue>().FirstOrDefault() is FormLimitValue form)) { return; }

            var trackBarControl = form.Controls.OfType<DevExpress.XtraEditors.TrackBarControl>().ToList()[0];

            if (trackBarControl is null) { return; }

            int record = gcAdvanced.FocusedRecord;
            int row = gcAdvanced.FocusedRow.Index;
            for (int i = 0; i < gcAdvanced.FocusedRow.ParentRow.Index; i++)
            {
                if (gcAdvanced.Rows[i].ChildRows != null) { row += gcAdvanced.Rows[i].ChildRows.Count; }
            }

            // An unchanged value ends here, so the error-text branch below never runs in that
            // case.
            if (AdvancedList[record].Values[row] == trackBarControl.Value) { return; }

            // Same layout as CellValueChanged: preset times 15, plus slot, plus the value block
            // base 650.
            int address = (record * MaxPreset) + row + MinAddress[0];

            AdvancedList[record].Values[row] = trackBarControl.Value;
            ChangedValue?.Invoke((ushort)address, (ushort)AdvancedList[record].Values[row]);

            // Only when the editor shows a validation error is the result replaced by the new
            // value in display units, for example raw 125 in slot 8 becomes 12.5.
            if (!string.IsNullOrWhiteSpace(container.ErrorText))
            {
                double offset;

                switch (row)
                {
                    case 1:
                        offset = 10;
                        break;

                    case 2:
                    case 3:
                    case 5:
                        offset = 100;
                        break;

                    case 8:
                    case 9:
                    case 10:
                        offset = 10;
                        break;

                    default:
                        offset = 1;
                        break;
                }

                e.Value = AdvancedList[record].Values[row] / offset;
            }
        }

        /// <summary>
        /// Checks typed text in the popup editors against the focused slot's limits. Other editor
        /// types are not checked here. The entry is scaled to raw units before comparing, since
        /// limits are stored raw.
        /// </summary>
        private void gridConAdv_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            DevExpress.XtraEditors.Repository.RepositoryItem item = gcAdvanced.ActiveEditorViewInfo.Item;
            if (item is null || item.GetType() != typeof(DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit)) { return; }

            int record = gcAdvanced.FocusedRecord;
            int row = gcAdvanced.FocusedRow.Index;
            for (int i = 0; i < gcAdvanced.FocusedRow.ParentRow.Index; i++)
            {
                if (gcAdvanced.Rows[i].ChildRows != null)
                {
                    row += gcAdvanced.Rows[i].ChildRows.Count;
                }
            }

            double offset;

            switch (row)
            {
                case 1:
                    offset = 10;
                    break;

                case 2:
                case 3:
                case 5:
                    offset = 100;
                    break;

                case 8:
                case 9:
                case 10:
                    offset = 10;
                    break;

                default:
                    offset = 1;
                    break;
            }

            // Example: slot 2 with limits 50 and 500 and input 5.5 gives 550, which is out of
            // range, so the message shows 0.5 ~ 5. Empty text and text that does not parse get
            // their own messages.
            if (!string.IsNullOrWhiteSpace(string.Format("{0}", e.Value)))
            {
                if (double.TryParse(string.Format("{0}", e.Value), out double val))
                {
                    double value = val * offset;
                    if (value >= AdvancedList[record].MinValues[row] && value <= AdvancedList[record].MaxValues[row]) { return; }

                    e.ErrorText = "The value is out of range." + Environment.NewLine +
                                  $"{Convert.ToDouble(AdvancedList[record].MinValues[row]) / offset} ~ " +
                                  $"{Convert.ToDouble(AdvancedList[record].MaxValues[row]) / offset}";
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
            // Reached only on an error, because an in-range value returns early above.
            e.Valid = false;
        }

        /// <summary>
        /// Stores count values read from the device starting at register addr. The block is chosen
        /// from addr alone, and each value i goes to register offset off plus i within that block,
        /// split into preset and slot.
        /// </summary>
        public void UpdateValue(int addr, int count, int[] values)
        {
            for (int i = 0; i < count; i++)
            {
                var value = values[i];

                if (addr >= MinAddress[0] && addr < (MinAddress[0] + CountAddress[0]))
                {
                    int off = addr - MinAddress[0];

                    // Example: addr 683 with i 0 gives off 33, which is preset index 2 and slot
                    // 3, the max torque of preset 3.
                    var record = (off + i) / MaxPreset;
                    var row = (off + i) % AdvancedPresetItem.Count;

                    AdvancedList[record].Values[row] = value;
                }
                else if (addr >= MinAddress[1] && addr < (MinAddress[1] + CountAddress[1]))
                {
                    // Same split as above, written into the lower limit of the slot.
                    int off = addr - MinAddress[1];

                    var record = (off + i) / MaxPreset;
                    var row = (off + i) % AdvancedPresetItem.Count;

                    AdvancedList[record].MinValues[row] = value;
                }
                else if (addr >= MinAddress[2] && addr < (MinAddress[2] + CountAddress[2]))
                {
                    // Same split as above, written into the upper limit of the slot.
                    int off = addr - MinAddress[2];

                    var record = (off + i) / MaxPreset;
                    var row = (off + i) % AdvancedPresetItem.Count;

                    AdvancedList[record].MaxValues[row] = value;
                }
            }

            // The grid refresh is queued on the control's own thread through BeginInvoke, and it
            // is skipped while no window handle exists.
            if (IsHandleCreated)
            {
                gcAdvanced.BeginInvoke(new Action(() => { gcAdvanced.RefreshDataSource(); }));
            }
        }

        /// <summary>
        /// Frees the designer container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid: a fixed top row shows the preset number, then four categories whose
        /// child rows follow slots 0 to 14 in order. Each numeric row has its own popup editor
        /// wired to QueryPopUp and QueryResult. The two angle-start rows and the direction row have
        /// no custom editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcAdvanced = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repFreeRevSpeed = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repFreeRevAngle = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repThreadMin = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repThreadMax = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repThreadSpeed = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repThreadTorque = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repEngSpeed = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repEngTorque = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repEngAngle = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repEngTime = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repAngSpeed = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repAngAngle = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.rowPreset = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catFreeReverse = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowReverseSpeed = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowReverseAngle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catThreadTapping = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowThreadMin = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowThreadMax = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowThreadSpeed = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowThreadTorque = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowThreadTapping = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catEngaging = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowEngagingSpeed = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEngagingTorque = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEngagingAngleLimit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEngagingTimeLimit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEngaging = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catTorqueAfter = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowTorqueAfterSpeed = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTorqueAfterAngle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTorqueAfterDirection = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.gcAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFreeRevSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFreeRevAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repThreadMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repThreadMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repThreadSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repThreadTorque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEngSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEngTorque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEngAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEngTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAngSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAngAngle)).BeginInit();
            this.SuspendLayout();
            // 
            // gcAdvanced
            // 
            this.gcAdvanced.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcAdvanced.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcAdvanced.CustomizationFormBounds = new System.Drawing.Rectangle(1967, 192, 235, 390);
            this.gcAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAdvanced.Location = new System.Drawing.Point(0, 0);
            this.gcAdvanced.Name = "gcAdvanced";
            this.gcAdvanced.OptionsBehavior.ResizeHeaderPanel = false;
            this.gcAdvanced.OptionsBehavior.ResizeRowHeaders = false;
            this.gcAdvanced.OptionsBehavior.ResizeRowValues = false;
            this.gcAdvanced.OptionsFilter.AllowFilter = false;
            this.gcAdvanced.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repFreeRevSpeed,
            this.repFreeRevAngle,
            this.repThreadMin,
            this.repThreadMax,
            this.repThreadSpeed,
            this.repThreadTorque,
            this.repEngSpeed,
            this.repEngTorque,
            this.repEngAngle,
            this.repEngTime,
            this.repAngSpeed,
            this.repAngAngle});
            this.gcAdvanced.RowHeaderWidth = 290;
            this.gcAdvanced.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowPreset,
            this.catFreeReverse,
            this.catThreadTapping,
            this.catEngaging,
            this.catTorqueAfter});
            this.gcAdvanced.Size = new System.Drawing.Size(800, 480);
            this.gcAdvanced.TabIndex = 4;
            this.gcAdvanced.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.gridConAdv_CellValueChanged);
            this.gcAdvanced.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridConAdv_ValidatingEditor);
            // 
            // repFreeRevSpeed
            // 
            this.repFreeRevSpeed.AutoHeight = false;
            this.repFreeRevSpeed.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repFreeRevSpeed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repFreeRevSpeed.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repFreeRevSpeed.Name = "repFreeRevSpeed";
            this.repFreeRevSpeed.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repFreeRevSpeed.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repFreeRevSpeed.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repFreeRevAngle
            // 
            this.repFreeRevAngle.AutoHeight = false;
            this.repFreeRevAngle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repFreeRevAngle.DisplayFormat.FormatString = "{0:F1}";
            this.repFreeRevAngle.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repFreeRevAngle.EditFormat.FormatString = "{0:F1}";
            this.repFreeRevAngle.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repFreeRevAngle.Name = "repFreeRevAngle";
            this.repFreeRevAngle.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repFreeRevAngle.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repFreeRevAngle.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repThreadMin
            // 
            this.repThreadMin.AutoHeight = false;
            this.repThreadMin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repThreadMin.DisplayFormat.FormatString = "{0:F2}";
            this.repThreadMin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repThreadMin.EditFormat.FormatString = "{0:F2}";
            this.repThreadMin.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repThreadMin.Name = "repThreadMin";
            this.repThreadMin.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repThreadMin.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repThreadMin.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repThreadMax
            // 
            this.repThreadMax.AutoHeight = false;
            this.repThreadMax.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repThreadMax.DisplayFormat.FormatString = "{0:F2}";
            this.repThreadMax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repThreadMax.EditFormat.FormatString = "{0:F2}";
            this.repThreadMax.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repThreadMax.Name = "repThreadMax";
            this.repThreadMax.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repThreadMax.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repThreadMax.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repThreadSpeed
            // 
            this.repThreadSpeed.AutoHeight = false;
            this.repThreadSpeed.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repThreadSpeed.Name = "repThreadSpeed";
            this.repThreadSpeed.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repThreadSpeed.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repThreadSpeed.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repThreadTorque
            // 
            this.repThreadTorque.AutoHeight = false;
            this.repThreadTorque.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repThreadTorque.DisplayFormat.FormatString = "{0:F2}";
            this.repThreadTorque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repThreadTorque.EditFormat.FormatString = "{0:F2}";
            this.repThreadTorque.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repThreadTorque.Name = "repThreadTorque";
            this.repThreadTorque.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repThreadTorque.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repThreadTorque.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repEngSpeed
            // 
            this.repEngSpeed.AutoHeight = false;
            this.repEngSpeed.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repEngSpeed.Name = "repEngSpeed";
            this.repEngSpeed.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repEngSpeed.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repEngSpeed.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repEngTorque
            // 
            this.repEngTorque.AutoHeight = false;
            this.repEngTorque.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repEngTorque.DisplayFormat.FormatString = "{0:F1}";
            this.repEngTorque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repEngTorque.EditFormat.FormatString = "{0:F1}";
            this.repEngTorque.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repEngTorque.Name = "repEngTorque";
            this.repEngTorque.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repEngTorque.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repEngTorque.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repEngAngle
            // 
            this.repEngAngle.AutoHeight = false;
            this.repEngAngle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repEngAngle.DisplayFormat.FormatString = "{0:F1}";
            this.repEngAngle.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repEngAngle.EditFormat.FormatString = "{0:F1}";
            this.repEngAngle.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repEngAngle.Name = "repEngAngle";
            this.repEngAngle.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repEngAngle.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repEngAngle.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repEngTime
            // 
            this.repEngTime.AutoHeight = false;
            this.repEngTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repEngTime.DisplayFormat.FormatString = "{0:F1}";
            this.repEngTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repEngTime.EditFormat.FormatString = "{0:F1}";
            this.repEngTime.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repEngTime.Name = "repEngTime";
            this.repEngTime.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repEngTime.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repEngTime.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repAngSpeed
            // 
            this.repAngSpeed.AutoHeight = false;
            this.repAngSpeed.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repAngSpeed.Name = "repAngSpeed";
            this.repAngSpeed.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repAngSpeed.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repAngSpeed.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repAngAngle
            // 
            this.repAngAngle.AutoHeight = false;
            this.repAngAngle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repAngAngle.Name = "repAngAngle";
            this.repAngAngle.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repAngAngle.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repAngAngle.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // rowPreset
            // 
            this.rowPreset.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.rowPreset.AppearanceCell.Options.UseFont = true;
            this.rowPreset.AppearanceCell.Options.UseTextOptions = true;
            this.rowPreset.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowPreset.Fixed = DevExpress.XtraVerticalGrid.Rows.FixedStyle.Top;
            this.rowPreset.Height = 25;
            this.rowPreset.InternalFixed = DevExpress.XtraVerticalGrid.Rows.FixedStyle.Top;
            this.rowPreset.Name = "rowPreset";
            this.rowPreset.OptionsRow.AllowFocus = false;
            this.rowPreset.OptionsRow.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rowPreset.OptionsRow.AllowMove = false;
            this.rowPreset.OptionsRow.AllowSize = false;
            this.rowPreset.Properties.AllowEdit = false;
            this.rowPreset.Properties.Caption = "<b>Preset</b>";
            this.rowPreset.Properties.FieldName = "Preset";
            // 
            // catFreeReverse
            // 
            this.catFreeReverse.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowReverseSpeed,
            this.rowReverseAngle});
            this.catFreeReverse.Height = 25;
            this.catFreeReverse.Name = "catFreeReverse";
            this.catFreeReverse.OptionsRow.AllowMove = false;
            this.catFreeReverse.OptionsRow.AllowSize = false;
            this.catFreeReverse.Properties.Caption = "Free reverse rotation";
            // 
            // rowReverseSpeed
            // 
            this.rowReverseSpeed.AppearanceCell.Options.UseTextOptions = true;
            this.rowReverseSpeed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowReverseSpeed.AppearanceHeader.Options.UseTextOptions = true;
            this.rowReverseSpeed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowReverseSpeed.Height = 30;
            this.rowReverseSpeed.Name = "rowReverseSpeed";
            this.rowReverseSpeed.OptionsRow.AllowMove = false;
            this.rowReverseSpeed.OptionsRow.AllowSize = false;
            this.rowReverseSpeed.Properties.Caption = "Speed (rpm)";
            this.rowReverseSpeed.Properties.FieldName = "FreeReverseSpeed";
            this.rowReverseSpeed.Properties.RowEdit = this.repFreeRevSpeed;
            // 
            // rowReverseAngle
            // 
            this.rowReverseAngle.AppearanceCell.Options.UseTextOptions = true;
            this.rowReverseAngle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowReverseAngle.AppearanceHeader.Options.UseTextOptions = true;
            this.rowReverseAngle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowReverseAngle.Height = 30;
            this.rowReverseAngle.Name = "rowReverseAngle";
            this.rowReverseAngle.OptionsRow.AllowMove = false;
            this.rowReverseAngle.OptionsRow.AllowSize = false;
            this.rowReverseAngle.Properties.Caption = "Angle (turn)";
            this.rowReverseAngle.Properties.FieldName = "FreeReverseAngle";
            this.rowReverseAngle.Properties.RowEdit = this.repFreeRevAngle;
            // 
            // catThreadTapping
            // 
            this.catThreadTapping.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowThreadMin,
            this.rowThreadMax,
            this.rowThreadSpeed,
            this.rowThreadTorque,
            this.rowThreadTapping});
            this.catThreadTapping.Height = 25;
            this.catThreadTapping.Name = "catThreadTapping";
            this.catThreadTapping.OptionsRow.AllowMove = false;
            this.catThreadTapping.OptionsRow.AllowSize = false;
            this.catThreadTapping.Properties.Caption = "Thread tapping";
            // 
            // rowThreadMin
            // 
            this.rowThreadMin.AppearanceCell.Options.UseTextOptions = true;
            this.rowThreadMin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowThreadMin.AppearanceHeader.Options.UseTextOptions = true;
            this.rowThreadMin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowThreadMin.Height = 30;
            this.rowThreadMin.Name = "rowThreadMin";
            this.rowThreadMin.OptionsRow.AllowMove = false;
            this.rowThreadMin.OptionsRow.AllowSize = false;
            this.rowThreadMin.Properties.Caption = "Min torque (unit)";
            this.rowThreadMin.Properties.FieldName = "ThreadTappingMinTorque";
            this.rowThreadMin.Properties.RowEdit = this.repThreadMin;
            // 
            // rowThreadMax
            // 
            this.rowThreadMax.AppearanceCell.Options.UseTextOptions = true;
            this.rowThreadMax.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowThreadMax.AppearanceHeader.Options.UseTextOptions = true;
            this.rowThreadMax.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowThreadMax.Height = 30;
            this.rowThreadMax.Name = "rowThreadMax";
            this.rowThreadMax.OptionsRow.AllowMove = false;
            this.rowThreadMax.OptionsRow.AllowSize = false;
            this.rowThreadMax.Properties.Caption = "Max torque (unit)";
            this.rowThreadMax.Properties.FieldName = "ThreadTappingMaxTorque";
            this.rowThreadMax.Properties.RowEdit = this.repThreadMax;
            // 
            // rowThreadSpeed
            // 
            this.rowThreadSpeed.AppearanceCell.Options.UseTextOptions = true;
            this.rowThreadSpeed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowThreadSpeed.AppearanceHeader.Options.UseTextOptions = true;
            this.rowThreadSpeed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowThreadSpeed.Height = 30;
            this.rowThreadSpeed.Name = "rowThreadSpeed";
            this.rowThreadSpeed.OptionsRow.AllowMove = false;
            this.rowThreadSpeed.OptionsRow.AllowSize = false;
            this.rowThreadSpeed.Properties.Caption = "Speed (rpm)";
            this.rowThreadSpeed.Properties.FieldName = "ThreadTappingSpeed";
            this.rowThreadSpeed.Properties.RowEdit = this.repThreadSpeed;
            // 
            // rowThreadTorque
            // 
            this.rowThreadTorque.AppearanceCell.Options.UseTextOptions = true;
            this.rowThreadTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowThreadTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.rowThreadTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowThreadTorque.Height = 30;
            this.rowThreadTorque.Name = "rowThreadTorque";
            this.rowThreadTorque.OptionsRow.AllowMove = false;
            this.rowThreadTorque.OptionsRow.AllowSize = false;
            this.rowThreadTorque.Properties.Caption = "Thread tapping end torque (unit)";
            this.rowThreadTorque.Properties.FieldName = "ThreadTappingTorque";
            this.rowThreadTorque.Properties.RowEdit = this.repThreadTorque;
            // 
            // rowThreadTapping
            // 
            this.rowThreadTapping.AppearanceCell.Options.UseTextOptions = true;
            this.rowThreadTapping.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowThreadTapping.AppearanceHeader.Options.UseTextOptions = true;
            this.rowThreadTapping.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowThreadTapping.Height = 30;
            this.rowThreadTapping.Name = "rowThreadTapping";
            this.rowThreadTapping.OptionsRow.AllowMove = false;
            this.rowThreadTapping.OptionsRow.AllowSize = false;
            this.rowThreadTapping.Properties.Caption = "Angle start from thread tapping";
            this.rowThreadTapping.Properties.FieldName = "ThreadTappingAngleStart";
            // 
            // catEngaging
            // 
            this.catEngaging.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowEngagingSpeed,
            this.rowEngagingTorque,
            this.rowEngagingAngleLimit,
            this.rowEngagingTimeLimit,
            this.rowEngaging});
            this.catEngaging.Height = 25;
            this.catEngaging.Name = "catEngaging";
            this.catEngaging.OptionsRow.AllowMove = false;
            this.catEngaging.OptionsRow.AllowSize = false;
            this.catEngaging.Properties.Caption = "Engaging torque detection";
            // 
            // rowEngagingSpeed
            // 
            this.rowEngagingSpeed.AppearanceCell.Options.UseTextOptions = true;
            this.rowEngagingSpeed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowEngagingSpeed.AppearanceHeader.Options.UseTextOptions = true;
            this.rowEngagingSpeed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowEngagingSpeed.Height = 30;
            this.rowEngagingSpeed.Name = "rowEngagingSpeed";
            this.rowEngagingSpeed.OptionsRow.AllowMove = false;
            this.rowEngagingSpeed.OptionsRow.AllowSize = false;
            this.rowEngagingSpeed.Properties.Caption = "Speed (rpm)";
            this.rowEngagingSpeed.Properties.FieldName = "EngagingSpeed";
            this.rowEngagingSpeed.Properties.RowEdit = this.repEngSpeed;
            // 
            // rowEngagingTorque
            // 
            this.rowEngagingTorque.AppearanceCell.Options.UseTextOptions = true;
            this.rowEngagingTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowEngagingTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.rowEngagingTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowEngagingTorque.Height = 30;
            this.rowEngagingTorque.Name = "rowEngagingTorque";
            this.rowEngagingTorque.OptionsRow.AllowMove = false;
            this.rowEngagingTorque.OptionsRow.AllowSize = false;
            this.rowEngagingTorque.Properties.Caption = "Torque (%)";
            this.rowEngagingTorque.Properties.FieldName = "EngagingTorque";
            this.rowEngagingTorque.Properties.RowEdit = this.repEngTorque;
            // 
            // rowEngagingAngleLimit
            // 
            this.rowEngagingAngleLimit.AppearanceCell.Options.UseTextOptions = true;
            this.rowEngagingAngleLimit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowEngagingAngleLimit.AppearanceHeader.Options.UseTextOptions = true;
            this.rowEngagingAngleLimit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowEngagingAngleLimit.Height = 30;
            this.rowEngagingAngleLimit.Name = "rowEngagingAngleLimit";
            this.rowEngagingAngleLimit.OptionsRow.AllowMove = false;
            this.rowEngagingAngleLimit.OptionsRow.AllowSize = false;
            this.rowEngagingAngleLimit.Properties.Caption = "Angle limit (turn)";
            this.rowEngagingAngleLimit.Properties.FieldName = "EngagingAngleLimit";
            this.rowEngagingAngleLimit.Properties.RowEdit = this.repEngAngle;
            // 
            // rowEngagingTimeLimit
            // 
            this.rowEngagingTimeLimit.AppearanceCell.Options.UseTextOptions = true;
            this.rowEngagingTimeLimit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowEngagingTimeLimit.AppearanceHeader.Options.UseTextOptions = true;
            this.rowEngagingTimeLimit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowEngagingTimeLimit.Height = 30;
            this.rowEngagingTimeLimit.Name = "rowEngagingTimeLimit";
            this.rowEngagingTimeLimit.OptionsRow.AllowMove = false;
            this.rowEngagingTimeLimit.OptionsRow.AllowSize = false;
            this.rowEngagingTimeLimit.Properties.Caption = "Time limit (sec)";
            this.rowEngagingTimeLimit.Properties.FieldName = "EngagingTimeLimit";
            this.rowEngagingTimeLimit.Properties.RowEdit = this.repEngTime;
            // 
            // rowEngaging
            // 
            this.rowEngaging.AppearanceCell.Options.UseTextOptions = true;
            this.rowEngaging.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowEngaging.AppearanceHeader.Options.UseTextOptions = true;
            this.rowEngaging.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowEngaging.Height = 30;
            this.rowEngaging.Name = "rowEngaging";
            this.rowEngaging.OptionsRow.AllowMove = false;
            this.rowEngaging.OptionsRow.AllowSize = false;
            this.rowEngaging.Properties.Caption = "Angle start from engaging";
            this.rowEngaging.Properties.FieldName = "EngagingAngleStart";
            // 
            // catTorqueAfter
            // 
            this.catTorqueAfter.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowTorqueAfterSpeed,
            this.rowTorqueAfterAngle,
            this.rowTorqueAfterDirection});
            this.catTorqueAfter.Height = 25;
            this.catTorqueAfter.Name = "catTorqueAfter";
            this.catTorqueAfter.OptionsRow.AllowMove = false;
            this.catTorqueAfter.OptionsRow.AllowSize = false;
            this.catTorqueAfter.Properties.Caption = "Angle after torque-up";
            // 
            // rowTorqueAfterSpeed
            // 
            this.rowTorqueAfterSpeed.AppearanceCell.Options.UseTextOptions = true;
            this.rowTorqueAfterSpeed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowTorqueAfterSpeed.AppearanceHeader.Options.UseTextOptions = true;
            this.rowTorqueAfterSpeed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowTorqueAfterSpeed.Height = 30;
            this.rowTorqueAfterSpeed.Name = "rowTorqueAfterSpeed";
            this.rowTorqueAfterSpeed.OptionsRow.AllowMove = false;
            this.rowTorqueAfterSpeed.OptionsRow.AllowSize = false;
            this.rowTorqueAfterSpeed.Properties.Caption = "Speed (rpm)";
            this.rowTorqueAfterSpeed.Properties.FieldName = "SpeedAfterTorque";
            this.rowTorqueAfterSpeed.Properties.RowEdit = this.repAngSpeed;
            // 
            // rowTorqueAfterAngle
            // 
            this.rowTorqueAfterAngle.AppearanceCell.Options.UseTextOptions = true;
            this.rowTorqueAfterAngle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowTorqueAfterAngle.AppearanceHeader.Options.UseTextOptions = true;
            this.rowTorqueAfterAngle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowTorqueAfterAngle.Height = 30;
            this.rowTorqueAfterAngle.Name = "rowTorqueAfterAngle";
            this.rowTorqueAfterAngle.OptionsRow.AllowMove = false;
            this.rowTorqueAfterAngle.OptionsRow.AllowSize = false;
            this.rowTorqueAfterAngle.Properties.Caption = "Angle (degree)";
            this.rowTorqueAfterAngle.Properties.FieldName = "AngleAfterTorque";
            this.rowTorqueAfterAngle.Properties.RowEdit = this.repAngAngle;
            // 
            // rowTorqueAfterDirection
            // 
            this.rowTorqueAfterDirection.AppearanceCell.Options.UseTextOptions = true;
            this.rowTorqueAfterDirection.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowTorqueAfterDirection.AppearanceHeader.Options.UseTextOptions = true;
            this.rowTorqueAfterDirection.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowTorqueAfterDirection.Height = 30;
            this.rowTorqueAfterDirection.Name = "rowTorqueAfterDirection";
            this.rowTorqueAfterDirection.OptionsRow.AllowMove = false;
            this.rowTorqueAfterDirection.OptionsRow.AllowSize = false;
            this.rowTorqueAfterDirection.Properties.Caption = "Direction";
            this.rowTorqueAfterDirection.Properties.FieldName = "DirectionAfterTorqueTypes";
            // 
            // PageAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcAdvanced);
            this.Name = "PageAdvanced";
            this.Size = new System.Drawing.Size(800, 480);
            this.Load += new System.EventHandler(this.PageAdvanced_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFreeRevSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFreeRevAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repThreadMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repThreadMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repThreadSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repThreadTorque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEngSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEngTorque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEngAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEngTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAngSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAngAngle)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The vertical grid bound to AdvancedList; its focused record and row drive every handler
        /// above.
        /// </summary>
        private DevExpress.XtraVerticalGrid.VGridControl gcAdvanced;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPreset;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catFreeReverse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowReverseSpeed;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowReverseAngle;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catThreadTapping;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowThreadMin;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowThreadMax;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowThreadSpeed;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowThreadTorque;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowThreadTapping;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catEngaging;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEngagingSpeed;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEngagingTorque;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEngagingAngleLimit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEngagingTimeLimit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEngaging;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catTorqueAfter;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTorqueAfterSpeed;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTorqueAfterAngle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTorqueAfterDirection;
        /// <summary>
        /// Popup editors for the numeric rows; their display formats show one decimal place for
        /// divisor 10 slots and two for divisor 100 slots.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repFreeRevSpeed;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repFreeRevAngle;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repThreadMin;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repThreadMax;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repThreadSpeed;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repThreadTorque;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repEngSpeed;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repEngTorque;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repEngAngle;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repEngTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repAngSpeed;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repAngAngle;
    }
}
