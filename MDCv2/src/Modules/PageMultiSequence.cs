/*
 * Edits two multi-sequences of ten steps each, with every step held as one 16-bit word where the
 * thousands give the command and the last three digits give the step value. Grid edits and popup
 * trackbar picks pass through the handlers below and leave through ChangedValue as an address and
 * a packed word. Words read from the device come back through UpdateValue, which overwrites the
 * list and repaints the grid on the UI thread. The list is only filled in the Load handler, so
 * UpdateValue depends on Load having run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

using MDCv2.Records;

namespace MDCv2.Modules
{
    public partial class PageMultiSequence : DevExpress.XtraEditors.XtraUserControl, IModule, IMonitor
    {
        #region Field

        public Pages Type { get; } = Pages.MultiSequence;

        /// <summary>
        /// One grid row; Command and StepValue are views over the single packed Value, e.g. Command
        /// 3 with StepValue 25 is stored as 3025.
        /// </summary>
        private class MsStepItem
        {
            public MsStepItem(int ms, int step) { Ms = ms; Step = step; }
            public int Value { get; set; }
            public int Ms { get; set; }
            public int Step { get; set; }
            public int Command
            {
                get => Value / 1000;
                // Keeps the low three digits: Value 3025 set to Command 5 gives 25 + 5000 = 5025.
                set => Value = Value % 1000 + value * 1000;
            }
            public int StepValue
            {
                get => Value % 1000;
                // Keeps the command part: 5025 set to 7 gives 5000 + 7 = 5007; a value of 1000 or
                // more would carry into the command digits, which is why the value ranges below
                // stop at 999.
                set => Value = Value - Value % 1000 + value;
            }
            /// <summary>
            /// Steps per sequence, used both for building the list and for turning Ms/Step into an
            /// index.
            /// </summary>
            public static int Count { get; } = 10;
        }
        private const int MaxMs = 2;
        private List<MsStepItem> MsStepList { get; } = new List<MsStepItem>();
        private DevExpress.XtraEditors.PopupContainerControl PopLimitValue { get; } = new DevExpress.XtraEditors.PopupContainerControl();

        public ushort[] MinAddress { get; } = new ushort[] { 321 };
        /// <summary>
        /// With 2 sequences of 10 steps this is 20 words, covering addresses 321 through 340.
        /// </summary>
        public ushort[] CountAddress { get; } = new ushort[] { (ushort)(MaxMs * MsStepItem.Count) };
        public bool RequestState { get; set; } = true;
        #endregion

        public PageMultiSequence() { InitializeComponent(); }

        private void PageMultiSequence_Load(object sender, EventArgs e)
        {
            // Sequence-major order makes list index = (Ms - 1) * 10 + (Step - 1), which the
            // address math in the handlers relies on.
            for (int ms = 0; ms < MaxMs; ms++)
                for (int step = 0; step < MsStepItem.Count; step++)
                    MsStepList.Add(new MsStepItem(ms + 1, step + 1));

            // The position of each text becomes the stored command number, which the other
            // handlers cast to MsCommandTypes.
            repMsCommand.DataSource = Texts.MultiSequenceFunctions.Select((func, index) => new ListItem(index, func)).ToList();

            gcMS.DataSource = MsStepList;

            // One shared FormLimitValue is hosted here and looked up by type whenever a popup
            // opens or closes.
            PopLimitValue.Controls.Add(new Forms.FormLimitValue());
        }

        private void gvMS_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (!(gvMS.GetFocusedRow() is MsStepItem focus)) return;

            // Maps the row to its register, e.g. Ms 2, Step 3 gives 10 + 2 + 321 = 333.
            int focusAddress = (focus.Ms - 1) * MsStepItem.Count + (focus.Step - 1) + MinAddress[0];
            int focusValue = focus.Value;
            // After a command change the word sent keeps only the command digits, so the old step
            // value is not carried over.
            if (gvMS.FocusedColumn == colMsCommand)
                focusValue -= focusValue % 1000;
            // A None command is sent as a zero word whatever its step value.
            if (focus.Command == (int)MsCommandTypes.None)
                focusValue = 0;

            ChangedValue?.Invoke((ushort)focusAddress, (ushort)focusValue);
        }

        private void gvMS_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only the Value column is reformatted, and only when a list row exists to read the
            // command from.
            if (e.Column != colMsValue || e.ListSourceRowIndex == int.MinValue) return;
            // The text depends on the row's command; a command number outside the handled cases
            // throws.
            switch ((MsCommandTypes)gvMS.GetListSourceRowCellValue(e.ListSourceRowIndex, "Command"))
            {
                case MsCommandTypes.None:
                case MsCommandTypes.End:
                case MsCommandTypes.SubIf:
                    e.DisplayText = "-";
                    break;
                case MsCommandTypes.Fastening:
                case MsCommandTypes.SelectPreset:
                    e.DisplayText = string.Format("Preset: {0}", e.Value);
                    break;
                case MsCommandTypes.Delay:
                    e.DisplayText = string.Format("{0} * 10(ms)", e.Value);
                    break;
                case MsCommandTypes.Loosening:
                    e.DisplayText = string.Format("{0} * 0.1(turn)", e.Value);
                    break;
                case MsCommandTypes.Jump:
                    e.DisplayText = string.Format("Step: {0}", e.Value);
                    break;
                case MsCommandTypes.CountValue:
                    e.DisplayText = string.Format("Count: {0}", e.Value);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void gvMS_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Validation applies only when the focused cell uses the popup editor, which is the
            // Value column.
            var repository = gvMS.GetViewInfo().RowsInfo.FindRow(gvMS.FocusedRowHandle).Cells[gvMS.FocusedColumn].Editor;
            if (repository == null || repository.GetType() != typeof(RepositoryItemPopupContainerEdit))
                return;

            var minValue = 0;
            var maxValue = 0;
            // An empty entry, a non-numeric entry and an out-of-range number each set their own
            // ErrorText and reach Valid = false; only an in-range number returns early.
            if (!string.IsNullOrWhiteSpace($"{e.Value}"))
            {
                if (int.TryParse($"{e.Value}", out int intValue))
                {
                    if (!(gvMS.GetFocusedRow() is MsStepItem focus)) return;
                    // None, End and SubIf keep the 0..0 range, so only 0 passes for them.
                    switch ((MsCommandTypes)focus.Command)
                    {
                        case MsCommandTypes.None:
                        case MsCommandTypes.End:
                        case MsCommandTypes.SubIf:
                            break;
                        case MsCommandTypes.Fastening:
                        case MsCommandTypes.SelectPreset:
                            minValue = 1;
                            maxValue = 15;
                            break;
                        case MsCommandTypes.Delay:
                        case MsCommandTypes.Loosening:
                        case MsCommandTypes.CountValue:
                            maxValue = 999;
                            break;
                        case MsCommandTypes.Jump:
                            minValue = 1;
                            maxValue = 10;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                    if (intValue < minValue || intValue > maxValue)
                        e.ErrorText = string.Format("The value is out of range.{0}{1} ~ {2}", Environment.NewLine, minValue, maxValue);
                    else return;
                }
                else
                    e.ErrorText = "Invalid format value entered.";
            }
            else
                e.ErrorText = "Please enter a value.";

            e.Valid = false;
        }

        private void repMsValue_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.PopupContainerEdit edit)) return;
            // The popup control is shared by all rows, so it is set up again on every open for the
            // focused row's command.
            edit.Properties.PopupControl = PopLimitValue;

            edit.Properties.PopupControl.PopupContainerProperties.PopupSizeable = false;
            edit.Properties.PopupControl.PopupContainerProperties.ShowPopupCloseButton = false;

            var formLimit = PopLimitValue.Controls.OfType<Forms.FormLimitValue>().FirstOrDefault();
            if (formLimit == null) return;

            edit.Properties.PopupFormMinSize = new Size(10, 55);
            edit.Properties.PopupFormSize = new Size(10, 55);

            // The form matches the width of the cell's editor, with a fixed height of 55.
            formLimit.Size = new Size(edit.Size.Width, 55);

            var trackBarControl = formLimit.Controls.OfType<DevExpress.XtraEditors.TrackBarControl>().ToList()[0];
            if (trackBarControl == null) return;

            var trackBarProperty = trackBarControl.Properties;

            if (!(gvMS.GetFocusedRow() is MsStepItem focus)) return;

            int min = 0, max = 0;
            // Uses the same ranges as gvMS_ValidatingEditor; commands not listed get 0..0.
            switch ((MsCommandTypes)focus.Command)
            {
                case MsCommandTypes.Fastening:
                case MsCommandTypes.SelectPreset:
                    min = 1;
                    max = 15;
                    break;
                case MsCommandTypes.Jump:
                    min = 1;
                    max = 10;
                    break;
                case MsCommandTypes.Delay:
                case MsCommandTypes.Loosening:
                case MsCommandTypes.CountValue:
                    max = 999;
                    break;
            }
            // Repeats the pair of assignments until both bounds read back as min and max.
            while (trackBarProperty.Minimum != min || trackBarProperty.Maximum != max)
            {
                trackBarProperty.Minimum = min;
                trackBarProperty.Maximum = max;
            }
            trackBarProperty.Labels.Clear();
            trackBarProperty.Labels.Add(new TrackBarLabel($"{trackBarProperty.Minimum}", trackBarProperty.Minimum));
            trackBarProperty.Labels.Add(new TrackBarLabel($"{trackBarProperty.Maximum}", trackBarProperty.Maximum));
            // Steps come from the range: 1..15 gives tick 1, small 1, large 7; 0..999 gives 99,
            // 99, 499; 0..0 gives all zero.
            trackBarProperty.TickFrequency = (trackBarProperty.Maximum - trackBarProperty.Minimum) / 10;
            trackBarProperty.SmallChange = (trackBarProperty.Maximum - trackBarProperty.Minimum) / 10;
            trackBarProperty.LargeChange = (trackBarProperty.Maximum - trackBarProperty.Minimum) / 2;

            try {
                // Starts from the cell's current number, or from Minimum when the text is empty or
                // cannot be converted.
                trackBarControl.Value = !string.IsNullOrWhiteSpace(edit.Text) ? Convert.ToInt32(Convert.ToDouble(edit.EditValue)) : trackBarProperty.Minimum;
            } catch (Exception) {
                trackBarControl.Value = trackBarProperty.Minimum;
            }
        }

        private void repMsValue_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.PopupContainerEdit edit)) return;
            var popupControl = edit.Properties.PopupControl;
            if (popupControl == null || !(popupControl.Controls.OfType<Forms.FormLimitValue>().FirstOrDefault() is Forms.FormLimitValue formLimit))
                return;

            var trackBarControl = formLimit.Controls.OfType<DevExpress.XtraEditors.TrackBarControl>().ToList()[0];
            if (trackBarControl == null) return;

            if (!(gvMS.GetFocusedRow() is MsStepItem focus)) return;

            // Same index as the list layout; adding MinAddress[0] below turns it into the register
            // address.
            var editFocus = (focus.Ms - 1) * MsStepItem.Count + (focus.Step - 1);
            // When the trackbar value is unchanged, nothing is written and nothing is sent.
            if (MsStepList[editFocus].StepValue == trackBarControl.Value) return;

            MsStepList[editFocus].StepValue = trackBarControl.Value;

            // Sends the whole packed word, so the row's command digits go out together with the
            // new step value.
            ChangedValue?.Invoke((ushort)(editFocus + MinAddress[0]), (ushort)MsStepList[editFocus].Value);
            if (!string.IsNullOrWhiteSpace(edit.ErrorText))
                e.Value = MsStepList[editFocus].StepValue;
        }
        #region Module Function

        public ChangedValueDelegate ChangedValue { get; set; }

        public ushort[] MorAddress { get; }
        public ushort[] MorCount { get; }
        public bool Activate { get; set; }
        public bool MonitorState { get; set; }
        public DateTime RequestIntervalTime { get; set; }

        /// <summary>
        /// Copies words that start at addr into the list. It stops at the first address outside
        /// 321..340, so a block starting below 321 writes nothing. Example: addr 330, count 20
        /// fills indexes 9..19 and stops when i = 11.
        /// </summary>
        public void UpdateValue(int addr, int count, int[] values)
        {
            for (int i = 0; i < count; i++)
            {
                int value = values[i];
                if (addr + i < MinAddress[0] || addr + i >= MinAddress[0] + CountAddress[0]) break;

                int index = addr - MinAddress[0] + i;

                MsStepList[index].Value = value;
            }
            // The repaint is posted with BeginInvoke so that it runs on the control's thread, and
            // it is skipped until the handle exists.
            if (!IsHandleCreated) return;

            gcMS.BeginInvoke(new Action(() => {
                gcMS.RefreshDataSource();
            }));
        }
        #endregion
    }
}
