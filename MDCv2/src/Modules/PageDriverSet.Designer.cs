namespace MDCv2.Modules
{
	partial class PageDriverSet
	{
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region 구성 요소 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// </summary>
		private void InitializeComponent()
		{
			this.gcDriverSet = new DevExpress.XtraVerticalGrid.VGridControl();
			this.repDrvModel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repDrvSerial = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repDrvPass = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repDrvRatio = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repDrvReset = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repNumeric0 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
			this.catDrvInfo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.rowPassword = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowDrvSerialNo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowDrvModel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowDrvGearRatio = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowDrvVersion = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.catDrvGearEff = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.rowDrvGearEff = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowDrvUserGearEff = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.catDrvInit = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.rowDriverInit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.catMacAddr = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.rowMacAddrDec = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowMacAddrHex = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			((System.ComponentModel.ISupportInitialize)(this.gcDriverSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repDrvModel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repDrvSerial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repDrvPass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repDrvRatio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repDrvReset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repNumeric0)).BeginInit();
			this.SuspendLayout();
			// 
			// gcDriverSet
			// 
			this.gcDriverSet.Cursor = System.Windows.Forms.Cursors.Default;
			this.gcDriverSet.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcDriverSet.Location = new System.Drawing.Point(0, 0);
			this.gcDriverSet.Name = "gcDriverSet";
			this.gcDriverSet.OptionsBehavior.ResizeHeaderPanel = false;
			this.gcDriverSet.OptionsBehavior.ResizeRowHeaders = false;
			this.gcDriverSet.OptionsBehavior.ResizeRowValues = false;
			this.gcDriverSet.OptionsFilter.AllowFilter = false;
			this.gcDriverSet.RecordWidth = 250;
			this.gcDriverSet.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repDrvModel,
			this.repDrvSerial,
			this.repDrvPass,
			this.repDrvRatio,
			this.repDrvReset,
			this.repNumeric0});
			this.gcDriverSet.RowHeaderWidth = 200;
			this.gcDriverSet.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
			this.catDrvInfo,
			this.catDrvGearEff,
			this.catDrvInit,
			this.catMacAddr});
			this.gcDriverSet.Size = new System.Drawing.Size(800, 480);
			this.gcDriverSet.TabIndex = 5;
			this.gcDriverSet.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.gcDriverSet_CellValueChanged);
			this.gcDriverSet.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gcDriverSet_ValidatingEditor);
			// 
			// repDrvModel
			// 
			this.repDrvModel.AutoHeight = false;
			this.repDrvModel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repDrvModel.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Desc", "Model", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.repDrvModel.DisplayMember = "Desc";
			this.repDrvModel.DropDownItemHeight = 25;
			this.repDrvModel.Name = "repDrvModel";
			this.repDrvModel.NullText = "";
			this.repDrvModel.ValueMember = "Value";
			// 
			// repDrvSerial
			// 
			this.repDrvSerial.AutoHeight = false;
			this.repDrvSerial.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repDrvSerial.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repDrvSerial.Mask.EditMask = "0000000000";
			this.repDrvSerial.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
			this.repDrvSerial.MaxLength = 10;
			this.repDrvSerial.Name = "repDrvSerial";
			// 
			// repDrvPass
			// 
			this.repDrvPass.AutoHeight = false;
			this.repDrvPass.Name = "repDrvPass";
			this.repDrvPass.PasswordChar = '*';
			// 
			// repDrvRatio
			// 
			this.repDrvRatio.AutoHeight = false;
			this.repDrvRatio.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repDrvRatio.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Desc", "Ratio", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.repDrvRatio.DisplayMember = "Desc";
			this.repDrvRatio.Name = "repDrvRatio";
			this.repDrvRatio.NullText = "0.00";
			this.repDrvRatio.ValueMember = "Value";
			// 
			// repDrvReset
			// 
			this.repDrvReset.AutoHeight = false;
			this.repDrvReset.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repDrvReset.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repDrvReset.Name = "repDrvReset";
			this.repDrvReset.PasswordChar = '*';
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
			this.repNumeric0.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repItem_QueryResultValue);
			this.repNumeric0.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repItem_QueryPopUp);
			// 
			// catDrvInfo
			// 
			this.catDrvInfo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
			this.rowPassword,
			this.rowDrvSerialNo,
			this.rowDrvModel,
			this.rowDrvVersion});
			this.catDrvInfo.Height = 25;
			this.catDrvInfo.Name = "catDrvInfo";
			this.catDrvInfo.OptionsRow.AllowMove = false;
			this.catDrvInfo.OptionsRow.AllowSize = false;
			this.catDrvInfo.Properties.Caption = "Driver information";
			// 
			// rowPassword
			// 
			this.rowPassword.AppearanceCell.Options.UseTextOptions = true;
			this.rowPassword.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.rowPassword.Height = 30;
			this.rowPassword.Name = "rowPassword";
			this.rowPassword.OptionsRow.AllowMove = false;
			this.rowPassword.OptionsRow.AllowSize = false;
			this.rowPassword.Properties.Caption = "Password";
			this.rowPassword.Properties.FieldName = "Password";
			this.rowPassword.Properties.RowEdit = this.repDrvPass;
			// 
			// rowDrvSerialNo
			// 
			this.rowDrvSerialNo.AppearanceCell.Options.UseTextOptions = true;
			this.rowDrvSerialNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.rowDrvSerialNo.Enabled = false;
			this.rowDrvSerialNo.Height = 30;
			this.rowDrvSerialNo.Name = "rowDrvSerialNo";
			this.rowDrvSerialNo.OptionsRow.AllowMove = false;
			this.rowDrvSerialNo.OptionsRow.AllowSize = false;
			this.rowDrvSerialNo.Properties.Caption = "Serial no.";
			this.rowDrvSerialNo.Properties.FieldName = "DriverSerial";
			this.rowDrvSerialNo.Properties.RowEdit = this.repDrvSerial;
			// 
			// rowDrvModel
			// 
			this.rowDrvModel.AppearanceCell.Options.UseTextOptions = true;
			this.rowDrvModel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.rowDrvModel.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
			this.rowDrvGearRatio});
			this.rowDrvModel.Enabled = false;
			this.rowDrvModel.Height = 30;
			this.rowDrvModel.Name = "rowDrvModel";
			this.rowDrvModel.OptionsRow.AllowMove = false;
			this.rowDrvModel.OptionsRow.AllowSize = false;
			this.rowDrvModel.Properties.Caption = "Model";
			this.rowDrvModel.Properties.FieldName = "DriverModel";
			this.rowDrvModel.Properties.RowEdit = this.repDrvModel;
			this.rowDrvModel.Properties.Value = 0;
			// 
			// rowDrvGearRatio
			// 
			this.rowDrvGearRatio.AppearanceCell.Options.UseTextOptions = true;
			this.rowDrvGearRatio.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.rowDrvGearRatio.Enabled = false;
			this.rowDrvGearRatio.Height = 30;
			this.rowDrvGearRatio.Name = "rowDrvGearRatio";
			this.rowDrvGearRatio.OptionsRow.AllowMove = false;
			this.rowDrvGearRatio.OptionsRow.AllowSize = false;
			this.rowDrvGearRatio.Properties.Caption = "Gear ratio";
			this.rowDrvGearRatio.Properties.FieldName = "GearRatio";
			this.rowDrvGearRatio.Properties.RowEdit = this.repDrvRatio;
			this.rowDrvGearRatio.Properties.Value = "1:1";
			// 
			// rowDrvVersion
			// 
			this.rowDrvVersion.AppearanceCell.Options.UseTextOptions = true;
			this.rowDrvVersion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.rowDrvVersion.Enabled = false;
			this.rowDrvVersion.Height = 30;
			this.rowDrvVersion.Name = "rowDrvVersion";
			this.rowDrvVersion.OptionsRow.AllowMove = false;
			this.rowDrvVersion.OptionsRow.AllowSize = false;
			this.rowDrvVersion.Properties.Caption = "Version";
			this.rowDrvVersion.Properties.FieldName = "Version";
			this.rowDrvVersion.Properties.Format.FormatString = "{0:F1}";
			this.rowDrvVersion.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.rowDrvVersion.Properties.Value = "0.00.1";
			// 
			// catDrvGearEff
			// 
			this.catDrvGearEff.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
			this.rowDrvGearEff,
			this.rowDrvUserGearEff});
			this.catDrvGearEff.Height = 25;
			this.catDrvGearEff.Name = "catDrvGearEff";
			this.catDrvGearEff.OptionsRow.AllowMove = false;
			this.catDrvGearEff.OptionsRow.AllowSize = false;
			this.catDrvGearEff.Properties.Caption = "Gear efficiency";
			this.catDrvGearEff.Visible = false;
			// 
			// rowDrvGearEff
			// 
			this.rowDrvGearEff.AppearanceCell.Options.UseTextOptions = true;
			this.rowDrvGearEff.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.rowDrvGearEff.Height = 30;
			this.rowDrvGearEff.Name = "rowDrvGearEff";
			this.rowDrvGearEff.OptionsRow.AllowMove = false;
			this.rowDrvGearEff.OptionsRow.AllowSize = false;
			this.rowDrvGearEff.Properties.Caption = "Gear efficiency";
			this.rowDrvGearEff.Properties.FieldName = "GearEfficiency";
			this.rowDrvGearEff.Properties.RowEdit = this.repNumeric0;
			this.rowDrvGearEff.Properties.Value = 100;
			// 
			// rowDrvUserGearEff
			// 
			this.rowDrvUserGearEff.AppearanceCell.Options.UseTextOptions = true;
			this.rowDrvUserGearEff.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.rowDrvUserGearEff.Height = 30;
			this.rowDrvUserGearEff.Name = "rowDrvUserGearEff";
			this.rowDrvUserGearEff.OptionsRow.AllowMove = false;
			this.rowDrvUserGearEff.OptionsRow.AllowSize = false;
			this.rowDrvUserGearEff.Properties.Caption = "User gear efficiency";
			this.rowDrvUserGearEff.Properties.FieldName = "GearUserEfficiency";
			this.rowDrvUserGearEff.Properties.RowEdit = this.repNumeric0;
			this.rowDrvUserGearEff.Properties.Value = 100;
			// 
			// catDrvInit
			// 
			this.catDrvInit.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
			this.rowDriverInit});
			this.catDrvInit.Height = 25;
			this.catDrvInit.Name = "catDrvInit";
			this.catDrvInit.OptionsRow.AllowMove = false;
			this.catDrvInit.OptionsRow.AllowSize = false;
			this.catDrvInit.Properties.Caption = "Parameter RESET";
			this.catDrvInit.Visible = false;
			// 
			// rowDriverInit
			// 
			this.rowDriverInit.AppearanceCell.Options.UseTextOptions = true;
			this.rowDriverInit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.rowDriverInit.Height = 30;
			this.rowDriverInit.Name = "rowDriverInit";
			this.rowDriverInit.OptionsRow.AllowMove = false;
			this.rowDriverInit.OptionsRow.AllowSize = false;
			this.rowDriverInit.Properties.Caption = "Driver information";
			this.rowDriverInit.Properties.FieldName = "Reset";
			this.rowDriverInit.Properties.RowEdit = this.repDrvReset;
			// 
			// catMacAddr
			// 
			this.catMacAddr.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
			this.rowMacAddrDec,
			this.rowMacAddrHex});
			this.catMacAddr.Height = 25;
			this.catMacAddr.Name = "catMacAddr";
			this.catMacAddr.Properties.Caption = "MAC address";
			this.catMacAddr.Visible = false;
			// 
			// rowMacAddrDec
			// 
			this.rowMacAddrDec.AppearanceCell.Options.UseTextOptions = true;
			this.rowMacAddrDec.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.rowMacAddrDec.Height = 30;
			this.rowMacAddrDec.Name = "rowMacAddrDec";
			this.rowMacAddrDec.Properties.Caption = "MAC address (DEC)";
			this.rowMacAddrDec.Properties.FieldName = "MacAddress";
			this.rowMacAddrDec.Properties.RowEdit = this.repNumeric0;
			this.rowMacAddrDec.Properties.Value = 0;
			// 
			// rowMacAddrHex
			// 
			this.rowMacAddrHex.AppearanceCell.Options.UseTextOptions = true;
			this.rowMacAddrHex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.rowMacAddrHex.Enabled = false;
			this.rowMacAddrHex.Height = 30;
			this.rowMacAddrHex.Name = "rowMacAddrHex";
			this.rowMacAddrHex.Properties.Caption = "MAC address (HEX)";
			this.rowMacAddrHex.Properties.FieldName = "MacAddrHex";
			this.rowMacAddrHex.Properties.ReadOnly = true;
			this.rowMacAddrHex.Properties.Value = "00:00:00:00:00:00";
			// 
			// PageDriverSet
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gcDriverSet);
			this.Name = "PageDriverSet";
			this.Size = new System.Drawing.Size(800, 480);
			this.Load += new System.EventHandler(this.PageDriverSet_Load);
			((System.ComponentModel.ISupportInitialize)(this.gcDriverSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repDrvModel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repDrvSerial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repDrvPass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repDrvRatio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repDrvReset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repNumeric0)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraVerticalGrid.VGridControl gcDriverSet;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repDrvModel;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repDrvSerial;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repDrvPass;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow catDrvInfo;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPassword;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvSerialNo;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvModel;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvGearRatio;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvVersion;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow catDrvGearEff;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvGearEff;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDrvUserGearEff;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow catDrvInit;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDriverInit;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow catMacAddr;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMacAddrDec;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMacAddrHex;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repDrvRatio;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repDrvReset;
		private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repNumeric0;
	}
}
