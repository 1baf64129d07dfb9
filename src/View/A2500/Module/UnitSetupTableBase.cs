using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.Common;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Module
{
    /// <summary>
    /// A module setup table as UnitDcmEnergySetupTable is: one row per record of every assigned
    /// meter, the editable columns written back by Apply (after the warning and the password) over
    /// the records read again from the meter, then read back by Refresh. The screens that derive
    /// from it name the columns and how a record is read, matched and written.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class UnitSetupTableBase<TStuff, TWatch> : UserControl, IPollableAlias, IPollable
        where TStuff : class, IAddress
        where TWatch : Watchable<TStuff>, new()
    {
        private readonly ComparerIPAddress _comparer = new ComparerIPAddress();
        private readonly object _syncObject = new object();
        private BindingList<TWatch> _configs = new BindingList<TWatch>();
        private List<string> _ipList = new List<string>();
        private int _count;
        private bool _isUserDisposable;

        protected readonly DataGridView dvSub = new DataGridView();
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

        protected UnitSetupTableBase(string title, bool hasApply = true)
        {
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Font = new Font("Segoe UI", 9F);
            Size = new Size(900, 420);

            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Size = new Size(900, 24);
            usTop.Text = title;
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.Location = new Point(880, 4);
            ubClose.Size = new Size(16, 16);
            ubClose.Visible = false;
            ubClose.Click += (s, e) => CloseView();

            dvSub.Dock = DockStyle.Fill;
            dvSub.InitializeSpreadForSetup();
            dvSub.AddEventCellFormatting_XObject();
            dvSub.AddEventCellParsing_XObject();
            dvSub.AutoGenerateColumns = false;
            dvSub.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
            dvSub.DataSource = _configs;

            ubApply.Text = "Apply"; ubApply.Size = new Size(65, 22); ubApply.Location = new Point(752, 7);
            ubReset.Text = "Refresh"; ubReset.Size = new Size(65, 22); ubReset.Location = new Point(823, 7);
            ubApply.Anchor = ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubApply.Visible = hasApply;
            userLoading.Size = new Size(25, 22); userLoading.Location = new Point(724, 7); userLoading.Visible = false;
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usBottom.Dock = DockStyle.Bottom; usBottom.Size = new Size(876, 15);
            usBottom.Font = new Font("Segoe UI", 8F); usBottom.ForeColor = Color.White; usBottom.Alignment = StringAlignment.Far;
            ubApply.Click += (s, e) => OnApplyClick();
            ubReset.Click += (s, e) => RefreshMany();
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Size = new Size(900, 48);
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Controls.AddRange(new Control[] { ubApply, userLoading, ubReset, usBottom });

            Controls.Add(dvSub);
            Controls.Add(ubClose);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            ResumeLayout(false);
        }

        /// <summary>
        /// Adds a column bound to the watch property of that name; only editable columns take
        /// input.
        /// </summary>
        protected void AddColumn(string property, string header, bool editable = false, int width = 110)
        {
            var col = new DataGridViewTextBoxColumn
            {
                DataPropertyName = property,
                HeaderText = header,
                Width = width,
                ReadOnly = !editable,
                SortMode = DataGridViewColumnSortMode.NotSortable,
            };
            if (editable) col.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
            dvSub.Columns.Add(col);
        }

        #region << Device >>

        /// <summary>
        /// The records of one meter, as the rows show them.
        /// </summary>
        protected abstract List<TStuff> GetList(ModbusTcpClient d);

        /// <summary>
        /// Writes one meter: read its records again, let each row of that meter write its changes
        /// into the matching record (writeChanges), and write the whole set.
        /// </summary>
        protected abstract void SetList(ModbusTcpClient d, Action<IEnumerable<TStuff>> writeChanges);

        /// <summary>
        /// Whether a row shows this record (same module, channel, index, ...).
        /// </summary>
        protected abstract bool IsSameRecord(TWatch row, TStuff record);

        #endregion

        #region << IPollable >>

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            _ipList = addressList.ToList();
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var ipList = (ipAddrApply ?? _ipList).ToList();
            bool clear = _ipList.Except(ipList).Any();

            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias).ApplyChanges(ipList,
                    (d, provider, diff) => GetChangesFrom(d.IpEndpoint.ToAddressString(), GetList(d), _configs.ToList(), provider, diff),
                    (d, diff) =>
                    {
                        var ip = d.IpEndpoint.ToAddressString();
                        var configs = _configs.Where(f => Equals(f.IPAddress(), ip)).ToList();
                        SetList(d, records =>
                        {
                            foreach (var record in records)
                                configs.FirstOrDefault(f => IsSameRecord(f, record))?.WriteChangesTo(record, diff);
                        });
                    },
                    clear,
                    (ts, result, isChanged) =>
                    {
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubApply.Enabled = true;
                        userLoading.Visible = false;

                        if (!isChanged)
                            return;

                        if (result.Fail.Count > 0)
                        {
                            var f = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                            if (f.ShowDialog() == DialogResult.Yes)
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
            var ipList = new List<string>(_ipList);

            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias).Refresh<List<TStuff>>(ipList, (d, token) => GetList(d), CancellationToken.None, (ts, data) =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    try { FillSpread(data); }
                    catch { }
                    userLoading.Visible = false;
                    ubReset.Enabled = true;
                });
            }
        }

        #endregion

        private void FillSpread(List<Wrapper<List<TStuff>>> data)
        {
            foreach (var wrapper in data)
                foreach (var record in wrapper.Data ?? new List<TStuff>())
                    record.IPAddress = wrapper.IPAddress;

            var rows = data.SelectMany(f => f.Data ?? new List<TStuff>()).Where(f => f != null)
                .OrderBy(f => f.IPAddress, _comparer)
                .Select(f =>
                {
                    var watch = new TWatch();
                    watch.ApplyChanges(f);
                    return watch;
                }).ToList();

            lock (_syncObject)
            {
                _configs = new BindingList<TWatch>(rows);
                dvSub.DataSource = _configs;
            }
            dvSub.ClearSelection();
        }

        /// <summary>
        /// The changes of the rows of one meter against its records, each stamped with the module.
        /// </summary>
        protected static List<XChangesCore> GetChangesFrom(string ipCurr, IEnumerable<TStuff> list, IEnumerable<TWatch> configs, List<IParseProvider> provider, WatchableDiffType diffType, Func<TWatch, TStuff, bool> isSame, Func<TStuff, IComparable> moduleOf)
        {
            provider = provider ?? new List<IParseProvider>();
            var rows = configs.Where(f => Equals(f.IPAddress(), ipCurr)).ToList();
            return list.Select(f => new { Record = f, Row = rows.FirstOrDefault(g => isSame(g, f)) })
                .Where(f => f.Row != null)
                .SelectMany(f => f.Row.GetChangesFrom(new[] { f.Record }, provider, diffType).Select(g =>
                {
                    g.ModuleID = moduleOf(f.Record);
                    return g;
                }))
                .ToList();
        }

        private List<XChangesCore> GetChangesFrom(string ipCurr, List<TStuff> list, List<TWatch> configs, List<IParseProvider> provider, WatchableDiffType diffType)
            => GetChangesFrom(ipCurr, list, configs, provider, diffType, IsSameRecord, ModuleOf);

        /// <summary>
        /// The module a change belongs to, as the change table shows it.
        /// </summary>
        protected abstract IComparable ModuleOf(TStuff record);

        private void OnApplyClick()
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
                return;
            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;
            ApplyMany();
        }

        private void CloseView()
        {
            lock (_syncObject)
            {
                if (!(Parent is Panel p))
                    return;
                p.Controls.Remove(this);
                Dispose();
            }
        }
    }

    internal static class UnitSetupTableEx
    {
        /// <summary>
        /// The meter address a row came from (the IPAddress column every table watch has).
        /// </summary>
        internal static object IPAddress<TStuff>(this Watchable<TStuff> watch)
            => (watch.GetType().GetProperty("IPAddress")?.GetValue(watch) as XObject)?.Parameter;
    }
}
