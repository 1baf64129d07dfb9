/*
 * Binds one device address to a paged editor of A2700 unit serial numbers and runs three batch
 * operations on it (refresh, compare and apply) through WatchableHandler, passing its own lambdas
 * that wrap each ModbusTcpClient in an A2700Production. Refresh results are paged into subviews in
 * flpSubunits, with page radio buttons in flpMinimized. Apply collects the edited subview configs,
 * writes them, then offers a retry for failed addresses or waits and refreshes. Each operation
 * disables its button and shows the spinner until its completion callback restores them. _count
 * and _currentPage are shared by all callbacks, and the operations target _lastIPAddress, which
 * stays empty until AssignMany sets it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Unit.Setup
{
    [ToolboxItem(false)]
    public partial class UnitSerialViewPD : UserControl, IPollable
    {
        /// <summary>
        /// Sequence number in the status line, incremented once per completed apply, compare or
        /// refresh.
        /// </summary>
        int _count = 0;
        /// <summary>
        /// Selected page index, passed by ref into UpdatePanelPaging and overwritten from a page
        /// radio button's Tag.
        /// </summary>
        int _currentPage = 0;
        bool _isUserDisposable;
        /// <summary>
        /// Setting this also toggles the close button, so the control can only close itself when
        /// this is true.
        /// </summary>
        public bool IsUserDisposable { get => _isUserDisposable;
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        /// <summary>
        /// After AssignMany this holds exactly one address.
        /// </summary>
        List<string> _lastIPAddress = new List<string>();

        readonly object _syncObject = new object();
        
        public UnitSerialViewPD()
        {
            this.InitializeComponent();
            BizBinding.HideToolTipWithRange(pSubunits);
        }

        /// <summary>
        /// Returns false and changes nothing if the address matches the current one, so a second
        /// call with the same address is a no-op. Otherwise it replaces the address, shows it and
        /// drops every subview and page button.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (new[] { singleAddress }.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = new[] { singleAddress }.ToList();

            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;
            while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
            while (flpMinimized.Controls.Count > 0) flpMinimized.Controls[0].Dispose();

            // Disposing a control removes it from its parent, which is why the while loops end;
            // these Clear calls then act on already empty collections.
            flpSubunits.Controls.Clear();
            flpMinimized.Controls.Clear();

            return true;
        }

        /// <summary>
        /// A null argument targets the current address, and a retry passes only the failed ones.
        /// isRemoved is true when the target omits any current address.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var target = (ipAddrApply ?? _lastIPAddress).ToList();
            var isRemoved = _lastIPAddress.Except(target).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs this on the calling thread, so the button is disabled and
                // the spinner shown before ApplyChanges starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2700).ApplyChanges(
                    target, GetChangesLambda, SetLambda, isRemoved,
                    (ts, result, isChanged) =>
                    {
                        usBottom.Text = $@"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Visible = false;

                        // With no changes written there is no dialog and no follow-up refresh.
                        if (!isChanged)
                            return;

                        // On failures the retry dialog appears, and Yes re-enters ApplyMany with
                        // just the failed addresses. Any other answer waits one second and
                        // reloads.
                        if (result.Fail.Count > 0)
                        {
                            var form = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter
                                {
                                    BatchResult = result
                                },
                                StartPosition = FormStartPosition.CenterParent
                            };

                            if (form.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                Thread.Sleep(1000);
                                RefreshMany();
                            }
                        }
                        else
                        {
                            // The one-second sleep blocks the thread running this callback before
                            // the reload reads back the device.
                            Thread.Sleep(1000);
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

                WatchableHandler.From(AccuraType.A2700).Refresh(
                    _lastIPAddress,
                    GetLambda,
                    RefreshManyOnComplete);
            }
        }

        public void CompareMany()
        {
            // The comparison baseline is the first subview's ViewSource, or an empty watch object
            // when no subview exists yet.
            var originSource = new UnitSerialWatchPD();
            var viewSource = flpSubunits.Controls.OfType<UnitSerialSubviewPD>().FirstOrDefault();
            if (viewSource != null)
                originSource = viewSource.ViewSource;

            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2700).Compare(_lastIPAddress,
                                                                originSource, GetLambda,
                                                                (ts) =>
                                                                {
                                                                    usBottom.Text = $@"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                                                                    ubCompare.Enabled = true;
                                                                    ubCompare.Focus();
                                                                    userLoading.Visible = false;
                                                                }, usTop.Text);
            }
        }

        /// <summary>
        /// Setup and control are unlocked before the list is read, the same order SetLambda uses
        /// before writing.
        /// </summary>
        private List<StuffUnitSerialNumberSetupPD> GetLambda(ModbusTcpClient d)
        {
            var obj = new A2700Production(d);

            obj.UnlockSetup();
            obj.UnlockControl();

            return obj.GetUnitSerialNumberSetupPDList();
        }     
   
        private void SetLambda(ModbusTcpClient d)
        {
            var obj = new A2700Production(d);

            // Only visible subviews contribute, and their LastConfig lists are flattened in panel
            // order into a single list.
            var list = flpSubunits.Controls.OfType<UnitSerialSubviewPD>().Where(f => f.Visible).SelectMany(f => f.LastConfig).ToList();

            obj.UnlockSetup();
            obj.UnlockControl();

            obj.SetUnitSerialNumberSetupListPD(list);
        }

        private void RefreshManyOnComplete(TimeSpan ts, List<List<StuffUnitSerialNumberSetupPD>> list)
        {
            var cancel = false;

            try
            {
                // Pending window messages are processed before the panels are rebuilt.
                Application.DoEvents();

                // A null or empty result hides all subviews and the page bar.
                if (list == null || list.Count <= 0)
                {
                    flpSubunits.HidePanel<StuffUnitSerialNumberSetupPD, UnitSerialSubviewPD>();
                    flpMinimized.Visible = false;
                    return;
                }

                // Only the first address's list is displayed. A null entry sets cancel, so the old
                // status text stays but the button and spinner are still restored.
                var m = list.ElementAtOrDefault(0);

                if (m == null)
                {
                    cancel = true;
                    return;
                }

                // _currentPage is passed by ref so the paging helper can adjust it, for example
                // when the stored page no longer exists.
                flpSubunits.UpdatePanelPaging<StuffUnitSerialNumberSetupPD, UnitSerialSubviewPD>(flpMinimized, m, ref _currentPage,
                                              CbCommon_CheckedChanged, 5);
            }
            catch
            {
                throw;
            }
            finally
            {
                // The counter advances even on cancel, so the next status line skips that number.
                _count++;
                if (!cancel)
                    usBottom.Text = $@"Refresh | #{_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                usReset.Enabled = true;
                usReset.Focus();

                this.userLoading.Visible = false;
            }
        }

        /// <summary>
        /// Reads the device's current list and diffs it against the subviews, keeping only Changed
        /// entries.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider)
        {
            var obj = new A2700Production(d);

            var current = obj.GetUnitSerialNumberSetupPDList();
            return flpSubunits.GetChangesPaging<StuffUnitSerialNumberSetupPD, UnitSerialWatchPD, UnitSerialSubviewPD>(
                provider,
                current,
                WatchableDiffType.Changed);
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            this.CompareMany();
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            this.ApplyMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // The close click does nothing unless the parent is a Panel.
            if ((this.Parent as Panel) == null)
                return;

            lock (_syncObject)
            {
                (this.Parent as Panel).Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// Page radio buttons carry their page number as an int Tag. Only the newly checked button
        /// triggers a refresh, so the unchecked event of the previous button is ignored.
        /// </summary>
        private void CbCommon_CheckedChanged(object sender, EventArgs e)
        {
            var local = sender as LanvoNix.Presentation.UserRadioButton;

            if (local == null)
                return;

            if (!(local.Tag is int))
                return;

            if (local.Checked)
            {
                _currentPage = (int)local.Tag;

                this.RefreshMany();
            }
        }
    }
}
