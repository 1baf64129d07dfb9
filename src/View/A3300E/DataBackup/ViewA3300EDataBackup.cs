/*
 * Shows identity and version data for the Modbus RTU devices assigned to this panel. It saves
 * selected setup sections from each device into an XML backup file, restores chosen sections from
 * such a file, and previews a file's contents. AssignMany stores the address list that every later
 * refresh, backup and restore walks. Each of those operations shows the loading indicator, hands
 * per-device read or write delegates to a WatchableHandlerRtu, and updates the status line in a
 * completion callback. GetChanges turns one setup section into change rows, which feed both the
 * restore preview and the file check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus.A3300E;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3300E.Basic;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3300E.DataBackup
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ViewA3300EDataBackup : UserControl, IPollableRtu
    {
        /// <summary>
        /// Shown by both restore and file check when the file cannot be loaded or yields no usable
        /// record list.
        /// </summary>
        public static readonly string MESSAGE_INVALID_FORMAT = "The file format or file extension is not valid.";
        public static readonly string CAPTION_INVALID_FORMAT = "Invalid file format";

        /// <summary>
        /// The static constructor has already run, so _backupPath names an existing folder before
        /// both dialogs take it as their starting directory; the XML filter is listed first, so it
        /// is the default choice.
        /// </summary>
        public ViewA3300EDataBackup()
        {
            InitializeComponent();

            ofd.Filter = "xml files (*.xml)|*.xml|all files (*.*)|*.*";
            sfd.Filter = "xml files (*.xml)|*.xml|all files (*.*)|*.*";

            ofd.InitialDirectory = _backupPath;
            sfd.InitialDirectory = _backupPath;
        }

        #region [Public members]
        /// <summary>
        /// The setter also shows or hides the close button; the designer starts that button hidden,
        /// so a view has no close button until this is set to true.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        public System.Drawing.Color ThemeColor { get; set; }
        #endregion

        #region [Private members]
        /// <summary>
        /// Builds the path of a "Backup" folder under the user's documents folder and creates it
        /// when missing, so the file dialogs open on a folder that exists.
        /// </summary>
        static ViewA3300EDataBackup()
        {
            _backupPath = System.IO.Path.Combine(UserFileSystemAccess.GetMyDocuments(), "Backup");
            if (!System.IO.Directory.Exists(_backupPath)) System.IO.Directory.CreateDirectory(_backupPath);
        }

        private static string _backupPath { get; set; }

        /// <summary>
        /// One counter shared by refresh, backup and restore, pre-incremented in each completion
        /// callback, so status lines are numbered #1, #2, #3 across all three kinds of operation.
        /// </summary>
        private int _count = 0;

        /// <summary>
        /// Lock taken by RefreshMany, SaveBackupData, RestorBackupData and the close handler, so
        /// their locked blocks never run at the same time on one instance.
        /// </summary>
        private object _syncObject = new object();

        /// <summary>
        /// Holds the four displayed values; OnLoad binds controls to its entries, and RefreshMany
        /// fills it through GetLambda.
        /// </summary>
        private WatchA3300EDataBackupInfo _info = new WatchA3300EDataBackupInfo();
        /// <summary>
        /// Addresses of the devices every operation targets; it is only ever replaced with a fresh
        /// copy, never changed in place here.
        /// </summary>
        protected List<string> _lastDeviceAddress = new List<string>();

        private bool _isUserDisposable = false;
        #endregion

        #region [machine code method]
        /// <summary>
        /// Bindings are made here rather than in the constructor, after InitializeComponent has
        /// created the controls. Each of the four _info entries drives its text box's Text and
        /// BackColor and its label's BackColor.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            BizBinding.AddBindingWithEvents(userTextBox1, f => f.Text, _info.DeviceID, i => i.Parameter);
            BizBinding.AddBindingWithEvents(userTextBox2, f => f.Text, _info.HardwareVersion, i => i.Parameter);
            BizBinding.AddBindingWithEvents(userTextBox3, f => f.Text, _info.FirmwareVersion, i => i.Parameter);
            BizBinding.AddBindingWithEvents(userTextBox4, f => f.Text, _info.BootloaderVersion, i => i.Parameter);

            BizBinding.AddBindingWithEvents(userTextBox1, f => f.BackColor, _info.DeviceID, i => i.BackColor);
            BizBinding.AddBindingWithEvents(userTextBox2, f => f.BackColor, _info.HardwareVersion, i => i.BackColor);
            BizBinding.AddBindingWithEvents(userTextBox3, f => f.BackColor, _info.FirmwareVersion, i => i.BackColor);
            BizBinding.AddBindingWithEvents(userTextBox4, f => f.BackColor, _info.BootloaderVersion, i => i.BackColor);

            BizBinding.AddBindingWithEvents(userShape1, f => f.BackColor, _info.DeviceID, i => i.BackColor, true);
            BizBinding.AddBindingWithEvents(userShape2, f => f.BackColor, _info.HardwareVersion, i => i.BackColor, true);
            BizBinding.AddBindingWithEvents(userShape3, f => f.BackColor, _info.FirmwareVersion, i => i.BackColor, true);
            BizBinding.AddBindingWithEvents(userShape4, f => f.BackColor, _info.BootloaderVersion, i => i.BackColor, true);
            
            base.OnLoad(e);
        }

        /// <summary>
        /// Comparison is order-sensitive: with ["1","2"] stored, passing ["2","1"] counts as a
        /// change and returns true, while the same order returns false and leaves the stored copy
        /// alone.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastDeviceAddress)) return false;

            _lastDeviceAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// Replaces the target list unconditionally, with no change check.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses)
        {
            _lastDeviceAddress = new List<string>(deviceAddresses);
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        /// <summary>
        /// RunSynchronously runs the disabling lambda on the calling thread before the refresh
        /// starts. The completion callback re-enables the buttons and writes a status such as
        /// "Refresh | #3 | … | 120 ms".
        /// </summary>
        public void RefreshMany()
        {
            Action callback = new Action(() => 
            {
                utbRestore.Enabled = false;
                utbBackup.Enabled = false;
                utbReset.Enabled = false;

                userLoading.Visible = true;
            });

            lock (_syncObject)
            {
                new Task(callback).RunSynchronously();
                // GetLambda is called per device client to build the record written into _info;
                // the last callback receives the elapsed time.
                WatchableHandlerRtu.Create().Refresh(_lastDeviceAddress, _info, GetLambda, ts =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    utbRestore.Enabled = true;
                    utbBackup.Enabled = true;
                    utbReset.Enabled = true;

                    userLoading.Visible = false;
                });
            }
        }

        public void CompareMany()
        {}
        #endregion

        #region [User define memthod]
        /// <summary>
        /// DeviceID comes from the client's own address, not from the system info read from the
        /// device.
        /// </summary>
        private StuffA3300EDataBackupInfo GetLambda(Modbus.ModbusRtuClient d)
        {
            // The cast expects every client handed over by the handler to be an A3300EDevice; any
            // other type throws InvalidCastException.
            var m = (A3300EDevice)d;
            var info = m.GetSystemInfo();

            return new StuffA3300EDataBackupInfo()
            {
                HardwareVersion = info.HardwareVersion,
                FirmwareVersion = info.FirmwareVersion,
                BootloaderVersion = info.BootloaderVersion,
                DeviceID = d.DeviceAddr,
            };
        }
        #endregion

        private void ubCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        /// <summary>
        /// Removal only happens when the parent is a Panel; with any other parent the view stays
        /// and is not disposed.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var parent = this.Parent as Panel;
                if (parent == null) return;

                parent.Controls.Remove(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// The Refresh button re-reads identity and versions for the same stored device list.
        /// </summary>
        private void utbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        #region [Backup / Restore]

        /// <summary>
        /// Two dialogs run in order: the section chooser, then the save dialog. Cancelling either
        /// one returns before any device is read.
        /// </summary>
        private void utbBackup_Click(object sender, EventArgs e)
        {
            PanelA3300ESetupBackup panel = new PanelA3300ESetupBackup();
            
            FormPopupBox form = new FormPopupBox();
            form.Ctrl = panel;
            form.StartPosition = FormStartPosition.CenterParent;
            var dr = form.ShowDialog();
            if (dr != DialogResult.OK) return;

            // The suggested name joins a fixed prefix with the current time formatted by
            // MakeString.
            sfd.FileName = string.Format($"A3300E.Backup.1.37.{DateTime.Now.MakeString()}");
            if (sfd.ShowDialog() != DialogResult.OK) return;

            // TargetSetupType is the flag set of sections to read from each device.
            SaveBackupData(panel.TargetSetupType, sfd.FileName);
        }
        
        /// <summary>
        /// Loads a backup, offers only the sections the file holds, discards unselected sections,
        /// then writes the rest to the devices.
        /// </summary>
        private void utbRestore_Click(object sender, EventArgs e)
        {
            var dr = ofd.ShowDialog();
            if (dr != DialogResult.OK) return;

            DataA3300EBackupCollection data;
            // A failed load, a null collection, a null list and an empty list all end in the same
            // message.
            var succeed = XmlSerializer<DataA3300EBackupCollection>.TryLoadData(ofd.FileName, out data);

            if (succeed == false || data?.Data == null || !data.Data.Any())
            {
                MessageBox2.Show(MESSAGE_INVALID_FORMAT, CAPTION_INVALID_FORMAT, MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1);
                return;
            }
            
            // The offered sections come from the first record only. For example, if that record
            // has Measurement and Serial set, the filter is Measurement | Serial. Because of the
            // Any() check above, sample cannot be null here.
            A3300ESetupType filter = A3300ESetupType.None;
            var sample = data.Data.FirstOrDefault();
            if (sample.Measurement != null) filter |= A3300ESetupType.Measurement;
            if (sample.Aggregation != null) filter |= A3300ESetupType.Aggregation;
            if (sample.EnergyLevel != null) filter |= A3300ESetupType.EnergyLevel;
            if (sample.Event != null) filter |= A3300ESetupType.Event;
            if (sample.Serial != null) filter |= A3300ESetupType.Serial;
            if (sample.UserInterface != null) filter |= A3300ESetupType.UserInterface;
            if (sample.SourceSelect != null) filter |= A3300ESetupType.SourceSelect;
            if (sample.Extended != null) filter |= A3300ESetupType.Extended;

            PanelA3300ESetupRestore panel = new PanelA3300ESetupRestore();
            panel.CreationTime = data.CreationTime;
            // The panel receives the file's creation time and the available sections; its
            // TargetSetupType is read back after OK.
            panel.SourceSetupValid = filter;

            FormPopupBox form = new FormPopupBox();
            form.Ctrl = panel;
            form.StartPosition = FormStartPosition.CenterParent;
            dr = form.ShowDialog();
            if (dr != DialogResult.OK) return;
            

            // 설정 중에 선택되지 않은 DataA3300EBackup 의 항목을 null 로 처리해서 복원하지 못하도록 한다.
            if (!panel.TargetSetupType.HasFlag(A3300ESetupType.Measurement))
            {
                foreach (var item in data.Data) item.Measurement = null;
            }

            if (!panel.TargetSetupType.HasFlag(A3300ESetupType.Aggregation))
            {
                foreach (var item in data.Data) item.Aggregation = null;
            }

            if (!panel.TargetSetupType.HasFlag(A3300ESetupType.EnergyLevel))
            {
                foreach (var item in data.Data) item.EnergyLevel = null;
            }

            if (!panel.TargetSetupType.HasFlag(A3300ESetupType.Event))
            {
                foreach (var item in data.Data) item.Event = null;
            }

            if (!panel.TargetSetupType.HasFlag(A3300ESetupType.Serial))
            {
                foreach (var item in data.Data) item.Serial = null;
            }

            if (!panel.TargetSetupType.HasFlag(A3300ESetupType.UserInterface))
            {
                foreach (var item in data.Data) item.UserInterface = null;
            }

            if (!panel.TargetSetupType.HasFlag(A3300ESetupType.SourceSelect))
            {
                foreach (var item in data.Data) item.SourceSelect = null;
            }
            
            if (!panel.TargetSetupType.HasFlag(A3300ESetupType.Extended))
            {
                foreach (var item in data.Data) item.Extended = null;
            }

            // The records now hold only the sections the user kept.
            RestorBackupData(data.Data);
        }
        
        /// <summary>
        /// The per-device delegate reads only the flagged sections, so unflagged sections stay null
        /// in each record. The completion callback sorts the records and writes them to fileName.
        /// </summary>
        private void SaveBackupData(A3300ESetupType filter, string fileName)
        {
            Action callback = new Action(() => userLoading.Visible = true);

            lock (_syncObject)
            {
                new Task(callback).RunSynchronously();
                WatchableHandlerRtu.Create().Refresh(_lastDeviceAddress, new OnGetDataRtu<DataA3300EBackup>(d =>
                {
                    var m = (A3300EDevice)d;
                    var backup = new DataA3300EBackup();
                    backup.DeviceAddress = d.DeviceAddr;

                    if (filter.HasFlag(A3300ESetupType.Measurement)) backup.Measurement = m.GetMeasurementSetup();
                    if (filter.HasFlag(A3300ESetupType.EnergyLevel)) backup.EnergyLevel = m.GetEnergyLevelSetup();
                    if (filter.HasFlag(A3300ESetupType.Event)) backup.Event = m.GetMeasurementEventSetup();
                    if (filter.HasFlag(A3300ESetupType.UserInterface)) backup.UserInterface = m.GetUserInterfaceSetup();
                    if (filter.HasFlag(A3300ESetupType.Aggregation)) backup.Aggregation = m.GetAggregationSetup();
                    if (filter.HasFlag(A3300ESetupType.Serial)) backup.Serial = m.GetSerialSetup();
                    if (filter.HasFlag(A3300ESetupType.SourceSelect)) backup.SourceSelect = m.GetSourceSelectSetup();
                    if (filter.HasFlag(A3300ESetupType.Extended)) backup.Extended = m.GetExtendedSetup();

                    return backup;
                }), (ts, result) =>
                {
                    usBottom.Text = string.Format("Backup | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    userLoading.Visible = false;

                    // With no results, no file is written and no message is shown; only the status
                    // line changes.
                    if (result == null || result.Count <= 0) return;

                    // Sorting by DeviceAddress fixes the record order in the file, whatever order
                    // the devices answered in.
                    var data = result
                        .OrderBy(f => f.DeviceAddress)
                        .ToList();

                    var output = new DataA3300EBackupCollection()
                    {
                        Data = data,
                        CreationTime = DateTime.Now,
                    };

                    // Only a failed save shows a message; a successful save is reported by the
                    // status line alone.
                    if (!XmlSerializer<DataA3300EBackupCollection>.TrySaveData(fileName, output))
                        MessageBox2.Show("The backup file could not be saved.", "Save failed", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                });

            }
        }

        /// <summary>
        /// Builds a preview of the changes for each selected device, then applies the backup
        /// through RestorBackupData_SetMethod. Buttons stay disabled until the completion callback
        /// runs.
        /// </summary>
        private void RestorBackupData(List<DataA3300EBackup> data)
        {
            Action callback = new Action(() => 
            {
                userLoading.Visible = true;
                utbBackup.Enabled = false;
                utbRestore.Enabled = false;
                utbReset.Enabled = false;
            });

            lock (_syncObject)
            {
                // Lists backup addresses absent from the selected devices. With the backup holding
                // 1, 2 and 3 and devices "1" and "2" selected, one row for "3" is produced.
                var initial = (from f in data.Select(f => f.DeviceAddress.ToString()).Except(_lastDeviceAddress)
                               select new XChangesForBackup()
                               {
                                   Address = f,
                                   Name = "Device not selected.",
                                   Prev = "X",
                               }).ToList();

                new Task(callback).RunSynchronously();
                WatchableHandlerRtu.Create().ApplyChangesForBackup(_lastDeviceAddress, (client, providers) =>
                {
                    var diff = RestorBackupData_GetChanges((A3300EDevice)client, data);
                    // When unselected addresses exist, their rows are put ahead of each client's
                    // own diff; otherwise the diff is returned alone.
                    return initial?.Any() == true ? initial.Concat(diff).ToList() : diff;
                }, d => RestorBackupData_SetMethod(d, data), true, (ts, result, isChanged) =>
                {
                    usBottom.Text = string.Format("Restore | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    userLoading.Visible = false;

                    utbBackup.Enabled = true;
                    utbRestore.Enabled = true;
                    utbReset.Enabled = true;
                });
            }
        }

        /// <summary>
        /// Finds the record whose address equals the client's; a device without a record is left
        /// untouched. Control and setup are unlocked before writing, and only non-null sections are
        /// written, so sections nulled in utbRestore_Click are skipped.
        /// </summary>
        private void RestorBackupData_SetMethod(Modbus.ModbusRtuClient d, List<DataA3300EBackup> backup)
        {
            var device = d.DeviceAddr;
            var data = backup.Where(f => f.DeviceAddress.Equals(device)).FirstOrDefault();
            if (data == null) return;

            var m = (A3300EDevice)d;
            m.UnlockControl();
            m.UnlockSetup();

            if (data.Measurement != null) m.SetMeasurementSetup(data.Measurement);
            if (data.EnergyLevel != null) m.SetEnergyLevelSetup(data.EnergyLevel);
            if (data.Event != null) m.SetMeasurementEventSetup(data.Event);
            if (data.UserInterface != null) m.SetUserInterfaceSetup(data.UserInterface);
            if (data.Aggregation != null) m.SetAggregationSetup(data.Aggregation);
            if (data.SourceSelect != null) m.SetSourceSelectSetup(data.SourceSelect);
            if (data.Extended != null) m.SetExtendedSetup(data.Extended);
            if (data.Serial != null) m.SetSerialSetup(data.Serial);
        }

        /// <summary>
        /// The backup section is passed as curr and the device's live section as prev, with
        /// update-only diffing, so only differing entries appear. A device with no record yields a
        /// single "Backup data not found." row.
        /// </summary>
        private List<XChangesForBackup> RestorBackupData_GetChanges(A3300EDevice d, List<DataA3300EBackup> backup)
        {
            var result = new List<XChangesForBackup>();

            var device = d.DeviceAddr;
            var data = backup.Where(f => f.DeviceAddress.Equals(device)).FirstOrDefault();

            if (data == null)
            {
                var not = new XChangesForBackup()
                {
                    Address = string.Format("{0}", d.DeviceAddr),
                    Name = "Backup data not found.",
                    Curr = "X",
                };
                result.Add(not);
                return result;
            }
            
            // Each section passes its own offset to XIndex.From along with each entry's tag, from
            // 10000 for Measurement up to 80000 for Extended.
            result.AddRange(GetChanges(data.Measurement, d.GetMeasurementSetup(), new ViewA3300EMeasurementSetup(), "Measurement", 10000));
            result.AddRange(GetChanges(data.EnergyLevel, d.GetEnergyLevelSetup(), new ViewA3300EEnergyLevelSetup(), "Energy Level", 20000));
            result.AddRange(GetChanges(data.Event, d.GetMeasurementEventSetup(), new ViewA3300EMeasurementEventSetup(), "Event", 30000));
            result.AddRange(GetChanges(data.UserInterface, d.GetUserInterfaceSetup(), new ViewA3300EUserInterfaceSetup(), "User Interface", 40000));
            result.AddRange(GetChanges(data.Aggregation, d.GetAggregationSetup(), new ViewA3300EAggregationSetup(), "Aggregation", 50000));
            result.AddRange(GetChanges(data.SourceSelect, d.GetSourceSelectSetup(), new ViewA3300ESourceSelectSetup(), "Source Select", 60000));
            result.AddRange(GetChanges(data.Serial, d.GetSerialSetup(), new ViewA3300ESerialSetup(), "RS-485", 70000));
            result.AddRange(GetChanges(data.Extended, d.GetExtendedSetup(), new ViewA3300EExtendedSetup(), "Extended", 80000));

            return result;
        }
        #endregion

        #region [Compare Setup]
        /// <summary>
        /// Tries the collection format first, then a bare record list; the list form has no
        /// creation time, so CreationTime is null. Unlike the restore path, an empty list is
        /// accepted. The comparison panel opens non-modally.
        /// </summary>
        private void utbCheck_Click(object sender, EventArgs e)
        {
            var dr = ofd.ShowDialog();
            if (dr != DialogResult.OK) return;

            var succeed = XmlSerializer<DataA3300EBackupCollection>.TryLoadData(ofd.FileName, out DataA3300EBackupCollection data);
            if (succeed == false)
            {
                succeed = XmlSerializer<List<DataA3300EBackup>>.TryLoadData(ofd.FileName, out List<DataA3300EBackup> list);
                if (succeed) data = new DataA3300EBackupCollection()
                {
                    Data = list,
                    CreationTime = null,
                };
            }

            if (succeed == false || data == null || data.Data == null)
            {
                MessageBox2.Show(MESSAGE_INVALID_FORMAT, CAPTION_INVALID_FORMAT, MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1);
                return;
            }

            var form = new FormPopupBox()
            {
                Ctrl = new PanelBackupRestoreComparison()
                {
                    Data = data.Data,
                    CheckBackupData = CheckBackupData,
                },
                StartPosition = FormStartPosition.CenterParent,
            };

            form.Show();
        }

        /// <summary>
        /// Passes each section as both curr and prev with showAll set, so every entry is listed
        /// rather than only differences. Each row's Address is then overwritten with the record's
        /// device address.
        /// </summary>
        private List<XChangesForBackup> CheckBackupData(List<DataA3300EBackup> data)
        {
            var result = new List<XChangesForBackup>();

            foreach (var d in data)
            {
                var temp = new List<XChangesForBackup>();

                temp.AddRange(GetChanges(d.Measurement, d.Measurement, new ViewA3300EMeasurementSetup(), "Measurement", 10000, true));
                temp.AddRange(GetChanges(d.EnergyLevel, d.EnergyLevel, new ViewA3300EEnergyLevelSetup(), "Energy Level", 20000, true));
                temp.AddRange(GetChanges(d.Event, d.Event, new ViewA3300EMeasurementEventSetup(), "Event", 30000, true));
                temp.AddRange(GetChanges(d.UserInterface, d.UserInterface, new ViewA3300EUserInterfaceSetup(), "User Interface", 40000, true));
                temp.AddRange(GetChanges(d.Aggregation, d.Aggregation, new ViewA3300EAggregationSetup(), "Aggregation", 50000, true));
                temp.AddRange(GetChanges(d.SourceSelect, d.SourceSelect, new ViewA3300ESourceSelectSetup(), "Source Select", 60000, true));
                temp.AddRange(GetChanges(d.Serial, d.Serial, new ViewA3300ESerialSetup(), "RS-485", 70000, true));
                temp.AddRange(GetChanges(d.Extended, d.Extended, new ViewA3300EExtendedSetup(), "Extended", 80000, true));

                foreach (var item in temp) item.Address = d.DeviceAddress.ToString();
                result.AddRange(temp);
            }

            return result;
        }

        /// <summary>
        /// Returns an empty list when either value is null, so a section missing from a record adds
        /// no rows. The value in curr is applied to the view's Info and diffed against prev with an
        /// empty parser list. ToList runs inside the using block, so all rows are built before the
        /// view is disposed.
        /// </summary>
        private static List<XChangesForBackup> GetChanges<T, U>(U curr, U prev, IBackup<T, U> view, string title, int offset, bool showAll = false) where T : Watchable<U>
        {
            if ((curr == null || prev == null) || view == null) return new List<XChangesForBackup>();

            // UNDEFINED is used for listing all entries, UPDATE for listing changed ones only.
            WatchableDiffType diffType = showAll ? WatchableDiffType.UNDEFINED : WatchableDiffType.UPDATE;
            using (view)
            {
                view.Info.ApplyChanges(curr);
                return view.Info.GetChangesFrom(new[] { prev }, new List<IParseProvider>(), diffType)
                    .Select(f => new XChangesForBackup()
                    {
                        Address = f.Address,
                        Name = f.Name,
                        Prev = f.Prev,
                        Curr = f.Curr,
                        ModuleID = f.ModuleID,
                        Tag = XIndex.From(offset, f.Tag),
                        Title = title,
                    })
                    .ToList();
            }
        }
        #endregion

        #region [Designer]
        /// <summary>
        /// Holds designer-created components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private UserTextBox userTextBox1;
        private UserButtonExit ubClose;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserMenuTitle usTop;
        private UserTextBox userTextBox4;
        private UserTextBox userTextBox2;
        private UserLabelUnderline userShape1;
        private UserLabelUnderline userShape4;
        private UserLabelUnderline userShape2;
        private UserLabelUnderline userShape3;
        private SaveFileDialog sfd;
        private OpenFileDialog ofd;
        private UserTextBox userTextBox3;
        private UserPanelTrail pBottom;
        private UserLabelUnderline usBottom;
        private UserButtonTrail utbReset;
        private UserLoading userLoading;
        private UserButton utbCheck;
        private UserButtonTrail utbBackup;
        private UserButtonTrail utbRestore;

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base control
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the 270 by 213 panel: four read-only text boxes with labels, a check button,
        /// and a bottom strip with Backup, Restore, Refresh, the hidden loading indicator and the
        /// status line.
        /// </summary>
        private void InitializeComponent()
        {
            this.sfd = new SaveFileDialog();
            this.ofd = new OpenFileDialog();
            this.userTextBox1 = new UserTextBox();
            this.userShape1 = new UserLabelUnderline();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.usTop = new UserMenuTitle();
            this.userTextBox4 = new UserTextBox();
            this.userTextBox3 = new UserTextBox();
            this.userTextBox2 = new UserTextBox();
            this.userShape4 = new UserLabelUnderline();
            this.userShape3 = new UserLabelUnderline();
            this.userShape2 = new UserLabelUnderline();
            this.pBottom = new UserPanelTrail();
            this.utbBackup = new UserButtonTrail();
            this.utbRestore = new UserButtonTrail();
            this.utbReset = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.usBottom = new UserLabelUnderline();
            this.utbCheck = new UserButton();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // userTextBox1
            // 
            this.userTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox1.Location = new System.Drawing.Point(140, 30);
            this.userTextBox1.Margin = new Padding(3, 1, 3, 1);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = true;
            this.userTextBox1.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBox1.Size = new System.Drawing.Size(115, 23);
            this.userTextBox1.TabIndex = 1;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape1.Location = new System.Drawing.Point(13, 30);
            this.userShape1.Margin = new Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Size = new System.Drawing.Size(121, 23);
            this.userShape1.TabIndex = 0;
            this.userShape1.Text = "Device Address";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(251, 5);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 12;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(260, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 141);
            this.usRight.TabIndex = 16;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 141);
            this.usLeft.TabIndex = 14;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(270, 24);
            this.usTop.TabIndex = 13;
            this.usTop.Text = "Data Backup";
            // 
            // userTextBox4
            // 
            this.userTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox4.DefaultText = "";
            this.userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox4.Location = new System.Drawing.Point(140, 105);
            this.userTextBox4.Margin = new Padding(3, 1, 3, 1);
            this.userTextBox4.Name = "userTextBox4";
            this.userTextBox4.ReadOnly = true;
            this.userTextBox4.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBox4.Size = new System.Drawing.Size(115, 23);
            this.userTextBox4.TabIndex = 7;
            // 
            // userTextBox3
            // 
            this.userTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox3.DefaultText = "";
            this.userTextBox3.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox3.Location = new System.Drawing.Point(140, 80);
            this.userTextBox3.Margin = new Padding(3, 1, 3, 1);
            this.userTextBox3.Name = "userTextBox3";
            this.userTextBox3.ReadOnly = true;
            this.userTextBox3.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBox3.Size = new System.Drawing.Size(115, 23);
            this.userTextBox3.TabIndex = 5;
            // 
            // userTextBox2
            // 
            this.userTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox2.DefaultText = "";
            this.userTextBox2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox2.Location = new System.Drawing.Point(140, 55);
            this.userTextBox2.Margin = new Padding(3, 1, 3, 1);
            this.userTextBox2.Name = "userTextBox2";
            this.userTextBox2.ReadOnly = true;
            this.userTextBox2.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBox2.Size = new System.Drawing.Size(115, 23);
            this.userTextBox2.TabIndex = 3;
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape4.Location = new System.Drawing.Point(13, 105);
            this.userShape4.Margin = new Padding(3, 1, 3, 1);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(1, 0);
            this.userShape4.Size = new System.Drawing.Size(121, 23);
            this.userShape4.TabIndex = 6;
            this.userShape4.Text = "Bootloader Version";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape3.Location = new System.Drawing.Point(13, 80);
            this.userShape3.Margin = new Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Size = new System.Drawing.Size(121, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "Firmware Version";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape2.Location = new System.Drawing.Point(13, 55);
            this.userShape2.Margin = new Padding(3, 1, 3, 1);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(1, 0);
            this.userShape2.Size = new System.Drawing.Size(121, 23);
            this.userShape2.TabIndex = 2;
            this.userShape2.Text = "Hardware Version";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.utbBackup);
            this.pBottom.Controls.Add(this.utbRestore);
            this.pBottom.Controls.Add(this.utbReset);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 165);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(270, 48);
            this.pBottom.TabIndex = 25;
            // 
            // utbBackup
            // 
            this.utbBackup.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.utbBackup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.utbBackup.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.utbBackup.Image = null;
            this.utbBackup.ImagePadding = new Padding(0);
            this.utbBackup.Location = new System.Drawing.Point(13, 7);
            this.utbBackup.Margin = new Padding(3, 3, 0, 3);
            this.utbBackup.Name = "utbBackup";
            this.utbBackup.Size = new System.Drawing.Size(55, 22);
            this.utbBackup.TabIndex = 4;
            this.utbBackup.Text = "Backup";
            this.utbBackup.Click += new EventHandler(this.utbBackup_Click);
            // 
            // utbRestore
            // 
            this.utbRestore.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.utbRestore.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.utbRestore.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.utbRestore.Image = null;
            this.utbRestore.ImagePadding = new Padding(0);
            this.utbRestore.Location = new System.Drawing.Point(71, 7);
            this.utbRestore.Margin = new Padding(3, 3, 0, 3);
            this.utbRestore.Name = "utbRestore";
            this.utbRestore.Size = new System.Drawing.Size(55, 22);
            this.utbRestore.TabIndex = 5;
            this.utbRestore.Text = "Restore";
            this.utbRestore.Click += new EventHandler(this.utbRestore_Click);
            // 
            // utbReset
            // 
            this.utbReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.utbReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utbReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.utbReset.Image = null;
            this.utbReset.ImagePadding = new Padding(0);
            this.utbReset.Location = new System.Drawing.Point(190, 7);
            this.utbReset.Name = "utbReset";
            this.utbReset.Size = new System.Drawing.Size(65, 22);
            this.utbReset.TabIndex = 0;
            this.utbReset.Text = "Refresh";
            this.utbReset.Click += new EventHandler(this.utbReset_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(162, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 3;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(246, 15);
            this.usBottom.TabIndex = 2;
            // 
            // utbCheck
            // 
            this.utbCheck.BorderCorner = 4;
            this.utbCheck.Location = new System.Drawing.Point(140, 132);
            this.utbCheck.Name = "utbCheck";
            this.utbCheck.Size = new System.Drawing.Size(115, 25);
            this.utbCheck.TabIndex = 26;
            this.utbCheck.Text = "Check Backup File...";
            this.utbCheck.UseMnemonic = false;
            this.utbCheck.Click += new EventHandler(this.utbCheck_Click);
            // 
            // ViewA3300EDataBackup
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.utbCheck);
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.userTextBox4);
            this.Controls.Add(this.userTextBox3);
            this.Controls.Add(this.userTextBox2);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA3300EDataBackup";
            this.Size = new System.Drawing.Size(270, 213);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
