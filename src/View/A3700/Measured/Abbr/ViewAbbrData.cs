/*
 * Shows abbreviated measurement data for one A3700 device as a stack of views: one main view, plus
 * one per valid module, each paired with a hidden summary button. AssignMany stores the device
 * address and clears every view. RefreshMany runs from the one-second timer or the Refresh button;
 * it polls through WatchableHandler with GetLambda, then matches the views to the returned modules
 * by reusing, creating and disposing controls. A fault test picked in the combo is kept in
 * _lastSelected, and GetLambda writes it to the device on the next poll. Hiding a view or its
 * summary button shows the other one through common_VisibleChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Measured.Abbr;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.Properties;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700.Measured.Abbr
{
    /// <summary>
    /// Handles a single device address; AssignMany stores only singleAddress, so _lastIPAddress
    /// never holds more than one entry.
    /// </summary>
    [ToolboxItem(false)] public class ViewAbbrData : UserControl, IPollable
    {
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserMenuTitle usTop;
        private UserButtonExit ubClose;
        private UserTextBox utbCurrIPAddr;
        private ComboBox cboFaultTestSelection;
        private UserTextBox utbIndex;
        private Panel pBody;
        private UserPanel pModules;
        private FlowLayoutPanel flpModules;
        private FlowLayoutPanel flpMinimized;
        private Timer timUpdate;
        private ToolTip ttDetail;
        private UserTextBox utbFaultTest;
        private UserLabelUnderline userShape3;
        private UserLabelUnderline userShapeSplit2;
        private UserLabelUnderline userShapeSplit1;
        private Label usWarning;
        private UserPanelTrail pBottom;
        private Panel pAuto;
        private UserButtonTrail usReset;
        private CheckBox cbAutoRefresh;
        private UserLabelUnderline usBottom;

        /// <summary>
        /// The setter also shows or hides ubClose, so only a disposable view offers the close
        /// button that removes and disposes this control.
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

        public ViewAbbrData()
        {
            InitializeComponent();

            // The combo lists these values in this order, so index 0 is Off; AssignMany relies on
            // this when it resets the selection to index 0.
            var baseList = new[]
            {
                FaultTestSelection.Off,
                FaultTestSelection.Measured,
                FaultTestSelection.Module1,
                FaultTestSelection.Module2,
                FaultTestSelection.Module3,
                FaultTestSelection.Module4,
                FaultTestSelection.Ethernet1,
                FaultTestSelection.Ethernet2,
                FaultTestSelection.NTP,
                FaultTestSelection.Loop,
                FaultTestSelection.Heartbeat,
            };
            // Each value becomes an anonymous Display/Value pair, so DisplayMember and ValueMember
            // can bind to those property names.
            var collection = from f in baseList
                select new {Display = f.ToDisplayString(), Value = f};
            ComboBoxEx.InitializeNormal(cboFaultTestSelection);
            cboFaultTestSelection.DisplayMember = "Display";
            cboFaultTestSelection.ValueMember = "Value";
            cboFaultTestSelection.DataSource = collection.ToList();
            // Any SelectedIndexChanged raised here stores the value in _lastSelected; AssignMany
            // later resets both selection fields to Unknown.
            cboFaultTestSelection.SelectedValue = FaultTestSelection.Off;

            // _info is already set here because field initializers run before the constructor
            // body; the two read-only boxes show its MeasurementIndex and FaultTestText
            // parameters.
            utbIndex.AddBindingWithEvents(p => p.Text, _info.MeasurementIndex, i => i.Parameter);
            utbFaultTest.AddBindingWithEvents(p => p.Text, _info.FaultTestText, i => i.Parameter);
            ttDetail.SetToolTip(usWarning, "The fault test selection has changed.");

            // The designer sets Checked before it attaches CheckedChanged, so this applies the
            // initial state by hand: polling starts on and the manual Refresh panel starts
            // disabled.
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }


        /// <summary>
        /// _lastSelected is the fault test chosen in the combo; _prevSelected is the last one
        /// GetLambda wrote. They differ only while a write is pending, and Unknown in both means
        /// nothing is pending.
        /// </summary>
        private FaultTestSelection _prevSelected = FaultTestSelection.Unknown;
        private FaultTestSelection _lastSelected = FaultTestSelection.Unknown;

        /// <summary>
        /// Counts finished refresh callbacks; the number appears in the status line.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// RefreshMany and ubClose_Click both lock this object.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// RefreshMany passes this list to the handler and uses its first entry for display and for
        /// the views' Assign calls.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        private uint _lastMeasuredIndex = uint.MaxValue;
        /// <summary>
        /// Decides whether a module view has already been claimed in the current refresh pass.
        /// </summary>
        private Comparer _comparer = new Comparer();

        /// <summary>
        /// Label of the main view's summary button.
        /// </summary>
        public static readonly string NAME_A3700 = "A3700";

        /// <summary>
        /// Returns false and changes nothing when the same address is assigned again. Otherwise it
        /// resets the selection state, stores the address and disposes every view and button, so
        /// the next refresh rebuilds them.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            var newAddressList = new[] {singleAddress};

            if (newAddressList.SequenceEqual(_lastIPAddress))
                return false;

            // This runs before both fields are reset, so a selection the combo's handler makes
            // here is not written to the new device.
            cboFaultTestSelection.SelectedIndex = 0;
            _prevSelected = FaultTestSelection.Unknown;
            _lastSelected = FaultTestSelection.Unknown;
            _lastIPAddress = newAddressList.ToList();
            utbCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            #region Clear Data

            // Disposing a child removes it from its parent's collection, so each pass lowers Count
            // and the loop ends once the panel is empty.
            while (flpMinimized.Controls.Count > 0)
                flpMinimized.Controls[0].Dispose();
            while (flpModules.Controls.Count > 0)
                flpModules.Controls[0].Dispose();

            #endregion

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        /// <summary>
        /// While a refresh is in progress, RefreshMany returns at once; the callback's finally
        /// block clears this flag.
        /// </summary>
        private bool _isRunning = false;

        /// <summary>
        /// Latest device info, copied in by ApplyChanges; the bound text boxes show it.
        /// </summary>
        WatchAbbrDataInfo _info = new WatchAbbrDataInfo();

        private bool _isUserDisposable = false;

        /// <summary>
        /// Polls the stored address and rebuilds the views from the result.
        /// </summary>
        public void RefreshMany()
        {
            if (_isRunning)
                return;

            lock (_syncObject)
            {
                _isRunning = true;

                // Disables the Refresh button on the calling thread before polling starts; the
                // callback's finally block enables it again.
                new Task(() => usReset.Enabled = false).RunSynchronously();

                // Refresh receives the address list, GetLambda to read each device, and the
                // callback that rebuilds the views from the results and the elapsed time ts.
                WatchableHandler.From(AccuraType.A3700, 0)
                    .Refresh(_lastIPAddress, GetLambda, (ts, list) =>
                    {
                        // @true is set when the first result is null; it stops finally from
                        // updating the status line.
                        var @true = false;

                        try
                        {
                            // With no results, the info and all views are cleared; finally still
                            // counts the pass and updates the status line.
                            if (list.Count <= 0)
                            {
                                _info.ResetChanges();

                                while (flpMinimized.Controls.Count > 0)
                                    flpMinimized.Controls[0].Dispose();
                                while (flpModules.Controls.Count > 0)
                                    flpModules.Controls[0].Dispose();

                                return;
                            }

                            // Only the first result is used, which matches the single stored
                            // address.
                            var data = list.ElementAtOrDefault(0);
                            if (data == null)
                            {
                                @true = true;
                                return;
                            }

                            _lastMeasuredIndex = data.Info.MeasurementIndex;

                            _info.ApplyChanges(data.Info);
                            var ipAddr = _lastIPAddress.FirstOrDefault();
                            var shared = SharedA3700.GetData(ipAddr);

                            // Update Main
                            var listDone = Enumerable.Repeat(
                                new
                                {
                                    View = (Control) null,
                                    Link = (Control) null,
                                    ModuleID = (ushort) 0
                                }, 0).ToList();
                            // listDone is an empty list typed by the anonymous template through
                            // Repeat(..., 0). It collects every view and button kept in this pass,
                            // and anything not in it is disposed at the end.
                            var main = data.Main;
                            var viewMainList = flpModules.Controls.OfType<ViewSubAbbrMain>();
                            var viewMain = viewMainList.FirstOrDefault();
                            {
                                Control linkMain = null;
                                // The main view is created once and placed at index 0 in both
                                // panels. It and its summary button point to each other through
                                // Tag, which common_VisibleChanged relies on.
                                if (viewMain == null || viewMain.IsDisposed)
                                {
                                    viewMain = new ViewSubAbbrMain();
                                    linkMain = CreateSummaryControlFrom(NAME_A3700);
                                    flpModules.Controls.Add(viewMain);
                                    flpMinimized.Controls.Add(linkMain);
                                    flpModules.Controls.SetChildIndex(viewMain, 0);
                                    flpMinimized.Controls.SetChildIndex(linkMain, 0);
                                    viewMain.Tag = linkMain;
                                    viewMain.VisibleChanged += common_VisibleChanged;
                                    linkMain.Tag = viewMain;
                                    linkMain.VisibleChanged += common_VisibleChanged;
                                }
                                else
                                {
                                    // A reused main view keeps its button, whose label is set
                                    // again.
                                    linkMain = viewMain?.Tag as Control;
                                    if (linkMain != null)
                                        linkMain.Text = NAME_A3700;
                                }

                                listDone.Add(new
                                {
                                    View = viewMain as Control,
                                    Link = linkMain,
                                    ModuleID = (ushort) 0
                                });
                                viewMain.RefreshData(main);
                                viewMain.Assign(_lastIPAddress.FirstOrDefault());
                            }

                            // Update Modules
                            var modules = data.Modules.OrderBy(f => f.ModuleID).ToList();
                            // Modules are handled in ascending ModuleID order, and INVALID types
                            // are skipped.
                            for (var i = 0; i < modules.Count; i++)
                            {
                                var sub = modules.ElementAtOrDefault(i);
                                if (sub.ModuleType == ModuleTypeInfo.INVALID)
                                    continue;
                                var subInfo = new InfoModuleAbbr(sub.ModuleType, sub.ModuleID);
                                // Takes the first view of the same module type that this pass has
                                // not claimed yet, judging claims with Comparer on ModuleID and
                                // ModuleType. If two views of one type exist, the first module
                                // takes one, and the next module of that type skips it as claimed
                                // and takes the other.
                                var viewExisted = flpModules.Controls.OfType<IModuleAbbr>()
                                    .Where(f => f.ModuleType == sub.ModuleType)
                                    .Where(f => !listDone.Select(g => g.View).OfType<IModuleAbbr>()
                                        .Contains(f, _comparer)).FirstOrDefault();

                                Control linkExisted = null;
                                if (viewExisted == null)
                                {
                                    // If the factory result is null or does not implement
                                    // IModuleAbbr, the module is skipped and gets no button.
                                    var viewNew = IModuleAbbrEx.CreateControl(sub) as IModuleAbbr;
                                    if (viewNew == null)
                                        continue;
                                    linkExisted = CreateSummaryControlFrom(subInfo);
                                    flpModules.Controls.Add(viewNew as Control);
                                    flpMinimized.Controls.Add(linkExisted);
                                    ((Control) viewNew).Tag = linkExisted;
                                    ((Control) viewNew).VisibleChanged += common_VisibleChanged;
                                    linkExisted.Tag = (Control) viewNew;
                                    linkExisted.VisibleChanged += common_VisibleChanged;
                                    viewExisted = viewNew;
                                }
                                else
                                {
                                    linkExisted = ((Control) viewExisted)?.Tag as Control;
                                    if (linkExisted != null)
                                        linkExisted.Text = subInfo.ToString();
                                }

                                viewExisted.Assign(_lastIPAddress.FirstOrDefault());
                                viewExisted.RefreshData(sub);
                                // Index i + 1 keeps the main view at 0 and puts the modules after
                                // it, in the same order in both panels.
                                flpModules.Controls.SetChildIndex((Control) viewExisted, i + 1);
                                flpMinimized.Controls.SetChildIndex(linkExisted, i + 1);
                                listDone.Add(new
                                {
                                    View = (Control) viewExisted,
                                    Link = linkExisted,
                                    ModuleID = viewExisted.ModuleID
                                });
                            }

                            // Fit Remaining
                            var remainLinkList =
                                flpMinimized.Controls.OfType<Control>()
                                    .Except(listDone.Select(f => f.Link).Reverse().OfType<Control>()).ToList();
                            // Buttons and views not kept in this pass are removed and disposed.
                            // The lists were copied with ToList because the collections change
                            // inside these loops.
                            foreach (var c in remainLinkList)
                            {
                                flpMinimized.Controls.Remove(c);
                                c.Dispose();
                            }

                            var remainViewList =
                                flpModules.Controls.OfType<Control>()
                                    .Except(listDone.Select(f => f.View).Reverse().OfType<Control>()).ToList();
                            foreach (var c in remainViewList)
                            {
                                flpModules.Controls.Remove(c);
                                c.Dispose();
                            }
                        }
                        catch
                        {
                            throw;
                        }
                        finally
                        {
                            // Runs on every exit, including the early returns. It counts the pass
                            // and, unless @true is set, writes a status line such as "Refresh | #3
                            // | 14:02:07 | 125 ms"; it then re-enables the Refresh button and
                            // clears _isRunning.
                            _count++;
                            if (!@true)
                                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count,
                                    DateTime.Now, ts.TotalMilliseconds);

                            usReset.Enabled = true;
                            _isRunning = false;
                        }
                    }, true);
            }
        }

        /// <summary>
        /// The handler calls this with a device client. If a selection is pending, it is written
        /// before the abbreviation data is read, then recorded as written so the same value is not
        /// sent again.
        /// </summary>
        private AbbrData GetLambda(ModbusTcpClient d)
        {
            var dev = new A3700Device(d);
            if (_prevSelected != _lastSelected)
            {
                dev.SetFaultTestSelection(_lastSelected);
                _prevSelected = _lastSelected;
            }

            return dev.GetAbbreviationData();
        }

        #region User Controller Event Hador

        /// <summary>
        /// Used by both views and summary buttons. When one is hidden while its parent is visible,
        /// or it has no parent, its Tag partner is shown. For example, clicking a summary button
        /// hides it, and its view appears.
        /// </summary>
        private void common_VisibleChanged(object sender, EventArgs e)
        {
            var visible = sender as Control;
            if (visible == null) return;
            if (visible.IsDisposed) return;
            var link = visible.Tag as Control;
            if (link == null) return;
            if (link.IsDisposed) return;
            // Hiding inherited from a hidden ancestor leaves the partner as it is.
            if (!visible.Visible && (visible.Parent == null || visible.Parent.Visible))
                link.Visible = true;
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Acts only when the parent is a Panel. It takes the same lock as RefreshMany, so it waits
        /// for a refresh that holds that lock.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var p = Parent as Panel;
                if (p == null) return;
                p.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Fires every 1000 ms while auto-polling is on; RefreshMany ignores the tick if a refresh
        /// is still running.
        /// </summary>
        private void timUpdate_Tick(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// The warning shows while the combo's selection differs from the fault test the device
        /// last reported in _info.
        /// </summary>
        private void utbFaultTest_TextChanged(object sender, EventArgs e)
        {
            usWarning.Visible =
                !cboFaultTestSelection.SelectedValue.Equals(_info.FaultTest.Parameter);
        }

        /// <summary>
        /// The timer polls only while the box is checked, and manual Refresh is possible only while
        /// it is unchecked.
        /// </summary>
        private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Stores the choice for GetLambda to write on the next poll; a value that is not a
        /// FaultTestSelection becomes the enum's default value.
        /// </summary>
        private void cboFaultTestSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            _lastSelected = (cboFaultTestSelection.SelectedValue as FaultTestSelection?).GetValueOrDefault();
            usWarning.Visible =
                !cboFaultTestSelection.SelectedValue.Equals(_info.FaultTest.Parameter);
        }

        #endregion

        #region Create Helper

        /// <summary>
        /// Builds a hidden summary button labelled with text. Clicking it hides the button, which
        /// through common_VisibleChanged shows its view. Tag starts as the text, and RefreshMany
        /// replaces it with the view.
        /// </summary>
        private static UserButtonSide CreateSummaryControlFrom(string text)
        {
            var ubs = new UserButtonSide();
            ubs.AllowNarrowSetWidth = true;
            ubs.BackColor = Color.Silver;
            ubs.Margin = new Padding(2, 2, 2, 2);
            ubs.Name = "ub";
            ubs.Offset = new Point(0, -2);
            ubs.Padding = new Padding(0);
            ubs.Shape = UserButtonSide.ShapeType.ButtonBottomSide;
            ubs.Size = new Size(60, 20);
            ubs.TabStop = false;
            ubs.Tag = text;
            ubs.Text = text;
            ubs.ThemeBackColor = Color.FromArgb(79, 129, 189);
            ubs.ThemeBorderColor = Color.FromArgb(56, 93, 138);
            ubs.Visible = false;
            ubs.Click += (ss, ee) => ubs.Visible = false;
            return ubs;
        }

        /// <summary>
        /// Same as the string overload, but labelled with info's ToString.
        /// </summary>
        private static UserButtonSide CreateSummaryControlFrom(InfoModuleAbbr info)
        {
            var ubs = new UserButtonSide();
            ubs.AllowNarrowSetWidth = true;
            ubs.BackColor = Color.Silver;
            ubs.Margin = new Padding(2, 2, 2, 2);
            ubs.Name = "ub";
            ubs.Offset = new Point(0, -2);
            ubs.Padding = new Padding(0);
            ubs.Shape = UserButtonSide.ShapeType.ButtonBottomSide;
            ubs.Size = new Size(60, 20);
            ubs.TabStop = false;
            ubs.Tag = info;
            ubs.Text = info.ToString();
            ubs.ThemeBackColor = Color.FromArgb(79, 129, 189);
            ubs.ThemeBorderColor = Color.FromArgb(56, 93, 138);
            ubs.Visible = false;
            ubs.Click += (ss, ee) => ubs.Visible = false;
            return ubs;
        }

        #endregion

        #region Dispose and Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container holds timUpdate and ttDetail, so they are disposed here before
        /// the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires the click, tick, text and selection handlers.
        /// timUpdate gets a 1000 ms interval but stays disabled until the constructor enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cboFaultTestSelection = new System.Windows.Forms.ComboBox();
            this.pBody = new System.Windows.Forms.Panel();
            this.pModules = new LanvoNix.Presentation.A2700.UserPanel();
            this.flpModules = new System.Windows.Forms.FlowLayoutPanel();
            this.flpMinimized = new System.Windows.Forms.FlowLayoutPanel();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.ttDetail = new System.Windows.Forms.ToolTip(this.components);
            this.usWarning = new System.Windows.Forms.Label();
            this.userShapeSplit1 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShapeSplit2 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape3 = new LanvoNix.Presentation.UserLabelUnderline();
            this.utbFaultTest = new LanvoNix.Presentation.UserTextBox();
            this.utbIndex = new LanvoNix.Presentation.UserTextBox();
            this.utbCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.pAuto = new System.Windows.Forms.Panel();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.pBody.SuspendLayout();
            this.pModules.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboFaultTestSelection
            // 
            this.cboFaultTestSelection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFaultTestSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFaultTestSelection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboFaultTestSelection.FormattingEnabled = true;
            this.cboFaultTestSelection.ItemHeight = 17;
            this.cboFaultTestSelection.Location = new System.Drawing.Point(277, 30);
            this.cboFaultTestSelection.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboFaultTestSelection.Name = "cboFaultTestSelection";
            this.cboFaultTestSelection.Size = new System.Drawing.Size(100, 23);
            this.cboFaultTestSelection.TabIndex = 7;
            this.cboFaultTestSelection.TabStop = false;
            this.cboFaultTestSelection.SelectedIndexChanged += new System.EventHandler(this.cboFaultTestSelection_SelectedIndexChanged);
            // 
            // pBody
            // 
            this.pBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pBody.Controls.Add(this.pModules);
            this.pBody.Controls.Add(this.flpMinimized);
            this.pBody.Location = new System.Drawing.Point(13, 59);
            this.pBody.Margin = new System.Windows.Forms.Padding(12, 5, 12, 6);
            this.pBody.Name = "pBody";
            this.pBody.Size = new System.Drawing.Size(827, 484);
            this.pBody.TabIndex = 13;
            // 
            // pModules
            // 
            this.pModules.AutoScroll = true;
            this.pModules.Controls.Add(this.flpModules);
            this.pModules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pModules.Location = new System.Drawing.Point(0, 0);
            this.pModules.Name = "pModules";
            this.pModules.Size = new System.Drawing.Size(827, 484);
            this.pModules.TabIndex = 1;
            // 
            // flpModules
            // 
            this.flpModules.AutoSize = true;
            this.flpModules.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpModules.Location = new System.Drawing.Point(0, 0);
            this.flpModules.Name = "flpModules";
            this.flpModules.Size = new System.Drawing.Size(827, 0);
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
            this.flpMinimized.Size = new System.Drawing.Size(827, 0);
            this.flpMinimized.TabIndex = 0;
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 1000;
            this.timUpdate.Tick += new System.EventHandler(this.timUpdate_Tick);
            // 
            // usWarning
            // 
            this.usWarning.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usWarning.Image = global::LanvoNix.Properties.Resources._Warning;
            this.usWarning.Location = new System.Drawing.Point(383, 30);
            this.usWarning.Name = "usWarning";
            this.usWarning.Size = new System.Drawing.Size(16, 23);
            this.usWarning.TabIndex = 8;
            this.usWarning.Visible = false;
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit1.AllowNarrowSetWidth = true;
            this.userShapeSplit1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit1.IsSplit = true;
            this.userShapeSplit1.Location = new System.Drawing.Point(411, 30);
            this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(9, 1, 3, 1);
            this.userShapeSplit1.MaximumRatio = 0.9F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Offset = new System.Drawing.Point(1, 0);
            this.userShapeSplit1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userShapeSplit1.Size = new System.Drawing.Size(87, 25);
            this.userShapeSplit1.TabIndex = 9;
            this.userShapeSplit1.Text = "Selected Test & Fetched Index";
            // 
            // userShapeSplit2
            // 
            this.userShapeSplit2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit2.AllowNarrowSetWidth = true;
            this.userShapeSplit2.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShapeSplit2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit2.IsSplit = true;
            this.userShapeSplit2.Location = new System.Drawing.Point(216, 30);
            this.userShapeSplit2.Margin = new System.Windows.Forms.Padding(9, 1, 3, 1);
            this.userShapeSplit2.MaximumRatio = 0.9F;
            this.userShapeSplit2.Name = "userShapeSplit2";
            this.userShapeSplit2.Offset = new System.Drawing.Point(1, 0);
            this.userShapeSplit2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userShapeSplit2.Size = new System.Drawing.Size(55, 25);
            this.userShapeSplit2.TabIndex = 6;
            this.userShapeSplit2.Text = "Fault Test Selection";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.MaximumRatio = 0.9F;
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // utbFaultTest
            // 
            this.utbFaultTest.BackColor = System.Drawing.SystemColors.Window;
            this.utbFaultTest.DefaultText = "";
            this.utbFaultTest.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFaultTest.Location = new System.Drawing.Point(504, 30);
            this.utbFaultTest.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbFaultTest.Name = "utbFaultTest";
            this.utbFaultTest.ReadOnly = true;
            this.utbFaultTest.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.utbFaultTest.Size = new System.Drawing.Size(75, 23);
            this.utbFaultTest.TabIndex = 10;
            this.utbFaultTest.TabStop = false;
            this.utbFaultTest.TextChanged += new System.EventHandler(this.utbFaultTest_TextChanged);
            // 
            // utbIndex
            // 
            this.utbIndex.BackColor = System.Drawing.SystemColors.Window;
            this.utbIndex.DefaultText = "";
            this.utbIndex.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbIndex.Location = new System.Drawing.Point(583, 30);
            this.utbIndex.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbIndex.Name = "utbIndex";
            this.utbIndex.ReadOnly = true;
            this.utbIndex.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.utbIndex.Size = new System.Drawing.Size(75, 23);
            this.utbIndex.TabIndex = 11;
            this.utbIndex.TabStop = false;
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
            this.utbCurrIPAddr.TabStop = false;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(834, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.BackColor = System.Drawing.SystemColors.Window;
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(843, 24);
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
            this.usTop.Size = new System.Drawing.Size(853, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Abbreviation Data";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 4, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(853, 48);
            this.pBottom.TabIndex = 12;
            // 
            // pAuto
            // 
            this.pAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Location = new System.Drawing.Point(741, 7);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(100, 22);
            this.pAuto.TabIndex = 1;
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(35, 0);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(12, 6);
            this.cbAutoRefresh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(91, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto-Polling";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.cbAutoRefresh_CheckedChanged);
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
            this.usBottom.Size = new System.Drawing.Size(829, 15);
            this.usBottom.TabIndex = 2;
            // 
            // ViewAbbrData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usWarning);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.userShapeSplit2);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pBody);
            this.Controls.Add(this.utbFaultTest);
            this.Controls.Add(this.utbIndex);
            this.Controls.Add(this.cboFaultTestSelection);
            this.Controls.Add(this.utbCurrIPAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ViewAbbrData";
            this.Size = new System.Drawing.Size(853, 600);
            this.pBody.ResumeLayout(false);
            this.pBody.PerformLayout();
            this.pModules.ResumeLayout(false);
            this.pModules.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Compare

        /// <summary>
        /// Treats two module views as equal when both ModuleID and ModuleType match; RefreshMany
        /// uses it to exclude views already claimed in a pass.
        /// </summary>
        internal class Comparer : IEqualityComparer<IModuleAbbr>
        {
            public bool Equals(IModuleAbbr x, IModuleAbbr y)
            {
                if (x == null && y == null) return true;
                if (x == null || y == null) return false;
                if (x.ModuleID != y.ModuleID) return false;
                if (x.ModuleType != y.ModuleType) return false;
                return true;
            }

            public int GetHashCode(IModuleAbbr obj)
            {
                // Equal views share ID and type, so XOR of their hashes gives equal codes, as
                // Equals requires.
                return obj.ModuleID.GetHashCode() ^ obj.ModuleType.GetHashCode();
            }
        }

        #endregion
    }
}
