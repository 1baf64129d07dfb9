/*
 * A WinForms panel that works with one Modbus TCP device. It shows the device's system and version
 * details, saves chosen backup categories to an XML file, and writes a loaded XML backup back to
 * the device after listing what would change. AssignMany picks the target address. RefreshMany,
 * BackupAsync and RestoreAsync each disable the three buttons and show the spinner, then pass a
 * device callback and a completion callback to WatchableHandler. The completion callback turns the
 * buttons back on, updates the status line and reports results or errors. The button handlers
 * gather file names and categories from dialogs before calling these methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.DataBackup;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Modbus.Common;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.DataBackup
{
    [ToolboxItem(false)]
    public class DataBackupView : UserControl, IPollableAlias, IPollable
    {
        // ====================================================================

        private readonly object _syncObject = new object();

        /// <summary>
        /// Set once by the static constructor; both file dialogs open in this folder.
        /// </summary>
        private static readonly string _backupPath;

        // ==========================================

        private int _count = 0;
        /// <summary>
        /// The only device address this view talks to; it stays empty until AssignMany sets it.
        /// </summary>
        private string _ipAddress = string.Empty;

        /// <summary>
        /// Backs IsUserDisposable, whose setter also shows or hides the close button.
        /// </summary>
        private bool _isUserDisposable = false;

        // ====================================================================

        static DataBackupView()
        {
            // The static constructor runs once before first use and creates the folder if needed,
            // so the dialogs' InitialDirectory points to an existing path.
            _backupPath = Path.Combine(UserFileSystemAccess.GetMyDocuments(), "Backup");

            if (!Directory.Exists(_backupPath))
                Directory.CreateDirectory(_backupPath);
        }

        // ====================================================================

        public DataBackupView()
        {
            InitializeComponent();

            // XML is listed first, so it is the default filter; the second entry lets any file be
            // chosen.
            ofd.Filter = "xml files (*.xml)|*.xml|all files (*.*)|*.*";
            sfd.Filter = "xml files (*.xml)|*.xml|all files (*.*)|*.*";

            ofd.InitialDirectory = _backupPath;
            sfd.InitialDirectory = _backupPath;
        }

        // ====================================================================

        public AccuraType Alias { get; set; }

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        // ====================================================================

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Returns false when the address is unchanged, so a caller can tell nothing new was
            // assigned: assigning the same address twice returns true, then false. addressList is
            // not read; only singleAddress is kept.
            if (_ipAddress == singleAddress)
                return false;

            _ipAddress = singleAddress;

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        /// <summary>
        /// Reads the system information of the current device and fills the read-only text boxes
        /// with it.
        /// </summary>
        public void RefreshMany()
        {
            var list = new List<string> { _ipAddress };

            lock (_syncObject)
            {
                // RunSynchronously executes this on the calling thread, so the buttons are
                // disabled and the spinner shown before Refresh is handed the work.
                var action = new Task(() =>
                {
                    ubRestore.Enabled = ubBackup.Enabled = ubRefresh.Enabled = false;
                    userLoading.Visible = true;
                });
                action.RunSynchronously();

                WatchableHandler.From(Alias).Refresh(list,
                    delegate(ModbusTcpClient d)
                    {
                        var p = (A3700NBackup)new TamperedModbus(Alias, d);
                        return p.GetBackupSystemInfo();
                    },
                    delegate(TimeSpan ts, List<StuffBackupSystemInfo> data)
                    {
                        // Produces text such as "Refresh | #3 | 14:05:09 | 120 ms": the
                        // incremented counter, the local time and the elapsed time rounded to
                        // whole milliseconds.
                        usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        ubRestore.Enabled = ubBackup.Enabled = ubRefresh.Enabled = true;
                        userLoading.Visible = false;

                        // With an empty result, obj is null and every box is cleared: ?? yields ""
                        // and interpolating a null value also yields "".
                        var obj = data.FirstOrDefault();

                        utbMIpAddress.Text = obj?.IPAddress ?? "";
                        utbMApp.Text = obj?.ApplicationVersion ?? "";
                        utbMBoot.Text = $"{obj?.BootloaderVersion}";
                        utbMKernel.Text = $"{obj?.KernelVersion}";
                        utbMcuBoot.Text = $"{obj?.McuBootloaderVersion}";
                        utbMcuFirmware.Text = $"{obj?.McuFirmwareVersion}";
                    });
            }
        }

        /// <summary>
        /// Reads the backup data of the given categories from the device and writes the first
        /// result to fileName as XML.
        /// </summary>
        public void BackupAsync(string fileName, List<BackupCategory> listCate)
        {
            var list = new List<string> { _ipAddress };

            lock (_syncObject)
            {
                var action = new Task(() =>
                {
                    ubRestore.Enabled = ubBackup.Enabled = ubRefresh.Enabled = false;
                    userLoading.Visible = true;
                });
                action.RunSynchronously();

                WatchableHandler.From(Alias).Refresh(list,
                    delegate(ModbusTcpClient d)
                    {
                        var p = (A3700NBackup)new TamperedModbus(Alias, d);
                        return p.GetBackupDataWhole(listCate);
                    },
                    delegate(TimeSpan ts, List<BackupData> data)
                    {
                        usBottom.Text = $"Backup | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        ubRestore.Enabled = ubBackup.Enabled = ubRefresh.Enabled = true;
                        userLoading.Visible = false;

                        var obj = data.FirstOrDefault();
                        // If nothing came back, no file is written and no message is shown.
                        if (obj == null)
                            return;

                        if (!XmlSerializer<BackupData>.TrySaveData(fileName, obj))
                            MessageBox2.Show("The backup file could not be saved.", "Save failed", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                    });
            }
        }

        /// <summary>
        /// Writes data to the device for the given categories. GetChanges supplies the list of
        /// differences, and the write callback performs the write.
        /// </summary>
        public void RestoreAsync(BackupData data, List<BackupCategory> listCate)
        {
            var list = new List<string> { _ipAddress };

            lock (_syncObject)
            {
                try
                {
                    var action = new Task(() =>
                    {
                        ubRestore.Enabled = ubBackup.Enabled = ubRefresh.Enabled = false;
                        userLoading.Visible = true;
                    });
                    action.RunSynchronously();

                    // Captured by the write callback and read by the completion callback. Because
                    // the write callback catches its own exceptions, the completion callback still
                    // runs and can report the failure.
                    Exception restoreError = null;

                    WatchableHandler.From(Alias).ApplyChangesForBackup(list,
                        delegate(ModbusTcpClient d, List<IParseProvider> p) { return GetChanges(d, data); }
                        , delegate(ModbusTcpClient d)
                        {
                            try
                            {
                                var p = (A3700NBackup)new TamperedModbus(Alias, d);
                                // Setup and control are unlocked first, in this order, before the
                                // backup data is written.
                                p.UnlockSetup();
                                p.UnlockControl();
                                p.SetBackupDataWhole(data, listCate);
                            }
                            catch (Exception ex)
                            {
                                restoreError = ex;
                            }
                        }
                        , false
                        , delegate(TimeSpan ts, XBatchResult batchResult, bool isChanged)
                        {
                            usBottom.Text = $"Restore | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                            ubRestore.Enabled = ubBackup.Enabled = ubRefresh.Enabled = true;
                            userLoading.Visible = false;

                            if (restoreError != null)
                                MessageBox2.Show($"The data could not be written to the device: {restoreError.Message}", "Restore failed", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                        });
                }
                catch { }
            }
        }

        /// <summary>
        /// Builds the rows that describe a restore. It reads the device's module list, keeping only
        /// identified, connected modules, and adds the main unit. It then compares each module in
        /// the backup by ID and type. Modules that do not match get a red warning row and are
        /// skipped. Each block of a matching module yields one row per difference, or a gray "No
        /// Changes." row.
        /// </summary>
        private List<XChangesForBackup> GetChanges(ModbusTcpClient d, BackupData data)
        {
            var colorWarning = Color.Red;
            var colorGray = Color.Gray;

            var results = new List<XChangesForBackup>();

            var arr = IModbusEx.ReadExpanded(d, 0u, 200u, 1u);

            // arr[0], the first value read above, is passed to GetData as its final argument.
            var list = d.GetData(pos => new BizStuffModuleIdSetup(pos), 1, arr[0])
                        .Where(f => f.OperState != OperationState.Unidentified
                                    && f.ConnState == ConnectionState.Connected)
                        .Select(f => new { ID = (ushort)f.ModuleID, TypeC = f.ModuleType })
                        .ToList(); // all connected modules
            // The main unit is added by hand, so backup blocks for it can match.
            list.Add(new { ID = _MyConstants.MAIN, TypeC = ModuleType.Main });

            var devicesToBe = new List<ushort>();

            // Distinct compares the anonymous objects by ID and Type, so a module with several
            // category blocks appears once. For example, blocks (5, A, cat1) and (5, A, cat2) give
            // one entry (5, A).
            var devicesBackup = data.Blocks.Select(f => new { ID = f.ModuleID, Type = f.ModuleType })
                                    .Distinct()
                                    .ToList(); // all devices in the backup

            foreach (var dst in devicesBackup)
            {
                var src = list.FirstOrDefault(f => f.ID == dst.ID);
                // A module matches only when both ID and type agree. If the ID is absent, src is
                // null and the current-type column is empty; if the type differs, both types are
                // shown.
                if (src != null && src.TypeC == dst.Type)
                    devicesToBe.Add(dst.ID);
                else
                    results.Add(new XChangesForBackup("―", "Module type not matched.", dst.ID, $"{src?.TypeC}", $"{dst?.Type}") { Forecolor = colorWarning });
            }
            // devicesToBe = common

            try
            {
                foreach (var blk in data.Blocks)
                {
                    // Blocks of modules that failed the match are skipped here, because their
                    // warning row was already added.
                    if (!devicesToBe.Contains(blk.ModuleID))
                    {
                        continue; // No such device.
                    }

                    var chgs = BizBackupData.GetChanges(d, blk);
                    // Each row is labeled with the block's category display text and carries the
                    // address and tag for later use.
                    var tobeChgsMaps = chgs?.Select(f => new XChangesForBackup(blk.Category.ToDisplayString(), f.Name, f.ModuleID, f.Prev, f.Curr) { Address = f.Address, Tag = f.Tag }).ToList();

                    if (tobeChgsMaps != null && tobeChgsMaps.Any())
                        results.AddRange(tobeChgsMaps);
                    else
                        results.Add(new XChangesForBackup(blk.Category.ToDisplayString(), "No Changes.", blk.ModuleID, null, null) { Forecolor = colorGray });
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return results;
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing works only when the view sits directly in a Panel; otherwise the click does
            // nothing.
            var parent = Parent as Panel;
            if (parent == null) return;

            // Removal and disposal happen under the same lock the operations take while starting,
            // so closing does not interleave with that setup.
            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        private void UbBackup_Click(object sender, EventArgs e)
        {
            // The popup's panel collects the categories; the backup proceeds only if the popup
            // returns Yes.
            var panelUser = new PanelBackupRestore { Mode = BackupMode.Backup };

            var frm = new FormPopupBox { Ctrl = panelUser };
            frm.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = frm.ShowDialog();
            if (result != DialogResult.Yes)
                return;

            // The suggested name is "A3700.Backup.1.37." followed by the current time formatted by
            // MakeString.
            sfd.FileName = $"A3700.Backup.{1}.{37}.{DateTime.Now.MakeString()}";
            if (sfd.ShowDialog() != DialogResult.OK)
                return;

            BackupAsync(sfd.FileName, panelUser.BackupCategories);
        }

        private void UbRestore_Click(object sender, EventArgs e)
        {
            if (ofd.ShowDialog() != DialogResult.OK)
                return;

            BackupData data;
            // A file that cannot be loaded as BackupData stops the restore with a message.
            if (!XmlSerializer<BackupData>.TryLoadData(ofd.FileName, out data))
            {
                MessageBox2.Show("The file format or file extension is not valid.", "Invalid file format", MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1);
                return;
            }

            // Only the categories present in the file are offered for selection.
            List<BackupCategory> lisCate = data.Blocks.Select(f => f.Category).Distinct().ToList();
            var panelUser = new PanelBackupRestore { Mode = BackupMode.Restore, BackupCategories = lisCate };

            var frm = new FormPopupBox { Ctrl = panelUser };
            frm.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = frm.ShowDialog();
            if (result != DialogResult.Yes)
                return;

            // Blocks are filtered to the categories the user kept, so the data and the category
            // list passed on agree.
            data.Blocks = data.Blocks.Where(f => panelUser.BackupCategories.Contains(f.Category)).ToList();

            RestoreAsync(data, panelUser.BackupCategories);
        }

        #region Designer Generated

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, if any, before the base control.
        /// </summary>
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
            this.uslMKernel = new LanvoNix.Presentation.UserLabel();
            this.uslMApp = new LanvoNix.Presentation.UserLabel();
            this.utbMKernel = new LanvoNix.Presentation.UserTextBox();
            this.utbMApp = new LanvoNix.Presentation.UserTextBox();
            this.utbMBoot = new LanvoNix.Presentation.UserTextBox();
            this.uslMBoot = new LanvoNix.Presentation.UserLabel();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.ubRestore = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubBackup = new LanvoNix.Presentation.UserButtonTrail();
            this.ubRefresh = new LanvoNix.Presentation.UserButtonTrail();
            this.utbMcuFirmware = new LanvoNix.Presentation.UserTextBox();
            this.uslMcuFirmware = new LanvoNix.Presentation.UserLabel();
            this.uslMcuBoot = new LanvoNix.Presentation.UserLabel();
            this.utbMcuBoot = new LanvoNix.Presentation.UserTextBox();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.utbMIpAddress = new LanvoNix.Presentation.UserTextBox();
            this.uslMIpAddress = new LanvoNix.Presentation.UserLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // uslMKernel
            // 
            this.uslMKernel.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMKernel.AllowNarrowSetWidth = true;
            this.uslMKernel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMKernel.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMKernel.Location = new System.Drawing.Point(279, 92);
            this.uslMKernel.Margin = new System.Windows.Forms.Padding(0);
            this.uslMKernel.MaximumRatio = 0.95F;
            this.uslMKernel.Name = "uslMKernel";
            this.uslMKernel.Offset = new System.Drawing.Point(1, 0);
            this.uslMKernel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMKernel.Size = new System.Drawing.Size(125, 22);
            this.uslMKernel.TabIndex = 11;
            this.uslMKernel.Text = "Kernel Version";
            // 
            // uslMApp
            // 
            this.uslMApp.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMApp.AllowNarrowSetWidth = true;
            this.uslMApp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMApp.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMApp.Location = new System.Drawing.Point(279, 67);
            this.uslMApp.Margin = new System.Windows.Forms.Padding(0);
            this.uslMApp.MaximumRatio = 0.95F;
            this.uslMApp.Name = "uslMApp";
            this.uslMApp.Offset = new System.Drawing.Point(1, 0);
            this.uslMApp.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMApp.Size = new System.Drawing.Size(125, 22);
            this.uslMApp.TabIndex = 7;
            this.uslMApp.Text = "Application Version";
            // 
            // utbMKernel
            // 
            this.utbMKernel.BackColor = System.Drawing.SystemColors.Window;
            this.utbMKernel.DefaultText = "";
            this.utbMKernel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMKernel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMKernel.Location = new System.Drawing.Point(404, 92);
            this.utbMKernel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMKernel.Name = "utbMKernel";
            this.utbMKernel.ReadOnly = true;
            this.utbMKernel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMKernel.Size = new System.Drawing.Size(115, 22);
            this.utbMKernel.TabIndex = 12;
            // 
            // utbMApp
            // 
            this.utbMApp.BackColor = System.Drawing.SystemColors.Window;
            this.utbMApp.DefaultText = "";
            this.utbMApp.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMApp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMApp.Location = new System.Drawing.Point(404, 67);
            this.utbMApp.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMApp.Name = "utbMApp";
            this.utbMApp.ReadOnly = true;
            this.utbMApp.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMApp.Size = new System.Drawing.Size(115, 22);
            this.utbMApp.TabIndex = 8;
            // 
            // utbMBoot
            // 
            this.utbMBoot.BackColor = System.Drawing.SystemColors.Window;
            this.utbMBoot.DefaultText = "";
            this.utbMBoot.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMBoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMBoot.Location = new System.Drawing.Point(146, 92);
            this.utbMBoot.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMBoot.Name = "utbMBoot";
            this.utbMBoot.ReadOnly = true;
            this.utbMBoot.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMBoot.Size = new System.Drawing.Size(115, 22);
            this.utbMBoot.TabIndex = 10;
            // 
            // uslMBoot
            // 
            this.uslMBoot.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMBoot.AllowNarrowSetWidth = true;
            this.uslMBoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMBoot.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMBoot.Location = new System.Drawing.Point(21, 92);
            this.uslMBoot.Margin = new System.Windows.Forms.Padding(0);
            this.uslMBoot.MaximumRatio = 0.95F;
            this.uslMBoot.Name = "uslMBoot";
            this.uslMBoot.Offset = new System.Drawing.Point(1, 0);
            this.uslMBoot.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMBoot.Size = new System.Drawing.Size(125, 22);
            this.uslMBoot.TabIndex = 9;
            this.uslMBoot.Text = "Bootloader Version";
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(12, 34);
            this.usTitle.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(516, 114);
            this.usTitle.TabIndex = 4;
            this.usTitle.Text = "System Information";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(521, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 134);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 134);
            this.usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Data Backup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubRestore);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubBackup);
            this.pBottom.Controls.Add(this.ubRefresh);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 158);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 17;
            // 
            // ubRestore
            // 
            this.ubRestore.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubRestore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubRestore.Image = null;
            this.ubRestore.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubRestore.Location = new System.Drawing.Point(81, 7);
            this.ubRestore.Name = "ubRestore";
            this.ubRestore.Size = new System.Drawing.Size(65, 22);
            this.ubRestore.TabIndex = 1;
            this.ubRestore.Text = "Restore";
            this.ubRestore.Click += new System.EventHandler(this.UbRestore_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(516, 15);
            this.usBottom.TabIndex = 4;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(435, 6);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 2;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubBackup
            // 
            this.ubBackup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubBackup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubBackup.Image = null;
            this.ubBackup.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubBackup.Location = new System.Drawing.Point(12, 7);
            this.ubBackup.Name = "ubBackup";
            this.ubBackup.Size = new System.Drawing.Size(65, 22);
            this.ubBackup.TabIndex = 0;
            this.ubBackup.Text = "Backup";
            this.ubBackup.Click += new System.EventHandler(this.UbBackup_Click);
            // 
            // ubRefresh
            // 
            this.ubRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubRefresh.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubRefresh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubRefresh.Image = null;
            this.ubRefresh.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubRefresh.Location = new System.Drawing.Point(463, 6);
            this.ubRefresh.Name = "ubRefresh";
            this.ubRefresh.Size = new System.Drawing.Size(65, 22);
            this.ubRefresh.TabIndex = 3;
            this.ubRefresh.Text = "Refresh";
            this.ubRefresh.Click += new System.EventHandler(this.UbReset_Click);
            // 
            // utbMcuFirmware
            // 
            this.utbMcuFirmware.BackColor = System.Drawing.SystemColors.Window;
            this.utbMcuFirmware.DefaultText = "";
            this.utbMcuFirmware.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMcuFirmware.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMcuFirmware.Location = new System.Drawing.Point(146, 117);
            this.utbMcuFirmware.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMcuFirmware.Name = "utbMcuFirmware";
            this.utbMcuFirmware.ReadOnly = true;
            this.utbMcuFirmware.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMcuFirmware.Size = new System.Drawing.Size(115, 22);
            this.utbMcuFirmware.TabIndex = 14;
            // 
            // uslMcuFirmware
            // 
            this.uslMcuFirmware.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMcuFirmware.AllowNarrowSetWidth = true;
            this.uslMcuFirmware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMcuFirmware.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMcuFirmware.Location = new System.Drawing.Point(21, 117);
            this.uslMcuFirmware.Margin = new System.Windows.Forms.Padding(0);
            this.uslMcuFirmware.MaximumRatio = 0.95F;
            this.uslMcuFirmware.Name = "uslMcuFirmware";
            this.uslMcuFirmware.Offset = new System.Drawing.Point(1, 0);
            this.uslMcuFirmware.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMcuFirmware.Size = new System.Drawing.Size(125, 22);
            this.uslMcuFirmware.TabIndex = 13;
            this.uslMcuFirmware.Text = "MCU Firmware Version";
            // 
            // uslMcuBoot
            // 
            this.uslMcuBoot.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMcuBoot.AllowNarrowSetWidth = true;
            this.uslMcuBoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMcuBoot.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMcuBoot.Location = new System.Drawing.Point(279, 117);
            this.uslMcuBoot.Margin = new System.Windows.Forms.Padding(0);
            this.uslMcuBoot.MaximumRatio = 0.95F;
            this.uslMcuBoot.Name = "uslMcuBoot";
            this.uslMcuBoot.Offset = new System.Drawing.Point(1, 0);
            this.uslMcuBoot.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMcuBoot.Size = new System.Drawing.Size(125, 22);
            this.uslMcuBoot.TabIndex = 15;
            this.uslMcuBoot.Text = "MCU Bootloader Version";
            // 
            // utbMcuBoot
            // 
            this.utbMcuBoot.BackColor = System.Drawing.SystemColors.Window;
            this.utbMcuBoot.DefaultText = "";
            this.utbMcuBoot.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMcuBoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMcuBoot.Location = new System.Drawing.Point(404, 117);
            this.utbMcuBoot.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMcuBoot.Name = "utbMcuBoot";
            this.utbMcuBoot.ReadOnly = true;
            this.utbMcuBoot.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMcuBoot.Size = new System.Drawing.Size(115, 22);
            this.utbMcuBoot.TabIndex = 16;
            // 
            // utbMIpAddress
            // 
            this.utbMIpAddress.BackColor = System.Drawing.SystemColors.Window;
            this.utbMIpAddress.DefaultText = "";
            this.utbMIpAddress.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMIpAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMIpAddress.Location = new System.Drawing.Point(146, 67);
            this.utbMIpAddress.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMIpAddress.Name = "utbMIpAddress";
            this.utbMIpAddress.ReadOnly = true;
            this.utbMIpAddress.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMIpAddress.Size = new System.Drawing.Size(115, 22);
            this.utbMIpAddress.TabIndex = 6;
            // 
            // uslMIpAddress
            // 
            this.uslMIpAddress.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMIpAddress.AllowNarrowSetWidth = true;
            this.uslMIpAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMIpAddress.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMIpAddress.Location = new System.Drawing.Point(21, 67);
            this.uslMIpAddress.Margin = new System.Windows.Forms.Padding(0);
            this.uslMIpAddress.MaximumRatio = 0.95F;
            this.uslMIpAddress.Name = "uslMIpAddress";
            this.uslMIpAddress.Offset = new System.Drawing.Point(1, 0);
            this.uslMIpAddress.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMIpAddress.Size = new System.Drawing.Size(125, 22);
            this.uslMIpAddress.TabIndex = 5;
            this.uslMIpAddress.Text = "IP Address";
            // 
            // DataBackupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.utbMcuBoot);
            this.Controls.Add(this.uslMcuBoot);
            this.Controls.Add(this.utbMcuFirmware);
            this.Controls.Add(this.uslMcuFirmware);
            this.Controls.Add(this.uslMKernel);
            this.Controls.Add(this.uslMApp);
            this.Controls.Add(this.utbMKernel);
            this.Controls.Add(this.utbMApp);
            this.Controls.Add(this.utbMBoot);
            this.Controls.Add(this.utbMIpAddress);
            this.Controls.Add(this.uslMBoot);
            this.Controls.Add(this.uslMIpAddress);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "DataBackupView";
            this.Size = new System.Drawing.Size(540, 206);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserButtonTrail ubBackup;
        private LanvoNix.Presentation.UserButtonTrail ubRefresh;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserLabel usBottom;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserGroupLabel usTitle;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabel uslMKernel;
        private LanvoNix.Presentation.UserLabel uslMApp;
        private LanvoNix.Presentation.UserTextBox utbMKernel;
        private LanvoNix.Presentation.UserTextBox utbMApp;
        private LanvoNix.Presentation.UserTextBox utbMBoot;
        private LanvoNix.Presentation.UserLabel uslMBoot;
        private LanvoNix.Presentation.UserTextBox utbMcuFirmware;
        private LanvoNix.Presentation.UserLabel uslMcuFirmware;
        private LanvoNix.Presentation.UserLabel uslMcuBoot;
        private LanvoNix.Presentation.UserTextBox utbMcuBoot;
        private LanvoNix.Presentation.UserButtonTrail ubRestore;
        /// <summary>
        /// Filter and starting folder for both dialogs are set in the constructor, not in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.Windows.Forms.OpenFileDialog ofd;
        private LanvoNix.Presentation.UserTextBox utbMIpAddress;
        private LanvoNix.Presentation.UserLabel uslMIpAddress;

        #endregion
    }
}
