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

namespace LanvoNix.View.A3700N
{
    /// <summary>
    /// A screen that reads one meter (the address chosen in the address list) and shows what it
    /// reads: the measured data containers and the graphs. It reads once when an address is
    /// assigned, on Refresh, and every second while "Auto" is checked.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class ViewSingleBase<T> : UserControl, IPollableAlias, IPollable where T : class
    {
        private readonly object _syncObject = new object();
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 1000 };
        private int _count;
        private int _busy;
        private bool _isUserDisposable;

        protected readonly Panel pContent = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        private readonly UserMenuTitle usTop = new UserMenuTitle();
        private readonly UserPanelTrail pBottom = new UserPanelTrail();
        private readonly UserButtonTrail ubReset = new UserButtonTrail();
        private readonly CheckBox cbAuto = new CheckBox { Text = "Auto", AutoSize = true };
        private readonly UserLoading userLoading = new UserLoading();
        private readonly UserLabel usBottom = new UserLabel();
        private readonly UserButtonExit ubClose = new UserButtonExit();

        public AccuraType Alias { get; set; }

        /// <summary>
        /// The meter this screen reads.
        /// </summary>
        protected string IPSelected { get; private set; }

        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        protected ViewSingleBase(string title)
        {
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Font = new Font("Segoe UI", 9F);
            Size = new Size(900, 560);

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
                if (!(Parent is Panel p)) return;
                p.Controls.Remove(this);
                Dispose();
            };

            ubReset.Text = "Refresh"; ubReset.Size = new Size(65, 22); ubReset.Location = new Point(823, 7);
            ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbAuto.Location = new Point(760, 9); cbAuto.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbAuto.BackColor = Color.Transparent; cbAuto.ForeColor = Color.White;
            userLoading.Size = new Size(25, 22); userLoading.Location = new Point(730, 7); userLoading.Visible = false;
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usBottom.Dock = DockStyle.Bottom; usBottom.Size = new Size(876, 15);
            usBottom.Font = new Font("Segoe UI", 8F); usBottom.ForeColor = Color.White; usBottom.Alignment = StringAlignment.Far;
            ubReset.Click += (s, e) => RefreshMany();
            cbAuto.CheckedChanged += (s, e) => _timer.Enabled = cbAuto.Checked;
            _timer.Tick += (s, e) => RefreshMany();
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Size = new Size(900, 48);
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Controls.AddRange(new Control[] { cbAuto, userLoading, ubReset, usBottom });

            Controls.Add(pContent);
            Controls.Add(ubClose);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            ResumeLayout(false);
        }

        /// <summary>
        /// One reading of the meter; null when there is nothing new to show.
        /// </summary>
        protected abstract T GetData(ModbusTcpClient d, CancellationToken token);

        /// <summary>
        /// Shows a reading (on the UI thread).
        /// </summary>
        protected abstract void Fill(T data);

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            var ip = singleAddress ?? addressList?.FirstOrDefault();
            if (ip == IPSelected)
                return false;
            IPSelected = ip;
            OnAssigned();
            return true;
        }

        /// <summary>
        /// A new meter was chosen: forget what the previous one showed.
        /// </summary>
        protected virtual void OnAssigned() { }

        public void ApplyMany(List<string> ipAddrApply = null) { } // read-only screen

        public void RefreshMany()
        {
            if (IPSelected == null || Interlocked.Exchange(ref _busy, 1) == 1)
                return;
            lock (_syncObject)
            {
                new Task(() => { ubReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                WatchableHandler.From(Alias).Refresh<T>(new List<string> { IPSelected }, GetData, CancellationToken.None, (ts, data) =>
                {
                    try
                    {
                        usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        var one = data?.FirstOrDefault(f => f.IPAddress == IPSelected)?.Data;
                        if (one != null)
                            Fill(one);
                    }
                    finally
                    {
                        ubReset.Enabled = true;
                        userLoading.Visible = false;
                        Interlocked.Exchange(ref _busy, 0);
                    }
                });
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
