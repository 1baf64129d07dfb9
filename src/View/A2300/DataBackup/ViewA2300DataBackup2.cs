/*
 * Shows read-only identity information for the A2300 devices currently selected. It also saves
 * their configuration sections to an XML backup file and writes a chosen subset of such a file
 * back to the devices. The host supplies the device list through AssignMany, and every later
 * operation copies that list. RefreshMany fills the bound info object through GetLambda.
 * SaveBackupData reads each requested section per device, sorts the results by IP and serializes
 * them. Restore loads the file and nulls the sections the user did not pick. RestoreBackupData
 * then lists the differences through RestoreBackupData_GetChanges and writes them through
 * RestoreBackupData_SetMethod.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;

using LanvoNix.Modbus.A2300.Backup;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.UserExpr;

using LanvoNix.View.Handler;
using LanvoNix.View.Borderless;

using LanvoNix.View.Parsers;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Parsers.Comparison;
using LanvoNix.View.A2300.Basic;

namespace LanvoNix.View.A2300.DataBackup
{
    /// <summary>
    /// Designer-style user control with its own InitializeComponent, kept out of the toolbox; it
    /// takes part in host polling through the IPollable members below.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300DataBackup2 : UserControl, IPollable
    {
        /// <summary>
        /// Message and caption shown together when a chosen file cannot be loaded as a backup
        /// collection.
        /// </summary>
        const string MESSAGE_FORMAT_INVALID = "The file format or file extension is not valid.";
        const string CAPTION_FORMAT_INVALID = "Invalid file format";
        /// <summary>
        /// Diff mode passed to every GetChangesFrom call in RestoreBackupData_GetChanges, so each
        /// config view is compared against the device's current values with the same setting.
        /// </summary>
        const WatchableDiffType DIFF_MODE = WatchableDiffType.Different;
        #region Static Fields.
        /// <summary>
        /// Folder that both file dialogs open in; set once by the static constructor and shared by
        /// every instance.
        /// </summary>
        static readonly string _backupPath;
        /// <summary>
        /// IP-address comparer used to order backup entries by device address before they are
        /// saved.
        /// </summary>
        static readonly ComparerIPAddress _comparer;
        #endregion
        #region Constructor
        /// <summary>
        /// Runs once, before the first use of the type, so the backup folder exists before any
        /// instance points its dialogs at it.
        /// </summary>
        static ViewA2300DataBackup2()
        {
            _comparer = new ComparerIPAddress();
            // The folder is a Backup subfolder of the user's documents; CreateDirectory runs only
            // when the folder is missing.
            _backupPath = Path.Combine(UserFileSystemAccess.GetMyDocuments(), "Backup");
            if (!Directory.Exists(_backupPath))
                Directory.CreateDirectory(_backupPath);
        }
        #endregion
        /// <summary>
        /// Lock object held while a refresh, backup or restore call is started and while the
        /// control removes and disposes itself, so these steps do not interleave on one instance.
        /// </summary>
        readonly Object _syncObject = new Object();
        /// <summary>
        /// Running operation counter; each completion callback pre-increments it and shows it as
        /// the "#n" field of the status line, so the first completed operation shows #1.
        /// </summary>
        private Int32 _count;
        /// <summary>
        /// Model bound to the text boxes and label shapes in OnLoad; RefreshMany passes it to the
        /// handler so device values reach the screen through those bindings.
        /// </summary>
        private readonly WatchA2300DataBackupInfo _info = new WatchA2300DataBackupInfo();
        #region Properties
        private Boolean _isUserDisposable;
        /// <summary>
        /// Setting it to true makes the close button visible, and that button lets the control
        /// remove and dispose itself; the designer starts the button hidden.
        /// </summary>
        public Boolean IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                // The button's visibility follows the flag directly, so a host that never sets the
                // flag leaves the button hidden.
                ubClose.Visible = value;
            }
        }
        /// <summary>
        /// Addresses of the devices this view works on, replaced only by AssignMany; every
        /// operation copies it first, so a later AssignMany does not change the list an operation
        /// started with.
        /// </summary>
        private List<String> _lastIPAddress = new List<String>();
        #endregion

        /// <summary>
        /// Both dialogs list XML files first and all files second, and both start in the shared
        /// backup folder.
        /// </summary>
        public ViewA2300DataBackup2()
        {
            InitializeComponent();
            ofd.Filter = "xml files (*.xml)|*.xml|all files (*.*)|*.*";
            sfd.Filter = "xml files (*.xml)|*.xml|all files (*.*)|*.*";
            ofd.InitialDirectory = _backupPath;
            sfd.InitialDirectory = _backupPath;
        }

        #region Overrides
        /// <summary>
        /// Binds the five information fields before base.OnLoad runs, so the bindings exist when
        /// the control first appears.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Custom numeric format with literal dots: if a version parameter is an integer such
            // as 10203, the last three digits go to the final group and the rest to the first two,
            // giving "1.0.203".
            var providerN2 = new ProviderViaFormat("{0:0\\.0\\.000}");
            // Text bindings come first: the IP bytes go through an address provider, the hardware
            // version is shown without a provider, and the other three versions use the dotted
            // format.
            BizBinding.AddBindingWithEvents(usCurrIPAddr, f => f.Text, _info.IPAddressBytes, i => i.Parameter, new ProviderIPAddress());
            BizBinding.AddBindingWithEvents(userTextBox4, f => f.Text, _info.HardwareVersion, i => i.Parameter, null);
            BizBinding.AddBindingWithEvents(userTextBox5, f => f.Text, _info.ApplicationVersion, i => i.Parameter, providerN2);
            BizBinding.AddBindingWithEvents(userTextBox6, f => f.Text, _info.FirmwareVersion, i => i.Parameter, providerN2);
            BizBinding.AddBindingWithEvents(userTextBox9, f => f.Text, _info.KernelVersion, i => i.Parameter, providerN2);

            // Label shapes follow the BackColor of their field, with an extra true argument that
            // the text box colour bindings below leave out.
            BizBinding.AddBindingWithEvents(userShape3, f => f.BackColor, _info.IPAddressBytes, i => i.BackColor, null, true);
            BizBinding.AddBindingWithEvents(userShape4, f => f.BackColor, _info.HardwareVersion, i => i.BackColor, null, true);
            BizBinding.AddBindingWithEvents(userShape5, f => f.BackColor, _info.ApplicationVersion, i => i.BackColor, null, true);
            BizBinding.AddBindingWithEvents(userShape6, f => f.BackColor, _info.FirmwareVersion, i => i.BackColor, null, true);
            BizBinding.AddBindingWithEvents(userShape9, f => f.BackColor, _info.KernelVersion, i => i.BackColor, null, true);

            // The text boxes also take their BackColor from the same model items, so a field and
            // its label share one colour source.
            BizBinding.AddBindingWithEvents(usCurrIPAddr, f => f.BackColor, _info.IPAddressBytes, i => i.BackColor, null);
            BizBinding.AddBindingWithEvents(userTextBox4, f => f.BackColor, _info.HardwareVersion, i => i.BackColor, null);
            BizBinding.AddBindingWithEvents(userTextBox5, f => f.BackColor, _info.ApplicationVersion, i => i.BackColor, null);
            BizBinding.AddBindingWithEvents(userTextBox6, f => f.BackColor, _info.FirmwareVersion, i => i.BackColor, null);
            BizBinding.AddBindingWithEvents(userTextBox9, f => f.BackColor, _info.KernelVersion, i => i.BackColor, null);
            base.OnLoad(e);
        }
        #endregion
        #region IPollable Members
        /// <summary>
        /// Stores a new device list and returns true only when it differs from the stored one;
        /// SequenceEqual depends on order, so ["a","b"] after ["b","a"] counts as a change.
        /// </summary>
        public Boolean AssignMany(String singleAddress, List<String> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            // A copy is stored, so later changes to the caller's list do not reach this view.
            _lastIPAddress = new List<String>(addressList);
            return true;
        }

        /// <summary>
        /// Does nothing: devices are written only through the Restore button and not through the
        /// polling apply path.
        /// </summary>
        public void ApplyMany(List<String> ipAddrApply = null)
        {
        }

        /// <summary>
        /// Reloads system information for every stored address into _info; the buttons stay
        /// disabled and the spinner shown until the completion callback turns them back.
        /// </summary>
        public void RefreshMany()
        {
            // Copied before locking so the handler works on a fixed snapshot of the address list.
            List<String> addressList = new List<String>(_lastIPAddress);

            lock (_syncObject)
            {
                // RunSynchronously executes the UI changes on the calling thread before the
                // handler call, so the buttons are already disabled when the refresh begins.
                new Task(() =>
                {
                    utbRestore.Enabled = false;
                    utbBackup.Enabled = false;
                    utbReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // The handler is given the address list, the bound _info model, a per-device
                // reader (GetLambda) and a completion callback; forceRefresh is passed as true.
                WatchableHandler.From(AccuraType.A2300, 0).Refresh(addressList, _info,
                    new OnGetData<StuffA2300DataBackupInfo>((client) => GetLambda(client)),
                    (ts) =>
                    {
                        // Status example: the third completed operation, finishing at 14:05:09
                        // after 120.4 ms, shows "Refresh | #3 | 14:05:09 | 120 ms" because f0
                        // rounds to whole milliseconds.
                        usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        utbRestore.Enabled = true;
                        utbBackup.Enabled = true;
                        utbReset.Enabled = true;
                        userLoading.Visible = false;
                    },
                    forceRefresh: true);
            }
        }
        /// <summary>
        /// Per-device reader for RefreshMany: it casts the client to A2300Device and reads system
        /// info once, so all four version fields come from a single read.
        /// </summary>
        private StuffA2300DataBackupInfo GetLambda(ModbusTcpClient d)
        {
            A2300Device device = (A2300Device)d;

            // One system-info read supplies the hardware, application, firmware and kernel values
            // used below.
            StuffA2300SystemInfo sysInfo = device.GetSystemInfo();

            return new StuffA2300DataBackupInfo()
            {
                HardwareVersion = sysInfo.HardwareRevision,
                ApplicationVersion = sysInfo.ApplicationVersion,
                FirmwareVersion = sysInfo.FirmwareVersion,
                KernelVersion = sysInfo.KernelVersion,
                IPAddressBytes = IPEndPointEx.ToAddressBytes(d.IpEndpoint)
            };
        }
        #endregion
        #region UserButton Click Handler
        /// <summary>
        /// The Refresh button reloads device information through the same path the host poll uses.
        /// </summary>
        void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }
        /// <summary>
        /// Closes the view only when it sits directly in a Panel; with any other parent the click
        /// does nothing.
        /// </summary>
        void UbClose_Click(object sender, EventArgs e)
        {
            if (Parent is Panel)
            {
                lock (_syncObject)
                {
                    ((Panel)Parent).Controls.Remove(this);
                    // Dispose runs after removal and under the same lock that operations take
                    // while they start.
                    Dispose();
                }
            }
        }
        /// <summary>
        /// Backup is a three-step flow: pick sections in a popup, pick a file, then read and save.
        /// Cancelling either dialog stops before any device is read.
        /// </summary>
        void UtbBackup_Click(object sender, EventArgs e)
        {
            // The panel stays referenced after its popup closes so its TargetSetupType can be read
            // once a file has been chosen.
            PanelA2300SetupBackup panel = new PanelA2300SetupBackup();
            FormPopupBox popup = new FormPopupBox() { Ctrl = panel };
            popup.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = popup.ShowDialog();
            if (result != DialogResult.OK)
                return;

            // The proposed file name is a fixed prefix followed by the current time as formatted
            // by MakeString; the user may change it in the dialog.
            sfd.FileName = String.Format("A2300.Backup.1.37.{0}", DateTime.Now.MakeString());
            if (sfd.ShowDialog() != DialogResult.OK)
                return;

            // The section flags chosen in the panel decide which configuration groups are read
            // from each device.
            SaveBackupData(panel.TargetSetupType, sfd.FileName);
        }
        /// <summary>
        /// Reads the flagged sections from every stored device, and on completion sorts the results
        /// by IP and writes them as one XML collection to fileName.
        /// </summary>
        private void SaveBackupData(A2300SetupType filter, String fileName)
        {
            lock (_syncObject)
            {
                // Only the spinner is shown here; the three buttons are not disabled during a
                // backup.
                new Task(() => userLoading.Visible = true).RunSynchronously();

                var addressList = new List<String>(_lastIPAddress);
                var handler = WatchableHandler.From(AccuraType.A2300, 0);

                // The reader delegate runs once for each device and returns one DataA2300Backup;
                // the completion callback receives every collected result together.
                handler.Refresh(addressList,
                    new OnGetData<DataA2300Backup>((d) =>
                    {
                        var device = (A2300Device)d;

                        DataA2300Backup data = new DataA2300Backup
                        {
                            IPAddress = IPEndPointEx.ToAddressString(d.IpEndpoint),
                            IPAddressBytes = IPEndPointEx.ToAddressBytes(d.IpEndpoint)
                        };

                        // Each section is read only when its flag is set and stays null otherwise;
                        // for example, Measurement|Ntp triggers two reads and leaves the other
                        // eighteen sections null. Restore later treats a null section as absent.
                        if (filter.HasFlag(A2300SetupType.Measurement))
                            data.Measurement = device.GetMeasurementConfig();

                        if (filter.HasFlag(A2300SetupType.Aggregation))
                            data.Aggregation = device.GetAggregationConfig();

                        if (filter.HasFlag(A2300SetupType.DIDO))
                            data.DIDO = device.GetDIDOConfig();

                        if (filter.HasFlag(A2300SetupType.Ethernet))
                            data.Ethernet = device.GetNetworkConfig();

                        if (filter.HasFlag(A2300SetupType.Serial))
                            data.Serial = device.GetSerialConfig();

                        if (filter.HasFlag(A2300SetupType.Ntp))
                            data.Ntp = device.GetNtpConfig();

                        if (filter.HasFlag(A2300SetupType.UI))
                            data.UI = device.GetUIConfig();

                        if (filter.HasFlag(A2300SetupType.General))
                            data.General = device.GetGeneralConfig();

                        if (filter.HasFlag(A2300SetupType.DipSwell))
                            data.DipSwell = device.GetDipSwellConfig();

                        if (filter.HasFlag(A2300SetupType.Event))
                            data.Event = device.GetEventConfig();

                        if (filter.HasFlag(A2300SetupType.UserEvent))
                            data.UserEvent = device.GetDataUserEvent();

                        if (filter.HasFlag(A2300SetupType.ModuleID))
                            data.ModuleID = device.GetDataModuleID();

                        if (filter.HasFlag(A2300SetupType.ModuleGroup))
                            data.ModuleGroup = device.GetDataModuleGroup();

                        if (filter.HasFlag(A2300SetupType.ModuleSetup))
                            data.Module = device.GetDataModuleSetup();

                        if (filter.HasFlag(A2300SetupType.EnergySet))
                            data.EnergySet = device.GetDataModuleEnergySet();

                        if (filter.HasFlag(A2300SetupType.EnergySetDCM))
                            data.EnergySetDCM = device.GetDataModuleEnergySetDCM();

                        if (filter.HasFlag(A2300SetupType.SummerTime))
                            data.SummerTime = device.GetSummerTimeConfig();

                        if (filter.HasFlag(A2300SetupType.LedControl))
                            data.LedControl = device.GetLedControlConfig();

                        if (filter.HasFlag(A2300SetupType.ModuleSetupGW))
                            data.ModuleGW = device.GetDataModuleSetupGW();

                        if (filter.HasFlag(A2300SetupType.UserExpression))
                            data.UserExpr = device.GetDataUserExpression();


                        // Address string and address bytes are always filled, because restore
                        // matches entries by these bytes and compares the string form against the
                        // selected list.
                        return data;
                    }),
                    new OnComplete<DataA2300Backup>((ts, result) =>
                    {
                        // Status line follows the Refresh pattern and shares the running counter.
                        usBottom.Text = String.Format("Backup | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                            ++_count, DateTime.Now, ts.TotalMilliseconds);
                        userLoading.Visible = false;

                        // A null or empty result writes no file and shows no message.
                        if (result == null || result.Count <= 0)
                            return;

                        // 결과를 IpEndpoint 기준을 정렬한다.
                        var sort = result.OrderBy(f => f.IPAddress, _comparer).ToList();

                        // The collection's CreationTime is taken when saving completes, and the
                        // restore popup shows it to the user later.
                        DataA2300BackupCollection backup = new DataA2300BackupCollection()
                        {
                            Data = sort,
                            CreationTime = DateTime.Now
                        };

                        // A failed save shows a single OK message; the caller receives no other
                        // signal.
                        if (!XmlSerializer<DataA2300BackupCollection>.TrySaveData(fileName, backup))
                            MessageBox2.Show("The backup file could not be saved.", "Backup failed", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                    }));
            }
        }
        /// <summary>
        /// Loads a backup file, works out from its first entry which sections it contains, lets the
        /// user pick a subset, removes the rest from every entry and starts the restore.
        /// </summary>
        void UtbRestore_Click(object sender, EventArgs e)
        {
            DialogResult result = ofd.ShowDialog();
            if (result != DialogResult.OK)
                return;

            Boolean isLoad;
            DataA2300BackupCollection backup;

            // TryLoadData reports failure instead of throwing, so both an unreadable file and a
            // wrong format lead to the same message.
            isLoad = XmlSerializer<DataA2300BackupCollection>.TryLoadData(ofd.FileName, out backup);
            if (!isLoad)
            {
                // The dialog offers OK and Cancel, but both buttons only end the restore.
                MessageBox2.Show(MESSAGE_FORMAT_INVALID, CAPTION_FORMAT_INVALID, MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1);
                return;
            }
            A2300SetupType sourceSetupValid = A2300SetupType.None;
            // Section availability is judged from the first entry alone, since every entry in a
            // file written by SaveBackupData carries the same sections.
            var first = backup.Data.FirstOrDefault();

            // A file with no entries ends the restore silently.
            if (first == null)
                return;

            // Each non-null section sets its flag; for example, a first entry holding only
            // Measurement and Ntp gives Measurement|Ntp, which the panel receives as the available
            // sections.
            if (first.Measurement != null) sourceSetupValid |= A2300SetupType.Measurement;
            if (first.Aggregation != null) sourceSetupValid |= A2300SetupType.Aggregation;
            if (first.DIDO != null) sourceSetupValid |= A2300SetupType.DIDO;
            if (first.Ethernet != null) sourceSetupValid |= A2300SetupType.Ethernet;
            if (first.Serial != null) sourceSetupValid |= A2300SetupType.Serial;
            if (first.Ntp != null) sourceSetupValid |= A2300SetupType.Ntp;
            if (first.UI != null) sourceSetupValid |= A2300SetupType.UI;
            if (first.General != null) sourceSetupValid |= A2300SetupType.General;
            if (first.DipSwell != null) sourceSetupValid |= A2300SetupType.DipSwell;
            if (first.Event != null) sourceSetupValid |= A2300SetupType.Event;
            if (first.UserEvent != null) sourceSetupValid |= A2300SetupType.UserEvent;
            if (first.ModuleID != null) sourceSetupValid |= A2300SetupType.ModuleID;
            if (first.ModuleGroup != null) sourceSetupValid |= A2300SetupType.ModuleGroup;
            if (first.Module != null) sourceSetupValid |= A2300SetupType.ModuleSetup;
            if (first.EnergySet != null) sourceSetupValid |= A2300SetupType.EnergySet;
            if (first.EnergySetDCM != null) sourceSetupValid |= A2300SetupType.EnergySetDCM;
            if (first.SummerTime != null) sourceSetupValid |= A2300SetupType.SummerTime;
            if (first.LedControl != null) sourceSetupValid |= A2300SetupType.LedControl;
            if (first.ModuleGW != null) sourceSetupValid |= A2300SetupType.ModuleSetupGW;
            if (first.UserExpr != null) sourceSetupValid |= A2300SetupType.UserExpression;

            // The panel shows the file's creation time and the available sections, and its
            // TargetSetupType holds what the user chooses to restore.
            PanelA2300SetupRestore panel = new PanelA2300SetupRestore()
            {
                CreationTime = backup.CreationTime,
                SourceSetupValid = sourceSetupValid
            };
            FormPopupBox popup = new FormPopupBox() { Ctrl = panel };
            popup.StartPosition = FormStartPosition.CenterParent;
            // Cancelling here leaves the loaded file and the devices untouched.
            DialogResult dr = popup.ShowDialog();
            if (dr != DialogResult.OK)
                return;

            //target type에 따라서 흩어...
            if (!panel.TargetSetupType.HasFlag(A2300SetupType.Measurement))
            {
                // Every section not chosen is set to null on every entry, in place. Both the
                // change listing and the writer skip null sections, so this removal is what limits
                // the restore to the user's choice.
                foreach (var item in backup.Data)
                    item.Measurement = null;
            }

            if (!panel.TargetSetupType.HasFlag(A2300SetupType.Aggregation))
            {
                foreach (var item in backup.Data)
                    item.Aggregation = null;
            }

            if (!panel.TargetSetupType.HasFlag(A2300SetupType.DIDO))
            {
                foreach (var item in backup.Data)
                    item.DIDO = null;
            }

            if (!panel.TargetSetupType.HasFlag(A2300SetupType.Ethernet))
            {
                foreach (var item in backup.Data)
                    item.Ethernet = null;
            }

            if (!panel.TargetSetupType.HasFlag(A2300SetupType.Serial))
            {
                foreach (var item in backup.Data)
                    item.Serial = null;
            }

            if (!panel.TargetSetupType.HasFlag(A2300SetupType.Ntp))
            {
                foreach (var item in backup.Data)
                    item.Ntp = null;
            }

            if (!panel.TargetSetupType.HasFlag(A2300SetupType.UI))
            {
                foreach (var item in backup.Data)
                    item.UI = null;
            }

            if (!panel.TargetSetupType.HasFlag(A2300SetupType.General))
            {
                foreach (var item in backup.Data)
                    item.General = null;
            }

            if (!panel.TargetSetupType.HasFlag(A2300SetupType.DipSwell))
            {
                foreach (var item in backup.Data)
                    item.DipSwell = null;
            }

            if (!panel.TargetSetupType.HasFlag(A2300SetupType.Event))
            {
                foreach (var item in backup.Data)
                    item.Event = null;
            }

            if (!panel.TargetSetupType.HasFlag(A2300SetupType.UserEvent))
            {
                foreach (var item in backup.Data)
                    item.UserEvent = null;
            }

            if (!panel.TargetSetupType.HasFlag(A2300SetupType.ModuleID))
            {
                foreach (var item in backup.Data)
                    item.ModuleID = null;
            }

            if (!panel.TargetSetupType.HasFlag(A2300SetupType.ModuleGroup))
            {
                foreach (var item in backup.Data)
                    item.ModuleGroup = null;
            }

            if (!panel.TargetSetupType.HasFlag(A2300SetupType.ModuleSetup))
            {
                foreach (var item in backup.Data)
                    item.Module = null;
            }

            if (!panel.TargetSetupType.HasFlag(A2300SetupType.EnergySet))
            {
                foreach (var item in backup.Data)
                    item.EnergySet = null;
            }

            if (!panel.TargetSetupType.HasFlag(A2300SetupType.EnergySetDCM))
            {
                foreach (var item in backup.Data)
                    item.EnergySetDCM = null;
            }

            if (!panel.TargetSetupType.HasFlag(A2300SetupType.SummerTime))
            {
                foreach (var item in backup.Data)
                    item.SummerTime = null;
            }
            if (!panel.TargetSetupType.HasFlag(A2300SetupType.LedControl))
            {
                foreach (var item in backup.Data)
                    item.LedControl = null;
            }
            if (!panel.TargetSetupType.HasFlag(A2300SetupType.ModuleSetupGW))
            {
                foreach (var item in backup.Data)
                    item.ModuleGW = null;
            }
            if (!panel.TargetSetupType.HasFlag(A2300SetupType.UserExpression))
            {
                foreach (var item in backup.Data)
                    item.UserExpr = null;
            }

            // Only the pruned entries are passed on; the collection's CreationTime is not used
            // past this point.
            RestoreBackupData(backup.Data);
        }
        /// <summary>
        /// Runs the change preview and the write for each stored device through the handler's
        /// ApplyChanges; the completion callback re-enables the buttons and updates the status
        /// line.
        /// </summary>
        private void RestoreBackupData(List<DataA2300Backup> data)
        {
            lock (_syncObject)
            {
                // Unlike a backup, a restore disables all three buttons until the completion
                // callback runs.
                new Task(() =>
                {
                    userLoading.Visible = true;
                    utbBackup.Enabled = false;
                    utbRestore.Enabled = false;
                    utbReset.Enabled = false;
                }).RunSynchronously();

                // Addresses are copied before the handler call, as in RefreshMany.
                var addressList = new List<String>(_lastIPAddress);
                var handler = WatchableHandler.From(AccuraType.A2300, 0);

                // 1. 먼저 데이타를 교체하기 전에 예외 사항부터 체크.
                // - cfg 데이타가 수집 리스트와 cfg 데이타가 부적합한 것을 수집한다.
                // - 변경 리스트를 조사하다 예외가 발생한 경우, 예외 리스트를 수집한다.
                handler.ApplyChanges(addressList,
                (client, providers) =>
                {
                    // 1.1. DataA2300Backup 객체가 존재하지 않은 디바이스 존재 체크.
                    List<XChangesCore> cfgNotFoundLog =
                        data?.Select(f => f.IPAddress)
                        .Except(addressList)
                        .Select(f => new XChangesCore(f, "Device not selected.", "X", null))
                        .ToList();

                    // 1.2. 리스트 체인지 체크
                    List<XChangesCore> valuesHasChangedLog = new List<XChangesCore>();

                    // 1.1 추가
                    if (cfgNotFoundLog != null && cfgNotFoundLog.Any())
                    {
                        // Rows for entries whose IP string is not in the selected list go first;
                        // these are built each time the delegate runs, and a null data list skips
                        // them.
                        valuesHasChangedLog.AddRange(cfgNotFoundLog);
                    }

                    // 조사
                    List<XChangesCore> xchanges =
                        RestoreBackupData_GetChanges(client, data);

                    if (xchanges != null && xchanges.Any())
                    {
                        // Per-device differences come after the not-selected rows, so both kinds
                        // appear in one list.
                        valuesHasChangedLog.AddRange(xchanges);
                    }

                    // The returned list may be empty when nothing differs and every backup entry
                    // belongs to a selected device.
                    return valuesHasChangedLog;
                },
                (d) => RestoreBackupData_SetMethod(d, data),
                true,
                (ts, result, isChanged) =>
                {
                    // 3. 작업 종료.
                    usBottom.Text = String.Format("Restore | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                        ++_count, DateTime.Now, ts.TotalMilliseconds);
                    // Completion ignores the result and the isChanged flag; it only restores the
                    // controls and moves focus to the Refresh button.
                    userLoading.Visible = false;
                    utbBackup.Enabled = true;
                    utbRestore.Enabled = true;
                    utbReset.Enabled = true;
                    utbReset.Focus();
                });
            }
        }
        /// <summary>
        /// Writes the non-null sections of the entry whose address bytes equal this client's
        /// endpoint; a device with no matching entry receives no writes.
        /// </summary>
        private static void RestoreBackupData_SetMethod(ModbusTcpClient d, List<DataA2300Backup> backup)
        {
            // - 실제 수량을 확인하여 내용이 존재하는 것만 적용한다. 
            byte[] addressBytes = IPEndPointEx.ToAddressBytes(d.IpEndpoint);
            // Matching uses byte equality of the address, so an entry is found only when its
            // stored IPAddressBytes has the same length and values as the endpoint's.
            var restoreData = backup.FirstOrDefault(f => f.IPAddressBytes.SequenceEqual(addressBytes));
            if (restoreData == null)
                // 변경사항 없음 처리.
                return;

            // Both unlock calls come before any setter and run only when a matching entry exists.
            A2300Device device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();

            // Sections are written in a fixed order; each write happens only when the section
            // survived the user's selection and was present in the file.
            if (restoreData.Measurement != null) device.SetMeasurementConfig(restoreData.Measurement);
            if (restoreData.Aggregation != null) device.SetAggregationConfig(restoreData.Aggregation);
            if (restoreData.DIDO != null) device.SetDIDOConfig(restoreData.DIDO);
            if (restoreData.Ntp != null) device.SetNtpConfig(restoreData.Ntp);
            if (restoreData.UI != null) device.SetUIConfig(restoreData.UI);
            if (restoreData.General != null) device.SetGeneralConfig(restoreData.General);
            if (restoreData.DipSwell != null) device.SetDipSwellConfig(restoreData.DipSwell);
            if (restoreData.Event != null) device.SetEventConfig(restoreData.Event);
            if (restoreData.UserEvent != null) device.SetDataUserEvent(restoreData.UserEvent);
            if (restoreData.ModuleID != null) device.SetDataModuleID(restoreData.ModuleID);
            if (restoreData.ModuleGroup != null) device.SetDataModuleGroup(restoreData.ModuleGroup);
            if (restoreData.Module != null) device.SetDataModuleSetup(restoreData.Module);

            if (restoreData.EnergySet != null) device.SetDataModuleEnergySet(restoreData.EnergySet);
            if (restoreData.EnergySetDCM != null) device.SetDataModuleEnergySetDCM(restoreData.EnergySetDCM);
            if (restoreData.SummerTime != null) device.SetSummerTimeConfig(restoreData.SummerTime);
            if (restoreData.LedControl != null) device.SetLedControlConfig(restoreData.LedControl);
            if (restoreData.ModuleGW != null) device.SetDataModuleSetupGW(restoreData.ModuleGW);
            if (restoreData.UserExpr != null) device.SetDataUserExpression(restoreData.UserExpr);

            // Serial and network settings are written after every other section, so all earlier
            // writes reach the device before these settings change.
            if (restoreData.Serial != null) device.SetSerialConfig(restoreData.Serial);
            if (restoreData.Ethernet != null) device.SetNetworkConfig(restoreData.Ethernet);
        }
        /// <summary>
        /// Builds change rows for one device by comparing each non-null backup section with the
        /// device's current values, prefixing names with the section and numbering rows through the
        /// shared counter.
        /// </summary>
        private static List<XChangesCore> RestoreBackupData_GetChanges(ModbusTcpClient d,
            List<DataA2300Backup> backup)
        {
            List<XChangesCore> result = new List<XChangesCore>();
            A2300Device device = (A2300Device)d;

            byte[] addressBytes = IPEndPointEx.ToAddressBytes(d.IpEndpoint);
            // Matching uses the same byte comparison as the writer, so the preview and the write
            // act on the same entry.
            var restoreData = backup.FirstOrDefault(f => f.IPAddressBytes.SequenceEqual(addressBytes));
            // A device with no backup entry yields a single "Backup data not found." row with the
            // marker in Curr, and the device is read no further.
            if (restoreData == null)
            {
                XChangesCore cfgNotFound = new XChangesCore(
                    d.IpEndpoint.Address.ToString(), "Backup data not found.", null, "X");

                result.Add(cfgNotFound);
                return result;
            }

            // Running row number shared by the sections; pre-increment makes the first tag 1, so
            // if Measurement gives two rows they are 1 and 2 and Aggregation starts at 3.
            int line = 0;

            // Simple config sections share one pattern: read the device value, load the backup
            // into a temporary config view's model, diff that model against the device value, then
            // prefix and number each row.
            if (restoreData.Measurement != null)
            {
                // The device's current value is read here, so the preview reflects the device at
                // the time of the restore and not at the time of the backup.
                StuffA2300MeasurementConfig exists = device.GetMeasurementConfig();

                using (ViewA2300MeasurementConfig view = new ViewA2300MeasurementConfig())
                {
                    // Loading the backup into the view's model lets the view's own diff logic do
                    // the comparison, and the using block disposes the view afterwards.
                    view.Info.ApplyChanges(restoreData.Measurement);

                    // The device value is passed as the single comparison source, with no parse
                    // providers and with the shared diff mode.
                    var changes = view.Info.GetChangesFrom(new[] { exists }, null, DIFF_MODE).ToList();

                    foreach (XChangesCore change in changes)
                    {
                        // A prefix such as "<Measurement display name> " groups the rows by
                        // section in the combined list.
                        change.Name = "<" + A2300SetupType.Measurement.ToDisplayString() + "> " + change.Name;
                        change.Tag = (XIndex)(++line);
                    }

                    result.AddRange(changes);
                }
            }
            if (restoreData.Aggregation != null)
            {
                StuffA2300AggregationConfig exists = device.GetAggregationConfig();

                using (ViewA2300AggregationConfig view = new ViewA2300AggregationConfig())
                {
                    view.Info.ApplyChanges(restoreData.Aggregation);

                    var changes = view.Info.GetChangesFrom(new[] { exists }, null, DIFF_MODE).ToList();

                    foreach (XChangesCore change in changes)
                    {
                        change.Name = "<" + A2300SetupType.Aggregation.ToDisplayString() + "> " + change.Name;
                        change.Tag = (XIndex)(++line);
                    }

                    result.AddRange(changes);
                }
            }
            if (restoreData.DIDO != null)
            {
                StuffA2300DIDOConfig exists = device.GetDIDOConfig();

                using (ViewA2300DIDOConfig view = new ViewA2300DIDOConfig())
                {
                    view.Info.ApplyChanges(restoreData.DIDO);

                    var changes = view.Info.GetChangesFrom(new[] { exists }, null, DIFF_MODE).ToList();

                    foreach (XChangesCore change in changes)
                    {
                        change.Name = "<" + A2300SetupType.DIDO.ToDisplayString() + "> " + change.Name;
                        change.Tag = (XIndex)(++line);
                    }

                    result.AddRange(changes);
                }
            }
            // Ethernet is the only simple section whose diff is given a parse provider.
            if (restoreData.Ethernet != null)
            {
                // A fresh provider is created for this one comparison and passed as the only entry
                // of the provider array.
                ProviderForWatchable cp = new ProviderForWatchable();

                StuffA2300NetworkConfig exists = device.GetNetworkConfig();

                using (ViewA2300NetworkConfigV2 view = new ViewA2300NetworkConfigV2())
                {
                    view.Info.ApplyChanges(restoreData.Ethernet);

                    var changes = view.Info.GetChangesFrom(new[] { exists }, new IParseProvider[] { cp }, DIFF_MODE).ToList();

                    foreach (XChangesCore change in changes)
                    {
                        change.Name = "<" + A2300SetupType.Ethernet.ToDisplayString() + "> " + change.Name;
                        change.Tag = (XIndex)(++line);
                    }

                    result.AddRange(changes);
                }
            }
            if (restoreData.Serial != null)
            {
                StuffA2300SerialConfig exists = device.GetSerialConfig();

                using (ViewA2300SerialConfig view = new ViewA2300SerialConfig())
                {
                    view.Info.ApplyChanges(restoreData.Serial);

                    var changes = view.Info.GetChangesFrom(new[] { exists }, null, DIFF_MODE).ToList();

                    foreach (XChangesCore change in changes)
                    {
                        change.Name = "<" + A2300SetupType.Serial.ToDisplayString() + "> " + change.Name;
                        change.Tag = (XIndex)(++line);
                    }

                    result.AddRange(changes);
                }
            }
            if (restoreData.Ntp != null)
            {
                StuffA2300NtpConfig exists = device.GetNtpConfig();

                using (ViewA2300NtpConfig view = new ViewA2300NtpConfig())
                {
                    view.Info.ApplyChanges(restoreData.Ntp);

                    var changes = view.Info.GetChangesFrom(new[] { exists }, null, DIFF_MODE).ToList();

                    foreach (XChangesCore change in changes)
                    {
                        change.Name = "<" + A2300SetupType.Ntp.ToDisplayString() + "> " + change.Name;
                        change.Tag = (XIndex)(++line);
                    }

                    result.AddRange(changes);
                }
            }
            if (restoreData.UI != null)
            {
                StuffA2300UIConfig exists = device.GetUIConfig();

                using (ViewA2300UIConfig view = new ViewA2300UIConfig())
                {
                    view.Info.ApplyChanges(restoreData.UI);

                    var changes = view.Info.GetChangesFrom(new[] { exists }, null, DIFF_MODE).ToList();

                    foreach (XChangesCore change in changes)
                    {
                        change.Name = "<" + A2300SetupType.UI.ToDisplayString() + "> " + change.Name;
                        change.Tag = (XIndex)(++line);
                    }

                    result.AddRange(changes);
                }
            }
            if (restoreData.General != null)
            {
                StuffA2300GeneralConfig exists = device.GetGeneralConfig();

                using (ViewA2300GeneralConfigV3 view = new ViewA2300GeneralConfigV3())
                {
                    view.Info.ApplyChanges(restoreData.General);
                    // SetGeneralConfig never writes the backup's clock, so it is not listed.
                    view.Info.SystemUtc.DisplayOnly = true;

                    var changes = view.Info.GetChangesFrom(new[] { exists }, null, DIFF_MODE).ToList();

                    foreach (XChangesCore change in changes)
                    {
                        change.Name = "<" + A2300SetupType.General.ToDisplayString() + "> " + change.Name;
                        change.Tag = (XIndex)(++line);
                    }

                    result.AddRange(changes);
                }
            }
            if (restoreData.DipSwell != null)
            {
                StuffA2300DipSwellConfig exists = device.GetDipSwellConfig();

                using (ViewA2300DipSwellConfig view = new ViewA2300DipSwellConfig())
                {
                    view.Info.ApplyChanges(restoreData.DipSwell);

                    var changes = view.Info.GetChangesFrom(new[] { exists }, null, DIFF_MODE).ToList();

                    foreach (XChangesCore change in changes)
                    {
                        change.Name = "<" + A2300SetupType.DipSwell.ToDisplayString() + "> " + change.Name;
                        change.Tag = (XIndex)(++line);
                    }

                    result.AddRange(changes);
                }
            }
            if (restoreData.Event != null)
            {
                StuffA2300EventConfig exists = device.GetEventConfig();

                using (ViewA2300EventConfig view = new ViewA2300EventConfig())
                {
                    view.Info.ApplyChanges(restoreData.Event);

                    var changes = view.Info.GetChangesFrom(new[] { exists }, null, DIFF_MODE).ToList();

                    foreach (XChangesCore change in changes)
                    {
                        change.Name = "<" + A2300SetupType.Event.ToDisplayString() + "> " + change.Name;
                        change.Tag = (XIndex)(++line);
                    }

                    result.AddRange(changes);
                }
            }
            // List sections match items by key instead of through a config view, and only items
            // present on the device are checked; a backup item whose key the device lacks produces
            // no row.
            if (restoreData.UserEvent != null)
            {
                List<XChangesCore> children = new List<XChangesCore>();

                DataUserEvent exists = device.GetDataUserEvent();
                // When the device returns no event list, this section adds no rows.
                if (exists.Data != null)
                {
                    // 2. UserEvent.
                    foreach (ItemA2300UserDefinedEvent src in exists.Data)
                    {
                        String parent = String.Format(
                            "<{0}> <{1:D3}>",
                            A2300SetupType.UserEvent.ToDisplayString(),
                            src.EventNumber);

                        // Events are paired by EventNumber; for event 7 the parent label ends in
                        // "<007>" because of the D3 format.
                        var curr = restoreData.UserEvent.Data.FirstOrDefault(f => f.EventNumber == src.EventNumber);
                        if (curr == null)
                            continue;

                        // The parent label becomes the name prefix of each row from this
                        // comparison.
                        var changes = src.GetChangesBetween(curr, parentName: parent);
                        children.AddRange(changes);
                    }
                }
                // Numbering happens after all events are compared, so the section's rows carry
                // consecutive tags.
                foreach (XChangesCore change in children)
                    change.Tag = (XIndex)(++line);

                result.AddRange(children);
            }
            // Module IDs are compared by position rather than by key, and a row is added for every
            // position whether or not the values differ.
            if (restoreData.ModuleID != null)
            {
                List<XChangesCore> children = new List<XChangesCore>();

                var exists = device.GetDataModuleID();
                var backup_recovery = restoreData.ModuleID;

                // maxCount is the larger of the two list lengths; for a backup with 3 IDs and a
                // device with 5, five rows are built.
                int maxCount = backup_recovery.Data.Count;
                if (restoreData.ModuleID.Data.Count < exists.Data.Count)
                    maxCount = exists.Data.Count;

                String name = "<" + A2300SetupType.ModuleID.ToDisplayString() + ">";
                for (int i = 0; i < maxCount; ++i)
                {
                    // ElementAtOrDefault returns null past the end of a list, so a side without an
                    // item at that position gets a null Prev or Curr.
                    var oldOne = exists.Data.ElementAtOrDefault(i);
                    var newOne = backup_recovery.Data.ElementAtOrDefault(i);

                    // Each side is shown as "[id] type" for the module at that position, and the
                    // row is numbered in the same step.
                    var changeItem = new XChangesCore
                    {
                        Name = name,
                        Prev = oldOne == null ? null : String.Format(
                            "[{0}] {1}",
                            oldOne.SubunitID,
                            oldOne.SubunitType),
                        Curr = newOne == null ? null : String.Format(
                            "[{0}] {1}",
                            newOne.SubunitID,
                            newOne.SubunitType),
                        Tag = (XIndex)(++line)
                    };
                    children.Add(changeItem);
                }

                result.AddRange(children);
            }
            // Module groups are paired by GroupID and labelled with a two-digit group number, such
            // as "<01>" for group 1.
            if (restoreData.ModuleGroup != null)
            {
                List<XChangesCore> children = new List<XChangesCore>();

                var exists = device.GetDataModuleGroup();
                if (exists.Data != null)
                {
                    // 2. ModuleGroup.
                    foreach (ItemA2300SubunitGroupInfo src in exists.Data)
                    {
                        String parent = String.Format(
                            "<{0}> <{1:D2}>",
                            A2300SetupType.ModuleGroup.ToDisplayString(),
                            src.GroupID);

                        var curr = restoreData.ModuleGroup.Data.FirstOrDefault(f => f.GroupID == src.GroupID);
                        if (curr == null)
                            continue;

                        var changes = src.GetChangesBetween(curr, parentName: parent);
                        children.AddRange(changes);
                    }
                    // Rows in this section are tagged from 0 with a local counter instead of the
                    // shared line counter, so these tags can repeat numbers used by other
                    // sections.
                    int index = 0;
                    children.ForEach(f => f.Tag = (XIndex)(index++));
                }

                result.AddRange(children);
            }
            // Subunit setup is compared type by type; each list pairs device items with backup
            // items by key, skips nulls and unmatched items, and numbers all rows together at the
            // end.
            if (restoreData.Module != null)
            {
                List<XChangesCore> children = new List<XChangesCore>();

                var exists = device.GetDataModuleSetup();

                // 3. ModuleSetup.

                // Types: CT3P
                if (exists.CT3P != null)
                {
                    // Null slots in the device's list are skipped.
                    foreach (ConfigCT3P src in exists.CT3P)
                    {
                        if (src == null)
                            continue;

                        // The backup's CT3P list is searched by SubunitID.
                        ConfigCT3P curr = restoreData.Module.CT3P
                            .FirstOrDefault(f => f.SubunitID == src.SubunitID);

                        if (curr == null)
                            continue;

                        // CT3P rows are labelled with the product type derived from the subunit's
                        // own type, while every other subunit type here uses a fixed label.
                        ManagedSubunitType type =
                            LanvoNix.Modbus.A2300.SubunitTypeTranslater.GetProductType(src.SubunitType);

                        String parent = String.Format("<{0}>", type);
                        // CT3P, CT1P and DO compare through GetChangesBetweenAlternative; the
                        // other subunit types call GetChangesBetween. In both cases the subunit ID
                        // is passed as the parent index.
                        var changes = src.GetChangesBetweenAlternative(
                            curr, parentName: parent, parentIndex: src.SubunitID);
                        children.AddRange(changes);
                    }
                }
                // Types: CT1P
                if (exists.CT1P != null)
                {
                    foreach (ConfigCT1P src in exists.CT1P)
                    {
                        if (src == null)
                            continue;
                        ConfigCT1P curr = restoreData.Module.CT1P
                            .FirstOrDefault(f => f.SubunitID == src.SubunitID);
                        if (curr == null)
                            continue;

                        String parent = String.Format("<{0}>", ManagedSubunitType.CT1P);
                        var changes = src.GetChangesBetweenAlternative(
                            curr, parentName: parent, parentIndex: src.SubunitID);
                        children.AddRange(changes);
                    }
                }
                // Types: CT1P3F
                if (exists.CT1P3F != null)
                {
                    foreach (ConfigCT1P3F src in exists.CT1P3F)
                    {
                        if (src == null)
                            continue;
                        ConfigCT1P3F curr = restoreData.Module.CT1P3F
                            .FirstOrDefault(f => f.SubunitID == src.SubunitID);
                        if (curr == null)
                            continue;

                        String parent = String.Format("<{0}>", ManagedSubunitType.CT1P3F);
                        var changes = src.GetChangesBetween(
                            curr, parentName: parent, parentIndex: src.SubunitID);
                        children.AddRange(changes);
                    }
                }
                // Types: IDC
                if (exists.IDCChannel != null)
                {
                    // Channel-based types match on both SubunitID and ChannelID, so two channels
                    // of one subunit are compared separately.
                    foreach (ConfigIDCChannel src in exists.IDCChannel)
                    {
                        if (src == null)
                            continue;
                        // A channel is compared only when the backup holds the same subunit and
                        // channel pair.
                        ConfigIDCChannel curr = restoreData.Module.IDCChannel
                            .FirstOrDefault(f => f.SubunitID == src.SubunitID && f.ChannelID == src.ChannelID);
                        if (curr == null)
                            continue;

                        String parent = String.Format("<{0}>", ManagedSubunitType.IDC);
                        var changes = src.GetChangesBetween(
                            curr, parentName: parent, parentIndex: src.SubunitID);
                        children.AddRange(changes);
                    }
                }
                // Types: VDC
                if (exists.VDCChannel != null)
                {
                    foreach (ConfigVDCChannel src in exists.VDCChannel)
                    {
                        if (src == null)
                            continue;
                        ConfigVDCChannel curr = restoreData.Module.VDCChannel
                            .FirstOrDefault(f => f.SubunitID == src.SubunitID && f.ChannelID == src.ChannelID);
                        if (curr == null)
                            continue;

                        String parent = String.Format("<{0}>", ManagedSubunitType.VDC);
                        var changes = src.GetChangesBetween(
                            curr, parentName: parent, parentIndex: src.SubunitID);
                        children.AddRange(changes);
                    }
                }
                // Types: DO
                if (exists.DOChannel != null)
                {
                    foreach (ConfigDOChannel src in exists.DOChannel)
                    {
                        if (src == null)
                            continue;
                        ConfigDOChannel curr = restoreData.Module.DOChannel
                            .FirstOrDefault(f => f.SubunitID == src.SubunitID && f.ChannelID == src.ChannelID);
                        if (curr == null)
                            continue;

                        String parent = String.Format("<{0}>", ManagedSubunitType.DO);
                        var changes = src.GetChangesBetweenAlternative(
                            curr, parentName: parent, parentIndex: src.SubunitID);
                        children.AddRange(changes);
                    }
                }
                // Types: SM
                if (exists.SM != null)
                {
                    foreach (ConfigSM src in exists.SM)
                    {
                        if (src == null)
                            continue;
                        ConfigSM curr = restoreData.Module.SM
                            .FirstOrDefault(f => f.SubunitID == src.SubunitID);
                        if (curr == null)
                            continue;

                        String parent = String.Format("<{0}>", ManagedSubunitType.SMOKE);
                        var changes = src.GetChangesBetween(
                            curr, parentName: parent, parentIndex: src.SubunitID);
                        children.AddRange(changes);
                    }
                }
                // Types: GAS
                if (exists.GAS != null)
                {
                    foreach (ConfigGAS src in exists.GAS)
                    {
                        if (src == null)
                            continue;
                        ConfigGAS curr = restoreData.Module.GAS
                            .FirstOrDefault(f => f.SubunitID == src.SubunitID);
                        if (curr == null)
                            continue;

                        String parent = String.Format("<{0}>", ManagedSubunitType.GAS);
                        var changes = src.GetChangesBetween(
                            curr, parentName: parent, parentIndex: src.SubunitID);
                        children.AddRange(changes);
                    }
                }
                // Types: TEMP
                if (exists.TEMP != null)
                {
                    foreach (ConfigTEMP src in exists.TEMP)
                    {
                        if (src == null)
                            continue;
                        ConfigTEMP curr = restoreData.Module.TEMP
                            .FirstOrDefault(f => f.SubunitID == src.SubunitID);
                        if (curr == null)
                            continue;

                        String parent = String.Format("<{0}>", ManagedSubunitType.TEMP);
                        var changes = src.GetChangesBetween(
                            curr, parentName: parent, parentIndex: src.SubunitID);
                        children.AddRange(changes);
                    }
                }
                // Types: TEMPV2
                if (exists.TEMPV2 != null)
                {
                    // TEMPV2 subunits are compared in three parts: the main settings, each
                    // sensor's event threshold and the difference event.
                    foreach (ConfigTEMPV2 src in exists.TEMPV2)
                    {
                        if (src == null)
                            continue;
                        ConfigTEMPV2 curr = restoreData.Module.TEMPV2
                            .FirstOrDefault(f => f.SubunitID == src.SubunitID);
                        if (curr == null)
                            continue;

                        String parent = "<" + ManagedSubunitType.TEMPV2.ToDisplayString() + ">";
                        // Properties selected by the BrowsableAttribute ignore type are left out
                        // of the main comparison.
                        var changes = src.GetChangesBetween(
                            curr, parentName: parent, parentIndex: src.SubunitID, onGetIgnoreDelegate: LanvoNix.View.Handler.WatchableIgnoreType.BrowsableAttribute);

                        children.AddRange(changes);

                        // Modbus V2 Event Threshold를 비교한다.
                        try
                        {
                            // Thresholds from both sides are paired by TsenID. If anything here
                            // throws, the catch below discards the error, keeps the rows already
                            // added and skips the rest of this subunit's event comparison.
                            var eventThresholdsX = src.GetEventThreshold();
                            var eventThresholdsY = curr.GetEventThreshold();

                            foreach (ConfigTEMPV2EventThr x in eventThresholdsX)
                            {
                                if (x == null)
                                    continue;
                                // A sensor with no threshold of the same TsenID in the backup is
                                // skipped.
                                var y = eventThresholdsY.FirstOrDefault(f => f.TsenID == x.TsenID);
                                if (y == null)
                                    continue;

                                String parent2 = String.Format("<{0}, {1} Event>",
                                    ManagedSubunitType.TEMPV2, x.TsenID.ToDisplayString());
                                var changes2 = x.GetChangesBetween(y, parentName: parent2, parentIndex: src.SubunitID);
                                children.AddRange(changes2);
                            }

                            // The difference event is compared only when both sides have one.
                            if (src.EventDiff != null && curr.EventDiff != null)
                            {
                                var x = src.EventDiff;
                                var y = curr.EventDiff;

                                String parent2 = String.Format("<{0}, Diff Event>", ManagedSubunitType.TEMPV2);
                                var changes2 = x.GetChangesBetween(y, parentName: parent2, parentIndex: src.SubunitID);
                                children.AddRange(changes2);
                            }
                        }
                        catch
                        {

                        }
                    }
                }
                // Types: DCM_New
                if (exists.DCM_New != null)
                {
                    // DCM subunits are compared on their settings and then on each event
                    // configuration.
                    foreach (ConfigDCM_New src in exists.DCM_New)
                    {
                        if (src == null)
                            continue;
                        ConfigDCM_New curr = restoreData.Module.DCM_New
                            .FirstOrDefault(f => f.SubunitID == src.SubunitID);
                        if (curr == null)
                            continue;

                        String parent = String.Format("<{0}>", ManagedSubunitType.DCM);
                        // Both the BrowsableAttribute and NoSetterProperty ignore types are
                        // applied, which leaves more properties out than the TEMPV2 comparison
                        // does.
                        var changes = src.GetChangesBetween(
                            curr, parentName: parent, parentIndex: src.SubunitID, onGetIgnoreDelegate: WatchableIgnoreType.BrowsableAttribute | WatchableIgnoreType.NoSetterProperty);

                        children.AddRange(changes);

                        // DCM Event에 대한 비교 추가.
                        try
                        {
                            // Events are compared only when both sides have a list, and they are
                            // paired by ChannelID and Category; a thrown error is discarded as in
                            // the TEMPV2 block.
                            if (src.ConfigEvents != null && curr.ConfigEvents != null)
                            {
                                foreach (ConfigDCMEvent x in src.ConfigEvents)
                                {
                                    if (x == null)
                                        continue;
                                    // Pairing on both keys keeps two categories of the same
                                    // channel apart.
                                    var y = curr.ConfigEvents.FirstOrDefault(f => f.ChannelID == x.ChannelID && f.Category == x.Category);
                                    if (y == null)
                                        continue;

                                    String parent2 = String.Format("<{0}, Chnl {1}>", ManagedSubunitType.DCM, x.ChannelID);
                                    var changes2 = x.GetChangesBetween(y, parentName: parent2, parentIndex: src.SubunitID);
                                    children.AddRange(changes2);
                                }
                            }

                        }
                        catch
                        {
                        }
                    }
                }

                // Every subunit row gets its number here, continuing from the sections before it.
                foreach (XChangesCore change in children)
                    change.Tag = (XIndex)(++line);

                result.AddRange(children);
            }
            // Energy set records are paired on SubunitID and FeederID, so one subunit with two
            // feeders gives two separate comparisons.
            if (restoreData.EnergySet != null)
            {
                List<XChangesCore> children = new List<XChangesCore>();

                var exists = device.GetDataModuleEnergySet();
                if (exists.Data != null)
                {
                    // 2. EnergySet.
                    foreach (BackupDataCT src in exists.Data)
                    {
                        // When the feeder is not None, its display name is appended to the section
                        // label.
                        String parent = "<" + A2300SetupType.EnergySet.ToDisplayString() + ">";
                        if (src.FeederID != FeederType.None)
                            parent = parent + " " + src.FeederID.ToDisplayString();

                        var curr = restoreData.EnergySet.Data.FirstOrDefault(f =>
                            f.SubunitID == src.SubunitID && f.FeederID == src.FeederID);
                        if (curr == null)
                            continue;

                        var changes = src.GetChangesBetween(curr, parentName: parent, parentIndex: src.SubunitID);
                        children.AddRange(changes);
                    }
                }
                foreach (XChangesCore change in children)
                    change.Tag = (XIndex)(++line);

                result.AddRange(children);
            }
            if (restoreData.EnergySetDCM != null)
            {
                List<XChangesCore> children = new List<XChangesCore>();

                var exists = device.GetDataModuleEnergySetDCM();
                if (exists.Data != null)
                {
                    // 2. EnergySet.
                    foreach (BackupDataDCM src in exists.Data)
                    {
                        // The DCM energy section uses the plain section label and pairs records on
                        // SubunitID only.
                        String parent = "<" + A2300SetupType.EnergySetDCM.ToDisplayString() + ">";

                        var curr = restoreData.EnergySetDCM.Data.FirstOrDefault(f =>
                            f.SubunitID == src.SubunitID);
                        if (curr == null)
                            continue;

                        var changes = src.GetChangesBetween(curr, parentName: parent, parentIndex: src.SubunitID);
                        children.AddRange(changes);
                    }
                }
                foreach (XChangesCore change in children)
                    change.Tag = (XIndex)(++line);

                result.AddRange(children);
            }
            if (restoreData.SummerTime != null)
            {
                StuffA2300SummerTimeConfig exists = device.GetSummerTimeConfig();

                using (ViewA2300SummerTimeConfig view = new ViewA2300SummerTimeConfig())
                {
                    view.Info.ApplyChanges(restoreData.SummerTime);

                    var changes = view.Info.GetChangesFrom(new[] { exists }, null, DIFF_MODE).ToList();

                    foreach (XChangesCore change in changes)
                    {
                        change.Name = "<" + A2300SetupType.SummerTime.ToDisplayString() + "> " + change.Name;
                        change.Tag = (XIndex)(++line);
                    }

                    result.AddRange(changes);
                }
            }
            if (restoreData.LedControl != null)
            {
                StuffA2300LedControlConfig exists = device.GetLedControlConfig();

                using (ViewA2300LedControlConfig view = new ViewA2300LedControlConfig())
                {
                    view.Info.ApplyChanges(restoreData.LedControl);

                    var changes = view.Info.GetChangesFrom(new[] { exists }, null, DIFF_MODE).ToList();

                    foreach (XChangesCore change in changes)
                    {
                        change.Name = "<" + A2300SetupType.LedControl.ToDisplayString() + "> " + change.Name;
                        change.Tag = (XIndex)(++line);
                    }

                    result.AddRange(changes);
                }
            }
            // Gateway setup compares gateway subunits by SubunitID and gateway channels by
            // SubunitID and ChannelID, with the same "<GW>" label for both.
            if (restoreData.ModuleGW != null)
            {
                List<XChangesCore> children = new List<XChangesCore>();

                var exists = device.GetDataModuleSetupGW();

                // 3. ModuleSetupGW.

                // Types: GW
                if (exists.GW != null)
                {
                    foreach (ConfigGW src in exists.GW)
                    {
                        if (src == null)
                            continue;

                        // Gateway items missing from the backup produce no rows.
                        ConfigGW curr = restoreData.ModuleGW.GW
                            .FirstOrDefault(f => f.SubunitID == src.SubunitID);

                        if (curr == null)
                            continue;

                        String parent = String.Format("<{0}>", ManagedSubunitType.GW);
                        var changes = src.GetChangesBetween(
                            curr, parentName: parent, parentIndex: src.SubunitID);
                        children.AddRange(changes);
                    }
                }
                // Types: GWChannel
                if (exists.GWChannel != null)
                {
                    foreach (ConfigGWChannel src in exists.GWChannel)
                    {
                        if (src == null)
                            continue;
                        // Channels pair on both IDs, as the channel types in the module section
                        // do.
                        ConfigGWChannel curr = restoreData.ModuleGW.GWChannel
                            .FirstOrDefault(f => f.SubunitID == src.SubunitID && f.ChannelID == src.ChannelID);
                        if (curr == null)
                            continue;

                        String parent = String.Format("<{0}>", ManagedSubunitType.GW);
                        var changes = src.GetChangesBetween(
                            curr, parentName: parent, parentIndex: src.SubunitID);
                        children.AddRange(changes);
                    }
                }
                foreach (XChangesCore change in children)
                {
                    change.Tag = (XIndex)(++line);
                }

                result.AddRange(children);
            }
            // User expressions are paired by Index, labelled with a two-digit index, and compared
            // with properties of the BrowsableAttribute ignore type left out.
            if (restoreData.UserExpr != null)
            {
                List<XChangesCore> children = new List<XChangesCore>();

                var exists = device.GetDataUserExpression();
                if (exists.Data != null)
                {
                    // 2. UserExpr.
                    foreach (ItemA2300UserExpr src in exists.Data)
                    {
                        String parent = String.Format(
                            "<{0}> <{1:D2}>",
                            A2300SetupType.UserExpression.ToDisplayString(),
                            src.Index);

                        // An expression present on the device but absent from the backup is
                        // skipped.
                        var curr = restoreData.UserExpr.Data.FirstOrDefault(f => f.Index == src.Index);
                        if (curr == null)
                            continue;

                        var changes = src.GetChangesBetween(curr, parentName: parent, onGetIgnoreDelegate: WatchableIgnoreType.BrowsableAttribute);
                        children.AddRange(changes);
                    }
                }
                foreach (XChangesCore change in children)
                    change.Tag = (XIndex)(++line);

                result.AddRange(children);
            }

            // The result holds sections in a fixed order, Measurement through UserExpr, with tags
            // increasing except in the module group section.
            return result;
        }
        #endregion
        #region Dispose

        /// <summary>
        /// Disposes the designer's component container when one exists, then lets the base control
        /// release the child controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: the close button and spinner start hidden, and the three bottom buttons
        /// are wired to the backup, restore and refresh handlers defined above.
        /// </summary>
        private void InitializeComponent()
        {
            sfd = new System.Windows.Forms.SaveFileDialog();
            ofd = new System.Windows.Forms.OpenFileDialog();
            usRight = new LanvoNix.Presentation.UserSideDock();
            usLeft = new LanvoNix.Presentation.UserSideDock();
            ubClose = new LanvoNix.Presentation.UserButtonExit();
            usTop = new LanvoNix.Presentation.UserMenuTitle();
            usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            userShape3 = new LanvoNix.Presentation.UserLabelUnderline();
            userTextBox9 = new LanvoNix.Presentation.UserTextBox();
            userTextBox6 = new LanvoNix.Presentation.UserTextBox();
            userTextBox5 = new LanvoNix.Presentation.UserTextBox();
            userTextBox4 = new LanvoNix.Presentation.UserTextBox();
            userShape9 = new LanvoNix.Presentation.UserLabelUnderline();
            userShape6 = new LanvoNix.Presentation.UserLabelUnderline();
            userShape5 = new LanvoNix.Presentation.UserLabelUnderline();
            userShape4 = new LanvoNix.Presentation.UserLabelUnderline();
            pBottom = new LanvoNix.Presentation.UserPanelTrail();
            userLoading = new LanvoNix.Presentation.UserLoading();
            usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            utbReset = new LanvoNix.Presentation.UserButtonTrail();
            utbBackup = new LanvoNix.Presentation.UserButtonTrail();
            utbRestore = new LanvoNix.Presentation.UserButtonTrail();
            pBottom.SuspendLayout();
            SuspendLayout();
            // 
            // usRight
            // 
            usRight.Dock = System.Windows.Forms.DockStyle.Right;
            usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            usRight.Location = new System.Drawing.Point(260, 24);
            usRight.Margin = new System.Windows.Forms.Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new System.Drawing.Size(10, 137);
            usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            usLeft.Location = new System.Drawing.Point(0, 24);
            usLeft.Margin = new System.Windows.Forms.Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new System.Drawing.Size(10, 137);
            usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ubClose.BackColor = System.Drawing.Color.White;
            ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new System.Drawing.Point(251, 5);
            ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Size = new System.Drawing.Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;
            // 
            // usTop
            // 
            usTop.Alignment = System.Drawing.StringAlignment.Near;
            usTop.BackColor = System.Drawing.Color.White;
            usTop.Dock = System.Windows.Forms.DockStyle.Top;
            usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            usTop.Location = new System.Drawing.Point(0, 0);
            usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new System.Drawing.Point(8, 0);
            usTop.Size = new System.Drawing.Size(270, 24);
            usTop.TabIndex = 0;
            usTop.Text = "Data Backup";
            // 
            // usCurrIPAddr
            // 
            usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            usCurrIPAddr.DefaultText = null;
            usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            usCurrIPAddr.ForeColor = System.Drawing.SystemColors.GrayText;
            usCurrIPAddr.Location = new System.Drawing.Point(142, 30);
            usCurrIPAddr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            usCurrIPAddr.Name = "usCurrIPAddr";
            usCurrIPAddr.ReadOnly = true;
            usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            usCurrIPAddr.Size = new System.Drawing.Size(115, 23);
            usCurrIPAddr.TabIndex = 5;
            // 
            // userShape3
            // 
            userShape3.Alignment = System.Drawing.StringAlignment.Near;
            userShape3.AllowNarrowSetWidth = true;
            userShape3.BackColorAlternative = System.Drawing.SystemColors.Window;
            userShape3.ForeColor = System.Drawing.SystemColors.GrayText;
            userShape3.Location = new System.Drawing.Point(13, 30);
            userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            userShape3.Name = "userShape3";
            userShape3.Offset = new System.Drawing.Point(1, 0);
            userShape3.Size = new System.Drawing.Size(123, 23);
            userShape3.TabIndex = 4;
            userShape3.Text = "IP Address";
            // 
            // userTextBox9
            // 
            userTextBox9.BackColor = System.Drawing.SystemColors.Window;
            userTextBox9.DefaultText = null;
            userTextBox9.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            userTextBox9.ForeColor = System.Drawing.SystemColors.GrayText;
            userTextBox9.Location = new System.Drawing.Point(142, 130);
            userTextBox9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            userTextBox9.Name = "userTextBox9";
            userTextBox9.ReadOnly = true;
            userTextBox9.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            userTextBox9.Size = new System.Drawing.Size(115, 23);
            userTextBox9.TabIndex = 13;
            // 
            // userTextBox6
            // 
            userTextBox6.BackColor = System.Drawing.SystemColors.Window;
            userTextBox6.DefaultText = null;
            userTextBox6.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            userTextBox6.ForeColor = System.Drawing.SystemColors.GrayText;
            userTextBox6.Location = new System.Drawing.Point(142, 105);
            userTextBox6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            userTextBox6.Name = "userTextBox6";
            userTextBox6.ReadOnly = true;
            userTextBox6.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            userTextBox6.Size = new System.Drawing.Size(115, 23);
            userTextBox6.TabIndex = 11;
            // 
            // userTextBox5
            // 
            userTextBox5.BackColor = System.Drawing.SystemColors.Window;
            userTextBox5.DefaultText = null;
            userTextBox5.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            userTextBox5.ForeColor = System.Drawing.SystemColors.GrayText;
            userTextBox5.Location = new System.Drawing.Point(142, 80);
            userTextBox5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            userTextBox5.Name = "userTextBox5";
            userTextBox5.ReadOnly = true;
            userTextBox5.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            userTextBox5.Size = new System.Drawing.Size(115, 23);
            userTextBox5.TabIndex = 9;
            // 
            // userTextBox4
            // 
            userTextBox4.BackColor = System.Drawing.SystemColors.Window;
            userTextBox4.DefaultText = null;
            userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            userTextBox4.ForeColor = System.Drawing.SystemColors.GrayText;
            userTextBox4.Location = new System.Drawing.Point(142, 55);
            userTextBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            userTextBox4.Name = "userTextBox4";
            userTextBox4.ReadOnly = true;
            userTextBox4.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            userTextBox4.Size = new System.Drawing.Size(115, 23);
            userTextBox4.TabIndex = 7;
            // 
            // userShape9
            // 
            userShape9.Alignment = System.Drawing.StringAlignment.Near;
            userShape9.AllowNarrowSetWidth = true;
            userShape9.BackColorAlternative = System.Drawing.SystemColors.Window;
            userShape9.ForeColor = System.Drawing.SystemColors.GrayText;
            userShape9.Location = new System.Drawing.Point(13, 130);
            userShape9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            userShape9.Name = "userShape9";
            userShape9.Offset = new System.Drawing.Point(1, 0);
            userShape9.Size = new System.Drawing.Size(123, 23);
            userShape9.TabIndex = 12;
            userShape9.Text = "Kernel Version";
            // 
            // userShape6
            // 
            userShape6.Alignment = System.Drawing.StringAlignment.Near;
            userShape6.AllowNarrowSetWidth = true;
            userShape6.BackColorAlternative = System.Drawing.SystemColors.Window;
            userShape6.ForeColor = System.Drawing.SystemColors.GrayText;
            userShape6.Location = new System.Drawing.Point(13, 105);
            userShape6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            userShape6.Name = "userShape6";
            userShape6.Offset = new System.Drawing.Point(1, 0);
            userShape6.Size = new System.Drawing.Size(123, 23);
            userShape6.TabIndex = 10;
            userShape6.Text = "Firmware Version";
            // 
            // userShape5
            // 
            userShape5.Alignment = System.Drawing.StringAlignment.Near;
            userShape5.AllowNarrowSetWidth = true;
            userShape5.BackColorAlternative = System.Drawing.SystemColors.Window;
            userShape5.ForeColor = System.Drawing.SystemColors.GrayText;
            userShape5.Location = new System.Drawing.Point(13, 80);
            userShape5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            userShape5.Name = "userShape5";
            userShape5.Offset = new System.Drawing.Point(1, 0);
            userShape5.Size = new System.Drawing.Size(123, 23);
            userShape5.TabIndex = 8;
            userShape5.Text = "Application Version";
            // 
            // userShape4
            // 
            userShape4.Alignment = System.Drawing.StringAlignment.Near;
            userShape4.AllowNarrowSetWidth = true;
            userShape4.BackColorAlternative = System.Drawing.SystemColors.Window;
            userShape4.ForeColor = System.Drawing.SystemColors.GrayText;
            userShape4.Location = new System.Drawing.Point(13, 55);
            userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            userShape4.Name = "userShape4";
            userShape4.Offset = new System.Drawing.Point(1, 0);
            userShape4.Size = new System.Drawing.Size(123, 23);
            userShape4.TabIndex = 6;
            userShape4.Text = "Hardware Version";
            // 
            // pBottom
            // 
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(usBottom);
            pBottom.Controls.Add(utbReset);
            pBottom.Controls.Add(utbBackup);
            pBottom.Controls.Add(utbRestore);
            pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            pBottom.Location = new System.Drawing.Point(0, 161);
            pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            pBottom.Name = "pBottom";
            pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            pBottom.Size = new System.Drawing.Size(270, 48);
            pBottom.TabIndex = 14;
            // 
            // userLoading
            // 
            userLoading.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            userLoading.ForeColor = System.Drawing.Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new System.Drawing.Point(164, 7);
            userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new System.Drawing.Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 0;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;
            // 
            // usBottom
            // 
            usBottom.Alignment = System.Drawing.StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
            usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            usBottom.ForeColor = System.Drawing.Color.White;
            usBottom.Location = new System.Drawing.Point(12, 32);
            usBottom.Margin = new System.Windows.Forms.Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new System.Drawing.Point(-1, 1);
            usBottom.Size = new System.Drawing.Size(246, 15);
            usBottom.TabIndex = 4;
            // 
            // utbReset
            // 
            utbReset.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            utbReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            utbReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            utbReset.Image = null;
            utbReset.ImagePadding = new System.Windows.Forms.Padding(0);
            utbReset.Location = new System.Drawing.Point(192, 7);
            utbReset.Name = "utbReset";
            utbReset.Size = new System.Drawing.Size(65, 22);
            utbReset.TabIndex = 1;
            utbReset.Text = "Refresh";
            utbReset.Click += UsReset_Click;
            // 
            // utbBackup
            // 
            utbBackup.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            utbBackup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            utbBackup.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            utbBackup.Image = null;
            utbBackup.ImagePadding = new System.Windows.Forms.Padding(0);
            utbBackup.Location = new System.Drawing.Point(13, 7);
            utbBackup.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            utbBackup.Name = "utbBackup";
            utbBackup.Size = new System.Drawing.Size(55, 22);
            utbBackup.TabIndex = 2;
            utbBackup.Text = "Backup";
            utbBackup.Click += UtbBackup_Click;
            // 
            // utbRestore
            // 
            utbRestore.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            utbRestore.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            utbRestore.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            utbRestore.Image = null;
            utbRestore.ImagePadding = new System.Windows.Forms.Padding(0);
            utbRestore.Location = new System.Drawing.Point(71, 7);
            utbRestore.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            utbRestore.Name = "utbRestore";
            utbRestore.Size = new System.Drawing.Size(55, 22);
            utbRestore.TabIndex = 3;
            utbRestore.Text = "Restore";
            utbRestore.Click += UtbRestore_Click;
            // 
            // ViewA2300DataBackup2
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(ubClose);
            Controls.Add(usTop);
            Controls.Add(usCurrIPAddr);
            Controls.Add(userShape3);
            Controls.Add(userTextBox9);
            Controls.Add(userTextBox6);
            Controls.Add(userTextBox5);
            Controls.Add(userTextBox4);
            Controls.Add(userShape9);
            Controls.Add(userShape6);
            Controls.Add(userShape5);
            Controls.Add(userShape4);
            Controls.Add(pBottom);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            Name = "ViewA2300DataBackup2";
            Size = new System.Drawing.Size(270, 209);
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        #region Nested Member

        private UserButtonTrail utbReset;
        private UserTextBox usCurrIPAddr;
        private UserLabelUnderline userShape3;
        private UserButtonTrail utbRestore;
        private UserButtonTrail utbBackup;
        /// <summary>
        /// Save and open dialogs are created by the designer, given their filters and folder in the
        /// constructor, and reused for every backup and restore.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.Windows.Forms.OpenFileDialog ofd;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserPanelTrail pBottom;
        /// <summary>
        /// Spinner shown while an operation runs and hidden again by each completion callback.
        /// </summary>
        private UserLoading userLoading;
        /// <summary>
        /// Status line that each completion callback rewrites with the operation name, counter,
        /// time and duration.
        /// </summary>
        private UserLabelUnderline usBottom;
        private UserLabelUnderline userShape4;
        private UserLabelUnderline userShape5;
        private UserLabelUnderline userShape6;
        private UserLabelUnderline userShape9;
        private UserTextBox userTextBox4;
        private UserTextBox userTextBox5;
        private UserTextBox userTextBox6;
        private UserTextBox userTextBox9;
        /// <summary>
        /// Stays null unless the designer adds components; Dispose checks for null before disposing
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
        #endregion
    }
}
