using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2700.Main.SetupBackup
{
    /// <summary>
    /// Backup and restore of the incoming unit's setups (DataMainBackup) through a file: Backup
    /// reads every section from the selected meter and saves them; Restore loads a file, lets the
    /// user pick the sections it holds (PanelMainSetupRestore) and writes them after the warning
    /// and the password check.
    /// </summary>
    [ToolboxItem(false)]
    public class MainSetupDataBackupView : UserControl, IPollable
    {
        public const string FILE_FILTER = "A2700 Setup Backup (*.a2700m.xml)|*.a2700m.xml|All Files (*.*)|*.*";

        readonly object _syncObject = new object();
        List<string> _lastIPAddress = new List<string>();
        bool _isUserDisposable;

        readonly UserMenuTitle usTop = new UserMenuTitle { Dock = DockStyle.Top, Height = 24, Text = "Data Backup" };
        readonly UserButtonExit ubClose = new UserButtonExit { Visible = false };
        readonly UserButtonTrail ubBackup = new UserButtonTrail { Text = "Backup" };
        readonly UserButtonTrail ubRestore = new UserButtonTrail { Text = "Restore" };
        readonly UserShape usBottom = new UserShape();

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        public MainSetupDataBackupView()
        {
            BackColor = Color.White;
            Size = new Size(PlainRows.WIDTH, 110);
            Controls.Add(usTop);
            ubClose.SetBounds(Width - 30, 2, 24, 24);
            Controls.Add(ubClose);
            ubClose.BringToFront();
            ubBackup.SetBounds(PlainRows.MARGIN, 40, 100, 26);
            ubRestore.SetBounds(2 * PlainRows.MARGIN + 100, 40, 100, 26);
            usBottom.SetBounds(PlainRows.MARGIN, 74, PlainRows.WIDTH - 2 * PlainRows.MARGIN, 22);
            Controls.AddRange(new Control[] { ubBackup, ubRestore, usBottom });

            ubBackup.Click += (s, e) => BackupToFile();
            ubRestore.Click += (s, e) => RestoreFromFile();
            ubClose.Click += (s, e) =>
            {
                var parent = Parent as Panel;
                if (parent == null) return;
                lock (_syncObject)
                {
                    parent.Controls.Remove(this);
                    Dispose();
                }
            };
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            var next = new[] { singleAddress };
            if (next.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = next.ToList();
            usBottom.Text = singleAddress;
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
        }

        #region Backup / Restore of the meter

        /// <summary>
        /// Reads every section of the main unit's setup.
        /// </summary>
        public static DataMainBackup Backup(A2700Main d)
        {
            return new DataMainBackup
            {
                Timezone = d.GetMainTimezoneSetup(),
                Ntp = d.GetMainNtpSetup(),
                Network = d.GetMainNetworkSetup(),
                ModbusSerial = d.GetMainModbusSerialSetup(),
                Measurement = d.GetMainMeasurementSetup(),
                Protection = d.GetMainProtectionSetup(),
                Energy = d.GetMainEnergySetup(),
                UserInterface = d.GetMainUISetupWhole(),
                Description = d.GetMainDescSetup(),
            };
        }

        /// <summary>
        /// The sections a backup holds.
        /// </summary>
        public static MainSetupType GetValid(DataMainBackup data)
        {
            var r = MainSetupType.None;
            if (data == null) return r;
            if (data.Timezone != null) r |= MainSetupType.Timezone;
            if (data.Ntp != null) r |= MainSetupType.Ntp;
            if (data.Network != null) r |= MainSetupType.Network;
            if (data.ModbusSerial != null) r |= MainSetupType.ModbusSerial;
            if (data.Measurement != null) r |= MainSetupType.Measurement;
            if (data.Protection != null) r |= MainSetupType.Protection;
            if (data.Energy != null) r |= MainSetupType.Energy;
            if (data.UserInterface != null) r |= MainSetupType.UserInterface;
            if (data.Description != null) r |= MainSetupType.Description;
            return r;
        }

        /// <summary>
        /// Writes the chosen sections the backup holds.
        /// </summary>
        public static void Restore(A2700Main d, DataMainBackup data, MainSetupType target)
        {
            target &= GetValid(data);
            if (target == MainSetupType.None) return;
            d.UnlockControl();
            d.UnlockSetup();
            if (target.HasFlag(MainSetupType.Timezone)) d.SetMainTimezoneSetup(data.Timezone);
            if (target.HasFlag(MainSetupType.Ntp)) d.SetMainNtpSetup(data.Ntp);
            if (target.HasFlag(MainSetupType.Network)) d.SetMainNetworkSetup(data.Network);
            if (target.HasFlag(MainSetupType.ModbusSerial)) d.SetMainModbusSerialSetup(data.ModbusSerial);
            if (target.HasFlag(MainSetupType.Measurement)) d.SetMainMeasurementSetup(data.Measurement);
            if (target.HasFlag(MainSetupType.Protection)) d.SetMainProtectionSetup(data.Protection);
            if (target.HasFlag(MainSetupType.Energy)) d.SetMainEnergySetup(data.Energy);
            if (target.HasFlag(MainSetupType.UserInterface)) d.SetMainUISetupWhole(data.UserInterface);
            if (target.HasFlag(MainSetupType.Description)) d.SetMainDescSetup(data.Description);
        }

        #endregion

        void BackupToFile()
        {
            using (var dialog = new SaveFileDialog { Filter = FILE_FILTER, FileName = "backup.a2700m.xml" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                var path = dialog.FileName;
                Run("Backup", d =>
                {
                    if (!XmlSerializer<DataMainBackup>.TrySaveData(path, Backup((A2700Main)d)))
                        throw new InvalidOperationException("The backup file could not be written.");
                });
            }
        }

        void RestoreFromFile()
        {
            DataMainBackup data;
            using (var dialog = new OpenFileDialog { Filter = FILE_FILTER })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                if (!XmlSerializer<DataMainBackup>.TryLoadData(dialog.FileName, out data) || GetValid(data) == MainSetupType.None)
                {
                    MessageBox2.Show("The file holds no A2700 setup backup.", usTop.Text, MessageBoxButtons.OK);
                    return;
                }
            }

            var panel = new PanelMainSetupRestore { SourceSetupValid = GetValid(data) };
            using (var box = new FormPopupBox { Ctrl = panel, StartPosition = FormStartPosition.CenterParent })
                if (box.ShowDialog() != DialogResult.OK) return;
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            var target = panel.TargetSetupType;
            Run("Restore", d => Restore((A2700Main)d, data, target));
        }

        void Run(string what, OnSetData action)
        {
            lock (_syncObject)
            {
                ubBackup.Enabled = ubRestore.Enabled = false;
                WatchableHandler.From(AccuraType.A2700).Apply(_lastIPAddress, action, (ts, result, isChanged) =>
                {
                    ubBackup.Enabled = ubRestore.Enabled = true;
                    usBottom.Text = string.Format("{0} | {1} | {2:HH:mm:ss} | {3:f0} ms", what, result.Fail.Count > 0 ? "Failed" : "Done", DateTime.Now, ts.TotalMilliseconds);
                });
            }
        }
    }
}
