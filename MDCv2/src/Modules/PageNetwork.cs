/*
 * Shows a device's network settings in a vertical grid and keeps them in step with registers 307
 * to 320. One NetworkItem, the only entry of NetworkList, stores the fourteen register values in
 * order: mode, four IP octets, four mask octets, four gateway octets, then port. It presents them
 * as dotted strings for the grid rows. UpdateValue writes incoming register values into that item
 * and refreshes the grid, while grid edits go back out through ChangedValue, one call per
 * register. Load must run before UpdateValue or any edit, because Load creates the item.
 */
using MDCv2.Forms;
using MDCv2.Records;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace MDCv2.Modules
{
    public partial class PageNetwork : DevExpress.XtraEditors.XtraUserControl, IModule, IMonitor
    {
        #region Class

        /// <summary>
        /// Flat register image: Values index i holds register 307 + i, and each property reads or
        /// writes a fixed slice of it.
        /// </summary>
        private class NetworkItem
        {
            public List<int> Values { get; } = new List<int>();

            public NetworkItem()
            {
                // Values starts empty, so this fills it with Count (14) zeros; every property
                // indexer relies on all 14 slots existing.
                Values.AddRange(new int[Count - Values.Count]);
            }

            public NetworkModeTypes Mode { get => (NetworkModeTypes)Values[0]; set => Values[0] = (int)value; }

            public string IpAddress
            {
                get => string.Join(".", Values.Skip(1).Take(4));
                set
                {
                    // Parts are written in order from index 1, so a string with fewer than four
                    // parts updates only the leading octets, and a non-numeric part makes
                    // Convert.ToInt32 throw.
                    var split_value = value.Split('.');

                    for (var i = 0; i < split_value.Length; i++) Values[1 + i] = Convert.ToInt32(split_value[i]);
                }
            }

            public string NetMask
            {
                get => string.Join(".", Values.Skip(5).Take(4));
                set
                {
                    var split_value = value.Split('.');

                    for (var i = 0; i < split_value.Length; i++) Values[5 + i] = Convert.ToInt32(split_value[i]);
                }
            }

            public string Gateway
            {
                get => string.Join(".", Values.Skip(9).Take(4));
                set
                {
                    var split_value = value.Split('.');

                    for (var i = 0; i < split_value.Length; i++) Values[9 + i] = Convert.ToInt32(split_value[i]);
                }
            }

            /// <summary>
            /// The last slot, index 13, matching register 320.
            /// </summary>
            public int Port { get => Values[13]; set => Values[13] = value; }

            /// <summary>
            /// Equals the sum of CountAddress (1+4+4+4+1).
            /// </summary>
            public static int Count => 14;
        }

        #endregion Class

        #region Properties

        /// <summary>
        /// Grid data source; it holds one item after Load, and the rest of the class reads it
        /// through First().
        /// </summary>
        private BindingList<NetworkItem> NetworkList { get; } = new BindingList<NetworkItem>();

        /// <summary>
        /// One popup shared by every port editor; Load places a FormLimitValue inside it.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerControl PopLimitValue { get; } = new DevExpress.XtraEditors.PopupContainerControl();

        #endregion Properties

        #region IModule

        public Pages Type { get; } = Pages.Network;

        public bool RequestState { get; set; } = true;

        /// <summary>
        /// Start register of each grid row, in row order: mode, IP, mask, gateway, port. It is
        /// paired by index with CountAddress, so both arrays must follow the child row order of
        /// catNetwork.
        /// </summary>
        public ushort[] MinAddress { get; } =
        {
            307,
            308, 312, 316,
            320,
        };

        public ushort[] CountAddress { get; } =
        {
            1,
            4, 4, 4,
            1,
        };

        #endregion IModule

        #region IMonitor

        public ChangedValueDelegate ChangedValue { get; set; } = null;

        public ushort[] MorAddress { get; } = null;

        public ushort[] MorCount { get; } = null;

        public bool Activate { get; set; } = false;

        public bool MonitorState { get; set; } = false;

        public DateTime RequestIntervalTime { get; set; } = DateTime.MinValue;

        public void UpdateValue(int addr, int count, int[] values)
        {
            for (var i = 0; i < count; i++)
            {
                var get_addr = addr + i;
                // Registers are mapped one to one onto Values from 307, so 307..320 cover indexes
                // 0..13. The check uses MinAddress.Last() (320) as the upper bound because the
                // port is a single register. The first address outside that range ends the loop.
                if (get_addr < MinAddress.First() || get_addr > MinAddress.Last()) break;

                var change_addr = get_addr - MinAddress.First();
                // NetworkList must already hold its item from Load, or First() throws. Example:
                // addr 312 and count 4 write Values[5..8], the net mask.
                NetworkList.First().Values[change_addr] = values[i];
            }

            // BeginInvoke needs a window handle; without one the values are still stored and only
            // the refresh is skipped.
            if (!IsHandleCreated) return;
            // Posting keeps the refresh on the thread that owns the grid.
            gcNetwork.BeginInvoke(new Action(() => gcNetwork.RefreshDataSource()));
        }

        #endregion IMonitor

        #region Constructor

        public PageNetwork()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Event Method

        private void PageNetwork_Load(object sender, EventArgs e)
        {
            // Creates the single item that UpdateValue and the edit handlers read with First().
            NetworkList.Add(new NetworkItem());

            repNetMode.Items.AddRange(Enum.GetValues(typeof(NetworkModeTypes)));
            gcNetwork.DataSource = NetworkList;

            // QueryPopUp and QueryResultValue later find this FormLimitValue by type.
            PopLimitValue.Controls.Add(new FormLimitValue());
        }

        private void gcNetwork_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            var find_row = e.Row.Index;
            // Take(0) is empty and Aggregate would throw, hence the guard for the first row.
            // Example: the gateway row, index 3, gives 1+4+4 = 9, so Values[9..12] go to registers
            // 316..319.
            var before_row = (find_row <= 0) ? 0 : CountAddress.Take(find_row).Aggregate((x, y) => (ushort)(x + y));
            for (var i = 0; i < CountAddress[find_row]; i++)
            {
                var addr = MinAddress[find_row] + i;
                var value = NetworkList.First().Values[before_row + i];

                // Every register of the row is sent, including octets that did not change.
                ChangedValue?.Invoke((ushort)addr, (ushort)value);
            }
        }

        private void gcNetwork_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            var repository = gcNetwork.ActiveEditorViewInfo.Item as DevExpress.XtraEditors.Repository.RepositoryItem;
            // Only the port editor, an exact RepositoryItemPopupContainerEdit, is checked here;
            // the address rows rely on their regex mask.
            if (repository is null || repository.GetType() != typeof(DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit)) return;

            if (!string.IsNullOrWhiteSpace($"{e.Value}"))
            {
                if (int.TryParse($"{e.Value}", out var value) is true)
                {
                    // This range matches the track bar limits set in repNetPort_QueryPopUp.
                    if (value >= 0 && value <= 9999)
                    {
                        return;
                    }
                    else
                    {
                        e.ErrorText = $"The value is out of range.{Environment.NewLine}0 ~ 9999";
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

            // Reached only when a check failed; this keeps the editor open and shows ErrorText.
            e.Valid = false;
        }

        private void repNetPort_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.PopupContainerEdit editor)) return;

            // The shared popup is attached again each time one opens.
            editor.Properties.PopupControl = PopLimitValue;
            if (!(editor.Properties.PopupControl is DevExpress.XtraEditors.PopupContainerControl popupControl) || !(popupControl.Controls.OfType<FormLimitValue>().FirstOrDefault() is FormLimitValue formLimit)) return;

            popupControl.AutoSize = false;
            popupControl.MinimumSize = new System.Drawing.Size(250, 55);
            popupControl.Size = popupControl.MinimumSize;

            popupControl.PopupContainerProperties.PopupSizeable = false;
            popupControl.PopupContainerProperties.ShowPopupCloseButton = false;

            if (!(formLimit.Controls.OfType<DevExpress.XtraEditors.TrackBarControl>().ToList()[0] is DevExpress.XtraEditors.TrackBarControl trackBar)) return;
            var properties = trackBar.Properties;
            // Repeats the assignment until the track bar reports exactly 0 and 9999.
            while (!(properties.Minimum is 0 && properties.Maximum is 9999))
            {
                properties.Minimum = 0;
                properties.Maximum = 9999;
            }

            properties.Labels.Clear();
            properties.Labels.Add(new DevExpress.XtraEditors.Repository.TrackBarLabel($"{properties.Minimum}", properties.Minimum));
            properties.Labels.Add(new DevExpress.XtraEditors.Repository.TrackBarLabel($"{properties.Maximum}", properties.Maximum));
            // For 0..9999, integer division gives tick and small steps of 999 and a large step of
            // 4999.
            properties.TickFrequency = ((properties.Maximum - properties.Minimum) / 10);
            properties.SmallChange = ((properties.Maximum - properties.Minimum) / 10);
            properties.LargeChange = ((properties.Maximum - properties.Minimum) / 2);

            try
            {
                // Empty text, or text that can't be converted, puts the thumb at Minimum (0);
                // numeric text goes through double to int, so 502 stays 502.
                trackBar.Value = string.IsNullOrWhiteSpace(editor.Text) is false ? Convert.ToInt32(Convert.ToDouble(editor.EditValue)) : properties.Minimum;
            }
            catch (Exception)
            {
                trackBar.Value = properties.Minimum;
            }
        }

        private void repNetPort_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.PopupContainerEdit editor)) return;

            if (!(editor.Properties.PopupControl is DevExpress.XtraEditors.PopupContainerControl popupControl) || !(popupControl.Controls.OfType<FormLimitValue>().FirstOrDefault() is FormLimitValue formLimit)) return;
            if (!(formLimit.Controls.OfType<DevExpress.XtraEditors.TrackBarControl>().ToList()[0] is DevExpress.XtraEditors.TrackBarControl trackBar)) return;

            // Count - 1 is index 13, the port slot.
            var set_item = NetworkList.First().Values.Count - 1;
            // An unchanged value sends nothing and leaves the cell as it is.
            if (NetworkList.First().Values[set_item] == trackBar.Value) return;

            NetworkList.First().Values[set_item] = trackBar.Value;

            // The last MinAddress entry is 320, the port register.
            var addr = MinAddress[MinAddress.Length - 1];
            
            ChangedValue?.Invoke(addr, (ushort)NetworkList.First().Values[set_item]);
            // If the editor carries an error text, the cell value is replaced with the stored port
            // value.
            if (string.IsNullOrWhiteSpace(editor.ErrorText) is false) e.Value = NetworkList.First().Values[set_item];
        }

        #endregion Event Method
    }
}
