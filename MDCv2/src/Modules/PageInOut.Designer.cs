namespace MDCv2.Modules
{
    partial class PageInOut
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcInOut = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repInput = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repOutput = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.catInput = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowInput1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput7 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInput8 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catOutput = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowOutput1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOutput2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOutput3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOutput4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOutput5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOutput6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOutput7 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOutput8 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.gcInOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOutput)).BeginInit();
            this.SuspendLayout();
            // 
            // gcInOut
            // 
            this.gcInOut.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcInOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInOut.Location = new System.Drawing.Point(0, 0);
            this.gcInOut.Name = "gcInOut";
            this.gcInOut.OptionsBehavior.ResizeHeaderPanel = false;
            this.gcInOut.OptionsBehavior.ResizeRowHeaders = false;
            this.gcInOut.OptionsBehavior.ResizeRowValues = false;
            this.gcInOut.OptionsFilter.AllowFilter = false;
            this.gcInOut.OptionsFilter.AllowFilterEditor = false;
            this.gcInOut.RecordWidth = 350;
            this.gcInOut.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repInput,
            this.repOutput});
            this.gcInOut.RowHeaderWidth = 150;
            this.gcInOut.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catInput,
            this.catOutput});
            this.gcInOut.Size = new System.Drawing.Size(800, 480);
            this.gcInOut.TabIndex = 0;
            this.gcInOut.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.gcInOut_CellValueChanged);
            // 
            // repInput
            // 
            this.repInput.AppearanceDropDown.Options.UseTextOptions = true;
            this.repInput.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repInput.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.repInput.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repInput.AutoHeight = false;
            this.repInput.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.repInput.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Desc", "Input function", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repInput.DisplayMember = "Desc";
            this.repInput.DropDownItemHeight = 20;
            this.repInput.Name = "repInput";
            this.repInput.NullText = "None (Unassigned)";
            this.repInput.PopupSizeable = false;
            this.repInput.ValueMember = "Value";
            // 
            // repOutput
            // 
            this.repOutput.AppearanceDropDown.Options.UseTextOptions = true;
            this.repOutput.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repOutput.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.repOutput.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repOutput.AutoHeight = false;
            this.repOutput.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.repOutput.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Desc", "Output function", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repOutput.DisplayMember = "Desc";
            this.repOutput.DropDownItemHeight = 20;
            this.repOutput.Name = "repOutput";
            this.repOutput.NullText = "None (Unassigned)";
            this.repOutput.PopupSizeable = false;
            this.repOutput.ValueMember = "Value";
            // 
            // catInput
            // 
            this.catInput.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowInput1,
            this.rowInput2,
            this.rowInput3,
            this.rowInput4,
            this.rowInput5,
            this.rowInput6,
            this.rowInput7,
            this.rowInput8});
            this.catInput.Height = 25;
            this.catInput.Name = "catInput";
            this.catInput.OptionsRow.AllowFocus = false;
            this.catInput.OptionsRow.AllowMove = false;
            this.catInput.OptionsRow.AllowSize = false;
            this.catInput.Properties.Caption = "Input functions";
            // 
            // rowInput1
            // 
            this.rowInput1.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowInput1.AppearanceHeader.Options.UseTextOptions = true;
            this.rowInput1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowInput1.Height = 30;
            this.rowInput1.Name = "rowInput1";
            this.rowInput1.OptionsRow.AllowMove = false;
            this.rowInput1.OptionsRow.AllowSize = false;
            this.rowInput1.Properties.Caption = "Input 1";
            this.rowInput1.Properties.FieldName = "Input1";
            this.rowInput1.Properties.RowEdit = this.repInput;
            // 
            // rowInput2
            // 
            this.rowInput2.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowInput2.AppearanceHeader.Options.UseTextOptions = true;
            this.rowInput2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowInput2.Height = 30;
            this.rowInput2.Name = "rowInput2";
            this.rowInput2.OptionsRow.AllowMove = false;
            this.rowInput2.OptionsRow.AllowSize = false;
            this.rowInput2.Properties.Caption = "Input 2";
            this.rowInput2.Properties.FieldName = "Input2";
            this.rowInput2.Properties.RowEdit = this.repInput;
            // 
            // rowInput3
            // 
            this.rowInput3.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowInput3.AppearanceHeader.Options.UseTextOptions = true;
            this.rowInput3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowInput3.Height = 30;
            this.rowInput3.Name = "rowInput3";
            this.rowInput3.OptionsRow.AllowMove = false;
            this.rowInput3.OptionsRow.AllowSize = false;
            this.rowInput3.Properties.Caption = "Input 3";
            this.rowInput3.Properties.FieldName = "Input3";
            this.rowInput3.Properties.RowEdit = this.repInput;
            // 
            // rowInput4
            // 
            this.rowInput4.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowInput4.AppearanceHeader.Options.UseTextOptions = true;
            this.rowInput4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowInput4.Height = 30;
            this.rowInput4.Name = "rowInput4";
            this.rowInput4.OptionsRow.AllowMove = false;
            this.rowInput4.OptionsRow.AllowSize = false;
            this.rowInput4.Properties.Caption = "Input 4";
            this.rowInput4.Properties.FieldName = "Input4";
            this.rowInput4.Properties.RowEdit = this.repInput;
            // 
            // rowInput5
            // 
            this.rowInput5.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowInput5.AppearanceHeader.Options.UseTextOptions = true;
            this.rowInput5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowInput5.Height = 30;
            this.rowInput5.Name = "rowInput5";
            this.rowInput5.OptionsRow.AllowMove = false;
            this.rowInput5.OptionsRow.AllowSize = false;
            this.rowInput5.Properties.Caption = "Input 5";
            this.rowInput5.Properties.FieldName = "Input5";
            this.rowInput5.Properties.RowEdit = this.repInput;
            // 
            // rowInput6
            // 
            this.rowInput6.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowInput6.AppearanceHeader.Options.UseTextOptions = true;
            this.rowInput6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowInput6.Height = 30;
            this.rowInput6.Name = "rowInput6";
            this.rowInput6.OptionsRow.AllowMove = false;
            this.rowInput6.OptionsRow.AllowSize = false;
            this.rowInput6.Properties.Caption = "Input 6";
            this.rowInput6.Properties.FieldName = "Input6";
            this.rowInput6.Properties.RowEdit = this.repInput;
            // 
            // rowInput7
            // 
            this.rowInput7.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowInput7.AppearanceHeader.Options.UseTextOptions = true;
            this.rowInput7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowInput7.Height = 30;
            this.rowInput7.Name = "rowInput7";
            this.rowInput7.OptionsRow.AllowMove = false;
            this.rowInput7.OptionsRow.AllowSize = false;
            this.rowInput7.Properties.Caption = "Input 7";
            this.rowInput7.Properties.FieldName = "Input7";
            this.rowInput7.Properties.RowEdit = this.repInput;
            // 
            // rowInput8
            // 
            this.rowInput8.AppearanceCell.Options.UseTextOptions = true;
            this.rowInput8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowInput8.AppearanceHeader.Options.UseTextOptions = true;
            this.rowInput8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowInput8.Height = 30;
            this.rowInput8.Name = "rowInput8";
            this.rowInput8.OptionsRow.AllowMove = false;
            this.rowInput8.OptionsRow.AllowSize = false;
            this.rowInput8.Properties.Caption = "Input 8";
            this.rowInput8.Properties.FieldName = "Input8";
            this.rowInput8.Properties.RowEdit = this.repInput;
            // 
            // catOutput
            // 
            this.catOutput.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowOutput1,
            this.rowOutput2,
            this.rowOutput3,
            this.rowOutput4,
            this.rowOutput5,
            this.rowOutput6,
            this.rowOutput7,
            this.rowOutput8});
            this.catOutput.Height = 25;
            this.catOutput.Name = "catOutput";
            this.catOutput.OptionsRow.AllowFocus = false;
            this.catOutput.OptionsRow.AllowMove = false;
            this.catOutput.OptionsRow.AllowSize = false;
            this.catOutput.Properties.Caption = "Output functions";
            // 
            // rowOutput1
            // 
            this.rowOutput1.AppearanceCell.Options.UseTextOptions = true;
            this.rowOutput1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowOutput1.AppearanceHeader.Options.UseTextOptions = true;
            this.rowOutput1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowOutput1.Height = 30;
            this.rowOutput1.Name = "rowOutput1";
            this.rowOutput1.OptionsRow.AllowMove = false;
            this.rowOutput1.OptionsRow.AllowSize = false;
            this.rowOutput1.Properties.Caption = "Output 1";
            this.rowOutput1.Properties.FieldName = "Output1";
            this.rowOutput1.Properties.RowEdit = this.repOutput;
            // 
            // rowOutput2
            // 
            this.rowOutput2.AppearanceCell.Options.UseTextOptions = true;
            this.rowOutput2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowOutput2.AppearanceHeader.Options.UseTextOptions = true;
            this.rowOutput2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowOutput2.Height = 30;
            this.rowOutput2.Name = "rowOutput2";
            this.rowOutput2.OptionsRow.AllowMove = false;
            this.rowOutput2.OptionsRow.AllowSize = false;
            this.rowOutput2.Properties.Caption = "Output 2";
            this.rowOutput2.Properties.FieldName = "Output2";
            this.rowOutput2.Properties.RowEdit = this.repOutput;
            // 
            // rowOutput3
            // 
            this.rowOutput3.AppearanceCell.Options.UseTextOptions = true;
            this.rowOutput3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowOutput3.AppearanceHeader.Options.UseTextOptions = true;
            this.rowOutput3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowOutput3.Height = 30;
            this.rowOutput3.Name = "rowOutput3";
            this.rowOutput3.OptionsRow.AllowMove = false;
            this.rowOutput3.OptionsRow.AllowSize = false;
            this.rowOutput3.Properties.Caption = "Output 3";
            this.rowOutput3.Properties.FieldName = "Output3";
            this.rowOutput3.Properties.RowEdit = this.repOutput;
            // 
            // rowOutput4
            // 
            this.rowOutput4.AppearanceCell.Options.UseTextOptions = true;
            this.rowOutput4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowOutput4.AppearanceHeader.Options.UseTextOptions = true;
            this.rowOutput4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowOutput4.Height = 30;
            this.rowOutput4.Name = "rowOutput4";
            this.rowOutput4.OptionsRow.AllowMove = false;
            this.rowOutput4.OptionsRow.AllowSize = false;
            this.rowOutput4.Properties.Caption = "Output 4";
            this.rowOutput4.Properties.FieldName = "Output4";
            this.rowOutput4.Properties.RowEdit = this.repOutput;
            // 
            // rowOutput5
            // 
            this.rowOutput5.AppearanceCell.Options.UseTextOptions = true;
            this.rowOutput5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowOutput5.AppearanceHeader.Options.UseTextOptions = true;
            this.rowOutput5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowOutput5.Height = 30;
            this.rowOutput5.Name = "rowOutput5";
            this.rowOutput5.OptionsRow.AllowMove = false;
            this.rowOutput5.OptionsRow.AllowSize = false;
            this.rowOutput5.Properties.Caption = "Output 5";
            this.rowOutput5.Properties.FieldName = "Output5";
            this.rowOutput5.Properties.RowEdit = this.repOutput;
            // 
            // rowOutput6
            // 
            this.rowOutput6.AppearanceCell.Options.UseTextOptions = true;
            this.rowOutput6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowOutput6.AppearanceHeader.Options.UseTextOptions = true;
            this.rowOutput6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowOutput6.Height = 30;
            this.rowOutput6.Name = "rowOutput6";
            this.rowOutput6.OptionsRow.AllowMove = false;
            this.rowOutput6.OptionsRow.AllowSize = false;
            this.rowOutput6.Properties.Caption = "Output 6";
            this.rowOutput6.Properties.FieldName = "Output6";
            this.rowOutput6.Properties.RowEdit = this.repOutput;
            // 
            // rowOutput7
            // 
            this.rowOutput7.AppearanceCell.Options.UseTextOptions = true;
            this.rowOutput7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowOutput7.AppearanceHeader.Options.UseTextOptions = true;
            this.rowOutput7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowOutput7.Height = 30;
            this.rowOutput7.Name = "rowOutput7";
            this.rowOutput7.OptionsRow.AllowMove = false;
            this.rowOutput7.OptionsRow.AllowSize = false;
            this.rowOutput7.Properties.Caption = "Output 7";
            this.rowOutput7.Properties.FieldName = "Output7";
            this.rowOutput7.Properties.RowEdit = this.repOutput;
            // 
            // rowOutput8
            // 
            this.rowOutput8.AppearanceCell.Options.UseTextOptions = true;
            this.rowOutput8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowOutput8.AppearanceHeader.Options.UseTextOptions = true;
            this.rowOutput8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowOutput8.Height = 30;
            this.rowOutput8.Name = "rowOutput8";
            this.rowOutput8.OptionsRow.AllowMove = false;
            this.rowOutput8.OptionsRow.AllowSize = false;
            this.rowOutput8.Properties.Caption = "Output 8";
            this.rowOutput8.Properties.FieldName = "Output8";
            this.rowOutput8.Properties.RowEdit = this.repOutput;
            // 
            // PageInOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcInOut);
            this.Name = "PageInOut";
            this.Size = new System.Drawing.Size(800, 480);
            this.Load += new System.EventHandler(this.PageInOut_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcInOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOutput)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catInput;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repInput;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repOutput;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput7;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput8;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catOutput;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutput1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutput2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutput3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutput4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutput5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutput6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutput7;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutput8;
        private DevExpress.XtraVerticalGrid.VGridControl gcInOut;
    }
}
