using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.Utils.Svg;

namespace MDCv2
{
    partial class FormMdCv2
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMdCv2));
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imgStatus = new DevExpress.Utils.ImageCollection(this.components);
            this.bbFastening = new DevExpress.XtraBars.BarButtonItem();
            this.bbAdvanced = new DevExpress.XtraBars.BarButtonItem();
            this.bbController = new DevExpress.XtraBars.BarButtonItem();
            this.bbError = new DevExpress.XtraBars.BarButtonItem();
            this.bbInOut = new DevExpress.XtraBars.BarButtonItem();
            this.bbModels = new DevExpress.XtraBars.BarButtonItem();
            this.bbMultiSequence = new DevExpress.XtraBars.BarButtonItem();
            this.bbNetwork = new DevExpress.XtraBars.BarButtonItem();
            this.bbScrewCount = new DevExpress.XtraBars.BarButtonItem();
            this.bbDrvSet = new DevExpress.XtraBars.BarButtonItem();
            this.bbRealTime = new DevExpress.XtraBars.BarButtonItem();
            this.bbGraph = new DevExpress.XtraBars.BarButtonItem();
            this.bbRemote = new DevExpress.XtraBars.BarButtonItem();
            this.bbAutoCustom = new DevExpress.XtraBars.BarButtonItem();
            this.bbBackup = new DevExpress.XtraBars.BarButtonItem();
            this.bbRestore = new DevExpress.XtraBars.BarButtonItem();
            this.bbSave = new DevExpress.XtraBars.BarButtonItem();
            this.bbOpen = new DevExpress.XtraBars.BarButtonItem();
            this.bbStatus = new DevExpress.XtraBars.BarStaticItem();
            this.bbConnect = new DevExpress.XtraBars.BarButtonItem();
            this.bbMode = new DevExpress.XtraBars.BarButtonItem();
            this.popMode = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbSerial = new DevExpress.XtraBars.BarCheckItem();
            this.bbEthernet = new DevExpress.XtraBars.BarCheckItem();
            this.bbSerialPorts = new DevExpress.XtraBars.BarEditItem();
            this.repSerialPorts = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bbBaudrate = new DevExpress.XtraBars.BarEditItem();
            this.repBaudrate = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bbSerialId = new DevExpress.XtraBars.BarEditItem();
            this.repSerialId = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.bbIpAddr = new DevExpress.XtraBars.BarEditItem();
            this.repIpAddr = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bbEthPort = new DevExpress.XtraBars.BarEditItem();
            this.repEthPort = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.bbStatusConnect = new DevExpress.XtraBars.BarButtonItem();
            this.bbVersion = new DevExpress.XtraBars.BarStaticItem();
            this.bbCommunication = new DevExpress.XtraBars.BarStaticItem();
            this.bbConModel = new DevExpress.XtraBars.BarStaticItem();
            this.bbConVersion = new DevExpress.XtraBars.BarStaticItem();
            this.bbDrvModel = new DevExpress.XtraBars.BarStaticItem();
            this.bbDrvSerial = new DevExpress.XtraBars.BarStaticItem();
            this.bbHelp = new DevExpress.XtraBars.BarButtonItem();
            this.bbSkin = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.bbLanguage = new DevExpress.XtraBars.BarButtonItem();
            this.popLanguage = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbEnglish = new DevExpress.XtraBars.BarCheckItem();
            this.bbFrench = new DevExpress.XtraBars.BarCheckItem();
            this.bbGerman = new DevExpress.XtraBars.BarCheckItem();
            this.rbpSystem = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbpgConnect = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpgSerial = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpgEthernet = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpgStyle = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpgAbout = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpSetting = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbpgParameter = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpgDriver = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpgBackup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpMonitoring = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbpgMonitor = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpgUtils = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.tabbedView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.scanTimer = new System.Windows.Forms.Timer(this.components);
            this.imgMessageButton = new DevExpress.Utils.SvgImageCollection(this.components);
            this.rbpExtension = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbpgExtension = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbFirmware = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSerialPorts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBaudrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSerialId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIpAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEthPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMessageButton)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.AutoSizeItems = true;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Images = this.imgStatus;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.bbFastening,
            this.bbAdvanced,
            this.bbController,
            this.bbError,
            this.bbInOut,
            this.bbModels,
            this.bbMultiSequence,
            this.bbNetwork,
            this.bbScrewCount,
            this.bbDrvSet,
            this.bbRealTime,
            this.bbGraph,
            this.bbRemote,
            this.bbAutoCustom,
            this.bbBackup,
            this.bbRestore,
            this.bbSave,
            this.bbOpen,
            this.bbStatus,
            this.bbConnect,
            this.bbMode,
            this.bbSerialPorts,
            this.bbBaudrate,
            this.bbSerialId,
            this.bbIpAddr,
            this.bbEthPort,
            this.bbSerial,
            this.bbEthernet,
            this.bbStatusConnect,
            this.bbVersion,
            this.bbCommunication,
            this.bbConModel,
            this.bbConVersion,
            this.bbDrvModel,
            this.bbDrvSerial,
            this.bbHelp,
            this.bbSkin,
            this.bbLanguage,
            this.bbEnglish,
            this.bbFrench,
            this.bbGerman,
            this.bbFirmware});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 101;
            this.ribbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbpSystem,
            this.rbpSetting,
            this.rbpMonitoring,
            this.rbpExtension});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSerialPorts,
            this.repBaudrate,
            this.repSerialId,
            this.repIpAddr,
            this.repEthPort});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.Size = new System.Drawing.Size(1022, 160);
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // imgStatus
            // 
            this.imgStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgStatus.ImageStream")));
            this.imgStatus.Images.SetKeyName(0, "apply_16x16.png");
            this.imgStatus.Images.SetKeyName(1, "cancel_16x16.png");
            this.imgStatus.Images.SetKeyName(2, "iconsetredtoblack4_16x16.png");
            this.imgStatus.Images.SetKeyName(3, "iconsetsigns3_16x16.png");
            // 
            // bbFastening
            // 
            this.bbFastening.Caption = "Fastening";
            this.bbFastening.Id = 49;
            this.bbFastening.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbFastening.ImageOptions.Image")));
            this.bbFastening.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbFastening.ImageOptions.LargeImage")));
            this.bbFastening.LargeWidth = 60;
            this.bbFastening.Name = "bbFastening";
            this.bbFastening.Tag = "Fastening";
            this.bbFastening.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbItem_ItemClick);
            // 
            // bbAdvanced
            // 
            this.bbAdvanced.Caption = "Advanced functions";
            this.bbAdvanced.Id = 50;
            this.bbAdvanced.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbAdvanced.ImageOptions.Image")));
            this.bbAdvanced.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbAdvanced.ImageOptions.LargeImage")));
            this.bbAdvanced.LargeWidth = 60;
            this.bbAdvanced.Name = "bbAdvanced";
            this.bbAdvanced.Tag = "Advanced";
            this.bbAdvanced.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbItem_ItemClick);
            // 
            // bbController
            // 
            this.bbController.Caption = "Controller";
            this.bbController.Id = 51;
            this.bbController.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbController.ImageOptions.Image")));
            this.bbController.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbController.ImageOptions.LargeImage")));
            this.bbController.LargeWidth = 60;
            this.bbController.Name = "bbController";
            this.bbController.Tag = "Controller";
            this.bbController.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbItem_ItemClick);
            // 
            // bbError
            // 
            this.bbError.Caption = "Error";
            this.bbError.Id = 52;
            this.bbError.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbError.ImageOptions.Image")));
            this.bbError.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbError.ImageOptions.LargeImage")));
            this.bbError.LargeWidth = 60;
            this.bbError.Name = "bbError";
            this.bbError.Tag = "Error";
            this.bbError.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbItem_ItemClick);
            // 
            // bbInOut
            // 
            this.bbInOut.Caption = "Input / Output";
            this.bbInOut.Id = 53;
            this.bbInOut.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbInOut.ImageOptions.Image")));
            this.bbInOut.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbInOut.ImageOptions.LargeImage")));
            this.bbInOut.LargeWidth = 60;
            this.bbInOut.Name = "bbInOut";
            this.bbInOut.Tag = "InOut";
            this.bbInOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbItem_ItemClick);
            // 
            // bbModels
            // 
            this.bbModels.Caption = "Models";
            this.bbModels.Id = 54;
            this.bbModels.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbModels.ImageOptions.Image")));
            this.bbModels.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbModels.ImageOptions.LargeImage")));
            this.bbModels.LargeWidth = 60;
            this.bbModels.Name = "bbModels";
            this.bbModels.Tag = "Model";
            this.bbModels.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbItem_ItemClick);
            // 
            // bbMultiSequence
            // 
            this.bbMultiSequence.Caption = "Multi sequence";
            this.bbMultiSequence.Id = 55;
            this.bbMultiSequence.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbMultiSequence.ImageOptions.Image")));
            this.bbMultiSequence.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbMultiSequence.ImageOptions.LargeImage")));
            this.bbMultiSequence.LargeWidth = 60;
            this.bbMultiSequence.Name = "bbMultiSequence";
            this.bbMultiSequence.Tag = "MultiSequence";
            this.bbMultiSequence.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbItem_ItemClick);
            // 
            // bbNetwork
            // 
            this.bbNetwork.Caption = "Network";
            this.bbNetwork.Id = 56;
            this.bbNetwork.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbNetwork.ImageOptions.Image")));
            this.bbNetwork.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbNetwork.ImageOptions.LargeImage")));
            this.bbNetwork.LargeWidth = 60;
            this.bbNetwork.Name = "bbNetwork";
            this.bbNetwork.Tag = "Network";
            this.bbNetwork.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbItem_ItemClick);
            // 
            // bbScrewCount
            // 
            this.bbScrewCount.Caption = "Screw count";
            this.bbScrewCount.Id = 57;
            this.bbScrewCount.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbScrewCount.ImageOptions.Image")));
            this.bbScrewCount.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbScrewCount.ImageOptions.LargeImage")));
            this.bbScrewCount.LargeWidth = 60;
            this.bbScrewCount.Name = "bbScrewCount";
            this.bbScrewCount.Tag = "ScrewCount";
            this.bbScrewCount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbItem_ItemClick);
            // 
            // bbDrvSet
            // 
            this.bbDrvSet.Caption = "Driver";
            this.bbDrvSet.Id = 58;
            this.bbDrvSet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbDrvSet.ImageOptions.Image")));
            this.bbDrvSet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbDrvSet.ImageOptions.LargeImage")));
            this.bbDrvSet.LargeWidth = 70;
            this.bbDrvSet.Name = "bbDrvSet";
            this.bbDrvSet.Tag = "DriverSet";
            this.bbDrvSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbItem_ItemClick);
            // 
            // bbRealTime
            // 
            this.bbRealTime.Caption = "Real-Time";
            this.bbRealTime.Id = 59;
            this.bbRealTime.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbRealTime.ImageOptions.Image")));
            this.bbRealTime.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbRealTime.ImageOptions.LargeImage")));
            this.bbRealTime.LargeWidth = 60;
            this.bbRealTime.Name = "bbRealTime";
            this.bbRealTime.Tag = "RealTime";
            this.bbRealTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbItem_ItemClick);
            // 
            // bbGraph
            // 
            this.bbGraph.Caption = "Graph";
            this.bbGraph.Id = 60;
            this.bbGraph.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbGraph.ImageOptions.Image")));
            this.bbGraph.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbGraph.ImageOptions.LargeImage")));
            this.bbGraph.LargeWidth = 60;
            this.bbGraph.Name = "bbGraph";
            this.bbGraph.Tag = "Graph";
            this.bbGraph.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbItem_ItemClick);
            // 
            // bbRemote
            // 
            this.bbRemote.Caption = "Remote";
            this.bbRemote.Id = 61;
            this.bbRemote.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbRemote.ImageOptions.Image")));
            this.bbRemote.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbRemote.ImageOptions.LargeImage")));
            this.bbRemote.LargeWidth = 60;
            this.bbRemote.Name = "bbRemote";
            this.bbRemote.Tag = "Remote";
            this.bbRemote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbItem_ItemClick);
            // 
            // bbAutoCustom
            // 
            this.bbAutoCustom.Caption = "Auto customize";
            this.bbAutoCustom.Id = 62;
            this.bbAutoCustom.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbAutoCustom.ImageOptions.Image")));
            this.bbAutoCustom.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbAutoCustom.ImageOptions.LargeImage")));
            this.bbAutoCustom.LargeWidth = 60;
            this.bbAutoCustom.Name = "bbAutoCustom";
            this.bbAutoCustom.Tag = "AutoCustomizing";
            this.bbAutoCustom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbItem_ItemClick);
            // 
            // bbBackup
            // 
            this.bbBackup.Caption = "Backup";
            this.bbBackup.Enabled = false;
            this.bbBackup.Id = 63;
            this.bbBackup.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbBackup.ImageOptions.Image")));
            this.bbBackup.Name = "bbBackup";
            this.bbBackup.SmallWithTextWidth = 80;
            this.bbBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbFile_ItemClick);
            // 
            // bbRestore
            // 
            this.bbRestore.Caption = "Restore";
            this.bbRestore.Enabled = false;
            this.bbRestore.Id = 64;
            this.bbRestore.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbRestore.ImageOptions.Image")));
            this.bbRestore.Name = "bbRestore";
            this.bbRestore.SmallWithTextWidth = 80;
            this.bbRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbFile_ItemClick);
            // 
            // bbSave
            // 
            this.bbSave.Caption = "Save";
            this.bbSave.GroupIndex = 1;
            this.bbSave.Id = 65;
            this.bbSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbSave.ImageOptions.Image")));
            this.bbSave.Name = "bbSave";
            this.bbSave.SmallWithTextWidth = 80;
            this.bbSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbFile_ItemClick);
            // 
            // bbOpen
            // 
            this.bbOpen.Caption = "Open";
            this.bbOpen.GroupIndex = 1;
            this.bbOpen.Id = 66;
            this.bbOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbOpen.ImageOptions.Image")));
            this.bbOpen.Name = "bbOpen";
            this.bbOpen.SmallWithTextWidth = 80;
            this.bbOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbFile_ItemClick);
            // 
            // bbStatus
            // 
            this.bbStatus.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bbStatus.Caption = "-";
            this.bbStatus.Id = 67;
            this.bbStatus.Name = "bbStatus";
            this.bbStatus.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bbConnect
            // 
            this.bbConnect.Caption = "Connect";
            this.bbConnect.Id = 68;
            this.bbConnect.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbConnect.ImageOptions.Image")));
            this.bbConnect.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbConnect.ImageOptions.LargeImage")));
            this.bbConnect.Name = "bbConnect";
            this.bbConnect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbConnect_ItemClick);
            // 
            // bbMode
            // 
            this.bbMode.ActAsDropDown = true;
            this.bbMode.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bbMode.Caption = "Mode";
            this.bbMode.DropDownControl = this.popMode;
            this.bbMode.Id = 69;
            this.bbMode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbMode.ImageOptions.Image")));
            this.bbMode.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbMode.ImageOptions.LargeImage")));
            this.bbMode.Name = "bbMode";
            // 
            // popMode
            // 
            this.popMode.ItemLinks.Add(this.bbSerial);
            this.popMode.ItemLinks.Add(this.bbEthernet);
            this.popMode.Name = "popMode";
            this.popMode.Ribbon = this.ribbonControl;
            // 
            // bbSerial
            // 
            this.bbSerial.BindableChecked = true;
            this.bbSerial.Caption = "Serial";
            this.bbSerial.Checked = true;
            this.bbSerial.GroupIndex = 1;
            this.bbSerial.Id = 78;
            this.bbSerial.Name = "bbSerial";
            this.bbSerial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbMode_ItemClick);
            // 
            // bbEthernet
            // 
            this.bbEthernet.Caption = "Ethernet";
            this.bbEthernet.GroupIndex = 1;
            this.bbEthernet.Id = 79;
            this.bbEthernet.Name = "bbEthernet";
            this.bbEthernet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbMode_ItemClick);
            // 
            // bbSerialPorts
            // 
            this.bbSerialPorts.Caption = "Ports";
            this.bbSerialPorts.Edit = this.repSerialPorts;
            this.bbSerialPorts.EditWidth = 100;
            this.bbSerialPorts.Id = 72;
            this.bbSerialPorts.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbSerialPorts.ImageOptions.Image")));
            this.bbSerialPorts.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbSerialPorts.ImageOptions.LargeImage")));
            this.bbSerialPorts.Name = "bbSerialPorts";
            this.bbSerialPorts.ShowingEditor += new DevExpress.XtraBars.ItemCancelEventHandler(this.bbSerial_ShowingEditor);
            // 
            // repSerialPorts
            // 
            this.repSerialPorts.Appearance.Options.UseTextOptions = true;
            this.repSerialPorts.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repSerialPorts.AutoHeight = false;
            this.repSerialPorts.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSerialPorts.Name = "repSerialPorts";
            this.repSerialPorts.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // bbBaudrate
            // 
            this.bbBaudrate.Caption = "Baudrate";
            this.bbBaudrate.Edit = this.repBaudrate;
            this.bbBaudrate.EditWidth = 100;
            this.bbBaudrate.Id = 73;
            this.bbBaudrate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbBaudrate.ImageOptions.Image")));
            this.bbBaudrate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbBaudrate.ImageOptions.LargeImage")));
            this.bbBaudrate.Name = "bbBaudrate";
            this.bbBaudrate.ShowingEditor += new DevExpress.XtraBars.ItemCancelEventHandler(this.bbSerial_ShowingEditor);
            // 
            // repBaudrate
            // 
            this.repBaudrate.Appearance.Options.UseTextOptions = true;
            this.repBaudrate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repBaudrate.AutoHeight = false;
            this.repBaudrate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repBaudrate.Name = "repBaudrate";
            this.repBaudrate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // bbSerialId
            // 
            this.bbSerialId.Caption = "ID";
            this.bbSerialId.Edit = this.repSerialId;
            this.bbSerialId.EditValue = "1";
            this.bbSerialId.EditWidth = 100;
            this.bbSerialId.Id = 75;
            this.bbSerialId.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbSerialId.ImageOptions.Image")));
            this.bbSerialId.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbSerialId.ImageOptions.LargeImage")));
            this.bbSerialId.Name = "bbSerialId";
            // 
            // repSerialId
            // 
            this.repSerialId.Appearance.Options.UseTextOptions = true;
            this.repSerialId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repSerialId.AutoHeight = false;
            this.repSerialId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSerialId.IsFloatValue = false;
            this.repSerialId.Mask.EditMask = "N00";
            this.repSerialId.MaxValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.repSerialId.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repSerialId.Name = "repSerialId";
            // 
            // bbIpAddr
            // 
            this.bbIpAddr.Caption = "IP";
            this.bbIpAddr.Edit = this.repIpAddr;
            this.bbIpAddr.EditValue = "192.168.1.100";
            this.bbIpAddr.EditWidth = 120;
            this.bbIpAddr.Id = 76;
            this.bbIpAddr.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbIpAddr.ImageOptions.Image")));
            this.bbIpAddr.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbIpAddr.ImageOptions.LargeImage")));
            this.bbIpAddr.Name = "bbIpAddr";
            // 
            // repIpAddr
            // 
            this.repIpAddr.Appearance.Options.UseTextOptions = true;
            this.repIpAddr.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repIpAddr.AutoHeight = false;
            this.repIpAddr.Mask.EditMask = "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(" +
    "25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)";
            this.repIpAddr.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repIpAddr.Name = "repIpAddr";
            // 
            // bbEthPort
            // 
            this.bbEthPort.Caption = "Port";
            this.bbEthPort.Edit = this.repEthPort;
            this.bbEthPort.EditValue = "5000";
            this.bbEthPort.EditWidth = 120;
            this.bbEthPort.Id = 77;
            this.bbEthPort.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbEthPort.ImageOptions.Image")));
            this.bbEthPort.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbEthPort.ImageOptions.LargeImage")));
            this.bbEthPort.Name = "bbEthPort";
            // 
            // repEthPort
            // 
            this.repEthPort.Appearance.Options.UseTextOptions = true;
            this.repEthPort.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repEthPort.AutoHeight = false;
            this.repEthPort.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repEthPort.IsFloatValue = false;
            this.repEthPort.Mask.EditMask = "N00";
            this.repEthPort.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.repEthPort.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repEthPort.Name = "repEthPort";
            // 
            // bbStatusConnect
            // 
            this.bbStatusConnect.Caption = "Disconnected";
            this.bbStatusConnect.Id = 81;
            this.bbStatusConnect.ImageOptions.ImageIndex = 1;
            this.bbStatusConnect.Name = "bbStatusConnect";
            this.bbStatusConnect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbConnect_ItemClick);
            // 
            // bbVersion
            // 
            this.bbVersion.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bbVersion.Caption = "v0.00.0";
            this.bbVersion.Id = 82;
            this.bbVersion.Name = "bbVersion";
            // 
            // bbCommunication
            // 
            this.bbCommunication.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bbCommunication.Id = 83;
            this.bbCommunication.ImageOptions.ImageIndex = 2;
            this.bbCommunication.Name = "bbCommunication";
            this.bbCommunication.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bbConModel
            // 
            this.bbConModel.Caption = "Unknown";
            this.bbConModel.Id = 84;
            this.bbConModel.Name = "bbConModel";
            // 
            // bbConVersion
            // 
            this.bbConVersion.Caption = "0.00.0";
            this.bbConVersion.Id = 85;
            this.bbConVersion.Name = "bbConVersion";
            // 
            // bbDrvModel
            // 
            this.bbDrvModel.Caption = "Unknown";
            this.bbDrvModel.Id = 86;
            this.bbDrvModel.Name = "bbDrvModel";
            // 
            // bbDrvSerial
            // 
            this.bbDrvSerial.Caption = "0000000000";
            this.bbDrvSerial.Id = 87;
            this.bbDrvSerial.Name = "bbDrvSerial";
            // 
            // bbHelp
            // 
            this.bbHelp.Caption = "Help";
            this.bbHelp.Id = 88;
            this.bbHelp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbHelp.ImageOptions.Image")));
            this.bbHelp.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbHelp.ImageOptions.LargeImage")));
            this.bbHelp.LargeWidth = 70;
            this.bbHelp.Name = "bbHelp";
            this.bbHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbAbout_ItemClick);
            // 
            // bbSkin
            // 
            this.bbSkin.Caption = "Skins";
            this.bbSkin.Id = 94;
            this.bbSkin.Name = "bbSkin";
            // 
            // bbLanguage
            // 
            this.bbLanguage.ActAsDropDown = true;
            this.bbLanguage.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bbLanguage.Caption = "Language";
            this.bbLanguage.DropDownControl = this.popLanguage;
            this.bbLanguage.Id = 95;
            this.bbLanguage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbLanguage.ImageOptions.Image")));
            this.bbLanguage.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbLanguage.ImageOptions.LargeImage")));
            this.bbLanguage.Name = "bbLanguage";
            // 
            // popLanguage
            // 
            this.popLanguage.ItemLinks.Add(this.bbEnglish);
            this.popLanguage.ItemLinks.Add(this.bbFrench);
            this.popLanguage.ItemLinks.Add(this.bbGerman);
            this.popLanguage.Name = "popLanguage";
            this.popLanguage.Ribbon = this.ribbonControl;
            // 
            // bbEnglish
            // 
            this.bbEnglish.BindableChecked = true;
            this.bbEnglish.Caption = "English";
            this.bbEnglish.Checked = true;
            this.bbEnglish.GroupIndex = 1;
            this.bbEnglish.Id = 97;
            this.bbEnglish.Name = "bbEnglish";
            // 
            // bbFrench
            // 
            this.bbFrench.Caption = "Le français";
            this.bbFrench.GroupIndex = 1;
            this.bbFrench.Id = 98;
            this.bbFrench.Name = "bbFrench";
            // 
            // bbGerman
            // 
            this.bbGerman.Caption = "Deutsch";
            this.bbGerman.GroupIndex = 1;
            this.bbGerman.Id = 99;
            this.bbGerman.Name = "bbGerman";
            // 
            // rbpSystem
            // 
            this.rbpSystem.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbpgConnect,
            this.rbpgSerial,
            this.rbpgEthernet,
            this.rbpgStyle,
            this.rbpgAbout});
            this.rbpSystem.Name = "rbpSystem";
            this.rbpSystem.Text = "System";
            // 
            // rbpgConnect
            // 
            this.rbpgConnect.ItemLinks.Add(this.bbConnect);
            this.rbpgConnect.ItemLinks.Add(this.bbMode);
            this.rbpgConnect.Name = "rbpgConnect";
            this.rbpgConnect.Text = "Connections";
            // 
            // rbpgSerial
            // 
            this.rbpgSerial.ItemLinks.Add(this.bbSerialPorts);
            this.rbpgSerial.ItemLinks.Add(this.bbBaudrate);
            this.rbpgSerial.ItemLinks.Add(this.bbSerialId);
            this.rbpgSerial.Name = "rbpgSerial";
            this.rbpgSerial.Text = "Serial communication";
            // 
            // rbpgEthernet
            // 
            this.rbpgEthernet.ItemLinks.Add(this.bbIpAddr);
            this.rbpgEthernet.ItemLinks.Add(this.bbEthPort);
            this.rbpgEthernet.Name = "rbpgEthernet";
            this.rbpgEthernet.Text = "Ethernet communication";
            this.rbpgEthernet.Visible = false;
            // 
            // rbpgStyle
            // 
            this.rbpgStyle.ItemLinks.Add(this.bbLanguage);
            this.rbpgStyle.ItemLinks.Add(this.bbSkin, true);
            this.rbpgStyle.Name = "rbpgStyle";
            this.rbpgStyle.Text = "Style";
            // 
            // rbpgAbout
            // 
            this.rbpgAbout.ItemLinks.Add(this.bbHelp);
            this.rbpgAbout.Name = "rbpgAbout";
            this.rbpgAbout.Text = "About";
            // 
            // rbpSetting
            // 
            this.rbpSetting.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbpgParameter,
            this.rbpgDriver,
            this.rbpgBackup});
            this.rbpSetting.Name = "rbpSetting";
            this.rbpSetting.Text = "Setting";
            // 
            // rbpgParameter
            // 
            this.rbpgParameter.ItemLinks.Add(this.bbFastening);
            this.rbpgParameter.ItemLinks.Add(this.bbInOut);
            this.rbpgParameter.ItemLinks.Add(this.bbScrewCount);
            this.rbpgParameter.ItemLinks.Add(this.bbAdvanced);
            this.rbpgParameter.ItemLinks.Add(this.bbController);
            this.rbpgParameter.ItemLinks.Add(this.bbMultiSequence);
            this.rbpgParameter.ItemLinks.Add(this.bbModels);
            this.rbpgParameter.ItemLinks.Add(this.bbNetwork);
            this.rbpgParameter.Name = "rbpgParameter";
            this.rbpgParameter.Text = "MDC parameters";
            // 
            // rbpgDriver
            // 
            this.rbpgDriver.ItemLinks.Add(this.bbDrvSet);
            this.rbpgDriver.Name = "rbpgDriver";
            this.rbpgDriver.Text = "Driver parameters";
            // 
            // rbpgBackup
            // 
            this.rbpgBackup.ItemLinks.Add(this.bbBackup, true);
            this.rbpgBackup.ItemLinks.Add(this.bbRestore);
            this.rbpgBackup.ItemLinks.Add(this.bbSave, true);
            this.rbpgBackup.ItemLinks.Add(this.bbOpen);
            this.rbpgBackup.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.rbpgBackup.Name = "rbpgBackup";
            this.rbpgBackup.Text = "Backup && Restore";
            // 
            // rbpMonitoring
            // 
            this.rbpMonitoring.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbpgMonitor,
            this.rbpgUtils});
            this.rbpMonitoring.Name = "rbpMonitoring";
            this.rbpMonitoring.Text = "Monitor";
            // 
            // rbpgMonitor
            // 
            this.rbpgMonitor.ItemLinks.Add(this.bbRealTime);
            this.rbpgMonitor.ItemLinks.Add(this.bbGraph);
            this.rbpgMonitor.ItemLinks.Add(this.bbError);
            this.rbpgMonitor.Name = "rbpgMonitor";
            this.rbpgMonitor.Text = "Monitoring";
            // 
            // rbpgUtils
            // 
            this.rbpgUtils.ItemLinks.Add(this.bbRemote);
            this.rbpgUtils.ItemLinks.Add(this.bbAutoCustom);
            this.rbpgUtils.Name = "rbpgUtils";
            this.rbpgUtils.Text = "Utils";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.bbCommunication, true);
            this.ribbonStatusBar.ItemLinks.Add(this.bbStatus, true);
            this.ribbonStatusBar.ItemLinks.Add(this.bbStatusConnect);
            this.ribbonStatusBar.ItemLinks.Add(this.bbVersion, true);
            this.ribbonStatusBar.ItemLinks.Add(this.bbConModel, true);
            this.ribbonStatusBar.ItemLinks.Add(this.bbConVersion);
            this.ribbonStatusBar.ItemLinks.Add(this.bbDrvModel, true);
            this.ribbonStatusBar.ItemLinks.Add(this.bbDrvSerial);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 743);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1022, 24);
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // tabbedView
            // 
            this.tabbedView.EnableFreeLayoutMode = DevExpress.Utils.DefaultBoolean.True;
            // 
            // documentManager
            // 
            this.documentManager.ContainerControl = this;
            this.documentManager.RibbonAndBarsMergeStyle = DevExpress.XtraBars.Docking2010.Views.RibbonAndBarsMergeStyle.Always;
            this.documentManager.View = this.tabbedView;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView});
            // 
            // scanTimer
            // 
            this.scanTimer.Interval = 50;
            this.scanTimer.Tick += new System.EventHandler(this.scanTimer_Tick);
            // 
            // imgMessageButton
            // 
            this.imgMessageButton.Add("checkbox", "image://svgimages/content/checkbox.svg");
            this.imgMessageButton.Add("closeheaderandfooter", "image://svgimages/richedit/closeheaderandfooter.svg");
            // 
            // rbpExtension
            // 
            this.rbpExtension.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbpgExtension});
            this.rbpExtension.Name = "rbpExtension";
            this.rbpExtension.Text = "Extension";
            // 
            // rbpgExtension
            // 
            this.rbpgExtension.ItemLinks.Add(this.bbFirmware);
            this.rbpgExtension.Name = "rbpgExtension";
            this.rbpgExtension.Text = "Extension";
            // 
            // bbFirmware
            // 
            this.bbFirmware.Caption = "Firmware update";
            this.bbFirmware.Id = 100;
            this.bbFirmware.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbFirmware.ImageOptions.Image")));
            this.bbFirmware.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbFirmware.ImageOptions.LargeImage")));
            this.bbFirmware.LargeWidth = 80;
            this.bbFirmware.Name = "bbFirmware";
            this.bbFirmware.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbExtension_ItemClick);
            // 
            // FormMdCv2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 767);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormMdCv2.IconOptions.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "FormMdCv2";
            this.Ribbon = this.ribbonControl;
            this.StatusBar = this.ribbonStatusBar;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMdCv2_FormClosing);
            this.Load += new System.EventHandler(this.FormMdCv2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSerialPorts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBaudrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSerialId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIpAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEthPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMessageButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
		private DevExpress.XtraBars.Docking.DockManager dockManager;
		private TabbedView tabbedView;
		private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
		private DevExpress.XtraBars.Ribbon.RibbonPage rbpSystem;
		private DevExpress.XtraBars.Ribbon.RibbonPage rbpSetting;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbpgParameter;
		private DevExpress.XtraBars.BarButtonItem bbFastening;
		private System.Windows.Forms.Timer scanTimer;
		private DevExpress.XtraBars.BarButtonItem bbAdvanced;
		private DevExpress.XtraBars.BarButtonItem bbController;
		private DevExpress.XtraBars.BarButtonItem bbError;
		private DevExpress.XtraBars.BarButtonItem bbInOut;
		private DevExpress.XtraBars.BarButtonItem bbModels;
		private DevExpress.XtraBars.BarButtonItem bbMultiSequence;
		private DevExpress.XtraBars.BarButtonItem bbNetwork;
		private DevExpress.XtraBars.BarButtonItem bbScrewCount;
		private DevExpress.XtraBars.BarButtonItem bbDrvSet;
		private DevExpress.XtraBars.BarButtonItem bbRealTime;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbpgDriver;
		private DevExpress.XtraBars.BarButtonItem bbGraph;
		private DevExpress.XtraBars.BarButtonItem bbRemote;
		private DevExpress.XtraBars.BarButtonItem bbAutoCustom;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbpgBackup;
		private DevExpress.XtraBars.Ribbon.RibbonPage rbpMonitoring;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbpgMonitor;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbpgUtils;
		private DevExpress.XtraBars.BarButtonItem bbBackup;
		private DevExpress.XtraBars.BarButtonItem bbRestore;
		private DevExpress.XtraBars.BarButtonItem bbSave;
		private DevExpress.XtraBars.BarButtonItem bbOpen;
        private DevExpress.Utils.SvgImageCollection imgMessageButton;
        private DevExpress.XtraBars.BarStaticItem bbStatus;
        private DevExpress.XtraBars.BarButtonItem bbConnect;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbpgConnect;
        private DevExpress.XtraBars.BarButtonItem bbMode;
        private DevExpress.XtraBars.PopupMenu popMode;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbpgSerial;
        private DevExpress.XtraBars.BarEditItem bbSerialPorts;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repSerialPorts;
        private DevExpress.XtraBars.BarEditItem bbBaudrate;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repBaudrate;
        private DevExpress.XtraBars.BarEditItem bbSerialId;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSerialId;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbpgEthernet;
        private DevExpress.XtraBars.BarEditItem bbIpAddr;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repIpAddr;
        private DevExpress.XtraBars.BarEditItem bbEthPort;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repEthPort;
        private DevExpress.XtraBars.BarCheckItem bbSerial;
        private DevExpress.XtraBars.BarCheckItem bbEthernet;
        private DevExpress.XtraBars.BarButtonItem bbStatusConnect;
        private DevExpress.Utils.ImageCollection imgStatus;
        private DevExpress.XtraBars.BarStaticItem bbVersion;
        private DevExpress.XtraBars.BarStaticItem bbCommunication;
        private DevExpress.XtraBars.BarStaticItem bbConModel;
        private DevExpress.XtraBars.BarStaticItem bbConVersion;
        private DevExpress.XtraBars.BarStaticItem bbDrvModel;
        private DevExpress.XtraBars.BarStaticItem bbDrvSerial;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbpgAbout;
        private DevExpress.XtraBars.BarButtonItem bbHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbpgStyle;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem bbSkin;
        private DevExpress.XtraBars.BarButtonItem bbLanguage;
        private DevExpress.XtraBars.PopupMenu popLanguage;
        private DevExpress.XtraBars.BarCheckItem bbEnglish;
        private DevExpress.XtraBars.BarCheckItem bbFrench;
        private DevExpress.XtraBars.BarCheckItem bbGerman;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpExtension;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbpgExtension;
        private DevExpress.XtraBars.BarButtonItem bbFirmware;
    }
}
