/*
 * A Windows Forms panel that shows system information for A3000F devices reached over Modbus RTU,
 * saves chosen setup categories to an XML backup file and writes them back. Refresh, backup and
 * restore follow the same pattern: they disable the three action buttons and show the spinner,
 * then pass the current address list to WatchableHandlerRtu. The completion callback turns the
 * buttons back on, updates the status line and handles the results. Restore also gives the handler
 * a per-device list of differences, built by comparing backup values with live values through
 * throwaway setup views. The address list from AssignMany is the state all three operations read.
 */
using LanvoNix.Modbus.A3000F.DataBackup;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3000F.DataBackup;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus.A3000F;
using LanvoNix.Modbus.Common;
using System.IO;
using LanvoNix.Modbus;

namespace LanvoNix.View.A3000F.DataBackup
{
    /// <summary>
    /// Keeps the control out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class DataBackupView : UserControl, IPollableRtu
    {
        /// <summary>
        /// Locked by RefreshMany, BackupAsync, RestoreAsync and UbClose_Click, so starting an
        /// operation and removing and disposing the control cannot interleave on different threads.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Set once by the static constructor; both file dialogs open in this folder.
        /// </summary>
        private static readonly string _backupPath;

        public AccuraType Alias { get; set; }
        /// <summary>
        /// The setter also shows or hides the close button, which the designer creates hidden, so
        /// the control can only be closed after this is set to true.
        /// </summary>
        public bool IsUserDisposable { get { return _isUserDisposable; } set { _isUserDisposable = value; ubClose.Visible = value; } }


        /// <summary>
        /// Device addresses that every refresh, backup and restore targets. Both AssignMany
        /// overloads store a copy, so later edits to the caller's list do not reach it.
        /// </summary>
        protected List<string> _addrList = new List<string>();
        /// <summary>
        /// Sequence number shown in the status line; each completion callback of refresh, backup or
        /// restore increments it.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;

        UserButtonTrail ubBackup;
        UserButtonTrail ubRefresh;
        UserButtonExit ubClose;


        UserLabel usBottom;

        UserSideDock usLeft;
        UserSideDock usRight;
        UserGroupLabel usTitle;
        UserMenuTitle usTop;
        private UserLoading userLoading;
        private UserPanelTrail pBottom;
        private UserLabel uslBoot;
        private UserLabel uslHw;
        private UserTextBox utbBoot;
        private UserTextBox utbHw;
        private UserTextBox utbFw;
        private UserLabel uslFw;
        private UserButtonTrail ubRestore;
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.Windows.Forms.OpenFileDialog ofd;
        private UserTextBox utbDevAddress;
        private UserLabel uslDevAddress;

        /// <summary>
        /// The XML filter comes first, so it is the default choice in both dialogs.
        /// </summary>
        public DataBackupView()
        {
            InitializeComponent();
            ofd.Filter = "xml files (*.xml)|*.xml|all files (*.*)|*.*";
            sfd.Filter = "xml files (*.xml)|*.xml|all files (*.*)|*.*";

            ofd.InitialDirectory = _backupPath;
            sfd.InitialDirectory = _backupPath;
        }
        /// <summary>
        /// Runs once before the first instance is built and creates the backup folder under My
        /// Documents if it does not exist.
        /// </summary>
        static DataBackupView()
        {
            _backupPath = Path.Combine(UserFileSystemAccess.GetMyDocuments(), "Backup");

            if (!Directory.Exists(_backupPath))
                Directory.CreateDirectory(_backupPath);
        }

        #region 메서드

        #region IPollable 멤버
        /// <summary>
        /// 타겟으로 주소들을 지정합니다.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // SequenceEqual is order-sensitive, so ["1","2"] followed by ["2","1"] counts as a
            // change and returns true. Only an identical sequence returns false and leaves the
            // list untouched.
            if (_addrList.SequenceEqual(addressList))
                return false;

            _addrList = new List<string>(addressList);
            return true;
        }
        /// <summary>
        /// Unlike the other overload, this one replaces the list without comparing and reports
        /// nothing.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses)
        {
            _addrList = new List<string>(deviceAddresses);
        }
        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                // RunSynchronously runs the delegate inline, so the buttons are disabled and the
                // spinner shown before the handler starts.
                new Task(() =>
                {
                    ubRestore.Enabled = false;
                    ubBackup.Enabled = false;
                    ubRefresh.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // GetBackupInfo is the per-device reader; the callback receives the elapsed time
                // and the collected results.
                WatchableHandlerRtu.Create().Refresh<StuffA3000FDataBackupInfo>(
                    _addrList,
                    GetBackupInfo,
                    (ts, data) =>
                    {
                        // For example, a third operation finishing at 14:05:09 after 1234.6 ms
                        // shows "Refresh | #3 | 14:05:09 | 1235 ms", because f0 rounds to whole
                        // milliseconds.
                        usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        ubRestore.Enabled = true;
                        ubBackup.Enabled = true;
                        ubRefresh.Enabled = true;
                        userLoading.Visible = false;

                        // Only the first result is shown. If several addresses are assigned, the
                        // rest are ignored. With no results, info is null and the
                        // null-conditionals leave all four boxes empty.
                        var info = data.FirstOrDefault();

                        utbDevAddress.Text = $"{info?.DeviceID}";
                        utbHw.Text = $"{info?.HardwareVersion}";
                        utbFw.Text = $"{info?.FirmwareVersion}";
                        utbBoot.Text = $"{info?.BootloaderVersion}";
                    });
            }
        }
        #endregion

