/*
 * Shows a vertical grid of eight input and eight output function assignments, each row tied to one
 * register counted up from 0xE2. On load, each row's Tag gets its register address, both lookup
 * editors get their function lists, and a single InOutItem record is bound to the grid. Register
 * blocks arrive through UpdateValue, which writes them into that record and refreshes the grid. A
 * user edit is sent out through ChangedValue as the row's address and its new value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace MDCv2.Modules
{
    public partial class PageInOut : DevExpress.XtraEditors.XtraUserControl, IModule, IMonitor
    {
        public Records.Pages Type { get; } = Records.Pages.InOut;
        public ushort[] MinAddress { get; } = { 0xE2 };
        public ushort[] CountAddress { get; } = { (ushort)InOutItem.Count };
        public bool RequestState { get; set; } = true;

        private BindingList<InOutItem> InOutList { get; } = new BindingList<InOutItem>();

        public PageInOut()
        {
            InitializeComponent();
        }

        private void PageInOut_Load(object sender, EventArgs e)
        {
            for (var i = 0; i < gcInOut.Rows.Count; i++)
            {
                var parent = gcInOut.Rows[i];
                for (var j = 0; j < parent.ChildRows.Count; j++)
                {
                    // Address = base + category index × PortCount + child index. For example,
                    // Output3 (i = 1, j = 2) gets 0xE2 + 8 + 2 = 0xEC, which is Values index 10.
                    // This holds only while the designer's row order matches the Values layout.
                    parent.ChildRows[j].Tag = MinAddress[0] + (i * InOutItem.PortCount) + j;
                }
            }

            // Each function text is paired with its position in the list, and that position is the
            // value stored in the cell.
            repInput.DataSource = Records.Texts.InputFunctions.Select((func, index) => new ListItem(index, func)).ToList();
            repOutput.DataSource = Records.Texts.OutputFunctions.Select((func, index) => new ListItem(index, func)).ToList();

            // The grid shows one record, and both CellValueChanged and UpdateValue work on
            // InOutList[0].
            InOutList.Add(new InOutItem());
            gcInOut.DataSource = InOutList;
        }

        private void gcInOut_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            // The grid has already written the edit into Values through the bound property, so
            // reading Values by the row's address gives the new value.
            var addr = Convert.ToInt32(e.Row.Tag);
            var index = addr - MinAddress[0];
            var value = InOutList[0].Values[index];
            ChangedValue?.Invoke((ushort)addr, (ushort)value);
        }

        #region Implementation IMonitor

        public ChangedValueDelegate ChangedValue { get; set; }
        public ushort[] MorAddress { get; }
        public ushort[] MorCount { get; }
        public bool Activate { get; set; }
        public bool MonitorState { get; set; }
        public DateTime RequestIntervalTime { get; set; }
        public void UpdateValue(int addr, int count, int[] values)
        {
            for (var i = 0; i < count; i++)
            {
                // Each register is range-checked. The first one outside 0xE2..0xF1 ends the loop,
                // so a block starting outside it writes nothing.
                if (addr + i < MinAddress[0] || addr + i >= MinAddress[0] + CountAddress[0]) break;

                // For example, a block at 0xEA with i = 1 writes index 9, which is Output2.
                var index = addr - MinAddress[0] + i;
                InOutList[0].Values[index] = values[i];
            }

            // BeginInvoke needs a window handle, so before one exists only the stored values
            // change. The refresh runs on the grid's UI thread.
            if (!IsHandleCreated) return;
            gcInOut.BeginInvoke(new Action(() =>
            {
                gcInOut.RefreshDataSource();
            }));
        }

        #endregion

        /// <summary>
        /// Holds sixteen ints: indexes 0 to 7 back Input1 to Input8, and 8 to 15 back Output1 to
        /// Output8. The property names match the grid rows' FieldNames.
        /// </summary>
        private class InOutItem
        {
            public List<int> Values { get; } = new List<int>();

            public static int Count { get; } = 16;
            /// <summary>
            /// PortCount is 8, the address step between the input and output categories.
            /// </summary>
            public static int PortCount { get; } = Count / 2;

            public InOutItem()
            {
                // Values starts empty, so this fills it with Count zeros.
                Values.AddRange(new int[Count - Values.Count]);
            }

            #region Input values

            public int Input1 { get => Values[0]; set => Values[0] = value; }
            public int Input2 { get => Values[1]; set => Values[1] = value; }
            public int Input3 { get => Values[2]; set => Values[2] = value; }
            public int Input4 { get => Values[3]; set => Values[3] = value; }
            public int Input5 { get => Values[4]; set => Values[4] = value; }
            public int Input6 { get => Values[5]; set => Values[5] = value; }
            public int Input7 { get => Values[6]; set => Values[6] = value; }
            public int Input8 { get => Values[7]; set => Values[7] = value; }

            #endregion

            #region Output values

            public int Output1 { get => Values[8]; set => Values[8] = value; }
            public int Output2 { get => Values[9]; set => Values[9] = value; }
            public int Output3 { get => Values[10]; set => Values[10] = value; }
            public int Output4 { get => Values[11]; set => Values[11] = value; }
            public int Output5 { get => Values[12]; set => Values[12] = value; }
            public int Output6 { get => Values[13]; set => Values[13] = value; }
            public int Output7 { get => Values[14]; set => Values[14] = value; }
            public int Output8 { get => Values[15]; set => Values[15] = value; }

            #endregion
        }
    }
}
