using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace MDCv2.Modules
{
    partial class PageScrewCount
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드
        private VGridControl gcScrewCount;
        private CategoryRow catScrewCount;
        private RepositoryItemLookUpEdit repScrewSensorSignal;
        private RepositoryItemLookUpEdit repScrewPortSignal;
        private RepositoryItemPopupContainerEdit repNumeric0;
        private RepositoryItemPopupContainerEdit repNumeric1;
        private EditorRow rowScrewSensorSignal;
        private EditorRow rowScrewTimeLimit;
        private EditorRow rowScrewPortSignal;
        private EditorRow rowScrewMiddleCount;
        private EditorRow rowScrewDelayTime;
        private EditorRow rowScrewTotalCount;

        private void InitializeComponent()
        {
            this.gcScrewCount = new VGridControl();
            this.repScrewSensorSignal = new RepositoryItemLookUpEdit();
            this.repScrewPortSignal = new RepositoryItemLookUpEdit();
            this.repNumeric0 = new RepositoryItemPopupContainerEdit();
            this.repNumeric1 = new RepositoryItemPopupContainerEdit();
            this.catScrewCount = new CategoryRow();
            this.rowScrewSensorSignal = new EditorRow();
            this.rowScrewTimeLimit = new EditorRow();
            this.rowScrewPortSignal = new EditorRow();
            this.rowScrewMiddleCount = new EditorRow();
            this.rowScrewDelayTime = new EditorRow();
            this.rowScrewTotalCount = new EditorRow();

            ((System.ComponentModel.ISupportInitialize)(this.gcScrewCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repScrewSensorSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repScrewPortSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNumeric0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNumeric1)).BeginInit();
            this.SuspendLayout();

            this.gcScrewCount.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcScrewCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcScrewCount.Location = new System.Drawing.Point(0, 0);
            this.gcScrewCount.Name = "gcScrewCount";
            this.gcScrewCount.OptionsBehavior.ResizeHeaderPanel = false;
            this.gcScrewCount.OptionsBehavior.ResizeRowHeaders = false;
            this.gcScrewCount.OptionsBehavior.ResizeRowValues = false;
            this.gcScrewCount.OptionsFilter.AllowFilter = false;
            this.gcScrewCount.OptionsFilter.AllowFilterEditor = false;
            this.gcScrewCount.RecordWidth = 350;
            this.gcScrewCount.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repScrewSensorSignal,
            this.repScrewPortSignal,
            this.repNumeric0,
            this.repNumeric1});
            this.gcScrewCount.RowHeaderWidth = 300;
            this.gcScrewCount.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)(this.catScrewCount))});
            this.gcScrewCount.Size = new System.Drawing.Size(800, 480);
            this.gcScrewCount.TabIndex = 2;
            this.gcScrewCount.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.gcScrewCount_CellValueChanged);
            this.gcScrewCount.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gcScrewCount_ValidatingEditor);

            this.repScrewSensorSignal.AppearanceDropDown.Options.UseTextOptions = true;
            this.repScrewSensorSignal.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repScrewSensorSignal.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.repScrewSensorSignal.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repScrewSensorSignal.AutoHeight = false;
            this.repScrewSensorSignal.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repScrewSensorSignal.Columns.AddRange(new LookUpColumnInfo[]
            {
                new LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
                new LookUpColumnInfo("Desc", "Sensor signal type", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
            });
            this.repScrewSensorSignal.DisplayMember = "Desc";
            this.repScrewSensorSignal.DropDownItemHeight = 25;
            this.repScrewSensorSignal.Name = "repScrewSensorSignal";
            this.repScrewSensorSignal.NullText = "";
            this.repScrewSensorSignal.ValueMember = "Value";

            this.repScrewPortSignal.AppearanceDropDown.Options.UseTextOptions = true;
            this.repScrewPortSignal.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repScrewPortSignal.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.repScrewPortSignal.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repScrewPortSignal.AutoHeight = false;
            this.repScrewPortSignal.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repScrewPortSignal.Columns.AddRange(new LookUpColumnInfo[]
            {
                new LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
                new LookUpColumnInfo("Desc", "Port count signal type", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
            });
            this.repScrewPortSignal.DisplayMember = "Desc";
            this.repScrewPortSignal.DropDownItemHeight = 25;
            this.repScrewPortSignal.Name = "repScrewPortSignal";
            this.repScrewPortSignal.NullText = "";
            this.repScrewPortSignal.ValueMember = "Value";

            this.repNumeric0.AutoHeight = false;
            this.repNumeric0.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repNumeric0.DisplayFormat.FormatString = "{0}";
            this.repNumeric0.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repNumeric0.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repNumeric0.Name = "repNumeric0";
            this.repNumeric0.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.repNumeric0.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repNumeric0.QueryResultValue += new QueryResultValueEventHandler(this.repItem_QueryResultValue);
            this.repNumeric0.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);

            this.repNumeric1.AutoHeight = false;
            this.repNumeric1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repNumeric1.DisplayFormat.FormatString = "{0:F1}";
            this.repNumeric1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repNumeric1.EditFormat.FormatString = "{0:F1}";
            this.repNumeric1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repNumeric1.Name = "repNumeric1";
            this.repNumeric1.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.repNumeric1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repNumeric1.QueryResultValue += new QueryResultValueEventHandler(this.repItem_QueryResultValue);
            this.repNumeric1.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);

            this.catScrewCount.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)(this.rowScrewSensorSignal)),
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)(this.rowScrewTimeLimit)),
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)(this.rowScrewPortSignal)),
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)(this.rowScrewMiddleCount)),
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)(this.rowScrewDelayTime)),
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)(this.rowScrewTotalCount))});
            this.catScrewCount.Height = 25;
            this.catScrewCount.Name = "catScrewCount";
            this.catScrewCount.Properties.Caption = "Screw count";

            this.rowScrewSensorSignal.AppearanceCell.Options.UseTextOptions = true;
            this.rowScrewSensorSignal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowScrewSensorSignal.Height = 30;
            this.rowScrewSensorSignal.Name = "rowScrewSensorSignal";
            this.rowScrewSensorSignal.OptionsRow.AllowMove = false;
            this.rowScrewSensorSignal.OptionsRow.AllowSize = false;
            this.rowScrewSensorSignal.Properties.Caption = "Sensor signal select";
            this.rowScrewSensorSignal.Properties.FieldName = "SensorSignal";
            this.rowScrewSensorSignal.Properties.RowEdit = this.repScrewSensorSignal;

            this.rowScrewTimeLimit.AppearanceCell.Options.UseTextOptions = true;
            this.rowScrewTimeLimit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowScrewTimeLimit.Height = 30;
            this.rowScrewTimeLimit.Name = "rowScrewTimeLimit";
            this.rowScrewTimeLimit.OptionsRow.AllowMove = false;
            this.rowScrewTimeLimit.OptionsRow.AllowSize = false;
            this.rowScrewTimeLimit.Properties.Caption = "Time limit (sec)";
            this.rowScrewTimeLimit.Properties.FieldName = "TimeLimit";
            this.rowScrewTimeLimit.Properties.RowEdit = this.repNumeric1;

            this.rowScrewPortSignal.AppearanceCell.Options.UseTextOptions = true;
            this.rowScrewPortSignal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowScrewPortSignal.Height = 30;
            this.rowScrewPortSignal.Name = "rowScrewPortSignal";
            this.rowScrewPortSignal.OptionsRow.AllowMove = false;
            this.rowScrewPortSignal.OptionsRow.AllowSize = false;
            this.rowScrewPortSignal.Properties.Caption = "Port count signal type";
            this.rowScrewPortSignal.Properties.FieldName = "PortCountSignal";
            this.rowScrewPortSignal.Properties.RowEdit = this.repScrewPortSignal;

            this.rowScrewMiddleCount.AppearanceCell.Options.UseTextOptions = true;
            this.rowScrewMiddleCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowScrewMiddleCount.Height = 30;
            this.rowScrewMiddleCount.Name = "rowScrewMiddleCount";
            this.rowScrewMiddleCount.OptionsRow.AllowMove = false;
            this.rowScrewMiddleCount.OptionsRow.AllowSize = false;
            this.rowScrewMiddleCount.Properties.Caption = "Middle count number";
            this.rowScrewMiddleCount.Properties.FieldName = "MiddleCount";
            this.rowScrewMiddleCount.Properties.RowEdit = this.repNumeric0;

            this.rowScrewDelayTime.AppearanceCell.Options.UseTextOptions = true;
            this.rowScrewDelayTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowScrewDelayTime.Height = 30;
            this.rowScrewDelayTime.Name = "rowScrewDelayTime";
            this.rowScrewDelayTime.OptionsRow.AllowMove = false;
            this.rowScrewDelayTime.OptionsRow.AllowSize = false;
            this.rowScrewDelayTime.Properties.Caption = "Sensor signal delay time (10ms)";
            this.rowScrewDelayTime.Properties.FieldName = "DelayTime";
            this.rowScrewDelayTime.Properties.Format.FormatString = "{0} * 10ms";
            this.rowScrewDelayTime.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowScrewDelayTime.Properties.RowEdit = this.repNumeric0;

            this.rowScrewTotalCount.AppearanceCell.Options.UseTextOptions = true;
            this.rowScrewTotalCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowScrewTotalCount.Height = 30;
            this.rowScrewTotalCount.Name = "rowScrewTotalCount";
            this.rowScrewTotalCount.OptionsRow.AllowMove = false;
            this.rowScrewTotalCount.OptionsRow.AllowSize = false;
            this.rowScrewTotalCount.Properties.Caption = "Total count";
            this.rowScrewTotalCount.Properties.FieldName = "TotalCount";
            this.rowScrewTotalCount.Properties.RowEdit = this.repNumeric0;

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcScrewCount);
            this.Name = "PageScrewCount";
            this.Size = new System.Drawing.Size(800, 480);
            this.Load += new System.EventHandler(this.PageScrewCount_Load);

            ((System.ComponentModel.ISupportInitialize)(this.gcScrewCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repScrewSensorSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repScrewPortSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNumeric0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNumeric1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
