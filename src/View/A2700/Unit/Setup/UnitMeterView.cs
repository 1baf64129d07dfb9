/*
 * Hosts meter setup for a single device address, shown as subunit subviews that can be listed
 * merged, paged or grouped by rating current. AssignMany chooses the address and clears the
 * panels. RefreshMany reads the device's setup list and lays the subviews out in the chosen mode,
 * and ApplyMany diffs the edited subviews against a fresh device read before writing them back.
 * CompareMany flattens each entry into name/value rows. All three take _syncObject while they
 * start, and their callbacks share _count for the numbered status line.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Unit.Setup
{
    using OnReportingEventHandler = EventHandler<SharedChangedArgs<SharedTypeA2700>>;

    [ToolboxItem(false)]
    public partial class UnitMeterView : UserControl, ITransformAuthority, IReporter<SharedTypeA2700>, IPollable
    {
        /// <summary>
        /// Running counter shared by the Apply, Compare and Refresh status lines, so each
        /// completion gets the next number, e.g. #3 then #4.
        /// </summary>
        private int _count;
        /// <summary>
        /// Page index kept for paging mode; passed by ref to the paging layout and set by the page
        /// radio buttons.
        /// </summary>
        private int _currentPage;
        /// <summary>
        /// Addresses that refresh, compare and apply act on; empty until AssignMany stores the
        /// single address.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Serializes starting a refresh, compare or apply with closing the view.
        /// </summary>
        private readonly object _syncObject = new object();

        public UnitMeterView()
        {
            this.InitializeComponent();
            BizBinding.HideToolTipWithRange(this.pSubunits);
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            string[] ipAddrSelectedCtrl = new[] { singleAddress };
            // A repeat call with the same address returns false and keeps the current subviews.
            if (ipAddrSelectedCtrl.SequenceEqual(this._lastIPAddress)) return false;

            this._lastIPAddress = ipAddrSelectedCtrl.ToList();
            // Shows the address, or an empty box if the stored element is null.
            this.usCurrIPAddr.Text = this._lastIPAddress.FirstOrDefault() ?? string.Empty;

            while (this.flpSubunits.Controls.Count > 0) this.flpSubunits.Controls[0].Dispose();
            while (this.flpMinimized.Controls.Count > 0) this.flpMinimized.Controls[0].Dispose();

            // Runs after the dispose loops, which empty the panels because disposing a child
            // control removes it from its parent.
            this.flpSubunits.Controls.Clear();
            this.flpMinimized.Controls.Clear();
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // With no argument the stored addresses are applied; a retry passes only the failed
            // ones.
            var ipAddrSource = (ipAddrApply ?? this._lastIPAddress).ToList();
            // True when a stored address is absent from the target list, e.g. stored [A, B] and
            // retrying [B] gives true.
            var removed = this._lastIPAddress.Except(ipAddrSource).Any();

            lock (this._syncObject)
            {
                // RunSynchronously runs this on the calling thread, so Apply is disabled and the
                // spinner shown before the handler starts.
                new Task(() => { this.ubApply.Enabled = false; this.userLoading.Visible = true; }).RunSynchronously();
                // The handler gets the diff through GetChangesLambda and writes through SetLambda,
                // then calls back with elapsed time, per-address result and whether anything
                // changed.
                WatchableHandler.From(AccuraType.A2700, 0).ApplyChanges(ipAddrSource, this.GetChangesLambda, this.SetLambda, removed, (ts, result, isChanged) =>
                {
                    // Pre-increments the shared counter, giving text such as "Apply | #3 | ... |
                    // 120 ms".
                    this.usBottom.Text = $"Apply | #{++this._count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    this.ubApply.Enabled = true;
                    this.ubApply.Focus();
                    this.userLoading.Visible = false;

                    /* 실패한 항목이 있을때 */
                    if (!isChanged) return;
                    // The status line and buttons are reset before this point, so they are
                    // restored whether or not a failure popup follows.
                    if (result.Fail.Count > 0)
                    {
                        var popup = new FormPopupBox
                        {
                            Ctrl = new PanelRetryAlter { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent
                        };

                        // Yes retries only the failed addresses through a recursive ApplyMany; any
                        // other answer refreshes and reports the successful ones.
                        if (popup.ShowDialog() == DialogResult.Yes)
                        {
                            this.ApplyMany(result.Fail);
                        }
                        else
                        {
                            this.RefreshMany();
                            this.OnReporting?.Invoke(this, new SharedChangedArgs<SharedTypeA2700>(SharedTypeA2700.UnitMeterSetup, result.Successful));
                        }
                    }
                    else
                    {
                        this.RefreshMany();
                        this.OnReporting?.Invoke(this, new SharedChangedArgs<SharedTypeA2700>(SharedTypeA2700.UnitMeterSetup, result.Successful));
                    }
                });
            }
        }

        public void RefreshMany()
        {
            lock (this._syncObject)
            {
                new Task(() => { this.ubReset.Enabled = false; this.userLoading.Visible = true; })
                    .RunSynchronously();
                // RefreshManyOnComplete receives the elapsed time and one setup list per address.
                WatchableHandler.From(AccuraType.A2700, 0).Refresh(this._lastIPAddress, this.GetLambda, this.RefreshManyOnComplete, true);
            }
        }

        private void CompareMany()
        {
            lock (this._syncObject)
            {
                new Task(() => { this.ubCompare.Enabled = false; this.userLoading.Visible = true; }).RunSynchronously();
                // The view title is passed along with the name/value reader for use by the compare
                // handler.
                WatchableHandler.From(AccuraType.A2700, 0).Compare(this._lastIPAddress, this.GetNameValueLambda, (ts) =>
                {
                    this.usBottom.Text = $"Compare | #{++this._count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    this.ubCompare.Enabled = true;
                    this.ubCompare.Focus();
                    this.userLoading.Visible = false;
                }, this.usTop.Text);
            }
        }

        public void Transform(bool authAdmin, bool authDeveloper)
        {
            // Only the developer flag reaches the subviews.
            foreach (var ctrl in this.flpSubunits.Controls.OfType<UnitMeterSubview>())
            {
                ctrl.Transform(authDeveloper);
            }
        }

        private List<StuffUnitMeasurementSetup> GetLambda(ModbusTcpClient d)
        {
            var device = new A2700Unit(d);
            return device.GetUnitMeasurementSetupList();
        }

        private List<XNameValueCore> GetNameValueLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            var items = this.GetLambda(d);
            var finals = new List<XNameValueCore>();

            // One subview is reused for all entries as a converter and is disposed when the loop
            // ends.
            using (var subview = new UnitMeterSubview())
            {
                for (int i = 0; i < items.Count; i++)
                {
                    var current = items[i];
                    subview.ViewSource.ApplyChanges(current);

                    var nameValues = subview.ViewSource.GetNameValues(new[] { current }, providers, " ― ");
                    var nameValueList = new List<XNameValueCore>(nameValues);
                    foreach (var nameValue in nameValueList)
                    {
                        nameValue.Address = d.IpEndpoint.Address.ToString();
                        // Rows are tagged with the device address and the entry's position, so
                        // rows from different entries stay apart.
                        nameValue.AddressAlias = i;
                        // Values are turned into strings with the same parse providers used to
                        // build the rows.
                        nameValue.Value = nameValue.Value.ToString(providers);
                    }
                    finals.AddRange(nameValueList);
                }
            }
            return finals;
        }

        private void SetLambda(ModbusTcpClient d)
        {
            var device = new A2700Unit(d);
            var listPrev = device.GetUnitMeasurementSetupList();

            // Each visible subview may hold several configs; every config is paired with its
            // subview's view source.
            var listEdit = this.flpSubunits.Controls
                .OfType<UnitMeterSubview>().Where(f => f.Visible)
                .SelectMany(f => f.LastConfig, (f, g) => new { ID = g.SubunitID, View = f.ViewSource })
                .Select(f =>
                {
                    // Edits are written onto a fresh read of the device entry with the same
                    // SubunitID, so only changed fields differ; configs with no match are dropped.
                    var get = listPrev.FirstOrDefault(h => h.SubunitID == f.ID);
                    if (get != null) f.View.WriteChangesTo(get, WatchableDiffType.Changed);
                    return get;
                })
                .Where(f => f != null).ToList();

            // Both unlocks come before the write.
            device.UnlockControl();
            device.UnlockSetup();
            device.SetUnitMeasurementSetupList(listEdit);
        }

        // 4-30 RefreshMany() 내에서 Refresh 수행 후 반응.
        private void RefreshManyOnComplete(TimeSpan ts, List<List<StuffUnitMeasurementSetup>> list)
        {
            bool falseAct = false;
            try
            {
                // Processes pending UI messages before the panels are rebuilt.
                Application.DoEvents();
                // No data hides every subview and the page bar; the finally block still updates
                // the status line.
                if (list is null || list.Count <= 0)
                {
                    ViewMethods.HidePanel<StuffUnitMeasurementSetup, UnitMeterSubview>(this.flpSubunits);
                    this.flpMinimized.Visible = false;
                    return;
                }

                // Only the first address's list is displayed.
                var target = list.ElementAtOrDefault(0);
                if (target is null)
                {
                    // Suppresses the status text, though the counter still advances in finally.
                    falseAct = true;
                    return;
                }

                if (this.urSingle.Checked)
                {
                    ViewMethods.UpdatePanelMerged<StuffUnitMeasurementSetup, UnitMeterSubview>(this.flpSubunits, target);
                }
                else if (this.urPage.Checked)
                {
                    // Five subviews per page; the page buttons get CbCommon_CheckedChanged as
                    // their handler.
                    ViewMethods.UpdatePanelPaging<StuffUnitMeasurementSetup, UnitMeterSubview>(this.flpSubunits, this.flpMinimized, target, ref this._currentPage, CbCommon_CheckedChanged, 5);
                }
                else // grouped by
                {
                    ViewMethods.UpdatePanelGroupByRatingCurrent<StuffUnitMeasurementSetup, UnitMeterSubview>(this.flpSubunits, target);
                }
            }
            catch
            {
            }
            finally
            {
                // Runs on every path, including swallowed exceptions, so the Refresh button and
                // spinner are always restored.
                this._count += 1;
                if (!falseAct) this.usBottom.Text = $"Refresh | #{this._count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                this.ubReset.Enabled = true;
                this.ubReset.Focus();
                this.userLoading.Visible = false;
            }
        }

        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider)
        {
            var listOrigin = this.GetLambda(d);

            // The diff uses the same mode as the display, so it reads the subview layout that is
            // on screen.
            if (this.urSingle.Checked)
                return ViewMethods.GetChangesMerged<StuffUnitMeasurementSetup, UnitMeterWatch, UnitMeterSubview>(this.flpSubunits, provider, listOrigin, WatchableDiffType.Changed);
            else if (this.urPage.Checked)
                return ViewMethods.GetChangesPaging<StuffUnitMeasurementSetup, UnitMeterWatch, UnitMeterSubview>(this.flpSubunits, provider, listOrigin, WatchableDiffType.Changed);
            else
                return ViewMethods.GetChangesGroupByRatingCurrent<StuffUnitMeasurementSetup, UnitMeterWatch, UnitMeterSubview>(this.flpSubunits, provider, listOrigin, WatchableDiffType.Changed);
        }

        private void UbCompare_Click(object sender, EventArgs e) => this.CompareMany();

        private void UbReset_Click(object sender, EventArgs e) => this.RefreshMany();

        private void UbApply_Click(object sender, EventArgs e)
        {
            // Apply needs both a confirmed warning and an accepted password; either refusal
            // returns without writing.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            this.ApplyMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing only works when the parent is a Panel; the lock stops it interleaving with a
            // starting operation.
            if (!(this.Parent is Panel panel)) return;
            lock (this._syncObject)
            {
                panel.Controls.Remove(this);
                this.Dispose();
            }
        }

        private void UrSingle_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both the button losing and the one gaining the check, so
            // only the newly checked one refreshes.
            if (!this.urSingle.Checked) return;
            this.RefreshMany();
            this.flpMinimized.Visible = false;
        }

        private void UrPage_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.urPage.Checked) return;
            this.RefreshMany();
            this.flpMinimized.Visible = true;
        }

        private void UrGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.urGroup.Checked) return;
            this.RefreshMany();
            this.flpMinimized.Visible = false;
        }

        private void CbCommon_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only on a page button being checked whose Tag holds an int page index.
            if (!(sender is UserRadioButton rb)) return;
            if (!rb.Checked) return;
            if (!(rb.Tag is int page)) return;

            this._currentPage = page;
            this.RefreshMany();
        }

        public event OnReportingEventHandler OnReporting;

        private bool _isUserDisposable;

        public bool IsUserDisposable
        {
            get => this._isUserDisposable;
            // The setter also shows or hides the close button.
            set { this._isUserDisposable = value; this.ubClose.Visible = value; }
        }

    }
}
