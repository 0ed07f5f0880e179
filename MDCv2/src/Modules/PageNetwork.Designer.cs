namespace MDCv2.Modules
{
    partial class PageNetwork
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
            this.gcNetwork = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repNetAddr = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repNetPort = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repNetMode = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.catNetwork = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowNetMode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNetIp = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNetMask = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNetGateway = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNetPort = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.gcNetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNetAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNetPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNetMode)).BeginInit();
            this.SuspendLayout();
            // 
            // gcNetwork
            // 
            this.gcNetwork.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcNetwork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcNetwork.Location = new System.Drawing.Point(0, 0);
            this.gcNetwork.Name = "gcNetwork";
            this.gcNetwork.OptionsBehavior.ResizeHeaderPanel = false;
            this.gcNetwork.OptionsBehavior.ResizeRowHeaders = false;
            this.gcNetwork.OptionsBehavior.ResizeRowValues = false;
            this.gcNetwork.OptionsFilter.AllowFilter = false;
            this.gcNetwork.OptionsFilter.AllowFilterEditor = false;
            this.gcNetwork.RecordWidth = 250;
            this.gcNetwork.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repNetAddr,
            this.repNetPort,
            this.repNetMode});
            this.gcNetwork.RowHeaderWidth = 200;
            this.gcNetwork.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catNetwork});
            this.gcNetwork.Size = new System.Drawing.Size(800, 480);
            this.gcNetwork.TabIndex = 1;
            this.gcNetwork.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.gcNetwork_CellValueChanged);
            this.gcNetwork.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gcNetwork_ValidatingEditor);
            // 
            // repNetAddr
            // 
            this.repNetAddr.AutoHeight = false;
            this.repNetAddr.Mask.EditMask = "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)";
            this.repNetAddr.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repNetAddr.Name = "repNetAddr";
            // 
            // repNetPort
            // 
            this.repNetPort.AutoHeight = false;
            this.repNetPort.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repNetPort.Name = "repNetPort";
            this.repNetPort.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repNetPort.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repNetPort_QueryResultValue);
            this.repNetPort.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repNetPort_QueryPopUp);
            // 
            // repNetMode
            // 
            this.repNetMode.Appearance.Options.UseTextOptions = true;
            this.repNetMode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repNetMode.AppearanceDropDown.Options.UseTextOptions = true;
            this.repNetMode.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repNetMode.AutoHeight = false;
            this.repNetMode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repNetMode.DropDownItemHeight = 25;
            this.repNetMode.Name = "repNetMode";
            this.repNetMode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // catNetwork
            // 
            this.catNetwork.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowNetMode,
            this.rowNetIp,
            this.rowNetMask,
            this.rowNetGateway,
            this.rowNetPort});
            this.catNetwork.Height = 25;
            this.catNetwork.Name = "catNetwork";
            this.catNetwork.Properties.Caption = "Network";
            // 
            // rowNetMode
            // 
            this.rowNetMode.AppearanceCell.Options.UseTextOptions = true;
            this.rowNetMode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowNetMode.Height = 30;
            this.rowNetMode.Name = "rowNetMode";
            this.rowNetMode.Properties.Caption = "Mode";
            this.rowNetMode.Properties.FieldName = "Mode";
            this.rowNetMode.Properties.RowEdit = this.repNetMode;
            // 
            // rowNetIp
            // 
            this.rowNetIp.AppearanceCell.Options.UseTextOptions = true;
            this.rowNetIp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowNetIp.Height = 30;
            this.rowNetIp.Name = "rowNetIp";
            this.rowNetIp.Properties.Caption = "IP address";
            this.rowNetIp.Properties.FieldName = "IpAddress";
            this.rowNetIp.Properties.RowEdit = this.repNetAddr;
            // 
            // rowNetMask
            // 
            this.rowNetMask.AppearanceCell.Options.UseTextOptions = true;
            this.rowNetMask.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowNetMask.Height = 30;
            this.rowNetMask.Name = "rowNetMask";
            this.rowNetMask.Properties.Caption = "Net mask";
            this.rowNetMask.Properties.FieldName = "NetMask";
            this.rowNetMask.Properties.RowEdit = this.repNetAddr;
            // 
            // rowNetGateway
            // 
            this.rowNetGateway.AppearanceCell.Options.UseTextOptions = true;
            this.rowNetGateway.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowNetGateway.Height = 30;
            this.rowNetGateway.Name = "rowNetGateway";
            this.rowNetGateway.Properties.Caption = "Gateway";
            this.rowNetGateway.Properties.FieldName = "Gateway";
            this.rowNetGateway.Properties.RowEdit = this.repNetAddr;
            // 
            // rowNetPort
            // 
            this.rowNetPort.AppearanceCell.Options.UseTextOptions = true;
            this.rowNetPort.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowNetPort.Height = 30;
            this.rowNetPort.Name = "rowNetPort";
            this.rowNetPort.Properties.Caption = "Port";
            this.rowNetPort.Properties.FieldName = "Port";
            this.rowNetPort.Properties.RowEdit = this.repNetPort;
            // 
            // PageNetwork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcNetwork);
            this.Name = "PageNetwork";
            this.Size = new System.Drawing.Size(800, 480);
            this.Load += new System.EventHandler(this.PageNetwork_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcNetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNetAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNetPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNetMode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraVerticalGrid.VGridControl gcNetwork;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repNetAddr;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catNetwork;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNetMode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNetIp;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNetMask;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNetGateway;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNetPort;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repNetPort;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repNetMode;
    }
}
