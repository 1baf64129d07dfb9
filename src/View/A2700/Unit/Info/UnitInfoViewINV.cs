/*
 * Shows unit information for one device address and lets the user refresh it or compare it.
 * AssignMany stores the address and clears any old subviews when the address changes. RefreshMany
 * and CompareMany disable their button, show the spinner and pass a copy of the address list with
 * GetLambda to the A2700 WatchableHandler. The handler's callbacks re-enable the button, hide the
 * spinner and write the elapsed time to the bottom status line. Refresh results are laid out in
 * pages by RefreshManyOnComplete_Spread, and checking a page radio button sets _currentPage and
 * runs the refresh again.
 */
namespace LanvoNix.View.A2700.Unit.Info
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Modbus;
    using Modbus.A2700;
    using Modbus.A2700.Unit;
    using Presentation;
    using Presentation.A2700;
    using Handler;

    [ToolboxItem(false)]
    public partial class UnitInfoViewINV : UserControl, IPollable
    {
        #region Field

        /// <summary>
        /// Refresh and Compare share one counter, so the number in the status line counts both
        /// kinds of run.
        /// </summary>
        private int _count;
        /// <summary>
        /// Passed by ref to UpdatePanelPaging, which reads it and may change it, and set from the
        /// Tag of a checked page radio button.
        /// </summary>
        private int _currentPage;

        private bool _isUserDisposable;

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // The close button is shown only while this flag is true.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// The same lock covers starting a refresh, starting a compare and removing the control in
        /// UbClose_Click.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Holds at most the one address given to AssignMany, so the next call can tell whether the
        /// address changed.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();

        #endregion

        #region Constructor

        public UnitInfoViewINV()
        {
            InitializeComponent();
        }

        #endregion

        #region Method

        /// <summary>
        /// Returns false when the same address is assigned again, which keeps the subviews already
        /// shown; a new address returns true after they are disposed.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            var lstIpAddress = new List<string> { singleAddress };

            if (lstIpAddress.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = lstIpAddress.ToList();

            var usText = _lastIPAddress.FirstOrDefault();

            usCurrIPAddr.Text = usText ?? string.Empty;

            // Disposing a child control also removes it from its parent's Controls, so the count
            // drops on each pass and the loop ends.
            while (flpSubunits.Controls.Count > 0)
                flpSubunits.Controls[0].Dispose();

            while (flpMinimized.Controls.Count > 0)
                flpMinimized.Controls[0].Dispose();
                        
            flpSubunits.Controls.Clear();
            flpMinimized.Controls.Clear();

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null) { }

        #region Local Method

        public void RefreshMany()
        {
            // The copy is taken before the lock, so a later AssignMany does not change the list
            // the handler is working on.
            var lstIpAddress1 = _lastIPAddress.ToList();

            lock (_syncObject)
            {
                // RunSynchronously runs these UI changes on the calling thread before the request
                // starts.
                var initTask = new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                });

                initTask.RunSynchronously();

                WatchableHandler.From(AccuraType.A2700).Refresh(lstIpAddress1, GetLambda, RefreshManyOnComplete_Spread, true);
            }
        }

        public void CompareMany()
        {
            var lstIpAddress1 = _lastIPAddress.ToList();

            var viewSource = new UnitInfoWatchINV();

            // The first subview on screen supplies the data to compare against; an empty
            // UnitInfoWatchINV is used when no subview exists.
            var view = flpSubunits.Controls.OfType<UnitInfoSubviewINV>().FirstOrDefault();

            if (view != null) viewSource = view.ViewSource;

            lock (_syncObject)
            {
                var initTask = new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                });

                initTask.RunSynchronously();

                WatchableHandler.From(AccuraType.A2700).Compare(lstIpAddress1, viewSource, GetLambda, ts =>
                {
                    usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        #endregion

        #region Callback

        private void RefreshManyOnComplete_Spread(TimeSpan ts, List<List<StuffUnitInfoINV>> list)
        {
            var isFocus = false;

            try
            {
                Application.DoEvents();

                // With no results the panels are hidden, and the finally block still updates the
                // status and re-enables Refresh.
                if (list == null || !(list.Count() > 0))
                {
                    ViewMethods.HidePanel<StuffUnitInfoINV, UnitInfoSubviewINV>(flpSubunits);
                    flpMinimized.Visible = false;
                    return;
                }

                var dataInvList = list.ElementAtOrDefault(0);

                // A null first entry keeps the old status text, because isFocus stops the finally
                // block from rewriting it, but the button is still re-enabled.
                if (dataInvList == null)
                {
                    isFocus = true;
                    return;
                }

                ViewMethods.UpdatePanelPaging<StuffUnitInfoINV, UnitInfoSubviewINV>(flpSubunits, flpMinimized, dataInvList, ref _currentPage, CbCommon_CheckedChanged, 5);
            }
            catch
            {
            }
            finally
            {
                // The counter goes up even when the result was empty or the update threw.
                _count++;

                if (!isFocus)
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);

                usReset.Enabled = true;
                usReset.Focus();
                userLoading.Visible = false;
            }
        }

        /// <summary>
        /// The handler calls this for each client connection and uses the returned list as that
        /// address's result.
        /// </summary>
        private List<StuffUnitInfoINV> GetLambda(ModbusTcpClient d)
        {
            var unit = new A2700Unit(d);
            return unit.GetUnitInfoINVListConnected();
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // The control removes and disposes itself only when its parent is a Panel.
            var panelClose = Parent as Panel;

            if (panelClose == null) return;

            lock (_syncObject)
            {
                panelClose.Controls.Remove(this);
                Dispose();
            }
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        private void CbCommon_CheckedChanged(object sender, EventArgs e)
        {
            var crb = sender as UserRadioButton;

            if (crb == null) return;
            // Only a checked button whose Tag is a boxed int page index triggers a refresh; the
            // event from the button being unchecked is ignored.
            if (!(crb.Tag is int)) return;

            if (crb.Checked)
            {
                _currentPage = (int)crb.Tag;
                RefreshMany();
            }
        }
        #endregion

        #endregion
    }
}
