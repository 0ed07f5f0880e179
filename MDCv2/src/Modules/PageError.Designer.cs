namespace MDCv2.Modules
{
	partial class PageError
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
			this.gcError = new DevExpress.XtraGrid.GridControl();
			this.gvError = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colErrorIndex = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colErrorCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colErrorName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colErrorDesc = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.gcError)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvError)).BeginInit();
			this.SuspendLayout();
			// 
			// gcError
			// 
			this.gcError.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcError.Location = new System.Drawing.Point(0, 0);
			this.gcError.MainView = this.gvError;
			this.gcError.Name = "gcError";
			this.gcError.Size = new System.Drawing.Size(800, 480);
			this.gcError.TabIndex = 0;
			this.gcError.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvError});
			// 
			// gvError
			// 
			this.gvError.ColumnPanelRowHeight = 30;
			this.gvError.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colErrorIndex,
			this.colErrorCode,
			this.colErrorName,
			this.colErrorDesc});
			this.gvError.GridControl = this.gcError;
			this.gvError.Name = "gvError";
			this.gvError.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
			this.gvError.OptionsView.ShowGroupPanel = false;
			this.gvError.RowHeight = 30;
			// 
			// colErrorIndex
			// 
			this.colErrorIndex.AppearanceCell.Options.UseTextOptions = true;
			this.colErrorIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colErrorIndex.AppearanceHeader.Options.UseTextOptions = true;
			this.colErrorIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colErrorIndex.Caption = "Index";
			this.colErrorIndex.FieldName = "Index";
			this.colErrorIndex.Name = "colErrorIndex";
			this.colErrorIndex.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colErrorIndex.OptionsColumn.ReadOnly = true;
			this.colErrorIndex.OptionsFilter.AllowFilter = false;
			this.colErrorIndex.Visible = true;
			this.colErrorIndex.VisibleIndex = 0;
			this.colErrorIndex.Width = 100;
			// 
			// colErrorCode
			// 
			this.colErrorCode.AppearanceCell.Options.UseTextOptions = true;
			this.colErrorCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colErrorCode.AppearanceHeader.Options.UseTextOptions = true;
			this.colErrorCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colErrorCode.Caption = "Code";
			this.colErrorCode.FieldName = "Code";
			this.colErrorCode.Name = "colErrorCode";
			this.colErrorCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colErrorCode.OptionsColumn.ReadOnly = true;
			this.colErrorCode.OptionsFilter.AllowFilter = false;
			this.colErrorCode.Visible = true;
			this.colErrorCode.VisibleIndex = 1;
			this.colErrorCode.Width = 200;
			// 
			// colErrorName
			// 
			this.colErrorName.AppearanceCell.Options.UseTextOptions = true;
			this.colErrorName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colErrorName.AppearanceHeader.Options.UseTextOptions = true;
			this.colErrorName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colErrorName.Caption = "Error name";
			this.colErrorName.FieldName = "CodeName";
			this.colErrorName.Name = "colErrorName";
			this.colErrorName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colErrorName.OptionsColumn.ReadOnly = true;
			this.colErrorName.OptionsFilter.AllowFilter = false;
			this.colErrorName.Visible = true;
			this.colErrorName.VisibleIndex = 2;
			this.colErrorName.Width = 300;
			// 
			// colErrorDesc
			// 
			this.colErrorDesc.AppearanceCell.Options.UseTextOptions = true;
			this.colErrorDesc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colErrorDesc.AppearanceHeader.Options.UseTextOptions = true;
			this.colErrorDesc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colErrorDesc.Caption = "Description";
			this.colErrorDesc.FieldName = "Description";
			this.colErrorDesc.Name = "colErrorDesc";
			this.colErrorDesc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colErrorDesc.OptionsColumn.ReadOnly = true;
			this.colErrorDesc.OptionsFilter.AllowFilter = false;
			this.colErrorDesc.Visible = true;
			this.colErrorDesc.VisibleIndex = 3;
			this.colErrorDesc.Width = 400;
			// 
			// PageError
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gcError);
			this.Name = "PageError";
			this.Size = new System.Drawing.Size(800, 480);
			this.Load += new System.EventHandler(this.PageError_Load);
			((System.ComponentModel.ISupportInitialize)(this.gcError)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvError)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraGrid.GridControl gcError;
		private DevExpress.XtraGrid.Views.Grid.GridView gvError;
		private DevExpress.XtraGrid.Columns.GridColumn colErrorIndex;
		private DevExpress.XtraGrid.Columns.GridColumn colErrorCode;
		private DevExpress.XtraGrid.Columns.GridColumn colErrorName;
		private DevExpress.XtraGrid.Columns.GridColumn colErrorDesc;
	}
}
