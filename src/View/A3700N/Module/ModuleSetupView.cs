/*
 * A user control that shows the modules reported by one selected device address and lets the user
 * show, hide, edit and write their setup. AssignMany stores the address and resets both panels so
 * they hold only the Show/Hide All checkbox. RefreshMany reads the module list through the alias's
 * WatchableHandler using GetLambda, and RefreshMany_OnComplete keeps one sub-view in flpSubunits
 * and one linked checkbox in flpController for each module. ApplyMany gives GetChangesLambda and
 * SetLambda to the same handler, which compares device data with the sub-views and writes the
 * visible ones back; afterwards the view reloads or offers a retry. Each sub-view and its checkbox
 * point to each other through Tag, and _syncObject is locked around panel rebuilds and handler
 * calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Module
{
    [ToolboxItem(false)]
    public partial class ModuleSetupView : UserControl, IPollableAlias, IPollable, IReporteeAlias
    {
        /// <summary>
        /// Monitor lock taken by AssignMany, ApplyMany, RefreshMany, the close handler and the
        /// Show/Hide All click, so those panel changes and handler calls run one at a time.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Static comparer shared by all instances, used to test whether a sub-view has already
        /// been claimed during the current refresh pass.
        /// </summary>
        private static readonly ComparerModule _comparer = new ComparerModule();
        /// <summary>
        /// Addresses the view currently works on; AssignMany always stores a one-element list, and
        /// RenewControl acts only when exactly one entry is held.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Run counter printed in the status line; the apply callback pre-increments it and the
        /// refresh completion post-increments it.
        /// </summary>
        private int _count;
        private bool _isUserDisposable;

        public ModuleSetupView()
        {
            InitializeComponent();
            BizBinding.HideToolTipWithRange(pSubunits);
        }

        public AccuraType Alias { get; set; }

        /// <summary>
        /// The setter also shows or hides the close button, so the user can only close the view
        /// when it is marked disposable.
        /// </summary>
        public bool IsUserDisposable { get { return _isUserDisposable; } set { _isUserDisposable = value; ubClose.Visible = value; } }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Only singleAddress is used. Wrapping it in a one-element array lets SequenceEqual
            // compare it with the stored list, so assigning address "A" again while {"A"} is
            // stored returns false and leaves the panels untouched.
            var selection = new[] { singleAddress };
            if (selection.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = selection.ToList();

            usCurrIPAddr.Text = singleAddress ?? string.Empty;

            // Disposing a child removes it from its parent's Controls, so each loop keeps taking
            // index 0 until the collection is empty; the Clear calls then run on empty
            // collections.
            lock (_syncObject)
            {
                while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
                while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();
                flpSubunits.Controls.Clear();
                flpController.Controls.Clear();

                // After a reset the controller panel holds only the master checkbox; module
                // entries appear after the next RefreshMany.
                var ugcbSelectAll = CreateCheckBoxMaster(flpController.Width);
                flpController.Controls.Add(ugcbSelectAll);
            }
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // With no argument the apply targets the stored addresses; a retry passes only the
            // failed ones. hasRemovedTicket is true when a stored address is missing from the
            // target list, e.g. stored {A} and target {B} gives true, while a null argument gives
            // false.
            var ipAddrApplyOrLast = (ipAddrApply ?? _lastIPAddress).ToList();
            var hasRemovedTicket = _lastIPAddress.Except(ipAddrApplyOrLast).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs the lambda on the current thread before the next
                // statement, so Apply is disabled and the spinner shown before the handler is
                // called.
                new Task(() => { ubApply.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

                // The callback gets the elapsed time, a batch result and a changed flag. Buttons
                // and spinner are restored before the changed check, so they come back even when
                // nothing was written.
                WatchableHandler.From(Alias).ApplyChanges(ipAddrApplyOrLast, GetChangesLambda, SetLambda, hasRemovedTicket, (ts, result, isChanged) =>
                {
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    ubApply.Enabled = true;
                    ubApply.Focus();
                    userLoading.Visible = false;
                    if (!isChanged) return;

                    // When some addresses failed, a popup shows the batch result; Yes re-applies
                    // to result.Fail only, and any other answer reloads from the device.
                    if (result.Fail.Count > 0)
                    {
                        var ctrl = new PanelRetryAlter { BatchResult = result };
                        var dialog = new FormPopupBox { Ctrl = ctrl, StartPosition = FormStartPosition.CenterParent };
                        if (dialog.ShowDialog() == DialogResult.Yes) this.ApplyMany(result.Fail);
                        else this.RefreshMany();
                    }
                    else this.RefreshMany();
                }, WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() => { ubReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

                // Reads module setup for the stored addresses through GetLambda;
                // RefreshMany_OnComplete receives a list of lists and uses only the first one.
                WatchableHandler.From(Alias).Refresh(_lastIPAddress, GetLambda, RefreshMany_OnComplete, true);
            }
        }

        private void RefreshMany_OnComplete(TimeSpan ts, List<List<StuffModuleSetup>> list)
        {
            var breakWithClear = false;

            // Pumps pending window messages so queued UI events run before the panels are rebuilt.
            AResult.Try(Application.DoEvents, false);
            try
            {
                flpController.SuspendLayout();
                // For a null or empty result both panels are emptied and only the master checkbox
                // is re-added; the early return still runs finally, which writes the status line.
                if (list == null || !(list.Count > 0))
                {
                    while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
                    while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();

                    var ugcbSelectAll = CreateCheckBoxMaster(flpController.Width);
                    flpController.Controls.Add(ugcbSelectAll);
                    return;
                }

                var modules = list.ElementAtOrDefault(0);
                // A null first entry leaves the panels as they were, and breakWithClear keeps
                // finally from overwriting the status line.
                if (modules == null) { breakWithClear = true; return; }

                // contains all that was explored recently
                var listDone = new List<Tuple<IModuleSetupSubView, object>>();

                // all controls
                var listCtrl = flpSubunits.Controls.OfType<IModuleSetupSubView>().ToList();

                // different logic from others
                foreach (var sub in modules)
                {
                    if (sub.ModuleType == ModuleType.Unknown) continue;

                    // get registered control
                    var ctrl = listCtrl
                        .Where(f => f.ModuleType == sub.ModuleType)
                        .FirstOrDefault(f => !listDone.Select(g => g.Item1).Contains(f, _comparer));

                    // Matching picks the first sub-view of the same ModuleType not yet claimed in
                    // this pass, so two modules of one type pair with two distinct controls in
                    // their current order. With no match, a new sub-view and a checkbox ticked per
                    // its Visible are created; each keeps the other in Tag, and VisibleChanged
                    // keeps the checkbox in step. A null or non-sub-view result skips the module.
                    if (ctrl == null)
                    {
                        var info = IModuleSetupSubViewEx.CreateControl(sub);
                        if (info == null || !(info is IModuleSetupSubView)) continue;

                        ctrl = info as IModuleSetupSubView;
                        var link = this.CreateCheckBox(ctrl, info.Visible, flpController.Width);
                        flpSubunits.Controls.Add(info);
                        flpController.Controls.Add(link);

                        info.Tag = link;
                        info.VisibleChanged += (ss, ee) => { link.Checked = info.Visible; };

                        link.Tag = info;
                        listDone.Add(Tuple.Create(ctrl, (object)link));
                        continue;
                    }

                    // For an existing sub-view the checkbox text is rebuilt from the control's own
                    // ID and type before Apply pushes the new data, e.g. ID 3 of type X reads
                    // "[03] X".
                    var control = ctrl as Control;
                    if (control == null) continue;

                    var link1 = control.Tag as Control;
                    if (link1 != null)
                    {
                        var newText = string.Format("[{0:D2}] {1}", ctrl.ModuleID, ctrl.ModuleType);
                        link1.Text = newText;
                    }
                    ctrl.Apply(sub);

                    listDone.Add(Tuple.Create(ctrl, (object)link1));
                    continue;
                }

                // change index same as original order
                var sequence = listDone
                    .OrderBy(f => f.Item1.ModuleID != _MyConstants.MAIN)
                    .Select((f, i) => new { Control = f.Item1 as Control, Link = f.Item2 as Control, Index = i });

                // listDone is sorted with OrderBy on "not MAIN", so the MAIN module comes first
                // (false sorts before true) and the rest keep data order; each sub-view and its
                // checkbox get the same child index.
                foreach (var item in sequence)
                {
                    if (item.Control != null) flpSubunits.Controls.SetChildIndex(item.Control, item.Index);
                    if (item.Link != null) flpController.Controls.SetChildIndex(item.Link, item.Index);
                }

                var tb1 = flpController.Controls.OfType<UserGroupCheckbox>().FirstOrDefault(f => f.Tag.Equals("toggle.ShowHideAll"));
                // The master checkbox is moved back to index 0 afterwards, shifting module
                // checkboxes down by one.
                if (tb1 != null) flpController.Controls.SetChildIndex(tb1, 0);

                // Sub-views not matched in this pass belong to modules no longer reported, so they
                // are removed and disposed.
                var km1 = flpSubunits.Controls.OfType<Control>()
                    .Except(listDone.Select(f => f.Item1).Reverse().OfType<Control>()).ToList();

                foreach (var control in km1)
                {
                    flpSubunits.Controls.Remove(control);
                    control.Dispose();
                }

                // Same cleanup for checkboxes; the master is kept because its Tag is the
                // "toggle.ShowHideAll" string rather than a sub-view.
                var km2 = flpController.Controls.OfType<Control>()
                    .Except(listDone.Select(f => f.Item2).Reverse().OfType<Control>()).ToList();

                foreach (var ctrl in km2)
                {
                    if (ctrl.Tag.Equals("toggle.ShowHideAll")) continue;
                    flpController.Controls.Remove(ctrl);
                    ctrl.Dispose();
                }
            }
            finally
            {
                // breakWithClear only suppresses the status text; buttons, spinner and layout are
                // restored on every path.
                if (!breakWithClear) usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count++, DateTime.Now, ts.TotalMilliseconds);

                ubReset.Enabled = true;
                userLoading.Visible = false;
                flpController.ResumeLayout();
            }
        }

        public void RenewControl(AccuraType alias, List<string> ipAddresses, SharedCategory cate)
        {
            // Reacts only to a main temperature unit change for this view's alias whose address
            // list contains the single stored address; it reads shared data for that address and
            // passes its unit to each sub-view implementing IRenewableTempUnit.
            if (this.Alias != alias) return;
            if (this._lastIPAddress.Count() != 1) return;

            switch (cate)
            {
                case SharedCategory.MainTemperatureUnit: break;
                default: return;
            }

            var firstIPAddr = this._lastIPAddress.FirstOrDefault();
            if (!ipAddresses.Contains(firstIPAddr)) return;

            var data = SharedAlias.GetData(Alias, firstIPAddr) as SharedDataA3700N;
            if (data == null) return;

            foreach (var ctrl in flpSubunits.Controls.OfType<IRenewableTempUnit>()) ctrl.RenewTempUnit(data.TemperatureUnit);
        }

        // ReSharper disable once UnusedMethodReturnValue.Local, ReturnTypeCanBeNotNullable
        private List<StuffModuleSetup> GetLambda(ModbusTcpClient d)
        {
            // Casts the wrapper built for this alias and client to A3700NModule to read the module
            // setup list from the device.
            var move = (A3700NModule)new TamperedModbus(this.Alias, d);
            return move.GetModuleSetup();
        }

        public List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers, WatchableDiffType diff)
        {
            var list = new List<XChangesCore>();

            var move = (A3700NModule)new TamperedModbus(this.Alias, d);
            var data = move.GetModuleSetup();

            var ctrl = flpSubunits.Controls.OfType<IModuleSetupSubView>().ToList();

            // Union of module IDs from the device and from the panel, sorted. For example, device
            // IDs {1,2} and panel IDs {2,3} give 1,2,3, where 1 and 3 exist on one side only.
            var moduleIds = data
                .Select(f => f.ModuleID)
            .Concat(ctrl.Select(g => g.ModuleID))
            .Distinct().OrderBy(f => f).ToList();

            foreach (var id in moduleIds)
            {
                var src = data.FirstOrDefault(f => f.ModuleID == id);
                var ctl = ctrl.FirstOrDefault(f => f.ModuleID == id);

                var tx = src == null ? null : (ModuleType?)src.ModuleType;
                var rx = ctl == null ? null : (ModuleType?)ctl.ModuleType;

                // An ID missing on either side or with differing types adds a "Module type not
                // matched." entry carrying both types, null where absent; otherwise the sub-view
                // itself reports its changes against the device entry.
                if (src == null || ctl == null || tx != rx)
                {
                    list.Add(new XChangesCore(string.Empty, "Module type not matched.", tx, rx));
                    continue;
                }

                var owner = flpSubunits.Controls.OfType<IModuleSetupSubView>().FirstOrDefault(f => f.ModuleID == id);
                if (owner == null) continue;
                var state = data.FirstOrDefault(f => f.ModuleID == id);

                var resChanged = owner.GetChangesLambda(state, providers, diff);
                if (resChanged != null) list.AddRange(resChanged);
                continue;
            }
            return list;
        }

        private void SetLambda(ModbusTcpClient d, WatchableDiffType diff)
        {
            var move = (A3700NModule)new TamperedModbus(this.Alias, d);
            var listPrev = move.GetModuleSetup();

            // Only visible sub-views contribute; each gets the device entry with its ID, or null
            // when there is none, and sub-views returning null are dropped.
            var listData = flpSubunits.Controls.OfType<IModuleSetupSubView>().Where(f => f.Visible)
                    .Select(f =>
                    {
                        var match = listPrev.FirstOrDefault(h => h.ModuleID == f.ModuleID);
                        return f.GetConfigFrom(match, diff);
                    }).Where(f => f != null).ToList();

            // Both unlock calls are made before SetModuleSetup writes the collected configuration.
            move.UnlockControl();
            move.UnlockSetup();
            move.SetModuleSetup(listData);
        }

        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();

        private void UbApply_Click(object sender, EventArgs e)
        {
            // Apply proceeds only when the warning is answered Yes and the password check returns
            // OK.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // find current panel
            var panel = this.Parent as Panel;

            // Closing works only when the view sits directly in a Panel; removal and disposal
            // happen under the lock.
            if (panel == null) return;

            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                this.Dispose();
            }
        }

        private UserGroupCheckbox CreateCheckBoxMaster(int width)
        {
            // The string Tag identifies the master checkbox; RefreshMany_OnComplete and its
            // cleanup loop use it to find and keep this control.
            var ugcbSelectAll = new UserGroupCheckbox
            {
                Alignment = System.Drawing.StringAlignment.Near,
                Checked = true,
                Font = new Font("Segoe UI", 8F),
                MarkerWidth = 0,
                Margin = new Padding(0, 1, 0, 1),
                Padding = new Padding(8, 0, 8, 0),
                Name = "ugcbSelectAll",
                Offset = new Point(12, 0),
                Tag = "toggle.ShowHideAll",
                TabIndex = 0,
                Text = "Show/Hide All",
                Size = new Size(width, 20),
            };
            // Left click flips the master state by hand, makes every module checkbox and sub-view
            // match it, then reloads.
            ugcbSelectAll.MouseClick += (ss, ee) =>
            {
                if (ee.Button != MouseButtons.Left) return;

                var selected = !ugcbSelectAll.Checked;

                ugcbSelectAll.Checked = selected;
                lock (_syncObject)
                    SelectAll(selected);
                RefreshMany();

            };
            return ugcbSelectAll;
        }

        private UserGroupCheckbox CreateCheckBox(IModuleSetupSubView info, bool @checked, int width2)
        {
            // Label is the two-digit ID plus type; TabIndex is ModuleID + 1 so SelectAll's
            // ordering follows IDs and leaves 0 to the master.
            var text = string.Format("[{0:D2}] {1}", info.ModuleID, info.ModuleType);
            var width = width2;

            var ugcbSubunit000 = new UserGroupCheckbox
            {
                Alignment = System.Drawing.StringAlignment.Near,
                Checked = @checked,
                Font = new Font("Segoe UI", 8F),
                MarkerWidth = 0,
                Margin = new Padding(0),
                Padding = new Padding(8, 0, 8, 0),
                Name = "ugcbSubunit" + info.ModuleID,
                Offset = new Point(12, 0),
                TabIndex = info.ModuleID + 1,
                Tag = info,
                Text = text,
                Size = new Size(width, 20),
            };
            ugcbSubunit000.MouseClick += (ss, ee) =>
            {
                if (ee.Button == MouseButtons.Left)
                {
                    // Ctrl+left click checks only this checkbox and shows only its sub-view; the
                    // master is unchecked too but, with a string Tag, has no linked control to
                    // hide.
                    if (Control.ModifierKeys == Keys.Control)
                    {
                        foreach (var control in ugcbSubunit000.Parent.Controls.OfType<UserGroupCheckbox>())
                        {
                            var selected = control == ugcbSubunit000;
                            control.Checked = selected;
                            var linked = control.Tag as Control;
                            if (linked != null && !linked.IsDisposed) linked.Visible = selected;
                        }
                    }
                    else
                    {
                        var selected = ugcbSubunit000.Checked;
                        ugcbSubunit000.Checked = !selected;
                        var linked = ugcbSubunit000.Tag as Control;
                        if (linked != null && !linked.IsDisposed) linked.Visible = ugcbSubunit000.Checked;
                    }
                    RefreshMany();
                }
                else if (ee.Button == MouseButtons.Right)
                {
                    // Right click scrolls to the linked sub-view when it is visible; every click
                    // path ends with RefreshMany.
                    var linked = ugcbSubunit000.Tag as Control;
                    if (linked != null && linked.Visible && !linked.IsDisposed) FocusControl(linked);
                    RefreshMany();
                }
            };
            return ugcbSubunit000;
        }

        private void FocusControl(Control prev)
        {
            if (prev == null) return;

            var holder = this.pSubunits;
            var contents = this.flpSubunits;

            // The control's offset inside the viewport is prev.Top + contents.Top + padding. If it
            // starts above the viewport or is at least as tall as it, the scroll aligns its top;
            // otherwise, if its bottom is below, the scroll aligns its bottom. Both are clamped to
            // Maximum - Height. Example: holder height 484, scroll 0, bottom 700, contents top 0,
            // padding 0 gives 700 - 484 = 216.
            if (prev.Top + contents.Top + contents.Padding.Vertical < 0 || prev.Height >= holder.Height)
            {
                // move to this location
                var value = prev.Top + contents.Top + contents.Padding.Vertical + holder.VerticalScroll.Value;
                if (value > holder.VerticalScroll.Maximum - holder.Height) value = holder.VerticalScroll.Maximum - holder.Height;
                if (value != holder.VerticalScroll.Value)
                {
                    // bugfix: https://stackoverflow.com/questions/12843222/setting-scroll-value-results-in-automatic-change
                    // 설정된 걸 사용하면 AutoScroll을 설정하지 않아도 스크롤이 따라가는 문제가 발생함.
                    holder.AutoScroll = false;
                    holder.VerticalScroll.Value = value;
                    holder.AutoScroll = true;
                }
            }
            else if (prev.Bottom + contents.Top + contents.Padding.Vertical > holder.Height)
            {
                // move to this location
                var value = prev.Bottom + contents.Top + contents.Padding.Vertical + holder.VerticalScroll.Value - holder.Height;
                if (value > holder.VerticalScroll.Maximum - holder.Height) value = holder.VerticalScroll.Maximum - holder.Height;
                if (value != holder.VerticalScroll.Value)
                {
                    // bugfix: https://stackoverflow.com/questions/12843222/setting-scroll-value-results-in-automatic-change
                    // 설정된 걸 사용하면 AutoScroll을 설정하지 않아도 스크롤이 따라가는 문제가 발생함.
                    holder.AutoScroll = false;
                    holder.VerticalScroll.Value = value;
                    holder.AutoScroll = true;
                }
            }
        }

        private void SelectAll(bool selected)
        {
            // Only checkboxes whose state differs and whose Tag is a live control are changed; the
            // master has a string Tag, so the caller sets it.
            flpController.Controls.OfType<UserGroupCheckbox>()
                .Where(f => f.Checked != selected).OrderBy(f => f.TabIndex).ToList().ForEach(sb =>
                {
                    var linked = sb.Tag as Control;
                    if (linked != null && !linked.IsDisposed)
                    {
                        sb.Checked = selected;
                        linked.Visible = selected;
                    }
                });
        }

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here; child controls, including the sub-views created at
            // run time, are disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
