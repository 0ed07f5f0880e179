namespace MDCv2.Modules
{
    partial class PageAutoCustomizing
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageAutoCustomizing));
            this.pnAutoCustom = new DevExpress.XtraLayout.LayoutControl();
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
            this.btApply = new DevExpress.XtraEditors.SimpleButton();
            this.btHardJoint = new DevExpress.XtraEditors.CheckButton();
            this.btSoftJoint = new DevExpress.XtraEditors.CheckButton();
            this.btAutoCustom = new DevExpress.XtraEditors.SimpleButton();
            this.imgCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.tbSeatingPoint = new DevExpress.XtraEditors.SpinEdit();
            this.tbFreeAngle = new DevExpress.XtraEditors.SpinEdit();
            this.tbFreeSpeed = new DevExpress.XtraEditors.SpinEdit();
            this.tbSpeed = new DevExpress.XtraEditors.SpinEdit();
            this.tbAngle2 = new DevExpress.XtraEditors.SpinEdit();
            this.tbAngle1 = new DevExpress.XtraEditors.SpinEdit();
            this.tbPreset = new DevExpress.XtraEditors.SpinEdit();
            this.cbEdit = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.pnPreset = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbPreset = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbFastening = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.lbEmpty1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.pnResult = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbFreeSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbSeatingPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbAngle1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbAngle2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbFreeAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.pnControl = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbAutoCustom = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbSoftJoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbApply = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbHardJoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.imgMessageButton = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnAutoCustom)).BeginInit();
            this.pnAutoCustom.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.imgCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSeatingPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFreeAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFreeSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAngle2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAngle1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPreset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbPreset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFastening)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbEmpty1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFreeSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbSeatingPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbAngle1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbAngle2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFreeAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbAutoCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbSoftJoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbHardJoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMessageButton)).BeginInit();
            this.SuspendLayout();
            // 
            // pnAutoCustom
            // 
            this.pnAutoCustom.Controls.Add(this.gcFastening);
            this.pnAutoCustom.Controls.Add(this.btApply);
            this.pnAutoCustom.Controls.Add(this.btHardJoint);
            this.pnAutoCustom.Controls.Add(this.btSoftJoint);
            this.pnAutoCustom.Controls.Add(this.btAutoCustom);
            this.pnAutoCustom.Controls.Add(this.tbSeatingPoint);
            this.pnAutoCustom.Controls.Add(this.tbFreeAngle);
            this.pnAutoCustom.Controls.Add(this.tbFreeSpeed);
            this.pnAutoCustom.Controls.Add(this.tbSpeed);
            this.pnAutoCustom.Controls.Add(this.tbAngle2);
            this.pnAutoCustom.Controls.Add(this.tbAngle1);
            this.pnAutoCustom.Controls.Add(this.tbPreset);
            this.pnAutoCustom.Controls.Add(this.cbEdit);
            this.pnAutoCustom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnAutoCustom.Location = new System.Drawing.Point(0, 0);
            this.pnAutoCustom.Name = "pnAutoCustom";
            this.pnAutoCustom.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(751, 271, 517, 404);
            this.pnAutoCustom.Root = this.Root;
            this.pnAutoCustom.Size = new System.Drawing.Size(800, 480);
            this.pnAutoCustom.TabIndex = 0;
            this.pnAutoCustom.Text = "layoutControl1";
            // 
            // gcFastening
            // 
            this.gcFastening.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcFastening.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcFastening.CustomizationFormBounds = new System.Drawing.Rectangle(1967, 192, 235, 390);
            this.gcFastening.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.gcFastening.Location = new System.Drawing.Point(24, 82);
            this.gcFastening.Name = "gcFastening";
            this.gcFastening.OptionsBehavior.Editable = false;
            this.gcFastening.OptionsBehavior.ResizeHeaderPanel = false;
            this.gcFastening.OptionsBehavior.ResizeRowHeaders = false;
            this.gcFastening.OptionsBehavior.ResizeRowValues = false;
            this.gcFastening.OptionsFilter.AllowFilter = false;
            this.gcFastening.RecordWidth = 80;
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
            this.gcFastening.RowHeaderWidth = 120;
            this.gcFastening.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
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
            this.gcFastening.Size = new System.Drawing.Size(396, 374);
            this.gcFastening.TabIndex = 18;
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
            this.repTorque.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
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
            this.repTorqueLimit.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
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
            this.repAngle.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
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
            this.repMinAngle.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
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
            this.repMaxAngle.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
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
            this.repSnugTorque.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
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
            this.repSpeed.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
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
            this.repFreeSpeed.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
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
            this.repSoftStart.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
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
            this.repSeatingPoint.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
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
            this.repTorqueRisingTime.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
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
            this.repRampUpSpeed.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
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
            this.repCompensation.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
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
            this.repFreeAngle.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.repFreeAngle.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repFreeAngle.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResult);
            this.repFreeAngle.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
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
            // btApply
            // 
            this.btApply.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btApply.Appearance.Options.UseFont = true;
            this.btApply.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btApply.ImageOptions.Image")));
            this.btApply.Location = new System.Drawing.Point(453, 415);
            this.btApply.Name = "btApply";
            this.btApply.Size = new System.Drawing.Size(318, 36);
            this.btApply.StyleController = this.pnAutoCustom;
            this.btApply.TabIndex = 17;
            this.btApply.Text = "Apply";
            this.btApply.Click += new System.EventHandler(this.btAutoCustom_Click);
            // 
            // btHardJoint
            // 
            this.btHardJoint.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btHardJoint.Appearance.Options.UseFont = true;
            this.btHardJoint.GroupIndex = 0;
            this.btHardJoint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btHardJoint.ImageOptions.Image")));
            this.btHardJoint.Location = new System.Drawing.Point(619, 365);
            this.btHardJoint.Name = "btHardJoint";
            this.btHardJoint.Size = new System.Drawing.Size(152, 36);
            this.btHardJoint.StyleController = this.pnAutoCustom;
            this.btHardJoint.TabIndex = 16;
            this.btHardJoint.TabStop = false;
            this.btHardJoint.Text = "Hard joint";
            // 
            // btSoftJoint
            // 
            this.btSoftJoint.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btSoftJoint.Appearance.Options.UseFont = true;
            this.btSoftJoint.Checked = true;
            this.btSoftJoint.GroupIndex = 0;
            this.btSoftJoint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btSoftJoint.ImageOptions.Image")));
            this.btSoftJoint.Location = new System.Drawing.Point(453, 365);
            this.btSoftJoint.Name = "btSoftJoint";
            this.btSoftJoint.Size = new System.Drawing.Size(152, 36);
            this.btSoftJoint.StyleController = this.pnAutoCustom;
            this.btSoftJoint.TabIndex = 15;
            this.btSoftJoint.Text = "Soft joint";
            // 
            // btAutoCustom
            // 
            this.btAutoCustom.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btAutoCustom.Appearance.Options.UseFont = true;
            this.btAutoCustom.ImageOptions.ImageIndex = 0;
            this.btAutoCustom.ImageOptions.ImageList = this.imgCollection;
            this.btAutoCustom.Location = new System.Drawing.Point(453, 315);
            this.btAutoCustom.Name = "btAutoCustom";
            this.btAutoCustom.Size = new System.Drawing.Size(318, 36);
            this.btAutoCustom.StyleController = this.pnAutoCustom;
            this.btAutoCustom.TabIndex = 14;
            this.btAutoCustom.Text = "Start";
            this.btAutoCustom.Click += new System.EventHandler(this.btAutoCustom_Click);
            // 
            // imgCollection
            // 
            this.imgCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.imgCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollection.ImageStream")));
            this.imgCollection.Images.SetKeyName(0, "play_32x32.png");
            this.imgCollection.Images.SetKeyName(1, "stop_32x32.png");
            // 
            // tbSeatingPoint
            // 
            this.tbSeatingPoint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tbSeatingPoint.Location = new System.Drawing.Point(619, 124);
            this.tbSeatingPoint.Name = "tbSeatingPoint";
            this.tbSeatingPoint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tbSeatingPoint.Properties.Appearance.Options.UseFont = true;
            this.tbSeatingPoint.Properties.Appearance.Options.UseTextOptions = true;
            this.tbSeatingPoint.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbSeatingPoint.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbSeatingPoint.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbSeatingPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tbSeatingPoint.Properties.DisplayFormat.FormatString = "{0} %";
            this.tbSeatingPoint.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbSeatingPoint.Properties.ReadOnly = true;
            this.tbSeatingPoint.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.tbSeatingPoint.Size = new System.Drawing.Size(152, 22);
            this.tbSeatingPoint.StyleController = this.pnAutoCustom;
            this.tbSeatingPoint.TabIndex = 13;
            // 
            // tbFreeAngle
            // 
            this.tbFreeAngle.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tbFreeAngle.Location = new System.Drawing.Point(453, 179);
            this.tbFreeAngle.Name = "tbFreeAngle";
            this.tbFreeAngle.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tbFreeAngle.Properties.Appearance.Options.UseFont = true;
            this.tbFreeAngle.Properties.Appearance.Options.UseTextOptions = true;
            this.tbFreeAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbFreeAngle.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbFreeAngle.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbFreeAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tbFreeAngle.Properties.DisplayFormat.FormatString = "{0} º";
            this.tbFreeAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbFreeAngle.Properties.ReadOnly = true;
            this.tbFreeAngle.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.tbFreeAngle.Size = new System.Drawing.Size(152, 22);
            this.tbFreeAngle.StyleController = this.pnAutoCustom;
            this.tbFreeAngle.TabIndex = 12;
            // 
            // tbFreeSpeed
            // 
            this.tbFreeSpeed.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tbFreeSpeed.Location = new System.Drawing.Point(619, 179);
            this.tbFreeSpeed.Name = "tbFreeSpeed";
            this.tbFreeSpeed.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tbFreeSpeed.Properties.Appearance.Options.UseFont = true;
            this.tbFreeSpeed.Properties.Appearance.Options.UseTextOptions = true;
            this.tbFreeSpeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbFreeSpeed.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbFreeSpeed.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbFreeSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tbFreeSpeed.Properties.DisplayFormat.FormatString = "{0} rpm";
            this.tbFreeSpeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbFreeSpeed.Properties.ReadOnly = true;
            this.tbFreeSpeed.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.tbFreeSpeed.Size = new System.Drawing.Size(152, 22);
            this.tbFreeSpeed.StyleController = this.pnAutoCustom;
            this.tbFreeSpeed.TabIndex = 11;
            // 
            // tbSpeed
            // 
            this.tbSpeed.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tbSpeed.Location = new System.Drawing.Point(453, 124);
            this.tbSpeed.Name = "tbSpeed";
            this.tbSpeed.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tbSpeed.Properties.Appearance.Options.UseFont = true;
            this.tbSpeed.Properties.Appearance.Options.UseTextOptions = true;
            this.tbSpeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbSpeed.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbSpeed.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tbSpeed.Properties.DisplayFormat.FormatString = "{0} rpm";
            this.tbSpeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbSpeed.Properties.ReadOnly = true;
            this.tbSpeed.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.tbSpeed.Size = new System.Drawing.Size(152, 22);
            this.tbSpeed.StyleController = this.pnAutoCustom;
            this.tbSpeed.TabIndex = 10;
            // 
            // tbAngle2
            // 
            this.tbAngle2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tbAngle2.Location = new System.Drawing.Point(619, 69);
            this.tbAngle2.Name = "tbAngle2";
            this.tbAngle2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tbAngle2.Properties.Appearance.Options.UseFont = true;
            this.tbAngle2.Properties.Appearance.Options.UseTextOptions = true;
            this.tbAngle2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbAngle2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbAngle2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbAngle2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tbAngle2.Properties.DisplayFormat.FormatString = "{0} º";
            this.tbAngle2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbAngle2.Properties.ReadOnly = true;
            this.tbAngle2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.tbAngle2.Size = new System.Drawing.Size(152, 22);
            this.tbAngle2.StyleController = this.pnAutoCustom;
            this.tbAngle2.TabIndex = 9;
            // 
            // tbAngle1
            // 
            this.tbAngle1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tbAngle1.Location = new System.Drawing.Point(453, 69);
            this.tbAngle1.Name = "tbAngle1";
            this.tbAngle1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tbAngle1.Properties.Appearance.Options.UseFont = true;
            this.tbAngle1.Properties.Appearance.Options.UseTextOptions = true;
            this.tbAngle1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbAngle1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbAngle1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbAngle1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tbAngle1.Properties.DisplayFormat.FormatString = "{0} º";
            this.tbAngle1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbAngle1.Properties.ReadOnly = true;
            this.tbAngle1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.tbAngle1.Size = new System.Drawing.Size(152, 22);
            this.tbAngle1.StyleController = this.pnAutoCustom;
            this.tbAngle1.TabIndex = 8;
            // 
            // tbPreset
            // 
            this.tbPreset.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbPreset.Location = new System.Drawing.Point(261, 50);
            this.tbPreset.Name = "tbPreset";
            this.tbPreset.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tbPreset.Properties.Appearance.Options.UseFont = true;
            this.tbPreset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tbPreset.Properties.MaxValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.tbPreset.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbPreset.Size = new System.Drawing.Size(154, 22);
            this.tbPreset.StyleController = this.pnAutoCustom;
            this.tbPreset.TabIndex = 4;
            this.tbPreset.ValueChanged += new System.EventHandler(this.preset_ValueChanged);
            // 
            // cbEdit
            // 
            this.cbEdit.Location = new System.Drawing.Point(29, 50);
            this.cbEdit.Name = "cbEdit";
            this.cbEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cbEdit.Properties.Appearance.Options.UseFont = true;
            this.cbEdit.Properties.Caption = "Editable";
            this.cbEdit.Size = new System.Drawing.Size(86, 20);
            this.cbEdit.StyleController = this.pnAutoCustom;
            this.cbEdit.TabIndex = 5;
            this.cbEdit.CheckedChanged += new System.EventHandler(this.preset_ValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.pnPreset,
            this.lbEmpty1,
            this.pnResult,
            this.pnControl});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(800, 480);
            this.Root.TextVisible = false;
            // 
            // pnPreset
            // 
            this.pnPreset.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbPreset,
            this.lbFastening,
            this.lbEdit,
            this.simpleSeparator1});
            this.pnPreset.Location = new System.Drawing.Point(0, 0);
            this.pnPreset.Name = "pnPreset";
            this.pnPreset.Size = new System.Drawing.Size(424, 460);
            this.pnPreset.Text = "Preset control";
            // 
            // lbPreset
            // 
            this.lbPreset.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lbPreset.AppearanceItemCaption.Options.UseFont = true;
            this.lbPreset.Control = this.tbPreset;
            this.lbPreset.Location = new System.Drawing.Point(100, 0);
            this.lbPreset.Name = "lbPreset";
            this.lbPreset.Size = new System.Drawing.Size(300, 36);
            this.lbPreset.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lbPreset.Text = "Preset";
            this.lbPreset.TextSize = new System.Drawing.Size(120, 16);
            // 
            // lbFastening
            // 
            this.lbFastening.Control = this.gcFastening;
            this.lbFastening.Location = new System.Drawing.Point(0, 37);
            this.lbFastening.Name = "lbFastening";
            this.lbFastening.Size = new System.Drawing.Size(400, 378);
            this.lbFastening.TextSize = new System.Drawing.Size(0, 0);
            this.lbFastening.TextVisible = false;
            // 
            // lbEdit
            // 
            this.lbEdit.Control = this.cbEdit;
            this.lbEdit.Location = new System.Drawing.Point(0, 0);
            this.lbEdit.Name = "lbEdit";
            this.lbEdit.Size = new System.Drawing.Size(100, 36);
            this.lbEdit.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lbEdit.TextSize = new System.Drawing.Size(0, 0);
            this.lbEdit.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 36);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(400, 1);
            // 
            // lbEmpty1
            // 
            this.lbEmpty1.AllowHotTrack = false;
            this.lbEmpty1.Location = new System.Drawing.Point(424, 210);
            this.lbEmpty1.Name = "lbEmpty1";
            this.lbEmpty1.Size = new System.Drawing.Size(356, 55);
            this.lbEmpty1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // pnResult
            // 
            this.pnResult.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbFreeSpeed,
            this.lbSpeed,
            this.lbSeatingPoint,
            this.lbAngle1,
            this.lbAngle2,
            this.lbFreeAngle});
            this.pnResult.Location = new System.Drawing.Point(424, 0);
            this.pnResult.Name = "pnResult";
            this.pnResult.Size = new System.Drawing.Size(356, 210);
            this.pnResult.Text = "Analyze result";
            // 
            // lbFreeSpeed
            // 
            this.lbFreeSpeed.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lbFreeSpeed.AppearanceItemCaption.Options.UseFont = true;
            this.lbFreeSpeed.Control = this.tbFreeSpeed;
            this.lbFreeSpeed.Location = new System.Drawing.Point(166, 110);
            this.lbFreeSpeed.Name = "lbFreeSpeed";
            this.lbFreeSpeed.Size = new System.Drawing.Size(166, 55);
            this.lbFreeSpeed.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lbFreeSpeed.Text = "Free speed";
            this.lbFreeSpeed.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbFreeSpeed.TextSize = new System.Drawing.Size(120, 16);
            // 
            // lbSpeed
            // 
            this.lbSpeed.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lbSpeed.AppearanceItemCaption.Options.UseFont = true;
            this.lbSpeed.Control = this.tbSpeed;
            this.lbSpeed.Location = new System.Drawing.Point(0, 55);
            this.lbSpeed.Name = "lbSpeed";
            this.lbSpeed.Size = new System.Drawing.Size(166, 55);
            this.lbSpeed.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lbSpeed.Text = "Target speed";
            this.lbSpeed.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbSpeed.TextSize = new System.Drawing.Size(120, 16);
            // 
            // lbSeatingPoint
            // 
            this.lbSeatingPoint.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lbSeatingPoint.AppearanceItemCaption.Options.UseFont = true;
            this.lbSeatingPoint.Control = this.tbSeatingPoint;
            this.lbSeatingPoint.Location = new System.Drawing.Point(166, 55);
            this.lbSeatingPoint.Name = "lbSeatingPoint";
            this.lbSeatingPoint.Size = new System.Drawing.Size(166, 55);
            this.lbSeatingPoint.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lbSeatingPoint.Text = "Seating point torque";
            this.lbSeatingPoint.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbSeatingPoint.TextSize = new System.Drawing.Size(120, 16);
            // 
            // lbAngle1
            // 
            this.lbAngle1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lbAngle1.AppearanceItemCaption.Options.UseFont = true;
            this.lbAngle1.Control = this.tbAngle1;
            this.lbAngle1.Location = new System.Drawing.Point(0, 0);
            this.lbAngle1.Name = "lbAngle1";
            this.lbAngle1.Size = new System.Drawing.Size(166, 55);
            this.lbAngle1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lbAngle1.Text = "Angle 1";
            this.lbAngle1.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbAngle1.TextSize = new System.Drawing.Size(120, 16);
            // 
            // lbAngle2
            // 
            this.lbAngle2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lbAngle2.AppearanceItemCaption.Options.UseFont = true;
            this.lbAngle2.Control = this.tbAngle2;
            this.lbAngle2.Location = new System.Drawing.Point(166, 0);
            this.lbAngle2.Name = "lbAngle2";
            this.lbAngle2.Size = new System.Drawing.Size(166, 55);
            this.lbAngle2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lbAngle2.Text = "Angle 2";
            this.lbAngle2.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbAngle2.TextSize = new System.Drawing.Size(120, 16);
            // 
            // lbFreeAngle
            // 
            this.lbFreeAngle.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lbFreeAngle.AppearanceItemCaption.Options.UseFont = true;
            this.lbFreeAngle.Control = this.tbFreeAngle;
            this.lbFreeAngle.Location = new System.Drawing.Point(0, 110);
            this.lbFreeAngle.Name = "lbFreeAngle";
            this.lbFreeAngle.Size = new System.Drawing.Size(166, 55);
            this.lbFreeAngle.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lbFreeAngle.Text = "Angle for Free speed";
            this.lbFreeAngle.TextLocation = DevExpress.Utils.Locations.Top;
            this.lbFreeAngle.TextSize = new System.Drawing.Size(120, 16);
            // 
            // pnControl
            // 
            this.pnControl.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbAutoCustom,
            this.lbSoftJoint,
            this.lbApply,
            this.lbHardJoint});
            this.pnControl.Location = new System.Drawing.Point(424, 265);
            this.pnControl.Name = "pnControl";
            this.pnControl.Size = new System.Drawing.Size(356, 195);
            this.pnControl.Text = "Customizing control";
            // 
            // lbAutoCustom
            // 
            this.lbAutoCustom.Control = this.btAutoCustom;
            this.lbAutoCustom.Location = new System.Drawing.Point(0, 0);
            this.lbAutoCustom.MaxSize = new System.Drawing.Size(0, 50);
            this.lbAutoCustom.MinSize = new System.Drawing.Size(135, 50);
            this.lbAutoCustom.Name = "lbAutoCustom";
            this.lbAutoCustom.Size = new System.Drawing.Size(332, 50);
            this.lbAutoCustom.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbAutoCustom.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lbAutoCustom.TextSize = new System.Drawing.Size(0, 0);
            this.lbAutoCustom.TextVisible = false;
            // 
            // lbSoftJoint
            // 
            this.lbSoftJoint.Control = this.btSoftJoint;
            this.lbSoftJoint.Location = new System.Drawing.Point(0, 50);
            this.lbSoftJoint.MaxSize = new System.Drawing.Size(0, 50);
            this.lbSoftJoint.MinSize = new System.Drawing.Size(72, 50);
            this.lbSoftJoint.Name = "lbSoftJoint";
            this.lbSoftJoint.Size = new System.Drawing.Size(166, 50);
            this.lbSoftJoint.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbSoftJoint.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lbSoftJoint.TextSize = new System.Drawing.Size(0, 0);
            this.lbSoftJoint.TextVisible = false;
            // 
            // lbApply
            // 
            this.lbApply.Control = this.btApply;
            this.lbApply.Location = new System.Drawing.Point(0, 100);
            this.lbApply.MaxSize = new System.Drawing.Size(0, 50);
            this.lbApply.MinSize = new System.Drawing.Size(51, 50);
            this.lbApply.Name = "lbApply";
            this.lbApply.Size = new System.Drawing.Size(332, 50);
            this.lbApply.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbApply.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lbApply.TextSize = new System.Drawing.Size(0, 0);
            this.lbApply.TextVisible = false;
            // 
            // lbHardJoint
            // 
            this.lbHardJoint.Control = this.btHardJoint;
            this.lbHardJoint.Location = new System.Drawing.Point(166, 50);
            this.lbHardJoint.MaxSize = new System.Drawing.Size(0, 50);
            this.lbHardJoint.MinSize = new System.Drawing.Size(74, 50);
            this.lbHardJoint.Name = "lbHardJoint";
            this.lbHardJoint.Size = new System.Drawing.Size(166, 50);
            this.lbHardJoint.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbHardJoint.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lbHardJoint.TextSize = new System.Drawing.Size(0, 0);
            this.lbHardJoint.TextVisible = false;
            // 
            // imgMessageButton
            // 
            this.imgMessageButton.Add("checkbox", "image://svgimages/content/checkbox.svg");
            this.imgMessageButton.Add("closeheaderandfooter", "image://svgimages/richedit/closeheaderandfooter.svg");
            // 
            // PageAutoCustomizing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnAutoCustom);
            this.Name = "PageAutoCustomizing";
            this.Size = new System.Drawing.Size(800, 480);
            this.Load += new System.EventHandler(this.PageAutoCustomizing_Load);
            this.VisibleChanged += new System.EventHandler(this.PageAutoCustomizing_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pnAutoCustom)).EndInit();
            this.pnAutoCustom.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.imgCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSeatingPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFreeAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFreeSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAngle2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAngle1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPreset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbPreset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFastening)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbEmpty1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFreeSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbSeatingPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbAngle1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbAngle2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbFreeAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbAutoCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbSoftJoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbHardJoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMessageButton)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl pnAutoCustom;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SpinEdit tbPreset;
        private DevExpress.XtraEditors.CheckEdit cbEdit;
        private DevExpress.XtraLayout.LayoutControlItem lbPreset;
        private DevExpress.XtraLayout.LayoutControlItem lbEdit;
        private DevExpress.XtraEditors.SpinEdit tbAngle1;
        private DevExpress.XtraEditors.SpinEdit tbSeatingPoint;
        private DevExpress.XtraEditors.SpinEdit tbFreeAngle;
        private DevExpress.XtraEditors.SpinEdit tbFreeSpeed;
        private DevExpress.XtraEditors.SpinEdit tbSpeed;
        private DevExpress.XtraEditors.SpinEdit tbAngle2;
        private DevExpress.XtraEditors.SimpleButton btApply;
        private DevExpress.XtraEditors.CheckButton btHardJoint;
        private DevExpress.XtraEditors.CheckButton btSoftJoint;
        private DevExpress.XtraEditors.SimpleButton btAutoCustom;
        private DevExpress.Utils.ImageCollection imgCollection;
        private DevExpress.XtraLayout.LayoutControlGroup pnPreset;
        private DevExpress.XtraLayout.EmptySpaceItem lbEmpty1;
        private DevExpress.XtraLayout.LayoutControlGroup pnResult;
        private DevExpress.XtraLayout.LayoutControlItem lbFreeSpeed;
        private DevExpress.XtraLayout.LayoutControlItem lbFreeAngle;
        private DevExpress.XtraLayout.LayoutControlItem lbSpeed;
        private DevExpress.XtraLayout.LayoutControlItem lbSeatingPoint;
        private DevExpress.XtraLayout.LayoutControlItem lbAngle1;
        private DevExpress.XtraLayout.LayoutControlItem lbAngle2;
        private DevExpress.XtraLayout.LayoutControlGroup pnControl;
        private DevExpress.XtraLayout.LayoutControlItem lbAutoCustom;
        private DevExpress.XtraLayout.LayoutControlItem lbSoftJoint;
        private DevExpress.XtraLayout.LayoutControlItem lbApply;
        private DevExpress.XtraLayout.LayoutControlItem lbHardJoint;
        private DevExpress.XtraVerticalGrid.VGridControl gcFastening;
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
        private DevExpress.XtraLayout.LayoutControlItem lbFastening;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.Utils.SvgImageCollection imgMessageButton;
    }
}
