/*
 * Edits the RTD module setup of one A2750LM device over Modbus RTU, showing one
 * ModuleRTDSetupSubView per module in flpSubunits and a matching visibility checkbox in
 * flpController. AssignMany fixes the single target address and resets both panels to only the
 * Show/Hide All checkbox. RefreshMany reads the device through WatchableHandlerRtu with GetLambda,
 * and RefreshMany_OnComplete reconciles the views with the result. ApplyMany hands
 * GetChangesLambda and SetLambda to the same handler, then re-enables the UI and either retries
 * failed addresses or refreshes. Each view and its checkbox point at each other through Tag, and
 * _isRunning blocks overlapping refreshes.
 */
namespace LanvoNix.View.A2750LM.Setup
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A2750LM;
    using LanvoNix.Modbus.A2750LM.Setup.IO;
    using LanvoNix.Presentation;
    using LanvoNix.Util;
    using LanvoNix.View.Borderless;
    using LanvoNix.View.Handler;
    using LanvoNix.View.Parsers;

    public class ModuleRTDSetupView : UserControl, IPollableRtu
    {
        /// <summary>
        /// Setting this also shows or hides ubClose, so the user can only close the view through
        /// UbClose_Click while it is true.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return this._isUserDisposable; }
            set
            {
                this._isUserDisposable = value;
                this.ubClose.Visible = value;
            }
        }

        #region Variable(s)

        /// <summary> Singleton Instance </summary>
        private static readonly ComparerRTD _comparer = new ComparerRTD();

        /// <summary>
        /// Target addresses for refresh and apply; both AssignMany overloads store at most one
        /// entry here.
        /// </summary>
        private List<string> _addrList = new List<string>();

        /// <summary>
        /// Sequence number written into the usBottom status line, shared by refresh and apply runs.
        /// </summary>
        private int _count = 0;

        /// <summary>
        /// Tag of the master checkbox; RefreshMany_OnComplete looks for it to keep that checkbox
        /// first and to spare it during cleanup.
        /// </summary>
        private readonly string TagShowHideAll = "devuser.ShowHideAll";

        private bool _isUserDisposable = false;

        /// <summary>
        /// Set in RefreshMany and cleared in the finally block of RefreshMany_OnComplete; while
        /// set, further RefreshMany calls return at once.
        /// </summary>
        private bool _isRunning = false;

        private readonly object _syncObject = new object();

        #endregion Variable(s)

        #region Constructor(s)

        public ModuleRTDSetupView()
        {
            this.InitializeComponent();
            BizBinding.HideToolTipWithRange(this.pSubunits);

            this._isRunning = false;
        }

        #endregion Constructor(s)

        #region IPollableRtu Implementation

        /// <summary> ModuleRTDSetupView 전용 용도 </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // The address is wrapped in a one-element array, so with _addrList ["3"] a call with
            // "3" returns false and leaves the existing views in place.
            var list = new[] { singleAddress };
            if (list.SequenceEqual(this._addrList)) return false;

            this._addrList = list.ToList();
            this.usDeviceAddress.Text = singleAddress ?? string.Empty;

            // Disposing a child takes it out of its parent's collection, so each loop drains its
            // panel; afterwards flpSubunits is empty until the next refresh and flpController
            // holds only a new master checkbox.
            lock (this._syncObject)
            {
                while (this.flpSubunits.Controls.Count > 0) this.flpSubunits.Controls[0].Dispose();
                while (this.flpController.Controls.Count > 0) this.flpController.Controls[0].Dispose();

                this.flpSubunits.Controls.Clear();
                this.flpController.Controls.Clear();

                var ugcbMaster = this.CreateCheckBoxMaster(flpController.Width);
                this.flpController.Controls.Add(ugcbMaster);
            }

            // True tells the caller the address changed and the panels were reset.
            return true;
        }

        public void AssignMany(List<string> deviceAddresses)
        {
            // Only the first address is kept: ["5","7"] becomes ["5"], and an empty list gives an
            // empty _addrList and a blank address box.
            var list = deviceAddresses.Take(1);
            if (list.SequenceEqual(this._addrList)) return;

            this._addrList = new List<string>(deviceAddresses.Take(1));
            this.usDeviceAddress.Text = this._addrList.FirstOrDefault() ?? string.Empty;

            lock (this._syncObject)
            {
                while (this.flpSubunits.Controls.Count > 0) this.flpSubunits.Controls[0].Dispose();
                while (this.flpController.Controls.Count > 0) this.flpController.Controls[0].Dispose();

                this.flpSubunits.Controls.Clear();
                this.flpController.Controls.Clear();

                var ugcbMaster = this.CreateCheckBoxMaster(this.flpController.Width);
                this.flpController.Controls.Add(ugcbMaster);
            }
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Defaults to the assigned address; a retry passes result.Fail so only the failed
            // addresses are written again.
            var list = (ipAddrApply ?? this._addrList).ToList();
            // True when the current address list holds an address missing from the target list, as
            // in a retry of a subset.
            var hal1 = this._addrList.Except(list).Any();

            lock (this._syncObject)
            {
                // RunSynchronously runs this on the calling thread, so the buttons, panels and
                // spinner are locked before ApplyChanges starts.
                new Task(() =>
                {
                    this.usApply.Enabled = false;
                    this.usReset.Enabled = false;
                    this.pSubunits.Enabled = false;
                    this.flpController.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create()
                    .ApplyChanges(list, this.GetChangesLambda, SetLambda, hal1,
                    (ts, result, isChanged) =>
                    {
                        this.usBottom.Text = string.Format("Apply" + @" | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                            ++this._count, DateTime.Now, ts.TotalMilliseconds);
                        this.usApply.Enabled = true;
                        this.usReset.Enabled = true;
                        this.pSubunits.Enabled = true;
                        this.flpController.Enabled = true;
                        this.usApply.Focus();
                        this.userLoading.Visible = false;

                        // With nothing changed the run ends after the UI is restored, without a
                        // popup or a refresh.
                        if (!isChanged) return;

                        // On failures the popup offers a retry; Yes calls ApplyMany again with
                        // just the failed addresses, any other answer reloads the device state
                        // instead.
                        if (result.Fail.Count > 0)
                        {
                            var fpb = new FormPopupBox()
                            {
                                Ctrl = new PanelRetryAlter() { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent,
                            };

                            if (fpb.ShowDialog() == DialogResult.Yes)
                            {
                                this.ApplyMany(result.Fail);
                            }
                            else
                            {
                                this.RefreshMany();
                            }
                        }
                        else
                        {
                            this.RefreshMany();
                        }
                    }, WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            // No address, or a null first address, means there is nothing to poll.
            if (this._addrList.Count == 0 || this._addrList.FirstOrDefault() == null) return;
            // Refresh clicks and checkbox clicks during a running refresh are ignored here.
            if (this._isRunning) return;

            lock (this._syncObject)
            {
                new Task(() =>
                {
                    this._isRunning = true;
                    this.usReset.Enabled = false;
                    this.usApply.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();

                // The handler runs GetLambda for each address and passes the elapsed time and one
                // result list per address to RefreshMany_OnComplete.
                WatchableHandlerRtu.Create()
                    .Refresh<List<StuffRTDSetup>>(this._addrList, GetLambda, this.RefreshMany_OnComplete);
            }
        }

        /// <summary>
        /// Runs after each refresh; the finally block re-enables the buttons and clears _isRunning
        /// on every path, including the early returns.
        /// </summary>
        private void RefreshMany_OnComplete(TimeSpan ts, List<List<StuffRTDSetup>> list)
        {
            var isError = false;

            AResult.Try(Application.DoEvents, false);
            try
            {
                this.flpController.SuspendLayout();

                #region Check Exception

                // An empty result resets the panels to the master checkbox alone; the status line
                // is still updated because isError stays false.
                if (list == null || !(list.Count > 0))
                {
                    while (this.flpSubunits.Controls.Count > 0) this.flpSubunits.Controls[0].Dispose();
                    while (this.flpController.Controls.Count > 0) this.flpController.Controls[0].Dispose();

                    var ugcbMaster = this.CreateCheckBoxMaster(this.flpController.Width);
                    this.flpController.Controls.Add(ugcbMaster);
                    return;
                }

                // Only the first address's module list is shown; a null entry there leaves the
                // status line untouched.
                var sub_s = list.ElementAtOrDefault(0);
                if (sub_s == null)
                {
                    isError = true;
                    return;
                }

                #endregion Check Exception

                // rapid flicking breaking issue (위치 변경 지양)
                var listDone = new List<Tuple<ModuleRTDSetupSubView, object>>();
                // Snapshot taken before the loop, so views created during the loop are never
                // candidates for reuse.
                var usca_first = this.flpSubunits.Controls.OfType<ModuleRTDSetupSubView>().ToList();

                foreach (var sub in sub_s)
                {
                    // Takes the first existing view of the same ModuleType not yet claimed in this
                    // pass; with two views of one type and two modules of that type, the first
                    // module takes the first view and the second takes the other.
                    var ctrl = (from f in usca_first
                                where f.ModuleType == sub.ModuleType
                                where !listDone.Select(g => g.Item1).Contains(f, _comparer)
                                select f).FirstOrDefault();

                    // No reusable view: a new one is filled with the module data and paired with a
                    // checkbox whose initial state mirrors the view's Visible.
                    if (ctrl == null)
                    {
                        var childForm = new ModuleRTDSetupSubView();
                        childForm.Apply(sub);
                        if (childForm == null) continue;

                        var ugcb = this.CreateCheckBox(childForm, childForm.Visible, this.flpController.Width);
                        this.flpSubunits.Controls.Add(childForm);
                        this.flpController.Controls.Add(ugcb);

                        // 크로스 참조 <<
                        childForm.Tag = ugcb;
                        // Keeps the checkbox in step when SelectAll or the isolated view changes
                        // visibility.
                        childForm.VisibleChanged += (ss, ee) =>
                        {
                            ugcb.Checked = childForm.Visible;
                        };

                        // The view's Tag points at the checkbox and the checkbox's Tag at the
                        // view; the click handlers, SelectAll and the relabel step below follow
                        // these links.
                        ugcb.Tag = childForm;
                        // 크로스 참조 >>

                        ctrl = childForm;
                        listDone.Add(Tuple.Create(ctrl, (object)ugcb));
                    }
                    else
                    {
                        var parent = ctrl as Control;
                        if (parent == null) continue;

                        // A reused view's checkbox is relabelled in the same "[NN] Type" form
                        // CreateCheckBox uses before the new data is applied.
                        var link = parent.Tag as Control;
                        if (link != null)
                        {
                            var prefix = string.Format(@"[{0:D2}] {1}", ctrl.ModuleID, ctrl.ModuleType);
                            link.Text = prefix;
                        }

                        ctrl.Apply(sub);

                        listDone.Add(Tuple.Create(ctrl, (object)link));
                    }
                }

                #region Reposition Controls

                // offset advances inside the query as the foreach enumerates it once, so module
                // IDs 4, 1, 2 get indexes 2, 0, 1 in both panels.
                var offset = 0;
                var lcar = from f in listDone.OrderBy(f => f.Item1.ModuleID)
                           select new { Control = f.Item1, Link = f.Item2 as Control, Index = offset++ };

                foreach (var car in lcar)
                {
                    if (car.Control != null) this.flpSubunits.Controls.SetChildIndex(car.Control, car.Index);
                    if (car.Link != null) this.flpController.Controls.SetChildIndex(car.Link, car.Index);
                }

                // The master checkbox is then moved to index 0, ahead of all module checkboxes.
                var activated = this.flpController.Controls
                    .OfType<UserGroupCheckbox>()
                    .FirstOrDefault(f => f.Tag.Equals(this.TagShowHideAll));

                if (activated != null) this.flpController.Controls.SetChildIndex(activated, 0);

                #endregion Reposition Controls

                #region Clear Unnecessary Things

                // Views not claimed in this pass belong to modules the device no longer reports;
                // the query is copied with ToList because removal changes the collection.
                var query1 = from f in this.flpSubunits.Controls.OfType<Control>()
                             .Except(listDone.Select(f => f.Item1).Reverse().OfType<Control>())
                             select f;

                foreach (var child in query1.ToList())
                {
                    this.flpSubunits.Controls.Remove(child);
                    child.Dispose();
                }

                // Same cleanup for checkboxes, except the master checkbox, whose Tag is the
                // Show/Hide All string.
                var query2 = from f in this.flpController.Controls.OfType<Control>()
                             .Except(listDone.Select(f => f.Item2).Reverse().OfType<Control>())
                             select f;

                foreach (var child in query2.ToList())
                {
                    if (child.Tag.Equals(this.TagShowHideAll)) continue;

                    this.flpController.Controls.Remove(child);
                    child.Dispose();
                }

                #endregion Clear Unnecessary Things
            }
            finally
            {
                // The status line is written only on success, but the UI is restored and the guard
                // cleared on every exit.
                if (!isError)
                {
                    this.usBottom.Text = string.Format(@"Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                        this._count++, DateTime.Now, ts.TotalMilliseconds);
                }
                this.usReset.Enabled = true;
                this.usApply.Enabled = true;
                this.userLoading.Visible = false;
                this._isRunning = false;
                this.flpController.ResumeLayout();
            }
        }

        /// <summary>
        /// Run by the refresh handler for each address: wraps the client in a device and reads its
        /// RTD module setup list.
        /// </summary>
        private List<StuffRTDSetup> GetLambda(ModbusRtuClient d)
        {
            var rtu = new A2750LMDevice(d);
            return rtu.GetModuleRTDSetup();
        }

        /// <summary>
        /// Compares the device with the views over the sorted union of their module IDs; with
        /// device IDs {1,2} and view IDs {1,3}, ID 1 goes to the view's own GetChangesLambda while
        /// 2 and 3 each add a "Module type not matched." entry, as does any ID whose types differ.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusRtuClient d, List<IParseProvider> providers, WatchableDiffType diff)
        {
            var list = new List<XChangesCore>();

            var rtu = new A2750LMDevice(d);

            var list_mod = rtu.GetModuleRTDSetup();
            var list_ctl = this.flpSubunits.Controls.OfType<ModuleRTDSetupSubView>().ToList();

            var ids = (from f in list_mod.Select(f => f.ModuleID).Concat(list_ctl.Select(g => g.ModuleID)).Distinct()
                       orderby f
                       select f).ToList();

            foreach (var id in ids)
            {
                var rsrv = list_mod.FirstOrDefault(f => f.ModuleID == id);
                var move = list_ctl.FirstOrDefault(f => f.ModuleID == id);

                var type1 = rsrv == null ? (ModuleTypeLIO?)null : rsrv.ModuleType;
                var type2 = move == null ? (ModuleTypeLIO?)null : move.ModuleType;
                if (rsrv == null || move == null || type1 != type2)
                {
                    list.Add(new XChangesCore(string.Empty, "Module type not matched.", type1, type2));
                    continue;
                }

                var ctrl = this.flpSubunits.Controls.OfType<ModuleRTDSetupSubView>().FirstOrDefault(f => f.ModuleID == id);
                if (ctrl == null) continue;

                var data = list_mod.FirstOrDefault(f => f.ModuleID == id);
                var list2 = ctrl.GetChangesLambda(data, providers, diff);
                if (list2 != null) list.AddRange(list2);
            }

            return list;
        }

        /// <summary>
        /// Writes only visible views; each builds its config from the device entry with the same
        /// ModuleID (null when absent), and null configs are dropped, so hidden modules are not
        /// written.
        /// </summary>
        private void SetLambda(ModbusRtuClient d, WatchableDiffType diff)
        {
            var rtu = new A2750LMDevice(d);
            var listPrev = rtu.GetModuleRTDSetup();
            var list = (from f in this.flpSubunits.Controls.OfType<ModuleRTDSetupSubView>().Where(f => f.Visible)
                        select f.GetConfigFrom(listPrev.FirstOrDefault(h => h.ModuleID == f.ModuleID), diff)).Where(f => f != null).ToList();

            // Both unlock calls are made before SetModuleRTDSetup writes the list.
            rtu.UnlockControl();
            rtu.UnlockSetup();
            rtu.SetModuleRTDSetup(list);
        }

        #endregion IPollableRtu Implementation

        #region Method(s)

        private void UsReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Apply proceeds only after the warning is answered Yes and the password check returns
            // OK.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            this.ApplyMany();
        }

        /// <summary>
        /// Closes only when hosted directly in a Panel; the view removes itself from it and
        /// disposes under the lock used for panel rebuilds.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var parent = this.Parent as Panel;
            if (parent == null) return;

            lock (this._syncObject)
            {
                parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// Builds the Show/Hide All checkbox; a left click flips its state, pushes that state to
        /// every module checkbox through SelectAll and then refreshes.
        /// </summary>
        private UserGroupCheckbox CreateCheckBoxMaster(int width)
        {
            var sb = new UserGroupCheckbox()
            {
                Alignment = StringAlignment.Near,
                Checked = true,
                Font = new Font(@"Segoe UI", 8F),
                MarkerWidth = 0,
                Margin = new Padding(0, 1, 0, 1),
                Padding = new Padding(8, 0, 8, 0),
                Name = "ugcbSelectAll",
                Offset = new Point(12, 0),
                Tag = TagShowHideAll,
                TabIndex = 0,
                Text = @"Show/Hide All",
                Size = new Size(width, 20),
            };
            sb.MouseClick += new MouseEventHandler((ss, ee) =>
            {
                if (ee.Button != MouseButtons.Left) return;

                var result = !sb.Checked;
                sb.Checked = result;

                lock (this._syncObject)
                {
                    this.SelectAll(result);
                }

                this.RefreshMany();
            });
            return sb;
        }

        /// <summary>
        /// TabIndex is ModuleID + 1, so module checkboxes follow the master's TabIndex 0 when
        /// SelectAll sorts them.
        /// </summary>
        private UserGroupCheckbox CreateCheckBox(ModuleRTDSetupSubView info, bool @checked, int width2)
        {
            var prefix = string.Format(@"[{0:D2}] {1}", info.ModuleID, info.ModuleType);
            var width = width2;

            var sb = new UserGroupCheckbox()
            {
                Alignment = StringAlignment.Near,
                Checked = @checked,
                Font = new Font(@"Segoe UI", 8F),
                MarkerWidth = 0,
                Margin = new Padding(0),
                Padding = new Padding(8, 0, 8, 0),
                Name = @"ugcbSubunit" + info.ModuleID.ToString(),
                Offset = new Point(12, 0),
                TabIndex = info.ModuleID + 1,
                Tag = info,
                Text = prefix,
                Size = new Size(width, 20),
            };
            sb.MouseClick += new MouseEventHandler((ss, ee) =>
            {
                if (ee.Button == MouseButtons.Left)
                {
                    // Only Ctrl alone counts; Ctrl+left checks just this checkbox and hides every
                    // other view, and the master checkbox is unchecked too because it is part of
                    // the same loop.
                    if (ModifierKeys == Keys.Control)
                    {
                        // Isolated View
                        foreach (var ugcb in sb.Parent.Controls.OfType<UserGroupCheckbox>())
                        {
                            var result = ugcb == sb;

                            ugcb.Checked = result;

                            var ctrl = ugcb.Tag as Control;
                            if (ctrl != null && !ctrl.IsDisposed) ctrl.Visible = result;
                        }
                    }
                    else
                    {
                        // A plain left click flips this checkbox and sets its view's visibility to
                        // the new state.
                        var result = sb.Checked;
                        sb.Checked = !result;

                        var ctrl = sb.Tag as Control;
                        if (ctrl != null && !ctrl.IsDisposed) ctrl.Visible = sb.Checked;
                    }

                    this.RefreshMany();
                }
                else if (ee.Button == MouseButtons.Right)
                {
                    // A right click scrolls a visible, live view into sight before the refresh.
                    var ctrl = sb.Tag as Control;
                    if (ctrl != null && ctrl.Visible && !ctrl.IsDisposed) this.FocusControl(ctrl);

                    this.RefreshMany();
                }
            });
            return sb;
        }

        /// <summary>
        /// Scrolls pSubunits so the view is in sight: a view above the viewport or taller than the
        /// panel is aligned to the top, one below it is aligned to the bottom, and the target is
        /// capped at Maximum minus Height.
        /// </summary>
        private void FocusControl(Control prev)
        {
            if (prev == null) return;

            var rightpanel = this.pSubunits;
            var flparea = this.flpSubunits;

            if (prev.Top + flparea.Top + flparea.Padding.Vertical < 0 || prev.Height >= rightpanel.Height)
            {
                // Panel-relative top plus the current scroll value gives the absolute position to
                // scroll to.
                var linear = prev.Top + flparea.Top + flparea.Padding.Vertical + rightpanel.VerticalScroll.Value;

                var value = linear;
                if (value > rightpanel.VerticalScroll.Maximum - rightpanel.Height)
                    value = rightpanel.VerticalScroll.Maximum - rightpanel.Height;

                if (value != rightpanel.VerticalScroll.Value)
                {
                    // The scroll value is set while AutoScroll is briefly off and then turned back
                    // on.
                    rightpanel.AutoScroll = false;
                    rightpanel.VerticalScroll.Value = value;
                    rightpanel.AutoScroll = true;
                }
            }
            else if (prev.Bottom + flparea.Top + flparea.Padding.Vertical > rightpanel.Height)
            {
                // Example: a relative bottom of 600 with scroll value 100 and panel height 484
                // gives 600 + 100 - 484 = 216.
                var linear = prev.Bottom + flparea.Top + flparea.Padding.Vertical + rightpanel.VerticalScroll.Value - rightpanel.Height;

                var value = linear;
                if (value > rightpanel.VerticalScroll.Maximum - rightpanel.Height)
                    value = rightpanel.VerticalScroll.Maximum - rightpanel.Height;

                if (value != rightpanel.VerticalScroll.Value)
                {
                    rightpanel.AutoScroll = false;
                    rightpanel.VerticalScroll.Value = value;
                    rightpanel.AutoScroll = true;
                }
            }
        }

        /// <summary>
        /// Changes only checkboxes whose state differs and whose Tag is a live Control, which
        /// excludes the master checkbox; each one's view visibility is set along with it.
        /// </summary>
        private void SelectAll(bool selected)
        {
            this.flpController.Controls
                .OfType<UserGroupCheckbox>()
                .Where(f => f.Checked != selected)
                .OrderBy(f => f.TabIndex)
                .ToList()
                .ForEach(sb =>
                {
                    var ctrl = sb.Tag as Control;
                    if (ctrl != null && !ctrl.IsDisposed)
                    {
                        sb.Checked = selected;
                        ctrl.Visible = selected;
                    }
                });
        }

        #endregion Method(s)

        #region Overridden Methods

        /// <summary>
        /// Disposes the designer components container, then the control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Overridden Methods

        #region Component Designer generated code

        private IContainer components = null;

        private UserMenuTitle usTop;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private FlowLayoutPanel flpSubunits;
        private UserPanelTrail pBottom;
        private UserButtonTrail usReset;
        private UserShape usBottom;
        private Panel pSubunits;
        private UserGroupLabel usTitleDI;
        private FlowLayoutPanel flpController;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserTextBox usDeviceAddress;
        private UserShape userShape3;

        /// <summary>
        /// Designer layout: flpSubunits is docked to the top of the scrolling pSubunits with
        /// AutoSize, so it grows with its views while pSubunits scrolls; flpController holds the
        /// checkboxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.flpSubunits = new FlowLayoutPanel();
            this.pSubunits = new Panel();
            this.flpController = new FlowLayoutPanel();
            this.usDeviceAddress = new UserTextBox();
            this.userShape3 = new UserShape();
            this.usTitleDI = new UserGroupLabel();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.pBottom = new UserPanelTrail();
            this.usApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.usReset = new UserButtonTrail();
            this.usBottom = new UserShape();
            this.usTop = new UserMenuTitle();
            this.pSubunits.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = DockStyle.Top;
            this.flpSubunits.Location = new Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new Size(291, 0);
            this.flpSubunits.TabIndex = 0;
            // 
            // pSubunits
            // 
            this.pSubunits.Anchor = (AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left);
            this.pSubunits.AutoScroll = true;
            this.pSubunits.Controls.Add(this.flpSubunits);
            this.pSubunits.Location = new Point(137, 59);
            this.pSubunits.Margin = new Padding(4, 6, 10, 6);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new Size(291, 484);
            this.pSubunits.TabIndex = 8;
            // 
            // flpController
            // 
            this.flpController.Anchor = (AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left);
            this.flpController.BackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.flpController.Font = new Font("Segoe UI", 8F);
            this.flpController.ForeColor = Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.flpController.Location = new Point(12, 86);
            this.flpController.Margin = new Padding(6, 0, 6, 6);
            this.flpController.Name = "flpController";
            this.flpController.Size = new Size(115, 457);
            this.flpController.TabIndex = 7;
            // 
            // usDeviceAddress
            // 
            this.usDeviceAddress.BackColor = SystemColors.Window;
            this.usDeviceAddress.DefaultText = "";
            this.usDeviceAddress.EditingTextBoxOffset = new Point(0, 1);
            this.usDeviceAddress.ForeColor = Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usDeviceAddress.Location = new Point(114, 30);
            this.usDeviceAddress.Name = "usDeviceAddress";
            this.usDeviceAddress.ReadOnly = true;
            this.usDeviceAddress.Shape = UserTextBox.ShapeType.Solid;
            this.usDeviceAddress.Size = new Size(48, 23);
            this.usDeviceAddress.TabIndex = 11;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new Font("Segoe UI", 9F);
            this.userShape3.Location = new Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new Size(95, 23);
            this.userShape3.TabIndex = 10;
            this.userShape3.Text = "Device Address";
            // 
            // usTitleDI
            // 
            this.usTitleDI.Alignment = StringAlignment.Near;
            this.usTitleDI.Anchor = (AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left);
            this.usTitleDI.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleDI.LineAlignment = StringAlignment.Near;
            this.usTitleDI.Location = new Point(12, 59);
            this.usTitleDI.Margin = new Padding(6, 6, 6, 0);
            this.usTitleDI.Name = "usTitleDI";
            this.usTitleDI.Padding = new Padding(9, 7, 5, 0);
            this.usTitleDI.Size = new Size(115, 27);
            this.usTitleDI.TabIndex = 6;
            this.usTitleDI.Text = "Modules";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.ubClose.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(421, 4);
            this.ubClose.Margin = new Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 2;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.ForeColor = Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new Point(430, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.ForeColor = Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 528);
            this.usLeft.TabIndex = 1;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(440, 48);
            this.pBottom.TabIndex = 9;
            // 
            // usApply
            // 
            this.usApply.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new Point(292, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.UsApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(264, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usReset
            // 
            this.usReset.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.ForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(363, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.UsReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Shape = UserShape.ShapeType.Label;
            this.usBottom.Size = new Size(416, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(440, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "IO-RTD Setup";
            // 
            // ModuleRTDSetupView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usDeviceAddress);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.flpController);
            this.Controls.Add(this.usTitleDI);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pSubunits);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "ModuleRTDSetupView";
            this.Size = new Size(440, 600);
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
