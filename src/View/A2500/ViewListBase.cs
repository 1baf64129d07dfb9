using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500
{
    /// <summary>
    /// A read-only list of what the assigned meters report (information, logs, curves): Refresh
    /// reads every meter and shows one row per item, the meter's address first. The screens that
    /// derive from it name the columns and how an answer becomes rows.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class ViewListBase<T> : UserControl, IPollableAlias, IPollable
    {
        private readonly object _syncObject = new object();
        private List<string> _ipList = new List<string>();
        private int _count;
        private bool _isUserDisposable;

        protected readonly DataGridView dvList = new DataGridView();
        protected readonly UserMenuTitle usTop = new UserMenuTitle();
        protected readonly UserPanelTrail pBottom = new UserPanelTrail();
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

        protected ViewListBase(string title, params string[] columns)
        {
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Font = new Font("Segoe UI", 9F);
            Size = new Size(900, 460);

            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Size = new Size(900, 24);
            usTop.Text = title;
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.Location = new Point(880, 4);
            ubClose.Size = new Size(16, 16);
            ubClose.Visible = false;
            ubClose.Click += (s, e) =>
            {
                lock (_syncObject)
                {
                    if (!(Parent is Panel p)) return;
                    p.Controls.Remove(this);
                    Dispose();
                }
            };

            dvList.Dock = DockStyle.Fill;
            dvList.InitializeSpread();
            dvList.ReadOnly = true;
            dvList.AllowUserToAddRows = false;
            dvList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dvList.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dvList.Columns.Add("colIPAddr", "IP Address");
            foreach (var column in columns)
                dvList.Columns.Add("col" + dvList.Columns.Count, column);

            ubReset.Text = "Refresh"; ubReset.Size = new Size(65, 22); ubReset.Location = new Point(823, 7);
            ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.Size = new Size(25, 22); userLoading.Location = new Point(795, 7); userLoading.Visible = false;
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usBottom.Dock = DockStyle.Bottom; usBottom.Size = new Size(876, 15);
            usBottom.Font = new Font("Segoe UI", 8F); usBottom.ForeColor = Color.White; usBottom.Alignment = StringAlignment.Far;
            ubReset.Click += (s, e) => RefreshMany();
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Size = new Size(900, 48);
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Controls.AddRange(new Control[] { userLoading, ubReset, usBottom });

            Controls.Add(dvList);
            Controls.Add(ubClose);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            ResumeLayout(false);
        }

        protected abstract T GetData(ModbusTcpClient d, CancellationToken token);

        /// <summary>
        /// The rows of one meter's answer, without the address column.
        /// </summary>
        protected abstract IEnumerable<object[]> ToRows(T data);

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_ipList))
                return false;
            _ipList = addressList.ToList();
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null) { } // NO-OP

        public void RefreshMany()
        {
            var ipList = _ipList.ToList();
            lock (_syncObject)
            {
                new Task(() => { ubReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

                WatchableHandler.From(Alias).Refresh<T>(ipList, GetData, CancellationToken.None, (ts, data) =>
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    dvList.Rows.Clear();
                    foreach (var wrapper in data.Where(f => f.Data != null))
                        foreach (var row in ToRows(wrapper.Data))
                            dvList.Rows.Add(new object[] { wrapper.IPAddress }.Concat(row).ToArray());
                    ubReset.Enabled = true;
                    userLoading.Visible = false;
                });
            }
        }
    }
}
