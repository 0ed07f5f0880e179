namespace MDCv2.Modules {
    partial class PageFastening {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.gcFastening = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repTorque = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repTorqueLimit = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repAngle = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repMinAngle = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repMaxAngle = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repSnugTorque = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repSpeed = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repFreeSpeed = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repSoftStart = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repSeatingPoint = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repTorqueRisingTime = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repRampUpSpeed = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repCompensation = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repFreeAngle = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.rowPreset = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTorque = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTorqueLimit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAngle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMinAngle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMaxAngle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSnugTorque = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSpeed = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFreeAngle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFreeSpeed = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSoftStart = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSeatingPoint = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRisingTime = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRampUpSpeed = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCompensation = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.gcFastening)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTorque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTorqueLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMinAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMaxAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSnugTorque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFreeSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSoftStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSeatingPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTorqueRisingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRampUpSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCompensation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFreeAngle)).BeginInit();
            this.SuspendLayout();
            // 
            // gcFastening
            // 
            this.gcFastening.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcFastening.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcFastening.CustomizationFormBounds = new System.Drawing.Rectangle(1967, 192, 235, 390);
            this.gcFastening.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFastening.Location = new System.Drawing.Point(0, 0);
            this.gcFastening.Name = "gcFastening";
            this.gcFastening.OptionsBehavior.ResizeHeaderPanel = false;
            this.gcFastening.OptionsBehavior.ResizeRowHeaders = false;
            this.gcFastening.OptionsBehavior.ResizeRowValues = false;
            this.gcFastening.OptionsFilter.AllowFilter = false;
            this.gcFastening.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTorque,
            this.repTorqueLimit,
            this.repAngle,
            this.repMinAngle,
            this.repMaxAngle,
            this.repSnugTorque,
            this.repSpeed,
            this.repFreeSpeed,
            this.repSoftStart,
            this.repSeatingPoint,
            this.repTorqueRisingTime,
            this.repRampUpSpeed,
            this.repCompensation,
            this.repFreeAngle});
            this.gcFastening.RowHeaderWidth = 289;
            this.gcFastening.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowPreset,
            this.category});
            this.gcFastening.Size = new System.Drawing.Size(800, 480);
            this.gcFastening.TabIndex = 2;
            this.gcFastening.RecordCellStyle += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellStyleEventHandler(this.gridConFasten_RecordCellStyle);
            this.gcFastening.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.gridConFasten_CellValueChanged);
            this.gcFastening.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridConFasten_ValidatingEditor);
            // 
            // repTorque
            // 
            this.repTorque.AutoHeight = false;
            this.repTorque.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repTorque.DisplayFormat.FormatString = "{0:F2}";
            this.repTorque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repTorque.EditFormat.FormatString = "{0:F2}";
            this.repTorque.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repTorque.Name = "repTorque";
            this.repTorque.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repTorque.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repTorque.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repTorqueLimit
            // 
            this.repTorqueLimit.AutoHeight = false;
            this.repTorqueLimit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repTorqueLimit.DisplayFormat.FormatString = "{0:F2}";
            this.repTorqueLimit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repTorqueLimit.EditFormat.FormatString = "{0:F2}";
            this.repTorqueLimit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repTorqueLimit.Name = "repTorqueLimit";
            this.repTorqueLimit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repTorqueLimit.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repTorqueLimit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repAngle
            // 
            this.repAngle.AutoHeight = false;
            this.repAngle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repAngle.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repAngle.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repAngle.Name = "repAngle";
            this.repAngle.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repAngle.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repAngle.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repMinAngle
            // 
            this.repMinAngle.AutoHeight = false;
            this.repMinAngle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repMinAngle.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repMinAngle.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repMinAngle.Name = "repMinAngle";
            this.repMinAngle.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repMinAngle.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repMinAngle.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repMaxAngle
            // 
            this.repMaxAngle.AutoHeight = false;
            this.repMaxAngle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repMaxAngle.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repMaxAngle.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repMaxAngle.Name = "repMaxAngle";
            this.repMaxAngle.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repMaxAngle.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repMaxAngle.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repSnugTorque
            // 
            this.repSnugTorque.AutoHeight = false;
            this.repSnugTorque.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSnugTorque.DisplayFormat.FormatString = "{0:F2}";
            this.repSnugTorque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repSnugTorque.EditFormat.FormatString = "{0:F2}";
            this.repSnugTorque.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repSnugTorque.Name = "repSnugTorque";
            this.repSnugTorque.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repSnugTorque.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repSnugTorque.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repSpeed
            // 
            this.repSpeed.AutoHeight = false;
            this.repSpeed.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSpeed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repSpeed.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repSpeed.Name = "repSpeed";
            this.repSpeed.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repSpeed.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repSpeed.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repFreeSpeed
            // 
            this.repFreeSpeed.AutoHeight = false;
            this.repFreeSpeed.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repFreeSpeed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repFreeSpeed.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repFreeSpeed.Name = "repFreeSpeed";
            this.repFreeSpeed.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repFreeSpeed.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repFreeSpeed.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repSoftStart
            // 
            this.repSoftStart.AutoHeight = false;
            this.repSoftStart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSoftStart.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repSoftStart.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repSoftStart.Name = "repSoftStart";
            this.repSoftStart.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repSoftStart.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repSoftStart.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repSeatingPoint
            // 
            this.repSeatingPoint.AutoHeight = false;
            this.repSeatingPoint.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSeatingPoint.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repSeatingPoint.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repSeatingPoint.Name = "repSeatingPoint";
            this.repSeatingPoint.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repSeatingPoint.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repSeatingPoint.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repTorqueRisingTime
            // 
            this.repTorqueRisingTime.AutoHeight = false;
            this.repTorqueRisingTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repTorqueRisingTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repTorqueRisingTime.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repTorqueRisingTime.Name = "repTorqueRisingTime";
            this.repTorqueRisingTime.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repTorqueRisingTime.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repTorqueRisingTime.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repRampUpSpeed
            // 
            this.repRampUpSpeed.AutoHeight = false;
            this.repRampUpSpeed.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repRampUpSpeed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repRampUpSpeed.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repRampUpSpeed.Name = "repRampUpSpeed";
            this.repRampUpSpeed.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repRampUpSpeed.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repRampUpSpeed.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repCompensation
            // 
            this.repCompensation.AutoHeight = false;
            this.repCompensation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCompensation.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repCompensation.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repCompensation.Name = "repCompensation";
            this.repCompensation.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repCompensation.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repCompensation.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repFreeAngle
            // 
            this.repFreeAngle.AutoHeight = false;
            this.repFreeAngle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repFreeAngle.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repFreeAngle.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repFreeAngle.Name = "repFreeAngle";
            this.repFreeAngle.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repFreeAngle.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repFreeAngle.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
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
            // category
            // 
            this.category.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowType,
            this.rowTorque,
            this.rowTorqueLimit,
            this.rowAngle,
            this.rowMinAngle,
            this.rowMaxAngle,
            this.rowSnugTorque,
            this.rowSpeed,
            this.rowFreeAngle,
            this.rowFreeSpeed,
            this.rowSoftStart,
            this.rowSeatingPoint,
            this.rowRisingTime,
            this.rowRampUpSpeed,
            this.rowCompensation});
            this.category.Height = 25;
            this.category.Name = "category";
            this.category.OptionsRow.AllowFocus = false;
            this.category.OptionsRow.AllowMove = false;
            this.category.OptionsRow.AllowSize = false;
            this.category.Properties.Caption = "Fastening";
            // 
            // rowType
            // 
            this.rowType.AppearanceCell.Options.UseTextOptions = true;
            this.rowType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowType.Height = 30;
            this.rowType.Name = "rowType";
            this.rowType.OptionsRow.AllowMove = false;
            this.rowType.OptionsRow.AllowSize = false;
            this.rowType.Properties.Caption = "Type";
            this.rowType.Properties.FieldName = "Type";
            // 
            // rowTorque
            // 
            this.rowTorque.AppearanceCell.Options.UseTextOptions = true;
            this.rowTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowTorque.Height = 30;
            this.rowTorque.Name = "rowTorque";
            this.rowTorque.OptionsRow.AllowMove = false;
            this.rowTorque.OptionsRow.AllowSize = false;
            this.rowTorque.Properties.Caption = "Target torque / Max torque";
            this.rowTorque.Properties.FieldName = "Torque";
            this.rowTorque.Properties.RowEdit = this.repTorque;
            // 
            // rowTorqueLimit
            // 
            this.rowTorqueLimit.AppearanceCell.Options.UseTextOptions = true;
            this.rowTorqueLimit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowTorqueLimit.Height = 30;
            this.rowTorqueLimit.Name = "rowTorqueLimit";
            this.rowTorqueLimit.OptionsRow.AllowMove = false;
            this.rowTorqueLimit.OptionsRow.AllowSize = false;
            this.rowTorqueLimit.Properties.Caption = "Torque limit (%) / Min torque";
            this.rowTorqueLimit.Properties.FieldName = "TorqueLimit";
            this.rowTorqueLimit.Properties.RowEdit = this.repTorqueLimit;
            // 
            // rowAngle
            // 
            this.rowAngle.AppearanceCell.Options.UseTextOptions = true;
            this.rowAngle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowAngle.Height = 30;
            this.rowAngle.Name = "rowAngle";
            this.rowAngle.OptionsRow.AllowMove = false;
            this.rowAngle.OptionsRow.AllowSize = false;
            this.rowAngle.Properties.Caption = "Target angle (degree)";
            this.rowAngle.Properties.FieldName = "Angle";
            this.rowAngle.Properties.RowEdit = this.repAngle;
            // 
            // rowMinAngle
            // 
            this.rowMinAngle.AppearanceCell.Options.UseTextOptions = true;
            this.rowMinAngle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowMinAngle.Height = 30;
            this.rowMinAngle.Name = "rowMinAngle";
            this.rowMinAngle.OptionsRow.AllowMove = false;
            this.rowMinAngle.OptionsRow.AllowSize = false;
            this.rowMinAngle.Properties.Caption = "Min angle (degree)";
            this.rowMinAngle.Properties.FieldName = "MinAngle";
            this.rowMinAngle.Properties.RowEdit = this.repMinAngle;
            // 
            // rowMaxAngle
            // 
            this.rowMaxAngle.AppearanceCell.Options.UseTextOptions = true;
            this.rowMaxAngle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowMaxAngle.Height = 30;
            this.rowMaxAngle.Name = "rowMaxAngle";
            this.rowMaxAngle.OptionsRow.AllowMove = false;
            this.rowMaxAngle.OptionsRow.AllowSize = false;
            this.rowMaxAngle.Properties.Caption = "Max angle (degree)";
            this.rowMaxAngle.Properties.FieldName = "MaxAngle";
            this.rowMaxAngle.Properties.RowEdit = this.repMaxAngle;
            // 
            // rowSnugTorque
            // 
            this.rowSnugTorque.AppearanceCell.Options.UseTextOptions = true;
            this.rowSnugTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowSnugTorque.Height = 30;
            this.rowSnugTorque.Name = "rowSnugTorque";
            this.rowSnugTorque.OptionsRow.AllowMove = false;
            this.rowSnugTorque.OptionsRow.AllowSize = false;
            this.rowSnugTorque.Properties.Caption = "Snug torque";
            this.rowSnugTorque.Properties.FieldName = "SnugTorque";
            this.rowSnugTorque.Properties.RowEdit = this.repSnugTorque;
            // 
            // rowSpeed
            // 
            this.rowSpeed.AppearanceCell.Options.UseTextOptions = true;
            this.rowSpeed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowSpeed.Height = 30;
            this.rowSpeed.Name = "rowSpeed";
            this.rowSpeed.OptionsRow.AllowMove = false;
            this.rowSpeed.OptionsRow.AllowSize = false;
            this.rowSpeed.Properties.Caption = "Target speed (rpm)";
            this.rowSpeed.Properties.FieldName = "Speed";
            this.rowSpeed.Properties.RowEdit = this.repSpeed;
            // 
            // rowFreeAngle
            // 
            this.rowFreeAngle.AppearanceCell.Options.UseTextOptions = true;
            this.rowFreeAngle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowFreeAngle.Height = 30;
            this.rowFreeAngle.Name = "rowFreeAngle";
            this.rowFreeAngle.OptionsRow.AllowMove = false;
            this.rowFreeAngle.OptionsRow.AllowSize = false;
            this.rowFreeAngle.Properties.Caption = "Angle for Free speed (degree)";
            this.rowFreeAngle.Properties.FieldName = "FreeAngle";
            this.rowFreeAngle.Properties.RowEdit = this.repFreeAngle;
            // 
            // rowFreeSpeed
            // 
            this.rowFreeSpeed.AppearanceCell.Options.UseTextOptions = true;
            this.rowFreeSpeed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowFreeSpeed.Height = 30;
            this.rowFreeSpeed.Name = "rowFreeSpeed";
            this.rowFreeSpeed.OptionsRow.AllowMove = false;
            this.rowFreeSpeed.OptionsRow.AllowSize = false;
            this.rowFreeSpeed.Properties.Caption = "Free speed (rpm)";
            this.rowFreeSpeed.Properties.FieldName = "FreeSpeed";
            this.rowFreeSpeed.Properties.RowEdit = this.repFreeSpeed;
            // 
            // rowSoftStart
            // 
            this.rowSoftStart.AppearanceCell.Options.UseTextOptions = true;
            this.rowSoftStart.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowSoftStart.Height = 30;
            this.rowSoftStart.Name = "rowSoftStart";
            this.rowSoftStart.OptionsRow.AllowMove = false;
            this.rowSoftStart.OptionsRow.AllowSize = false;
            this.rowSoftStart.Properties.Caption = "Soft start";
            this.rowSoftStart.Properties.FieldName = "SoftStart";
            this.rowSoftStart.Properties.RowEdit = this.repSoftStart;
            // 
            // rowSeatingPoint
            // 
            this.rowSeatingPoint.AppearanceCell.Options.UseTextOptions = true;
            this.rowSeatingPoint.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowSeatingPoint.Height = 30;
            this.rowSeatingPoint.Name = "rowSeatingPoint";
            this.rowSeatingPoint.OptionsRow.AllowMove = false;
            this.rowSeatingPoint.OptionsRow.AllowSize = false;
            this.rowSeatingPoint.Properties.Caption = "Seating point torque (%)";
            this.rowSeatingPoint.Properties.FieldName = "SeatingPoint";
            this.rowSeatingPoint.Properties.RowEdit = this.repSeatingPoint;
            // 
            // rowRisingTime
            // 
            this.rowRisingTime.AppearanceCell.Options.UseTextOptions = true;
            this.rowRisingTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowRisingTime.Height = 30;
            this.rowRisingTime.Name = "rowRisingTime";
            this.rowRisingTime.OptionsRow.AllowMove = false;
            this.rowRisingTime.OptionsRow.AllowSize = false;
            this.rowRisingTime.Properties.Caption = "Torque rising time (ms)";
            this.rowRisingTime.Properties.FieldName = "RisingTime";
            this.rowRisingTime.Properties.RowEdit = this.repTorqueRisingTime;
            // 
            // rowRampUpSpeed
            // 
            this.rowRampUpSpeed.AppearanceCell.Options.UseTextOptions = true;
            this.rowRampUpSpeed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowRampUpSpeed.Height = 30;
            this.rowRampUpSpeed.Name = "rowRampUpSpeed";
            this.rowRampUpSpeed.OptionsRow.AllowMove = false;
            this.rowRampUpSpeed.OptionsRow.AllowSize = false;
            this.rowRampUpSpeed.Properties.Caption = "Ramp-up speed (rpm)";
            this.rowRampUpSpeed.Properties.FieldName = "RampUpSpeed";
            this.rowRampUpSpeed.Properties.RowEdit = this.repRampUpSpeed;
            // 
            // rowCompensation
            // 
            this.rowCompensation.AppearanceCell.Options.UseTextOptions = true;
            this.rowCompensation.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowCompensation.Height = 30;
            this.rowCompensation.Name = "rowCompensation";
            this.rowCompensation.OptionsRow.AllowMove = false;
            this.rowCompensation.OptionsRow.AllowSize = false;
            this.rowCompensation.Properties.Caption = "Torque compensation (%)";
            this.rowCompensation.Properties.FieldName = "Compensation";
            this.rowCompensation.Properties.RowEdit = this.repCompensation;
            // 
            // PageFastening
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcFastening);
            this.Name = "PageFastening";
            this.Size = new System.Drawing.Size(800, 480);
            this.Tag = "\"Fastening\"";
            this.Load += new System.EventHandler(this.PageFastening_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcFastening)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTorque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTorqueLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMinAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMaxAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSnugTorque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFreeSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSoftStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSeatingPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTorqueRisingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRampUpSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCompensation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFreeAngle)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraVerticalGrid.VGridControl gcFastening;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPreset;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTorque;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTorqueLimit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAngle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMinAngle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMaxAngle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSnugTorque;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSpeed;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFreeAngle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFreeSpeed;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSoftStart;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSeatingPoint;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRisingTime;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRampUpSpeed;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCompensation;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repTorque;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repTorqueLimit;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repAngle;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repMinAngle;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repMaxAngle;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repSnugTorque;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repSpeed;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repFreeSpeed;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repSoftStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repSeatingPoint;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repTorqueRisingTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repRampUpSpeed;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repCompensation;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repFreeAngle;
    }
}
