/*
 * A WinForms control for viewing, editing and comparing the demo-mode settings of A2700 units,
 * reached through Modbus TCP clients at the address held in _lastIPAddress. AssignMany sets that
 * address and empties the loaded subviews. RefreshMany, ApplyMany and CompareMany each disable
 * their button, show the loading spinner and pass per-client lambdas to WatchableHandler. Their
 * completion callbacks re-enable the button and write a status line to usBottom. The Merged and
 * Page radio buttons decide whether read results are laid out in flpSubunits as one merged panel
 * or as pages chosen from selectors in flpMinimized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.Util;

namespace LanvoNix.View.A2700.Unit.Ctrl
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class UnitTestModeView : UserControl, IPollable
    {
        public UnitTestModeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Status-line counter shared by all three completion callbacks; RefreshManyOnComplete
        /// increments it in its finally block, so it advances even when the status text is not
        /// written.
        /// </summary>
        private int _count;
        /// <summary>
        /// Page index passed by ref to UpdatePanelPaging and set when a page selector in
        /// flpMinimized is checked.
        /// </summary>
        private int _currentPage;

        private bool _isUserDisposable;

        /// <summary>
        /// Setting this also shows or hides the close button, which is hidden by default.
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

        /// <summary>
        /// Replaced, never mutated, by AssignMany; operations copy it with ToList before starting.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        private readonly object _syncObject = new object();

        /// <summary>
        /// Returns false and keeps the current subviews when singleAddress equals the stored
        /// one-element list; otherwise stores it, shows it and clears both panels so the next
        /// refresh rebuilds them.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // IP Addresses didn't change
            if (new[] {singleAddress}.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = new[] {singleAddress}.ToList();
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            // Clear loaded controls
            while (flpSubunits.Controls.Count > 0)
                flpSubunits.Controls[0].Dispose();
            // Disposing a child removes it from its parent's Controls, so index 0 moves to the
            // next child until the collection is empty.
            while (flpMinimized.Controls.Count > 0)
                flpMinimized.Controls[0].Dispose();

            flpSubunits.Controls.Clear();
            flpMinimized.Controls.Clear();

            return true;
        }

        /// <summary>
        /// With no argument the stored address list is applied; a retry passes only the failed
        /// addresses, and hasShifted is true whenever some stored address is missing from the list
        /// being applied.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var _ipAddrApply = (ipAddrApply ?? _lastIPAddress).ToList();
            var hasShifted = _lastIPAddress.Except(_ipAddrApply).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs these UI updates on the calling thread before the handler
                // is started.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2700)
                    .ApplyChanges(
                        _ipAddrApply,
                        (d, provider) => GetChangesLambda(d, provider),
                        (d) => SetLambda(d),
                        hasShifted,
                        (ts, result, isChanged) =>
                        {
                            usBottom.Text = $@"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                            usApply.Enabled = true;
                            usApply.Focus();
                            userLoading.Visible = false;

                            // When nothing was changed, neither the retry popup nor the read-back
                            // refresh happens.
                            if (!isChanged)
                                return;

                            if (result.Fail.Count > 0)
                            {
                                // Yes retries only result.Fail through a recursive ApplyMany; any
                                // other answer falls through to the delayed refresh.
                                var instance = new FormPopupBox()
                                {
                                    Ctrl = new PanelRetryAlter() {BatchResult = result},
                                    StartPosition = FormStartPosition.CenterParent
                                };
                                if (instance.ShowDialog() == DialogResult.Yes)
                                {
                                    ApplyMany(result.Fail);
                                }
                                else
                                {
                                    // Blocks the calling thread for one second before reading the
                                    // settings back.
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

        /// <summary>
        /// The local copy shadows the field, so a later AssignMany cannot change the address list
        /// of a refresh already in progress.
        /// </summary>
        public void RefreshMany()
        {
            var _lastIPAddress = this._lastIPAddress.ToList();

            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2700)
                    .Refresh(_lastIPAddress, client => GetLambda(client), RefreshManyOnComplete);
            }
        }

        /// <summary>
        /// The reference values are the ViewSource of the first loaded subview, or an empty
        /// UnitTestModeWatch when none is loaded; usTop.Text is passed along with them.
        /// </summary>
        public void CompareMany()
        {
            var _lastIPAddress = this._lastIPAddress.ToList();
            var viewSource = new UnitTestModeWatch();
            var viewFirst = flpSubunits.Controls.OfType<UnitTestModeSubview>().FirstOrDefault();

            if (viewFirst != null)
                viewSource = viewFirst.ViewSource;

            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2700)
                    .Compare(_lastIPAddress, viewSource, client => GetLambda(client),
                        (ts) =>
                        {
                            usBottom.Text = $@"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                            ubCompare.Enabled = true;
                            ubCompare.Focus();
                            userLoading.Visible = false;
                        },
                        usTop.Text);
            }
        }

        /// <summary>
        /// Both unlock calls come before the read; refresh, compare and apply's change detection
        /// all read through this method.
        /// </summary>
        private List<StuffUnitDemoMode> GetLambda(ModbusTcpClient d)
        {
            var proto = new A2700Unit(d);
            proto.UnlockControl();
            proto.UnlockSetup();

            return proto.GetUnitDemoModeList();
        }

        /// <summary>
        /// Only visible subviews contribute their LastConfig, so hidden panels write nothing.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var proto = new A2700Unit(d);
            var list = flpSubunits.Controls.OfType<UnitTestModeSubview>()
                .Where(f => f.Visible)
                .SelectMany(f => f.LastConfig).ToList();

            proto.UnlockControl();
            proto.UnlockSetup();
            proto.SetUnitDemoModeList(list);
        }

        /// <summary>
        /// Only the first client's list is shown. A null or empty result hides the subviews and the
        /// page strip. A null first entry sets isError, so the status text stays unchanged. Any
        /// exception is swallowed, and the finally block still restores the button and spinner.
        /// </summary>
        private void RefreshManyOnComplete(TimeSpan ts, List<List<StuffUnitDemoMode>> list)
        {
            bool isError = false;
            try
            {
                // Lets pending window messages run before the panels are rebuilt.
                Application.DoEvents();

                if (list == null || list.Count <= 0)
                {
                    ViewMethods.HidePanel<StuffUnitDemoMode, UnitTestModeSubview>(flpSubunits);
                    flpMinimized.Visible = false;
                    return;
                }

                var enumerator = list.ElementAtOrDefault(0);

                if (enumerator == null)
                {
                    isError = true;
                    return;
                }

                if (urSingle.Checked)
                    ViewMethods.UpdatePanelMerged<StuffUnitDemoMode, UnitTestModeSubview>(flpSubunits, enumerator);
                else
                    ViewMethods.UpdatePanelPaging<StuffUnitDemoMode, UnitTestModeSubview>(
                        flpSubunits, flpMinimized, enumerator, ref _currentPage, CbCommon_CheckedChanged);
            }
            catch
            {
            }
            finally
            {
                _count++;
                if (!isError)
                    usBottom.Text = $@"Refresh | #{_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                usReset.Enabled = true;
                usReset.Focus();
                userLoading.Visible = false;
            }
        }

        /// <summary>
        /// Reads the device's current list, then diffs the subviews against it with the variant
        /// matching the current layout, Merged or Paging.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<Parsers.IParseProvider> provider)
        {
            var list = GetLambda(d);

            return urSingle.Checked ?
                ViewMethods.GetChangesMerged<StuffUnitDemoMode, UnitTestModeWatch, UnitTestModeSubview>(flpSubunits, provider, list, WatchableDiffType.Changed) :
                ViewMethods.GetChangesPaging<StuffUnitDemoMode, UnitTestModeWatch, UnitTestModeSubview>(flpSubunits, provider, list, WatchableDiffType.Changed);
        }

        private void UbCompare_Click(object sender, System.EventArgs e)
        {
            CompareMany();
        }

        private void UsReset_Click(object sender, System.EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Applying needs both a Yes on the warning and an OK from the password check.
        /// </summary>
        private void UsApply_Click(object sender, System.EventArgs e)
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
                return;

            if (MessageBox2.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        /// <summary>
        /// Runs only when hosted directly in a Panel; the lock keeps removal and disposal from
        /// overlapping another operation's locked start.
        /// </summary>
        private void UbClose_Click(object sender, System.EventArgs e)
        {
            var instance = Parent as Panel;
            if (instance == null) return;

            lock (_syncObject)
            {
                instance.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Switching layout raises CheckedChanged on both radio buttons; each handler acts only for
        /// the one becoming checked, so one switch causes one refresh.
        /// </summary>
        private void UrSingle_CheckedChanged(object sender, System.EventArgs e)
        {
            if (urSingle.Checked)
            {
                RefreshMany();
                flpMinimized.Visible = false;
            }
        }

        private void UrPaging_CheckedChanged(object sender, System.EventArgs e)
        {
            if (urPaging.Checked)
            {
                RefreshMany();
                flpMinimized.Visible = true;
            }
        }

        /// <summary>
        /// Page selectors carry their page index as an int Tag; senders without one are ignored.
        /// </summary>
        private void CbCommon_CheckedChanged(object sender, System.EventArgs e)
        {
            var instance = sender as UserRadioButton;
            if (instance == null) return;
            if (!(instance.Tag is int)) return;
            if (instance.Checked)
            {
                _currentPage = (int) instance.Tag;
                RefreshMany();
            }
        }
    }

    /// <summary>
    /// Watch model with one XObject per demo-mode field, used as the reference values for
    /// CompareMany and as the subviews' ViewSource type.
    /// </summary>
    public class UnitTestModeWatch : Watchable<StuffUnitDemoMode>
    {
        public XObject SubunitID { get; set; }
        public XObject DemoMode { get; set; }
        public XObject ExitTimeout { get; set; }
    }
}
