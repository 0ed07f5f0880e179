namespace MDCv2.Modules
{
    partial class PageModel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageModel));
            this.multiEditorRowProperties4 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.gcModels = new DevExpress.XtraGrid.GridControl();
            this.gvModels = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colModelNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelStepNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelCommand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCommand = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colModelFirstValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repValue = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.colModelSecondValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repInputValue = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repOutputValue = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repInputValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOutputValue)).BeginInit();
            this.SuspendLayout();
            // 
            // multiEditorRowProperties4
            // 
            this.multiEditorRowProperties4.Name = "multiEditorRowProperties4";
            // 
            // gcModels
            // 
            this.gcModels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcModels.Location = new System.Drawing.Point(0, 0);
            this.gcModels.MainView = this.gvModels;
            this.gcModels.Name = "gcModels";
            this.gcModels.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCommand,
            this.repValue,
            this.repInputValue,
            this.repOutputValue});
            this.gcModels.Size = new System.Drawing.Size(800, 480);
            this.gcModels.TabIndex = 27;
            this.gcModels.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvModels});
            // 
            // gvModels
            // 
            this.gvModels.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colModelNo,
            this.colModelStepNo,
            this.colModelCommand,
            this.colModelFirstValue,
            this.colModelSecondValue});
            this.gvModels.GridControl = this.gcModels;
            this.gvModels.GroupCount = 1;
            this.gvModels.GroupRowHeight = 25;
            this.gvModels.Name = "gvModels";
            this.gvModels.OptionsCustomization.AllowFilter = false;
            this.gvModels.RowHeight = 30;
            this.gvModels.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colModelNo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvModels.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvModels_CustomRowCellEdit);
            this.gvModels.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvModels_CellValueChanged);
            this.gvModels.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvModels_CustomColumnDisplayText);
            this.gvModels.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvModels_ValidatingEditor);
            // 
            // colModelNo
            // 
            this.colModelNo.AppearanceCell.Options.UseTextOptions = true;
            this.colModelNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colModelNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colModelNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colModelNo.Caption = "Model";
            this.colModelNo.FieldName = "Model";
            this.colModelNo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("colModelNo.ImageOptions.Image")));
            this.colModelNo.Name = "colModelNo";
            this.colModelNo.OptionsColumn.AllowEdit = false;
            this.colModelNo.OptionsColumn.ReadOnly = true;
            this.colModelNo.Visible = true;
            this.colModelNo.VisibleIndex = 0;
            this.colModelNo.Width = 80;
            // 
            // colModelStepNo
            // 
            this.colModelStepNo.AppearanceCell.Options.UseTextOptions = true;
            this.colModelStepNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colModelStepNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colModelStepNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colModelStepNo.Caption = "Step";
            this.colModelStepNo.DisplayFormat.FormatString = "Step {0}";
            this.colModelStepNo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colModelStepNo.FieldName = "Step";
            this.colModelStepNo.Name = "colModelStepNo";
            this.colModelStepNo.OptionsColumn.AllowEdit = false;
            this.colModelStepNo.OptionsColumn.ReadOnly = true;
            this.colModelStepNo.Visible = true;
            this.colModelStepNo.VisibleIndex = 0;
            this.colModelStepNo.Width = 150;
            // 
            // colModelCommand
            // 
            this.colModelCommand.AppearanceCell.Options.UseTextOptions = true;
            this.colModelCommand.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colModelCommand.AppearanceHeader.Options.UseTextOptions = true;
            this.colModelCommand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colModelCommand.Caption = "Command";
            this.colModelCommand.ColumnEdit = this.repCommand;
            this.colModelCommand.FieldName = "Command";
            this.colModelCommand.Name = "colModelCommand";
            this.colModelCommand.Visible = true;
            this.colModelCommand.VisibleIndex = 1;
            this.colModelCommand.Width = 250;
            // 
            // repCommand
            // 
            this.repCommand.AutoHeight = false;
            this.repCommand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCommand.DropDownItemHeight = 25;
            this.repCommand.Name = "repCommand";
            this.repCommand.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colModelFirstValue
            // 
            this.colModelFirstValue.AppearanceCell.Options.UseTextOptions = true;
            this.colModelFirstValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colModelFirstValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colModelFirstValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colModelFirstValue.Caption = "First value";
            this.colModelFirstValue.ColumnEdit = this.repValue;
            this.colModelFirstValue.FieldName = "FirstValue";
            this.colModelFirstValue.Name = "colModelFirstValue";
            this.colModelFirstValue.Visible = true;
            this.colModelFirstValue.VisibleIndex = 2;
            this.colModelFirstValue.Width = 186;
            // 
            // repValue
            // 
            this.repValue.AutoHeight = false;
            this.repValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repValue.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repValue.Name = "repValue";
            this.repValue.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.repValue.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repValue.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repValue_QueryResultValue);
            this.repValue.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repValue_QueryPopUp);
            // 
            // colModelSecondValue
            // 
            this.colModelSecondValue.AppearanceCell.Options.UseTextOptions = true;
            this.colModelSecondValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colModelSecondValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colModelSecondValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colModelSecondValue.Caption = "Second value";
            this.colModelSecondValue.ColumnEdit = this.repValue;
            this.colModelSecondValue.FieldName = "SecondValue";
            this.colModelSecondValue.Name = "colModelSecondValue";
            this.colModelSecondValue.Visible = true;
            this.colModelSecondValue.VisibleIndex = 3;
            this.colModelSecondValue.Width = 189;
            // 
            // repInputValue
            // 
            this.repInputValue.AppearanceDropDown.Options.UseTextOptions = true;
            this.repInputValue.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repInputValue.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.repInputValue.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repInputValue.AutoHeight = false;
            this.repInputValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repInputValue.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Desc", "Input type", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repInputValue.DisplayMember = "Desc";
            this.repInputValue.DropDownItemHeight = 25;
            this.repInputValue.Name = "repInputValue";
            this.repInputValue.NullText = "None";
            this.repInputValue.ValueMember = "Value";
            // 
            // repOutputValue
            // 
            this.repOutputValue.AppearanceDropDown.Options.UseTextOptions = true;
            this.repOutputValue.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repOutputValue.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.repOutputValue.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repOutputValue.AutoHeight = false;
            this.repOutputValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repOutputValue.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Desc", "Output type", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repOutputValue.DisplayMember = "Desc";
            this.repOutputValue.DropDownItemHeight = 25;
            this.repOutputValue.Name = "repOutputValue";
            this.repOutputValue.NullText = "None";
            this.repOutputValue.ValueMember = "Value";
            // 
            // PageModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcModels);
            this.Name = "PageModel";
            this.Size = new System.Drawing.Size(800, 480);
            this.Load += new System.EventHandler(this.PageModel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repInputValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOutputValue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties4;
        private DevExpress.XtraGrid.GridControl gcModels;
        private DevExpress.XtraGrid.Views.Grid.GridView gvModels;
        private DevExpress.XtraGrid.Columns.GridColumn colModelNo;
        private DevExpress.XtraGrid.Columns.GridColumn colModelStepNo;
        private DevExpress.XtraGrid.Columns.GridColumn colModelCommand;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCommand;
        private DevExpress.XtraGrid.Columns.GridColumn colModelFirstValue;
        private DevExpress.XtraGrid.Columns.GridColumn colModelSecondValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repInputValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repOutputValue;
    }
}
