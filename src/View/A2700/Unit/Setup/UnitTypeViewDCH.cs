/*
 * Shows and edits the unit type setup of A2700 devices for one IP address at a time, with Refresh,
 * Compare and Apply actions on the bottom bar. AssignMany sets the target address and clears the
 * panels, and RefreshMany then reads each device's list through GetLambda and fills paged subviews
 * in RefreshManyOnComplete. Apply diffs the subviews against a fresh device read
 * (GetChangesLambda) and writes them back with SetLambda, offering a retry for failed addresses.
 * The three actions share _syncObject, the loading indicator and the _count status counter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus;

namespace LanvoNix.View.A2700.Unit.Setup
{
    [ToolboxItem(false)]
    public partial class UnitTypeViewDCH : UserControl, IPollable
    {
        /// <summary>
        /// Holds at most the one address set by AssignMany, and starts empty; Refresh, Compare and
        /// the retry check all read it.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        private readonly object _syncObject = new object();
        /// <summary>
        /// Incremented once per finished Apply, Compare or Refresh and shown as "#n" in the status
        /// line.
        /// </summary>
        private int _count;
        /// <summary>
        /// Passed by ref into the paging helper and overwritten by the page radio buttons in
        /// CbCommon_CheckedChanged.
        /// </summary>
        private int _currentPage;
        private bool _isUserDisposable;

        /// <summary>
        /// Setting this also shows or hides the close button, so only closable instances show it.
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

        public UnitTypeViewDCH()
        {
            InitializeComponent();
            BizBinding.HideToolTipWithRange(pSubunits);
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (new[] { singleAddress }.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new[] { singleAddress }.ToList();
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;
            while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
            while (flpMinimized.Controls.Count > 0) flpMinimized.Controls[0].Dispose();
            flpSubunits.Controls.Clear();
            flpMinimized.Controls.Clear();
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Copies the list so later changes to the field or argument cannot affect the batch.
            List<string> addressList = (ipAddrApply ?? _lastIPAddress).ToList();
            // True only when the batch leaves out some current address, as in a retry with
            // result.Fail; with the default null argument the lists match and this is false.
            var retryMode = _lastIPAddress.Except(addressList).Any();
            lock (_syncObject)
            {
                // RunSynchronously runs these UI changes on the calling thread before the apply
                // starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Modbus.AccuraType.A2700).ApplyChanges(
                    addressList, GetChangesLambda, SetLambda, retryMode,
                    (ts, result, isChanged) =>
                    {
                        // Runs when the apply finishes: the status line and controls are restored
                        // first, then nothing more happens unless something was changed.
                        usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Visible = false;
                        if (!isChanged) return;
                        // On any failure the popup asks whether to retry; Yes reapplies only to
                        // the failed addresses, otherwise the view waits one second and re-reads
                        // the devices.
                        if (result.Fail.Count > 0)
                        {
                            var popup = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                            if (popup.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(1000);
                                RefreshMany();
                            }
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(1000);
                            RefreshMany();
                        }
                    });
            }
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // The final true argument is passed through unchanged; completion goes to
                // RefreshManyOnComplete.
                WatchableHandler.From(Modbus.AccuraType.A2700).Refresh<List<StuffUnitTypeSetupDCH>>(_lastIPAddress,
                    GetLambda, RefreshManyOnComplete, true);
            }
        }

        public void CompareMany()
        {
            // Falls back to an empty watch model when no subview is loaded yet; otherwise compares
            // against the first subview's model.
            var viewSource = new UnitTypeWatchDCH();
            var firstSubview = flpSubunits.Controls.OfType<UnitTypeSubviewDCH>().FirstOrDefault();
            if (firstSubview != null) viewSource = firstSubview.ViewSource;
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Modbus.AccuraType.A2700).Compare<StuffUnitTypeSetupDCH>(_lastIPAddress, viewSource,
                    GetLambda, ts =>
                    {
                        usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        ubCompare.Enabled = true;
                        ubCompare.Focus();
                        userLoading.Visible = false;
                    }, usTop.Text);
            }
        }

        private List<StuffUnitTypeSetupDCH> GetLambda(Modbus.ModbusTcpClient d)
        {
            var product = new Modbus.A2700.A2700Production(d);
            return product.GetUnitTypeSetupDCHList();
        }

        /// <summary>
        /// Collects LastConfig from visible subviews only, flattened into one list, and unlocks
        /// setup on the device before writing it.
        /// </summary>
        private void SetLambda(Modbus.ModbusTcpClient d)
        {
            var product = new Modbus.A2700.A2700Production(d);
            var list = flpSubunits.Controls.OfType<UnitTypeSubviewDCH>()
                .Where(f => f.Visible).SelectMany(f => f.LastConfig).ToList();
            product.UnlockSetup();
            product.SetUnitTypeSetupDCHList(list);
        }

        /// <summary>
        /// Receives one list per device but fills the panels from the first device's list only. An
        /// empty or null result hides the panels; a null first entry is treated as an error, which
        /// leaves the previous status text in place.
        /// </summary>
        private void RefreshManyOnComplete(TimeSpan ts, List<List<StuffUnitTypeSetupDCH>> list)
        {
            var isError = false;
            try
            {
                Application.DoEvents();
                if (list == null || list.Count <= 0) { ViewMethods.HidePanel<StuffUnitTypeSetupDCH, UnitTypeSubviewDCH>(flpSubunits); flpMinimized.Visible = false; return; }
                var deviceList = list.ElementAtOrDefault(0);
                if (deviceList == null) { isError = true; return; }
                ViewMethods.UpdatePanelPaging<StuffUnitTypeSetupDCH, UnitTypeSubviewDCH>(flpSubunits, flpMinimized, deviceList,
                    ref _currentPage, CbCommon_CheckedChanged, 5);
            }
            catch { throw; }
            finally
            {
                // Runs even on error, so the counter advances and the Refresh button is re-enabled
                // on every completion.
                _count++;
                if (!isError) usBottom.Text = $"Refresh | #{_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                usReset.Enabled = true;
                usReset.Focus();
                userLoading.Visible = false;
            }
        }

        /// <summary>
        /// Reads the device's current list as the baseline and asks the paging helper for the
        /// entries that differ from the subviews.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(Modbus.ModbusTcpClient d, List<IParseProvider> provider)
        {
            var product = new Modbus.A2700.A2700Production(d);
            var original = product.GetUnitTypeSetupDCHList();
            return ViewMethods.GetChangesPaging<StuffUnitTypeSetupDCH, UnitTypeWatchDCH, UnitTypeSubviewDCH>(
                flpSubunits, provider, original, WatchableDiffType.Changed);
        }

        #region Events

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            ApplyMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing only works when the parent is a Panel; the control removes itself and then
            // disposes, under the shared lock.
            var owner = Parent as Panel;
            if (owner == null) return;
            lock (_syncObject)
            {
                owner.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Page buttons carry their page index in Tag; only the newly checked button changes
        /// _currentPage and triggers a refresh.
        /// </summary>
        private void CbCommon_CheckedChanged(object sender, EventArgs e)
        {
            var rb = sender as UserRadioButton;
            if (rb == null) return;
            if (!(rb.Tag is int)) return;
            if (rb.Checked)
            {
                _currentPage = (int)rb.Tag;
                RefreshMany();
            }
        }

        #endregion
    }

    /// <summary>
    /// Watch model used as the compare source in CompareMany and as the model type in
    /// GetChangesLambda; its constructor marks SubunitID as display-only.
    /// </summary>
    public class UnitTypeWatchDCH : Watchable<StuffUnitTypeSetupDCH>
    {
        public XObject SubunitID { get; set; }
        public XObject ModuleType { get; set; }

        public UnitTypeWatchDCH()
        {
            SubunitID.DisplayOnly = true;
        }
    }
}
