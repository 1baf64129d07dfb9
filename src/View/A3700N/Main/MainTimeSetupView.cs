/*
 * A WinForms panel that reads, edits, writes and compares the main clock setup (UTC time, local
 * time, timezone offset) across a list of device addresses over Modbus TCP. The three text boxes
 * are bound to a shared watch model, and each button hands that model plus the address list to
 * WatchableHandler along with GetLambda and SetLambda, which open an A3700NMain session per
 * client. Each operation disables its button and shows a spinner, then in its completion callback
 * restores them and writes a status line. When a write fails for some addresses, the user may
 * retry just those addresses.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;
// The clock setup has the A2500 register layout (LanvoNix.Modbus.A2500.Main.BizMainTimeSetup).
using StuffMainTimeSetup = LanvoNix.Modbus.A2500.Main.StuffMainTimeSetup;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Main
{
    [ToolboxItem(false)]
    public class MainTimeSetupView : UserControl, IPollableAlias, IPollable, IReporterAlias
    {
        private readonly object _syncObject;

        private readonly ProviderDateTime _convUtc;
        private readonly ProviderDateTimeUtc _convLocal;
        /// <summary>
        /// Run counter shared by Apply, Synchronize, Refresh and Compare; each completion
        /// pre-increments it for the "#n" in the status line.
        /// </summary>
        private int _count;

        /// <summary>
        /// Model bound to the three text boxes; every read, write and compare goes through this
        /// single instance.
        /// </summary>
        private readonly MainTimeSetupWatch _watch;

        public DaldadexType Alias { get; set; }

        /// <summary>
        /// Target addresses; replaced wholesale by AssignMany, never mutated in place.
        /// </summary>
        private List<string> _ipList;

        private bool _isUserDisposable;

        #region EVENT

        public event EventHandler<SharedAliasEventArgs> OnReporting;

        #endregion EVENT

        #region PROPERTY

        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            // The close button starts hidden, so only hosts that set this to true let the user
            // remove the panel.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        #endregion PROPERTY

        #region CONSTRUCTOR

        public MainTimeSetupView()
        {
            _watch = new MainTimeSetupWatch();

            _convUtc = new ProviderDateTime("yyyy-MM-dd HH:mm:ss");
            _convLocal = new ProviderDateTimeUtc("yyyy-MM-dd HH:mm:ss");

            _syncObject = new object();

            _ipList = new List<string>();

            InitializeComponent();
            InitializeBinding();
        }

        #endregion CONSTRUCTOR

        #region METHOD => PRIVATE

        private void InitializeBinding()
        {
            // Shared binding template: the box text follows each item's Parameter and its back
            // colour follows the item's BackColor.
            var commons = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false)
            };

            // Both date boxes use the format "yyyy-MM-dd HH:mm:ss", so a value such as 2000-01-02
            // 03:04:05 must be typed exactly that way.
            BizBinding.AddBindings(_watch.SystemUtc, commons, utbSystemUtc, uslSystemUtc, paramConverter: _convUtc);
            BizBinding.AddBindings(_watch.SystemTimeLocal, commons, utbSystemLocal, uslSystemLocal, paramConverter: _convLocal);
            BizBinding.AddBindings(_watch.TimezoneOffset, commons, utbTimezoneOffset, uslTimezoneOffset, paramConverter: new ProviderShort(-720, 840, 540));
        }

        #endregion METHOD => PRIVATE

        #region METHOD => PUBLIC

        /// <summary>
        /// SequenceEqual is order-sensitive, so ["a","b"] after ["b","a"] still counts as a change
        /// and returns true. Returning false lets the caller skip work when nothing changed.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipList.SequenceEqual(addressList))
                return false;

            // Copied so later edits to the caller's list cannot change the targets.
            _ipList = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// With no argument all addresses are written; a retry passes only the failed ones.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var watch = _watch;
            var temp = ipAddrApply ?? _ipList;
            // True only when a subset is targeted: with _ipList {A,B,C} and a retry for {B},
            // Except leaves {A,C} so more is true; with the default list Except is empty and more
            // is false.
            var more = _ipList.Except(temp).Any();

            // Serialises starting an operation against UbClose_Click, which disposes the control
            // under the same lock.
            lock (_syncObject)
            {
                // RunSynchronously executes the delegate before the call below, so the button is
                // disabled and the spinner shown before the write starts.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias, 0).ApplyChangesSmart<StuffMainTimeSetup, SectionType>(temp, watch, GetLambda, SetLambda, more, (ts, result, isChanged) =>
                {
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubApply.Enabled = true;
                    ubApply.Focus();

                    userLoading.Visible = false;

                    // Nothing was written, so there is nothing to retry, refresh or report.
                    if (!isChanged)
                        return;

                    if (result.Fail.Count > 0)
                    {
                        var pop = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };

                        if (pop.ShowDialog() == DialogResult.Yes)
                        {
                            // Recurses with only the failed addresses; the refresh and report
                            // after that retry then cover just that subset.
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            // On declining a retry the targeted devices are re-read so the boxes
                            // show their real values, and listeners receive only the successful
                            // addresses.
                            WatchableHandler.From(Alias, 0).Refresh<StuffMainTimeSetup>(temp, watch, GetLambda, null, true);
                            OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, SharedCategory.MainTimeOffset, result.Successful));
                        }
                    }
                    else
                    {
                        WatchableHandler.From(Alias, 0).Refresh<StuffMainTimeSetup>(temp, watch, GetLambda, null, true);
                        OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, SharedCategory.MainTimeOffset, result.Successful));
                    }
                }, WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Same flow as ApplyMany but with no bound values: the caller's setLambda performs the
        /// device action, and no OnReporting event is raised.
        /// </summary>
        private void SynchronizeMany(OnSetData setLambda, List<string> ipAddrApply = null)
        {
            // Label and button texts are captured first; they name the single change entry and the
            // status line.
            var vName = uslUtcSync.Text;
            var vAction = usUtcSync.Text;
            var watch = _watch;
            var temp = ipAddrApply ?? _ipList;
            var more = _ipList.Except(temp).Any();

            lock (_syncObject)
            {
                new Task(() =>
                {
                    usUtcSync.Enabled = false;
                    usTitleDemo.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Supplies a single change record for every client, built from the captured label
                // and button texts.
                OnGetChanges reg = (client, parsers) => new[] { new XChangesCore(null, vName, null, vAction) }.ToList();

                WatchableHandler.From(Alias, 0).ApplyChanges(temp, reg, setLambda, more, (ts, result, isChanged) =>
                {
                    usBottom.Text = string.Format("{0} | #{1} | {2:HH:mm:ss} | {3:f0} ms", vAction, ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usTitleDemo.Enabled = true;
                    usUtcSync.Enabled = true;
                    usUtcSync.Focus();

                    userLoading.Visible = false;

                    if (!isChanged)
                        return;

                    if (result.Fail.Count > 0)
                    {
                        var pop = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };

                        if (pop.ShowDialog() == DialogResult.Yes)
                        {
                            SynchronizeMany(setLambda, result.Fail);
                        }
                        else
                        {
                            // After a declined retry or a full success the devices are re-read so
                            // the boxes reflect the new clock.
                            WatchableHandler.From(Alias, 0).Refresh<StuffMainTimeSetup>(temp, watch, GetLambda, null, true);
                        }
                    }
                    else
                    {
                        WatchableHandler.From(Alias, 0).Refresh<StuffMainTimeSetup>(temp, watch, GetLambda, null, true);
                    }
                });
            }
        }

        /// <summary>
        /// Reads every address in _ipList into the watch model; the spinner and button are restored
        /// only in the callback.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    ubApply.Focus();
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias, 0).Refresh<StuffMainTimeSetup>(_ipList, _watch, GetLambda, (ts) =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubReset.Enabled = true;
                    ubReset.Focus();
                    userLoading.Visible = false;
                }, true);
            }
        }

        /// <summary>
        /// Reads every address and compares it against the watch model; the panel title is passed
        /// along with the comparison.
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias, 0).Compare<StuffMainTimeSetup>(_ipList, _watch, GetLambda, (ts) =>
                {
                    usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        /// <summary>
        /// Per-client reader used by Refresh, Compare and ApplyChangesSmart; the A3700NMain view of
        /// TamperedModbus does the register read.
        /// </summary>
        private StuffMainTimeSetup GetLambda(ModbusTcpClient d)
        {
            A3700NMain ip = new TamperedModbus(Alias, d);
            return ip.GetMainTimeSetup();
        }

        /// <summary>
        /// Per-client writer for ApplyMany. Both unlock calls run before the write, control first
        /// and then setup.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffMainTimeSetup r, List<SectionType> filter)
        {
            A3700NMain ip = new TamperedModbus(Alias, d);

            ip.UnlockControl();
            ip.UnlockSetup();

            ip.SetMainTimeSetup(r);
        }

        /// <summary>
        /// Writer for the Synchronize button; it takes no values from the text boxes and calls
        /// SetMainTimeSetupWithUtc after the same two unlocks.
        /// </summary>
        private void SetLambdaUtc(ModbusTcpClient d)
        {
            A3700NMain ip = new TamperedModbus(Alias, d);

            ip.UnlockControl();
            ip.UnlockSetup();

            ip.SetMainTimeSetupWithUtc();
        }

        /// <summary>
        /// Writes only after the user confirms the warning with Yes and then passes the password
        /// check; any other answer leaves the devices untouched.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (MessageBox2.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        /// <summary>
        /// Same two-step confirmation as Apply before the UTC synchronisation runs.
        /// </summary>
        private void UbUtcSync_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (MessageBox2.CheckPassword() != DialogResult.OK)
                return;

            SynchronizeMany(SetLambdaUtc);
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Only a Panel host can have this panel removed; under any other parent the click does
            // nothing.
            if (!(Parent is Panel parent))
                return;

            // Removal and disposal happen under the same lock that guards starting an operation,
            // so they never overlap the start of one.
            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        #endregion METHOD => PUBLIC

        #region DISPOSE

        /// <summary>
        /// Disposes the designer container, then lets the base class release the control and its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion DISPOSE

        #region COMPONENT
        private IContainer components = null;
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
        private UserTextBox utbSystemUtc;
        private UserTextBox utbSystemLocal;
        private UserTextBox utbTimezoneOffset;
        private UserLabel uslTimezoneOffset;
        private UserLabel uslSystemLocal;
        private UserLabel uslSystemUtc;
        private UserGroupPanel usTitleDemo;
        private UserButton usUtcSync;
        private UserLabel uslUtcSync;
        private UserGroupLabel usTitleVoltage;

        private void InitializeComponent()
        {
            this.usTitleDemo = new LanvoNix.Presentation.UserGroupPanel();
            this.usUtcSync = new LanvoNix.Presentation.UserButton();
            this.uslUtcSync = new LanvoNix.Presentation.UserLabel();
            this.uslSystemUtc = new LanvoNix.Presentation.UserLabel();
            this.uslSystemLocal = new LanvoNix.Presentation.UserLabel();
            this.utbTimezoneOffset = new LanvoNix.Presentation.UserTextBox();
            this.uslTimezoneOffset = new LanvoNix.Presentation.UserLabel();
            this.utbSystemUtc = new LanvoNix.Presentation.UserTextBox();
            this.utbSystemLocal = new LanvoNix.Presentation.UserTextBox();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.ubApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.usTitleVoltage = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleDemo.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // usTitleDemo
            // 
            this.usTitleDemo.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDemo.Controls.Add(this.usUtcSync);
            this.usTitleDemo.Controls.Add(this.uslUtcSync);
            this.usTitleDemo.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDemo.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDemo.Location = new System.Drawing.Point(12, 133);
            this.usTitleDemo.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDemo.Name = "usTitleDemo";
            this.usTitleDemo.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDemo.Size = new System.Drawing.Size(516, 64);
            this.usTitleDemo.TabIndex = 11;
            this.usTitleDemo.Title = "System Time Synchronization";
            // 
            // usUtcSync
            // 
            this.usUtcSync.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usUtcSync.BackColor = System.Drawing.Color.White;
            this.usUtcSync.BorderCorner = 8;
            this.usUtcSync.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usUtcSync.Location = new System.Drawing.Point(149, 33);
            this.usUtcSync.Name = "usUtcSync";
            this.usUtcSync.Size = new System.Drawing.Size(100, 22);
            this.usUtcSync.TabIndex = 1;
            this.usUtcSync.TabStop = false;
            this.usUtcSync.Text = "Synchronize";
            this.usUtcSync.UseMnemonic = false;
            this.usUtcSync.Click += new System.EventHandler(this.UbUtcSync_Click);
            // 
            // uslUtcSync
            // 
            this.uslUtcSync.Alignment = System.Drawing.StringAlignment.Near;
            this.uslUtcSync.AllowNarrowSetWidth = true;
            this.uslUtcSync.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslUtcSync.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslUtcSync.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslUtcSync.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.uslUtcSync.Location = new System.Drawing.Point(9, 33);
            this.uslUtcSync.Margin = new System.Windows.Forms.Padding(0);
            this.uslUtcSync.MaximumRatio = 0.95F;
            this.uslUtcSync.Name = "uslUtcSync";
            this.uslUtcSync.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslUtcSync.Size = new System.Drawing.Size(140, 22);
            this.uslUtcSync.TabIndex = 0;
            this.uslUtcSync.Text = "Current UTC";
            // 
            // uslSystemUtc
            // 
            this.uslSystemUtc.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSystemUtc.AllowNarrowSetWidth = true;
            this.uslSystemUtc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSystemUtc.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSystemUtc.Location = new System.Drawing.Point(279, 67);
            this.uslSystemUtc.Margin = new System.Windows.Forms.Padding(0);
            this.uslSystemUtc.MaximumRatio = 0.95F;
            this.uslSystemUtc.Name = "uslSystemUtc";
            this.uslSystemUtc.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSystemUtc.Size = new System.Drawing.Size(115, 22);
            this.uslSystemUtc.TabIndex = 7;
            this.uslSystemUtc.Text = "System Time (UTC)";
            // 
            // uslSystemLocal
            // 
            this.uslSystemLocal.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSystemLocal.AllowNarrowSetWidth = true;
            this.uslSystemLocal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSystemLocal.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSystemLocal.Location = new System.Drawing.Point(21, 67);
            this.uslSystemLocal.Margin = new System.Windows.Forms.Padding(0);
            this.uslSystemLocal.MaximumRatio = 0.95F;
            this.uslSystemLocal.Name = "uslSystemLocal";
            this.uslSystemLocal.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSystemLocal.Size = new System.Drawing.Size(115, 24);
            this.uslSystemLocal.TabIndex = 5;
            this.uslSystemLocal.Text = "System Time (Local)";
            // 
            // utbTimezoneOffset
            // 
            this.utbTimezoneOffset.Alignment = System.Drawing.StringAlignment.Far;
            this.utbTimezoneOffset.BackColor = System.Drawing.SystemColors.Window;
            this.utbTimezoneOffset.DefaultText = "";
            this.utbTimezoneOffset.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbTimezoneOffset.Location = new System.Drawing.Point(136, 92);
            this.utbTimezoneOffset.Margin = new System.Windows.Forms.Padding(0);
            this.utbTimezoneOffset.Name = "utbTimezoneOffset";
            this.utbTimezoneOffset.ReadOnly = false;
            this.utbTimezoneOffset.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbTimezoneOffset.Size = new System.Drawing.Size(125, 22);
            this.utbTimezoneOffset.TabIndex = 10;
            // 
            // uslTimezoneOffset
            // 
            this.uslTimezoneOffset.Alignment = System.Drawing.StringAlignment.Near;
            this.uslTimezoneOffset.AllowNarrowSetWidth = true;
            this.uslTimezoneOffset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslTimezoneOffset.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslTimezoneOffset.Location = new System.Drawing.Point(21, 92);
            this.uslTimezoneOffset.Margin = new System.Windows.Forms.Padding(0);
            this.uslTimezoneOffset.MaximumRatio = 0.95F;
            this.uslTimezoneOffset.Name = "uslTimezoneOffset";
            this.uslTimezoneOffset.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslTimezoneOffset.Size = new System.Drawing.Size(115, 22);
            this.uslTimezoneOffset.TabIndex = 9;
            this.uslTimezoneOffset.Text = "Timezone Offset [min]";
            // 
            // utbSystemUtc
            // 
            this.utbSystemUtc.BackColor = System.Drawing.SystemColors.Window;
            this.utbSystemUtc.DefaultText = "";
            this.utbSystemUtc.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSystemUtc.Location = new System.Drawing.Point(394, 67);
            this.utbSystemUtc.Margin = new System.Windows.Forms.Padding(0);
            this.utbSystemUtc.Name = "utbSystemUtc";
            this.utbSystemUtc.ReadOnly = false;
            this.utbSystemUtc.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSystemUtc.Size = new System.Drawing.Size(125, 22);
            this.utbSystemUtc.TabIndex = 8;
            // 
            // utbSystemLocal
            // 
            this.utbSystemLocal.BackColor = System.Drawing.SystemColors.Window;
            this.utbSystemLocal.DefaultText = "";
            this.utbSystemLocal.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSystemLocal.Location = new System.Drawing.Point(136, 67);
            this.utbSystemLocal.Margin = new System.Windows.Forms.Padding(0);
            this.utbSystemLocal.Name = "utbSystemLocal";
            this.utbSystemLocal.ReadOnly = false;
            this.utbSystemLocal.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSystemLocal.Size = new System.Drawing.Size(125, 22);
            this.utbSystemLocal.TabIndex = 6;
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 183);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 183);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(521, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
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
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "System Time Setup — Main";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 207);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 12;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubApply.Location = new System.Drawing.Point(392, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(65, 22);
            this.ubApply.TabIndex = 2;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new System.EventHandler(this.UbApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(364, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(463, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 3;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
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
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(516, 15);
            this.usBottom.TabIndex = 4;
            // 
            // usTitleVoltage
            // 
            this.usTitleVoltage.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVoltage.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage.Location = new System.Drawing.Point(12, 34);
            this.usTitleVoltage.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVoltage.Name = "usTitleVoltage";
            this.usTitleVoltage.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVoltage.Size = new System.Drawing.Size(516, 89);
            this.usTitleVoltage.TabIndex = 4;
            this.usTitleVoltage.Text = "System Time Setup";
            // 
            // MainTimeSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usTitleDemo);
            this.Controls.Add(this.uslSystemUtc);
            this.Controls.Add(this.uslSystemLocal);
            this.Controls.Add(this.utbTimezoneOffset);
            this.Controls.Add(this.uslTimezoneOffset);
            this.Controls.Add(this.utbSystemUtc);
            this.Controls.Add(this.utbSystemLocal);
            this.Controls.Add(this.usTitleVoltage);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainTimeSetupView";
            this.Size = new System.Drawing.Size(540, 255);
            this.usTitleDemo.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion COMPONENT
    }
}
