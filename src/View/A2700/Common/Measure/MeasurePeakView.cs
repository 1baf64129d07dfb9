/*
 * Polls one device address for measured max/min data and shows a main panel plus up to five unit
 * panels per page. RefreshMany marks a refresh as running and hands GetLambda and
 * RefreshOnComplete to WatchableHandler. GetLambda reads peaks for the checked IDs, and
 * RefreshOnComplete rebuilds toggles and pages, reuses or creates subviews, disposes leftovers and
 * reorders them. _listChecked (0 stands for the main view), _currentPage and _isRunning are shared
 * between these steps and the facade, timer and checkbox handlers. AssignMany must set an address
 * before refreshes mean anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.Shared;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2700.Common.Measure
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class MeasurePeakView : UserControl, IPollable, IReportee<SharedTypeA2700>
    {
        /// <summary>
        /// Taken when a refresh starts, when toggles change, when closing, and in RefreshOnComplete
        /// around the toggle and page rebuild.
        /// </summary>
        private readonly object _syncObject = new object();

        // Model
        private readonly BizFacade _facade = new BizFacade();

        #region IPollable Implement

        private string _address;
        /// <summary>
        /// Recreated on each poll; the previous source is cancelled first, and Dispose releases the
        /// latest one.
        /// </summary>
        private CancellationTokenSource _ctsPolling;

        /// <summary>
        /// Counts every completed refresh callback, including ones that found no data; only
        /// successful ones show it in the status line.
        /// </summary>
        private int _count;
        /// <summary>
        /// Zero-based page over the non-main checked IDs, five IDs per page.
        /// </summary>
        private int _currentPage;

        /// <summary>
        /// Set before a refresh starts and cleared in RefreshOnComplete's finally; RefreshMany
        /// returns early while it is true, so timer ticks don't start overlapping reads.
        /// </summary>
        private bool _isRunning;

        #endregion

        #region Constructor & Initialize

        /// <summary>
        /// The timer follows the checkbox, which starts checked, so polling runs every 1000 ms and
        /// the manual Refresh panel starts disabled; the page strip stays hidden because
        /// UseSingleToggle is true.
        /// </summary>
        public MeasurePeakView()
        {
            InitializeComponent();
            _facade.PageChanged += Facade_PageChanged;
            _facade.RequestFocus += Facade_RequestFocus;
            _facade.RequestToggle += Facade_RequestToggle;

            _isRunning = false;

            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
            flpPage.Visible = !UseSingleToggle;
        }

        /// <summary>
        /// Returns false and changes nothing when the address equals the current one; a null
        /// address is stored as empty.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_address == singleAddress)
                return false;

            usCurrIPAddr.Text = _address = singleAddress ?? string.Empty;

            // Disposing a control removes it from its parent, so taking index 0 each pass empties
            // the panel; disposing subviews also fires View_Disposed, which edits _listChecked
            // before it is reset below.
            while (flpSubunits.Controls.Count > 0)
                flpSubunits.Controls[0].Dispose();
            while (flpController.Controls.Count > 0)
                flpController.Controls[0].Dispose();
            flpSubunits.Controls.Clear();
            flpController.Controls.Clear();

            if (!UseSingleToggle)
            {
                var tgAll = _facade.CreateToggleAll(flpController.Width);
                flpController.Controls.Add(tgAll);
            }

            // After a switch only the main view is checked; unit IDs are added later through
            // toggle requests.
            _listChecked = new List<ushort> { 0 };

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            if (_isRunning)
                return;

            var ipAddrSingle = new List<string> { _address };

            lock (_syncObject)
            {
                // The task body runs synchronously, so the flag and disabled button are set before
                // the read is queued.
                new Task(() =>
                {
                    _isRunning = true;
                    usReset.Enabled = false;
                }).RunSynchronously();
                WatchableHandler.From(DaldadexType.A2700, 0)
                                .Refresh(ipAddrSingle, GetLambda, RefreshOnComplete, true);
            }
        }

        #endregion

        /// <summary>
        /// An empty result or a null first entry sets terminate, so the status text is kept, but
        /// finally still re-enables Refresh and clears _isRunning.
        /// </summary>
        private void RefreshOnComplete(TimeSpan ts, List<MeasuredPeak> list)
        {
            var terminate = false;
            try
            {
                Application.DoEvents();
                if (list.Count <= 0)
                {
                    terminate = true;
                    return;
                }

                var ret = list.ElementAtOrDefault(0);
                if (ret == null)
                {
                    terminate = true;
                    return;
                }

                lock (_syncObject)
                {
                    // Toggles are rebuilt from the unit IDs the device reports as valid;
                    // _currentPage is passed by ref, so UpdatePages may change it.
                    var indices = ret.UnitIDListValid.ToList();
                    _facade.UpdateToggles(flpController, _listChecked, indices, null, 120, 2);
                    _facade.UpdatePages(flpPage, _listChecked, ref _currentPage);
                }

                // Builds an empty list of the anonymous type so pending entries can be added to
                // it.
                var pending = Enumerable.Repeat(new { View = (Control)null, Index = (ushort)0 }, 0).ToList();

                var shared = SharedA2700.GetData(_address);
                if (_listChecked.Contains(0))
                {
                    var views = CreateMain(ret.Main);
                    pending.Add(new { View = views.Item1, Index = views.Item2 });
                }

                // Example: checked {0,3,1,7,5,9,11,2} with _currentPage 1 sorts to 1,2,3,5,7,9,11,
                // skips five and keeps 9 and 11.
                var indexList = _listChecked
                    .Where(f => f != 0)
                    .OrderBy(f => f)
                    .Skip(_currentPage * 5)
                    .Take(5)
                    .ToList();

                // Counts only views actually created, so CreateModule reuses the nth existing unit
                // view; IDs missing from ret.Units take no slot.
                var index = 0;
                foreach (var id in indexList)
                {
                    var target = ret.Units.FirstOrDefault(f => f.SubunitID == id);
                    if (target == null)
                        continue;

                    var views = CreateModule(index++, target, shared);
                    pending.Add(new { View = views.Item1, Index = views.Item2 });
                }

                // Views not reused this pass are disposed with View_Disposed detached first, so
                // disposing them leaves their IDs in _listChecked.
                var trashes = flpSubunits.Controls
                                         .OfType<Control>()
                                         .Except(pending.Select(f => f.View))
                                         .Reverse()
                                         .ToList();
                foreach (var trash in trashes)
                {
                    trash.Disposed -= View_Disposed;
                    trash.Dispose();
                }

                // Sorting by SubunitID puts the main view (ID 0) first, and each view's child
                // index becomes its rank.
                var controls = pending.OrderBy(f => f.Index).Select((f, i) => new { f.View, f.Index, Order = i }).ToList();

                foreach (var pair in controls)
                    flpSubunits.Controls.SetChildIndex(pair.View, pair.Order);
            }
            finally
            {
                _count++;
                if (!terminate)
                    usBottom.Text = $"Refresh | #{_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                usReset.Enabled = true;
                usReset.Focus();
                _isRunning = false;
            }
        }

        /// <summary>
        /// Reuses the first main subview, resetting its ID to 0 and showing it, or creates one and
        /// hooks View_Disposed; returns the view with its ID for ordering.
        /// </summary>
        private Tuple<Control, ushort> CreateMain(StuffMainMeasuredPeak sub)
        {
            var view = flpSubunits.Controls.OfType<MeasurePeakSubviewMain>().FirstOrDefault();


            if (view != null)
            {
                view.SubunitID = 0;
                view.Visible = true;
            }
            else
            {
                view = new MeasurePeakSubviewMain();
                view.Disposed += View_Disposed;
                flpSubunits.Controls.Add(view);
            }

            view.Apply(sub);
            return Tuple.Create((Control)view, view.SubunitID);
        }

        /// <summary>
        /// Reuses the order-th existing unit subview whatever ID it held, so Apply overwrites it;
        /// shared data may be null, in which case null settings are passed on.
        /// </summary>
        private Tuple<Control, ushort> CreateModule(int order, Modbus.A2700.Unit.StuffUnitMeasuredPeak sub, SharedDataA2700 shared)
        {
            var view = flpSubunits.Controls.OfType<MeasurePeakSubviewUnit>().ElementAtOrDefault(order);
            if (view != null)
            {
                view.Visible = true;
            }
            else
            {
                view = new MeasurePeakSubviewUnit();
                view.Disposed += View_Disposed;
                flpSubunits.Controls.Add(view);
            }

            view.Apply(sub);
            view.Assign(_address);
            view.RenewTemperatureUnit(shared?.TemperatureUnit);
            view.RenewTimezoneOffset(shared?.TimeConverter);

            return Tuple.Create((Control)view, view.SubunitID);
        }

        /// <summary>
        /// Acts only for this view's address, and only for the setting kinds flagged in
        /// sharedDataType.
        /// </summary>
        public void RenewControl(List<string> ipAddresses, SharedTypeA2700 sharedDataType)
        {
            if (!ipAddresses.Contains(_address))
                return;

            var shared = SharedA2700.GetData(_address);
            if (shared == null)
                return;

            var views = flpSubunits.Controls.OfType<MeasurePeakSubviewUnit>();
            foreach (var view in views)
            {
                if (sharedDataType.HasFlag(SharedTypeA2700.MainTimeSetup))
                    view.RenewTimezoneOffset(shared.TimeConverter);

                if (sharedDataType.HasFlag(SharedTypeA2700.MainMeterSetup))
                    view.RenewTemperatureUnit(shared.TemperatureUnit);
            }
        }

        #region Event Handlers

        /// <summary>
        /// Runs for each read: cancels the previous poll, sorts _listChecked in place, and passes a
        /// copy to the read.
        /// </summary>
        private MeasuredPeak GetLambda(ModbusTcpClient d)
        {
            _ctsPolling?.Cancel();
            _ctsPolling = new CancellationTokenSource();

            _listChecked.Sort();

            var client = new A2700View(d);
            var indices = _listChecked.ToList();
            return client.GetMeasuredPeak(indices, _ctsPolling.Token);
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Only acts when hosted in a Panel; the button is shown only when IsUserDisposable is set.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            if (!(Parent is Panel pane))
                return;

            lock (_syncObject)
            {
                pane.Controls.Remove(this);
                Dispose();
            }
        }

        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        #endregion

        #region Controller.EventHandler

        /// <summary>
        /// Checked subunit IDs, with 0 for the main view; AddRange in multi-toggle mode can add
        /// duplicates.
        /// </summary>
        private List<ushort> _listChecked = new List<ushort>();

        /// <summary>
        /// Unchecking removes every given ID; with UseSingleToggle, checking keeps 0 and replaces
        /// any unit, e.g. {0,4} plus request {7} gives {0,7}; an immediate refresh happens only
        /// when the timer is off.
        /// </summary>
        private void Facade_RequestToggle(object sender, FacadeToggleEventArgs e)
        {
            if (e.Indice == null || !e.Indice.Any())
                return;

            lock (_syncObject)
            {
                if (!e.Checked)
                    _listChecked.RemoveAll(f => e.Indice.Contains(f));
                else if (UseSingleToggle)
                {
                    _listChecked.RemoveAll(f => f != 0);
                    if (e.Indice.Any())
                        _listChecked.Add(e.Indice.First());
                }
                else
                    _listChecked.AddRange(e.Indice);

                if (!timUpdate.Enabled)
                    RefreshMany();
            }
        }

        private void Facade_RequestFocus(object sender, FacadeIndexEventArgs e)
        {
            // A negative order means the index isn't shown, so nothing changes; otherwise the page
            // jumps before scrolling.
            var orderOfFocus = _facade.GetOrderOfFocus(e.Index, _listChecked, out var pageNumber);
            if (orderOfFocus < 0)
                return;

            _currentPage = pageNumber;

            _facade.DoFocus(pSubunits, flpSubunits, orderOfFocus);
            if (!timUpdate.Enabled)
                RefreshMany();
        }

        private void Facade_PageChanged(object sender, FacadeIndexEventArgs e)
        {
            _currentPage = e.Index;
            if (!timUpdate.Enabled)
                RefreshMany();
        }

        /// <summary>
        /// Removes one occurrence of the disposed subview's ID; for a hidden unit view any
        /// remaining duplicates are removed too.
        /// </summary>
        private void View_Disposed(object sender, EventArgs e)
        {
            switch (sender)
            {
                case MeasurePeakSubviewUnit target:
                    _listChecked.Remove(target.SubunitID);
                    break;
                case MeasurePeakSubviewMain main:
                    _listChecked.Remove(main.SubunitID);
                    break;
            }

            if (!(sender is MeasurePeakSubviewUnit view))
                return;

            if (view.Visible)
                return;

            if (_listChecked.Contains(view.SubunitID))
                _listChecked.RemoveAll(f => f == view.SubunitID);
        }
        #endregion
    }
}
