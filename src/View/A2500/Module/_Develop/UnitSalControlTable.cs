using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.A2500.Module._Develop;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Module._Develop
{
    /// <summary>
    /// Opens or closes the digital output of the SAL modules: one row per SAL module of every
    /// assigned meter, with an Open and a Close check; Apply (after the warning and the password)
    /// sends the checked commands, as UnitTypicalAdjustmentControlTable sends its actions.
    /// </summary>
    [ToolboxItem(false)]
    public class UnitSalControlTable : UserControl, IPollableAlias, IPollable
    {
        private readonly object _syncObject = new object();
        private BindingList<StuffUnitSalControl> _configs = new BindingList<StuffUnitSalControl>();
        private List<string> _ipList = new List<string>();
        private int _count;
        private bool _isUserDisposable;

        private readonly DataGridView dvMain = new DataGridView();
        private readonly UserMenuTitle usTop = new UserMenuTitle();
        private readonly UserPanelTrail pBottom = new UserPanelTrail();
        private readonly UserButtonTrail ubApply = new UserButtonTrail();
        private readonly UserButtonTrail ubReset = new UserButtonTrail();
        private readonly UserLoading userLoading = new UserLoading();
        private readonly UserLabel usBottom = new UserLabel();
        private readonly UserButtonExit ubClose = new UserButtonExit();

        public AccuraType Alias { get; set; }

        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        public UnitSalControlTable()
        {
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Font = new Font("Segoe UI", 9F);
            Size = new Size(560, 320);

            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Size = new Size(560, 24);
            usTop.Text = "SAL Digital Output Control";
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.Location = new Point(540, 4);
            ubClose.Size = new Size(16, 16);
            ubClose.Visible = false;
            ubClose.Click += (s, e) => CloseView();

            dvMain.Dock = DockStyle.Fill;
            dvMain.InitializeSpreadForSetup();
            dvMain.AutoGenerateColumns = false;
            dvMain.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(StuffUnitSalControl.IPAddress), HeaderText = "IP Address", Width = 120, ReadOnly = true });
            dvMain.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(StuffUnitSalControl.ModuleID), HeaderText = "Module ID", Width = 80, ReadOnly = true });
            dvMain.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = nameof(StuffUnitSalControl.ActionOpen), HeaderText = "Open", Width = 80 });
            dvMain.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = nameof(StuffUnitSalControl.ActionClose), HeaderText = "Close", Width = 80 });
            dvMain.DataSource = _configs;
            dvMain.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (dvMain.IsCurrentCellDirty) dvMain.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dvMain.Invalidate();
            };

            ubApply.Text = "Apply"; ubApply.Size = new Size(65, 22); ubApply.Location = new Point(412, 7);
            ubReset.Text = "Refresh"; ubReset.Size = new Size(65, 22); ubReset.Location = new Point(483, 7);
            ubApply.Anchor = ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.Size = new Size(25, 22); userLoading.Location = new Point(384, 7); userLoading.Visible = false;
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usBottom.Dock = DockStyle.Bottom; usBottom.Size = new Size(536, 15);
            usBottom.Font = new Font("Segoe UI", 8F); usBottom.ForeColor = Color.White; usBottom.Alignment = StringAlignment.Far;
            ubApply.Click += (s, e) =>
            {
                if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
                if (UserAuthority.CheckPassword() != DialogResult.OK) return;
                ApplyMany();
            };
            ubReset.Click += (s, e) => RefreshMany();
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Size = new Size(560, 48);
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Controls.AddRange(new Control[] { ubApply, userLoading, ubReset, usBottom });

            Controls.Add(dvMain);
            Controls.Add(ubClose);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            ResumeLayout(false);
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            _ipList = addressList.ToList();
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var ipList = (ipAddrApply ?? _ipList).ToList();
            lock (_syncObject)
            {
                new Task(() => { ubApply.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

                WatchableHandler.From(Alias).Apply(ipList, SetLambda, (ts, result, isChanged) =>
                {
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubApply.Enabled = true;
                    userLoading.Visible = false;

                    if (result.Fail.Count > 0)
                    {
                        var form = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (form.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                            return;
                        }
                    }
                    RefreshMany();
                });
            }
        }

        public void RefreshMany()
        {
            var ipList = _ipList.ToList();
            lock (_syncObject)
            {
                new Task(() => { ubReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

                WatchableHandler.From(Alias).Refresh<List<StuffUnitSalControl>>(ipList, GetLambda, CancellationToken.None, (ts, data) =>
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    _configs = new BindingList<StuffUnitSalControl>(data.SelectMany(w => (w.Data ?? new List<StuffUnitSalControl>()).Select(f => { f.IPAddress = w.IPAddress; return f; })).ToList());
                    dvMain.DataSource = _configs;
                    ubReset.Enabled = true;
                    userLoading.Visible = false;
                });
            }
        }

        private void SetLambda(ModbusTcpClient d)
        {
            A2500Module ctrl = new TamperedModbus(Alias, d);
            var ip = d.IpEndpoint.ToAddressString();
            var list = _configs.Where(f => f.IPAddress == ip).ToList();
            ctrl.UnlockControl();
            ctrl.UnlockSetup();
            ctrl.SetUnitSalControl(list);
        }

        private List<StuffUnitSalControl> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            A2500Module ctrl = new TamperedModbus(Alias, d);
            return ctrl.GetUnitInfo()
                .Where(f => f != null && f.ModuleType == ModuleType.SAL && f.OperState != ModuleOperState.Unidentified)
                .Select(f => new StuffUnitSalControl { ModuleID = f.ModuleID, ModuleType = f.ModuleType })
                .ToList();
        }

        private void CloseView()
        {
            lock (_syncObject)
            {
                if (!(Parent is Panel p)) return;
                p.Controls.Remove(this);
                Dispose();
            }
        }
    }
}
