/*
 * Shows leakage fault events read over Modbus for one device address in a grid, and lets the user
 * acknowledge them. AssignMany sets the target address and clears the display; RefreshMany and
 * ApplyMany then pass that address to WatchableHandler, which calls GetLambda or SetLambda with a
 * client and returns results through a callback that updates the grid and status boxes. The two
 * methods share _syncObject, the _count counter shown in the status line, and the current
 * CancellationTokenSource. A successful Ack, or a declined retry, is followed by a refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Fault;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Fault
{
    [ToolboxItem(false)]
    public partial class ViewFaultLeakage : UserControl, IPollableAlias
    {
        /// <summary>
        /// Date, time, then milliseconds after a space, used for the grid's Date column.
        /// </summary>
        public static readonly string FORMAT_DATE_TIME = "yyyy-MM-dd HH:mm:ss .fff";

        public DaldadexType Alias { get; set; }

        private CancellationTokenSource _cts = null;

        /// <summary>
        /// Setting this also shows or hides the close button, which is hidden by default.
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

        private bool _isUserDisposable = false;

        /// <summary>
        /// Counts every Apply and Refresh callback together, so the number in the status line keeps
        /// rising across both actions.
        /// </summary>
        private int _count = 0;
        private readonly object _syncObject = new object();

        /// <summary>
        /// AssignMany stores a one-element list here, and Refresh and Apply read their targets from
        /// it.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        public ViewFaultLeakage()
        {
            InitializeComponent();

            dvLog.InitializeSpread();
            // The checkbox starts checked, so the manual index box starts disabled.
            tbInputIndex.Enabled = !cbAutoIndex.Checked;
        }

        #region Virtual Method
        protected override void OnParentChanged(EventArgs e)
        {
            // Removing the control from its parent cancels the refresh that is still running, so
            // it does not go on for a detached view.
            if (Parent == null && _cts != null && !_cts.IsCancellationRequested)
                _cts.Cancel();

            base.OnParentChanged(e);
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            var ipAddresses = new[] { singleAddress };

            // If the address is the same as before, nothing is cleared and false is returned, so
            // the caller can skip a reload.
            if (ipAddresses.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = ipAddresses.ToList();

            // A null address gives a one-element list holding null, and that shows here as an
            // empty box.
            utbCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;
            dvLog.Rows.Clear();

            utbFetchedCount.Text = string.Empty;
            utbCurrIndex.Text = string.Empty;
            tbInputIndex.Text = string.Empty;

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // An explicit list, such as the failed targets passed back in on retry, replaces
                // the stored address.
                var targetsApply = ipAddrApply ?? _lastIPAddress.Where(f => f != null).ToList();

                if (targetsApply.Count < 0)
                    return;

                // RunSynchronously runs these control updates before the handler call, so Ack
                // stays disabled and the spinner stays visible until the callback turns them back.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias, 0).Apply(targetsApply, SetLambda, (ts, result, isChanged) =>
                {
                    // The elapsed time is rounded to whole milliseconds, so 119.6 ms shows as "120
                    // ms".
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                    usApply.Enabled = true;
                    userLoading.Visible = false;

                    if (result.Fail.Count > 0)
                    {
                        var popup = new FormPopupBox()
                        {
                            Ctrl = new PanelRetryAlter() { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent
                        };

                        if (popup.ShowDialog() == DialogResult.Yes)
                        {
                            // Retrying passes only the failed addresses back into ApplyMany, and
                            // the same popup can appear again if they fail once more.
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            RefreshMany();
                        }
                    }
                    else
                    {
                        RefreshMany();
                    }
                });
            }
        }

        public void RefreshMany()
        {
            // The previous refresh is cancelled before the lock is taken, so a refresh that is
            // still running can stop while the new one waits to start.
            _cts?.Cancel();

            lock (_syncObject)
            {
                // A fresh token source replaces the one just cancelled; OnParentChanged and
                // Dispose act on whichever source is current.
                _cts = new CancellationTokenSource();
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();


                WatchableHandler.From(Alias, 0).Refresh(_lastIPAddress, GetLambda, _cts.Token, (ts, data) =>
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                    try
                    {
                        if (data.Count <= 0)
                        {
                            dvLog.Rows.Clear();

                            utbFetchedCount.Text = string.Empty;
                            utbCurrIndex.Text = string.Empty;
                        }
                        else
                        {
                            // Only the first result is shown: its event list fills the grid, and
                            // its state fills the remaining-count and index boxes.
                            var first = data.FirstOrDefault();
                            FillData(first.Data.Item1);

                            utbFetchedCount.Text = $"{first.Data.Item2.RemainingCount}";
                            utbCurrIndex.Text = $"{first.Data.Item2.IndexFirst}";
                        }
                    }
                    finally
                    {
                    }

                    usReset.Enabled = true;
                    userLoading.Visible = false;
                });
            }
        }

        /// <summary>
        /// Each row keeps its source record in Tag, and the peak value is shown to two decimals, so
        /// 1.5 becomes "1.50".
        /// </summary>
        private void FillData(List<StuffFaultLeakage> data)
        {
            dvLog.Rows.Clear();

            foreach (var stuffFaultLeakage in data)
            {
                var rowValue = new object[]
                {
                    stuffFaultLeakage.Index,
                    stuffFaultLeakage.GetDate().ToString(FORMAT_DATE_TIME),
                    stuffFaultLeakage.ModuleID,
                    stuffFaultLeakage.EventType,
                    $"{stuffFaultLeakage.PeakValue:F2}",
                    $"{stuffFaultLeakage.Duration}",
                };

                var row = new DataGridViewRow()
                {
                    Resizable = DataGridViewTriState.False,
                    Tag = stuffFaultLeakage
                };

                row.CreateCells(dvLog);
                row.SetValues(rowValue);

                dvLog.Rows.Add(row);
            }
        }

        private void SetLambda(ModbusTcpClient d)
        {
            var obj = (A2500Fault)new TamperedModbus(Alias, d);

            // With auto-increment on, nothing is written. Otherwise the typed index is written
            // only when it parses as a ushort, so empty text or "70000" writes nothing.
            if (cbAutoIndex.Checked == false)
            {
                if (ushort.TryParse(tbInputIndex.Text, out var index))
                    obj.SetIndexFaultLeakage(index);
            }
        }

        public Tuple<List<StuffFaultLeakage>, StuffFaultState> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var obj = (A2500Fault)new TamperedModbus(Alias, d);
            var f = obj.GetListFaultLeakage(0xFFFF);
            var i = obj.GetStateFaultLeakage();

            return Tuple.Create(f, i);
        }
        #endregion

        #region Event Handler
        private void UsApply_Click(object sender, EventArgs e) => ApplyMany();

        private void UsReset_Click(object sender, EventArgs e) => RefreshMany();

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing works only when the parent is a Panel. The control is removed before it is
            // disposed, inside the lock, so this does not overlap the setup steps of Apply or
            // Refresh.
            if (!(Parent is Panel p))
                return;

            lock (_syncObject)
            {
                p.Controls.Remove(this);
                Dispose();
            }
        }

        private void UtbInputndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace get through, so Backspace still works for editing.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
                e.Handled = true;
        }

        private void CbAutoIndex_CheckedChanged(object sender, EventArgs e)
        {
            tbInputIndex.Enabled = !cbAutoIndex.Checked;
            // Turning auto-increment off fills the box with the index from the last refresh, and
            // turning it on again clears the box.
            tbInputIndex.Text = !cbAutoIndex.Checked ? utbCurrIndex.Text : string.Empty;
        }
        #endregion
    }
}
