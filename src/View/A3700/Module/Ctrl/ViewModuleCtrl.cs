/*
 * Shows and edits the module control state of one A3700 device address as two linked panels: a
 * full control per module in flpModules and a small summary button per module in flpMinimized.
 * AssignMany picks the address and clears both panels. RefreshMany then reads every module through
 * WatchableHandler and GetLambda, and creates, reuses, reorders or removes controls until they
 * match the device's module list. Each module control calls back into ApplyModuleData to write its
 * state and into RefreshModuleData to re-read its own module. Partner controls point at each other
 * through Tag, and Common_VisibleChanged shows one when the other is hidden, so a module collapses
 * to its button and back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Ctrl;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.Util;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3700.Module.Ctrl
{
    /// <summary>
    /// Holds the device address, the module panels and the status bar. The three device paths
    /// (RefreshMany, ApplyModuleData and RefreshModuleData) all share _syncObject, _count, usReset
    /// and usBottom.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewModuleCtrl : System.Windows.Forms.UserControl, IPollable, IReportee<SharedTypeA3700>
    {
        /// <summary>
        /// Also shows or hides the close button, which the designer starts hidden to match the
        /// false default.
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
        /// Reacts to a change report only when exactly one address is assigned, the report names
        /// that address, and its flags include ModuleSetup. For example, a report naming other
        /// addresses, or carrying only other flags, does nothing. A match sets _changeReported, so
        /// the next full refresh passes true to RefreshData.
        /// </summary>
        public void RenewControl(List<string> ipAddresses, SharedTypeA3700 sharedDataType)
        {
            if (_lastIPAddress.Count() != 1) return;
            var lastAddress = _lastIPAddress.FirstOrDefault();
            if (!ipAddresses.Contains(lastAddress)) return;

            if (sharedDataType.HasFlag(SharedTypeA3700.ModuleSetup))
            {
                _changeReported = true;
                RefreshMany();
            }
        }

        #region Constructor
        public ViewModuleCtrl()
        {
            InitializeComponent();
        }
        #endregion

        #region Protected Field
        /// <summary>
        /// After AssignMany this holds exactly one address. RenewControl and all device calls read
        /// it.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        #endregion

        #region Private Field
        private readonly object _syncObject = new object();
        /// <summary>
        /// Shared status counter. Every refresh, single-module refresh and apply bumps it, so
        /// usBottom shows one running sequence number.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;
        /// <summary>
        /// Set while a full refresh is in flight, so a second RefreshMany returns at once. It is
        /// cleared in the callback's finally block.
        /// </summary>
        private bool _isRunning = false;
        /// <summary>
        /// Consumed by the next RefreshMany pass and cleared there.
        /// </summary>
        private bool _changeReported = false;
        #endregion
        /// <summary>
        /// Returns false and leaves the panels alone when the address is unchanged. Otherwise it
        /// stores the new address and disposes every module control and summary button. Disposing a
        /// control removes it from its parent's Controls, so the while loops shrink the collection
        /// until it is empty.
        /// </summary>
        public bool AssignMany(String singleAddress, List<String> addressList)
        {
            var newAddresses = new[] { singleAddress };
            if (newAddresses.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = newAddresses.ToList();
            utbCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            while (flpMinimized.Controls.Count > 0) flpMinimized.Controls[0].Dispose();
            while (flpModules.Controls.Count > 0) flpModules.Controls[0].Dispose();

            return true;
        }

        #region IPollable Member

        public void ApplyMany(List<String> ipAddrApply = null) { }

        /// <summary>
        /// Starts one full read of the device's module list. The lock covers only setup and the
        /// Refresh call. The UI changes made inside the result callback are not under it.
        /// </summary>
        public void RefreshMany()
        {
            if (_isRunning) return;
            lock (_syncObject)
            {
                _isRunning = true;
                // RunSynchronously makes sure the Refresh button is disabled before the device
                // call starts.
                new Task(() => usReset.Enabled = false).RunSynchronously(); // UI

                WatchableHandler.From(AccuraType.A3700).Refresh(
                    _lastIPAddress,
                    GetLambda,
                    (ts, list) =>
                        {
                            bool alreadyFinished = false;

                            try
                            {
                                // An empty result list clears both panels. The finally block still
                                // runs, so the status line and counter are updated even on this
                                // early return.
                                if (list.Count == 0)
                                {
                                    while (flpMinimized.Controls.Count > 0) flpMinimized.Controls[0].Dispose();
                                    while (flpModules.Controls.Count > 0) flpModules.Controls[0].Dispose();
                                    return;
                                }

                                var firstElement = list.ElementAtOrDefault(0);
                                // A null first result also returns early. alreadyFinished keeps
                                // the previous status text, but the counter still rises and
                                // Refresh is re-enabled.
                                if (firstElement == null)
                                {
                                    alreadyFinished = true;
                                    return;
                                }

                                // `last` only defines the anonymous type's shape, and Repeat(last,
                                // 0) produces an empty, typed list of it. The list collects the
                                // controls kept in this pass.
                                var last = new { Model = (Control)null, View = (Control)null, ModuleID = (ushort)0 };
                                var tbrVisibles = Enumerable.Repeat(last, 0).ToList();

                                // Modules are sorted by ModuleID so positions stay stable between
                                // passes. An existing control is reused by matching ModuleID and
                                // ModuleType, not by its position in this list.
                                var modules = firstElement.Modules.OrderBy(f => f.ModuleID).ToList();
                                for (int index = 0; index < modules.Count; index++)
                                {
                                    var module = modules.ElementAtOrDefault(index);
                                    // An INVALID module is skipped but still uses up its index.
                                    if (module.ModuleType == ModuleTypeInfo.INVALID) continue;

                                    var info = new InfoModuleCtrl(module.ModuleType, module.ModuleID);

                                    // 컨트롤이 기존에 존재하지 않으면 추가하고 반환
                                    IModuleCtrl modelControl =
                                        flpModules.Controls.OfType<IModuleCtrl>().FirstOrDefault(
                                            f => f.ModuleID == module.ModuleID && f.ModuleType == module.ModuleType);

                                    Control viewControl = null;
                                    if (modelControl == null)
                                    {
                                        // When no control exists yet for this ID and type, the
                                        // factory builds one. A null result or a control that is
                                        // not IModuleCtrl skips the module. The new control is
                                        // wired to this view's apply and refresh callbacks.
                                        var ret = IModuleCtrlEx.CreateControl(module);
                                        if (ret == null || ret as IModuleCtrl == null) continue;

                                        // callback 등록
                                        ((IModuleCtrl)ret).ApplyModuleData = ApplyModuleData;
                                        ((IModuleCtrl)ret).RefreshModuleData = RefreshModuleData;

                                        viewControl = CreateSummaryControlFrom(info);

                                        // Each control's Tag points at its partner, and both
                                        // forward VisibleChanged to Common_VisibleChanged. The
                                        // summary button's Tag, first set to info, is overwritten
                                        // here.
                                        flpModules.Controls.Add(ret);
                                        flpMinimized.Controls.Add(viewControl);
                                        ret.Tag = viewControl;
                                        ret.VisibleChanged += Common_VisibleChanged;
                                        viewControl.Tag = ret;
                                        viewControl.VisibleChanged += Common_VisibleChanged;

                                        modelControl = ret as IModuleCtrl;
                                    }
                                    else
                                    {
                                        // Reuse path: the summary partner is found through Tag,
                                        // and its caption is refreshed from the current module
                                        // info.
                                        var ctrl = (Control)modelControl;
                                        if (ctrl == null) continue;

                                        viewControl = ctrl.Tag as Control;
                                        if (viewControl != null) viewControl.Text = info.ToString();
                                    }

                                    // Only the first module that reaches this call in a pass
                                    // receives a true _changeReported. The flag is cleared right
                                    // after, so later modules get false.
                                    modelControl.RefreshData(module, _changeReported);
                                    _changeReported = false;

                                    // Both panels are reordered to the sorted position. For
                                    // example, reported IDs 5, 1, 3 become child indices 0, 1, 2
                                    // for IDs 1, 3, 5 in each panel.
                                    flpModules.Controls.SetChildIndex((Control)modelControl, index);

                                    flpMinimized.Controls.SetChildIndex(viewControl, index);

                                    // Records the pair, so the clean-up below can tell kept
                                    // controls from stale ones.
                                    tbrVisibles.Add(new { Model = (Control)modelControl, View = viewControl, ModuleID = modelControl.ModuleID });
                                }

                                // 필요없는 컨트롤 정리
                                List<Control> subtractFirst = flpMinimized.Controls.OfType<Control>()
                                                                          .Except(tbrVisibles.Select(f => f.View).Reverse().OfType<Control>()).ToList();
                                // The stale set is built with ToList before the loop, so removing
                                // from Controls does not disturb the enumeration. Hiding a button
                                // first raises VisibleChanged, which can show its partner until
                                // the second loop removes that partner too.
                                foreach (var removeMe in subtractFirst)
                                {
                                    removeMe.Visible = false;
                                    flpMinimized.Controls.Remove(removeMe);
                                    removeMe.Dispose();
                                }

                                List<Control> subtractSecond = flpModules.Controls.OfType<Control>()
                                                                         .Except(tbrVisibles.Select(f => f.Model).Reverse().OfType<Control>()).ToList();
                                foreach (var removeMe in subtractSecond)
                                {
                                    removeMe.Visible = false;
                                    flpModules.Controls.Remove(removeMe);
                                    removeMe.Dispose();
                                }
                            }
                            catch
                            {
                                throw;
                            }
                            finally
                            {
                                // The finally block runs on every path, including the early
                                // returns, so _isRunning is always cleared once the callback has
                                // run.
                                _count++;
                                if (!alreadyFinished) usBottom.Text = String.Format(@"Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                                usReset.Enabled = true; // UI
                                _isRunning = false;
                            }
                        }, true);
            }
        }
        #endregion

        /// <summary>
        /// Writes one module's state to the device through SetLambdaForModule. The Refresh button
        /// and the loading spinner are locked out until the result callback.
        /// </summary>
        private void ApplyModuleData(CtrlModule data)
        {
            lock (_syncObject)
            {
                new Task(() =>
                             {
                                 usReset.Enabled = false; // UI
                                 userLoading.Visible = true;
                             }).RunSynchronously();

                WatchableHandler.From(AccuraType.A3700).Apply(
                    _lastIPAddress,
                    d => SetLambdaForModule(d, data),
                    (ts, result, isChanged) =>
                        {
                            usBottom.Text = String.Format(@"Apply ({0}, {1}) | #{2} | {3:HH:mm:ss} | {4:f0} ms", data.ModuleID, data.ModuleType, ++_count, DateTime.Now, ts.TotalMilliseconds);
                            usReset.Enabled = true; // UI
                            userLoading.Visible = false;

                            // Any failed address brings up the retry prompt. Yes starts the whole
                            // apply again with the same data; No or Cancel leave the device as it
                            // is.
                            if (result.Fail.Count > 0)
                            {
                                DialogResult ret = MessageBox2.Show(MESSAGE_RETRY, CAPTION_RETRY, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1);
                                if (ret == DialogResult.Yes) this.ApplyModuleData(data);
                            }
                        });
            }
        }

        /// <summary>
        /// Re-reads a single module and pushes it into the matching control only. useDisplay
        /// decides whether the busy state and status line are touched.
        /// </summary>
        private void RefreshModuleData(ushort moduleID, ModuleTypeInfo moduleType, bool useDisplay)
        {
            lock (_syncObject)
            {
                new Task(() =>
                             {
                                 if (useDisplay)
                                 {
                                     usReset.Enabled = false; // UI
                                     userLoading.Visible = true;
                                 }
                             }).RunSynchronously();

                OnGetData<CtrlModule> GetLambdaFirst = (d) => GetLambdaForModule(d, moduleID, moduleType);
                WatchableHandler.From(AccuraType.A3700).Refresh(
                    _lastIPAddress,
                    GetLambdaFirst,
                    (ts, list) =>
                        {
                            var first = list.ElementAtOrDefault(0);
                            if (first != null)
                            {
                                // Matches on both ModuleID and ModuleType, the same key
                                // RefreshMany uses. A null result, or no match, updates nothing.
                                var moduleControl = flpModules.Controls.OfType<IModuleCtrl>().Where(
                                    f => f.ModuleID == first.ModuleID && f.ModuleType == first.ModuleType).FirstOrDefault();

                                if (moduleControl != null) moduleControl.RefreshData(first, false);
                            }

                            if (useDisplay)
                            {
                                usBottom.Text = String.Format(@"Refresh {3}, {4} | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds,
                                    first != null ? first.ModuleID : null, first != null ? first.ModuleType : null);
                                usReset.Enabled = true; // UI
                                userLoading.Visible = false;
                            }
                        }, true);
            }
        }

        /// <summary>
        /// The client must be an A3700Device. Control and setup are unlocked first, and only then
        /// is the module state written.
        /// </summary>
        private void SetLambdaForModule(ModbusTcpClient d, CtrlModule data)
        {
            A3700Device device = (A3700Device)d;

            device.UnlockControl();
            device.UnlockSetup();
            device.SetModuleControlState(data);
        }

        /// <summary>
        /// Returns null when the module at this ID now has a different type. The refresh callback
        /// then finds no first element and updates no control.
        /// </summary>
        private CtrlModule GetLambdaForModule(ModbusTcpClient d, ushort moduleID, ModuleTypeInfo moduleType)
        {
            A3700Device device = (A3700Device)d;
            var instance = device.GetModuleControlState(moduleID);

            if (instance.ModuleType != moduleType) return null;
            return instance;
        }

        /// <summary>
        /// Unlike the single-module helpers, this wraps the client in a new A3700Device instead of
        /// casting it.
        /// </summary>
        private CtrlModuleData GetLambda(ModbusTcpClient d)
        {
            A3700Device device = new A3700Device(d);
            return device.GetCtrlModule();
        }

        /// <summary>
        /// Pairs are linked through Tag. Either side may already be disposed during clean-up or
        /// when the view closes, and then nothing happens.
        /// </summary>
        private void Common_VisibleChanged(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl == null) return;
            if (ctrl.IsDisposed) return;

            Control dst = ctrl.Tag as Control;
            if (dst == null) return;
            if (dst.IsDisposed) return;

            // Only hiding is mirrored. Showing a control does not hide its partner, and hiding
            // inherited from a hidden ancestor leaves the partner as it is.
            if (!ctrl.Visible && (ctrl.Parent == null || ctrl.Parent.Visible))
            {
                dst.Visible = true;
            }
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Only works when hosted directly in a Panel. It takes the same lock the device paths take
        /// while starting, then removes and disposes this view.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var parent = this.Parent as System.Windows.Forms.Panel;
            if (parent == null) return;

            lock(_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        #region Create MinimizedInfo Control Methods
        /// <summary>
        /// Builds the collapsed form of a module: a button that starts hidden. Clicking it hides
        /// it, and Common_VisibleChanged then shows its paired module control again.
        /// </summary>
        private static UserButtonSide CreateSummaryControlFrom(InfoModuleCtrl info)
        {
            UserButtonSide ubs = new UserButtonSide
                                 {
                                     AllowNarrowSetWidth = true,
                                     BackColor = System.Drawing.Color.Silver,
                                     Margin = new Padding(2, 2, 2, 2),
                                     Name = "ub",
                                     Offset = new Point(0, -2),
                                     Padding = new System.Windows.Forms.Padding(0),
                                     Shape = UserButtonSide.ShapeType.ButtonBottomSide,
                                     Size = new System.Drawing.Size(60, 20),
                                     TabStop = false,
                                     Tag = info,
                                     Text = info.ToString(),
                                     ThemeBackColor = Color.FromArgb(79, 129, 189),
                                     ThemeBorderColor = Color.FromArgb(56, 93, 138),
                                     Visible = false
                                 };

            ubs.Click += (ss, ee) => ubs.Visible = false;
            return ubs;
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text of the prompt shown when an apply fails for any address.
        /// </summary>
        public static readonly string MESSAGE_RETRY = "Unable to apply changes from the device.\r\nAre you sure you want to retry this operation?";
        public static readonly string CAPTION_RETRY = "Retry : Apply Changes";

        #region Designer Member

        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserMenuTitle usTop;
        private UserButtonExit ubClose;
        private UserTextBox utbCurrIPAddr;
        private System.Windows.Forms.Panel pBody;
        private Presentation.A2700.UserPanel pModules;
        private System.Windows.Forms.FlowLayoutPanel flpModules;
        private System.Windows.Forms.FlowLayoutPanel flpMinimized;
        private UserLabelUnderline userShape1;
        private UserPanelTrail pBottom;
        private System.Windows.Forms.Panel pAuto;
        /// <summary>
        /// Treats two module controls as equal when both ModuleID and ModuleType match, or when
        /// both are null. For example, two controls with ID 3 and the same type are equal. The hash
        /// XORs the same two fields, so equal controls hash alike.
        /// </summary>
        internal class Comparer : IEqualityComparer<IModuleCtrl>
        {
            public bool Equals(IModuleCtrl x, IModuleCtrl y)
            {
                if (x == null && y == null) return true;
                else if (x == null || y == null) return false;
                else if (x.ModuleID != y.ModuleID) return false;
                else if (x.ModuleType != y.ModuleType) return false;
                else return true;
            }

            public int GetHashCode(IModuleCtrl obj)
            {
                return obj.ModuleID.GetHashCode() ^ obj.ModuleType.GetHashCode();
            }
        }
        private UserLoading userLoading;
        private UserButtonTrail usReset;
        private UserLabelUnderline usBottom;
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out the header, the read-only address box, a scrolling body with the two flow
        /// panels, and the bottom bar. It wires the Refresh button to UsReset_Click and the close
        /// button to UbClose_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.utbCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.pBody = new System.Windows.Forms.Panel();
            this.pModules = new LanvoNix.Presentation.A2700.UserPanel();
            this.flpModules = new System.Windows.Forms.FlowLayoutPanel();
            this.flpMinimized = new System.Windows.Forms.FlowLayoutPanel();
            this.userShape1 = new LanvoNix.Presentation.UserLabelUnderline();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.pAuto = new System.Windows.Forms.Panel();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.pBody.SuspendLayout();
            this.pModules.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // usRight
            // 
            this.usRight.BackColor = System.Drawing.SystemColors.Window;
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(314, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.BackColor = System.Drawing.SystemColors.Window;
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(324, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Module Control";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(305, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // utbCurrIPAddr
            // 
            this.utbCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.utbCurrIPAddr.DefaultText = "";
            this.utbCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.utbCurrIPAddr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbCurrIPAddr.Name = "utbCurrIPAddr";
            this.utbCurrIPAddr.ReadOnly = true;
            this.utbCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.utbCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.utbCurrIPAddr.TabIndex = 5;
            // 
            // pBody
            // 
            this.pBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pBody.Controls.Add(this.pModules);
            this.pBody.Controls.Add(this.flpMinimized);
            this.pBody.Location = new System.Drawing.Point(13, 59);
            this.pBody.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.pBody.Name = "pBody";
            this.pBody.Size = new System.Drawing.Size(298, 484);
            this.pBody.TabIndex = 7;
            // 
            // pModules
            // 
            this.pModules.AutoScroll = true;
            this.pModules.Controls.Add(this.flpModules);
            this.pModules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pModules.Location = new System.Drawing.Point(0, 0);
            this.pModules.Name = "pModules";
            this.pModules.Size = new System.Drawing.Size(298, 484);
            this.pModules.TabIndex = 0;
            // 
            // flpModules
            // 
            this.flpModules.AutoSize = true;
            this.flpModules.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpModules.Location = new System.Drawing.Point(0, 0);
            this.flpModules.Name = "flpModules";
            this.flpModules.Size = new System.Drawing.Size(298, 0);
            this.flpModules.TabIndex = 0;
            // 
            // flpMinimized
            // 
            this.flpMinimized.AutoSize = true;
            this.flpMinimized.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpMinimized.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.flpMinimized.Location = new System.Drawing.Point(0, 0);
            this.flpMinimized.Name = "flpMinimized";
            this.flpMinimized.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.flpMinimized.Size = new System.Drawing.Size(298, 0);
            this.flpMinimized.TabIndex = 1;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userShape1.Location = new System.Drawing.Point(13, 30);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.MaximumRatio = 0.9F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Size = new System.Drawing.Size(75, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "IP Address";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 4, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(324, 48);
            this.pBottom.TabIndex = 6;
            // 
            // pAuto
            // 
            this.pAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pAuto.Controls.Add(this.userLoading);
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Location = new System.Drawing.Point(212, 7);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(100, 22);
            this.pAuto.TabIndex = 0;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(6, 0);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(34, 0);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 1;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(300, 15);
            this.usBottom.TabIndex = 1;
            // 
            // ViewModuleCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.pBody);
            this.Controls.Add(this.utbCurrIPAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewModuleCtrl";
            this.Size = new System.Drawing.Size(324, 600);
            this.pBody.ResumeLayout(false);
            this.pBody.PerformLayout();
            this.pModules.ResumeLayout(false);
            this.pModules.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
