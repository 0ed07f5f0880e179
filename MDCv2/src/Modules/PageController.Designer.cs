namespace MDCv2.Modules
{
    partial class PageController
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gcController = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repDriverModel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repUnit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repBaudRate = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repNumeric0 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repNumeric1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repNumeric2 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repScrewType = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repEventType = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.catController = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowDrvId = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDrvModel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUnit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPassword = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAutoSpeed = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAcceleration = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTorqueHoldingTime = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMaxTorqueRev = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLoosenSpeed = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowForwardLimit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowReverseLimit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowStallLimit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowErrorResetTime = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOkSignalTime = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowScrewType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowJudgedMinTurn = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowStopError = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAlarm = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCalibration = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSelectPanel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowReverseLock = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTriggerStart = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowReverseStart = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDefaultPreset = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRs232Type = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRs232Baudrate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAutoData = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAutoDataPort = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowProtocol = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowModelMode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPresetModelPanel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowModelStartBarcode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAutoLock = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowModelRestart = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCrowfoot = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCrowfootRatio = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCrowfootEfficiency = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCrowfootTorque = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCrowfootSpeed = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLightTime = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHoldingTime = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEventData = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.gcController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDriverModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBaudRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNumeric0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNumeric1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repScrewType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEventType)).BeginInit();
            this.SuspendLayout();
            // 
            // gcController
            // 
            this.gcController.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcController.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcController.Location = new System.Drawing.Point(0, 0);
            this.gcController.Name = "gcController";
            this.gcController.OptionsBehavior.ResizeHeaderPanel = false;
            this.gcController.OptionsBehavior.ResizeRowHeaders = false;
            this.gcController.OptionsBehavior.ResizeRowValues = false;
            this.gcController.OptionsFilter.AllowFilter = false;
            this.gcController.OptionsFilter.AllowFilterEditor = false;
            this.gcController.RecordWidth = 200;
            this.gcController.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repDriverModel,
            this.repUnit,
            this.repBaudRate,
            this.repNumeric0,
            this.repNumeric1,
            this.repNumeric2,
            this.repScrewType,
            this.repEventType});
            this.gcController.RowHeaderWidth = 450;
            this.gcController.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catController});
            this.gcController.Size = new System.Drawing.Size(800, 480);
            this.gcController.TabIndex = 0;
            this.gcController.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.gridController_CellValueChanged);
            this.gcController.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridController_ValidatingEditor);
            // 
            // repDriverModel
            // 
            this.repDriverModel.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.repDriverModel.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repDriverModel.AppearanceDropDownHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repDriverModel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDriverModel.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Desc", "Model", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repDriverModel.DisplayMember = "Desc";
            this.repDriverModel.DropDownItemHeight = 20;
            this.repDriverModel.Name = "repDriverModel";
            this.repDriverModel.NullText = "Unknown";
            this.repDriverModel.PopupSizeable = false;
            this.repDriverModel.ValueMember = "Value";
            // 
            // repUnit
            // 
            this.repUnit.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.repUnit.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repUnit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Desc", "Unit", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repUnit.DisplayMember = "Desc";
            this.repUnit.DropDownItemHeight = 20;
            this.repUnit.Name = "repUnit";
            this.repUnit.NullText = "Kgf.cm";
            this.repUnit.ValueMember = "Value";
            // 
            // repBaudRate
            // 
            this.repBaudRate.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.repBaudRate.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repBaudRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repBaudRate.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Desc", "Baudrate", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repBaudRate.DisplayMember = "Desc";
            this.repBaudRate.DropDownItemHeight = 20;
            this.repBaudRate.Name = "repBaudRate";
            this.repBaudRate.NullText = "9600";
            this.repBaudRate.ValueMember = "Value";
            // 
            // repNumeric0
            // 
            this.repNumeric0.AutoHeight = false;
            this.repNumeric0.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repNumeric0.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repNumeric0.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repNumeric0.Name = "repNumeric0";
            this.repNumeric0.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repNumeric0.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repNumeric0.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repNumeric1
            // 
            this.repNumeric1.AutoHeight = false;
            this.repNumeric1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repNumeric1.DisplayFormat.FormatString = "{0:F1}";
            this.repNumeric1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repNumeric1.EditFormat.FormatString = "{0:F1}";
            this.repNumeric1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repNumeric1.Name = "repNumeric1";
            this.repNumeric1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repNumeric1.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repNumeric1.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repNumeric2
            // 
            this.repNumeric2.AutoHeight = false;
            this.repNumeric2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repNumeric2.DisplayFormat.FormatString = "{0:F2}";
            this.repNumeric2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repNumeric2.EditFormat.FormatString = "{0:F2}";
            this.repNumeric2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repNumeric2.Name = "repNumeric2";
            this.repNumeric2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repNumeric2.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repNumeric2.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
            // 
            // repScrewType
            // 
            this.repScrewType.AutoHeight = false;
            this.repScrewType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repScrewType.Name = "repScrewType";
            // 
            // repEventType
            // 
            this.repEventType.AutoHeight = false;
            this.repEventType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repEventType.Name = "repEventType";
            // 
            // catController
            // 
            this.catController.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowDrvId,
            this.rowDrvModel,
            this.rowUnit,
            this.rowPassword,
            this.rowInit,
            this.rowAutoSpeed,
            this.rowAcceleration,
            this.rowTorqueHoldingTime,
            this.rowMaxTorqueRev,
            this.rowLoosenSpeed,
            this.rowForwardLimit,
            this.rowReverseLimit,
            this.rowStallLimit,
            this.rowErrorResetTime,
            this.rowOkSignalTime,
            this.rowScrewType,
            this.rowJudgedMinTurn,
            this.rowStopError,
            this.rowAlarm,
            this.rowCalibration,
            this.rowSelectPanel,
            this.rowReverseLock,
            this.rowTriggerStart,
            this.rowReverseStart,
            this.rowDefaultPreset,
            this.rowRs232Type,
            this.rowRs232Baudrate,
            this.rowAutoData,
            this.rowAutoDataPort,
            this.rowProtocol,
            this.rowModelMode,
            this.rowPresetModelPanel,
            this.rowModelStartBarcode,
            this.rowAutoLock,
            this.rowModelRestart,
            this.rowCrowfoot,
            this.rowCrowfootRatio,
            this.rowCrowfootEfficiency,
            this.rowCrowfootTorque,
            this.rowCrowfootSpeed,
            this.rowLightTime,
            this.rowHoldingTime,
            this.rowEventData});
            this.catController.Height = 25;
            this.catController.Name = "catController";
            this.catController.OptionsRow.AllowFocus = false;
            this.catController.OptionsRow.AllowMove = false;
            this.catController.OptionsRow.AllowSize = false;
            this.catController.Properties.Caption = "Controller settings";
            // 
            // rowDrvId
            // 
            this.rowDrvId.AppearanceCell.Options.UseTextOptions = true;
            this.rowDrvId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowDrvId.Height = 30;
            this.rowDrvId.Name = "rowDrvId";
            this.rowDrvId.OptionsRow.AllowMove = false;
            this.rowDrvId.OptionsRow.AllowSize = false;
            this.rowDrvId.Properties.Caption = "Driver ID";
            this.rowDrvId.Properties.FieldName = "DriverId";
            this.rowDrvId.Properties.RowEdit = this.repNumeric0;
            // 
            // rowDrvModel
            // 
            this.rowDrvModel.AppearanceCell.Options.UseTextOptions = true;
            this.rowDrvModel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowDrvModel.Height = 30;
            this.rowDrvModel.Name = "rowDrvModel";
            this.rowDrvModel.OptionsRow.AllowMove = false;
            this.rowDrvModel.OptionsRow.AllowSize = false;
            this.rowDrvModel.Properties.Caption = "Driver model";
            this.rowDrvModel.Properties.FieldName = "DriverModel";
            this.rowDrvModel.Properties.RowEdit = this.repDriverModel;
            // 
            // rowUnit
            // 
            this.rowUnit.AppearanceCell.Options.UseTextOptions = true;
            this.rowUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowUnit.Height = 30;
            this.rowUnit.Name = "rowUnit";
            this.rowUnit.OptionsRow.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rowUnit.OptionsRow.AllowMove = false;
            this.rowUnit.OptionsRow.AllowSize = false;
            this.rowUnit.Properties.Caption = "Torque unit (<b>All parameters ar initialize</b>)";
            this.rowUnit.Properties.FieldName = "Unit";
            this.rowUnit.Properties.RowEdit = this.repUnit;
            // 
            // rowPassword
            // 
            this.rowPassword.AppearanceCell.Options.UseTextOptions = true;
            this.rowPassword.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowPassword.Height = 30;
            this.rowPassword.Name = "rowPassword";
            this.rowPassword.OptionsRow.AllowMove = false;
            this.rowPassword.OptionsRow.AllowSize = false;
            this.rowPassword.Properties.Caption = "Password";
            this.rowPassword.Properties.FieldName = "Password";
            this.rowPassword.Properties.RowEdit = this.repNumeric0;
            // 
            // rowInit
            // 
            this.rowInit.AppearanceCell.Options.UseTextOptions = true;
            this.rowInit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowInit.Height = 30;
            this.rowInit.Name = "rowInit";
            this.rowInit.OptionsRow.AllowMove = false;
            this.rowInit.OptionsRow.AllowSize = false;
            this.rowInit.Properties.Caption = "Controller parameter initialize";
            this.rowInit.Properties.FieldName = "Initialize";
            this.rowInit.Properties.RowEdit = this.repNumeric0;
            // 
            // rowAutoSpeed
            // 
            this.rowAutoSpeed.AppearanceCell.Options.UseTextOptions = true;
            this.rowAutoSpeed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowAutoSpeed.Height = 30;
            this.rowAutoSpeed.Name = "rowAutoSpeed";
            this.rowAutoSpeed.OptionsRow.AllowMove = false;
            this.rowAutoSpeed.OptionsRow.AllowSize = false;
            this.rowAutoSpeed.Properties.Caption = "Auto speed";
            this.rowAutoSpeed.Properties.FieldName = "AutoSpeed";
            // 
            // rowAcceleration
            // 
            this.rowAcceleration.AppearanceCell.Options.UseTextOptions = true;
            this.rowAcceleration.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowAcceleration.Height = 30;
            this.rowAcceleration.Name = "rowAcceleration";
            this.rowAcceleration.OptionsRow.AllowMove = false;
            this.rowAcceleration.OptionsRow.AllowSize = false;
            this.rowAcceleration.Properties.Caption = "Acceleration (ms)";
            this.rowAcceleration.Properties.FieldName = "Acceleration";
            this.rowAcceleration.Properties.RowEdit = this.repNumeric0;
            // 
            // rowTorqueHoldingTime
            // 
            this.rowTorqueHoldingTime.AppearanceCell.Options.UseTextOptions = true;
            this.rowTorqueHoldingTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowTorqueHoldingTime.Height = 30;
            this.rowTorqueHoldingTime.Name = "rowTorqueHoldingTime";
            this.rowTorqueHoldingTime.OptionsRow.AllowMove = false;
            this.rowTorqueHoldingTime.OptionsRow.AllowSize = false;
            this.rowTorqueHoldingTime.Properties.Caption = "Torque holding time (ms)";
            this.rowTorqueHoldingTime.Properties.FieldName = "HoldingTime";
            this.rowTorqueHoldingTime.Properties.RowEdit = this.repNumeric0;
            // 
            // rowMaxTorqueRev
            // 
            this.rowMaxTorqueRev.AppearanceCell.Options.UseTextOptions = true;
            this.rowMaxTorqueRev.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowMaxTorqueRev.Height = 30;
            this.rowMaxTorqueRev.Name = "rowMaxTorqueRev";
            this.rowMaxTorqueRev.OptionsRow.AllowMove = false;
            this.rowMaxTorqueRev.OptionsRow.AllowSize = false;
            this.rowMaxTorqueRev.Properties.Caption = "Use max torque for reverse";
            this.rowMaxTorqueRev.Properties.FieldName = "MaxTorqueForReverse";
            // 
            // rowLoosenSpeed
            // 
            this.rowLoosenSpeed.AppearanceCell.Options.UseTextOptions = true;
            this.rowLoosenSpeed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowLoosenSpeed.Height = 30;
            this.rowLoosenSpeed.Name = "rowLoosenSpeed";
            this.rowLoosenSpeed.OptionsRow.AllowMove = false;
            this.rowLoosenSpeed.OptionsRow.AllowSize = false;
            this.rowLoosenSpeed.Properties.Caption = "Loosening speed (rpm)";
            this.rowLoosenSpeed.Properties.FieldName = "LooseningSpeed";
            this.rowLoosenSpeed.Properties.RowEdit = this.repNumeric0;
            // 
            // rowForwardLimit
            // 
            this.rowForwardLimit.AppearanceCell.Options.UseTextOptions = true;
            this.rowForwardLimit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowForwardLimit.Height = 30;
            this.rowForwardLimit.Name = "rowForwardLimit";
            this.rowForwardLimit.OptionsRow.AllowMove = false;
            this.rowForwardLimit.OptionsRow.AllowSize = false;
            this.rowForwardLimit.Properties.Caption = "Forward RUN time limit (sec)";
            this.rowForwardLimit.Properties.FieldName = "ForwardTimeLimit";
            this.rowForwardLimit.Properties.RowEdit = this.repNumeric1;
            // 
            // rowReverseLimit
            // 
            this.rowReverseLimit.AppearanceCell.Options.UseTextOptions = true;
            this.rowReverseLimit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowReverseLimit.Height = 30;
            this.rowReverseLimit.Name = "rowReverseLimit";
            this.rowReverseLimit.OptionsRow.AllowMove = false;
            this.rowReverseLimit.OptionsRow.AllowSize = false;
            this.rowReverseLimit.Properties.Caption = "Reverse RUN time limit (sec)";
            this.rowReverseLimit.Properties.FieldName = "ReverseTimeLimit";
            this.rowReverseLimit.Properties.RowEdit = this.repNumeric1;
            // 
            // rowStallLimit
            // 
            this.rowStallLimit.AppearanceCell.Options.UseTextOptions = true;
            this.rowStallLimit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowStallLimit.Height = 30;
            this.rowStallLimit.Name = "rowStallLimit";
            this.rowStallLimit.OptionsRow.AllowMove = false;
            this.rowStallLimit.OptionsRow.AllowSize = false;
            this.rowStallLimit.Properties.Caption = "Motor stall time limit (sec)";
            this.rowStallLimit.Properties.FieldName = "MotorStallTimeLimit";
            this.rowStallLimit.Properties.RowEdit = this.repNumeric1;
            // 
            // rowErrorResetTime
            // 
            this.rowErrorResetTime.AppearanceCell.Options.UseTextOptions = true;
            this.rowErrorResetTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowErrorResetTime.Height = 30;
            this.rowErrorResetTime.Name = "rowErrorResetTime";
            this.rowErrorResetTime.OptionsRow.AllowMove = false;
            this.rowErrorResetTime.OptionsRow.AllowSize = false;
            this.rowErrorResetTime.Properties.Caption = "Error display reset time (sec)";
            this.rowErrorResetTime.Properties.FieldName = "ErrorResetTime";
            this.rowErrorResetTime.Properties.RowEdit = this.repNumeric1;
            // 
            // rowOkSignalTime
            // 
            this.rowOkSignalTime.AppearanceCell.Options.UseTextOptions = true;
            this.rowOkSignalTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowOkSignalTime.Height = 30;
            this.rowOkSignalTime.Name = "rowOkSignalTime";
            this.rowOkSignalTime.OptionsRow.AllowMove = false;
            this.rowOkSignalTime.OptionsRow.AllowSize = false;
            this.rowOkSignalTime.Properties.Caption = "Fastening OK signal out time (ms)";
            this.rowOkSignalTime.Properties.FieldName = "FasteningOkSignalTime";
            this.rowOkSignalTime.Properties.RowEdit = this.repNumeric0;
            // 
            // rowScrewType
            // 
            this.rowScrewType.AppearanceCell.Options.UseTextOptions = true;
            this.rowScrewType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowScrewType.Height = 30;
            this.rowScrewType.Name = "rowScrewType";
            this.rowScrewType.OptionsRow.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rowScrewType.OptionsRow.AllowMove = false;
            this.rowScrewType.OptionsRow.AllowSize = false;
            this.rowScrewType.Properties.Caption = "Screw type (<b>Checked: CCW / UnChecked: CW</b>)";
            this.rowScrewType.Properties.FieldName = "ScrewType";
            this.rowScrewType.Properties.RowEdit = this.repScrewType;
            // 
            // rowJudgedMinTurn
            // 
            this.rowJudgedMinTurn.AppearanceCell.Options.UseTextOptions = true;
            this.rowJudgedMinTurn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowJudgedMinTurn.Height = 30;
            this.rowJudgedMinTurn.Name = "rowJudgedMinTurn";
            this.rowJudgedMinTurn.OptionsRow.AllowMove = false;
            this.rowJudgedMinTurn.OptionsRow.AllowSize = false;
            this.rowJudgedMinTurn.Properties.Caption = "Judged fasten minimum turns";
            this.rowJudgedMinTurn.Properties.FieldName = "JudgedFastenMinTurn";
            this.rowJudgedMinTurn.Properties.RowEdit = this.repNumeric1;
            // 
            // rowStopError
            // 
            this.rowStopError.AppearanceCell.Options.UseTextOptions = true;
            this.rowStopError.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowStopError.Height = 30;
            this.rowStopError.Name = "rowStopError";
            this.rowStopError.OptionsRow.AllowMove = false;
            this.rowStopError.OptionsRow.AllowSize = false;
            this.rowStopError.Properties.Caption = "Fastening stop error";
            this.rowStopError.Properties.FieldName = "FasteningStopError";
            // 
            // rowAlarm
            // 
            this.rowAlarm.AppearanceCell.Options.UseTextOptions = true;
            this.rowAlarm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowAlarm.Height = 30;
            this.rowAlarm.Name = "rowAlarm";
            this.rowAlarm.OptionsRow.AllowMove = false;
            this.rowAlarm.OptionsRow.AllowSize = false;
            this.rowAlarm.Properties.Caption = "Alarm sound control";
            this.rowAlarm.Properties.FieldName = "AlarmControl";
            // 
            // rowCalibration
            // 
            this.rowCalibration.AppearanceCell.Options.UseTextOptions = true;
            this.rowCalibration.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowCalibration.Height = 30;
            this.rowCalibration.Name = "rowCalibration";
            this.rowCalibration.OptionsRow.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rowCalibration.OptionsRow.AllowMove = false;
            this.rowCalibration.OptionsRow.AllowSize = false;
            this.rowCalibration.Properties.Caption = "Torque calibration (%) (<b>Works only reverse direction is selected</b>)";
            this.rowCalibration.Properties.FieldName = "Calibration";
            this.rowCalibration.Properties.RowEdit = this.repNumeric0;
            // 
            // rowSelectPanel
            // 
            this.rowSelectPanel.AppearanceCell.Options.UseTextOptions = true;
            this.rowSelectPanel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowSelectPanel.Height = 30;
            this.rowSelectPanel.Name = "rowSelectPanel";
            this.rowSelectPanel.OptionsRow.AllowMove = false;
            this.rowSelectPanel.OptionsRow.AllowSize = false;
            this.rowSelectPanel.Properties.Caption = "Selection on panel";
            this.rowSelectPanel.Properties.FieldName = "SelectionPanel";
            // 
            // rowReverseLock
            // 
            this.rowReverseLock.AppearanceCell.Options.UseTextOptions = true;
            this.rowReverseLock.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowReverseLock.Height = 30;
            this.rowReverseLock.Name = "rowReverseLock";
            this.rowReverseLock.OptionsRow.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rowReverseLock.OptionsRow.AllowMove = false;
            this.rowReverseLock.OptionsRow.AllowSize = false;
            this.rowReverseLock.Properties.Caption = "Reverse lock (<b>Handheld only</b>)";
            this.rowReverseLock.Properties.FieldName = "ReverseLock";
            // 
            // rowTriggerStart
            // 
            this.rowTriggerStart.AppearanceCell.Options.UseTextOptions = true;
            this.rowTriggerStart.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowTriggerStart.Height = 30;
            this.rowTriggerStart.Name = "rowTriggerStart";
            this.rowTriggerStart.OptionsRow.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rowTriggerStart.OptionsRow.AllowMove = false;
            this.rowTriggerStart.OptionsRow.AllowSize = false;
            this.rowTriggerStart.Properties.Caption = "Trigger start (<b>Handheld only</b>)";
            this.rowTriggerStart.Properties.FieldName = "TriggerStart";
            // 
            // rowReverseStart
            // 
            this.rowReverseStart.AppearanceCell.Options.UseTextOptions = true;
            this.rowReverseStart.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowReverseStart.Height = 30;
            this.rowReverseStart.Name = "rowReverseStart";
            this.rowReverseStart.OptionsRow.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rowReverseStart.OptionsRow.AllowMove = false;
            this.rowReverseStart.OptionsRow.AllowSize = false;
            this.rowReverseStart.Properties.Caption = "Reverse start (<b>Handheld only</b>)";
            this.rowReverseStart.Properties.FieldName = "ReverseStart";
            // 
            // rowDefaultPreset
            // 
            this.rowDefaultPreset.AppearanceCell.Options.UseTextOptions = true;
            this.rowDefaultPreset.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowDefaultPreset.Height = 30;
            this.rowDefaultPreset.Name = "rowDefaultPreset";
            this.rowDefaultPreset.OptionsRow.AllowMove = false;
            this.rowDefaultPreset.OptionsRow.AllowSize = false;
            this.rowDefaultPreset.Properties.Caption = "Preset/Model # display when power on";
            this.rowDefaultPreset.Properties.FieldName = "DefaultPreset";
            this.rowDefaultPreset.Properties.RowEdit = this.repNumeric0;
            // 
            // rowRs232Type
            // 
            this.rowRs232Type.AppearanceCell.Options.UseTextOptions = true;
            this.rowRs232Type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowRs232Type.Height = 30;
            this.rowRs232Type.Name = "rowRs232Type";
            this.rowRs232Type.OptionsRow.AllowMove = false;
            this.rowRs232Type.OptionsRow.AllowSize = false;
            this.rowRs232Type.Properties.Caption = "RS-232 select";
            this.rowRs232Type.Properties.FieldName = "Rs232Type";
            // 
            // rowRs232Baudrate
            // 
            this.rowRs232Baudrate.AppearanceCell.Options.UseTextOptions = true;
            this.rowRs232Baudrate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowRs232Baudrate.Height = 30;
            this.rowRs232Baudrate.Name = "rowRs232Baudrate";
            this.rowRs232Baudrate.OptionsRow.AllowMove = false;
            this.rowRs232Baudrate.OptionsRow.AllowSize = false;
            this.rowRs232Baudrate.Properties.Caption = "RS-232 baudrate";
            this.rowRs232Baudrate.Properties.FieldName = "Rs232BaudRate";
            this.rowRs232Baudrate.Properties.RowEdit = this.repBaudRate;
            // 
            // rowAutoData
            // 
            this.rowAutoData.AppearanceCell.Options.UseTextOptions = true;
            this.rowAutoData.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowAutoData.Height = 30;
            this.rowAutoData.Name = "rowAutoData";
            this.rowAutoData.OptionsRow.AllowMove = false;
            this.rowAutoData.OptionsRow.AllowSize = false;
            this.rowAutoData.Properties.Caption = "Auto data output";
            this.rowAutoData.Properties.FieldName = "AutoDataOutput";
            // 
            // rowAutoDataPort
            // 
            this.rowAutoDataPort.AppearanceCell.Options.UseTextOptions = true;
            this.rowAutoDataPort.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowAutoDataPort.Height = 30;
            this.rowAutoDataPort.Name = "rowAutoDataPort";
            this.rowAutoDataPort.OptionsRow.AllowMove = false;
            this.rowAutoDataPort.OptionsRow.AllowSize = false;
            this.rowAutoDataPort.Properties.Caption = "Auto data output port";
            this.rowAutoDataPort.Properties.FieldName = "AutoDataPort";
            // 
            // rowProtocol
            // 
            this.rowProtocol.AppearanceCell.Options.UseTextOptions = true;
            this.rowProtocol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowProtocol.Height = 30;
            this.rowProtocol.Name = "rowProtocol";
            this.rowProtocol.OptionsRow.AllowMove = false;
            this.rowProtocol.OptionsRow.AllowSize = false;
            this.rowProtocol.Properties.Caption = "Protocol";
            this.rowProtocol.Properties.FieldName = "Protocol";
            // 
            // rowModelMode
            // 
            this.rowModelMode.AppearanceCell.Options.UseTextOptions = true;
            this.rowModelMode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowModelMode.Height = 30;
            this.rowModelMode.Name = "rowModelMode";
            this.rowModelMode.OptionsRow.AllowMove = false;
            this.rowModelMode.OptionsRow.AllowSize = false;
            this.rowModelMode.Properties.Caption = "Model selection mode";
            this.rowModelMode.Properties.FieldName = "ModelSelectionMode";
            // 
            // rowPresetModelPanel
            // 
            this.rowPresetModelPanel.AppearanceCell.Options.UseTextOptions = true;
            this.rowPresetModelPanel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowPresetModelPanel.Height = 30;
            this.rowPresetModelPanel.Name = "rowPresetModelPanel";
            this.rowPresetModelPanel.OptionsRow.AllowMove = false;
            this.rowPresetModelPanel.OptionsRow.AllowSize = false;
            this.rowPresetModelPanel.Properties.Caption = "Preset/Model selection on panel";
            this.rowPresetModelPanel.Properties.FieldName = "PanelMode";
            // 
            // rowModelStartBarcode
            // 
            this.rowModelStartBarcode.AppearanceCell.Options.UseTextOptions = true;
            this.rowModelStartBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowModelStartBarcode.Height = 30;
            this.rowModelStartBarcode.Name = "rowModelStartBarcode";
            this.rowModelStartBarcode.OptionsRow.AllowMove = false;
            this.rowModelStartBarcode.OptionsRow.AllowSize = false;
            this.rowModelStartBarcode.Properties.Caption = "Model start by barcode";
            this.rowModelStartBarcode.Properties.FieldName = "ModelStartBarcode";
            // 
            // rowAutoLock
            // 
            this.rowAutoLock.AppearanceCell.Options.UseTextOptions = true;
            this.rowAutoLock.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowAutoLock.Height = 30;
            this.rowAutoLock.Name = "rowAutoLock";
            this.rowAutoLock.OptionsRow.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rowAutoLock.OptionsRow.AllowMove = false;
            this.rowAutoLock.OptionsRow.AllowSize = false;
            this.rowAutoLock.Properties.Caption = "Automatic driver lock (<b>Model mode only</b>)";
            this.rowAutoLock.Properties.FieldName = "AutoDriverLock";
            // 
            // rowModelRestart
            // 
            this.rowModelRestart.AppearanceCell.Options.UseTextOptions = true;
            this.rowModelRestart.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowModelRestart.Height = 30;
            this.rowModelRestart.Name = "rowModelRestart";
            this.rowModelRestart.OptionsRow.AllowMove = false;
            this.rowModelRestart.OptionsRow.AllowSize = false;
            this.rowModelRestart.Properties.Caption = "Model auto restart";
            this.rowModelRestart.Properties.FieldName = "ModelRestart";
            // 
            // rowCrowfoot
            // 
            this.rowCrowfoot.AppearanceCell.Options.UseTextOptions = true;
            this.rowCrowfoot.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowCrowfoot.Height = 30;
            this.rowCrowfoot.Name = "rowCrowfoot";
            this.rowCrowfoot.OptionsRow.AllowMove = false;
            this.rowCrowfoot.OptionsRow.AllowSize = false;
            this.rowCrowfoot.Properties.Caption = "Crowfoot";
            this.rowCrowfoot.Properties.FieldName = "Crowfoot";
            this.rowCrowfoot.Visible = false;
            // 
            // rowCrowfootRatio
            // 
            this.rowCrowfootRatio.AppearanceCell.Options.UseTextOptions = true;
            this.rowCrowfootRatio.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowCrowfootRatio.Height = 30;
            this.rowCrowfootRatio.Name = "rowCrowfootRatio";
            this.rowCrowfootRatio.OptionsRow.AllowMove = false;
            this.rowCrowfootRatio.OptionsRow.AllowSize = false;
            this.rowCrowfootRatio.Properties.Caption = "Crowfoot ratio";
            this.rowCrowfootRatio.Properties.FieldName = "CrowfootRatio";
            this.rowCrowfootRatio.Properties.RowEdit = this.repNumeric2;
            this.rowCrowfootRatio.Visible = false;
            // 
            // rowCrowfootEfficiency
            // 
            this.rowCrowfootEfficiency.AppearanceCell.Options.UseTextOptions = true;
            this.rowCrowfootEfficiency.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowCrowfootEfficiency.Height = 30;
            this.rowCrowfootEfficiency.Name = "rowCrowfootEfficiency";
            this.rowCrowfootEfficiency.OptionsRow.AllowMove = false;
            this.rowCrowfootEfficiency.OptionsRow.AllowSize = false;
            this.rowCrowfootEfficiency.Properties.Caption = "Crowfoot efficiency (%)";
            this.rowCrowfootEfficiency.Properties.FieldName = "CrowfootEfficiency";
            this.rowCrowfootEfficiency.Properties.RowEdit = this.repNumeric0;
            this.rowCrowfootEfficiency.Visible = false;
            // 
            // rowCrowfootTorque
            // 
            this.rowCrowfootTorque.AppearanceCell.Options.UseTextOptions = true;
            this.rowCrowfootTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowCrowfootTorque.Height = 30;
            this.rowCrowfootTorque.Name = "rowCrowfootTorque";
            this.rowCrowfootTorque.OptionsRow.AllowMove = false;
            this.rowCrowfootTorque.OptionsRow.AllowSize = false;
            this.rowCrowfootTorque.Properties.Caption = "Crowfoot reverse torque";
            this.rowCrowfootTorque.Properties.FieldName = "CrowfootTorque";
            this.rowCrowfootTorque.Properties.RowEdit = this.repNumeric2;
            this.rowCrowfootTorque.Visible = false;
            // 
            // rowCrowfootSpeed
            // 
            this.rowCrowfootSpeed.AppearanceCell.Options.UseTextOptions = true;
            this.rowCrowfootSpeed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowCrowfootSpeed.Height = 30;
            this.rowCrowfootSpeed.Name = "rowCrowfootSpeed";
            this.rowCrowfootSpeed.OptionsRow.AllowMove = false;
            this.rowCrowfootSpeed.OptionsRow.AllowSize = false;
            this.rowCrowfootSpeed.Properties.Caption = "Crowfoot reverse speed (rpm)";
            this.rowCrowfootSpeed.Properties.FieldName = "CrowfootSpeed";
            this.rowCrowfootSpeed.Properties.RowEdit = this.repNumeric0;
            this.rowCrowfootSpeed.Visible = false;
            // 
            // rowLightTime
            // 
            this.rowLightTime.AppearanceCell.Options.UseTextOptions = true;
            this.rowLightTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowLightTime.Height = 30;
            this.rowLightTime.Name = "rowLightTime";
            this.rowLightTime.OptionsRow.AllowMove = false;
            this.rowLightTime.OptionsRow.AllowSize = false;
            this.rowLightTime.Properties.Caption = "LED / Light on time (sec)";
            this.rowLightTime.Properties.FieldName = "LightTime";
            this.rowLightTime.Properties.RowEdit = this.repNumeric0;
            // 
            // rowHoldingTime
            // 
            this.rowHoldingTime.AppearanceCell.Options.UseTextOptions = true;
            this.rowHoldingTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowHoldingTime.Height = 30;
            this.rowHoldingTime.Name = "rowHoldingTime";
            this.rowHoldingTime.OptionsRow.AllowMove = false;
            this.rowHoldingTime.OptionsRow.AllowSize = false;
            this.rowHoldingTime.Properties.Caption = "Holding time angle limit (degree)";
            this.rowHoldingTime.Properties.FieldName = "HoldingTimeLimit";
            this.rowHoldingTime.Properties.RowEdit = this.repNumeric0;
            // 
            // rowEventData
            // 
            this.rowEventData.AppearanceCell.Options.UseTextOptions = true;
            this.rowEventData.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowEventData.Height = 30;
            this.rowEventData.Name = "rowEventData";
            this.rowEventData.OptionsRow.AllowMove = false;
            this.rowEventData.OptionsRow.AllowSize = false;
            this.rowEventData.Properties.Caption = "Event data select";
            this.rowEventData.Properties.FieldName = "EventData";
            this.rowEventData.Properties.RowEdit = this.repEventType;
            // 
            // PageController
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcController);
            this.Name = "PageController";
            this.Size = new System.Drawing.Size(800, 480);
            this.Load += new System.EventHandler(this.PageController_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDriverModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBaudRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNumeric0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNumeric1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repScrewType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEventType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraVerticalGrid.VGridControl gcController;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catController;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvId;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvModel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUnit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPassword;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAutoSpeed;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAcceleration;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTorqueHoldingTime;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMaxTorqueRev;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLoosenSpeed;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowForwardLimit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowReverseLimit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowStallLimit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowErrorResetTime;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOkSignalTime;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowScrewType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowJudgedMinTurn;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowStopError;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAlarm;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCalibration;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSelectPanel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowReverseLock;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTriggerStart;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowReverseStart;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDefaultPreset;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRs232Type;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRs232Baudrate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAutoData;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAutoDataPort;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowProtocol;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowModelMode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPresetModelPanel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowModelStartBarcode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAutoLock;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowModelRestart;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCrowfoot;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCrowfootRatio;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCrowfootEfficiency;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCrowfootTorque;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCrowfootSpeed;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLightTime;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHoldingTime;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEventData;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repDriverModel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repBaudRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repNumeric0;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repNumeric1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repNumeric2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repScrewType;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repEventType;
    }
}
