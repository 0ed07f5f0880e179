/*
 * Runs the main window. It opens and closes a serial or Ethernet link to the device through
 * HCommInterface, shows each parameter or monitor page as a tabbed document and polls the open
 * pages from a 50 ms timer. Replies arrive through ReceivedMsg, which hands values to the pages
 * whose address ranges they hit. Backup and restore form a state machine spread over three places:
 * bbFile_ItemClick starts it, scanTimer_Tick advances it, and ReceivedMsg feeds it. All three
 * share the Params table. When no link is open, the same table holds a set loaded from a CSV file,
 * and it feeds the pages and the Save button.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using HComm;
using HComm.Common;
using HComm.Device;
using MDCv2.Modules;
using MDCv2.Records;
using MDCv2.Tools;

namespace MDCv2
{
    public partial class FormMdCv2 : RibbonForm
    {
        /// <summary>
        /// Size of a full parameter set. Backup reads addresses 1 to 875 in one request. A CSV file
        /// must hold exactly 875 entries, and the file header's Version line is taken from the
        /// entry at address 875.
        /// </summary>
        private const int MaxParamCount = 875;

        #region -- Properties --

        /// <summary>
        /// The page instances, matched to ribbon buttons by their Tag string. Code here casts each
        /// one to IModule and, for polling, to IMonitor. Closing a tab swaps in a new instance.
        /// </summary>
        private List<XtraUserControl> PageList { get; } = PageControl.LoadPages();
        public HCommInterface HComm { get; } = new HCommInterface();
        /// <summary>
        /// Maps address to value. Backup fills it from replies, restore drains it one entry at a
        /// time, and Save and Open move it to and from a CSV file. Offline page views read from it.
        /// Every connect and disconnect clears it.
        /// </summary>
        private Dictionary<int, int> Params { get; } = new Dictionary<int, int>();
        /// <summary>
        /// None means normal polling. Any other value blocks opening pages and changes how Word and
        /// Set replies are handled.
        /// </summary>
        private BackupRestoreTypes BackupRestoreState { get; set; }
        /// <summary>
        /// Time of the last progress in a backup or restore. More than 5 s without progress aborts
        /// the run and asks whether to retry.
        /// </summary>
        private DateTime BackupRestoreTimeout { get; set; }
        /// <summary>
        /// Starts 5 s in the past, so the first SetGraph request after startup passes the 5 s
        /// throttle in RequestMonitor.
        /// </summary>
        private DateTime GraphRequestTime { get; set; } = DateTime.Now.Subtract(new TimeSpan(0, 0, 5));

        #endregion

        #region -- Constructor --

        public FormMdCv2()
        {
            InitializeComponent();
        }
        #endregion

        #region -- Functions -- 

        /// <summary>
        /// Runs through HComm.ChangedConnection, set in FormMdCv2_Load. On connect it turns on
        /// Backup and Restore and turns off the offline Save and Open. On disconnect it does the
        /// reverse and resets the device captions. In both cases any backup or restore is dropped
        /// and Params is emptied, so a loaded offline set does not survive a connect.
        /// </summary>
        private void ChangedConnectionState(bool state)
        {
            if (state)
            {
                // connect state
                bbConnect.Caption = "Disconnect";
                bbStatusConnect.Caption = "Connected";
                bbStatusConnect.ImageIndex = 0;
                bbBackup.Enabled = true;
                bbRestore.Enabled = true;
                bbSave.Enabled = false;
                bbOpen.Enabled = false;

                // true means Ethernet. FormMdCv2_Load reads this back to pick Ethernet again at
                // the next start. Only the fields of the active mode are copied, and only here, so
                // the settings saved on close are those of the last successful connection.
                UserSetting.Mode = bbEthernet.Checked;
                if (bbSerial.Checked)
                {
                    UserSetting.BaudRate = $"{bbBaudrate.EditValue}";
                    // The ID spin editor is limited to 1 to 15, so the value always fits in a
                    // byte.
                    UserSetting.SerialId = Convert.ToByte(bbSerialId.EditValue);
                }
                else
                {
                    UserSetting.Ip = $"{bbIpAddr.EditValue}";
                    UserSetting.Port = Convert.ToUInt32(bbEthPort.EditValue);
                }

                // Replies are handled only while connected. The disconnect branch detaches the
                // handler again.
                HComm.ReceivedMsg = ReceivedMsg;
            }
            else
            {
                // disconnect state
                bbConnect.Caption = "Connect";
                bbStatusConnect.Caption = "Disconnected";
                bbStatusConnect.ImageIndex = 1;
                // Entry 0 is also the fallback that Info replies use for model numbers beyond the
                // table.
                bbConModel.Caption = Texts.ControllerModels[0];
                bbConVersion.Caption = "0.00.0";
                bbDrvModel.Caption = Texts.DriverModels[0];
                bbDrvSerial.Caption = "0000000000";
                bbStatus.Caption = "-";

                bbBackup.Enabled = false;
                bbRestore.Enabled = false;
                bbSave.Enabled = true;
                bbOpen.Enabled = true;

                HComm.ReceivedMsg = null;
            }

            BackupRestoreState = BackupRestoreTypes.None;
            Params.Clear();
        }

        /// <summary>
        /// Sends one GetParam for each (MinAddress[i], CountAddress[i]) pair. The Word replies come
        /// back through ReceivedMsg, which matches them to this page by start address. CountAddress
        /// must be at least as long as MinAddress.
        /// </summary>
        private void RequestValues(IMonitor monitor)
        {
            for (var index = 0; index < monitor.MinAddress.Length; index++)
            {
                HComm.GetParam(monitor.MinAddress[index], monitor.CountAddress[index], false);
            }
        }

        /// <summary>
        /// Chooses the request by page type. RealTime, Remote and AutoCustomizing ask for state
        /// with GetState. The parameter pages and Graph use SetGraph. Error sends nothing, and any
        /// other type throws. Only the first MorAddress/MorCount pair is used.
        /// </summary>
        private void RequestMonitor(IMonitor monitor)
        {
            switch (((IModule) monitor).Type)
            {
                case Pages.RealTime:
                case Pages.Remote:
                case Pages.AutoCustomizing:
                    HComm.GetState(monitor.MorAddress[0], monitor.MorCount[0]);
                    break;
                case Pages.Fastening:
                case Pages.Advanced:
                case Pages.InOut:
                case Pages.ScrewCount:
                case Pages.Controller:
                case Pages.MultiSequence:
                case Pages.Model:
                case Pages.Network:
                case Pages.DriverSet:
                case Pages.Graph:
                    // GraphRequestTime is a single field, so every page on this branch shares one
                    // budget of a request per 5 s. With the last request at t, a tick at t+3 s
                    // sends nothing and a tick at t+5.05 s sends one.
                    if ((DateTime.Now - GraphRequestTime).TotalSeconds <= 5) break;
                    HComm.SetGraph(monitor.MorAddress[0], monitor.MorCount[0]);
                    GraphRequestTime = DateTime.Now;
                    break;
                case Pages.Error:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Called by HComm for each reply. Replies arrive on the link's thread, which is why
        /// caption changes go through Invoke. The command decides the target: a page, the backup
        /// table, the restore progress or the status bar.
        /// </summary>
        private void ReceivedMsg(Command cmd, int addr, int[] values)
        {
            switch (cmd)
            {
                case Command.Word:
                    // While a restore runs, or a backup is starting or finishing, parameter reads
                    // are dropped so no page is updated from them.
                    switch (BackupRestoreState)
                    {
                        case BackupRestoreTypes.BackupStart:
                        case BackupRestoreTypes.BackupComplete:
                        case BackupRestoreTypes.RestoreStart:
                        case BackupRestoreTypes.Restore:
                        case BackupRestoreTypes.RestoreComplete:
                            break;
                        case BackupRestoreTypes.None:
                            foreach (var module in PageList.Cast<IModule>())
                            {
                                // Only pages opened through bbItem_ItemClick (Activate) that also
                                // ask for values (RequestState) take part.
                                if (!module.Activate) continue;
                                var monitor = (IMonitor) module;
                                if (!monitor.RequestState) continue;
                                foreach (var (str, cnt) in monitor.MinAddress.Zip(monitor.CountAddress, Tuple.Create))
                                {
                                    // A reply reaches the module when it starts inside the range,
                                    // from str up to but not including str + cnt.
                                    if ((addr >= str) && (addr < str + cnt))
                                    {
                                        // The whole reply is passed on, not cut to the range. With
                                        // str 100 and cnt 20, a reply at 110 with 15 words reaches
                                        // the page with all 15, up to address 124.
                                        module.UpdateValue(addr, values.Length, values);
                                    }
                                }
                            }
                            break;
                        case BackupRestoreTypes.Backup:
                            // Only replies starting at or below 875 are stored. Each word is keyed
                            // as addr + index. A repeated address makes Dictionary.Add throw.
                            // This runs on the link's thread while the timer reads the table, so
                            // both take its lock.
                            if (addr <= MaxParamCount)
                            {
                                lock (Params)
                                {
                                    for (var index = 0; index < values.Length; index++)
                                    {
                                        Params.Add(addr + index, values[index]);

                                    }
                                }
                            }
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                    break;
                // State words have no address match. They go to every active, monitoring page of
                // the three state-polling types.
                case Command.Words:
                    foreach (var module in PageList.Cast<IModule>())
                    {
                        if (!module.Activate) continue;
                        if ((module is not IMonitor monitor) || (!monitor.MonitorState)) continue;
                        if ((module.Type == Pages.RealTime) ||
                            (module.Type == Pages.Remote) ||
                            (module.Type == Pages.AutoCustomizing))
                        {
                            module.UpdateValue(addr, values.Length, values);
                        }
                    }
                    break;
                // During a restore, a write reply that matches the entry the timer last sent
                // (Params.First()) removes that entry and resets the timeout. This is what lets
                // the next tick send the next entry.
                case Command.Set:
                    if (BackupRestoreState == BackupRestoreTypes.Restore)
                    {
                        lock (Params)
                        {
                            if (addr == Params.First().Key)
                            {
                                Params.Remove(addr);
                                BackupRestoreTimeout = DateTime.Now;
                            }
                        }
                    }
                    else
                    {
                        Invoke(new EventHandler(delegate
                        {
                            bbStatus.Caption = $"Write for [A{addr}]";
                            // bbCommunication starts at image 2, so XOR with 1 flips it between 2
                            // and 3 on each write reply, making a blinking activity sign.
                            bbCommunication.ImageIndex ^= 1;
                        }));
                    }
                    break;
                case Command.Wait:
                    break;
                case Command.Info:
                    Invoke(new EventHandler(delegate
                    {
                        // Model numbers beyond the text table fall back to entry 0. A controller
                        // number of 7 against a five-entry table shows entry 0.
                        bbConModel.Caption = HComm.Information.Controller < Texts.ControllerModels.Length
                            ? Texts.ControllerModels[HComm.Information.Controller]
                            : Texts.ControllerModels[0];
                        bbConVersion.Caption = HComm.Information.Version;
                        bbDrvModel.Caption = HComm.Information.Driver < Texts.DriverModels.Length
                            ? Texts.DriverModels[HComm.Information.Driver]
                            : Texts.DriverModels[0];
                        bbDrvSerial.Caption = HComm.Information.Serial;
                    }));
                    break;
                // Graph data goes to the first active Graph page only. If that page is not
                // monitoring, the whole handler returns and the data is dropped.
                case Command.Graph:
                    foreach (var module in PageList.Cast<IModule>())
                    {
                        if (!module.Activate) continue;
                        if (module.Type != Pages.Graph) continue;
                        if (module is not IMonitor monitor) continue;
                        if (!monitor.MonitorState) return;
                        module.UpdateValue(addr, values.Length, values);
                        break;
                    }
                    break;
                case Command.File:
                    break;
                case Command.Stream:
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(cmd), cmd, null);
            }
        }

        /// <summary>
        /// Set as each page's ChangedValue callback, so it runs when the user edits a value. If
        /// Params holds a full 875-entry set, from a file or a finished backup, the edit is also
        /// written there so a later save includes it. A write that is refused, or any edit made
        /// while offline, ends up in the failure caption.
        /// </summary>
        private void ChangedValue(ushort addr, ushort value)
        {
            if (Params.Count == MaxParamCount)
            {
                Params[addr] = value;
            }

            if (HComm.State == ConnectionState.Connected && HComm.SetParam(addr, value)) return;
            
            // error
            Console.WriteLine($"Error: {HComm.QueueCount}] addr: {addr} / value: {value}");
            bbStatus.Caption = $"Fail to WRITE address {addr}";
        }

        /// <summary>
        /// Wires the callbacks, fills the serial lists, applies the saved settings and starts
        /// polling. The lists are filled before EditValue is set so the saved port and baud rate
        /// appear among the choices.
        /// </summary>
        private void FormMdCv2_Load(object sender, EventArgs e)
        {
            foreach (var page in PageList)
            {
                ((IModule) page).ChangedValue = ChangedValue;
            }

            tabbedView.DocumentClosing += TabbedViewOnDocumentClosing;
            HComm.ChangedConnection = ChangedConnectionState;
            HComm.MaxQueueSize = 200;

            // Calls the editor-opening handler directly, so the port and baud lists are filled
            // before the user opens them.
            bbSerial_ShowingEditor(this, new ItemCancelEventArgs(bbSerialPorts, null, false));
            bbSerial_ShowingEditor(this, new ItemCancelEventArgs(bbBaudrate, null, false));

            if (repSerialPorts.Items.Count > 0)
            {
                bbSerialPorts.EditValue = repSerialPorts.Items[0];
            }

            if (UserSetting.Mode)
            {
                // Clicking the Ethernet check item moves the check in group 1 away from Serial. It
                // also runs bbMode_ItemClick, which shows the Ethernet group and hides the Serial
                // one.
                bbEthernet.PerformClick();
            }

            bbBaudrate.EditValue = UserSetting.BaudRate;
            bbSerialId.EditValue = UserSetting.SerialId;
            bbIpAddr.EditValue = UserSetting.Ip;
            bbEthPort.EditValue = UserSetting.Port;

            bbVersion.Caption = $"v{Assembly.GetExecutingAssembly().GetName().Version.Major}"
                              + $".{Assembly.GetExecutingAssembly().GetName().Version.Minor}"
                              + $"{Assembly.GetExecutingAssembly().GetName().Version.Build}"
                              + $".{Assembly.GetExecutingAssembly().GetName().Version.MinorRevision}";

            ribbonControl.ApplicationCaption = Application.ProductName ?? "";
            scanTimer.Start();
        }

        private void FormMdCv2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves what UserSetting holds. The connection fields in it change only on a
            // successful connect.
            UserSetting.SaveSettings();
        }

        #endregion

        #region -- Ribbon events --

        /// <summary>
        /// Used by both the Connect button and the status bar item. It only starts a connect or
        /// close; the caption and button changes follow later through ChangedConnectionState.
        /// Clicks during Connecting or Disconnecting are ignored.
        /// </summary>
        private void bbConnect_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (HComm.State)
            {
                case ConnectionState.Close:
                case ConnectionState.Fail:
                    // connect
                    HComm.SetUp(bbSerial.Checked ? CommType.Serial : CommType.Ethernet);
                    // address is the port name for serial and the IP text for Ethernet. config
                    // carries the baud rate or the TCP port (default 5000).
                    var address = HComm.Type == CommType.Serial 
                                      ? $"{bbSerialPorts.EditValue}" 
                                      : $"{bbIpAddr.EditValue}";
                    var config = HComm.Type == CommType.Serial 
                                     ? Convert.ToInt32(bbBaudrate.EditValue) 
                                     : Convert.ToInt32(bbEthPort.EditValue);
                    // The ID spin value is passed in Ethernet mode as well.
                    var id = Convert.ToByte(bbSerialId.EditValue);
                    HComm.Connect(address, config, id);
                    break;
                case ConnectionState.Connected:
                    // disconnect
                    HComm.Close();
                    break;
                case ConnectionState.Connecting:
                case ConnectionState.Disconnecting:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Opens the page whose Tag equals the button's Tag and marks it active so the timer polls
        /// it. Blocked while a backup or restore is running. A page already docked is only brought
        /// to the front.
        /// </summary>
        private void bbItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (BackupRestoreState != BackupRestoreTypes.None) return;
            var name = $"{e.Item.Tag}";
            var page = PageList.Find(x => (string) x.Tag == name);
            if (page == null) return;
            if (documentManager.GetDocument(page) == null)
            {
                tabbedView.AddDocument(page);
            }
            tabbedView.ActivateDocument(page);
            ((IModule) page).Activate = true;

            // When connected, values come from polling. When offline with a set loaded, the page
            // is filled once from Params.
            if (HComm.State == ConnectionState.Connected) return;
            if (Params.Count == 0) return;
            var module = (IModule) page;
            var monitor = (IMonitor) page;
            // Pages that declare no ranges are shown empty when offline.
            if (monitor.MinAddress == null || monitor.CountAddress == null) return;
            // Skip(MinAddress - 1) assumes Params holds consecutive addresses from 1, as a full
            // 875-entry file does. For a MinAddress of 10, nine entries are skipped, so address 10
            // comes first. Every range of the page is filled with what the set holds for it; a
            // range beyond 875 (minima, maxima, driver registers) gets no values.
            for (var index = 0; index < monitor.MinAddress.Length; index++)
            {
                var values = Params.Skip(monitor.MinAddress[index] - 1).Take(monitor.CountAddress[index]).Select(x => x.Value).ToArray();
                module.UpdateValue(monitor.MinAddress[index], values.Length, values);
            }
        }

        private void bbFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Backup and Restore only set the starting state. scanTimer_Tick then does the work on
            // its next tick, once the link's queue allows.
            if (e.Item == bbBackup)
            {
                if (HComm.State != ConnectionState.Connected) return;
                if (BackupRestoreState != BackupRestoreTypes.None) return;

                // Closes every open page before the set is moved, and empties the table the
                // replies will fill.
                documentManager.View.Controller.CloseAll();
                Params.Clear();
                bbStatus.Caption = "Start parameter backup...";
                BackupRestoreState = BackupRestoreTypes.BackupStart;
            }
            else if (e.Item == bbRestore)
            {
                if (HComm.State != ConnectionState.Connected) return;
                if (BackupRestoreState != BackupRestoreTypes.None) return;

                documentManager.View.Controller.CloseAll();
                Params.Clear();
                bbStatus.Caption = "Start parameter restore...";
                BackupRestoreState = BackupRestoreTypes.RestoreStart;
            }
            else if (e.Item == bbSave)
            {
                if (HComm.State == ConnectionState.Connected) return;
                // Saving needs a complete set, either loaded from a file or left by a finished
                // backup.
                if (Params.Count != MaxParamCount) return;

                using var sfd = new XtraSaveFileDialog
                {
                    StartPosition = FormStartPosition.CenterParent,
                    Filter = @"CSV file | *.csv",
                    Title = @"Parameter backup file dialog",
                    FileName = $@"Backup_{Assembly.GetExecutingAssembly().GetName().Name}_{DateTime.Now.Date:yyyyMMdd}.csv"
                };

                try
                {
                    if (sfd.ShowDialog() != DialogResult.OK) return;
                    // A new StreamWriter replaces the file, so its length is 0 and the header
                    // lines are always written. One "address,value" line follows per entry, for
                    // example "12,300".
                    using var sw = new StreamWriter(sfd.FileName);
                    
                    if (sw.BaseStream.Length == 0)
                    {
                        sw.WriteLine($"Device,{Application.ProductName}");
                        sw.WriteLine($"Version,{Params[MaxParamCount]}");
                        sw.WriteLine($"Date,{DateTime.Now:MM/dd/yyyy}");
                    }

                    foreach (var param in Params)
                    {
                        sw.WriteLine($"{param.Key},{param.Value}");
                    }

                    var args = new XtraMessageBoxArgs
                    {
                        Caption = @"Complete",
                        Text = @"Parameter backup is complete.",
                        Buttons = new[] { DialogResult.OK },
                        Icon = SystemIcons.Information,
                        DefaultButtonIndex = 0,
                        AutoCloseOptions =
                        {
                            Delay = 3000,
                            ShowTimerOnDefaultButton = true
                        }
                    };
                    args.Showing += MessageBox_Showing;
                    XtraMessageBox.Show(args);
                }
                catch (Exception)
                {
                    var args = new XtraMessageBoxArgs
                    {
                        Caption = @"Error",
                        Text = @"The selected file cannot be opened.",
                        Buttons = new[] { DialogResult.OK },
                        Icon = SystemIcons.Error
                    };
                    args.Showing += MessageBox_Showing;
                    XtraMessageBox.Show(args);
                }
            }
            else if (e.Item == bbOpen)
            {
                if (HComm.State == ConnectionState.Connected) return;

                // Pages and the old set are dropped before the dialog opens, so cancelling leaves
                // no set loaded.
                documentManager.View.Controller.CloseAll();
                Params.Clear();

                using var ofd = new XtraOpenFileDialog
                {
                    StartPosition = FormStartPosition.CenterParent,
                    Filter = @"CSV file | *.csv",
                    Title = @"Open parameter file dialog",
                };
                try
                {
                    if (ofd.ShowDialog() != DialogResult.OK) return;
                    using var sr = new StreamReader(ofd.FileName);
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Header lines have two fields but a non-numeric first field, so TryParse
                        // skips them. A line with any other field count, a bad value or a repeated
                        // address throws, and the error box shows the message.
                        var l = line.Split(',');
                        if (l.Length != 2) throw new Exception("Data is out of specification");
                        if (int.TryParse(l[0], out var addr))
                        {
                            Params.Add(addr, Convert.ToInt32(l[1]));
                        }
                    }

                    // A file that parses but does not give exactly 875 entries is refused.
                    if (Params.Count != MaxParamCount) throw new Exception("Data is out of specification");
                }
                catch (Exception ex)
                {
                    var args = new XtraMessageBoxArgs
                    {
                        Caption = @"Error",
                        Text = ex.Message ?? "",
                        Buttons = new[] { DialogResult.OK },
                        Icon = SystemIcons.Error
                    };
                    args.Showing += MessageBox_Showing;
                    XtraMessageBox.Show(args);
                }
            }
        }

        /// <summary>
        /// Shows only the settings group of the mode that is now checked.
        /// </summary>
        private void bbMode_ItemClick(object sender, ItemClickEventArgs e)
        {
            rbpgSerial.Visible = bbSerial.Checked;
            rbpgEthernet.Visible = bbEthernet.Checked;
        }

        /// <summary>
        /// The error flag is cleared only after Process.Start. A missing help file returns with the
        /// flag still set, so finally shows the error box. An exception from Process.Start also
        /// shows it, and then continues upward because there is no catch.
        /// </summary>
        private void bbAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            var error = true;
            try
            {
                var filePath = Application.StartupPath + "\\\\" + Assembly.GetExecutingAssembly().GetName().Name + "Help.chm";
                if (!File.Exists(filePath)) return;
                Process.Start(filePath);
                error = false;
            }
            finally
            {
                if (error)
                {
                    var args = new XtraMessageBoxArgs
                    {
                        Caption = @"Error",
                        Text = @"The selected file cannot be opened.",
                        Buttons = new[] { DialogResult.OK },
                        Icon = SystemIcons.Error
                    };
                    args.Showing += MessageBox_Showing;
                    XtraMessageBox.Show(args);
                }
            }
        }

        private void bbExtension_ItemClick(object sender, ItemClickEventArgs e)
        {
            var error = true;
            try
            {
                var filePath = Application.StartupPath + "\\\\" + Assembly.GetExecutingAssembly().GetName().Name + "Update.exe";
                if (!File.Exists(filePath)) return;
                // An open link is closed first by running the Connect toggle, which calls
                // HComm.Close while connected.
                if (HComm?.State == ConnectionState.Connected) bbConnect_ItemClick(this, new ItemCancelEventArgs(bbConnect, null, false));
                Process.Start(filePath);
                error = false;
            }
            finally
            {
                if (error)
                {
                    var args = new XtraMessageBoxArgs
                    {
                        Caption = @"Error",
                        Text = @"The selected file cannot be opened.",
                        Buttons = new[] {DialogResult.OK},
                        Icon = SystemIcons.Error
                    };
                    args.Showing += MessageBox_Showing;
                    XtraMessageBox.Show(args);
                }
            }
        }

        /// <summary>
        /// Reloads the port or baud list from HcSerial each time its editor opens, so a newly
        /// attached port appears. Other items pass through unchanged.
        /// </summary>
        private void bbSerial_ShowingEditor(object sender, ItemCancelEventArgs e)
        {
            switch (e.Item)
            {
                case not null when ReferenceEquals(e.Item, bbSerialPorts):
                    repSerialPorts.Items.Clear();
                    var portNames = HcSerial.GetPortNames();
                    foreach (var port in portNames)
                    {
                        repSerialPorts.Items.Add(port);
                    }
                    break;
                case not null when ReferenceEquals(e.Item, bbBaudrate):
                    repBaudrate.Items.Clear();
                    var baudRates = HcSerial.GetBaudRates();
                    foreach (var baudRate in baudRates)
                    {
                        repBaudrate.Items.Add(baudRate);
                    }
                    break;
            }
        }

        private void TabbedViewOnDocumentClosing(object sender, DocumentCancelEventArgs e)
        {
            // The control's Name is compared with the pages' Tag values, so a page's Name must
            // equal its Tag for the swap to happen.
            var name = e.Document.Control.Name;
            var page = PageList.Find(x => (string) x.Tag == name);
            if (page != null)
            {
                // The closed page is replaced by a fresh instance at the end of the list, wired to
                // ChangedValue. Reopening it then starts from new state and is inactive until
                // clicked again.
                PageList.Remove(page);
                PageList.Add(PageControl.CreatePage(name));
                ((IModule) PageList[PageList.Count - 1]).ChangedValue = ChangedValue;
            }
        }

        private void MessageBox_Showing(object sender, XtraMessageShowingArgs e)
        {
            foreach (var control in e.Form.Controls)
            {
                if (control is not SimpleButton simpleButton) continue;
                simpleButton.Size = new Size(100, 28);
                // DialogResult minus 1 selects the image. OK (1) gives index 0, the checkbox, and
                // Cancel (2) gives index 1. Every box here uses only these two buttons.
                simpleButton.ImageOptions.SvgImage = imgMessageButton[(int)(simpleButton.DialogResult) - 1];
                simpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
            }
        }

        private void scanTimer_Tick(object sender, EventArgs e)
        {
            // Does nothing while offline, so backup, restore and polling all pause when the link
            // drops.
            if (HComm.State != ConnectionState.Connected) return;
            
            switch (BackupRestoreState)
            {
                case BackupRestoreTypes.None:
                    var anyMonitoring = false;
                    // Pages that are monitoring take priority. Value polling runs only on ticks
                    // when no active page is monitoring.
                    foreach (var monitor in PageList.Cast<IModule>().Where(module => module.Activate)
                                 .Cast<IMonitor>().Where(monitor => monitor.MonitorState))
                    {
                        RequestMonitor(monitor);
                        anyMonitoring = true;
                    }

                    if (!anyMonitoring)
                    {
                        foreach (var monitor in PageList.Cast<IModule>().Where(module => module.Activate)
                                     .Cast<IMonitor>().Where(monitor => monitor.RequestState))
                        {
                            var diff = DateTime.Now - monitor.RequestIntervalTime;
                            // This is return, not continue. The first page that is not yet due
                            // ends the tick, so pages after it wait as well, and each page is read
                            // at most once a second.
                            if (diff.TotalMilliseconds < 1000) return;
                            monitor.RequestIntervalTime = DateTime.Now;
                            RequestValues(monitor);
                        }
                    }
                    break;
                case BackupRestoreTypes.BackupStart:
                    bbStatus.Caption = @"Waiting parameter backup...";
                    // Waits for the link's queue to empty, then asks for the full 875-word set in
                    // one read. ReceivedMsg stores the Word replies into Params.
                    if (HComm.QueueCount <= 0)
                    {
                        // backup start
                        HComm.GetParam(1, MaxParamCount, false);
                        BackupRestoreTimeout = DateTime.Now;
                        BackupRestoreState = BackupRestoreTypes.Backup;
                    }
                    break;
                case BackupRestoreTypes.Backup:
                {
                    // The timeout is set once, when the read is sent, and replies do not refresh
                    // it. The whole set must arrive within 5 s.
                    var timeElapsed = DateTime.Now - BackupRestoreTimeout;
                    if (timeElapsed.TotalSeconds > 5)
                    {
                        // The timer is stopped while the modal box is open so ticks cannot run
                        // this case again underneath it.
                        scanTimer.Stop();
                        var args = new XtraMessageBoxArgs
                        {
                            Caption = @"Error",
                            Text = @"Backup failed. Would you like to try again?",
                            Buttons = new[] { DialogResult.OK, DialogResult.Cancel },
                            Icon = SystemIcons.Warning
                        };
                        args.Showing += MessageBox_Showing;

                        Params.Clear();
                        BackupRestoreState = BackupRestoreTypes.None;
                        bbStatus.Caption = "-";
                        if (XtraMessageBox.Show(args) == DialogResult.OK)
                        {
                            bbStatus.Caption = "Start parameter backup...";
                            BackupRestoreState = BackupRestoreTypes.BackupStart;
                        }
                        scanTimer.Start();
                    }

                    lock (Params)
                    {
                        if (Params.Count != 0)
                        {
                            // Progress is the highest address stored so far. A last key of 350
                            // shows 40.00%.
                            bbStatus.Caption = $"Waiting parameter backup...{(double)Params.Last().Key / MaxParamCount * 100:F2}%";
                            if (Params.Count == MaxParamCount)
                            {
                                BackupRestoreState = BackupRestoreTypes.BackupComplete;
                            }
                        }
                    }
                    break;
                }
                // Whatever the dialog result, the state returns to None and Params stays full.
                // ChangedValue then mirrors edits into it until the next connect or disconnect
                // clears it.
                case BackupRestoreTypes.BackupComplete:
                    bbStatus.Caption = @"Complete parameter backup";
                    scanTimer.Stop();

                    using (var sfd = new XtraSaveFileDialog
                           {
                               StartPosition = FormStartPosition.CenterParent,
                               Filter = @"CSV file | *.csv",
                               Title = @"Parameter backup file dialog",
                               FileName = $@"Backup_{Assembly.GetExecutingAssembly().GetName().Name}_{DateTime.Now.Date:yyyyMMdd}.csv"
                           })
                    {
                        try
                        {
                            // This break leaves the switch. The finally block still resets the
                            // state and restarts the timer.
                            if (sfd.ShowDialog() != DialogResult.OK) break;
                            using var sw = new StreamWriter(sfd.FileName);
                            if (sw.BaseStream.Length == 0)
                            {
                                sw.WriteLine($"Device,{Application.ProductName}");
                                sw.WriteLine($"Version,{Params[MaxParamCount]}");
                                sw.WriteLine($"Date,{DateTime.Now:MM/dd/yyyy}");
                            }

                            foreach (var param in Params)
                            {
                                sw.WriteLine($"{param.Key},{param.Value}");
                            }
                            var args = new XtraMessageBoxArgs
                            {
                                Caption = @"Complete",
                                Text = @"Parameter backup is complete.",
                                Buttons = new[] { DialogResult.OK },
                                Icon = SystemIcons.Information,
                                DefaultButtonIndex = 0,
                                AutoCloseOptions =
                                {
                                    Delay = 3000,
                                    ShowTimerOnDefaultButton = true
                                }
                            };
                            args.Showing += MessageBox_Showing;
                            XtraMessageBox.Show(args);
                        }
                        catch (Exception)
                        {
                            var args = new XtraMessageBoxArgs
                            {
                                Caption = @"Error",
                                Text = @"The selected file cannot be opened.",
                                Buttons = new[] { DialogResult.OK },
                                Icon = SystemIcons.Error
                            };
                            args.Showing += MessageBox_Showing;
                            XtraMessageBox.Show(args);
                        }
                        finally
                        {
                            bbStatus.Caption = "-";
                            BackupRestoreState = BackupRestoreTypes.None;
                            scanTimer.Start();
                        }
                    }
                    break;
                case BackupRestoreTypes.RestoreStart:
                    scanTimer.Stop();

                    // Params was emptied by the Restore button, so the file's entries are the only
                    // ones. The restore moves to the Restore state only after a complete 875-entry
                    // file has loaded.
                    using (var ofd = new XtraOpenFileDialog
                           {
                               StartPosition = FormStartPosition.CenterParent,
                               Filter = @"CSV file | *.csv",
                               Title = @"Restore parameter file dialog",
                           })
                    {
                        try
                        {
                            if (ofd.ShowDialog() != DialogResult.OK) break;
                            using var sr = new StreamReader(ofd.FileName);
                            string line;
                            while ((line = sr.ReadLine()) != null)
                            {
                                var l = line.Split(',');
                                if (l.Length != 2) throw new Exception("Data is out of specification");
                                if (int.TryParse(l[0], out var addr))
                                {
                                    Params.Add(addr, Convert.ToInt32(l[1]));
                                }
                            }

                            if (Params.Count != MaxParamCount) throw new Exception("Data is out of specification");
                            BackupRestoreState = BackupRestoreTypes.Restore;
                        }
                        catch (Exception ex)
                        {
                            var args = new XtraMessageBoxArgs
                            {
                                Caption = @"Error",
                                Text = ex.Message ?? "",
                                Buttons = new[] { DialogResult.OK },
                                Icon = SystemIcons.Error
                            };
                            args.Showing += MessageBox_Showing;
                            XtraMessageBox.Show(args);
                        }
                        finally
                        {
                            // A cancelled or refused file ends the restore.
                            if (BackupRestoreState == BackupRestoreTypes.RestoreStart)
                            {
                                bbStatus.Caption = "-";
                                BackupRestoreState = BackupRestoreTypes.None;
                            }
                            scanTimer.Start();
                        }
                    }
                    break;
                case BackupRestoreTypes.Restore:
                    lock (Params)
                    {
                        // Sends at most one write per tick and only when the queue is empty. The
                        // Set reply in ReceivedMsg removes the entry, and only then does the next
                        // one go out.
                        if (HComm.QueueCount == 0)
                        {
                            if (Params.Count > 0)
                            {
                                var kv = Params.First();
                                // These addresses are dropped from the set without being written
                                // to the device.
                                if (kv.Key == 251 || 
                                    kv.Key == 252 ||
                                    kv.Key == 254 ||
                                    kv.Key == 275 || 
                                    kv.Key == 276 || 
                                    kv.Key == 279)
                                {
                                    Params.Remove(kv.Key);
                                }
                                else
                                {
                                    HComm.SetParam((ushort) kv.Key, (ushort) kv.Value);
                                }
                                // Progress is the next address still to be written. A first key of
                                // 438 shows 50.06%.
                                bbStatus.Caption = $"Waiting parameter restore...{(double) Params.First().Key / MaxParamCount * 100:F2}%";
                                BackupRestoreTimeout = DateTime.Now;
                            }
                            else
                            {
                                bbStatus.Caption = @"Complete parameter restore";
                                BackupRestoreState = BackupRestoreTypes.RestoreComplete;
                            }
                        }
                    }
                    // The timeout is reset on each send and each acknowledgement. More than 5 s
                    // with neither aborts and offers a retry, which reloads the file from the
                    // start.
                    var time = DateTime.Now - BackupRestoreTimeout;
                    if (time.TotalSeconds > 5)
                    {
                        scanTimer.Stop();
                        var args = new XtraMessageBoxArgs
                        {
                            Caption = @"Error",
                            Text = @"Restore failed. Would you like to try again?",
                            Buttons = new[] { DialogResult.OK, DialogResult.Cancel },
                            Icon = SystemIcons.Warning
                        };
                        args.Showing += MessageBox_Showing;
                        Params.Clear();
                        BackupRestoreState = BackupRestoreTypes.None;
                        bbStatus.Caption = "-";
                        if (XtraMessageBox.Show(args) == DialogResult.OK)
                        {
                            bbStatus.Caption = @"Start parameter restore...";
                            BackupRestoreState = BackupRestoreTypes.RestoreStart;
                        }
                        scanTimer.Start();
                    }
                    break;
                case BackupRestoreTypes.RestoreComplete:
                    // Shows a box that closes itself after 3 s, then returns to normal polling.
                    scanTimer.Stop();

                    var completeArgs = new XtraMessageBoxArgs
                    {
                        Caption = @"Complete",
                        Text = @"Parameter backup is complete.",
                        Buttons = new[] { DialogResult.OK },
                        Icon = SystemIcons.Information,
                        DefaultButtonIndex = 0,
                        AutoCloseOptions =
                        {
                            Delay = 3000,
                            ShowTimerOnDefaultButton = true
                        }
                    };
                    completeArgs.Showing += MessageBox_Showing;
                    XtraMessageBox.Show(completeArgs);

                    bbStatus.Caption = "-";
                    BackupRestoreState = BackupRestoreTypes.None;
                    scanTimer.Start();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        #endregion

    }
}
