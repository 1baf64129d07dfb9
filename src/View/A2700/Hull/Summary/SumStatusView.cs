/*
 * Shows a paged summary of one device's main unit and its subunits and refreshes it on a timer or
 * on demand. AssignMany picks the address and resets the toggles. RefreshMany starts a read
 * through WatchableHandler, and RefreshManyOnComplete turns the result into subunit views, reusing
 * or disposing existing ones. The facade's toggle, focus and page events change _listChecked and
 * _currentPage, which the next refresh reads. _listChecked holds the IDs to display, with 0
 * standing for the main unit. Up to five non-main subunits are shown per page.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Hull;
using LanvoNix.Modbus.A2700.Hull.Summary;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Hull.Summary
{
    [ToolboxItem(false)]
    public partial class SumStatusView : UserControl, IPollable
    {
        private readonly object _syncObject = new object();
        private readonly BizFacade _facade = new BizFacade();
        private string _address;
        /// <summary>
        /// Counts refresh and control completions; it is shown in the status line.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Zero-based page index; each page holds five non-main subunits.
        /// </summary>
        private int _currentPage = 0;
        /// <summary>
        /// Set by AssignMany so that the first successful result checks every reported subunit.
        /// </summary>
        private bool _isFirst = false;
        private List<ushort> _listChecked = new List<ushort>();
        /// <summary>
        /// Guards RefreshMany against starting a new read while one is still pending;
        /// RefreshManyOnComplete clears it in its finally block.
        /// </summary>
        private bool _isRunning = false;
        private bool _isUserDisposable = false;

        /// <summary>
        /// Showing the close button is tied to this flag.
        /// </summary>
        public bool IsUserDisposable { get { return _isUserDisposable; } set { _isUserDisposable = value; ubClose.Visible = value; } }

        #region View

        public SumStatusView()
        {
            InitializeComponent();

            // These facade events let the toggles and page buttons drive _listChecked and
            // _currentPage.
            _facade.PageChanged += Facade_PageChanged;
            _facade.RequestFocus += Facade_RequestFocus;
            _facade.RequestToggle += Facade_RequestToggle;

            // With auto polling on, the timer runs and the manual Refresh panel is disabled.
            // Polling is checked in the designer, so the control starts out polling.
            pAuto.Enabled = !cbAutoRefresh.Checked;
            timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Calling again with the same address keeps the current views. A null address is
            // stored as an empty string, so a second null call does not match and resets the view
            // again.
            if (_address == singleAddress) return false;
            usCurrIPAddr.Text = _address = singleAddress ?? string.Empty;

            while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
            while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();

            flpSubunits.Controls.Clear();
            flpController.Controls.Clear();

            // Only the toggle-all control is added here; UpdateToggles fills in the per-subunit
            // toggles once data arrives.
            var toggle = _facade.CreateToggleAll(flpController.Width);
            flpController.Controls.Add(toggle);

            _isFirst = true;
            // Only the main unit (0) starts out checked; the subunits are added on the first
            // completed refresh.
            _listChecked = new List<ushort> { 0 };

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            // A tick or click that arrives while a read is pending is dropped, not queued.
            if (_isRunning) return;

            var addrList = new List<string> { _address };
            lock (_syncObject)
            {
                new Task(() =>
                {
                    _isRunning = true;
                    usReset.Enabled = false;
                }).RunSynchronously();

                // Reads the summary through GetLambda for this single address and hands the result
                // to RefreshManyOnComplete.
                WatchableHandler.From(AccuraType.A2700, 0).Refresh(addrList, GetLambda, RefreshManyOnComplete, true);
            }
        }

        void RefreshManyOnComplete(TimeSpan ts, List<StuffLSummaryWhole> list)
        {
            bool isNull = false;
            try
            {
                // An empty result leaves the views untouched and suppresses the status line
                // update, but the counter still increases.
                if (list.Count <= 0) { isNull = true; return; }
                var core = list.ElementAtOrDefault(0);
                if (core == null) { isNull = true; return; }

                if (_isFirst)
                {
                    _isFirst = false;
                    _listChecked.AddRange(core.Units.Select(f => f.SubunitID));
                }

                lock (_syncObject)
                {
                    var subunitAll = core.Units.Select(f => f.SubunitID).ToList();
                    // 0 is put in front so the main unit gets a toggle ahead of the subunits.
                    subunitAll.Insert(0, 0);

                    var subunitName = default(Dictionary<ushort, string>);
                    try
                    {
                        // ToDictionary throws on a duplicate SubunitID; the catch then passes null
                        // names to UpdateToggles.
                        subunitName = core.Units.ToDictionary(f => f.SubunitID, f => string.Format("[{0}] {1}", f.SubunitID, f.ModuleTypeIO.ToLongDisplayString()));
                        if (!subunitName.ContainsKey(0)) subunitName.Add(0, "A2750LM");
                    }
                    catch { subunitName = null; }

                    _facade.UpdateToggles(flpController, _listChecked, subunitAll, subunitName, flpController.Width, 1);
                    // UpdatePages may adjust _currentPage through ref, so it must run before the
                    // page slice below is taken.
                    _facade.UpdatePages(flpPage, _listChecked, ref _currentPage);
                }


                // Starts empty and collects every view that belongs on screen for this refresh,
                // paired with its subunit ID.
                var dataBase = new List<ViewIndex<Control, ushort>>(Enumerable.Repeat(new ViewIndex<Control, ushort>(null, 0), 0));
                if (_listChecked.Contains(0))
                {
                    var cmp = CreateMain(core.Main);
                    dataBase.Add(new ViewIndex<Control, ushort>(cmp.Item1, cmp.Item2));
                }

                // Takes one page of checked subunit IDs in ascending order. Example: checked
                // {0,3,1,7,5,2,9} on page 1 gives the sorted list 1,2,3,5,7,9; skipping 5 and
                // taking 5 leaves {9}.
                var sublist = _listChecked.Where(f => f != 0).OrderBy(f => f).Skip(_currentPage * 5).Take(5).ToList();

                // Separate counters per view type, so the n-th DIO subunit on the page reuses the
                // n-th existing DIO view.
                var indexIOModule = 0;
                var indexHIUModule = 0;
                foreach (var id in sublist)
                {
                    var subunit = core.Units.FirstOrDefault(f => f.SubunitID == id);
                    // A checked ID that the device no longer reports is skipped.
                    if (subunit == null) continue;

                    switch (subunit)
                    {
                        case StuffLUnitSummaryDIO unit:
                            {
                                var cmp = CreateModuleDIO(indexIOModule++, unit);
                                dataBase.Add(new ViewIndex<Control, ushort>(cmp.Item1, cmp.Item2));
                                break;
                            }
                        case StuffLUnitSummaryAI2 unit:
                            {
                                var cmp = CreateModuleAI2(indexHIUModule++, unit);
                                dataBase.Add(new ViewIndex<Control, ushort>(cmp.Item1, cmp.Item2));
                                break;
                            }
                        default:
                            continue;
                    }
                } //- end of foreach

                // Removes every view not used this round, such as those from another page. The
                // Disposed handler is detached first so that this cleanup does not uncheck their
                // IDs in View_Disposed.
                var remove = flpSubunits.Controls.OfType<Control>().Except(dataBase.Select(f => f.View)).Reverse().ToList();
                foreach (var cb in remove)
                {
                    cb.Disposed -= View_Disposed;
                    cb.Dispose();
                }

                // Sorting by subunit ID puts the main view (0) first. SetChildIndex then sets that
                // order in the flow panel.
                var order = dataBase.OrderBy(f => f.Index).Select((f, i) => new ViewIndexOrder<Control, ushort, int>(f.View, f.Index, i)).ToList();
                foreach (var i in order)
                    flpSubunits.Controls.SetChildIndex(i.View, i.Order);
            }
            catch
            {
            }
            finally
            {
                _count++;
                if (!isNull) usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                usReset.Enabled = true;
                // The bottom status line only changes on a non-empty result. The button is
                // re-enabled and _isRunning cleared even when an exception was swallowed.
                usReset.Focus();
                _isRunning = false;
            }
        }
        Tuple<Control, ushort> CreateMain(StuffLMainSummary sub)
        {
            // Only one main view is kept; it is reused when present.
            var target = flpSubunits.Controls.OfType<SumStatusSubviewLMain>().FirstOrDefault();
            if (target != null)
            {
                target.SubunitID = 0;
                target.Visible = true;
                target.Apply(sub);
                return Tuple.Create<Control, ushort>(target, target.SubunitID);
            }
            else
            {
                var view = new SumStatusSubviewLMain() { SubunitID = 0 };
                view.Disposed += View_Disposed;
                flpSubunits.Controls.Add(view);
                view.Apply(sub);
                return Tuple.Create<Control, ushort>(view, view.SubunitID);
            }
        }
        Tuple<Control, ushort> CreateModuleDIO(int order, StuffLUnitSummaryDIO sub)
        {
            // Reuses the view at this position among existing DIO views, or else creates one. The
            // returned ID is whatever the view reports after Apply.
            var target = flpSubunits.Controls.OfType<SumStatusSubviewLUnitDIO>().ElementAtOrDefault(order);
            if (target != null)
            {
                target.Visible = true;
                target.Apply(sub);
                target.Assign(_address);
                return Tuple.Create<Control, ushort>(target, target.SubunitID);
            }
            else
            {
                var view = new SumStatusSubviewLUnitDIO();
                view.Disposed += View_Disposed;
                flpSubunits.Controls.Add(view);
                view.Apply(sub);
                view.Assign(_address);
                return Tuple.Create<Control, ushort>(view, view.SubunitID);
            }
        }

        /// <summary>
        /// Same reuse-or-create pattern as CreateModuleDIO, for AI2 subunits.
        /// </summary>
        Tuple<Control, ushort> CreateModuleAI2(int order, StuffLUnitSummaryAI2 sub)
        {
            var target = flpSubunits.Controls.OfType<SumStatusSubviewLUnitAI2>().ElementAtOrDefault(order);
            if (target != null)
            {
                target.Visible = true;
                target.Apply(sub);
                target.Assign(_address);
                return Tuple.Create<Control, ushort>(target, target.SubunitID);
            }
            else
            {
                var view = new SumStatusSubviewLUnitAI2();
                view.Disposed += View_Disposed;
                flpSubunits.Controls.Add(view);
                view.Apply(sub);
                view.Assign(_address);
                return Tuple.Create<Control, ushort>(view, view.SubunitID);
            }
        }

        /// <summary>
        /// Casts the polled client to A2700Hull; a null client gives a null result.
        /// </summary>
        StuffLSummaryWhole GetLambda(ModbusTcpClient d) => ((A2700Hull)d)?.GetLSummary();

        #endregion

        #region Event Handler

        private void TimUpdate_Tick(object sender, EventArgs e) => RefreshMany();
        private void UsReset_Click(object sender, EventArgs e) => RefreshMany();
        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing only works when the host is a Panel; otherwise the click is ignored.
            var parent = this.Parent as Panel;
            if (parent == null) return;

            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                base.Dispose();
            }
        }
        /// <summary>
        /// Keeps the timer and the manual Refresh panel mutually exclusive.
        /// </summary>
        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }
        private void Facade_RequestToggle(object sender, FacadeToggleEventArgs e)
        {
            if (e.Indice == null || !e.Indice.Any()) return;
            lock (_syncObject)
            {
                // When unchecking, every listed ID is removed, including repeated entries.
                if (e.Checked) _listChecked.AddRange(e.Indice);
                else _listChecked.RemoveAll(f => e.Indice.Contains(f));
            }
            // With polling on, the next tick picks up the change; otherwise it refreshes at once.
            if (!timUpdate.Enabled) RefreshMany();
        }
        private void Facade_RequestFocus(object sender, FacadeIndexEventArgs e)
        {
            // A negative order means the index has no place among the checked subunits; moveToPage
            // gives the page that holds it.
            var order = _facade.GetOrderOfFocus(e.Index, _listChecked, out int moveToPage);
            if (order < 0) return;
            _currentPage = moveToPage;
            _facade.DoFocus(pSubunits, flpSubunits, order);
            if (!timUpdate.Enabled) RefreshMany();
        }
        private void Facade_PageChanged(object sender, FacadeIndexEventArgs e)
        {
            _currentPage = e.Index;
            if (!timUpdate.Enabled) RefreshMany();
        }
        /// <summary>
        /// When a subunit view is disposed by anything other than the paging cleanup, its ID is
        /// unchecked. List.Remove drops only the first matching entry.
        /// </summary>
        private void View_Disposed(object sender, EventArgs e)
        {
            switch (sender)
            {
                case SumStatusSubviewLMain v:
                    _listChecked.Remove(v.SubunitID);
                    break;
                case SumStatusSubviewLUnitDIO v:
                    _listChecked.Remove(v.SubunitID);
                    break;
                case SumStatusSubviewLUnitAI2 v:
                    _listChecked.Remove(v.SubunitID);
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region Alternative

        /// <summary>
        /// Like CreateModuleDIO but with a view whose digital outputs can be switched through
        /// SetDigitalOutputControl.
        /// </summary>
        Tuple<Control, ushort> CreateModuleDIO_Alter(int order, StuffLUnitSummaryDIO sub)
        {
            var target = flpSubunits.Controls.OfType<SumControlSubviewLUnitDIO>().ElementAtOrDefault(order);
            if (target != null)
            {
                target.Visible = true;
                target.Apply(sub);
                target.Assign(_address);
                return Tuple.Create<Control, ushort>(target, target.SubunitID);
            }
            else
            {
                var view = new SumControlSubviewLUnitDIO() { ControlDigitalOutput = SetDigitalOutputControl };
                view.Disposed += View_Disposed;
                flpSubunits.Controls.Add(view);
                view.Apply(sub);
                view.Assign(_address);
                return Tuple.Create<Control, ushort>(view, view.SubunitID);
            }
        }
        /// <summary>
        /// Unlocks control and setup on the device and then writes one digital output channel.
        /// </summary>
        void SetDigitalOutputControl(ushort unitID, ushort chnlID, bool enabled)
        {
            var addrList = new List<string> { _address };
            lock (_syncObject)
            {
                WatchableHandler
                    .From(AccuraType.A2700, 0)
                    .Apply(addrList, d =>
                    {
                        var client = ((A2700Hull)d);
                        client.UnlockControl();
                        client.UnlockSetup();
                        client.SetLUnitControlDigitalOutput(unitID, chnlID, enabled);
                    },
                    (ts, result, isChanged) =>
                    {
                        // The escaped colons force a literal ':' no matter which time separator
                        // the culture uses.
                        usBottom.Text = string.Format("DO Control | #{0} | {1:HH\\:mm\\:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        WatchableHandler.From(AccuraType.A2700, 0).Refresh(addrList, GetLambda, RefreshManyOnComplete, true);

                        if (result.Fail.Count > 0)
                        {
                            var popup = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter() { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent
                            };
                            // Yes retries the whole write and skips the refresh below.
                            if (popup.ShowDialog() == DialogResult.Yes) //- Retry.
                            {
                                SetDigitalOutputControl(unitID, chnlID, enabled);
                                return;
                            }
                        }
                        RefreshMany();
                    });
            }
        }

        #endregion
    }
}