        /// <summary>
        /// Also the per-device callback for RefreshMany. It combines the device's system
        /// information with the client's own address, so DeviceID reflects the address actually
        /// polled.
        /// </summary>
        internal static StuffA3000FDataBackupInfo GetBackupInfo(ModbusRtuClient d)
        {
            var device = new A3000FDevice(d);
            var value = device.GetSystemInfo();
            var ret = new StuffA3000FDataBackupInfo();
            ret.HardwareVersion = value.HardwareVersion;
            ret.FirmwareVersion = value.FirmwareVersion;
            ret.BootloaderVersion = value.BootloaderVersion;
            ret.DeviceID = d.DeviceAddr;
            return ret;
        }

        /// <summary>
        /// Each device returns its whole backup limited to listCate. The results are wrapped in one
        /// collection stamped with the completion time and serialized to fileName. If saving fails,
        /// a message box is shown.
        /// </summary>
        public void BackupAsync(string fileName, List<BackupCategory> listCate)
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubRestore.Enabled = false;
                    ubBackup.Enabled = false;
                    ubRefresh.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create().Refresh<BackupData>(
                    _addrList,
                    (ModbusRtuClient d) =>
                    {
                        var device = new A3000FDevice(d);
                        return device.GetBackupDataWhole(listCate, d.DeviceAddr);
                    },
                    (ts, data) =>
                    {
                        usBottom.Text = $"Backup | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        ubRestore.Enabled = true;
                        ubBackup.Enabled = true;
                        ubRefresh.Enabled = true;
                        userLoading.Visible = false;

                        var backup = new BackupDataCollection()
                        {
                            CreationTime = DateTime.Now,
                            Data = data
                        };

                        if (backup == null)
                            return;

                        if (!XmlSerializer<BackupDataCollection>.TrySaveData(fileName, backup))
                            MessageBox2.Show("The backup file could not be saved.", "Save failed", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                    });
            }
        }
        public void RestoreAsync(BackupDataCollection backup, List<BackupCategory> categories)
        {
            lock (_syncObject)
            {
                // Addresses present in the backup but not in the current selection, compared as
                // strings. For example, a backup of devices 1, 2 and 3 with selection ["1","2"]
                // gives one "Device not selected." entry for "3".
                var initial = backup.Data
                    .Select(f => f.DeviceAddress.ToString())
                    .Except(_addrList)
                    .Select(f => new XChangesForBackup()
                    {
                        Address = f,
                        Name = "Device not selected.",
                        Prev = "X",
                        
                    }).ToList();
                var prepare = new Task(() =>
                {
                    ubRestore.Enabled = false;
                    ubBackup.Enabled = false;
                    ubRefresh.Enabled = false;
                    userLoading.Visible = true;
                });
                try
                {
                    prepare.RunSynchronously();
                    WatchableHandlerRtu.Create().ApplyChangesForBackup(
                        _addrList,
                        (client, providers) =>
                        {
                            var changes = this.RestorBackupData_GetChanges(client, backup, categories);
                            // The unselected-device entries are put ahead of the change list each
                            // time the handler asks for changes. When there are none, the change
                            // list is returned as it is.
                            return initial.Any() ? initial.Concat(changes).ToList() : changes;
                        },
                        (client) => RestoreBackupData(client, backup, categories), false,
                        (ts, batchResult, isChanged) =>
                        {
                            usBottom.Text = $"Restore | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                            ubRestore.Enabled = true;
                            ubBackup.Enabled = true;
                            ubRefresh.Enabled = true;
                            userLoading.Visible = false;

                            // Lists the failed devices joined by ", " in a single message.
                            if (batchResult.Fail.Any())
                                MessageBox2.Show($"The backup data could not be written to device {string.Join(", ", batchResult.Fail)}.", "Restore failed", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                        });
                }
                catch { }
            }
        }

        /// <summary>
        /// Writes the backup entry whose address matches this client. If none matches, nothing is
        /// written.
        /// </summary>
        private void RestoreBackupData(ModbusRtuClient client, BackupDataCollection backup, List<BackupCategory> categories)
        {
            var device = client.DeviceAddr;
            var innerdata = 
                backup.Data
                    .Where(d => d.DeviceAddress.Equals(device))
                    .FirstOrDefault();

            if (innerdata == null)
                return;

            var a3000f = new A3000FDevice(client);

            // Setup and control are unlocked before the write, in this order.
            a3000f.UnlockSetup();
            a3000f.UnlockControl();
            a3000f.SetBackupDataWhole(innerdata, categories);
        }

        /// <summary>
        /// Builds the difference list for one device. When the backup has no entry for it, the
        /// result is a single "Backup data not found." row.
        /// </summary>
        private List<XChangesForBackup> RestorBackupData_GetChanges(ModbusRtuClient d, BackupDataCollection backup, List<BackupCategory> categories)
        {
            var entire = new List<XChangesForBackup>();
            var a3000f = new A3000FDevice(d);
            var myaddr = d.DeviceAddr;

            var innerdata = 
                backup.Data
                    .Where(f => f.DeviceAddress.Equals(myaddr))
                    .FirstOrDefault();

            if (innerdata == null)
            {
                var unable_changes = new XChangesForBackup()
                {
                    Address = $"{d.DeviceAddr}",
                    Name = "Backup data not found.",
                    Curr = "X"
                };
                entire.Add(unable_changes);
                return entire;
            }

            // The backup values go in as curr and the live device readings as prev, so Prev shows
            // the device's value and Curr the value the restore will write. Each category has its
            // own offset (10000, 20000, 40000, 70000), which XIndex.From combines with each
            // entry's tag.
            if (categories.Contains(BackupCategory.Measurement))
                entire.AddRange(GetChanges(
                    innerdata.Measurement,
                    a3000f.GetMeasurementSetup(),
                    new MainMeasurementSetupView(),
                    "Measurement",
                    10000));
            if (categories.Contains(BackupCategory.Energy))
                entire.AddRange(GetChanges(
                    innerdata.EnergyLevel,
                    a3000f.GetEnergyLevelSetup(),
                    new MainEnergyLevelSetupView(),
                    "Energy Level",
                    20000));
            if (categories.Contains(BackupCategory.UserInterface))
                entire.AddRange(GetChanges(
                    innerdata.UserInterface,
                    a3000f.GetUserInterfaceSetup(),
                    new MainUserInterfaceSetupView(),
                    "User Interface",
                    40000));
            if (categories.Contains(BackupCategory.Network))
                entire.AddRange(GetChanges(
                    innerdata.Network,
                    a3000f.GetSerialSetup(),
                    new MainSerialSetupView(),
                    "RS-485",
                    70000));
            
            return entire;
        }
        /// <summary>
        /// Returns an empty list if either value set or the view is null. Otherwise it loads curr
        /// into the view's Info and asks for its changes relative to prev.
        /// </summary>
        private static List<XChangesForBackup> GetChanges<T, U>(U curr, U prev, IBackup<T, U> view, string title, int offset,
            bool showAll = false)
            where T : Watchable<U>
        {
            if (curr == null || prev == null || view == null) return new List<XChangesForBackup>();

            // By default only the entries that differ are listed. All, used when showAll is set,
            // lists every entry.
            var type = showAll
                ? WatchableDiffType.All
                : WatchableDiffType.Different;

            // The view exists only to compute the difference; the using block disposes it even if
            // the comparison throws.
            using (view)
            {
                view.Info.ApplyChanges(curr);
                return view.Info.GetChangesFrom(
                        new[] { prev },
                        new List<IParseProvider>(),
                        type)
                    .Select(f => new XChangesForBackup()
                    {
                        Address = f.Address,
                        Name = f.Name,
                        Prev = f.Prev,
                        Curr = f.Curr,
                        ModuleID = f.ModuleID,
                        Tag = XIndex.From(offset, f.Tag),
                        Title = title
                    })
                    .ToList();
            }
        }

        #endregion

        #region 이벤트 핸들러
        /// <summary>
        /// Wired to the Refresh button; it re-reads system information for the assigned addresses.
        /// </summary>
        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }
        /// <summary>
        /// Only a control hosted directly in a Panel can close itself. With any other parent the
        /// click does nothing.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var owner = Parent as System.Windows.Forms.Panel;

            if (owner == null)
                return;

            lock (_syncObject)
            {
                owner.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Opens the category picker in backup mode and stops unless it returns Yes. The suggested
        /// file name is "A3000F.Backup.1.37." followed by the current time formatted by MakeString.
        /// Cancelling the save dialog also stops.
        /// </summary>
        private void UbBackup_Click(object sender, EventArgs e)
        {
            var ctrl = new PanelBackupRestore();
            var wnd = new FormPopupBox() { Ctrl = ctrl };

            ctrl.Mode = BackupMode.Backup;
            wnd.StartPosition = FormStartPosition.CenterParent;

            var result = wnd.ShowDialog();

            if (result != DialogResult.Yes)
                return;

            sfd.FileName =
                $"A3000F.Backup." +
                $"{"1.37"}." +
                $"{DateTime.Now.MakeString()}";

            if (sfd.ShowDialog() != DialogResult.OK)
                return;

            BackupAsync(sfd.FileName, ctrl.BackupCategories);
        }
        /// <summary>
        /// Loads the chosen XML file. A file that cannot be loaded, or that holds no device
        /// entries, is rejected with a message.
        /// </summary>
        private void UbRestore_Click(object sender, EventArgs e)
        {
            if (ofd.ShowDialog() != DialogResult.OK)
                return;

            BackupDataCollection backup;

            if (!XmlSerializer<BackupDataCollection>.TryLoadData(ofd.FileName, out backup))
            {
                MessageBox2.Show(
                    "The file format or file extension is not valid.", "Invalid file format",
                    MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1);
                return;
            }

            var first = backup.Data.FirstOrDefault();
            if (first == null)
            {
                MessageBox2.Show(
                    "The backup file contains no device data.", "Invalid file format",
                    MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1);
                return;
            }
            // The picker is preset with the categories stored in the first device entry; the
            // categories chosen there are the ones restored.
            var cate = first.Categories;

            var ctrl = new PanelBackupRestore();
            var wnd = new FormPopupBox() {Ctrl = ctrl};

            ctrl.Mode = BackupMode.Restore;
            ctrl.BackupCategories = cate;
            wnd.StartPosition = FormStartPosition.CenterParent;
            var result = wnd.ShowDialog();

            if (result != DialogResult.Yes)
                return;

            RestoreAsync(backup, ctrl.BackupCategories);
        }
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer's component container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        /// <summary>
        /// Designer layout: the close button and spinner start hidden, and the Refresh button is
        /// wired to UbReset_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.uslBoot = new LanvoNix.Presentation.UserLabel();
            this.uslHw = new LanvoNix.Presentation.UserLabel();
            this.utbBoot = new LanvoNix.Presentation.UserTextBox();
            this.utbHw = new LanvoNix.Presentation.UserTextBox();
            this.utbFw = new LanvoNix.Presentation.UserTextBox();
            this.uslFw = new LanvoNix.Presentation.UserLabel();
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
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.utbDevAddress = new LanvoNix.Presentation.UserTextBox();
            this.uslDevAddress = new LanvoNix.Presentation.UserLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // uslBoot
            // 
            this.uslBoot.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBoot.AllowNarrowSetWidth = true;
            this.uslBoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBoot.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBoot.Location = new System.Drawing.Point(279, 92);
            this.uslBoot.Margin = new System.Windows.Forms.Padding(0);
            this.uslBoot.MaximumRatio = 0.95F;
            this.uslBoot.Name = "uslBoot";
            this.uslBoot.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslBoot.Size = new System.Drawing.Size(125, 22);
            this.uslBoot.TabIndex = 11;
            this.uslBoot.Text = "Bootloader Version";
            // 
            // uslHw
            // 
            this.uslHw.Alignment = System.Drawing.StringAlignment.Near;
            this.uslHw.AllowNarrowSetWidth = true;
            this.uslHw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslHw.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslHw.Location = new System.Drawing.Point(279, 67);
            this.uslHw.Margin = new System.Windows.Forms.Padding(0);
            this.uslHw.MaximumRatio = 0.95F;
            this.uslHw.Name = "uslHw";
            this.uslHw.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslHw.Size = new System.Drawing.Size(125, 22);
            this.uslHw.TabIndex = 7;
            this.uslHw.Text = "Hardware Version";
            // 
            // utbBoot
            // 
            this.utbBoot.BackColor = System.Drawing.SystemColors.Window;
            this.utbBoot.DefaultText = "";
            this.utbBoot.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbBoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbBoot.Location = new System.Drawing.Point(404, 92);
            this.utbBoot.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbBoot.Name = "utbBoot";
            this.utbBoot.ReadOnly = true;
            this.utbBoot.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbBoot.Size = new System.Drawing.Size(115, 22);
            this.utbBoot.TabIndex = 12;
            // 
            // utbHw
            // 
            this.utbHw.BackColor = System.Drawing.SystemColors.Window;
            this.utbHw.DefaultText = "";
            this.utbHw.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbHw.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbHw.Location = new System.Drawing.Point(404, 67);
            this.utbHw.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbHw.Name = "utbHw";
            this.utbHw.ReadOnly = true;
            this.utbHw.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbHw.Size = new System.Drawing.Size(115, 22);
            this.utbHw.TabIndex = 8;
            // 
            // utbFw
            // 
            this.utbFw.BackColor = System.Drawing.SystemColors.Window;
            this.utbFw.DefaultText = "";
            this.utbFw.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFw.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbFw.Location = new System.Drawing.Point(146, 92);
            this.utbFw.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbFw.Name = "utbFw";
            this.utbFw.ReadOnly = true;
            this.utbFw.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbFw.Size = new System.Drawing.Size(115, 22);
            this.utbFw.TabIndex = 10;
            // 
            // uslFw
            // 
            this.uslFw.Alignment = System.Drawing.StringAlignment.Near;
            this.uslFw.AllowNarrowSetWidth = true;
            this.uslFw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslFw.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslFw.Location = new System.Drawing.Point(21, 92);
            this.uslFw.Margin = new System.Windows.Forms.Padding(0);
            this.uslFw.MaximumRatio = 0.95F;
            this.uslFw.Name = "uslFw";
            this.uslFw.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslFw.Size = new System.Drawing.Size(125, 22);
            this.uslFw.TabIndex = 9;
            this.uslFw.Text = "Firmware Version";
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
            this.usTitle.Size = new System.Drawing.Size(516, 89);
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
            this.usRight.Size = new System.Drawing.Size(10, 109);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 109);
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
            this.pBottom.Location = new System.Drawing.Point(0, 133);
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
            this.usBottom.ForeColor = System.Drawing.Color.White;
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
            // utbDevAddress
            // 
            this.utbDevAddress.BackColor = System.Drawing.SystemColors.Window;
            this.utbDevAddress.DefaultText = "";
            this.utbDevAddress.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbDevAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbDevAddress.Location = new System.Drawing.Point(146, 67);
            this.utbDevAddress.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbDevAddress.Name = "utbDevAddress";
            this.utbDevAddress.ReadOnly = true;
            this.utbDevAddress.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbDevAddress.Size = new System.Drawing.Size(115, 22);
            this.utbDevAddress.TabIndex = 6;
            // 
            // uslDevAddress
            // 
            this.uslDevAddress.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDevAddress.AllowNarrowSetWidth = true;
            this.uslDevAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDevAddress.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDevAddress.Location = new System.Drawing.Point(21, 67);
            this.uslDevAddress.Margin = new System.Windows.Forms.Padding(0);
            this.uslDevAddress.MaximumRatio = 0.95F;
            this.uslDevAddress.Name = "uslDevAddress";
            this.uslDevAddress.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslDevAddress.Size = new System.Drawing.Size(125, 22);
            this.uslDevAddress.TabIndex = 5;
            this.uslDevAddress.Text = "Device Address";
            // 
            // DataBackupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.uslBoot);
            this.Controls.Add(this.uslHw);
            this.Controls.Add(this.utbBoot);
            this.Controls.Add(this.utbHw);
            this.Controls.Add(this.utbFw);
            this.Controls.Add(this.utbDevAddress);
            this.Controls.Add(this.uslFw);
            this.Controls.Add(this.uslDevAddress);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "DataBackupView";
            this.Size = new System.Drawing.Size(540, 181);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
