/*
 * Shows unit information for one Modbus device address and refreshes or compares it on demand.
 * AssignMany stores the address and empties both panels. RefreshMany and CompareMany pass a copy
 * of that address to WatchableHandler, with GetLambda as the per-client fetch, and their
 * completion callbacks re-enable the button, hide the spinner and write a numbered status line.
 * Refresh results are laid out in pages of at most five subviews; a page radio button stores its
 * page and starts another refresh. _syncObject keeps starting a refresh or compare apart from
 * closing the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;

using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2700.Unit.Info {
    [ToolboxItem(false)]
    public partial class UnitInfoViewLC : UserControl, IPollable {
        public UnitInfoViewLC() {
            InitializeComponent();
        }

        /// <summary>
        /// Run number for the status line; refresh and compare completions both increment it.
        /// </summary>
        int _count;
        /// <summary>
        /// Page index passed by ref to UpdatePanelPaging and set from the page buttons' Tag.
        /// </summary>
        int _currentPage;
        /// <summary>
        /// Holds at most one address; it starts empty, so the first assignment always counts as a
        /// change.
        /// </summary>
        List<string> _lastIPAddress = new List<string>();
        readonly object _syncObject = new object();

        /// <summary>
        /// give arbitrary address to fetch the data
        /// </summary>
        /// <param name="singleAddress">last ip address, single</param>
        /// <param name="addressList">not used</param>
        public bool AssignMany(string singleAddress, List<string> addressList) {

            // addressList is ignored; wrapping the single address lets SequenceEqual compare it
            // with the stored list, so assigning the same address twice returns false and keeps
            // the panels.
            string[] assigned = new[] { singleAddress };

            // is the source un-changed? then do nothing
            if (assigned.SequenceEqual(_lastIPAddress) == true)
                return false;

            _lastIPAddress = assigned.ToList();

            // updates the subtitle, extract one ip address from all
            this.usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            // reset the panel
            while (flpSubunits.Controls.Count > 0)
                flpSubunits.Controls[0].Dispose();
            // Disposing a child removes it from its parent's Controls, so each loop keeps taking
            // index 0 until the collection is empty.
            while (flpMinimized.Controls.Count > 0)
                flpMinimized.Controls[0].Dispose();

            flpSubunits.Controls.Clear();
            flpMinimized.Controls.Clear();

            // true tells the caller the address changed and the panels were reset.
            return true;
        }

        /// <summary>
        /// The close button is shown only while this is true, so UbClose_Click can only run then.
        /// </summary>
        public bool IsUserDisposable {
            get { return _isUserDisposable; }
            set {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// String parameter dummy parameter
        /// </summary>
        /// <param name="ipAddrApply">Is dummy... not used. Just for override the function.</param>
        public void ApplyMany(List<string> ipAddrApply = null) { }

        /// <summary>
        /// passive update minimum, constant spaced, plus actively rendering
        /// </summary>
        public void RefreshMany() {
            // The faster of the two, get the list cloned
            List<string> tempIpAddr = _lastIPAddress.ToList();

            // The address copy is taken before the lock, so a later AssignMany does not change the
            // list this run uses.
            lock (this._syncObject) {

                // RunSynchronously runs the lambda on the calling thread before Refresh is called,
                // so the button is disabled and the spinner shown first.
                new Task(() => {
                    this.usReset.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2700, 0).Refresh(
                    tempIpAddr,
                    GetLambda, RefreshManyOnComplete_Spread,
                    true);
            }
        }

        /// <summary>
        /// polling with depends on watchable
        /// </summary>
        public void CompareMany() {
            List<string> tempIpAddr = _lastIPAddress.ToList();

            UnitInfoWatchLC dest = new UnitInfoWatchLC();
            // The first displayed subview's ViewSource is the reference for the comparison; with
            // none displayed, a new UnitInfoWatchLC is used.
            UnitInfoSubviewLC destView = flpSubunits.Controls.OfType<UnitInfoSubviewLC>().FirstOrDefault();
            if (destView != null) dest = destView.ViewSource;

            lock (this._syncObject) {
                new Task(() => {
                    this.ubCompare.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2700, 0).Compare(
                    tempIpAddr,
                    dest,
                    GetLambda,
                    new OnComplete(ts => {
                        // Prefix increment, so the shown number is the count after this run.
                        usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
                        this.ubCompare.Enabled = true;
                        this.userLoading.Visible = false;
                    }),
                    this.usTop.Text);
            }
        }

        /// <summary>
        /// * for generating new unit-binding on refresh
        /// </summary>
        void RefreshManyOnComplete_Spread(TimeSpan ts, List<List<StuffUnitInfoLC>> list) {

            // Set only when the first result list is null; the status text then keeps the previous
            // run's line, while finally still re-enables the button and hides the spinner.
            bool isStop = false;

            try {
                Application.DoEvents();

                // With no results the subviews and the page strip are hidden; finally still counts
                // the run and writes the status.
                if (list == null || list.Count <= 0) {
                    ViewMethods.HidePanel<StuffUnitInfoLC, UnitInfoSubviewLC>(flpSubunits);
                    flpMinimized.Visible = false;
                    return;
                }

                // Only the first inner list is shown, matching the single assigned address.
                List<StuffUnitInfoLC> source = list.ElementAtOrDefault(0);

                if (source == null) {
                    isStop = true;
                    return;
                }

                // Up to five subviews per page; _currentPage goes by ref so the helper can change
                // it.
                ViewMethods.UpdatePanelPaging<StuffUnitInfoLC, UnitInfoSubviewLC>(
                    flpSubunits, flpMinimized,
                    source, ref _currentPage, CbCommon_CheckedChanged,
                    maxCountView:5);
            }
            catch { }
            finally {
                ++this._count;
                if (isStop == false)
                    this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", this._count, DateTime.Now, ts.TotalMilliseconds);
                this.usReset.Enabled = true;
                this.userLoading.Visible = false;
            }
        }

        /// <summary>
        /// * lambda to declare the comparable `list size` is 1
        /// </summary>
        List<StuffUnitInfoLC> GetLambda(ModbusTcpClient d) {
            // Builds an A2700Unit over the client WatchableHandler supplies for each address.
            A2700Unit c = new A2700Unit(d);
            return c.GetUnitInfoLCListConnected();
        }

        private void UsReset_Click(object sender, EventArgs e) {
            this.RefreshMany();
        }

        private void UbClose_Click(object sender, EventArgs e) {
            Panel pOwner = this.Parent as Panel;
            if (pOwner == null)
                return;

            // Taking the same lock as RefreshMany and CompareMany keeps removal and disposal from
            // overlapping the start of a run.
            lock (this._syncObject) {
                pOwner.Controls.Remove(this);
                this.Dispose();
            }
        }

        private void UbCompare_Click(object sender, EventArgs e) {
            this.CompareMany();
        }

        private void CbCommon_CheckedChanged(object sender, EventArgs e) {
            UserRadioButton currentButton = sender as UserRadioButton;
            if (currentButton == null)
                return;

            // A button whose Tag is not a boxed int is ignored.
            if ((currentButton.Tag is int) == false)
                return;

            // Only the button becoming checked changes the page and refreshes, so losing a check
            // starts no extra run.
            if (currentButton.Checked) {
                _currentPage = (int)currentButton.Tag;
                RefreshMany();
            }
        }

        #region *Unavoidable (injection)

        bool _isUserDisposable;

        #endregion *Unavoidable (injection)
    }
}
