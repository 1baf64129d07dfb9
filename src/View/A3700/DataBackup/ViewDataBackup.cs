/*
 * Provides a WinForms panel that backs up, restores and checks the setup of a group of A3700
 * devices over Modbus TCP, using XML backup files. AssignMany stores the selected device
 * addresses, and every device operation then runs against that list through WatchableHandler.
 * Backup reads the chosen setup sections from each device, drops the ones that cannot be
 * serialized, and saves them with a timestamp. Restore loads a file, lets the user narrow the
 * sections, shows a per-device diff of backup values against live values, and then writes the
 * rest. Check lists every value stored in a file. All device work is dispatched under one lock
 * that is shared with closing the panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.IO;
using LanvoNix.View.Borderless;
using LanvoNix.Presentation;
using LanvoNix.View.A3700;
using LanvoNix.View.A3700.Basic;
using LanvoNix.View.A3700.Module.Setup;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using System.Linq;
using System.Text.RegularExpressions;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using _Encoding = System.Text.Encoding;
using System.Threading.Tasks;

using _Int32 = System.Int32;

namespace LanvoNix.View.A3700.DataBackup
{
  [ToolboxItem(false)]
  public class ViewDataBackup : UserControl, IPollable
  {
    #region Field

    /// <summary>
    /// Fixed texts for the file-format and backup-failure dialogs. MESSAGE_HAS_ERROR ends with a
    /// blank line because the list of failed sections is appended straight after it.
    /// </summary>
    public static readonly string
      MESSAGE_INVALID_FORMAT = "The file format or file extension is not valid.",
      CAPTION_INVALID_FORMAT = "Invalid file format",
      MESSAGE_HAS_ERROR = "Unable to backup for the following SETUP.\r\nDo you want to backup except that SETUP?\r\n\r\n",
      CAPTION_HAS_ERROR = "Backup failure";

    /// <summary>
    /// Absolute "Backup" folder under My Documents. It is set once per process and is the starting
    /// folder of both file dialogs.
    /// </summary>
    private static readonly string _backupPath;
    /// <summary>
    /// Sorts backup entries by their IP address string before saving, so the entries in a file come
    /// out in address order.
    /// </summary>
    private static readonly ComparerIPAddress _comparer;

    /// <summary>
    /// Running counter shown in the status line. Refresh, backup and restore completions each
    /// pre-increment it, so the first completed operation shows #1.
    /// </summary>
    private _Int32 _count = 0;

    private bool _isUserDisposable = false;

    #endregion

    #region Constructors

    /// <summary>
    /// Runs once before the first instance is created. It creates the backup folder if it is
    /// missing, so the dialogs never point at a folder that does not exist.
    /// </summary>
    static ViewDataBackup()
    {
      _backupPath = Path.Combine(UserFileSystemAccess.GetMyDocuments(), "Backup");
      _comparer = new ComparerIPAddress();
      if (!Directory.Exists(_backupPath))
        Directory.CreateDirectory(_backupPath);
    }

    /// <summary>
    /// Both dialogs share one filter whose first entry is *.bak, so backup files are listed by
    /// default.
    /// </summary>
    public ViewDataBackup()
    {
      InitializeComponent();

      ofd.Filter = "backup files (*.bak)|*.bak|all files (*.*)|*.*";
      sfd.Filter = "backup files (*.bak)|*.bak|all files (*.*)|*.*";
      ofd.InitialDirectory = _backupPath;
      sfd.InitialDirectory = _backupPath;
    }

    #endregion

    #region Property

    /// <summary>
    /// Showing the close button is tied to this flag. When it is false the panel can only be
    /// removed by its host.
    /// </summary>
    public bool IsUserDisposable
    {
      get => _isUserDisposable;
      set
      {
        _isUserDisposable = value;
        ubClose.Visible = value;
      }
    }

    #endregion

    #region Method

    /// <summary>
    /// Wires the read-only boxes and their labels to the fields of _info. Each field drives both
    /// the text and the background colour, so once a refresh updates _info the display follows
    /// without further code here.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      #region XXXXX Binding UI Controls [NAME, VERSION]

      // One provider instance is shared by the four version boxes; the IP box uses its own
      // provider.
      var provider = new ProviderUshortExponent(0, 65535, 2);

      usCurrIPAddr.AddBindingWithEvents(f => f.Text, _info.IPAddressBytes, i => i.Parameter, new ProviderIPAddress());

      userTextBox4.AddBindingWithEvents(f => f.Text, _info.HardwareVersion, i => i.Parameter, provider);
      userTextBox5.AddBindingWithEvents(f => f.Text, _info.ApplicationVersion, i => i.Parameter, provider);
      userTextBox6.AddBindingWithEvents(f => f.Text, _info.FirmwareVersion, i => i.Parameter, provider);
      userTextBox9.AddBindingWithEvents(f => f.Text, _info.KernelVersion, i => i.Parameter, provider);

      #endregion

      #region XXXXX Binding UI Controls [COLOR]

      // The colour bindings mirror the text bindings above, so a box is tinted by the same watch
      // field that fills its text.
      usCurrIPAddr.AddBindingWithEvents(f => f.BackColor, _info.IPAddressBytes, i => i.BackColor);

      userTextBox4.AddBindingWithEvents(f => f.BackColor, _info.HardwareVersion, i => i.BackColor);
      userTextBox5.AddBindingWithEvents(f => f.BackColor, _info.ApplicationVersion, i => i.BackColor);
      userTextBox6.AddBindingWithEvents(f => f.BackColor, _info.FirmwareVersion, i => i.BackColor);
      userTextBox9.AddBindingWithEvents(f => f.BackColor, _info.KernelVersion, i => i.BackColor);

      // The underline labels take their colour from the same field as the box next to them. The
      // extra arguments differ from those used for the boxes.
      userShape3.AddBindingWithEvents(f => f.BackColor, _info.IPAddressBytes, i => i.BackColor, null, true);

      userShape4.AddBindingWithEvents(f => f.BackColor, _info.HardwareVersion, i => i.BackColor, null, true);
      userShape5.AddBindingWithEvents(f => f.BackColor, _info.ApplicationVersion, i => i.BackColor, null, true);
      userShape6.AddBindingWithEvents(f => f.BackColor, _info.FirmwareVersion, i => i.BackColor, null, true);
      userShape9.AddBindingWithEvents(f => f.BackColor, _info.KernelVersion, i => i.BackColor, null, true);

      #endregion

      // The base call runs after the bindings are in place, so any Load handlers already see them.
      base.OnLoad(e);
    }

    /// <summary>
    /// Stores the device list used by every later operation and returns true only when it changed.
    /// SequenceEqual is order-sensitive, so ["a","b"] after ["b","a"] counts as a change. The list
    /// is copied so that later edits by the caller do not affect this panel. A null list throws
    /// from SequenceEqual.
    /// </summary>
    public bool AssignMany(string singleAddress, List<string> addressList)
    {
      if (addressList.SequenceEqual(_lastIPAddress))
        return false;

      _lastIPAddress = new List<string>(addressList);
      return true;
    }

    public void ApplyMany(List<string> ipAddrApply = null)
    {

    }

    /// <summary>
    /// Current target devices. It starts empty and is replaced only by AssignMany. Refresh, backup
    /// and restore all pass it to WatchableHandler.
    /// </summary>
    protected List<string> _lastIPAddress = new List<string>();

    /// <summary>
    /// Serialises dispatching of refresh, backup and restore with closing the panel, so the control
    /// is not disposed while a new operation is being started.
    /// </summary>
    private readonly object _syncObject = new object();
    /// <summary>
    /// Watch model bound to the version and IP boxes in OnLoad and handed to WatchableHandler as
    /// the refresh target.
    /// </summary>
    private readonly WatchDataBackupInfo _info = new WatchDataBackupInfo();

    /// <summary>
    /// Disables the action buttons and shows the spinner, then asks WatchableHandler to read system
    /// info from every device in _lastIPAddress using GetLambda. The completion callback writes the
    /// status line with the elapsed milliseconds and turns the buttons back on.
    /// </summary>
    public void RefreshMany()
    {
      lock (_syncObject)
      {
        // RunSynchronously runs these UI changes inline before the refresh request is issued.
        new Task(() =>
        {
          utbCheck.Enabled = false;
          utbRestore.Enabled = false;
          utbBackup.Enabled = false;
          utbReset.Enabled = false;
          userLoading.Visible = true;
        }).RunSynchronously();

        WatchableHandler
          .From(DaldadexType.A3700, 0)
          .Refresh(_lastIPAddress, _info, GetLambda, ts =>
          {
            // Status format example: the third operation, finishing after 152.4 ms, shows "Refresh
            // | #3 | 14:05:09 | 152 ms".
            usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
              ++_count, DateTime.Now, ts.TotalMilliseconds);

            utbCheck.Enabled = true;
            utbRestore.Enabled = true;
            utbBackup.Enabled = true;
            utbReset.Enabled = true;
            userLoading.Visible = false;
          }, true);
      }
    }

    public void CompareMany()
    {

    }

    /// <summary>
    /// Projection applied to each connected device during refresh. It reads the system info block
    /// once and copies four version fields plus the raw address bytes into a StuffDataBackupInfo.
    /// The cast assumes that every client produced by the A3700 handler is an A3700Device.
    /// </summary>
    private StuffDataBackupInfo GetLambda(ModbusTcpClient d)
    {
      var device = (A3700Device)d;
      var system = device.GetSystemInfo();

      return new StuffDataBackupInfo
      {
        HardwareVersion = system.PcbVersion,
        ApplicationVersion = system.ApplicationVersion,
        FirmwareVersion = system.McuFirmwareVersion,
        KernelVersion = system.KernelVersion,

        IPAddressBytes = d.IpEndpoint.Address.GetAddressBytes()
      };
    }

    /// <summary>
    /// The "Refresh" button re-reads device info for the current address list.
    /// </summary>
    private void UsReset_Click(object sender, EventArgs e)
    {
      RefreshMany();
    }

    private void UbCompare_Click(object sender, EventArgs e)
    {
      CompareMany();
    }

    /// <summary>
    /// Only acts when the panel sits directly in a Panel. Otherwise the click is ignored and
    /// nothing is disposed.
    /// </summary>
    private void UbClose_Click(object sender, EventArgs e)
    {
      var panel = Parent as Panel;
      if (panel == null)
        return;

      // Removing and disposing under the same lock as the device operations keeps a refresh,
      // backup or restore from being dispatched halfway through the teardown.
      lock (_syncObject)
      {
        panel.Controls.Remove(this);
        Dispose();
      }
    }

    /// <summary>
    /// Asks which setup sections to back up, then for a file name. Cancelling either dialog ends
    /// the action without contacting any device.
    /// </summary>
    private void UtbBackup_Click(object sender, EventArgs e)
    {
      #region XXXXX User Action

      var ctrl = new PanelSetupBackup();
      var popup = new FormPopupBox()
      {
        Ctrl = ctrl,
        StartPosition = FormStartPosition.CenterParent
      };
      var result = popup.ShowDialog();
      if (result != DialogResult.OK)
        return;

      // Default file name is a fixed prefix followed by the current time formatted by MakeString.
      sfd.FileName = string.Format(@"A3700.Backup.1.37.{0}", DateTime.Now.MakeString());
      if (sfd.ShowDialog() != DialogResult.OK)
        return;

      #endregion

      SaveBackupData(ctrl.TargetSetupType, sfd.FileName);
    }

    /// <summary>
    /// Loads a backup file, offers only the sections that the file contains, removes the sections
    /// the user leaves unticked, and passes the rest to RestoreBackupData.
    /// </summary>
    private void UtbRestore_Click(object sender, EventArgs e)
    {
      #region XXXXX UserAction

      var result = ofd.ShowDialog();
      if (result != DialogResult.OK)
        return;

      bool isSucceed;
      DataBackupCollection dbResolved;
      // The current format is a DataBackupCollection that carries a creation time. If that fails,
      // the file is retried as a bare list of DataBackup entries, and the creation time is then
      // unknown (null).
      isSucceed = XmlSerializer<DataBackupCollection>.TryLoadData(ofd.FileName, out dbResolved);
      if (!isSucceed)
      {
        List<DataBackup> dataResolved;
        isSucceed = XmlSerializer<List<DataBackup>>.TryLoadData(ofd.FileName, out dataResolved);
        if (isSucceed)
          dbResolved = new DataBackupCollection
          {
            Data = dataResolved,
            CreationTime = null
          };
      }
      // Either loader may report success yet still produce no usable data, so null results are
      // rejected here together with outright failures.
      if (!isSucceed || dbResolved == null || dbResolved.Data == null)
      {
        MessageBox2.Show(
          MESSAGE_INVALID_FORMAT,
          CAPTION_INVALID_FORMAT,
          MessageBoxButtons.OKCancel,
          MessageBoxDefaultButton.Button1);
        return;
      }

      // A section flag is set when at least one device entry in the file holds that section. For
      // example, if two devices are stored and only one has Ntp while neither has Event, Ntp is
      // offered and Event is not. Module also needs a non-empty list.
      var filter = SetupType.None;
      if (dbResolved.Data.Any(f => f.Measurement != null)) filter |= SetupType.Measurement;
      if (dbResolved.Data.Any(f => f.EnergyLevel != null)) filter |= SetupType.EnergyLevel;
      if (dbResolved.Data.Any(f => f.Phase != null)) filter |= SetupType.Phase;
      if (dbResolved.Data.Any(f => f.Aggregation != null)) filter |= SetupType.Aggregation;
      if (dbResolved.Data.Any(f => f.Ethernet != null)) filter |= SetupType.Ethernet;
      if (dbResolved.Data.Any(f => f.Serial != null)) filter |= SetupType.Serial;
      if (dbResolved.Data.Any(f => f.Ntp != null)) filter |= SetupType.Ntp;
      if (dbResolved.Data.Any(f => f.Rstp != null)) filter |= SetupType.Rstp;
      if (dbResolved.Data.Any(f => f.SummerTime != null)) filter |= SetupType.SummerTime;
      if (dbResolved.Data.Any(f => f.UserInterface != null)) filter |= SetupType.UserInterface;
      if (dbResolved.Data.Any(f => f.General != null)) filter |= SetupType.General;
      if (dbResolved.Data.Any(f => f.UserArea != null)) filter |= SetupType.UserArea;
      if (dbResolved.Data.Any(f => f.LED != null)) filter |= SetupType.LED;
      if (dbResolved.Data.Any(f => f.DipSwell != null)) filter |= SetupType.DipSwell;
      if (dbResolved.Data.Any(f => f.Event != null)) filter |= SetupType.Event;
      if (dbResolved.Data.Any(f => f.Module != null && f.Module.Count > 0)) filter |= SetupType.Module;

      var ctrl = new PanelSetupRestore()
      {
        CreationTime = dbResolved.CreationTime,
        SourceSetupValid = filter
      };
      var popup = new FormPopupBox()
      {
        Ctrl = ctrl,
        StartPosition = FormStartPosition.CenterParent
      };
      var result2 = popup.ShowDialog();
      if (result2 != DialogResult.OK)
        return;

      // Nulls every section the user did not choose, on every device entry.
      // RestorBackupData_SetMethod and the diff both skip null sections, so this is what limits
      // the restore.
      foreach (var v in dbResolved.Data)
      {
        if (!ctrl.TargetSetupType.HasFlag(SetupType.Measurement)) v.Measurement = null;
        if (!ctrl.TargetSetupType.HasFlag(SetupType.EnergyLevel)) v.EnergyLevel = null;
        if (!ctrl.TargetSetupType.HasFlag(SetupType.Phase)) v.Phase = null;
        if (!ctrl.TargetSetupType.HasFlag(SetupType.Aggregation)) v.Aggregation = null;
        if (!ctrl.TargetSetupType.HasFlag(SetupType.Ethernet)) v.Ethernet = null;
        if (!ctrl.TargetSetupType.HasFlag(SetupType.Serial)) v.Serial = null;
        if (!ctrl.TargetSetupType.HasFlag(SetupType.Ntp)) v.Ntp = null;
        if (!ctrl.TargetSetupType.HasFlag(SetupType.Rstp)) v.Rstp = null;
        if (!ctrl.TargetSetupType.HasFlag(SetupType.SummerTime)) v.SummerTime = null;
        if (!ctrl.TargetSetupType.HasFlag(SetupType.UserInterface)) v.UserInterface = null;
        if (!ctrl.TargetSetupType.HasFlag(SetupType.General)) v.General = null;
        if (!ctrl.TargetSetupType.HasFlag(SetupType.UserArea)) v.UserArea = null;
        if (!ctrl.TargetSetupType.HasFlag(SetupType.LED)) v.LED = null;
        if (!ctrl.TargetSetupType.HasFlag(SetupType.DipSwell)) v.DipSwell = null;
        if (!ctrl.TargetSetupType.HasFlag(SetupType.Event)) v.Event = null;
        if (!ctrl.TargetSetupType.HasFlag(SetupType.Module)) v.Module = null;
      }

      #endregion

      RestoreBackupData(dbResolved.Data);
    }

    /// <summary>
    /// Loads a backup file the same way as restore and opens a non-modal comparison popup. The
    /// popup receives the data and CheckBackupData, which it can call to list every stored value.
    /// </summary>
    private void UtbCheck_Click(object sender, EventArgs e)
    {
      #region XXXXX UserAction

      var result = ofd.ShowDialog();
      if (result != DialogResult.OK)
        return;

      bool isSucceed;
      DataBackupCollection dbResolved;
      isSucceed = XmlSerializer<DataBackupCollection>.TryLoadData(ofd.FileName, out dbResolved);
      if (!isSucceed)
      {
        List<DataBackup> dataResolved;
        isSucceed = XmlSerializer<List<DataBackup>>.TryLoadData(ofd.FileName, out dataResolved);
        if (isSucceed)
          dbResolved = new DataBackupCollection
          {
            Data = dataResolved,
            CreationTime = null
          };
      }
      if (!isSucceed || dbResolved == null || dbResolved.Data == null)
      {
        MessageBox2.Show(
          MESSAGE_INVALID_FORMAT,
          CAPTION_INVALID_FORMAT,
          MessageBoxButtons.OKCancel,
          MessageBoxDefaultButton.Button1);
        return;
      }

      var ctrl = new PanelBackupRestoreComparison()
      {
        Data = dbResolved.Data,
        CheckBackupData = CheckBackupData,
      };

      var popup = new FormPopupBox()
      {
        Ctrl = ctrl,
        StartPosition = FormStartPosition.CenterParent
      };
      // Show, not ShowDialog, so the panel stays usable while the popup is open.
      popup.Show();

      #endregion
    }

    /// <summary>
    /// For each device in _lastIPAddress, reads each section selected in filter. A section that
    /// cannot be serialized is dropped and an error is recorded for it. After all devices respond,
    /// the results are sorted, any errors are reported, and the collection is saved to fileName.
    /// </summary>
    private void SaveBackupData(SetupType filter, string fileName)
    {
      lock (_syncObject)
      {
        // Only the spinner is shown here; the buttons are not disabled during a backup.
        new Task(() => userLoading.Visible = true).RunSynchronously();

        WatchableHandler
          .From(DaldadexType.A3700, 0)
          .Refresh(_lastIPAddress, d =>
          {
            var device = (A3700Device)d;
            // Both the text and the byte form of the address are stored. Restore matches devices
            // by the bytes, while sorting and error messages use the text.
            var result = new DataBackup
            {
              IPAddress = $"{d.IpEndpoint.Address}",
              IPAddressBytes = d.IpEndpoint.Address.GetAddressBytes(),

              Errors = new List<DataError>()
            };

            // FilterError returns the section itself when it serializes and null when it does not,
            // so a bad section is left out of the file instead of stopping the whole backup.
            if (filter.HasFlag(SetupType.Measurement)) result.Measurement = FilterError(result.Errors, SetupType.Measurement, device.GetMeasurementSetup());
            if (filter.HasFlag(SetupType.EnergyLevel)) result.EnergyLevel = FilterError(result.Errors, SetupType.EnergyLevel, device.GetEnergyLevelSetup());
            if (filter.HasFlag(SetupType.Phase)) result.Phase = FilterError(result.Errors, SetupType.Phase, device.GetPhaseSetup());
            if (filter.HasFlag(SetupType.Aggregation)) result.Aggregation = FilterError(result.Errors, SetupType.Aggregation, device.GetAggregationSetup());
            if (filter.HasFlag(SetupType.Ethernet)) result.Ethernet = FilterError(result.Errors, SetupType.Ethernet, device.GetNetworkSetup());
            if (filter.HasFlag(SetupType.Serial)) result.Serial = FilterError(result.Errors, SetupType.Serial, device.GetSerialSetup());
            if (filter.HasFlag(SetupType.Ntp)) result.Ntp = FilterError(result.Errors, SetupType.Ntp, device.GetNtpSetup());
            if (filter.HasFlag(SetupType.Rstp)) result.Rstp = FilterError(result.Errors, SetupType.Rstp, device.GetRstpSetup());
            if (filter.HasFlag(SetupType.SummerTime)) result.SummerTime = FilterError(result.Errors, SetupType.SummerTime, device.GetSummerTimeSetup());
            if (filter.HasFlag(SetupType.UserInterface)) result.UserInterface = FilterError(result.Errors, SetupType.UserInterface, device.GetUserInterfaceSetup());
            if (filter.HasFlag(SetupType.General)) result.General = FilterError(result.Errors, SetupType.General, device.GetGeneralSetup());
            if (filter.HasFlag(SetupType.UserArea)) result.UserArea = FilterError(result.Errors, SetupType.UserArea, device.GetUserAreaSetup());
            if (filter.HasFlag(SetupType.LED)) result.LED = FilterError(result.Errors, SetupType.LED, device.GetLedSetup());
            if (filter.HasFlag(SetupType.DipSwell)) result.DipSwell = FilterError(result.Errors, SetupType.DipSwell, device.GetDipSwellSetup());
            if (filter.HasFlag(SetupType.Event)) result.Event = FilterError(result.Errors, SetupType.Event, device.GetEventSetup());
            // Modules are checked one at a time. A module that fails to serialize is skipped and,
            // when a detail is available, an error naming its ID and type is added, so the other
            // modules are still saved.
            if (filter.HasFlag(SetupType.Module))
            {
              var raw = device.GetSetupModule().Modules;
              var module = new List<SetupModule>();
              foreach (var v in raw)
              {
                var text = string.Empty;
                var detail = string.Empty;
                var isSucceed = XmlSerializer<SetupModule>.TrySaveDataToText(v, out text, out detail);
                if (!isSucceed)
                {
                  if (detail != null)
                  {
                    var d2 = $"{v.ModuleID}, {v.ModuleType}, {detail}";
                    result.Errors.Add(new DataError(SetupType.Module, d2));
                  }
                }
                else
                {
                  module.Add(v);
                }
              }

              result.Module = module;
            }

            return result;
          }, (ts, result) =>
          {
            usBottom.Text = string.Format("Backup | #{0} | {1:HH:mm:ss} | {2:f0} ms",
              ++_count, DateTime.Now, ts.TotalMilliseconds);

            userLoading.Visible = false;

            // A null or empty result means no device answered, so nothing is saved and no message
            // is shown.
            if (result == null || result.Count <= 0)
              return;

            var rsp = result.OrderBy(f => f.IPAddress, _comparer).ToList();

            // Flattens the per-device error lists into (address, section, message) rows while
            // keeping the sorted device order.
            var errors = rsp.SelectMany(f => f.Errors, (f, g) => new { f.IPAddress, g.Src, g.Message });
            if (errors.Count() > 0)
            {
              var message2 = errors
                .Select(f => $"— {f.IPAddress}, <{f.Src.ToDisplayString()}>, {f.Message}")
                .Aggregate((f, g) => f + Environment.NewLine + g);

              var result2 = MessageBox2.Show(
                MESSAGE_HAS_ERROR + message2,
                CAPTION_HAS_ERROR,
                MessageBoxButtons.OKCancel,
                480,
                MessageBoxDefaultButton.Button1);
              // Cancel discards the whole backup. OK saves the data with the failed sections left
              // out.
              if (result2 == DialogResult.Cancel)
                return;
            }

            var data = new DataBackupCollection
            {
              Data = rsp,
              CreationTime = DateTime.Now
            };

            if (!XmlSerializer<DataBackupCollection>.TrySaveData(fileName, data))
              MessageBox2.Show("The backup file could not be saved.", "Save failed", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
          }, false);
      }
    }

    /// <summary>
    /// Builds a diff for confirmation and then writes the backup to each selected device through
    /// ApplyChangesForBackup. The changes delegate supplies the diff for a device and the set
    /// delegate performs the writes.
    /// </summary>
    private void RestoreBackupData(List<DataBackup> data)
    {
      lock (_syncObject)
      {
        #region XXXXX Diff

        // Addresses that are stored in the backup but not selected become "Device not selected."
        // rows with Prev "X". Except also removes duplicate addresses.
        var initial = data
          .Select(f => f.IPAddress)
          .Except(_lastIPAddress)
          .Select(f => new XChangesForBackup
          {
            Address = f,
            Name = "Device not selected.",
            Prev = "X"
          })
          .ToList();

        #endregion

        new Task(() =>
        {
          userLoading.Visible = true;

          utbBackup.Enabled = false;
          utbRestore.Enabled = false;
          utbReset.Enabled = false;
        }).RunSynchronously();

        WatchableHandler
          .From(DaldadexType.A3700, 0)
          .ApplyChangesForBackup(_lastIPAddress, (d, p) =>
          {
            var a = RestorBackupData_GetChanges(d, data);
            // The not-selected rows are put in front of each device's own diff rows.
            return initial != null && initial.Any() ? initial.Concat(a).ToList() : a;
          }, d =>
          {
            RestorBackupData_SetMethod(d, data);
          }, true, (ts, result, isChanged) =>
          {
            usBottom.Text = string.Format("Restore | #{0} | {1:HH:mm:ss} | {2:f0} ms",
              ++_count, DateTime.Now, ts.TotalMilliseconds);

            userLoading.Visible = false;

            utbBackup.Enabled = true;
            utbRestore.Enabled = true;
            utbReset.Enabled = true;

            // result.Fail lists the devices whose writes failed. They are joined into one message;
            // successful devices get no message.
            if (result.Fail.Any())
              MessageBox2.Show($"The backup data could not be written to device {string.Join(", ", result.Fail)}.", "Restore failed", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
          });
      }
    }

    /// <summary>
    /// Writes one device's backup entry. The entry is found by comparing address bytes, and the
    /// first match wins. If the device has no entry, nothing is written and the device is not
    /// unlocked.
    /// </summary>
    private void RestorBackupData_SetMethod(ModbusTcpClient d, List<DataBackup> data)
    {
      var device = (A3700Device)d;
      var ad = d.IpEndpoint.Address.GetAddressBytes();
      var item = data
        .Where(f => f.IPAddressBytes.SequenceEqual(ad))
        .FirstOrDefault();

      if (item == null)
        return;

      // Both unlocks are done before any setter is called.
      device.UnlockControl();
      device.UnlockSetup();

      // Sections are written in a fixed order, and only those that are not null. Sections removed
      // by the restore selection or dropped during backup are therefore left untouched on the
      // device.
      if (item.Measurement != null) device.SetMeasurementSetup(item.Measurement);
      if (item.EnergyLevel != null) device.SetEnergyLevelSetup(item.EnergyLevel);
      if (item.Phase != null) device.SetPhaseSetup(item.Phase);
      if (item.Aggregation != null) device.SetAggregationSetup(item.Aggregation);
      if (item.Ethernet != null) device.SetNetworkSetup(item.Ethernet);
      if (item.Serial != null) device.SetSerialSetup(item.Serial);
      if (item.Ntp != null) device.SetNtpSetup(item.Ntp);
      if (item.Rstp != null) device.SetRstpSetup(item.Rstp);
      if (item.SummerTime != null) device.SetSummerTimeSetup(item.SummerTime);
      if (item.UserInterface != null) device.SetUserInterfaceSetup(item.UserInterface);
      if (item.General != null) device.SetGeneralSetup(item.General);
      if (item.UserArea != null) device.SetUserAreaSetup(item.UserArea);
      if (item.LED != null) device.SetLedSetup(item.LED);
      if (item.DipSwell != null) device.SetDipSwellSetup(item.DipSwell);
      if (item.Event != null) device.SetEventSetup(item.Event);

      if (item.Module != null)
      {
        // Each module is sent to the setter for its ModuleType. The `as` cast hands the setter
        // null when the object's class does not match its declared type, and types not listed here
        // are not written.
        foreach (var v in item.Module)
          switch (v.ModuleType)
          {
            case ModuleTypeInfo.DIO: device.SetDIOSetup(v as SetupDIO); break;
            case ModuleTypeInfo.DI: device.SetDISetup(v as SetupDI); break;
            case ModuleTypeInfo.DO: device.SetDOSetup(v as SetupDO); break;
            case ModuleTypeInfo.AI: device.SetAISetup(v as SetupAI); break;
            case ModuleTypeInfo.AO: device.SetAOSetup(v as SetupAO); break;
            case ModuleTypeInfo.A4D2: device.SetA4D2Setup(v as SetupA4D2); break;
            case ModuleTypeInfo.A2D4: device.SetA2D4Setup(v as SetupA2D4); break;
            case ModuleTypeInfo.DC: device.SetDCSetup(v as SetupDC); break;
            case ModuleTypeInfo.RTD: device.SetRTDSetup(v as SetupRTD); break;
            case ModuleTypeInfo.ELD: device.SetELDSetup(v as SetupELD); break;
          }
      }
    }

    /// <summary>
    /// Returns diff rows for one device: the backup values as Curr against the values read live
    /// from the device as Prev. A section that is missing from the backup yields no rows, because
    /// the generic GetChanges returns an empty list when either side is null.
    /// </summary>
    private List<XChangesForBackup> RestorBackupData_GetChanges(ModbusTcpClient d, List<DataBackup> data)
    {
      var result = new List<XChangesForBackup>();
      var device = (A3700Device)d;
      var ad = d.IpEndpoint.Address.GetAddressBytes();
      var item = data
        .Where(f => f.IPAddressBytes.SequenceEqual(ad))
        .FirstOrDefault();

      // A device without a matching backup entry yields a single "Backup data not found." row with
      // Curr "X", and no sections are read from it.
      if (item == null)
      {
        var error = new XChangesForBackup()
        {
          Address = $"{d.IpEndpoint.Address}",
          Name = "Backup data not found.",
          Curr = "X",
        };
        result.Add(error);

        return result;
      }

      // Each offset forms the first part of the row tag, so rows are grouped by section:
      // Measurement 10000, EnergyLevel 20000, and so on.
      result.AddRange(GetChanges<WatchMeasurementSetup, StuffMeasurementSetup>(item.Measurement, device.GetMeasurementSetup(),
        new ViewMeasurementSetup(), SetupType.Measurement.ToDisplayString(), 10000));
      result.AddRange(GetChanges<WatchEnergyLevelSetup, StuffEnergyLevelSetup>(item.EnergyLevel, device.GetEnergyLevelSetup(),
        new ViewEnergyLevelSetup(), SetupType.EnergyLevel.ToDisplayString(), 20000));
      result.AddRange(GetChanges<WatchPhaseSetup, StuffPhaseSetup>(item.Phase, device.GetPhaseSetup(),
        new ViewPhaseSetup(), SetupType.Phase.ToDisplayString(), 25000));
      result.AddRange(GetChanges<WatchAggregationSetup, StuffAggregationSetup>(item.Aggregation, device.GetAggregationSetup(),
        new ViewAggregationSetup(), SetupType.Aggregation.ToDisplayString(), 30000));
      result.AddRange(GetChanges<WatchNetworkSetup, StuffNetworkSetup>(item.Ethernet, device.GetNetworkSetup(),
        new ViewNetworkSetup(), SetupType.Ethernet.ToDisplayString(), 40000));
      result.AddRange(GetChanges<WatchSerialSetup, StuffSerialSetup>(item.Serial, device.GetSerialSetup(),
        new ViewSerialSetup(), SetupType.Serial.ToDisplayString(), 50000));
      result.AddRange(GetChanges<WatchNtpSetup, StuffNtpSetup>(item.Ntp, device.GetNtpSetup(),
        new ViewNtpSetup(), SetupType.Ntp.ToDisplayString(), 60000));
      result.AddRange(GetChanges<WatchRstpSetup, StuffRstpSetup>(item.Rstp, device.GetRstpSetup(),
        new ViewRstpSetup(), SetupType.Rstp.ToDisplayString(), 70000));
      result.AddRange(GetChanges<WatchSummerTimeSetup, StuffSummerTimeSetup>(item.SummerTime, device.GetSummerTimeSetup(),
        new ViewSummerTimeSetup(), SetupType.SummerTime.ToDisplayString(), 80000));
      result.AddRange(GetChanges<WatchUserInterfaceSetup, StuffUserInterfaceSetup>(item.UserInterface, device.GetUserInterfaceSetup(),
        new ViewUserInterfaceSetup(), SetupType.UserInterface.ToDisplayString(), 90000));

      result.AddRange(GetChanges<WatchGeneralSetup, StuffGeneralSetup>(item.General, device.GetGeneralSetup(),
        new ViewGeneralSetup(), SetupType.General.ToDisplayString(), 100000));
      result.AddRange(GetChanges<WatchUserAreaSetup, StuffUserAreaSetup>(item.UserArea, device.GetUserAreaSetup(),
        new ViewUserAreaSetup(), SetupType.UserArea.ToDisplayString(), 105000));
      result.AddRange(GetChanges<WatchLedSetup, StuffLedSetup>(item.LED, device.GetLedSetup(),
        new ViewLedSetup(), SetupType.LED.ToDisplayString(), 110000, false));
      result.AddRange(GetChanges(item.Module, device.GetSetupModule().Modules,
        SetupType.Module.ToDisplayString(), 120000));
      result.AddRange(GetChanges<WatchDipSwellSetup, StuffDipSwellSetup>(item.DipSwell, device.GetDipSwellSetup(),
        new ViewDipSwellSetup(), SetupType.DipSwell.ToDisplayString(), 130000));
      result.AddRange(GetChanges<WatchEventSetup, StuffEventSetup>(item.Event, device.GetEventSetup(),
        new ViewEventSetup(), SetupType.Event.ToDisplayString(), 140000));

      return result;
    }

    /// <summary>
    /// Lists every stored value of each backup entry rather than differences. Each section is
    /// compared with itself and showAll is true, so every field becomes a row.
    /// </summary>
    private List<XChangesForBackup> CheckBackupData(List<DataBackup> data)
    {
      var result = new List<XChangesForBackup>();

      foreach (var v in data)
      {
        var changes = new List<XChangesForBackup>();
        changes.AddRange(GetChanges<WatchMeasurementSetup, StuffMeasurementSetup>(v.Measurement, v.Measurement,
          new ViewMeasurementSetup(), SetupType.Measurement.ToDisplayString(), 10000,
          true));
        changes.AddRange(GetChanges<WatchEnergyLevelSetup, StuffEnergyLevelSetup>(v.EnergyLevel, v.EnergyLevel,
          new ViewEnergyLevelSetup(), SetupType.EnergyLevel.ToDisplayString(), 20000,
          true));
        changes.AddRange(GetChanges<WatchPhaseSetup, StuffPhaseSetup>(v.Phase, v.Phase,
          new ViewPhaseSetup(), SetupType.Phase.ToDisplayString(), 20000,
          true));
        changes.AddRange(GetChanges<WatchAggregationSetup, StuffAggregationSetup>(v.Aggregation, v.Aggregation,
          new ViewAggregationSetup(), SetupType.Aggregation.ToDisplayString(), 30000,
          true));
        changes.AddRange(GetChanges<WatchNetworkSetup, StuffNetworkSetup>(v.Ethernet, v.Ethernet,
          new ViewNetworkSetup(), SetupType.Ethernet.ToDisplayString(), 40000,
          true));
        changes.AddRange(GetChanges<WatchSerialSetup, StuffSerialSetup>(v.Serial, v.Serial,
          new ViewSerialSetup(), SetupType.Serial.ToDisplayString(), 50000,
          true));
        changes.AddRange(GetChanges<WatchNtpSetup, StuffNtpSetup>(v.Ntp, v.Ntp,
          new ViewNtpSetup(), SetupType.Ntp.ToDisplayString(), 60000,
          true));
        changes.AddRange(GetChanges<WatchRstpSetup, StuffRstpSetup>(v.Rstp, v.Rstp,
          new ViewRstpSetup(), SetupType.Rstp.ToDisplayString(), 70000,
          true));
        changes.AddRange(GetChanges<WatchSummerTimeSetup, StuffSummerTimeSetup>(v.SummerTime, v.SummerTime,
          new ViewSummerTimeSetup(), SetupType.SummerTime.ToDisplayString(), 80000,
          true));
        changes.AddRange(GetChanges<WatchUserInterfaceSetup, StuffUserInterfaceSetup>(v.UserInterface, v.UserInterface,
          new ViewUserInterfaceSetup(), SetupType.UserInterface.ToDisplayString(), 90000,
          true));
        changes.AddRange(GetChanges<WatchGeneralSetup, StuffGeneralSetup>(v.General, v.General,
          new ViewGeneralSetup(), SetupType.General.ToDisplayString(), 100000,
          true));
        changes.AddRange(GetChanges<WatchUserAreaSetup, StuffUserAreaSetup>(v.UserArea, v.UserArea,
          new ViewUserAreaSetup(), SetupType.UserArea.ToDisplayString(), 105000,
          true));
        changes.AddRange(GetChanges<WatchLedSetup, StuffLedSetup>(v.LED, v.LED,
          new ViewLedSetup(), SetupType.LED.ToDisplayString(), 110000,
          true));
        changes.AddRange(GetChanges<WatchDipSwellSetup, StuffDipSwellSetup>(v.DipSwell, v.DipSwell,
          new ViewDipSwellSetup(), SetupType.DipSwell.ToDisplayString(), 120000,
          true));
        changes.AddRange(GetChanges<WatchEventSetup, StuffEventSetup>(v.Event, v.Event,
          new ViewEventSetup(), SetupType.Event.ToDisplayString(), 130000,
          true));
        changes.AddRange(GetChanges(v.Module, v.Module,
          SetupType.Module.ToDisplayString(), 140000,
          true));
        // The generic diff rows carry the address given by the view, so each row is overwritten
        // with the backup entry's own IP to show which device it belongs to.
        foreach (var w in changes) w.Address = v.IPAddress;

        result.AddRange(changes);
      }

      return result;
    }

    #region XXXXX BACKUP

    /// <summary>
    /// Uses XML serialization as a validity test; the produced text is discarded. On success the
    /// same object is returned. On failure null is returned, and an error is added only when the
    /// serializer reported a detail, so a failure without detail drops the section silently.
    /// </summary>
    private static T FilterError<T>(List<DataError> listError, SetupType type, T data) where T : class
    {
      var isCorrect = XmlSerializer<T>.TrySaveDataToText(data, out var xml, out var exceptionSerialize);
      if (!isCorrect)
      {
        if (exceptionSerialize != null)
          listError.Add(new DataError(type, exceptionSerialize));
        return null;
      }

      return data;
    }

    #endregion

    #region XXXXX RESTORE

    /// <summary>
    /// Loads curr into the view's watch model and asks it for its differences from prev. With
    /// showAll every field is returned, otherwise only differing fields. Each row's tag is prefixed
    /// with offset and its section title is attached. If either value or the view is null, an empty
    /// list is returned. The view is disposed when the method finishes.
    /// </summary>
    private static List<XChangesForBackup> GetChanges<T, U>(U curr, U prev, IBackup<T, U> view, string title
      , int offset, bool showAll = false)
      where T : Watchable<U>
    {
      if (curr == null || prev == null || view == null) { return new List<XChangesForBackup>(); }

      var type = showAll
        ? WatchableDiffType.All
        : WatchableDiffType.Different;

      using (view)
      {
        view.Info.ApplyChanges(curr);

        return view.Info
          .GetChangesFrom(new[] { prev }
            , new List<IParseProvider>(), type)
          .Select(f => new XChangesForBackup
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

    /// <summary>
    /// Compares two module lists by ModuleID. It walks the union of IDs in ascending order, so prev
    /// IDs {1,3} and curr IDs {3,2} give keys 1, 2, 3. index numbers the rows across all modules,
    /// giving tags [offset,1], [offset,2], and so on.
    /// </summary>
    private static List<XChangesForBackup> GetChanges(List<SetupModule> curr, List<SetupModule> prev, string title
      , int offset, bool showAll = false)
    {
      if (curr == null || prev == null) { return new List<XChangesForBackup>(); }

      var result = new List<XChangesForBackup>();

      var c1 = prev.Select(f => f.ModuleID).ToList();
      var c2 = curr.Select(f => f.ModuleID).ToList();
      var key = c1.Concat(c2).Distinct().OrderBy(f => f).ToList();

      var index = 0;
      foreach (var v in key)
      {
        var m1 = prev
          .Where(f => f.ModuleID == v)
          .FirstOrDefault();
        var m2 = curr
          .Where(f => f.ModuleID == v)
          .FirstOrDefault();

        // A missing module is treated as type object, so a module present on one side only always
        // counts as a type mismatch.
        var m1Type = m1 == null
          ? typeof(object)
          : m1.GetType();
        var m2Type = m2 == null
          ? typeof(object)
          : m2.GetType();
        // Different runtime types produce one "Module type not matched." row holding both module
        // types (null for a missing side), and no field comparison is done.
        if (!m2Type.Equals(m1Type))
        {
          result.Add(new XChangesForBackup
          {
            Name = "Module type not matched.",
            Prev = m1 == null ? null : m1.ModuleType as Nullable<ModuleTypeInfo>,
            Curr = m2 == null ? null : m2.ModuleType as Nullable<ModuleTypeInfo>,
            ModuleID = v,
            Title = title,
            Tag = (XIndex)new _Int32[] { offset, ++index }
          });
          continue;
        }

        // Both sides are non-null here, because matching types rule out object. A throwaway
        // control built for the curr module supplies the property-to-label map when it implements
        // IPropertyDictionary; otherwise dictionary stays null and labels come from attributes or
        // property names.
        var dictionary = default(Dictionary<PropertyInfo, string>);
        using (Control ctrl = m2.CreateControl())
        {
          var c = ctrl as IPropertyDictionary;
          if (c != null) dictionary = c.GetDictionary();
        }

        // The title gets the module type appended, e.g. "Module [ DIO ]".
        var title2 = title;
        var t = m1 == null ? null : m1.ModuleType as Nullable<ModuleTypeInfo>;
        if (t != null) title2 = string.Format("{0} [ {1} ]", title, t.Value);

        var extend = GetChangesBetween(m2, m1, null, dictionary, getModuleName, showAll: showAll).ToList();
        foreach (var w in extend)
        {
          w.ModuleID = v;
          w.Title = title2;
          w.Tag = (XIndex)new _Int32[] { offset, ++index };
        }
        result.AddRange(extend);
      }

      return result;
    }

    /// <summary>
    /// Compares two objects property by property using reflection over curr's runtime type. A null
    /// side reads as an empty string. Generic properties are compared element by element, at most
    /// maxNested levels deep. SenseRTD values are compared recursively without using up depth. Any
    /// other property becomes a row when showAll is set or the values differ.
    /// </summary>
    private static List<XChangesForBackup> GetChangesBetween(
        object curr, object prev, string @alias, Dictionary<PropertyInfo, string> dictionary,
        Func<object, object> getName = null,
        int maxNested = 3, bool showAll = false)
    {
      var result = new List<XChangesForBackup>();

      var p1 = prev == null ? typeof(object) : prev.GetType();
      var p2 = curr == null ? typeof(object) : curr.GetType();

      foreach (var v in p2.GetProperties())
      {
        // Label lookup order: the supplied dictionary, then a DisplayName attribute, then the
        // property name with spaces added.
        var nameDisplay = string.Empty;
        if (dictionary != null && dictionary.ContainsKey(v))
        {
          nameDisplay = dictionary[v];
        }
        else
        {
          var displayAttr = v.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
          if (displayAttr != null)
          {
            nameDisplay = displayAttr.DisplayName;
          }
          else
          {
            nameDisplay = AddSpace(v.Name);
          }
        }

        var value1 = prev == null ? string.Empty : v.GetValue(prev, null);
        var value2 = curr == null ? string.Empty : v.GetValue(curr, null);

        if (v.PropertyType.IsGenericType)
        {
          // When the depth is used up, or either side is not a collection, the collection property
          // is skipped entirely.
          if (maxNested <= 0)
            continue;
          if (!(value1 is IEnumerable) || !(value2 is IEnumerable))
            continue;

          var collA = ((IEnumerable)value1).OfType<object>();
          var collB = ((IEnumerable)value2).OfType<object>();
          // Zip pairs elements by position and stops at the shorter list, so extra elements on
          // either side produce no rows.
          var pairs = collA.Zip(collB, (p, c) => new { Curr = p, Prev = c }).ToList();

          for (var i = 0; i < pairs.Count; i++)
          {
            // Elements are labelled with their 1-based position unless getName returns a name for
            // either element. For example, the second element of "Channels" becomes "Channels [ 2
            // ]".
            var dispIndex = (i + 1) as object;
            if (getName != null) dispIndex = getName.Invoke(pairs[i].Curr) ?? getName.Invoke(pairs[i].Prev) ?? dispIndex;
            var aliasy = string.Format("{0} [ {1} ]", nameDisplay, dispIndex);
            // Labels from outer levels are stacked on separate lines, e.g. "Channels [ 2 ]" then
            // "Low Limit".
            if (!string.IsNullOrWhiteSpace(@alias)) aliasy = @alias + Environment.NewLine + aliasy;

            var recursion = GetChangesBetween(pairs[i].Curr, pairs[i].Prev, aliasy, dictionary, getName,
              maxNested - 1, showAll);
            if (recursion.Count() > 0) result.AddRange(recursion);
          }
        }
        else if (v.PropertyType == typeof(SenseRTD))
        {
          var recursion = GetChangesBetween(value2, value1, nameDisplay, dictionary, getName,
            maxNested, showAll);
          if (recursion.Count() > 0) result.AddRange(recursion);
        }
        else
        {
          var aliasy = nameDisplay;
          if (!string.IsNullOrWhiteSpace(@alias)) aliasy = @alias + Environment.NewLine + nameDisplay;

          // Equals is used so that boxed values compare by value, not by reference.
          if (showAll || !value1.Equals(value2))
            result.Add(new XChangesForBackup
            {
              Name = aliasy,
              Prev = value1,
              Curr = value2,
            });
        }
      }

      return result;
    }

    #endregion

    /// <summary>
    /// Disposes the designer container together with the control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) { components.Dispose(); }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Puts a space before each run of capitals, absorbing any underscores in front of it, then
    /// trims. For example, "Max_Value" becomes "Max Value". A run like "IPAddress" stays in one
    /// piece, because [A-Z]+ takes "IPA" as a single match.
    /// </summary>
    private static string AddSpace(string text)
    {
      if (string.IsNullOrWhiteSpace(text))
        return text;

      return Regex.Replace(text, @"[_]*([A-Z]+)", " $1", RegexOptions.Compiled).Trim();
    }

    /// <summary>
    /// Supplies channel names for element labels in GetChangesBetween. It returns null when the
    /// element has no channel name, so the caller falls back to the index.
    /// </summary>
    internal static object getModuleName(object f)
    {
      var c = f as IChannelName;
      return c != null ? c.GetName() : null;
    }

    #endregion

    #region Designer

    /// <summary>
    /// Designer container released in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private UserLabelUnderline userShape4;
    private UserLabelUnderline userShape5;
    private UserLabelUnderline userShape6;
    private UserLabelUnderline userShape9;
    private UserMenuTitle usTop;
    private UserSideDock usLeft;
    private UserSideDock usRight;
    private UserTextBox userTextBox4;
    private UserTextBox userTextBox5;
    private UserTextBox userTextBox6;
    private UserTextBox userTextBox9;
    private UserButtonExit ubClose;
    private UserTextBox usCurrIPAddr;
    private UserLabelUnderline userShape3;
    private SaveFileDialog sfd;
    private OpenFileDialog ofd;
    private UserPanelTrail pBottom;
    private UserLoading userLoading;
    private UserLabelUnderline usBottom;
    private UserButtonTrail utbReset;
    private UserButtonTrail utbBackup;
    private UserButtonTrail utbRestore;
    private UserButton utbCheck;

    /// <summary>
    /// Creates and lays out the designer controls and hooks the button click handlers. Refresh,
    /// Backup and Restore sit in the bottom panel, and the close button starts hidden until
    /// IsUserDisposable is set.
    /// </summary>
    private void InitializeComponent()
    {
      this.sfd = new SaveFileDialog();
      this.ofd = new OpenFileDialog();
      this.usCurrIPAddr = new UserTextBox();
      this.userShape3 = new UserLabelUnderline();
      this.ubClose = new UserButtonExit();
      this.usRight = new UserSideDock();
      this.usLeft = new UserSideDock();
      this.usTop = new UserMenuTitle();
      this.userTextBox9 = new UserTextBox();
      this.userTextBox6 = new UserTextBox();
      this.userTextBox5 = new UserTextBox();
      this.userTextBox4 = new UserTextBox();
      this.userShape9 = new UserLabelUnderline();
      this.userShape6 = new UserLabelUnderline();
      this.userShape5 = new UserLabelUnderline();
      this.userShape4 = new UserLabelUnderline();
      this.pBottom = new UserPanelTrail();
      this.userLoading = new UserLoading();
      this.usBottom = new UserLabelUnderline();
      this.utbReset = new UserButtonTrail();
      this.utbBackup = new UserButtonTrail();
      this.utbRestore = new UserButtonTrail();
      this.utbCheck = new UserButton();
      this.pBottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // usCurrIPAddr
      // 
      this.usCurrIPAddr.BackColor = SystemColors.Window;
      this.usCurrIPAddr.DefaultText = "";
      this.usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
      this.usCurrIPAddr.ForeColor = SystemColors.GrayText;
      this.usCurrIPAddr.Location = new Point(141, 30);
      this.usCurrIPAddr.Margin = new Padding(3, 1, 3, 1);
      this.usCurrIPAddr.Name = "usCurrIPAddr";
      this.usCurrIPAddr.ReadOnly = true;
      this.usCurrIPAddr.Shape = UserTextBox.ShapeType.InnerShadow;
      this.usCurrIPAddr.Size = new Size(116, 23);
      this.usCurrIPAddr.TabIndex = 5;
      // 
      // userShape3
      // 
      this.userShape3.Alignment = StringAlignment.Near;
      this.userShape3.AllowNarrowSetWidth = true;
      this.userShape3.BackColorAlternative = SystemColors.Window;
      this.userShape3.Font = new Font("Segoe UI", 9F);
      this.userShape3.ForeColor = SystemColors.GrayText;
      this.userShape3.Location = new Point(13, 30);
      this.userShape3.Margin = new Padding(3, 1, 3, 1);
      this.userShape3.MaximumRatio = 0.9F;
      this.userShape3.Name = "userShape3";
      this.userShape3.Offset = new Point(1, 0);
      this.userShape3.Size = new Size(122, 23);
      this.userShape3.TabIndex = 4;
      this.userShape3.Text = "IP Address";
      // 
      // ubClose
      // 
      this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.ubClose.BackColor = Color.White;
      this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
      this.ubClose.IsContents = true;
      this.ubClose.Location = new Point(251, 5);
      this.ubClose.Margin = new Padding(3, 1, 1, 1);
      this.ubClose.Name = "ubClose";
      this.ubClose.Size = new Size(16, 16);
      this.ubClose.TabIndex = 1;
      this.ubClose.TabStop = false;
      this.ubClose.Visible = false;
      this.ubClose.Click += new EventHandler(this.UbClose_Click);
      // 
      // usRight
      // 
      this.usRight.Dock = DockStyle.Right;
      this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
      this.usRight.Location = new Point(260, 24);
      this.usRight.Margin = new Padding(0);
      this.usRight.Name = "usRight";
      this.usRight.Size = new Size(10, 166);
      this.usRight.TabIndex = 3;
      // 
      // usLeft
      // 
      this.usLeft.Dock = DockStyle.Left;
      this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
      this.usLeft.Location = new Point(0, 24);
      this.usLeft.Margin = new Padding(0);
      this.usLeft.Name = "usLeft";
      this.usLeft.Size = new Size(10, 166);
      this.usLeft.TabIndex = 2;
      // 
      // usTop
      // 
      this.usTop.Alignment = StringAlignment.Near;
      this.usTop.BackColor = Color.White;
      this.usTop.Dock = DockStyle.Top;
      this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
      this.usTop.Location = new Point(0, 0);
      this.usTop.Margin = new Padding(0, 0, 0, 7);
      this.usTop.Name = "usTop";
      this.usTop.Offset = new Point(8, 0);
      this.usTop.Size = new Size(270, 24);
      this.usTop.TabIndex = 0;
      this.usTop.Text = "Setup Data Backup";
      // 
      // userTextBox9
      // 
      this.userTextBox9.BackColor = SystemColors.Window;
      this.userTextBox9.DefaultText = "";
      this.userTextBox9.EditingTextBoxOffset = new Point(0, 1);
      this.userTextBox9.ForeColor = SystemColors.GrayText;
      this.userTextBox9.Location = new Point(141, 130);
      this.userTextBox9.Margin = new Padding(3, 1, 3, 1);
      this.userTextBox9.Name = "userTextBox9";
      this.userTextBox9.ReadOnly = true;
      this.userTextBox9.Shape = UserTextBox.ShapeType.InnerShadow;
      this.userTextBox9.Size = new Size(116, 23);
      this.userTextBox9.TabIndex = 13;
      // 
      // userTextBox6
      // 
      this.userTextBox6.BackColor = SystemColors.Window;
      this.userTextBox6.DefaultText = "";
      this.userTextBox6.EditingTextBoxOffset = new Point(0, 1);
      this.userTextBox6.ForeColor = SystemColors.GrayText;
      this.userTextBox6.Location = new Point(141, 105);
      this.userTextBox6.Margin = new Padding(3, 1, 3, 1);
      this.userTextBox6.Name = "userTextBox6";
      this.userTextBox6.ReadOnly = true;
      this.userTextBox6.Shape = UserTextBox.ShapeType.InnerShadow;
      this.userTextBox6.Size = new Size(116, 23);
      this.userTextBox6.TabIndex = 11;
      // 
      // userTextBox5
      // 
      this.userTextBox5.BackColor = SystemColors.Window;
      this.userTextBox5.DefaultText = "";
      this.userTextBox5.EditingTextBoxOffset = new Point(0, 1);
      this.userTextBox5.ForeColor = SystemColors.GrayText;
      this.userTextBox5.Location = new Point(141, 80);
      this.userTextBox5.Margin = new Padding(3, 1, 3, 1);
      this.userTextBox5.Name = "userTextBox5";
      this.userTextBox5.ReadOnly = true;
      this.userTextBox5.Shape = UserTextBox.ShapeType.InnerShadow;
      this.userTextBox5.Size = new Size(116, 23);
      this.userTextBox5.TabIndex = 9;
      // 
      // userTextBox4
      // 
      this.userTextBox4.BackColor = SystemColors.Window;
      this.userTextBox4.DefaultText = "";
      this.userTextBox4.EditingTextBoxOffset = new Point(0, 1);
      this.userTextBox4.ForeColor = SystemColors.GrayText;
      this.userTextBox4.Location = new Point(141, 55);
      this.userTextBox4.Margin = new Padding(3, 1, 3, 1);
      this.userTextBox4.Name = "userTextBox4";
      this.userTextBox4.ReadOnly = true;
      this.userTextBox4.Shape = UserTextBox.ShapeType.InnerShadow;
      this.userTextBox4.Size = new Size(116, 23);
      this.userTextBox4.TabIndex = 7;
      // 
      // userShape9
      // 
      this.userShape9.Alignment = StringAlignment.Near;
      this.userShape9.AllowNarrowSetWidth = true;
      this.userShape9.BackColorAlternative = SystemColors.Window;
      this.userShape9.Font = new Font("Segoe UI", 9F);
      this.userShape9.ForeColor = SystemColors.GrayText;
      this.userShape9.Location = new Point(13, 130);
      this.userShape9.Margin = new Padding(3, 1, 3, 1);
      this.userShape9.MaximumRatio = 0.9F;
      this.userShape9.Name = "userShape9";
      this.userShape9.Offset = new Point(1, 0);
      this.userShape9.Size = new Size(122, 23);
      this.userShape9.TabIndex = 12;
      this.userShape9.Text = "Kernel Version";
      // 
      // userShape6
      // 
      this.userShape6.Alignment = StringAlignment.Near;
      this.userShape6.AllowNarrowSetWidth = true;
      this.userShape6.BackColorAlternative = SystemColors.Window;
      this.userShape6.Font = new Font("Segoe UI", 9F);
      this.userShape6.ForeColor = SystemColors.GrayText;
      this.userShape6.Location = new Point(13, 105);
      this.userShape6.Margin = new Padding(3, 1, 3, 1);
      this.userShape6.MaximumRatio = 0.9F;
      this.userShape6.Name = "userShape6";
      this.userShape6.Offset = new Point(1, 0);
      this.userShape6.Size = new Size(122, 23);
      this.userShape6.TabIndex = 10;
      this.userShape6.Text = "Firmware Version";
      // 
      // userShape5
      // 
      this.userShape5.Alignment = StringAlignment.Near;
      this.userShape5.AllowNarrowSetWidth = true;
      this.userShape5.BackColorAlternative = SystemColors.Window;
      this.userShape5.Font = new Font("Segoe UI", 9F);
      this.userShape5.ForeColor = SystemColors.GrayText;
      this.userShape5.Location = new Point(13, 80);
      this.userShape5.Margin = new Padding(3, 1, 3, 1);
      this.userShape5.MaximumRatio = 0.9F;
      this.userShape5.Name = "userShape5";
      this.userShape5.Offset = new Point(1, 0);
      this.userShape5.Size = new Size(122, 23);
      this.userShape5.TabIndex = 8;
      this.userShape5.Text = "Application Version";
      // 
      // userShape4
      // 
      this.userShape4.Alignment = StringAlignment.Near;
      this.userShape4.AllowNarrowSetWidth = true;
      this.userShape4.BackColorAlternative = SystemColors.Window;
      this.userShape4.Font = new Font("Segoe UI", 9F);
      this.userShape4.ForeColor = SystemColors.GrayText;
      this.userShape4.Location = new Point(13, 55);
      this.userShape4.Margin = new Padding(3, 1, 3, 1);
      this.userShape4.MaximumRatio = 0.9F;
      this.userShape4.Name = "userShape4";
      this.userShape4.Offset = new Point(1, 0);
      this.userShape4.Size = new Size(122, 23);
      this.userShape4.TabIndex = 6;
      this.userShape4.Text = "Hardware Version";
      // 
      // pBottom
      // 
      this.pBottom.Controls.Add(this.userLoading);
      this.pBottom.Controls.Add(this.usBottom);
      this.pBottom.Controls.Add(this.utbReset);
      this.pBottom.Controls.Add(this.utbBackup);
      this.pBottom.Controls.Add(this.utbRestore);
      this.pBottom.Dock = DockStyle.Bottom;
      this.pBottom.Location = new Point(0, 190);
      this.pBottom.Margin = new Padding(3, 7, 3, 3);
      this.pBottom.Name = "pBottom";
      this.pBottom.Padding = new Padding(12, 1, 12, 1);
      this.pBottom.Size = new Size(270, 48);
      this.pBottom.TabIndex = 15;
      // 
      // userLoading
      // 
      this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.userLoading.ForeColor = Color.White;
      this.userLoading.IsActive = true;
      this.userLoading.Location = new Point(164, 7);
      this.userLoading.Margin = new Padding(3, 3, 0, 3);
      this.userLoading.Name = "userLoading";
      this.userLoading.RadiusInner = 6;
      this.userLoading.RadiusOuter = 8;
      this.userLoading.Size = new Size(25, 22);
      this.userLoading.SpokeCount = 11;
      this.userLoading.SpokeThickness = 3;
      this.userLoading.TabIndex = 2;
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
      this.usBottom.Size = new Size(246, 15);
      this.usBottom.TabIndex = 4;
      // 
      // utbReset
      // 
      this.utbReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.utbReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
      this.utbReset.ForeColor = Color.FromArgb(255, 255, 255);
      this.utbReset.Image = null;
      this.utbReset.ImagePadding = new Padding(0);
      this.utbReset.Location = new Point(192, 7);
      this.utbReset.Name = "utbReset";
      this.utbReset.Size = new Size(65, 22);
      this.utbReset.TabIndex = 3;
      this.utbReset.Text = "Refresh";
      this.utbReset.Click += new EventHandler(this.UsReset_Click);
      // 
      // utbBackup
      // 
      this.utbBackup.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.utbBackup.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
      this.utbBackup.ForeColor = Color.FromArgb(255, 255, 255);
      this.utbBackup.Image = null;
      this.utbBackup.ImagePadding = new Padding(0);
      this.utbBackup.Location = new Point(13, 7);
      this.utbBackup.Margin = new Padding(3, 3, 0, 3);
      this.utbBackup.Name = "utbBackup";
      this.utbBackup.Size = new Size(55, 22);
      this.utbBackup.TabIndex = 0;
      this.utbBackup.Text = "Backup";
      this.utbBackup.Click += new EventHandler(this.UtbBackup_Click);
      // 
      // utbRestore
      // 
      this.utbRestore.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.utbRestore.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
      this.utbRestore.ForeColor = Color.FromArgb(255, 255, 255);
      this.utbRestore.Image = null;
      this.utbRestore.ImagePadding = new Padding(0);
      this.utbRestore.Location = new Point(71, 7);
      this.utbRestore.Margin = new Padding(3, 3, 0, 3);
      this.utbRestore.Name = "utbRestore";
      this.utbRestore.Size = new Size(55, 22);
      this.utbRestore.TabIndex = 1;
      this.utbRestore.Text = "Restore";
      this.utbRestore.Click += new EventHandler(this.UtbRestore_Click);
      // 
      // utbCheck
      // 
      this.utbCheck.BorderCorner = 4;
      this.utbCheck.Location = new Point(141, 157);
      this.utbCheck.Name = "utbCheck";
      this.utbCheck.Size = new Size(116, 25);
      this.utbCheck.TabIndex = 14;
      this.utbCheck.Text = "Check Backup File...";
      this.utbCheck.UseMnemonic = false;
      this.utbCheck.Click += new EventHandler(this.UtbCheck_Click);
      // 
      // ViewDataBackup
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.BackColor = SystemColors.Window;
      this.Controls.Add(this.utbCheck);
      this.Controls.Add(this.usCurrIPAddr);
      this.Controls.Add(this.userShape3);
      this.Controls.Add(this.ubClose);
      this.Controls.Add(this.usRight);
      this.Controls.Add(this.usLeft);
      this.Controls.Add(this.usTop);
      this.Controls.Add(this.userTextBox9);
      this.Controls.Add(this.userTextBox6);
      this.Controls.Add(this.userTextBox5);
      this.Controls.Add(this.userTextBox4);
      this.Controls.Add(this.userShape9);
      this.Controls.Add(this.userShape6);
      this.Controls.Add(this.userShape5);
      this.Controls.Add(this.userShape4);
      this.Controls.Add(this.pBottom);
      this.Font = new Font("Segoe UI", 9F);
      this.Name = "ViewDataBackup";
      this.Size = new Size(270, 238);
      this.pBottom.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
