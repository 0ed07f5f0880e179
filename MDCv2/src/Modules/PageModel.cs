/*
 * Shows a 15-model by 20-step table of step commands, each step packed into one 16-bit word, and
 * mirrors a device address block that starts at 350. PageModel_Load builds the 300 ModelStepItem
 * rows and binds them to the grid. UpdateValue writes incoming words into those rows by address
 * and refreshes the grid on the UI thread. Edits go back out through ChangedValue as (address,
 * word) pairs: from gvModels_CellValueChanged for direct cell edits and from
 * repValue_QueryResultValue for the track-bar popup. Each row's command decides which editor,
 * range, popup limits and display text its two value cells get.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MDCv2.Forms;
using MDCv2.Records;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MDCv2.Modules
{
    public partial class PageModel : XtraUserControl, IModule, IMonitor
    {

        /// <summary>
        /// Flat list in model-major order: the item for model m, step s sits at (m - 1) * Count +
        /// (s - 1), and every address and index calculation below relies on that order.
        /// </summary>
        List<ModelStepItem> ModelStepList { get; } = new List<ModelStepItem>();

        private class ModelStepItem
        {
            public ModelStepItem(int model, int step)
            {
                this.Model = model;
                this.Step = step;
            }

            /// <summary>
            /// Packed word: bits 12-15 hold the command, bits 8-11 the first value and bits 0-7 the
            /// second value; for example 0x2305 reads as command 2, first value 3, second value 5.
            /// </summary>
            public int Value { get; set; }


            public int Model { get; set; }
            public int Step { get; set; }
            /// <summary>
            /// Masking with MaxModels (15) keeps the command to four bits; the setter keeps the low
            /// 12 bits and replaces only the top nibble.
            /// </summary>
            public ModelCommandTypes Command { get { return (ModelCommandTypes)((this.Value >> 12) & MaxModels); } set { this.Value = (Value & 0x0FFF) | (((int)value & MaxModels) << 12); } }
            /// <summary>
            /// Steps per model; multiplied by MaxModels it gives the 300 rows and the address
            /// count.
            /// </summary>
            public static int Count { get; } = 20;
            /// <summary>
            /// The 15 mask limits the first value to four bits, so setting 17 stores 1; the
            /// setter's 0xF0FF mask clears bits 8-11 and also anything above bit 15.
            /// </summary>
            public int FirstValue { get { return ((this.Value >> 8) & MaxModels); } set { this.Value = (this.Value & 0xF0FF) | ((value & MaxModels) << 8); } }
            /// <summary>
            /// Low byte only: setting 250 stores 250, while 260 stores 4 after the 0xFF mask.
            /// </summary>
            public int SecondValue { get { return (this.Value & 0x00FF); } set { this.Value = (this.Value & 0xFF00) | (value & 0x00FF); } }
        }

        /// <summary>
        /// One popup container shared by every repValue editor; it hosts the FormLimitValue added
        /// in PageModel_Load and is attached to the editor on each QueryPopUp.
        /// </summary>
        PopupContainerControl PopLimitValue { get; } = new PopupContainerControl();

        /// <summary>
        /// Serves as the model count, the 4-bit field mask and the first-value limit for Fastening
        /// and Input.
        /// </summary>
        const int MaxModels = 15;

        public PageModel() => InitializeComponent();

        private void PageModel_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < MaxModels; i++)
            {
                for (int j = 0; j < ModelStepItem.Count; j++)
                {
                    // Model and Step are 1-based, and insertion order matches the index formula
                    // used by UpdateValue and repValue_QueryResultValue.
                    ModelStepList.Add(new ModelStepItem(i + 1, j + 1));
                }
            }

            // The combo holds description strings, one per enum value, in declaration order.
            foreach (ModelCommandTypes item in Enum.GetValues(typeof(ModelCommandTypes)).Cast<ModelCommandTypes>())
            {
                repCommand.Items.Add(item.GetDescription());
            }

            // Each lookup item pairs its list index, which is the stored value, with the text
            // shown, so a stored 2 displays the third entry.
            repInputValue.DataSource = Texts.ModelInputFunctions.Select((input, index) => new ListItem(index, input)).ToList();
            repOutputValue.DataSource = Texts.ModelOutputFunctions.Select((output, index) => new ListItem(index, output)).ToList();
            gcModels.DataSource = this.ModelStepList;

            // repValue_QueryPopUp looks for this form inside the popup and returns early if it is
            // missing.
            PopLimitValue.Controls.Add(new FormLimitValue());
        }



        private void gvModels_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (!(gvModels.GetFocusedRow() is ModelStepItem row))
            {
                return;
            }

            // Address is the base 350 plus the flat index; model 2, step 3 gives 350 + 20 + 2 =
            // 372.
            int index = (row.Model - 1) * ModelStepItem.Count + (row.Step - 1) + MinAddress[0];
            int value = row.Value;
            // After a command change only the command nibble is sent, so the device word carries
            // zero first and second values; the row's own Value is not altered here.
            if (gvModels.FocusedColumn == colModelCommand)
            {
                value &= 0xF000;
            }

            // A None command always sends 0, whatever the other fields hold.
            if (row.Command == ModelCommandTypes.None)
            {
                value = 0;
            }

            this.ChangedValue?.Invoke((ushort)index, (ushort)value);
        }

        /// <summary>
        /// Only the second-value cell switches editors: the track-bar popup for Fastening, Delay
        /// and Barcode, and lookup lists of input or output types for Input and Output. For None or
        /// any other command the column's default repValue stays.
        /// </summary>
        private void gvModels_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column != colModelSecondValue)
            {
                return;
            }

            object command = gvModels.GetRowCellValue(e.RowHandle, "Command");

            if (!(command is ModelCommandTypes))
            {
                return;
            }

            switch ((ModelCommandTypes)command)
            {
                case ModelCommandTypes.Fastening:
                case ModelCommandTypes.Delay:
                case ModelCommandTypes.Barcode:
                    e.RepositoryItem = repValue;
                    break;
                case ModelCommandTypes.Input:
                    e.RepositoryItem = repInputValue;
                    break;
                case ModelCommandTypes.Output:
                    e.RepositoryItem = repOutputValue;
                    break;
            }
        }

        private void gvModels_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // int.MinValue marks a row with no data-source row behind it, such as the group rows
            // made by the Model grouping, so no command can be read.
            if (e.ListSourceRowIndex == int.MinValue)
            {
                return;
            }

            object command = gvModels.GetListSourceRowCellValue(e.ListSourceRowIndex, "Command");

            // The first value shows as a preset for Fastening, a port for Input and Output, and
            // '-' for any other command or when the command cell is not a ModelCommandTypes.
            if (e.Column == colModelFirstValue)
            {
                if (command is ModelCommandTypes)
                {
                    switch ((ModelCommandTypes)command)
                    {
                        case ModelCommandTypes.Fastening:
                            e.DisplayText = $"Preset: {e.Value}";
                            return;

                        case ModelCommandTypes.Input:
                        case ModelCommandTypes.Output:
                            e.DisplayText = $"Port: {e.Value}";
                            break;

                        default:
                            e.DisplayText = "-";
                            break;
                    }

                    return;
                }

                e.DisplayText = "-";
            }
            else if (e.Column == colModelSecondValue)
            {
                // Unlike the first-value column, a non-enum command leaves the default text
                // unchanged here.
                if (!(command is ModelCommandTypes))
                {
                    return;
                }

                switch ((ModelCommandTypes)command)
                {
                    case ModelCommandTypes.Fastening:
                        e.DisplayText = $"Count: {e.Value}";
                        break;

                    case ModelCommandTypes.Delay:
                        // Delay is shown in 100 ms units: a stored 15 reads '15 * 100ms'.
                        e.DisplayText = $"{e.Value} * 100ms";
                        break;

                    case ModelCommandTypes.Input:
                    case ModelCommandTypes.Output:
                        // No override here, so the lookup editor's Desc text is shown.
                        break;

                    case ModelCommandTypes.Barcode:
                        e.DisplayText = $"Barcode: {e.Value}";
                        break;

                    case ModelCommandTypes.None:
                        e.DisplayText = "-";
                        break;
                }
            }
        }

        /// <summary>
        /// Prepares the shared popup before it opens: it sizes the popup to the editor width, sets
        /// the track-bar range for the focused row's command and column, and seeds the bar from the
        /// cell value.
        /// </summary>
        private void repValue_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (!(sender is PopupContainerEdit edit))
            {
                return;
            }

            edit.Properties.PopupControl = PopLimitValue;
            edit.Properties.PopupControl.PopupContainerProperties.PopupSizeable = false;
            edit.Properties.PopupControl.PopupContainerProperties.ShowPopupCloseButton = false;

            FormLimitValue frm = PopLimitValue.Controls.OfType<FormLimitValue>().FirstOrDefault();

            if (frm == null)
            {
                return;
            }

            edit.Properties.PopupFormMinSize = new Size(10, 55);
            edit.Properties.PopupFormSize = new Size(10, 55);
            frm.Size = new Size(edit.Size.Width, 55);


            TrackBarControl trb = frm.Controls.OfType<TrackBarControl>().ToList()[0];

            if (trb == null)
            {
                return;
            }

            var repository = trb.Properties;

            if (!(gvModels.GetFocusedRow() is ModelStepItem row))
            {
                return;
            }

            var column = gvModels.FocusedColumn;

            // First-value limit: 15 for Fastening and Input, 8 for Output, 0 otherwise.
            // Second-value limit: 250 for Fastening and Delay, 4 for Input and Output, 30 for
            // Barcode, 0 otherwise. gvModels_ValidatingEditor applies the same limits to typed
            // values.
            int max = (row.Command == ModelCommandTypes.Fastening || row.Command == ModelCommandTypes.Input) ? MaxModels :
                      (row.Command == ModelCommandTypes.Output) ? 8 : 0;

            int secMax = (row.Command == ModelCommandTypes.Fastening || row.Command == ModelCommandTypes.Delay) ? 250 :
                         (row.Command == ModelCommandTypes.Input || row.Command == ModelCommandTypes.Output) ? 4 :
                         (row.Command == ModelCommandTypes.Barcode) ? 30 :
                         0;

            if (column == colModelFirstValue)
            {
                // A zero limit cancels the popup, but the range below is still set to 0..0.
                if (max == 0)
                {
                    e.Cancel = true;
                }

                // Reassigns both bounds until each reads back as requested, and skips the
                // assignments when they already match.
                for (; repository.Minimum != 0 || repository.Maximum != max;)
                {
                    repository.Minimum = 0;
                    repository.Maximum = max;
                }
            }
            else if (column == colModelSecondValue)
            {
                if (secMax == 0)
                {
                    e.Cancel = true;
                }

                for (; repository.Minimum != 0 || repository.Maximum != secMax;)
                {
                    repository.Minimum = 0;
                    repository.Maximum = secMax;
                }
            }

            repository.Labels.Clear();
            repository.Labels.Add(new TrackBarLabel($"{repository.Minimum}", repository.Minimum));
            repository.Labels.Add(new TrackBarLabel($"{repository.Maximum}", repository.Maximum));
            // Steps are a tenth and a half of the span, using integer division: for 250 that gives
            // 25 and 125, for 8 it gives 0 and 4, and for 4 it gives 0 and 2.
            repository.TickFrequency = (repository.Maximum - repository.Minimum) / 10;
            repository.SmallChange = (repository.Maximum - repository.Minimum) / 10;
            repository.LargeChange = (repository.Maximum - repository.Minimum) / 2;

            try
            {
                // Empty text starts the bar at the minimum; other values go through double, so
                // text like '12.0' converts, and any conversion failure also falls back to the
                // minimum.
                trb.Value = (string.IsNullOrWhiteSpace(edit.Text) ? repository.Minimum : System.Convert.ToInt32(System.Convert.ToDouble(edit.EditValue)));
            }
            catch (Exception)
            {
                trb.Value = repository.Minimum;
            }
        }

        /// <summary>
        /// Runs when the popup closes: writes the track-bar position into the focused row's field
        /// and sends the whole packed word to the device.
        /// </summary>
        private void repValue_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            if (!(sender is PopupContainerEdit edit))
            {
                return;
            }

            PopupContainerControl popup = edit.Properties.PopupControl;

            FormLimitValue frm;

            if (popup == null || (frm = popup.Controls.OfType<FormLimitValue>().FirstOrDefault()) == null)
            {
                return;
            }

            TrackBarControl trb = frm.Controls.OfType<TrackBarControl>().ToList()[0];

            if (trb == null)
            {
                return;
            }

            if (!(gvModels.GetFocusedRow() is ModelStepItem row))
            {
                return;
            }

            var focus = gvModels.FocusedColumn;

            // Index without the 350 base, for ModelStepList; the base is added only when the
            // address is reported.
            int index = (row.Model - 1) * ModelStepItem.Count + (row.Step - 1);

            if (focus == colModelFirstValue)
            {
                // An unchanged position sends nothing and leaves e.Value as the editor computed
                // it.
                if (this.ModelStepList[index].FirstValue == trb.Value)
                {
                    return;
                }

                this.ModelStepList[index].FirstValue = trb.Value;
            }
            else if (focus == colModelSecondValue)
            {
                if (this.ModelStepList[index].SecondValue == trb.Value)
                {
                    return;
                }

                this.ModelStepList[index].SecondValue = trb.Value;
            }

            // Sends the full word, so the command and the other value go along with the edited
            // field; changing the second value to 10 on word 0x2305 sends 0x230A.
            this.ChangedValue?.Invoke((ushort)(index + MinAddress[0]), (ushort)this.ModelStepList[index].Value);

            // Only when the editor shows an error is the result replaced, so that the cell
            // receives the stored field value instead of its own result.
            if (string.IsNullOrWhiteSpace(edit.ErrorText))
            {
                return;
            }

            e.Value = focus == colModelFirstValue ? this.ModelStepList[index].FirstValue : this.ModelStepList[index].SecondValue;
        }

        /// <summary>
        /// Checks typed values in the track-bar cells only; combo and lookup editors return early
        /// because their editor is not a RepositoryItemPopupContainerEdit.
        /// </summary>
        private void gvModels_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // The editor is read from the focused cell's view info, so this sees the per-row
            // editor chosen by gvModels_CustomRowCellEdit rather than the column default.
            RepositoryItem repository = ((GridDataRowInfo)((GridViewInfo)gvModels.GetViewInfo()).RowsInfo.FindRow(gvModels.FocusedRowHandle)).Cells[gvModels.FocusedColumn].Editor;

            if (repository == null || repository.GetType() != typeof(RepositoryItemPopupContainerEdit))
            {
                return;
            }

            int max = 0;
            if (!string.IsNullOrWhiteSpace($"{e.Value}"))
            {
                if (int.TryParse($"{e.Value}", out int v))
                {
                    // With no focused ModelStepItem the value is accepted without any check.
                    if (!(gvModels.GetFocusedRow() is ModelStepItem row))
                    {
                        return;
                    }

                    var column = gvModels.FocusedColumn;

                    if (column == colModelFirstValue)
                    {
                        max = row.Command == ModelCommandTypes.Fastening ? MaxModels :
                              row.Command == ModelCommandTypes.Input ? MaxModels :
                              row.Command == ModelCommandTypes.Output ? 8 : 0;
                    }
                    else if (column == colModelSecondValue)
                    {
                        // A None command allows only 0. Input and Output second values normally
                        // use lookup editors and return early above, so their limit of 4 matters
                        // only when repValue is in use.
                        max = row.Command == ModelCommandTypes.None ? 0 :
                              row.Command == ModelCommandTypes.Fastening ? 250 :
                              row.Command == ModelCommandTypes.Delay ? 250 :
                              row.Command == ModelCommandTypes.Input ? 4 :
                              row.Command == ModelCommandTypes.Output ? 4 :
                              row.Command == ModelCommandTypes.Barcode ? 30 :
                              0;
                    }

                    // The range is inclusive: for a Delay row, 250 passes and 251 fails with '0 ~
                    // 250'.
                    if (v >= 0 && v <= max)
                    {
                        return;
                    }

                    e.ErrorText = "The value is out of range." + Environment.NewLine + $"0 ~ {max}";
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

            // Reached for every failing case: an empty, non-integer or out-of-range value.
            e.Valid = false;
        }

        #region Monitor

        public Pages Type { get; } = Pages.Model;

        /// <summary>
        /// Device address block of 300 words, from 350 up to 649, one for each ModelStepItem in
        /// list order.
        /// </summary>
        public ushort[] MinAddress { get; } = new ushort[] { 350 };
        public ushort[] CountAddress { get; } = new ushort[] { (ushort)(MaxModels * ModelStepItem.Count) };
        /// <summary>
        /// These two are never assigned here, so they read as null.
        /// </summary>
        public ushort[] MorAddress { get; }
        public ushort[] MorCount { get; }

        #endregion


        #region IModule

        public ChangedValueDelegate ChangedValue { get; set; }

        #endregion IModule


        #region Setting


        public bool Activate { get; set; }
        public bool MonitorState { get; set; }
        public bool RequestState { get; set; } = true;
        public DateTime RequestIntervalTime { get; set; }

        #endregion

        /// <summary>
        /// Copies a block of device words into the rows. values must hold at least count entries,
        /// because values[i] is read before the range check.
        /// </summary>
        public void UpdateValue(int addr, int count, int[] values)
        {
            for (int i = 0; i < count; i++)
            {
                int value = values[i];

                // Stops at the first address outside 350..649 rather than skipping it: a block
                // starting at 340 writes nothing, and one starting at 640 with count 20 writes
                // only the ten words for 640 to 649.
                if (addr + i < MinAddress[0] || addr + i >= MinAddress[0] + CountAddress[0])
                {
                    break;
                }

                int index = addr - MinAddress[0] + i;
                this.ModelStepList[index].Value = value;
            }

            // Without a window handle the rows still keep the new values; only the redraw is
            // skipped.
            if (!IsHandleCreated)
            {
                return;
            }

            // Queues the refresh on the grid's UI thread without waiting, so the grid redraws
            // there even when the caller runs on another thread.
            gcModels.BeginInvoke(new Action(() =>
            {
                gcModels.RefreshDataSource();
            }));
        }
    }
}
