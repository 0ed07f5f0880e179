namespace MdcUpdate
{
    partial class MdcUpdate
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

        private void InitializeComponent()
        {
            this.btConnect = new DevExpress.XtraEditors.SimpleButton();
            this.cbPorts = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbBaudrate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btFirmOpen = new DevExpress.XtraEditors.SimpleButton();
            this.tbFilePath = new DevExpress.XtraEditors.TextEdit();
            this.tbHistory = new DevExpress.XtraEditors.MemoEdit();
            this.btUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.pbStatus = new DevExpress.XtraEditors.ProgressBarControl();
            DevExpress.XtraEditors.LabelControl labelControl2 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.SeparatorControl separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            DevExpress.XtraEditors.LabelControl labelControl1 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.SeparatorControl separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            ((System.ComponentModel.ISupportInitialize)(separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPorts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBaudrate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHistory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(11, 41);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(49, 14);
            labelControl2.TabIndex = 6;
            labelControl2.Text = "Baudrate";
            // 
            // separatorControl1
            // 
            separatorControl1.Location = new System.Drawing.Point(12, 64);
            separatorControl1.Name = "separatorControl1";
            separatorControl1.Size = new System.Drawing.Size(310, 23);
            separatorControl1.TabIndex = 9;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(11, 15);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(28, 14);
            labelControl1.TabIndex = 10;
            labelControl1.Text = "Ports";
            // 
            // separatorControl2
            // 
            separatorControl2.Location = new System.Drawing.Point(9, 119);
            separatorControl2.Name = "separatorControl2";
            separatorControl2.Size = new System.Drawing.Size(313, 23);
            separatorControl2.TabIndex = 15;
            // 
            // btConnect
            // 
            this.btConnect.Location = new System.Drawing.Point(246, 12);
            this.btConnect.Name = "btConnect";
            this.btConnect.Size = new System.Drawing.Size(76, 46);
            this.btConnect.TabIndex = 8;
            this.btConnect.Text = "Open";
            this.btConnect.Click += new System.EventHandler(this.btConnect_Click);
            // 
            // cbPorts
            // 
            this.cbPorts.Location = new System.Drawing.Point(75, 12);
            this.cbPorts.Name = "cbPorts";
            this.cbPorts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPorts.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPorts.Size = new System.Drawing.Size(165, 20);
            this.cbPorts.TabIndex = 11;
            // 
            // cbBaudrate
            // 
            this.cbBaudrate.Location = new System.Drawing.Point(75, 38);
            this.cbBaudrate.Name = "cbBaudrate";
            this.cbBaudrate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBaudrate.Properties.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cbBaudrate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbBaudrate.Size = new System.Drawing.Size(165, 20);
            this.cbBaudrate.TabIndex = 12;
            // 
            // btFirmOpen
            // 
            this.btFirmOpen.Location = new System.Drawing.Point(246, 93);
            this.btFirmOpen.Name = "btFirmOpen";
            this.btFirmOpen.Size = new System.Drawing.Size(76, 20);
            this.btFirmOpen.TabIndex = 14;
            this.btFirmOpen.Text = "...";
            this.btFirmOpen.Click += new System.EventHandler(this.btFirmOpen_Click);
            // 
            // tbFilePath
            // 
            this.tbFilePath.Location = new System.Drawing.Point(11, 93);
            this.tbFilePath.Name = "tbFilePath";
            this.tbFilePath.Properties.ReadOnly = true;
            this.tbFilePath.Size = new System.Drawing.Size(229, 20);
            this.tbFilePath.TabIndex = 13;
            // 
            // tbHistory
            // 
            this.tbHistory.Location = new System.Drawing.Point(9, 148);
            this.tbHistory.Name = "tbHistory";
            this.tbHistory.Properties.ReadOnly = true;
            this.tbHistory.Size = new System.Drawing.Size(313, 169);
            this.tbHistory.TabIndex = 18;
            // 
            // btUpdate
            // 
            this.btUpdate.Location = new System.Drawing.Point(9, 361);
            this.btUpdate.Name = "btUpdate";
            this.btUpdate.Size = new System.Drawing.Size(313, 37);
            this.btUpdate.TabIndex = 16;
            this.btUpdate.Text = "Update";
            this.btUpdate.Click += new System.EventHandler(this.btUpdate_Click);
            // 
            // pbStatus
            // 
            this.pbStatus.EditValue = "0";
            this.pbStatus.Location = new System.Drawing.Point(9, 323);
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Properties.ShowTitle = true;
            this.pbStatus.Properties.Step = 1;
            this.pbStatus.Size = new System.Drawing.Size(313, 32);
            this.pbStatus.TabIndex = 19;
            // 
            // MdcUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 408);
            this.Controls.Add(this.pbStatus);
            this.Controls.Add(this.tbHistory);
            this.Controls.Add(this.btUpdate);
            this.Controls.Add(separatorControl2);
            this.Controls.Add(this.btFirmOpen);
            this.Controls.Add(this.tbFilePath);
            this.Controls.Add(this.cbBaudrate);
            this.Controls.Add(this.cbPorts);
            this.Controls.Add(labelControl1);
            this.Controls.Add(separatorControl1);
            this.Controls.Add(this.btConnect);
            this.Controls.Add(labelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MdcUpdate";
            this.Text = "MDC Update software v1.00.1";
            this.Load += new System.EventHandler(this.MdcUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPorts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBaudrate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHistory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatus.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btConnect;
        private DevExpress.XtraEditors.ComboBoxEdit cbPorts;
        private DevExpress.XtraEditors.ComboBoxEdit cbBaudrate;
        private DevExpress.XtraEditors.SimpleButton btFirmOpen;
        private DevExpress.XtraEditors.TextEdit tbFilePath;
        private DevExpress.XtraEditors.MemoEdit tbHistory;
        private DevExpress.XtraEditors.SimpleButton btUpdate;
        private DevExpress.XtraEditors.ProgressBarControl pbStatus;
    }
}
