/*
 * Shows the DI fault log of one device, read and written over Modbus TCP through WatchableHandler
 * for the current Alias. AssignMany sets the target address and clears the view. RefreshMany reads
 * the fault list and fault state and fills the grid and counters. ApplyMany writes a chosen index,
 * unless auto-increment is checked, and then either refreshes or retries the failed addresses. The
 * methods share _lastIPAddress as their target list, _syncObject around each start, and _cts,
 * which a new refresh cancels and replaces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.View.Handler;
using LanvoNix.View.Borderless;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A2500.Fault;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Fault
{
    [ToolboxItem(false)]
    public partial class ViewFaultDInput : UserControl, IPollableAlias
    {
        public AccuraType Alias { get; set; }
        
        /// <summary>
        /// Date format for the grid's Date column, with a space before the milliseconds part.
        /// </summary>
        public static readonly string FORMAT_DATE_TIME = "yyyy-MM-dd HH:mm:ss .fff";

        /// <summary>
        /// Token source of the latest refresh; cancelled by the next RefreshMany or when the
        /// control loses its parent, and disposed in Dispose.
        /// </summary>
        private CancellationTokenSource _cts;
        /// <summary>
        /// Run counter shared by the apply and refresh status lines; each completion callback
        /// increments it.
        /// </summary>
        private int _count = 0;

        private readonly object _syncObject = new object(); //SyncObject

        /// <summary>
        /// Holds at most one address, set by AssignMany; used both to spot a repeated assignment
        /// and as the target list for refresh and apply.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// Setting this also shows or hides the close button.
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }
        bool _isUserDisposable = false;

        //Constructor
        public ViewFaultDInput()
        {
            InitializeComponent();
            _MyExtensions.InitializeSpread(dvLog);

            // Only the six designer columns are used; FillData fills their cells by position.
            this.dvLog.AutoGenerateColumns = false;
            
            // The checkbox starts checked, so manual index entry starts disabled.
            tbInputIndex.Enabled = !cbAutoIndex.Checked;
        }

        protected override void OnParentChanged(EventArgs e)
        { 
            // Any pending refresh is cancelled when this control is removed from its parent.
            if (Parent == null && _cts != null && !_cts.IsCancellationRequested)
                _cts.Cancel();

            base.OnParentChanged(e); 
        }

        //Implement Functions
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            var source = new[] { singleAddress };
            if (source.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = source.ToList();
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
                // A list that is passed in, such as the failed addresses of a retry, is used as
                // given; otherwise the stored addresses without nulls are used.
                var aliveIP = ipAddrApply ?? _lastIPAddress.Where(f => f != null).ToList();
                if (aliveIP.Count < 0)
                    return;

                // Runs on the calling thread before Apply starts, so the button is disabled and
                // the spinner shown first.
                var _apply = new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                });
                _apply.RunSynchronously();

                // Apply runs SetLambda against each address; the callback gets the elapsed time
                // and the batch result.
                WatchableHandler.From(Alias, 0).Apply(aliveIP
                    , SetLambda
                    , (TimeSpan ts, XBatchResult result, bool isChanged) =>
                    {
                        usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        usApply.Enabled = true;
                        userLoading.Visible = false;

                        // On any failure a popup is shown; Yes re-applies only result.Fail, and
                        // any other answer refreshes instead.
                        if (result.Fail.Count > 0)
                        {
                            var popup = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent,
                            };
                            if (popup.ShowDialog() == DialogResult.Yes)
                            {
                                this.ApplyMany(result.Fail);
                            }
                            else
                            {
                                RefreshMany();
                            }
                        }
                        else
                        {
                            this.RefreshMany();
                        }
                    }
                );
            }
        }
        public void RefreshMany()
        {
            // The previous refresh is cancelled before the lock is taken, so a new request
            // replaces a pending one.
            if (_cts != null)
            {
                _cts.Cancel(); // CANCEL
            }

            lock (_syncObject)
            {
                _cts = new CancellationTokenSource();

                Task _refresh = new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                });
                _refresh.RunSynchronously();

                // The fresh token goes with the read, so a later RefreshMany or removal from the
                // parent can cancel it.
                WatchableHandler.From(Alias, 0).Refresh(_lastIPAddress
                  , GetLambda
                  , _cts.Token
                  , (TimeSpan ts, List<Wrapper<Tuple<List<StuffFaultDInput>, StuffFaultState>>> data) =>
                    {
                        usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        try
                        {
                            // No data clears the grid and counters but leaves the manual index box
                            // untouched.
                            if (data.Count <= 0)
                            {
                                dvLog.Rows.Clear();
                                utbFetchedCount.Text = string.Empty;
                                utbCurrIndex.Text = string.Empty;
                            }
                            else
                            {
                                // Only the first result is shown: Item1 fills the grid, and Item2
                                // supplies the remaining count and the first index.
                                var say = data.FirstOrDefault();

                                FillData(say.Data.Item1);

                                utbFetchedCount.Text = $"{say.Data.Item2.RemainingCount}";
                                utbCurrIndex.Text = $"{say.Data.Item2.IndexFirst}";
                            }
                        }
                        finally { }

                        usReset.Enabled = true;
                        userLoading.Visible = false;
                    }
                );
            }
        }
        /// <summary>
        /// Rebuilds the grid from scratch, tagging each row with its source item. The address
        /// column joins Addr3 and Addr4 with a dot, so 1 and 20 give "1.20".
        /// </summary>
        private void FillData(List<StuffFaultDInput> data)
        {
            dvLog.Rows.Clear();

            foreach (var row in data)
            {
                var objs = new object[]
                {
                    row.Index,
                    row.GetDate().ToString(FORMAT_DATE_TIME),
                    $"{row.Addr3}.{row.Addr4}",
                    row.ModuleID,
                    row.ChannelID,
                    row.Status
                };

                var dvRow = new DataGridViewRow()
                {
                    Resizable = DataGridViewTriState.False,
                    Tag = row,
                };
                dvRow.CreateCells(dvLog);
                dvRow.SetValues(objs);
                dvLog.Rows.Add(dvRow);
            }
        }

        /// <summary>
        /// Writes an index only when auto-increment is off and the text parses as a ushort; empty
        /// text or "70000" fails the parse, so nothing is written.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var source = (A2500Fault)new TamperedModbus(Alias, d);
            if (!cbAutoIndex.Checked)
            {
                ushort index;
                if (ushort.TryParse(tbInputIndex.Text, out index))
                    source.SetIndexFaultDInput(index);
            }
        }
        /// <summary>
        /// Reads the list of DI faults with the argument 65535, then the fault state, and returns
        /// both as one tuple.
        /// </summary>
        public Tuple<List<StuffFaultDInput>, StuffFaultState> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var source = (A2500Fault)new TamperedModbus(Alias, d);
            var listFault = source.GetListFaultDInput(65535);
            var staff = source.GetStateFaultDInput();
            return Tuple.Create(listFault, staff);
        }

        //Private Method
        private void usApply_Click(object sender, EventArgs e) => ApplyMany(null);
        private void usReset_Click(object sender, EventArgs e) => RefreshMany();
        /// <summary>
        /// Removal happens only when the parent is a Panel; any other parent leaves the control in
        /// place.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            var ctrlParent = Parent as Panel;
            if (ctrlParent == null)
                return;

            lock (_syncObject)
            {
                ctrlParent.Controls.Remove(this);
                base.Dispose();
            }
        }
        /// <summary>
        /// Only digits and Backspace get through; other typed keys are dropped.
        /// </summary>
        private void tbInputndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Unchecking pre-fills the box with the last index read from the device; checking clears
        /// it.
        /// </summary>
        private void cbAutoIndex_CheckedChanged(object sender, EventArgs e)
        {
            tbInputIndex.Enabled = !cbAutoIndex.Checked;
            tbInputIndex.Text = !cbAutoIndex.Checked ? utbCurrIndex.Text : string.Empty;
        }
    }
}
