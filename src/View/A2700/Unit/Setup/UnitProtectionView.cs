/*
 * Shows and edits the protection setup of every subunit on one A2700 device, reading and writing
 * it over Modbus TCP through WatchableHandler and A2700Unit. Device lists are laid out as subviews
 * in one of three modes (merged, paged or grouped), chosen by the radio buttons. User edits build
 * up in _alterations, which UpdateReservedConfigs fills from the visible subviews before each
 * apply, compare, save or page switch. Refresh, apply, compare and save share one pattern: under
 * _syncObject, disable the button and show the spinner, start the handler call, then restore the
 * UI and write the shared _count into the status line in the completion callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus.Shared;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Unit.Setup
{
    [ToolboxItem(false)]
    public class UnitProtectionView : UserControl, IPollable, IReportee<SharedTypeA2700>
    {
        /// <summary>
        /// Module types whose numeric value is at most this number use UnitProtectionSubviewPC;
        /// A2750PC_ACB uses UnitProtectionSubviewPCACB; any other type gets no subview.
        /// </summary>
        private const ushort LastPcModuleType = 2;

        /// <summary>
        /// Holds at most one address, set by AssignMany; operations copy it with ToList before
        /// handing it to the handler.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Held while an operation starts and while the view is closed, so a close cannot run
        /// partway through that setup.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// _count numbers every status-line message across all operations; _currentPage is the page
        /// index set by the page buttons and passed by ref to the paging helper.
        /// </summary>
        private int _count, _currentPage;

        private bool _isUserDisposable;

        /// <summary>
        /// When true the close button is shown, so the user can remove this view from its parent
        /// panel.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Pending edits not yet written to the device. They outlive page switches and are cleared
        /// by RefreshMany, by each mode change and by loading a file.
        /// </summary>
        private readonly List<YAlteration> _alterations = new List<YAlteration>();

        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.A2700.UserPanel pSubunits;
        private System.Windows.Forms.FlowLayoutPanel flpSubunits;
        private System.Windows.Forms.Panel pBody;
        private LanvoNix.Presentation.UserShape userShape3;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private System.Windows.Forms.RadioButton urSingle;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserShape usBottom;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private System.Windows.Forms.RadioButton urPaging;
        private System.Windows.Forms.FlowLayoutPanel flpMinimized;
        private LanvoNix.Presentation.UserButtonTrail ubLoad;
        private LanvoNix.Presentation.UserButtonTrail ubSave;
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.Windows.Forms.OpenFileDialog ofd;
        private System.Windows.Forms.RadioButton urGroup;
        private System.Windows.Forms.Label lblSepBottom;
        private LanvoNix.Presentation.UserLabelUnderline userLabel5;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Tooltips on the subunit panel are hidden, and both file dialogs are limited to xml
        /// files.
        /// </summary>
        public UnitProtectionView()
        {
            InitializeComponent();
            BizBinding.HideToolTipWithRange(pSubunits);
            ofd.Filter = "xml File (*.xml)|*.xml";
            sfd.Filter = "xml File (*.xml)|*.xml";
        }

        #region IPollable Members

        /// <summary>
        /// Returns false and changes nothing when the address matches the current one; otherwise it
        /// replaces the address and removes every subview so the next refresh rebuilds them. The
        /// second parameter is not read.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            var oneAddress = new[] { singleAddress };
            // Compares one-element sequences, so the same address twice in a row counts as no
            // change.
            if (oneAddress.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = oneAddress.ToList();
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
            while (flpMinimized.Controls.Count > 0) flpMinimized.Controls[0].Dispose();
            // Disposing a WinForms control removes it from its parent's collection, so each loop
            // above ends once the panel is empty; these Clear calls run on already empty
            // collections.
            flpSubunits.Controls.Clear();
            flpMinimized.Controls.Clear();
            return true;
        }

        /// <summary>
        /// Writes _alterations to the given addresses, or to the current one when none are given.
        /// The per-device diff comes from GetChangesLambda and the write from SetLambda.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var ips = (ipAddrApply ?? _lastIPAddress).ToList();
            // True when an address in _lastIPAddress is missing from the target list, as can
            // happen on a retry; the flag goes to ApplyChanges unchanged.
            var keepAlters = _lastIPAddress.Except(ips).Any();
            lock (_syncObject)
            {
                // RunSynchronously runs these UI updates inline before the apply request starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                WatchableHandler.From(AccuraType.A2700, 0)
                    .ApplyChanges(ips,
                        GetChangesLambda,
                        SetLambda,
                        keepAlters,
                        (ts, result, isChanged) =>
                        {
                            usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                            usApply.Enabled = true;
                            usApply.Focus();
                            userLoading.Visible = false;
                            // With nothing changed, the view is not refreshed and any pending
                            // edits stay in place.
                            if (!isChanged) return;

                            if (result.Fail.Count > 0)
                            {
                                var popup = new FormPopupBox
                                {
                                    Ctrl = new PanelRetryAlter
                                    {
                                        BatchResult = result
                                    },
                                    StartPosition = FormStartPosition.CenterParent
                                };
                                if (popup.ShowDialog() == DialogResult.Yes)
                                {
                                    // A Yes answer retries only the failed addresses, reusing the
                                    // same alterations; any other answer reloads the view and
                                    // drops them.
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

        /// <summary>
        /// A full reset: pending edits are discarded and the device values are reloaded.
        /// </summary>
        public void RefreshMany()
        {
            _alterations.Clear();
            RefreshMany_Inner();
        }

        /// <summary>
        /// Reloads without touching _alterations, so page switches and external renew requests keep
        /// pending edits.
        /// </summary>
        private void RefreshMany_Inner()
        {
            var ips = _lastIPAddress.ToList();
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                WatchableHandler.From(AccuraType.A2700, 0)
                    .Refresh(ips, GetLambda, RefreshManyOnComplete, true);
            }
        }

        /// <summary>
        /// Reloads the device list, then merges the file contents in dest into it as pending edits
        /// (see the three-argument RefreshManyOnComplete).
        /// </summary>
        private void RefreshMany_Inner(List<StuffUnitProtectionSetup> dest)
        {
            var ips = _lastIPAddress.ToList();
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                WatchableHandler.From(AccuraType.A2700, 0)
                    .Refresh(ips, GetLambda, (ts, list) => RefreshManyOnComplete(ts, list, dest), true);
            }
        }

        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                // The title text is passed as the last argument; the callback only restores the UI
                // and status line.
                WatchableHandler.From(AccuraType.A2700, 0)
                    .Compare(_lastIPAddress,
                        GetNameValueLambda,
                        ts =>
                        {
                            usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                            ubCompare.Enabled = true;
                            ubCompare.Focus();
                            userLoading.Visible = false;
                        },
                        usTop.Text);
            }
        }

        /// <summary>
        /// Other shared-data kinds are ignored; a matching one reloads while keeping pending edits.
        /// </summary>
        public void RenewControl(List<string> ipAddresses, SharedTypeA2700 sharedDataType)
        {
            if (!sharedDataType.HasFlag(SharedTypeA2700.UnitMeterSetup)) return;
            RefreshMany_Inner();
        }

        #endregion

        /// <summary>
        /// Runs per device connection inside the handler and returns that device's whole protection
        /// setup list.
        /// </summary>
        private List<StuffUnitProtectionSetup> GetLambda(ModbusTcpClient d)
        {
            var core = new A2700Unit(d);
            return core.GetUnitProtectionSetupList();
        }

        /// <summary>
        /// Reads the live list and overlays _alterations on each entry, so subunits without edits
        /// are written back with their current values.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var core = new A2700Unit(d);
            var origin = core.GetUnitProtectionSetupList();
            var stuffs = new List<StuffUnitProtectionSetup>();
            origin.ForEach(s => stuffs.Add(YAlterationEx.Update(s, _alterations)));
            // Both unlock calls come before the write; the order is control, then setup.
            core.UnlockControl();
            core.UnlockSetup();
            core.SetUnitProtectionSetupList(stuffs);
            // Holds the worker 500 ms after the write before it returns.
            Thread.Sleep(500);
        }

        /// <summary>
        /// Builds the name/value rows used by Compare. One temporary subview per module type is
        /// reused for every entry and disposed when done.
        /// </summary>
        private List<XNameValueCore> GetNameValueLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            var stuffs = GetLambda(d);
            var nameValues = new List<XNameValueCore>();
            using (var uPanelA2750Pc = new UnitProtectionSubviewPC())
            using (var uPanelA2750PcAcb = new UnitProtectionSubviewPCACB())
            {
                for (int i = 0; i < stuffs.Count; i++)
                {
                    var stuff = stuffs[i];
                    IView<StuffUnitProtectionSetup, UnitProtectionWatch> target;
                    // Entries of any other module type are skipped, yet i still counts them, so
                    // AddressAlias is the entry's index in the device list. For the list [PC,
                    // other, ACB], the rows get aliases 0 and 2.
                    if ((ushort)stuff.ModuleTypeP <= LastPcModuleType)
                        target = uPanelA2750Pc;
                    else if (stuff.ModuleTypeP == ModuleTypeP.A2750PC_ACB)
                        target = uPanelA2750PcAcb;
                    else
                        continue;
                    // Loads the entry into the shared subview first, so GetNameValues reads that
                    // entry's values and not the previous one's.
                    target.ViewSource.ApplyChanges(stuff);
                    var subNames = target.ViewSource.GetNameValues(new[] { stuff }, providers, " ― ");
                    var myNames = new List<XNameValueCore>(subNames);
                    foreach (var nameValue in myNames)
                    {
                        nameValue.Address = d.IpEndpoint.Address.ToString();
                        nameValue.AddressAlias = i;
                        nameValue.Value = nameValue.Value.ToString(providers);
                    }
                    nameValues.AddRange(myNames);
                }
            }
            return nameValues;
        }

        #region Mothods Update/Refresh

        /// <summary>
        /// Saves edits shown on screen into _alterations. Only visible subviews take part, so edits
        /// recorded for subunits on other pages are kept.
        /// </summary>
        private void UpdateReservedConfigs()
        {
            var tupsA2750pc = flpSubunits.Controls.OfType<UnitProtectionSubviewPC>().Where(f => f.Visible).Select(f => new { f.ViewSource, ListSubunitID = f.LastConfig.Select(g => g.SubunitID).ToList() }).ToList();
            var tupsA2750pcAcb = flpSubunits.Controls.OfType<UnitProtectionSubviewPCACB>().Where(f => f.Visible).Select(f => new { f.ViewSource, ListSubunitID = f.LastConfig.Select(g => g.SubunitID).ToList() }).ToList();

            #region Remove

            var previous = tupsA2750pc.SelectMany(f => f.ListSubunitID)
                                  .Concat(tupsA2750pcAcb.SelectMany(f => f.ListSubunitID))
                                  .ToList();
            // Drops every alteration that touches a visible subunit before re-adding it. For
            // example, with subunits 1–5 visible and edits stored for 3 and 7, the edit for 7
            // stays and the one for 3 is rebuilt from the current view.
            _alterations.RemoveAll(
            f => f.ListSubunits.Any(
            g => previous.Contains(g)));

            #endregion

            #region Update

            foreach (var tup in tupsA2750pc)
            {
                var alterations = YAlterationEx.GetAlteration<StuffUnitProtectionSetup>(tup.ViewSource, tup.ListSubunitID);
                _alterations.AddRange(alterations);
            }

            foreach (var tup in tupsA2750pcAcb)
            {
                var alterations = YAlterationEx.GetAlteration<StuffUnitProtectionSetup>(tup.ViewSource, tup.ListSubunitID);
                _alterations.AddRange(alterations);
            }

            #endregion
        }

        /// <summary>
        /// Rebuilds the subviews from the refreshed data in the current layout mode. The finally
        /// block always re-enables Refresh and hides the spinner, even after an early return.
        /// </summary>
        private void RefreshManyOnComplete(TimeSpan ts, List<List<StuffUnitProtectionSetup>> list)
        {
            bool skip = false;
            try
            {
                // Handles pending window messages before the panels are rebuilt.
                Application.DoEvents();
                // No data at all hides both subview kinds and the page strip.
                if (list == null || list.Count <= 0)
                {
                    flpSubunits.HidePanel<StuffUnitProtectionSetup, UnitProtectionSubviewPC>();
                    flpSubunits.HidePanel<StuffUnitProtectionSetup, UnitProtectionSubviewPCACB>();
                    flpMinimized.Visible = false;
                    return;
                }

                // Only the first address's list is used, since one address is tracked at a time.
                var stuffs = list.ElementAtOrDefault(0);
                if (stuffs == null)
                {
                    // A null list still increments _count and restores the buttons, but leaves the
                    // status text as it was.
                    skip = true;
                    return;
                }

                #region Single

                if (urSingle.Checked)
                {
                    // Every type other than A2750PC_ACB goes to the PC panel.
                    var stuffsA2750pc = stuffs.Where(f => f.ModuleTypeP != ModuleTypeP.A2750PC_ACB).ToList();
                    var stuffsA2750pcAcb = stuffs.Where(f => f.ModuleTypeP == ModuleTypeP.A2750PC_ACB).ToList();
                    if (stuffsA2750pc.Count > 0) flpSubunits.UpdatePanelMerged<StuffUnitProtectionSetup, UnitProtectionSubviewPC>(stuffsA2750pc);
                    if (stuffsA2750pcAcb.Count > 0) flpSubunits.UpdatePanelMerged<StuffUnitProtectionSetup, UnitProtectionSubviewPCACB>(stuffsA2750pcAcb);
                }

                #endregion

                #region Pageable

                else if (urPaging.Checked)
                {
                    // The paging helper takes _alterations and the page-button handler, so edits
                    // stay shown and new page buttons trigger CbCommon_CheckedChanged.
                    flpSubunits.UpdatePanelPagingMany_Alter(flpMinimized, stuffs, _alterations, GetSubviewCtor, ref _currentPage, CbCommon_CheckedChanged, 5);
                }

                #endregion

                #region Grouped

                else
                {
                    // Groups whose entries have more than one module type get a null constructor
                    // from GetGroupSubviewCtor.
                    flpSubunits.UpdatePanelGroupByGroupText(stuffs, GetGroupSubviewCtor);
                }

                #endregion
            }
            catch
            {
            }
            finally
            {
                ++_count;
                if (!skip) usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                usReset.Enabled = true;
                usReset.Focus();
                userLoading.Visible = false;
            }
        }

        /// <summary>
        /// Same flow as the two-argument overload, except in any mode other than merged it first
        /// turns the loaded list into pending edits.
        /// </summary>
        private void RefreshManyOnComplete(TimeSpan ts, List<List<StuffUnitProtectionSetup>> list, List<StuffUnitProtectionSetup> dest)
        {
            bool skip = false;
            try
            {
                Application.DoEvents();
                if (list == null || list.Count <= 0)
                {
                    flpSubunits.HidePanel<StuffUnitProtectionSetup, UnitProtectionSubviewPC>();
                    flpSubunits.HidePanel<StuffUnitProtectionSetup, UnitProtectionSubviewPCACB>();
                    flpMinimized.Visible = false;
                    return;
                }

                var stuffs = list.ElementAtOrDefault(0);
                if (stuffs == null)
                {
                    skip = true;
                    return;
                }

                #region Single

                if (urSingle.Checked)
                {
                    var stuffsA2750pc = stuffs.Where(f => f.ModuleTypeP != ModuleTypeP.A2750PC_ACB).ToList();
                    var stuffsA2750pcAcb = stuffs.Where(f => f.ModuleTypeP == ModuleTypeP.A2750PC_ACB).ToList();
                    if (stuffsA2750pc.Count > 0) flpSubunits.UpdatePanelMerged<StuffUnitProtectionSetup, UnitProtectionSubviewPC>(stuffs);
                    if (stuffsA2750pcAcb.Count > 0) flpSubunits.UpdatePanelMerged<StuffUnitProtectionSetup, UnitProtectionSubviewPCACB>(stuffs);
                }

                #endregion

                #region Pageable

                else
                {
                    // Loaded entries are matched to device entries by SubunitID. Entries whose
                    // subunit is absent on the device are skipped, and the device-vs-file
                    // differences are added as alterations.
                    foreach (var it in dest)
                    {
                        var jt = stuffs.FirstOrDefault(f => f.SubunitID == it.SubunitID);
                        if (jt == null) continue;
                        var alterations = YAlterationEx.GetAlterationsFrom(it, jt);
                        if (alterations == null || alterations.Count < 0) continue;
                        _alterations.AddRange(alterations);
                    }

                    // Uses GetLoadedSubviewCtor, so the rebuilt pages show the loaded values as
                    // edits over the live ones.
                    flpSubunits.UpdatePanelPagingMany_Alter(flpMinimized, stuffs, _alterations, GetLoadedSubviewCtor, ref _currentPage, CbCommon_CheckedChanged, 5);
                }

                #endregion
            }
            catch
            {
            }
            finally
            {
                ++_count;
                if (!skip) usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                usReset.Enabled = true;
                usReset.Focus();
                userLoading.Visible = false;
            }
        }

        /// <summary>
        /// Reads the live list again and asks the panels of the current mode for changed values,
        /// one call per module-type group; in paged mode _alterations also feed the result.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider)
        {
            var stuffs = GetLambda(d);
            var stuffsA2750pc = stuffs.Where(f => f.ModuleTypeP != ModuleTypeP.A2750PC_ACB).ToList();
            var stuffsA2750pcAcb = stuffs.Where(f => f.ModuleTypeP == ModuleTypeP.A2750PC_ACB).ToList();

            #region Single

            if (urSingle.Checked)
            {
                var results = new List<XChangesCore>();
                var a = flpSubunits.GetChangesMerged<StuffUnitProtectionSetup, UnitProtectionWatch, UnitProtectionSubviewPC>(provider, stuffsA2750pc, WatchableDiffType.Changed);
                var b = flpSubunits.GetChangesMerged<StuffUnitProtectionSetup, UnitProtectionWatch, UnitProtectionSubviewPCACB>(provider, stuffsA2750pcAcb, WatchableDiffType.Changed);
                if (a.Count > 0) results.AddRange(a);
                if (b.Count > 0) results.AddRange(b);
                return results;
            }

            #endregion

            #region Pageable

            else if (urPaging.Checked)
            {
                var results = new List<XChangesCore>();
                var a = flpSubunits.GetChangesPaging_Alter<StuffUnitProtectionSetup, UnitProtectionWatch, UnitProtectionSubviewPC>(provider, stuffsA2750pc, _alterations, WatchableDiffType.Changed);
                var b = flpSubunits.GetChangesPaging_Alter<StuffUnitProtectionSetup, UnitProtectionWatch, UnitProtectionSubviewPCACB>(provider, stuffsA2750pcAcb, _alterations, WatchableDiffType.Changed);
                if (a.Count > 0) results.AddRange(a);
                if (b.Count > 0) results.AddRange(b);
                return results;
            }

            #endregion

            #region Grouped

            else
            {
                var results = new List<XChangesCore>();
                var a = flpSubunits.GetChangesGroupByGroupText<StuffUnitProtectionSetup, UnitProtectionWatch, UnitProtectionSubviewPC>(provider, stuffsA2750pc, WatchableDiffType.Changed);
                var b = flpSubunits.GetChangesGroupByGroupText<StuffUnitProtectionSetup, UnitProtectionWatch, UnitProtectionSubviewPCACB>(provider, stuffsA2750pcAcb, WatchableDiffType.Changed);
                if (a.Count > 0) results.AddRange(a);
                if (b.Count > 0) results.AddRange(b);
                return results;
            }

            #endregion
        }

        #endregion

        #region Methods Behavior

        private void UbCompare_Click(object sender, EventArgs e)
        {

            // Visible edits must be stored in _alterations before the compare reads the devices.
            UpdateReservedConfigs();
            CompareMany();

        }

        private void UsReset_Click(object sender, EventArgs e)
        {

            RefreshMany();

        }

        private void UsApply_Click(object sender, EventArgs e)
        {

            // Stops unless the user confirms the warning and then passes the password check.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            // Stores visible edits first, because SetLambda writes only what _alterations holds.
            UpdateReservedConfigs();
            ApplyMany();

        }

        private void UbClose_Click(object sender, EventArgs e)
        {

            // Does nothing unless the parent is a Panel; the view is removed and disposed under
            // the lock.
            var panel = Parent as Panel;
            if (panel == null) return;
            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }

        }

        private void UbSave_Click(object sender, EventArgs e)
        {
            // The default name combines the device type with a timestamp string from MakeString.
            sfd.FileName = string.Format("{0}.Protection.{1}", AccuraType.A2700, (DateTime.Now).MakeString());
            var ofc = sfd.ShowDialog();
            if (ofc != DialogResult.OK) return;

            var ips = _lastIPAddress.ToList();
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                // Saving reads the device first: the file holds the live list with pending
                // alterations applied, not just the edited fields.
                WatchableHandler.From(AccuraType.A2700, 0)
                    .Refresh(ips, GetLambda, (ts, list) =>
                    {

                        try
                        {

                            UpdateReservedConfigs();
                            var origin = new List<StuffUnitProtectionSetup>();
                            // With no data returned, origin stays empty and an empty list is
                            // written.
                            if (list != null && list.Count > 0) origin = list.ElementAtOrDefault(0);
                            var stuffs = new List<StuffUnitProtectionSetup>();
                            foreach (var s in origin) { stuffs.Add(YAlterationEx.Update(s, _alterations)); }
                            var canSave = XmlSerializer<List<StuffUnitProtectionSetup>>.TrySaveData(sfd.FileName, stuffs);
                            // A false result and a thrown exception both show the same
                            // save-failure message.
                            if (!canSave) MessageBox2.Show(ViewMethods.MESSAGE_SAVE_FAIL, ViewMethods.CAPTION_SAVE_FAIL, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);

                        }
                        catch
                        {
                            MessageBox2.Show(ViewMethods.MESSAGE_SAVE_FAIL, ViewMethods.CAPTION_SAVE_FAIL, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                        }
                        finally
                        {
                            ++_count;
                            // The status line reports this as a refresh because a device read came
                            // before the save.
                            usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                            usReset.Enabled = true;
                            usReset.Focus();
                            userLoading.Visible = false;
                        }

                    }, true);
            }

        }

        private void UbLoad_Click(object sender, EventArgs e)
        {

            var ofc = ofd.ShowDialog();
            if (ofc == DialogResult.OK)
            {
                List<StuffUnitProtectionSetup> stuffs;
                // On a failed load the message is shown and the view and pending edits stay as
                // they were.
                var recover = XmlSerializer<List<StuffUnitProtectionSetup>>.TryLoadData(ofd.FileName, out stuffs);
                if (recover)
                {
                    // Old edits are cleared so that only the file's differences become pending.
                    _alterations.Clear();
                    RefreshMany_Inner(stuffs);
                }
                else
                {
                    MessageBox2.Show(ViewMethods.MESSAGE_LOAD_FAIL, ViewMethods.CAPTION_LOAD_FAIL, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                }
            }

        }

        /// <summary>
        /// Each mode handler runs only for the button being checked, clears edits and reloads. The
        /// page strip shows only in paged mode, and Save/Load are enabled only there.
        /// </summary>
        private void UrSingle_CheckedChanged(object sender, EventArgs e)
        {

            if (urSingle.Checked)
            {
                _alterations.Clear();
                RefreshMany_Inner();
                flpMinimized.Visible = false;
                ubLoad.Enabled = ubSave.Enabled = false;
            }

        }

        private void UrPaging_CheckedChanged(object sender, EventArgs e)
        {

            if (urPaging.Checked)
            {
                _alterations.Clear();
                RefreshMany_Inner();
                flpMinimized.Visible = true;
                ubLoad.Enabled = ubSave.Enabled = true;
            }

        }

        private void UrGroup_CheckedChanged(object sender, EventArgs e)
        {

            if (urGroup.Checked)
            {
                _alterations.Clear();
                RefreshMany_Inner();
                flpMinimized.Visible = false;
                ubLoad.Enabled = ubSave.Enabled = false;
            }

        }

        /// <summary>
        /// Handles the page buttons made by the paging helper, whose Tag holds the page index;
        /// other senders and non-int tags are ignored.
        /// </summary>
        private void CbCommon_CheckedChanged(object sender, EventArgs e)
        {

            var cbx = sender as LanvoNix.Presentation.UserRadioButton;
            if (cbx == null) return;
            if (!(cbx.Tag is int)) return;
            if (cbx.Checked)
            {
                // Edits on the page being left are stored before _currentPage changes, and the
                // reload keeps them.
                UpdateReservedConfigs();
                _currentPage = (int)cbx.Tag;
                RefreshMany_Inner();
            }

        }

        #endregion

        #region Subview Constructors

        /// <summary>
        /// Picks the subview kind by module type, using the same rule as GetNameValueLambda, and
        /// returns null for other types.
        /// </summary>
        private static ViewMethods.ViewCtor<StuffUnitProtectionSetup> GetSubviewCtorByType(ModuleTypeP moduleType)
        {
            if ((ushort)moduleType <= LastPcModuleType)
                return ViewMethods.ViewCtor.From<StuffUnitProtectionSetup, UnitProtectionSubviewPC>();
            if (moduleType == ModuleTypeP.A2750PC_ACB)
                return ViewMethods.ViewCtor.From<StuffUnitProtectionSetup, UnitProtectionSubviewPCACB>();
            return null;
        }

        internal static ViewMethods.ViewCtor<StuffUnitProtectionSetup> GetSubviewCtor(StuffUnitProtectionSetup stuff)
        {
            if (stuff == null) return null;
            return GetSubviewCtorByType(stuff.ModuleTypeP);
        }

        /// <summary>
        /// A group gets a constructor only when all its entries share one module type; an empty or
        /// null group gets null.
        /// </summary>
        internal static ViewMethods.ViewCtor<StuffUnitProtectionSetup> GetGroupSubviewCtor(List<StuffUnitProtectionSetup> listStuff)
        {
            if (listStuff == null || !listStuff.Any()) return null;
            var moduleTypes = listStuff.Select(f => f.ModuleTypeP).Distinct().ToList();
            if (moduleTypes.Count != 1) return null;
            return GetSubviewCtorByType(moduleTypes[0]);
        }

        /// <summary>
        /// Used when a loaded file is shown; it has the same rule as GetSubviewCtor.
        /// </summary>
        internal static ViewMethods.ViewCtor<StuffUnitProtectionSetup> GetLoadedSubviewCtor(StuffUnitProtectionSetup stuff)
        {
            if (stuff == null) return null;
            return GetSubviewCtorByType(stuff.ModuleTypeP);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Paged mode is the default. Its Checked flag is set before the CheckedChanged handler is
        /// attached, so building the view starts no refresh.
        /// </summary>
        private void InitializeComponent()
        {
            this.pBody = new System.Windows.Forms.Panel();
            this.pSubunits = new LanvoNix.Presentation.A2700.UserPanel();
            this.flpSubunits = new System.Windows.Forms.FlowLayoutPanel();
            this.flpMinimized = new System.Windows.Forms.FlowLayoutPanel();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.urGroup = new System.Windows.Forms.RadioButton();
            this.urPaging = new System.Windows.Forms.RadioButton();
            this.urSingle = new System.Windows.Forms.RadioButton();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.ubLoad = new LanvoNix.Presentation.UserButtonTrail();
            this.ubSave = new LanvoNix.Presentation.UserButtonTrail();
            this.lblSepBottom = new System.Windows.Forms.Label();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.userLabel5 = new LanvoNix.Presentation.UserLabelUnderline();
            this.pBody.SuspendLayout();
            this.pSubunits.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBody
            // 
            this.pBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pBody.Controls.Add(this.pSubunits);
            this.pBody.Controls.Add(this.flpMinimized);
            this.pBody.Location = new System.Drawing.Point(11, 59);
            this.pBody.Margin = new System.Windows.Forms.Padding(6);
            this.pBody.Name = "pBody";
            this.pBody.Size = new System.Drawing.Size(1358, 484);
            this.pBody.TabIndex = 10;
            // 
            // pSubunits
            // 
            this.pSubunits.AutoScroll = true;
            this.pSubunits.Controls.Add(this.flpSubunits);
            this.pSubunits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pSubunits.Location = new System.Drawing.Point(0, 0);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new System.Drawing.Size(1358, 484);
            this.pSubunits.TabIndex = 1;
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpSubunits.Location = new System.Drawing.Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new System.Drawing.Size(1358, 0);
            this.flpSubunits.TabIndex = 1;
            // 
            // flpMinimized
            // 
            this.flpMinimized.AutoSize = true;
            this.flpMinimized.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpMinimized.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.flpMinimized.Location = new System.Drawing.Point(0, 0);
            this.flpMinimized.Name = "flpMinimized";
            this.flpMinimized.Size = new System.Drawing.Size(1358, 0);
            this.flpMinimized.TabIndex = 0;
            // 
            // urGroup
            // 
            this.urGroup.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.urGroup.Location = new System.Drawing.Point(334, 30);
            this.urGroup.Name = "urGroup";
            this.urGroup.Size = new System.Drawing.Size(71, 23);
            this.urGroup.TabIndex = 7;
            this.urGroup.Text = "Grouped";
            this.urGroup.CheckedChanged += new System.EventHandler(this.UrGroup_CheckedChanged);
            // 
            // urPaging
            // 
            this.urPaging.Checked = true;
            this.urPaging.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.urPaging.Location = new System.Drawing.Point(411, 30);
            this.urPaging.Name = "urPaging";
            this.urPaging.Size = new System.Drawing.Size(55, 23);
            this.urPaging.TabIndex = 8;
            this.urPaging.TabStop = true;
            this.urPaging.Text = "Page";
            this.urPaging.CheckedChanged += new System.EventHandler(this.UrPaging_CheckedChanged);
            // 
            // urSingle
            // 
            this.urSingle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.urSingle.Location = new System.Drawing.Point(262, 30);
            this.urSingle.Name = "urSingle";
            this.urSingle.Size = new System.Drawing.Size(66, 23);
            this.urSingle.TabIndex = 6;
            this.urSingle.Text = "Merged";
            this.urSingle.CheckedChanged += new System.EventHandler(this.UrSingle_CheckedChanged);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(1370, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 9;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(1361, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(1380, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Protection Setup — Motor Unit";
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 4;
            this.usCurrIPAddr.TabStop = false;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 3;
            this.userShape3.Text = "IP Address";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubLoad);
            this.pBottom.Controls.Add(this.ubSave);
            this.pBottom.Controls.Add(this.lblSepBottom);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(1380, 48);
            this.pBottom.TabIndex = 11;
            // 
            // ubLoad
            // 
            this.ubLoad.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubLoad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubLoad.Image = null;
            this.ubLoad.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubLoad.Location = new System.Drawing.Point(161, 7);
            this.ubLoad.Name = "ubLoad";
            this.ubLoad.Size = new System.Drawing.Size(65, 22);
            this.ubLoad.TabIndex = 3;
            this.ubLoad.Text = "Load";
            this.ubLoad.Click += new System.EventHandler(this.UbLoad_Click);
            // 
            // ubSave
            // 
            this.ubSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubSave.Image = null;
            this.ubSave.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubSave.Location = new System.Drawing.Point(90, 7);
            this.ubSave.Name = "ubSave";
            this.ubSave.Size = new System.Drawing.Size(65, 22);
            this.ubSave.TabIndex = 2;
            this.ubSave.Text = "Save";
            this.ubSave.Click += new System.EventHandler(this.UbSave_Click);
            // 
            // lblSepBottom
            // 
            this.lblSepBottom.BackColor = System.Drawing.Color.White;
            this.lblSepBottom.Location = new System.Drawing.Point(83, 7);
            this.lblSepBottom.Name = "lblSepBottom";
            this.lblSepBottom.Size = new System.Drawing.Size(1, 22);
            this.lblSepBottom.TabIndex = 1;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(1232, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 5;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usBottom.Size = new System.Drawing.Size(1356, 15);
            this.usBottom.TabIndex = 7;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(1204, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 4;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(1303, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 6;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // userLabel5
            // 
            this.userLabel5.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel5.AllowNarrowSetWidth = true;
            this.userLabel5.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userLabel5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.userLabel5.IsSplit = true;
            this.userLabel5.Location = new System.Drawing.Point(216, 30);
            this.userLabel5.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.userLabel5.MaximumRatio = 0.9F;
            this.userLabel5.Name = "userLabel5";
            this.userLabel5.Offset = new System.Drawing.Point(1, 0);
            this.userLabel5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userLabel5.Size = new System.Drawing.Size(40, 25);
            this.userLabel5.TabIndex = 30;
            this.userLabel5.Text = "Edit Mode";
            // 
            // UnitProtectionView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userLabel5);
            this.Controls.Add(this.pBody);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.urGroup);
            this.Controls.Add(this.urPaging);
            this.Controls.Add(this.urSingle);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "UnitProtectionView";
            this.Size = new System.Drawing.Size(1380, 600);
            this.pBody.ResumeLayout(false);
            this.pBody.PerformLayout();
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
   }
}
