namespace MDCv2.Modules
{
    partial class PageMultiSequence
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageMultiSequence));
            this.gcMS = new DevExpress.XtraGrid.GridControl();
            this.gvMS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMsStepNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMsCommand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMsCommand = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colMsValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMsValue = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMsCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMsValue)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMS
            // 
            this.gcMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMS.Location = new System.Drawing.Point(0, 0);
            this.gcMS.MainView = this.gvMS;
            this.gcMS.Name = "gcMS";
            this.gcMS.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repMsValue,
            this.repMsCommand});
            this.gcMS.Size = new System.Drawing.Size(800, 480);
            this.gcMS.TabIndex = 7;
            this.gcMS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMS});
            // 
            // gvMS
            // 
            this.gvMS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMsNo,
            this.colMsStepNo,
            this.colMsCommand,
            this.colMsValue});
            this.gvMS.GridControl = this.gcMS;
            this.gvMS.GroupCount = 1;
            this.gvMS.GroupRowHeight = 25;
            this.gvMS.Name = "gvMS";
            this.gvMS.OptionsCustomization.AllowFilter = false;
            this.gvMS.RowHeight = 30;
            this.gvMS.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colMsNo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvMS.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvMS_CellValueChanged);
            this.gvMS.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvMS_CustomColumnDisplayText);
            this.gvMS.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvMS_ValidatingEditor);
            // 
            // colMsNo
            // 
            this.colMsNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colMsNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMsNo.Caption = "Multi Sequence";
            this.colMsNo.FieldName = "Ms";
            this.colMsNo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("colMsNo.ImageOptions.Image")));
            this.colMsNo.Name = "colMsNo";
            this.colMsNo.OptionsColumn.AllowEdit = false;
            this.colMsNo.OptionsColumn.ReadOnly = true;
            this.colMsNo.Visible = true;
            this.colMsNo.VisibleIndex = 0;
            this.colMsNo.Width = 80;
            // 
            // colMsStepNo
            // 
            this.colMsStepNo.AppearanceCell.Options.UseTextOptions = true;
            this.colMsStepNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colMsStepNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colMsStepNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMsStepNo.Caption = "Step";
            this.colMsStepNo.DisplayFormat.FormatString = "Step {0}";
            this.colMsStepNo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMsStepNo.FieldName = "Step";
            this.colMsStepNo.Name = "colMsStepNo";
            this.colMsStepNo.OptionsColumn.AllowEdit = false;
            this.colMsStepNo.OptionsColumn.ReadOnly = true;
            this.colMsStepNo.Visible = true;
            this.colMsStepNo.VisibleIndex = 0;
            this.colMsStepNo.Width = 150;
            // 
            // colMsCommand
            // 
            this.colMsCommand.AppearanceCell.Options.UseTextOptions = true;
            this.colMsCommand.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMsCommand.AppearanceHeader.Options.UseTextOptions = true;
            this.colMsCommand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMsCommand.Caption = "Command";
            this.colMsCommand.ColumnEdit = this.repMsCommand;
            this.colMsCommand.FieldName = "Command";
            this.colMsCommand.Name = "colMsCommand";
            this.colMsCommand.Visible = true;
            this.colMsCommand.VisibleIndex = 1;
            this.colMsCommand.Width = 350;
            // 
            // repMsCommand
            // 
            this.repMsCommand.AppearanceDropDown.Options.UseTextOptions = true;
            this.repMsCommand.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repMsCommand.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.repMsCommand.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repMsCommand.AutoHeight = false;
            this.repMsCommand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repMsCommand.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Desc", "Command", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repMsCommand.DisplayMember = "Desc";
            this.repMsCommand.DropDownItemHeight = 25;
            this.repMsCommand.Name = "repMsCommand";
            this.repMsCommand.NullText = "None";
            this.repMsCommand.ValueMember = "Value";
            // 
            // colMsValue
            // 
            this.colMsValue.AppearanceCell.Options.UseTextOptions = true;
            this.colMsValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMsValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colMsValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMsValue.Caption = "Value";
            this.colMsValue.ColumnEdit = this.repMsValue;
            this.colMsValue.FieldName = "StepValue";
            this.colMsValue.Name = "colMsValue";
            this.colMsValue.Visible = true;
            this.colMsValue.VisibleIndex = 2;
            this.colMsValue.Width = 275;
            // 
            // repMsValue
            // 
            this.repMsValue.AutoHeight = false;
            this.repMsValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repMsValue.Name = "repMsValue";
            this.repMsValue.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.repMsValue.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repMsValue.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repMsValue_QueryResultValue);
            this.repMsValue.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repMsValue_QueryPopUp);
            // 
            // PageMultiSequence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcMS);
            this.Name = "PageMultiSequence";
            this.Size = new System.Drawing.Size(800, 480);
            this.Load += new System.EventHandler(this.PageMultiSequence_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMsCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMsValue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcMS;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMS;
        private DevExpress.XtraGrid.Columns.GridColumn colMsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colMsStepNo;
        private DevExpress.XtraGrid.Columns.GridColumn colMsCommand;
        private DevExpress.XtraGrid.Columns.GridColumn colMsValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repMsValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repMsCommand;
    }
}
