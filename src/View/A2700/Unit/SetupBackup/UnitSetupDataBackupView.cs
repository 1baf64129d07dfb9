using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit.Backup;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2700.Unit.SetupBackup
{
    /// <summary>
    /// Backup and restore of one motor unit's setups (StuffUnitBackup) through a file: pick the
    /// unit, Backup reads and saves it; Restore loads a file, lets the user pick the groups it
    /// holds (PanelUnitSetupRestore) and writes them to the unit after the warning and the
    /// password check.
    /// </summary>
    [ToolboxItem(false)]
    public class UnitSetupDataBackupView : UserControl, IPollable
    {
        public const string FILE_FILTER = "A2750 Setup Backup (*.a2750.xml)|*.a2750.xml|All Files (*.*)|*.*";

        readonly object _syncObject = new object();
        List<string> _lastIPAddress = new List<string>();
        bool _isUserDisposable;

        readonly UserMenuTitle usTop = new UserMenuTitle { Dock = DockStyle.Top, Height = 24, Text = "Data Backup" };
        readonly UserButtonExit ubClose = new UserButtonExit { Visible = false };
        readonly ComboBox cboUnit = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        readonly UserButtonTrail usReset = new UserButtonTrail { Text = "Refresh" };
        readonly UserButtonTrail ubBackup = new UserButtonTrail { Text = "Backup" };
        readonly UserButtonTrail ubRestore = new UserButtonTrail { Text = "Restore" };
        readonly UserShape usBottom = new UserShape();

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        public UnitSetupDataBackupView()
        {
            BackColor = Color.White;
            Size = new Size(PlainRows.WIDTH + 100, 146);
            Controls.Add(usTop);
            ubClose.SetBounds(Width - 30, 2, 24, 24);
            Controls.Add(ubClose);
            ubClose.BringToFront();
            cboUnit.SetBounds(PlainRows.MARGIN, 40, 260, 24);
            usReset.SetBounds(2 * PlainRows.MARGIN + 260, 40, 90, 26);
            ubBackup.SetBounds(PlainRows.MARGIN, 76, 100, 26);
            ubRestore.SetBounds(2 * PlainRows.MARGIN + 100, 76, 100, 26);
            usBottom.SetBounds(PlainRows.MARGIN, 110, Width - 2 * PlainRows.MARGIN, 22);
            Controls.AddRange(new Control[] { cboUnit, usReset, ubBackup, ubRestore, usBottom });

            usReset.Click += (s, e) => RefreshMany();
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
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                usReset.Enabled = false;
                WatchableHandler.From(AccuraType.A2700, 0).Refresh<List<StuffUnitPair>>(_lastIPAddress, GetUnits, (ts, list) =>
                {
                    var units = list?.FirstOrDefault() ?? new List<StuffUnitPair>();
                    cboUnit.DataSource = units;
                    usBottom.Text = string.Format("Refresh | {0} units | {1:HH:mm:ss} | {2:f0} ms", units.Count, DateTime.Now, ts.TotalMilliseconds);
                    usReset.Enabled = true;
                }, true);
            }
        }

        #region Backup / Restore of a unit

        public static List<StuffUnitPair> GetUnits(ModbusTcpClient d)
        {
            return new A2700Backup(d).GetUnitInfoPCINVListConnected()
                .Select(f => new StuffUnitPair { SubunitID = f.SubunitID, RatingCurrentP = f.RatingCurrentP, ModuleTypeP = f.ModuleTypeP, ModuleTypeINV = f.ModuleTypeINV, IsValidINV = f.IsValidINV })
                .ToList();
        }

        /// <summary>
        /// The groups a backup holds.
        /// </summary>
        public static UnitSetupType GetValid(StuffUnitBackup data)
        {
            var r = UnitSetupType.None;
            if (data == null) return r;
            if (data.Measurement != null) r |= UnitSetupType.Measurement;
            if (data.Protection != null) r |= UnitSetupType.Protection;
            if (data.MotorControl != null) r |= UnitSetupType.MotorControl;
            if (data.Maintenance != null) r |= UnitSetupType.Maintenance;
            if (data.Energy != null) r |= UnitSetupType.Energy;
            if (data.DI != null || data.DO != null || data.DCAO != null) r |= UnitSetupType.DIO;
            if (data.UICommon != null || data.UIPC != null || data.UIDC != null || data.UILC != null) r |= UnitSetupType.UserInterface;
            if (data.Description != null) r |= UnitSetupType.Description;
            return r;
        }

        /// <summary>
        /// A copy of the backup holding only the chosen groups; SetUnitBackup writes no block for
        /// a group left empty.
        /// </summary>
        public static StuffUnitBackup SelectGroups(StuffUnitBackup data, UnitSetupType target)
        {
            return new StuffUnitBackup
            {
                SubunitID = data.SubunitID,
                RatingCurrent = data.RatingCurrent,
                Measurement = target.HasFlag(UnitSetupType.Measurement) ? data.Measurement : null,
                Protection = target.HasFlag(UnitSetupType.Protection) ? data.Protection : null,
                MotorControl = target.HasFlag(UnitSetupType.MotorControl) ? data.MotorControl : null,
                Maintenance = target.HasFlag(UnitSetupType.Maintenance) ? data.Maintenance : null,
                Energy = target.HasFlag(UnitSetupType.Energy) ? data.Energy : null,
                DI = target.HasFlag(UnitSetupType.DIO) ? data.DI : null,
                DO = target.HasFlag(UnitSetupType.DIO) ? data.DO : null,
                DCAO = target.HasFlag(UnitSetupType.DIO) ? data.DCAO : null,
                UICommon = target.HasFlag(UnitSetupType.UserInterface) ? data.UICommon : null,
                UIPC = target.HasFlag(UnitSetupType.UserInterface) ? data.UIPC : null,
                UIDC = target.HasFlag(UnitSetupType.UserInterface) ? data.UIDC : null,
                UILC = target.HasFlag(UnitSetupType.UserInterface) ? data.UILC : null,
                Description = target.HasFlag(UnitSetupType.Description) ? data.Description : null,
            };
        }

        #endregion

        void BackupToFile()
        {
            var unit = cboUnit.SelectedItem as StuffUnitPair;
            if (unit == null) return;
            using (var dialog = new SaveFileDialog { Filter = FILE_FILTER, FileName = string.Format("unit{0:D2}.a2750.xml", unit.SubunitID) })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                var path = dialog.FileName;
                Run("Backup", d =>
                {
                    if (!XmlSerializer<StuffUnitBackup>.TrySaveData(path, new A2700Backup(d).GetUnitBackup(unit.SubunitID)))
                        throw new InvalidOperationException("The backup file could not be written.");
                });
            }
        }

        void RestoreFromFile()
        {
            var unit = cboUnit.SelectedItem as StuffUnitPair;
            if (unit == null) return;

            StuffUnitBackup data;
            string fileName;
            using (var dialog = new OpenFileDialog { Filter = FILE_FILTER })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                fileName = dialog.FileName;
                if (!XmlSerializer<StuffUnitBackup>.TryLoadData(fileName, out data) || GetValid(data) == UnitSetupType.None)
                {
                    MessageBox2.Show("The file holds no A2750 setup backup.", usTop.Text, MessageBoxButtons.OK);
                    return;
                }
            }

            var panel = new PanelUnitSetupRestore { FileName = fileName, TargetUnitID = unit.SubunitID, SourceSetupValid = GetValid(data) };
            using (var box = new FormPopupBox { Ctrl = panel, StartPosition = FormStartPosition.CenterParent })
                if (box.ShowDialog() != DialogResult.OK) return;
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            var selected = SelectGroups(data, panel.TargetSetupType);
            Run("Restore", d =>
            {
                var backup = new A2700Backup(d);
                backup.UnlockControl();
                backup.UnlockSetup();
                backup.SetUnitBackup(unit.SubunitID, selected);
            });
        }

        void Run(string what, OnSetData action)
        {
            lock (_syncObject)
            {
                ubBackup.Enabled = ubRestore.Enabled = false;
                WatchableHandler.From(AccuraType.A2700, 0).Apply(_lastIPAddress, action, (ts, result, isChanged) =>
                {
                    ubBackup.Enabled = ubRestore.Enabled = true;
                    usBottom.Text = string.Format("{0} | {1} | {2:HH:mm:ss} | {3:f0} ms", what, result.Fail.Count > 0 ? "Failed" : "Done", DateTime.Now, ts.TotalMilliseconds);
                });
            }
        }
    }
}
