/*
 * Provides a panel for one device that shows its system information, saves chosen backup
 * categories to an XML file, and writes such a file back to the device. AssignMany stores the
 * target address that every later operation reads. Refresh, Backup and Restore run the same way:
 * take the lock, disable the three buttons and show the spinner, hand the device work to
 * WatchableHandler, and in the completion callback re-enable the buttons, hide the spinner and
 * write a numbered status line. A restore first loads and checks the file and lets the user pick
 * categories. GetChanges then compares the file with the device before the data is written.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.DataBackup;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.DataBackup
{
    /// <summary>
    /// Implements IPollableAlias, so the host sets Alias and the address through AssignMany before
    /// any button is used.
    /// </summary>
    [ToolboxItem(false)]
    public class DataBackupView : UserControl, IPollableAlias
    {
        /// <summary>
        /// Set once per process by the static constructor; both file dialogs open in this folder.
        /// </summary>
        private static readonly String _backupPath;

        public AccuraType Alias { get; set; }

        private bool _isUserDisposable;
        /// <summary>
        /// Setting this also shows or hides the close button, which starts hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Held by the three device operations and by the close handler, so closing waits while one
        /// of them is being set up.
        /// </summary>
        private readonly Object _syncObject = new Object();
        /// <summary>
        /// One counter shared by Refresh, Backup and Restore, so the status line numbers all
        /// operations in a single sequence.
        /// </summary>
        private Int32 _count = 0;
        /// <summary>
        /// Starts empty, so an operation run before AssignMany targets an empty address.
        /// </summary>
        private String _ipAddress = String.Empty;

        /// <summary>
        /// Creates the Backup folder under My Documents if it is absent, before any instance can
        /// open a dialog there.
        /// </summary>
        static DataBackupView()
        {
            _backupPath = System.IO.Path.Combine(UserFileSystemAccess.GetMyDocuments(), "Backup");
            if (!System.IO.Directory.Exists(_backupPath)) System.IO.Directory.CreateDirectory(_backupPath);
        }

        public DataBackupView()
        {
            InitializeComponent();

            ofd.Filter = "xml files (*.xml)|*.xml|all files (*.*)|*.*";
            sfd.Filter = "xml files (*.xml)|*.xml|all files (*.*)|*.*";
            ofd.InitialDirectory = _backupPath;
            sfd.InitialDirectory = _backupPath;
        }

        /// <summary>
        /// Returns false and changes nothing when the address equals the stored one; otherwise it
        /// stores the address, shows it and returns true. Only singleAddress is kept.
        /// </summary>
        public Boolean AssignMany(String singleAddress, List<String> addressList)
        {
            if (_ipAddress == singleAddress)
                return false;

            _ipAddress = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? String.Empty;
            return true;
        }

        public void ApplyMany(List<String> ipAddrApply = null)
        { }

        /// <summary>
        /// Reads system information from the current address and fills the six read-only boxes.
        /// </summary>
        public void RefreshMany()
        {
            List<String> listAddress = new List<String> { _ipAddress };

            lock (_syncObject)
            {
                // RunSynchronously finishes the button and spinner changes before the request is
                // issued.
                new Task(() =>
                {
                    ubRestore.Enabled = false;
                    ubBackup.Enabled = false;
                    ubRefresh.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Here the client is cast straight to A2500Backup, without the TamperedModbus
                // wrapper used by backup and restore.
                WatchableHandler.From(Alias).Refresh<StuffBackupSystemInfo>(listAddress, d =>
                {
                    var loc = (A2500Backup)d;
                    return loc.GetBackupSystemInfo();
                }, (ts, data) =>
                {
                    // Produces, for example, "Refresh | #3 | 14:05:09 | 120 ms" after the third
                    // operation of any kind, using the elapsed time passed in ts.
                    usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    // Re-enabling here is what first turns on Restore and Refresh, which start
                    // disabled.
                    ubRestore.Enabled = true;
                    ubBackup.Enabled = true;
                    ubRefresh.Enabled = true;
                    userLoading.Visible = false;

                    // With no result si is null and every box is cleared, because formatting a
                    // null gives an empty string.
                    var si = data.FirstOrDefault();
                    utbVoltageType.Text = String.Format("{0}", si?.ModuleVoltage);
                    utbMApp.Text = si?.ApplicationVersion ?? "";
                    utbMBoot.Text = String.Format("{0}", si?.BootloaderVersion);
                    utbMKernel.Text = String.Format("{0}", si?.KernelVersion);
                    utbMcuBoot.Text = String.Format("{0}", si?.McuBootloaderVersion);
                    utbMcuFirmware.Text = String.Format("{0}", si?.McuFirmwareVersion);
                }, true);
            }
        }

        /// <summary>
        /// Reads the selected categories from the device and writes them to fileName as XML.
        /// </summary>
        public void BackupAsync(String fileName, List<BackupCategory> listCate)
        {
            List<String> listAddress = new List<String> { _ipAddress };

            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubRestore.Enabled = false;
                    ubBackup.Enabled = false;
                    ubRefresh.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias).Refresh<BackupData>(listAddress, d =>
                {
                    // The client is wrapped in a TamperedModbus carrying this view's Alias before
                    // the cast.
                    var loc = (A2500Backup)new TamperedModbus(this.Alias, d);
                    return loc.GetBackupData(listCate);
                }, (ts, data) =>
                {
                    usBottom.Text = String.Format("Backup | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    ubRestore.Enabled = true;
                    ubBackup.Enabled = true;
                    ubRefresh.Enabled = true;
                    userLoading.Visible = false;

                    var bd = data.FirstOrDefault();
                    // With no data nothing is saved and no message is shown.
                    if (bd == null) return;
                    if (!XmlSerializer<BackupData>.TrySaveData(fileName, bd))
                        MessageBox2.Show("The backup file could not be saved.", "Save failed", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                }, true);
            }
        }

        /// <summary>
        /// Writes data to the device. data.Blocks must already be limited to listCate by the
        /// caller.
        /// </summary>
        public void RestoreAsync(BackupData data, List<BackupCategory> listCate)
        {
            List<String> listAddress = new List<String> { _ipAddress };

            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubRestore.Enabled = false;
                    ubBackup.Enabled = false;
                    ubRefresh.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // The first delegate builds the list of differences, the second performs the
                // write, and the last callback reports the outcome.
                WatchableHandler.From(Alias).ApplyChangesForBackup(listAddress, (d, p) =>
                {
                    return GetChanges(d, data);
                }, d =>
                {
                    var loc = (A2500Backup)new TamperedModbus(this.Alias, d);

                    // Both unlock calls are made before SetBackupData on the same wrapped client.
                    loc.UnlockSetup();
                    loc.UnlockControl();
                    loc.SetBackupData(data, listCate);
                }, false, (ts, batchResult, isChanged) =>
                {
                    usBottom.Text = String.Format("Restore | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    ubRestore.Enabled = true;
                    ubBackup.Enabled = true;
                    ubRefresh.Enabled = true;
                    userLoading.Visible = false;

                    // Names every device listed in batchResult.Fail, joined by ", ", in one
                    // message.
                    if (batchResult.Fail.Any())
                        MessageBox2.Show($"The backup data could not be written to device {string.Join(", ", batchResult.Fail)}.", "Restore failed", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                });
            }
        }

        /// <summary>
        /// Builds the rows that compare a backup with the device. Red rows mark mismatches that
        /// block a module, and gray rows are notes.
        /// </summary>
        private List<XChangesForBackup> GetChanges(ModbusTcpClient d, BackupData data)
        {
            var clrRed = Color.Red;
            var clrGray = Color.Gray;
            List<XChangesForBackup> lr = new List<XChangesForBackup>();

            // Two values are read, and only the second one is compared with the file's voltage
            // type.
            var vt = d.ReadExpanded(0, 4201, 2);
            if ((UInt16)data.VoltageType != vt[1])
            {
                lr.Add(new XChangesForBackup("―", "Voltage type not matched.", null, String.Format("{0}", vt[1]), String.Format("{0}", data?.VoltageType)) { Forecolor = clrRed });
                // On a voltage mismatch this single row is returned and no block is compared.
                return lr;
            }

            // Lists only modules in the Operation state, keeping ID, type and model.
            var uf = d.GetData<StuffUnitInfo>(id => new BizStuffUnitInfo(id), 0, 40).Where(f => f.OperState == ModuleOperState.Operation).Select(f => new { f.ModuleID, f.ModuleType, f.Model }).ToList();
            // Adds an entry with ID 100, type MCU and model "Main", so blocks for that ID can
            // match even though the scan did not return it.
            uf.Add(new { ModuleID = (UInt16)100, ModuleType = ModuleType.MCU, Model = "Main" });

            var listModule = new List<UInt16>();
            // Distinct compares all three anonymous-type properties, so a module that appears in
            // several blocks with the same name is checked once.
            foreach (var dst in data.Blocks.Select(f => new { f.ModuleID, f.ModuleType, Model = f.Name }).Distinct())
            {
                var mi = uf.FirstOrDefault(f => f.ModuleID == dst.ModuleID);
                // An unknown ID or a different type gives a red row and leaves the module out of
                // listModule. A model difference gives only a gray note and the module is kept.
                if (mi != null && mi.ModuleType == dst.ModuleType)
                {
                    listModule.Add(dst.ModuleID);
                    if (mi.Model != dst.Model)
                        lr.Add(new XChangesForBackup("―", "Model not matched.", dst.ModuleID, mi?.Model ?? "", dst?.Model ?? "") { Forecolor = clrGray });
                }
                else
                    lr.Add(new XChangesForBackup("―", "Module type not matched.", dst.ModuleID, String.Format("{0}", mi?.ModuleType), String.Format("{0}", dst?.ModuleType)) { Forecolor = clrRed });
            }

            foreach (var blk in data.Blocks)
            {
                // Blocks of modules rejected above get no rows at all.
                if (!listModule.Contains(blk.ModuleID))
                    continue;

                // Each difference becomes a row tagged with the block category combined with the
                // item tag. A null result from GetChanges is treated like an empty one.
                var li = BizBackupData.GetChanges(d, blk, data.VoltageType)?.Select(f => new XChangesForBackup(blk.Category.ToDisplayString(), f.Name, f.ModuleID, f.Prev, f.Curr) { Address = f.Address, Tag = XIndex.From((Int32)blk.Category, f.Tag) }).ToList();
                // The try covers only the adding of rows; an exception there is written to the
                // console and that block is skipped.
                try
                {
                    if (li?.Any() == true)
                        lr.AddRange(li);
                    else if (blk.ModuleID == _MyConstants.MCU_ID)
                        lr.Add(new XChangesForBackup(blk.Category.ToDisplayString(), "No Changes.", "Main", null, null) { Tag = (XIndex)(int)blk.Category, Forecolor = clrGray });
                    else
                        lr.Add(new XChangesForBackup(blk.Category.ToDisplayString(), "No Changes.", blk.ModuleID, null, null) { Tag = (XIndex)(int)blk.Category, Forecolor = clrGray });
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
            }

            return lr;
        }

        private void UbClose_Click(Object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var parent = this.Parent as Panel;
                // Disposes the view only when its parent is a Panel; under any other parent the
                // click does nothing.
                if (parent != null) this.Dispose();
            }
        }

        private void UbRefresh_Click(object sender, EventArgs e) => RefreshMany();

        private void UbBackup_Click(Object sender, EventArgs e)
        {
            // Developers get the panel in develop mode through IsDevelop.
            var loc_flag = UserAuthority.Level == AuthorityLevel.Developer;

            var panel = new PanelBackupRestore() { Mode = BackupMode.Backup, IsDevelop = loc_flag };

            var form = new FormPopupBox { Ctrl = panel };
            form.StartPosition = FormStartPosition.CenterParent;

            var dret = form.ShowDialog();
            if (dret != System.Windows.Forms.DialogResult.Yes)
                return;

            var ipAddr = (_ipAddress ?? "").Replace('.', '_').Replace(':', '_');
            sfd.FileName = "A2500." + ipAddr + ".Backup.1.37." + DateTime.Now.MakeString();
            if (sfd.ShowDialog() != DialogResult.OK) return;
            // The categories are read from the panel after its dialog has closed.
            BackupAsync(sfd.FileName, panel.BackupCategories);
        }

        private void UbRestore_Click(Object sender, EventArgs e)
        {
            var loc_flag = UserAuthority.Level == AuthorityLevel.Developer;

            if (ofd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            // A file that cannot be parsed stops the restore with the invalid-format message.
            if (!XmlSerializer<BackupData>.TryLoadData(ofd.FileName, out BackupData data))
            {
                MessageBox2.Show("The file format or file extension is not valid.", "Invalid file format", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                return;
            }

            // Only categories with at least one block that passes CheckValidity for the file's
            // voltage type are offered.
            var li = data.Blocks.Where(f => BizBackupData.CheckValidity(f, data.VoltageType)).Select(f => f.Category).Distinct().ToList();
            // A file with no valid block gets the same message as an unreadable one.
            if (!li.Any())
            {
                MessageBox2.Show("The file format or file extension is not valid.", "Invalid file format", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                return;
            }

            var panel = new PanelBackupRestore() { Mode = BackupMode.Restore, IsDevelop = loc_flag, BackupCategories = li };

            var form = new FormPopupBox { Ctrl = panel };
            form.StartPosition = FormStartPosition.CenterParent;

            var dret = form.ShowDialog();
            if (dret != System.Windows.Forms.DialogResult.Yes)
                return;

            // Trims the loaded object in place to the chosen categories, so both the comparison
            // and the write see only those blocks.
            data.Blocks = data.Blocks.Where(f => panel.BackupCategories.Contains(f.Category)).ToList();
            RestoreAsync(data, panel.BackupCategories);
        }

        private IContainer components = null;

        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserLoading userLoading;
        private UserLabel usBottom;
        private UserSideDock usRight;
        private UserButtonTrail ubRefresh;
        private UserTextBox usCurrIPAddr;
        private UserShape userShape3;
        private UserButtonTrail ubBackup;
        private UserButtonTrail ubRestore;
        private UserGroupPanel usTitle;
        private UserLabel uslVoltageType;
        private UserTextBox utbVoltageType;
        private UserLabel uslMKernel;
        private UserLabel uslMApp;
        private UserTextBox utbMKernel;
        private UserTextBox utbMApp;
        private UserTextBox utbMBoot;
        private UserLabel uslMBoot;
        private UserTextBox utbMcuBoot;
        private UserLabel uslMcuBoot;
        private UserTextBox utbMcuFirmware;
        private UserLabel uslMcuFirmware;
        private SaveFileDialog sfd;
        private OpenFileDialog ofd;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the fixed 540 by 233 panel. It has a title bar, a read-only IP box, a System
        /// Information group with six read-only boxes, and a bottom bar holding Backup, Restore and
        /// Refresh, the spinner and the status label.
        /// </summary>
        private void InitializeComponent()
        {
            this.usCurrIPAddr = new UserTextBox();
            this.userShape3 = new UserShape();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.ubBackup = new UserButtonTrail();
            this.ubRestore = new UserButtonTrail();
            this.ubRefresh = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.usBottom = new UserLabel();
            this.usTitle = new UserGroupPanel();
            this.utbMcuBoot = new UserTextBox();
            this.uslMcuBoot = new UserLabel();
            this.utbMcuFirmware = new UserTextBox();
            this.uslMcuFirmware = new UserLabel();
            this.uslMKernel = new UserLabel();
            this.uslMApp = new UserLabel();
            this.utbMKernel = new UserTextBox();
            this.utbMApp = new UserTextBox();
            this.utbMBoot = new UserTextBox();
            this.uslMBoot = new UserLabel();
            this.utbVoltageType = new UserTextBox();
            this.uslVoltageType = new UserLabel();
            this.sfd = new SaveFileDialog();
            this.ofd = new OpenFileDialog();
            this.pBottom.SuspendLayout();
            this.usTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            this.usCurrIPAddr.ForeColor = Color.FromArgb(98, 107, 122);
            this.usCurrIPAddr.Location = new Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new Size(110, 23);
            this.usCurrIPAddr.TabIndex = 59;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new Font("Segoe UI", 9F);
            this.userShape3.Location = new Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new Size(75, 23);
            this.userShape3.TabIndex = 58;
            this.userShape3.Text = "IP Address";
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(530, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 161);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 161);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(521, 4);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Data Backup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubBackup);
            this.pBottom.Controls.Add(this.ubRestore);
            this.pBottom.Controls.Add(this.ubRefresh);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 185);
            this.pBottom.Margin = new Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(540, 48);
            this.pBottom.TabIndex = 51;
            // 
            // ubBackup
            // 
            this.ubBackup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubBackup.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubBackup.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubBackup.Image = null;
            this.ubBackup.ImagePadding = new Padding(0);
            this.ubBackup.Location = new Point(12, 7);
            this.ubBackup.Name = "ubBackup";
            this.ubBackup.Size = new Size(65, 22);
            this.ubBackup.TabIndex = 7;
            this.ubBackup.Text = "Backup";
            this.ubBackup.Click += new EventHandler(this.UbBackup_Click);
            // 
            // ubRestore
            // 
            this.ubRestore.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubRestore.Enabled = false;
            this.ubRestore.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ubRestore.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubRestore.Image = null;
            this.ubRestore.ImagePadding = new Padding(0);
            this.ubRestore.Location = new Point(83, 7);
            this.ubRestore.Name = "ubRestore";
            this.ubRestore.Size = new Size(65, 22);
            this.ubRestore.TabIndex = 8;
            this.ubRestore.Text = "Restore";
            this.ubRestore.Click += new EventHandler(this.UbRestore_Click);
            // 
            // ubRefresh
            // 
            this.ubRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubRefresh.Enabled = false;
            this.ubRefresh.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ubRefresh.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubRefresh.Image = null;
            this.ubRefresh.ImagePadding = new Padding(0);
            this.ubRefresh.Location = new Point(463, 7);
            this.ubRefresh.Name = "ubRefresh";
            this.ubRefresh.Size = new Size(65, 22);
            this.ubRefresh.TabIndex = 6;
            this.ubRefresh.Text = "Refresh";
            this.ubRefresh.Click += new EventHandler(this.UbRefresh_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(435, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(516, 15);
            this.usBottom.TabIndex = 4;
            // 
            // usTitle
            // 
            this.usTitle.Alignment = StringAlignment.Near;
            this.usTitle.Controls.Add(this.utbMcuBoot);
            this.usTitle.Controls.Add(this.uslMcuBoot);
            this.usTitle.Controls.Add(this.utbMcuFirmware);
            this.usTitle.Controls.Add(this.uslMcuFirmware);
            this.usTitle.Controls.Add(this.uslMKernel);
            this.usTitle.Controls.Add(this.uslMApp);
            this.usTitle.Controls.Add(this.utbMKernel);
            this.usTitle.Controls.Add(this.utbMApp);
            this.usTitle.Controls.Add(this.utbMBoot);
            this.usTitle.Controls.Add(this.uslMBoot);
            this.usTitle.Controls.Add(this.utbVoltageType);
            this.usTitle.Controls.Add(this.uslVoltageType);
            this.usTitle.Font = new Font("Segoe UI", 9F);
            this.usTitle.FontTitle = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle.LineAlignment = StringAlignment.Near;
            this.usTitle.Location = new Point(12, 61);
            this.usTitle.Margin = new Padding(5);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new Padding(9, 7, 5, 0);
            this.usTitle.Size = new Size(516, 114);
            this.usTitle.TabIndex = 60;
            this.usTitle.Title = "System Information";
            // 
            // utbMcuBoot
            // 
            this.utbMcuBoot.BackColor = SystemColors.Window;
            this.utbMcuBoot.DefaultText = "";
            this.utbMcuBoot.EditingTextBoxOffset = new Point(0, 1);
            this.utbMcuBoot.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbMcuBoot.Location = new Point(392, 83);
            this.utbMcuBoot.Margin = new Padding(3, 1, 3, 0);
            this.utbMcuBoot.Name = "utbMcuBoot";
            this.utbMcuBoot.ReadOnly = true;
            this.utbMcuBoot.Shape = UserTextBox.ShapeType.Solid;
            this.utbMcuBoot.Size = new Size(115, 22);
            this.utbMcuBoot.TabIndex = 28;
            // 
            // uslMcuBoot
            // 
            this.uslMcuBoot.Alignment = StringAlignment.Near;
            this.uslMcuBoot.AllowNarrowSetWidth = true;
            this.uslMcuBoot.BackColor = Color.FromArgb(235, 240, 247);
            this.uslMcuBoot.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslMcuBoot.Location = new Point(267, 83);
            this.uslMcuBoot.Margin = new Padding(0);
            this.uslMcuBoot.MaximumRatio = 0.95F;
            this.uslMcuBoot.Name = "uslMcuBoot";
            this.uslMcuBoot.Padding = new Padding(5, 0, 0, 0);
            this.uslMcuBoot.Size = new Size(125, 22);
            this.uslMcuBoot.TabIndex = 27;
            this.uslMcuBoot.Text = "MCU Bootloader Version";
            // 
            // utbMcuFirmware
            // 
            this.utbMcuFirmware.BackColor = SystemColors.Window;
            this.utbMcuFirmware.DefaultText = "";
            this.utbMcuFirmware.EditingTextBoxOffset = new Point(0, 1);
            this.utbMcuFirmware.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbMcuFirmware.Location = new Point(134, 83);
            this.utbMcuFirmware.Margin = new Padding(3, 1, 3, 0);
            this.utbMcuFirmware.Name = "utbMcuFirmware";
            this.utbMcuFirmware.ReadOnly = true;
            this.utbMcuFirmware.Shape = UserTextBox.ShapeType.Solid;
            this.utbMcuFirmware.Size = new Size(115, 22);
            this.utbMcuFirmware.TabIndex = 26;
            // 
            // uslMcuFirmware
            // 
            this.uslMcuFirmware.Alignment = StringAlignment.Near;
            this.uslMcuFirmware.AllowNarrowSetWidth = true;
            this.uslMcuFirmware.BackColor = Color.FromArgb(235, 240, 247);
            this.uslMcuFirmware.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslMcuFirmware.Location = new Point(9, 83);
            this.uslMcuFirmware.Margin = new Padding(0);
            this.uslMcuFirmware.MaximumRatio = 0.95F;
            this.uslMcuFirmware.Name = "uslMcuFirmware";
            this.uslMcuFirmware.Padding = new Padding(5, 0, 0, 0);
            this.uslMcuFirmware.Size = new Size(125, 22);
            this.uslMcuFirmware.TabIndex = 25;
            this.uslMcuFirmware.Text = "MCU Firmware Version";
            // 
            // uslMKernel
            // 
            this.uslMKernel.Alignment = StringAlignment.Near;
            this.uslMKernel.AllowNarrowSetWidth = true;
            this.uslMKernel.BackColor = Color.FromArgb(235, 240, 247);
            this.uslMKernel.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslMKernel.Location = new Point(9, 58);
            this.uslMKernel.Margin = new Padding(0);
            this.uslMKernel.MaximumRatio = 0.95F;
            this.uslMKernel.Name = "uslMKernel";
            this.uslMKernel.Padding = new Padding(5, 0, 0, 0);
            this.uslMKernel.Size = new Size(125, 22);
            this.uslMKernel.TabIndex = 17;
            this.uslMKernel.Text = "Kernel Version";
            // 
            // uslMApp
            // 
            this.uslMApp.Alignment = StringAlignment.Near;
            this.uslMApp.AllowNarrowSetWidth = true;
            this.uslMApp.BackColor = Color.FromArgb(235, 240, 247);
            this.uslMApp.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslMApp.Location = new Point(267, 33);
            this.uslMApp.Margin = new Padding(0);
            this.uslMApp.MaximumRatio = 0.95F;
            this.uslMApp.Name = "uslMApp";
            this.uslMApp.Padding = new Padding(5, 0, 0, 0);
            this.uslMApp.Size = new Size(125, 22);
            this.uslMApp.TabIndex = 15;
            this.uslMApp.Text = "Application Version";
            // 
            // utbMKernel
            // 
            this.utbMKernel.BackColor = SystemColors.Window;
            this.utbMKernel.DefaultText = "";
            this.utbMKernel.EditingTextBoxOffset = new Point(0, 1);
            this.utbMKernel.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbMKernel.Location = new Point(134, 58);
            this.utbMKernel.Margin = new Padding(3, 1, 3, 0);
            this.utbMKernel.Name = "utbMKernel";
            this.utbMKernel.ReadOnly = true;
            this.utbMKernel.Shape = UserTextBox.ShapeType.Solid;
            this.utbMKernel.Size = new Size(115, 22);
            this.utbMKernel.TabIndex = 18;
            // 
            // utbMApp
            // 
            this.utbMApp.BackColor = SystemColors.Window;
            this.utbMApp.DefaultText = "";
            this.utbMApp.EditingTextBoxOffset = new Point(0, 1);
            this.utbMApp.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbMApp.Location = new Point(392, 33);
            this.utbMApp.Margin = new Padding(3, 1, 3, 0);
            this.utbMApp.Name = "utbMApp";
            this.utbMApp.ReadOnly = true;
            this.utbMApp.Shape = UserTextBox.ShapeType.Solid;
            this.utbMApp.Size = new Size(115, 22);
            this.utbMApp.TabIndex = 16;
            // 
            // utbMBoot
            // 
            this.utbMBoot.BackColor = SystemColors.Window;
            this.utbMBoot.DefaultText = "";
            this.utbMBoot.EditingTextBoxOffset = new Point(0, 1);
            this.utbMBoot.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbMBoot.Location = new Point(392, 58);
            this.utbMBoot.Margin = new Padding(3, 1, 3, 0);
            this.utbMBoot.Name = "utbMBoot";
            this.utbMBoot.ReadOnly = true;
            this.utbMBoot.Shape = UserTextBox.ShapeType.Solid;
            this.utbMBoot.Size = new Size(115, 22);
            this.utbMBoot.TabIndex = 20;
            // 
            // uslMBoot
            // 
            this.uslMBoot.Alignment = StringAlignment.Near;
            this.uslMBoot.AllowNarrowSetWidth = true;
            this.uslMBoot.BackColor = Color.FromArgb(235, 240, 247);
            this.uslMBoot.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslMBoot.Location = new Point(267, 58);
            this.uslMBoot.Margin = new Padding(0);
            this.uslMBoot.MaximumRatio = 0.95F;
            this.uslMBoot.Name = "uslMBoot";
            this.uslMBoot.Padding = new Padding(5, 0, 0, 0);
            this.uslMBoot.Size = new Size(125, 22);
            this.uslMBoot.TabIndex = 19;
            this.uslMBoot.Text = "Bootloader Version";
            // 
            // utbVoltageType
            // 
            this.utbVoltageType.BackColor = SystemColors.Window;
            this.utbVoltageType.DefaultText = "";
            this.utbVoltageType.EditingTextBoxOffset = new Point(0, 1);
            this.utbVoltageType.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbVoltageType.Location = new Point(134, 33);
            this.utbVoltageType.Margin = new Padding(3, 1, 3, 0);
            this.utbVoltageType.Name = "utbVoltageType";
            this.utbVoltageType.ReadOnly = true;
            this.utbVoltageType.Shape = UserTextBox.ShapeType.Solid;
            this.utbVoltageType.Size = new Size(115, 22);
            this.utbVoltageType.TabIndex = 10;
            // 
            // uslVoltageType
            // 
            this.uslVoltageType.Alignment = StringAlignment.Near;
            this.uslVoltageType.AllowNarrowSetWidth = true;
            this.uslVoltageType.BackColor = Color.FromArgb(235, 240, 247);
            this.uslVoltageType.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslVoltageType.Location = new Point(9, 33);
            this.uslVoltageType.Margin = new Padding(0);
            this.uslVoltageType.MaximumRatio = 0.95F;
            this.uslVoltageType.Name = "uslVoltageType";
            this.uslVoltageType.Padding = new Padding(5, 0, 0, 0);
            this.uslVoltageType.Size = new Size(125, 22);
            this.uslVoltageType.TabIndex = 0;
            this.uslVoltageType.Text = "Voltage Type";
            // 
            // DataBackupView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "DataBackupView";
            this.Size = new Size(540, 233);
            this.pBottom.ResumeLayout(false);
            this.usTitle.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
