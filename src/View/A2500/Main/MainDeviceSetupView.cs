/*
 * A WinForms user control that edits the main-module device setup (assignment enable and module
 * ID) for a list of device addresses. It runs apply, refresh, compare and module-ID assign or
 * clear actions against those addresses through WatchableHandler. AssignMany supplies the address
 * list, and GetLambda and SetLambda read and write each device through a ModbusTcpClient wrapped
 * for Alias. Each action disables its buttons and shows the spinner, then restores them in its
 * completion callback, which also stamps the bottom label with a shared run counter and the
 * elapsed time. After an apply or reset, failed devices can be retried from a popup that re-runs
 * the same method with only the failed addresses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.Common;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Main
{
    /// <summary>
    /// Device Setup - Main
    /// </summary>
    [ToolboxItem(false)]
    public class MainDeviceSetupView : UserControl, IPollableAlias, IView<StuffMainDeviceSetup, MainDeviceSetupWatch>
    {
        #region Variable
        /// <summary>
        /// Passed as the verb of the single change record built by DoResetMany, and chosen by the
        /// assign and clear buttons.
        /// </summary>
        private const string Verb_Assign = "Assign";
        private const string Verb_Clear = "Clear";

        /// <summary>
        /// Held while each action starts its handler call, and while the close button detaches and
        /// disposes the control.
        /// </summary>
        private readonly object _syncObject = new object();
        #endregion //Variable


        #region Property
        /// <summary>
        /// Shared by every completion callback and pre-incremented there, so the "#n" in the status
        /// line is one running number across all actions.
        /// </summary>
        private int _count = 0;
        #endregion //Property


        #region Model
        private bool _isUserDisposable = false;
        #endregion //Model


        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public MainDeviceSetupView()
        {
            // Watch must exist before InitializeBinding runs, because the bindings attach to its
            // AssignmentModuleID and AssignmentEnable members.
            Watch = new MainDeviceSetupWatch();
            _ipList = new List<string>();

            InitializeComponent();
            // Runs after InitializeComponent because the bindings need the combo box, text box and
            // labels to be created.
            InitializeBinding();
        }

        /// <summary>
        /// InitializeBinding
        /// </summary>
        private void InitializeBinding()
        {
            // ComboBox
            cboAssignmentEnable.InitializeEnums_Alter<EnableState>(f => f.ToString());

            // TextBox
            BizBinding.AddBindings<UserTextBox>(
                Watch.AssignmentModuleID
                , _ConstantsMain.ExprUtb
                , utbAssignmentModuleID
                , uslAssignmentModuleID
                , usTitleAssignment.Text
                , new ProviderUshort(0, 39)
                );

            // ComboBox
            BizBinding.AddBindings<ComboBox>(
                Watch.AssignmentEnable
                , _ConstantsMain.ExprCbo
                , cboAssignmentEnable
                , uslAssignmentEnable
                , usTitleAssignment.Text
                , new ProviderEnum<EnableState>(EnableState.Enable, f => _EnumModbus.ToDisplayString(f))
                );
        }
        #endregion


        #region Model
        /// <summary>
        /// Returns false when addressList holds the same addresses in the same order, so the caller
        /// can skip work. Otherwise it stores a copy, so later edits to the caller's list do not
        /// reach _ipList. The same addresses in a different order count as a change.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipList.SequenceEqual(addressList)) return false;

            _ipList = new List<string>(addressList);

            return true;
        }

        /// <summary>
        /// With no argument every stored address is applied. A retry passes only the addresses that
        /// failed last time.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var watch = this.Watch;
            var temp = ipAddrApply ?? _ipList;

            // True only when the target list leaves out some stored address, as on a retry. With
            // three stored addresses and one failed address passed in, Except yields two, so b is
            // true. On a first call temp is _ipList, so b is false.
            var b = _ipList.Except(temp).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs these UI changes on the calling thread, before the handler
                // call starts.
                new Task(() =>
                {
                    this.ubApply.Enabled = false;
                    this.usTitleReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Sends the Watch values through SetLambda to the temp devices, using GetLambda
                // for reads and the Changed diff type. The callback receives the elapsed time, the
                // batch result and whether anything changed.
                WatchableHandler.From(Alias).ApplyChangesSmart(
                    temp
                    , watch
                    , GetLambda
                    , SetLambda
                    , b
                    , (ts, result, isChanged) =>
                    {
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                        this.ubApply.Enabled = true;
                        this.ubApply.Focus();
                        this.usTitleReset.Enabled = true;
                        this.userLoading.Visible = false;

                        // When nothing changed, only the buttons and spinner are restored; no
                        // popup or refresh follows.
                        if (!isChanged) return;

                        if (result.Fail.Count > 0)
                        {
                            var popup = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent,
                            };

                            // Yes retries just result.Fail by recursion. Any other answer re-reads
                            // the same devices, so the view shows what they actually hold.
                            if (popup.ShowDialog() == DialogResult.Yes)
                            {
                                this.ApplyMany(result.Fail);
                            }
                            else
                            {
                                WatchableHandler.From(Alias).Refresh(temp, watch, GetLambda, null, true);
                            }
                        }
                        else
                        {
                            // A fully successful apply also re-reads the applied devices into
                            // Watch.
                            WatchableHandler.From(Alias).Refresh(temp, watch, GetLambda, null, true);
                        }
                    }
                    , WatchableDiffType.Changed
                    );
            }
        }

        /// <summary>
        /// Reads every stored address into Watch. Only the Refresh button is disabled while it
        /// runs.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    this.ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias).Refresh(
                    _ipList
                    , Watch
                    , GetLambda
                    , ts =>
                    {
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                        this.ubReset.Enabled = true;
                        this.ubReset.Focus();
                        this.userLoading.Visible = false;
                    }
                    , true
                    );
            }
        }

        /// <summary>
        /// Compares device values for all stored addresses against Watch, passing the header text
        /// as the last argument.
        /// </summary>
        private void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    this.ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias).Compare(
                    _ipList
                    , Watch
                    , GetLambda
                    , ts =>
                    {
                        usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                        this.ubCompare.Enabled = true;
                        this.ubCompare.Focus();
                        this.userLoading.Visible = false;
                    }
                    , usTop.Text
                    );
            }
        }

        /// <summary>
        /// Runs a command that takes no values, such as auto-assign or clear, on each device. The
        /// label passed as ctrl names the action in the change record and the status line, and it
        /// receives focus when the action finishes.
        /// </summary>
        private void DoResetMany(Control ctrl, string verb, Action<ModbusTcpClient> setter, List<string> ipAddrApply = null)
        {
            // A null control returns before any button is disabled.
            if (ctrl == null) return;

            var b = ipAddrApply ?? _ipList;

            // Same retry flag as in ApplyMany: true only when b omits some stored address.
            var c = _ipList.Except(b).Any();

            // A null label text becomes empty, so the status line still formats.
            var text = ctrl.Text ?? "";

            lock (_syncObject)
            {
                new Task(() =>
                {
                    this.ubApply.Enabled = false;
                    this.usTitleReset.Enabled = false;

                    this.userLoading.Visible = true;
                }).RunSynchronously();

                // Each device gets a one-entry change list holding the label text and the verb.
                // The setter is then run once per client.
                WatchableHandler.From(Alias).ApplyChanges(
                    b
                    , (a, d) => new List<XChangesCore>
                    {
                        new XChangesCore(null, text, null, verb)
                    }
                    , (a) => setter(a)
                    , c
                    , (ts, result, isChanged) =>
                    {
                        usBottom.Text = string.Format("{0} | #{1} | {2:HH:mm:ss} | {3:f0} ms", text, ++_count, DateTime.Now, ts.TotalMilliseconds);

                        this.ubApply.Enabled = true;
                        this.usTitleReset.Enabled = true;
                        ctrl.Focus();
                        this.userLoading.Visible = false;

                        // Unlike ApplyMany, a success here does not refresh Watch from the
                        // devices.
                        if (!isChanged) return;

                        if (result.Fail.Count > 0)
                        {
                            var popup = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent,
                            };

                            if (popup.ShowDialog() == DialogResult.Yes)
                            {
                                // The retry keeps the same label, verb and setter but targets only
                                // the failed addresses.
                                this.DoResetMany(ctrl, verb, setter, result.Fail);
                            }
                        }
                    }
                    );
            }
        }

        /// <summary>
        /// Wraps the client for the current Alias and reads the whole setup block from it.
        /// </summary>
        private StuffMainDeviceSetup GetLambda(ModbusTcpClient d)
        {
            var clone = (A2500Main)new TamperedModbus(Alias, d);

            return clone.GetMainDeviceSetup();
        }

        private void SetLambda(ModbusTcpClient d, StuffMainDeviceSetup r, List<SectionType> filter)
        {
            var clone = (A2500Main)new TamperedModbus(Alias, d);

            // Control and setup are unlocked, in this order, before any write. SetModuleIDAuto and
            // ClearModuleID do the same.
            clone.UnlockControl();
            clone.UnlockSetup();

            // filter limits which sections of r are written.
            clone.SetMainDeviceSetup(r, filter);
        }

        private void SetModuleIDAuto(ModbusTcpClient d)
        {
            var clone = (A2500Main)new TamperedModbus(Alias, d);

            clone.UnlockControl();
            clone.UnlockSetup();

            clone.SetModuleIDAuto();

            // Blocks the thread that runs the setter for 500 ms after each device's command.
            Thread.Sleep(500);
        }

        private void ClearModuleID(ModbusTcpClient d)
        {
            var clone = (A2500Main)new TamperedModbus(Alias, d);

            clone.UnlockControl();
            clone.UnlockSetup();

            clone.ClearModuleID();

            Thread.Sleep(500);
        }
        #endregion //Model


        #region Interface
        /// <summary>
        /// Selects the handler in WatchableHandler.From and the device wrapping in TamperedModbus,
        /// so it must be set before any action runs.
        /// </summary>
        public AccuraType Alias { get; set; }
        public MainDeviceSetupWatch Watch { get; set; }

        /// <summary>
        /// Setting this also shows or hides the close button, which starts hidden.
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
        #endregion //Interface


        #region Designer
        /// <summary>
        /// AssignMany replaces this list rather than changing it in place. It starts empty, so
        /// actions run before AssignMany reach no device.
        /// </summary>
        private List<string> _ipList;

        private System.ComponentModel.IContainer components = null;

        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserButtonTrail ubApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail ubReset;
        private UserLabel usBottom;
        private UserGroupPanel usTitleAssignment;
        private UserLabel uslAssignmentEnable;
        private ComboBox cboAssignmentEnable;
        private UserTextBox utbAssignmentModuleID;
        private UserLabel uslAssignmentModuleID;
        private UserGroupPanel usTitleReset;
        private UserButton ubClearModuleID;
        private UserButton ubSetModuleIDAuto;
        private UserLabel uslSetModuleIDAuto;
        private UserLabel uslClearModuleID;

        private void InitializeComponent()
        {
            this.usTitleReset = new UserGroupPanel();
            this.ubClearModuleID = new UserButton();
            this.ubSetModuleIDAuto = new UserButton();
            this.uslSetModuleIDAuto = new UserLabel();
            this.uslClearModuleID = new UserLabel();
            this.usTitleAssignment = new UserGroupPanel();
            this.uslAssignmentEnable = new UserLabel();
            this.cboAssignmentEnable = new ComboBox();
            this.utbAssignmentModuleID = new UserTextBox();
            this.uslAssignmentModuleID = new UserLabel();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.ubApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.ubReset = new UserButtonTrail();
            this.usBottom = new UserLabel();
            this.usTitleReset.SuspendLayout();
            this.usTitleAssignment.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // usTitleReset
            // 
            this.usTitleReset.Alignment = StringAlignment.Near;
            this.usTitleReset.Controls.Add(this.ubClearModuleID);
            this.usTitleReset.Controls.Add(this.ubSetModuleIDAuto);
            this.usTitleReset.Controls.Add(this.uslSetModuleIDAuto);
            this.usTitleReset.Controls.Add(this.uslClearModuleID);
            this.usTitleReset.FontTitle = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleReset.LineAlignment = StringAlignment.Near;
            this.usTitleReset.Location = new Point(12, 108);
            this.usTitleReset.Margin = new Padding(5);
            this.usTitleReset.Name = "usTitleReset";
            this.usTitleReset.Padding = new Padding(9, 7, 5, 0);
            this.usTitleReset.Size = new Size(516, 64);
            this.usTitleReset.TabIndex = 5;
            this.usTitleReset.Title = "Module ID Assignment";
            // 
            // ubClearModuleID
            // 
            this.ubClearModuleID.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClearModuleID.BackColor = Color.White;
            this.ubClearModuleID.BorderCorner = 8;
            this.ubClearModuleID.Font = new Font("Segoe UI", 9F);
            this.ubClearModuleID.Location = new Point(427, 33);
            this.ubClearModuleID.Name = "ubClearModuleID";
            this.ubClearModuleID.Size = new Size(80, 22);
            this.ubClearModuleID.TabIndex = 3;
            this.ubClearModuleID.TabStop = false;
            this.ubClearModuleID.Text = "Clear";
            this.ubClearModuleID.UseMnemonic = false;
            this.ubClearModuleID.Click += new EventHandler(this.UbClearModuleID_Click);
            // 
            // ubSetModuleIDAuto
            // 
            this.ubSetModuleIDAuto.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubSetModuleIDAuto.BackColor = Color.White;
            this.ubSetModuleIDAuto.BorderCorner = 8;
            this.ubSetModuleIDAuto.Font = new Font("Segoe UI", 9F);
            this.ubSetModuleIDAuto.Location = new Point(169, 33);
            this.ubSetModuleIDAuto.Name = "ubSetModuleIDAuto";
            this.ubSetModuleIDAuto.Size = new Size(80, 22);
            this.ubSetModuleIDAuto.TabIndex = 1;
            this.ubSetModuleIDAuto.TabStop = false;
            this.ubSetModuleIDAuto.Text = "Assign";
            this.ubSetModuleIDAuto.UseMnemonic = false;
            this.ubSetModuleIDAuto.Click += new EventHandler(this.UbSetModuleIDAuto_Click);
            // 
            // uslSetModuleIDAuto
            // 
            this.uslSetModuleIDAuto.Alignment = StringAlignment.Near;
            this.uslSetModuleIDAuto.AllowNarrowSetWidth = true;
            this.uslSetModuleIDAuto.BackColor = Color.FromArgb(235, 240, 247);
            this.uslSetModuleIDAuto.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslSetModuleIDAuto.Font = new Font("Segoe UI", 9F);
            this.uslSetModuleIDAuto.ForeColor = Color.FromArgb(34, 41, 59);
            this.uslSetModuleIDAuto.Location = new Point(9, 33);
            this.uslSetModuleIDAuto.Margin = new Padding(0);
            this.uslSetModuleIDAuto.MaximumRatio = 0.95F;
            this.uslSetModuleIDAuto.Name = "uslSetModuleIDAuto";
            this.uslSetModuleIDAuto.Padding = new Padding(1, 0, 0, 0);
            this.uslSetModuleIDAuto.Size = new Size(160, 22);
            this.uslSetModuleIDAuto.TabIndex = 0;
            this.uslSetModuleIDAuto.Text = "Module ID Auto Assignment";
            // 
            // uslClearModuleID
            // 
            this.uslClearModuleID.Alignment = StringAlignment.Near;
            this.uslClearModuleID.AllowNarrowSetWidth = true;
            this.uslClearModuleID.BackColor = Color.FromArgb(235, 240, 247);
            this.uslClearModuleID.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslClearModuleID.Font = new Font("Segoe UI", 9F);
            this.uslClearModuleID.ForeColor = Color.FromArgb(34, 41, 59);
            this.uslClearModuleID.Location = new Point(267, 33);
            this.uslClearModuleID.Margin = new Padding(0);
            this.uslClearModuleID.MaximumRatio = 0.95F;
            this.uslClearModuleID.Name = "uslClearModuleID";
            this.uslClearModuleID.Padding = new Padding(1, 0, 0, 0);
            this.uslClearModuleID.Size = new Size(160, 22);
            this.uslClearModuleID.TabIndex = 2;
            this.uslClearModuleID.Text = "Module ID Clear";
            // 
            // usTitleAssignment
            // 
            this.usTitleAssignment.Alignment = StringAlignment.Near;
            this.usTitleAssignment.Controls.Add(this.uslAssignmentEnable);
            this.usTitleAssignment.Controls.Add(this.cboAssignmentEnable);
            this.usTitleAssignment.Controls.Add(this.utbAssignmentModuleID);
            this.usTitleAssignment.Controls.Add(this.uslAssignmentModuleID);
            this.usTitleAssignment.FontTitle = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleAssignment.LineAlignment = StringAlignment.Near;
            this.usTitleAssignment.Location = new Point(12, 34);
            this.usTitleAssignment.Margin = new Padding(5);
            this.usTitleAssignment.Name = "usTitleAssignment";
            this.usTitleAssignment.Padding = new Padding(9, 7, 5, 0);
            this.usTitleAssignment.Size = new Size(516, 64);
            this.usTitleAssignment.TabIndex = 4;
            this.usTitleAssignment.Title = "Main CM Assignment";
            // 
            // uslAssignmentEnable
            // 
            this.uslAssignmentEnable.Alignment = StringAlignment.Near;
            this.uslAssignmentEnable.AllowNarrowSetWidth = true;
            this.uslAssignmentEnable.BackColor = Color.FromArgb(235, 240, 247);
            this.uslAssignmentEnable.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslAssignmentEnable.Location = new Point(9, 33);
            this.uslAssignmentEnable.Margin = new Padding(0);
            this.uslAssignmentEnable.MaximumRatio = 0.95F;
            this.uslAssignmentEnable.Name = "uslAssignmentEnable";
            this.uslAssignmentEnable.Padding = new Padding(1, 0, 0, 0);
            this.uslAssignmentEnable.Size = new Size(160, 22);
            this.uslAssignmentEnable.TabIndex = 0;
            this.uslAssignmentEnable.Text = "Main CM Assignment";
            // 
            // cboAssignmentEnable
            // 
            this.cboAssignmentEnable.BackColor = SystemColors.Window;
            this.cboAssignmentEnable.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboAssignmentEnable.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAssignmentEnable.FlatStyle = FlatStyle.System;
            this.cboAssignmentEnable.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboAssignmentEnable.FormattingEnabled = true;
            this.cboAssignmentEnable.ItemHeight = 16;
            this.cboAssignmentEnable.Location = new Point(169, 33);
            this.cboAssignmentEnable.Margin = new Padding(0);
            this.cboAssignmentEnable.Name = "cboAssignmentEnable";
            this.cboAssignmentEnable.Size = new Size(80, 22);
            this.cboAssignmentEnable.TabIndex = 1;
            // 
            // utbAssignmentModuleID
            // 
            this.utbAssignmentModuleID.Alignment = StringAlignment.Far;
            this.utbAssignmentModuleID.BackColor = SystemColors.Window;
            this.utbAssignmentModuleID.DefaultText = "";
            this.utbAssignmentModuleID.EditingTextBoxOffset = new Point(0, 1);
            this.utbAssignmentModuleID.Location = new Point(427, 33);
            this.utbAssignmentModuleID.Margin = new Padding(0);
            this.utbAssignmentModuleID.Name = "utbAssignmentModuleID";
            this.utbAssignmentModuleID.ReadOnly = false;
            this.utbAssignmentModuleID.Shape = UserTextBox.ShapeType.Solid;
            this.utbAssignmentModuleID.Size = new Size(80, 22);
            this.utbAssignmentModuleID.TabIndex = 3;
            // 
            // uslAssignmentModuleID
            // 
            this.uslAssignmentModuleID.Alignment = StringAlignment.Near;
            this.uslAssignmentModuleID.AllowNarrowSetWidth = true;
            this.uslAssignmentModuleID.BackColor = Color.FromArgb(235, 240, 247);
            this.uslAssignmentModuleID.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslAssignmentModuleID.Location = new Point(267, 33);
            this.uslAssignmentModuleID.Margin = new Padding(0);
            this.uslAssignmentModuleID.MaximumRatio = 0.95F;
            this.uslAssignmentModuleID.Name = "uslAssignmentModuleID";
            this.uslAssignmentModuleID.Padding = new Padding(1, 0, 0, 0);
            this.uslAssignmentModuleID.Size = new Size(160, 22);
            this.uslAssignmentModuleID.TabIndex = 2;
            this.uslAssignmentModuleID.Text = "Main A2550CM[Z] ID";
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(530, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 158);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 158);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(521, 4);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Device Setup — Main";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 182);
            this.pBottom.Margin = new Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(540, 48);
            this.pBottom.TabIndex = 6;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new Padding(0);
            this.ubApply.Location = new Point(392, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new Size(65, 22);
            this.ubApply.TabIndex = 2;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new EventHandler(this.UbApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(364, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new Padding(0);
            this.ubCompare.Location = new Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new EventHandler(this.UbCompare_Click);
            // 
            // ubReset
            // 
            this.ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new Padding(0);
            this.ubReset.Location = new Point(463, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new Size(65, 22);
            this.ubReset.TabIndex = 3;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new EventHandler(this.UbReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(516, 15);
            this.usBottom.TabIndex = 4;
            // 
            // MainDeviceSetupView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usTitleReset);
            this.Controls.Add(this.usTitleAssignment);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "MainDeviceSetupView";
            this.Size = new Size(540, 230);
            this.usTitleReset.ResumeLayout(false);
            this.usTitleAssignment.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region UserButton_Event
        /// <summary>
        /// Applies only after the warning is confirmed with Yes and the password check returns OK.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e)
        {
            // Warning
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
            {
                return;
            }

            // Password
            if (MessageBox2.CheckPassword() != DialogResult.OK)
            {
                return;
            }
            
            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        /// <summary>
        /// Closing only happens when the parent is a Panel; in any other parent the click does
        /// nothing. The control is removed from the panel before it is disposed.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var pPopup = this.Parent as Panel;
                if (pPopup == null) return;

                pPopup.Controls.Remove(this);

                this.Dispose();
            }
        }

        /// <summary>
        /// Uses the ShowWarning(true) form of the warning, then the same password check as Apply.
        /// </summary>
        private void UbSetModuleIDAuto_Click(object sender, EventArgs e)
        {
            // Warning
            var confirm = MessageBox2.ShowWarning(true);
            if (confirm != DialogResult.Yes)
            {
                return;
            }

            // Password
            if (MessageBox2.CheckPassword() != DialogResult.OK)
            {
                return;
            }

            // The label, not the button, is passed, so its text becomes the change label and the
            // status prefix.
            DoResetMany(this.uslSetModuleIDAuto, Verb_Assign, SetModuleIDAuto);
        }

        private void UbClearModuleID_Click(object sender, EventArgs e)
        {
            // Warning
            var confirm = MessageBox2.ShowWarning(true);
            if (confirm != DialogResult.Yes)
            {
                return;
            }

            // Password
            if (MessageBox2.CheckPassword() != DialogResult.OK)
            {
                return;
            }

            // Same flow as auto-assign, but with the Clear verb and ClearModuleID as the
            // per-device command.
            DoResetMany(this.uslClearModuleID, Verb_Clear, ClearModuleID);
        }
        #endregion //UserButton_Event
        #endregion //Designer


        #region Method
        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Follows the standard designer pattern: the container's components are disposed
            // before the base control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion //Method
    }
}
