/*
 * Edits the event settings of a list of A2750LM devices over Modbus RTU: eleven event-enable flags
 * and two deadband values. InitializeBinding ties each toggle button or text box to a member of
 * the shared Watch object through BizBinding, with providers converting between control values and
 * device values. The address list set by AssignMany feeds ApplyMany, RefreshMany and CompareMany.
 * Each of these disables its button, shows the spinner, and hands the list, Watch and the
 * GetLambda/SetLambda delegates to WatchableHandlerRtu. Each callback writes a timing line to the
 * footer and re-enables the button. After an apply with failures, the user can retry only the
 * failed addresses; otherwise the view re-reads every device.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2750LM.Setup;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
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

// ReSharper disable ArrangeObjectCreationWhenTypeEvident

namespace LanvoNix.View.A2750LM.Setup
{
    [ToolboxItem(false)]
    public class LMainEventSetupView : UserControl, IPollableRtu, IView<StuffLMainEventSetup, LMainEventSetupWatch>
    {
        /// <summary>
        /// Running counter shown as "#n" in the footer; apply, refresh and compare share it and
        /// pre-increment it in their callbacks, so the first completed operation shows #1.
        /// </summary>
        private int _count;
        /// <summary>
        /// Addresses that every batch operation targets; starts empty and is replaced wholesale by
        /// either AssignMany overload.
        /// </summary>
        private List<String> _addrList = new List<String>();

        /// <summary>
        /// Held while each batch operation is started and while the close button removes and
        /// disposes the view, so these steps do not interleave.
        /// </summary>
        private readonly object _syncObject = new object();

        private bool _isUserDisposable;
        /// <summary>
        /// The setter also shows or hides the close button, which starts hidden, so the user can
        /// only close a view that has been marked disposable.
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
        /// InitializeBinding reads members of the Watch instance present at construction, so a
        /// Watch assigned later is not bound to the controls.
        /// </summary>
        public LMainEventSetupWatch Watch { get; set; } = new LMainEventSetupWatch();

        public LMainEventSetupView()
        {
            // Must run before InitializeBinding, because the bindings take the control fields that
            // InitializeComponent creates; before that they are null.
            InitializeComponent();
            InitializeBinding();
        }

        /// <summary>
        /// Binds each of the eleven enable flags to a toggle button and its label through
        /// ExprToggle, and the two deadbands to text boxes through ExprUtb. Every binding receives
        /// the Event Enable group title, including the two deadband bindings.
        /// </summary>
        protected void InitializeBinding()
        {
            // One converter instance serves all eleven toggles: ToEnableState turns a button state
            // into a device value and ToCheckState does the reverse.
            ProviderViaMethod provider_cs_toggle = new ProviderViaMethod(ToEnableState, ToCheckState);
            // One provider instance is shared by both deadband text boxes, so both fields use the
            // same conversion settings.
            var provider_exp_user_2_20 = new ProviderUshortExponent(1, 400, 2, 20);

            BizBinding.AddBindings(Watch.EventEnable_System,
                                   _ConstantsA2750LM.ExprToggle,
                                   ubEventEnableSystem,
                                   usEventEnableSystem,
                                   usTitleEventEnable.Text,
                                   provider_cs_toggle);

            BizBinding.AddBindings(Watch.EventEnable_ControlLogic,
                                   _ConstantsA2750LM.ExprToggle,
                                   ubEventEnableControlLogic,
                                   usEventEnableControlLogic,
                                   usTitleEventEnable.Text,
                                   provider_cs_toggle);

            BizBinding.AddBindings(Watch.EventEnable_Communication,
                                   _ConstantsA2750LM.ExprToggle,
                                   ubEventEnableCommunication,
                                   usEventEnableCommunication,
                                   usTitleEventEnable.Text,
                                   provider_cs_toggle);

            BizBinding.AddBindings(Watch.EventEnable_ModuleManagement,
                                   _ConstantsA2750LM.ExprToggle,
                                   ubEventEnableModuleManagement,
                                   usEventEnableModuleManagement,
                                   usTitleEventEnable.Text,
                                   provider_cs_toggle);

            BizBinding.AddBindings(Watch.EventEnable_SetupChange,
                                   _ConstantsA2750LM.ExprToggle,
                                   ubEventEnableSetupChange,
                                   usEventEnableSetupChange,
                                   usTitleEventEnable.Text,
                                   provider_cs_toggle);

            BizBinding.AddBindings(Watch.EventEnable_LMDI,
                                   _ConstantsA2750LM.ExprToggle,
                                   ubEventEnableLMDI,
                                   usEventEnableLMDI,
                                   usTitleEventEnable.Text,
                                   provider_cs_toggle);

            BizBinding.AddBindings(Watch.EventEnable_LMDO,
                                   _ConstantsA2750LM.ExprToggle,
                                   ubEventEnableLMDO,
                                   usEventEnableLMDO,
                                   usTitleEventEnable.Text,
                                   provider_cs_toggle);

            BizBinding.AddBindings(Watch.EventEnable_DI,
                                   _ConstantsA2750LM.ExprToggle,
                                   ubEventEnableDI,
                                   usEventEnableDI,
                                   usTitleEventEnable.Text,
                                   provider_cs_toggle);

            BizBinding.AddBindings(Watch.EventEnable_DO,
                                   _ConstantsA2750LM.ExprToggle,
                                   ubEventEnableDO,
                                   usEventEnableDO,
                                   usTitleEventEnable.Text,
                                   provider_cs_toggle);

            BizBinding.AddBindings(Watch.EventEnable_AI,
                                   _ConstantsA2750LM.ExprToggle,
                                   ubEventEnableAI,
                                   usEventEnableAI,
                                   usTitleEventEnable.Text,
                                   provider_cs_toggle);

            BizBinding.AddBindings(Watch.EventEnable_AO,
                                   _ConstantsA2750LM.ExprToggle,
                                   ubEventEnableAO,
                                   usEventEnableAO,
                                   usTitleEventEnable.Text,
                                   provider_cs_toggle);

            BizBinding.AddBindings(Watch.EventDeadBandAI,
                                   _ConstantsA2750LM.ExprUtb,
                                   utbEventDeadBandAI,
                                   usEventDeadBandAI,
                                   usTitleEventEnable.Text,
                                   provider_exp_user_2_20);

            BizBinding.AddBindings(Watch.EventDeadBandAO,
                                   _ConstantsA2750LM.ExprUtb,
                                   utbEventDeadBandAO,
                                   usEventDeadBandAO,
                                   usTitleEventEnable.Text,
                                   provider_exp_user_2_20);
        }

        /// <summary>
        /// An EnableState of Enable gives Checked, and any other EnableState gives Unchecked.
        /// Anything that is not an EnableState, null included, gives Indeterminate. For example,
        /// Disable maps to Unchecked.
        /// </summary>
        internal static object ToCheckState(object e)
        {
            if (!(e is EnableState)) return CheckState.Indeterminate;
            return ((EnableState)e == EnableState.Enable) ? CheckState.Checked : CheckState.Unchecked;
        }

        /// <summary>
        /// Inverse of ToCheckState: Unchecked gives Disable and Checked gives Enable.
        /// Indeterminate, or any value that is not a CheckState, gives DBNull.Value, so no enable
        /// state is invented for an unknown button state.
        /// </summary>
        internal static object ToEnableState(object e)
        {
            if (!(e is CheckState)) return DBNull.Value;
            switch ((CheckState)e)
            {
                case CheckState.Unchecked:
                    return EnableState.Disable;
                case CheckState.Checked:
                    return EnableState.Enable;
                default:
                    return DBNull.Value;
            }
        }

        /// <summary>
        /// The single deviceAddress argument is not used. This returns false when the list matches
        /// the current one element by element in order, and otherwise stores a copy and returns
        /// true. Because the comparison is order-sensitive, [1,2] replacing [2,1] counts as a
        /// change.
        /// </summary>
        public bool AssignMany(String deviceAddress, List<String> deviceAddresses)
        {
            if (_addrList.SequenceEqual(deviceAddresses)) return false;
            {
                _addrList = new List<string>(deviceAddresses);
                return true;
            }
        }
        /// <summary>
        /// Stores the caller's list object itself rather than a copy, so later edits to that list
        /// by the caller change what the batch operations target.
        /// </summary>
        public void AssignMany(List<String> deviceAddresses)
        {
            _addrList = deviceAddresses;
        }

        /// <summary>
        /// A null argument targets the full current list; the retry path passes only the failed
        /// addresses. distinctAddrChanged is true when some stored address is absent from the
        /// target. For example, stored [1,2,3] with a retry on [2] gives true, while a null
        /// argument gives false because addrs is then _addrList itself.
        /// </summary>
        public void ApplyMany(List<String> deviceAddresses = null)
        {
            lock (_syncObject)
            {
                var addrs = deviceAddresses ?? _addrList;
                var distinctAddrChanged = _addrList.Except(addrs).Any();

                // RunSynchronously executes the lambda on the calling thread before returning, so
                // the button is disabled and the spinner shown before the batch starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Writes Watch to each address through SetLambda. The callback receives the
                // elapsed time, the batch result and whether anything changed.
                WatchableHandlerRtu.Create().ApplyChanges(addrs, Watch, GetLambda, SetLambda, distinctAddrChanged, (ts, result, isChanged) =>
                {
                    // Produces a footer such as "Apply | #3 | 12:00:00 | 812 ms", with the elapsed
                    // milliseconds rounded to a whole number.
                    usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;

                    // With no change reported, only the button and spinner are restored; no popup
                    // or re-read follows.
                    if (!isChanged)
                    {
                        return;
                    }

                    // On failures, a modal popup shows the batch result. Yes re-runs ApplyMany on
                    // just result.Fail, recursing with a smaller target. Any other answer re-reads
                    // all stored addresses, so the form shows what the devices now hold.
                    if (result.Fail.Count > 0)
                    {
                        FormPopupBox fpb = new FormPopupBox() { Ctrl = new PanelRetryAlter() { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (fpb.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda);
                        }
                    }
                    else
                    {
                        // Every write succeeded, so the devices are re-read to load the values
                        // they now hold into Watch.
                        WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda);
                    }
                }, WatchableDiffType.Changed);
            }
        }
        /// <summary>
        /// Reads every stored address through GetLambda into Watch, then restores the Refresh
        /// button and spinner in the completion callback.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda,
                    ts =>
                    {
                        usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    });
            }
        }

        /// <summary>
        /// Same pattern as RefreshMany, but calls Compare and passes the view title as the last
        /// argument.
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

                WatchableHandlerRtu.Create().Compare(_addrList, Watch, GetLambda, ts =>
                {
                    usBottom.Text = String.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        /// <summary>
        /// Wraps the given client in a new device object on each call and reads the event setup
        /// from it.
        /// </summary>
        private StuffLMainEventSetup GetLambda(ModbusRtuClient d)
        {
            var main = new Modbus.A2750LM.A2750LMDevice(d);
            return main.GetLMainEventSetup();
        }
        /// <summary>
        /// Calls UnlockSetup on the same device object immediately before writing the setup record.
        /// </summary>
        private void SetLambda(ModbusRtuClient d, StuffLMainEventSetup r)
        {
            var main = new Modbus.A2750LM.A2750LMDevice(d);

            main.UnlockSetup();
            main.SetLMainEventSetup(r);
        }

        /// <summary>
        /// Devices are written only if the warning is answered Yes and the password check returns
        /// OK; otherwise nothing is sent.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }
        private void UsReset_Click(object sender, EventArgs e) => RefreshMany();
        private void UbCompare_Click(object sender, EventArgs e) => CompareMany();
        /// <summary>
        /// Does nothing unless the view's parent is a Panel. Otherwise the view detaches itself
        /// from that panel and disposes itself under the shared lock.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var p = Parent as Panel;
            if (p == null) return;

            lock (_syncObject)
            {
                p.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Never assigned by InitializeComponent, so the check below skips it, and child controls
        /// are disposed by the base Dispose.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.utbEventDeadBandAO = new UserTextBox();
            this.utbEventDeadBandAI = new UserTextBox();
            this.usEventDeadBandAO = new UserLabel();
            this.usEventDeadBandAI = new UserLabel();
            this.usTitleEventDeadband = new UserGroupLabel();
            this.usEventEnableCommunication = new UserLabel();
            this.usEventEnableSystem = new UserLabel();
            this.usEventEnableAI = new UserLabel();
            this.usEventEnableControlLogic = new UserLabel();
            this.usEventEnableLMDO = new UserLabel();
            this.usEventEnableSetupChange = new UserLabel();
            this.usEventEnableDO = new UserLabel();
            this.usEventEnableModuleManagement = new UserLabel();
            this.usEventEnableLMDI = new UserLabel();
            this.usEventEnableAO = new UserLabel();
            this.usEventEnableDI = new UserLabel();
            this.ubEventEnableCommunication = new UserButtonToggle();
            this.ubEventEnableSystem = new UserButtonToggle();
            this.ubEventEnableAI = new UserButtonToggle();
            this.ubEventEnableControlLogic = new UserButtonToggle();
            this.ubEventEnableLMDO = new UserButtonToggle();
            this.ubEventEnableSetupChange = new UserButtonToggle();
            this.ubEventEnableDO = new UserButtonToggle();
            this.ubEventEnableModuleManagement = new UserButtonToggle();
            this.ubEventEnableLMDI = new UserButtonToggle();
            this.ubEventEnableAO = new UserButtonToggle();
            this.ubEventEnableDI = new UserButtonToggle();
            this.usTitleEventEnable = new UserGroupLabel();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.pBottom = new PanelTrail();
            this.usApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.usReset = new UserButtonTrail();
            this.usBottom = new UserLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbEventDeadBandAO
            // 
            this.utbEventDeadBandAO.Alignment = StringAlignment.Far;
            this.utbEventDeadBandAO.BackColor = SystemColors.Window;
            this.utbEventDeadBandAO.DefaultText = "";
            this.utbEventDeadBandAO.EditingTextBoxOffset = new Point(0, 1);
            this.utbEventDeadBandAO.Location = new Point(404, 191);
            this.utbEventDeadBandAO.Margin = new Padding(0);
            this.utbEventDeadBandAO.Name = "utbEventDeadBandAO";
            this.utbEventDeadBandAO.ReadOnly = false;
            this.utbEventDeadBandAO.Shape = UserTextBox.ShapeType.Solid;
            this.utbEventDeadBandAO.Size = new Size(115, 22);
            this.utbEventDeadBandAO.TabIndex = 31;
            // 
            // utbEventDeadBandAI
            // 
            this.utbEventDeadBandAI.Alignment = StringAlignment.Far;
            this.utbEventDeadBandAI.BackColor = SystemColors.Window;
            this.utbEventDeadBandAI.DefaultText = "";
            this.utbEventDeadBandAI.EditingTextBoxOffset = new Point(0, 1);
            this.utbEventDeadBandAI.Location = new Point(146, 191);
            this.utbEventDeadBandAI.Margin = new Padding(0);
            this.utbEventDeadBandAI.Name = "utbEventDeadBandAI";
            this.utbEventDeadBandAI.ReadOnly = false;
            this.utbEventDeadBandAI.Shape = UserTextBox.ShapeType.Solid;
            this.utbEventDeadBandAI.Size = new Size(115, 22);
            this.utbEventDeadBandAI.TabIndex = 29;
            // 
            // usEventDeadBandAO
            // 
            this.usEventDeadBandAO.Alignment = StringAlignment.Near;
            this.usEventDeadBandAO.AllowNarrowSetWidth = true;
            this.usEventDeadBandAO.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventDeadBandAO.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventDeadBandAO.IsSplit = true;
            this.usEventDeadBandAO.Location = new Point(279, 191);
            this.usEventDeadBandAO.Margin = new Padding(0);
            this.usEventDeadBandAO.MaximumRatio = 0.95F;
            this.usEventDeadBandAO.Name = "usEventDeadBandAO";
            this.usEventDeadBandAO.Padding = new Padding(1, 0, 0, 0);
            this.usEventDeadBandAO.Size = new Size(125, 23);
            this.usEventDeadBandAO.TabIndex = 30;
            this.usEventDeadBandAO.Text = "AO Channel Deadband [mA]";
            // 
            // usEventDeadBandAI
            // 
            this.usEventDeadBandAI.Alignment = StringAlignment.Near;
            this.usEventDeadBandAI.AllowNarrowSetWidth = true;
            this.usEventDeadBandAI.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventDeadBandAI.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventDeadBandAI.IsSplit = true;
            this.usEventDeadBandAI.Location = new Point(21, 191);
            this.usEventDeadBandAI.Margin = new Padding(0);
            this.usEventDeadBandAI.MaximumRatio = 0.95F;
            this.usEventDeadBandAI.Name = "usEventDeadBandAI";
            this.usEventDeadBandAI.Padding = new Padding(1, 0, 0, 0);
            this.usEventDeadBandAI.Size = new Size(125, 23);
            this.usEventDeadBandAI.TabIndex = 28;
            this.usEventDeadBandAI.Text = "AI Channel Deadband [mA]";
            // 
            // usTitleEventDeadband
            // 
            this.usTitleEventDeadband.Alignment = StringAlignment.Near;
            this.usTitleEventDeadband.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleEventDeadband.LineAlignment = StringAlignment.Near;
            this.usTitleEventDeadband.Location = new Point(12, 158);
            this.usTitleEventDeadband.Margin = new Padding(5);
            this.usTitleEventDeadband.Name = "usTitleEventDeadband";
            this.usTitleEventDeadband.Padding = new Padding(9, 7, 5, 0);
            this.usTitleEventDeadband.Size = new Size(516, 64);
            this.usTitleEventDeadband.TabIndex = 27;
            this.usTitleEventDeadband.Text = "Event Deadband";
            // 
            // usEventEnableCommunication
            // 
            this.usEventEnableCommunication.Alignment = StringAlignment.Near;
            this.usEventEnableCommunication.AllowNarrowSetWidth = true;
            this.usEventEnableCommunication.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableCommunication.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableCommunication.Location = new Point(21, 117);
            this.usEventEnableCommunication.Margin = new Padding(0);
            this.usEventEnableCommunication.MaximumRatio = 0.95F;
            this.usEventEnableCommunication.Name = "usEventEnableCommunication";
            this.usEventEnableCommunication.Padding = new Padding(1, 0, 0, 0);
            this.usEventEnableCommunication.Size = new Size(76, 22);
            this.usEventEnableCommunication.TabIndex = 21;
            this.usEventEnableCommunication.Text = "Communication";
            // 
            // usEventEnableSystem
            // 
            this.usEventEnableSystem.Alignment = StringAlignment.Near;
            this.usEventEnableSystem.AllowNarrowSetWidth = true;
            this.usEventEnableSystem.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableSystem.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableSystem.Location = new Point(279, 92);
            this.usEventEnableSystem.Margin = new Padding(0);
            this.usEventEnableSystem.MaximumRatio = 0.95F;
            this.usEventEnableSystem.Name = "usEventEnableSystem";
            this.usEventEnableSystem.Padding = new Padding(1, 0, 0, 0);
            this.usEventEnableSystem.Size = new Size(76, 22);
            this.usEventEnableSystem.TabIndex = 17;
            this.usEventEnableSystem.Text = "System";
            // 
            // usEventEnableAI
            // 
            this.usEventEnableAI.Alignment = StringAlignment.Near;
            this.usEventEnableAI.AllowNarrowSetWidth = true;
            this.usEventEnableAI.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableAI.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableAI.Location = new Point(21, 92);
            this.usEventEnableAI.Margin = new Padding(0);
            this.usEventEnableAI.MaximumRatio = 0.95F;
            this.usEventEnableAI.Name = "usEventEnableAI";
            this.usEventEnableAI.Padding = new Padding(1, 0, 0, 0);
            this.usEventEnableAI.Size = new Size(76, 22);
            this.usEventEnableAI.TabIndex = 13;
            this.usEventEnableAI.Text = "Module AI";
            // 
            // usEventEnableControlLogic
            // 
            this.usEventEnableControlLogic.Alignment = StringAlignment.Near;
            this.usEventEnableControlLogic.AllowNarrowSetWidth = true;
            this.usEventEnableControlLogic.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableControlLogic.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableControlLogic.Location = new Point(403, 92);
            this.usEventEnableControlLogic.Margin = new Padding(0);
            this.usEventEnableControlLogic.MaximumRatio = 0.95F;
            this.usEventEnableControlLogic.Name = "usEventEnableControlLogic";
            this.usEventEnableControlLogic.Padding = new Padding(1, 0, 0, 0);
            this.usEventEnableControlLogic.Size = new Size(76, 22);
            this.usEventEnableControlLogic.TabIndex = 19;
            this.usEventEnableControlLogic.Text = "Control Logic";
            // 
            // usEventEnableLMDO
            // 
            this.usEventEnableLMDO.Alignment = StringAlignment.Near;
            this.usEventEnableLMDO.AllowNarrowSetWidth = true;
            this.usEventEnableLMDO.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableLMDO.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableLMDO.Location = new Point(145, 67);
            this.usEventEnableLMDO.Margin = new Padding(0);
            this.usEventEnableLMDO.MaximumRatio = 0.95F;
            this.usEventEnableLMDO.Name = "usEventEnableLMDO";
            this.usEventEnableLMDO.Padding = new Padding(1, 0, 0, 0);
            this.usEventEnableLMDO.Size = new Size(76, 22);
            this.usEventEnableLMDO.TabIndex = 7;
            this.usEventEnableLMDO.Text = "A2750LM DO";
            // 
            // usEventEnableSetupChange
            // 
            this.usEventEnableSetupChange.Alignment = StringAlignment.Near;
            this.usEventEnableSetupChange.AllowNarrowSetWidth = true;
            this.usEventEnableSetupChange.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableSetupChange.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableSetupChange.Location = new Point(279, 117);
            this.usEventEnableSetupChange.Margin = new Padding(0);
            this.usEventEnableSetupChange.MaximumRatio = 0.95F;
            this.usEventEnableSetupChange.Name = "usEventEnableSetupChange";
            this.usEventEnableSetupChange.Padding = new Padding(1, 0, 0, 0);
            this.usEventEnableSetupChange.Size = new Size(76, 22);
            this.usEventEnableSetupChange.TabIndex = 25;
            this.usEventEnableSetupChange.Text = "Setup Change";
            // 
            // usEventEnableDO
            // 
            this.usEventEnableDO.Alignment = StringAlignment.Near;
            this.usEventEnableDO.AllowNarrowSetWidth = true;
            this.usEventEnableDO.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableDO.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableDO.Location = new Point(403, 67);
            this.usEventEnableDO.Margin = new Padding(0);
            this.usEventEnableDO.MaximumRatio = 0.95F;
            this.usEventEnableDO.Name = "usEventEnableDO";
            this.usEventEnableDO.Padding = new Padding(1, 0, 0, 0);
            this.usEventEnableDO.Size = new Size(76, 22);
            this.usEventEnableDO.TabIndex = 11;
            this.usEventEnableDO.Text = "Module DO";
            // 
            // usEventEnableModuleManagement
            // 
            this.usEventEnableModuleManagement.Alignment = StringAlignment.Near;
            this.usEventEnableModuleManagement.AllowNarrowSetWidth = true;
            this.usEventEnableModuleManagement.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableModuleManagement.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableModuleManagement.IsSplit = true;
            this.usEventEnableModuleManagement.Location = new Point(145, 117);
            this.usEventEnableModuleManagement.Margin = new Padding(0);
            this.usEventEnableModuleManagement.MaximumRatio = 0.95F;
            this.usEventEnableModuleManagement.Name = "usEventEnableModuleManagement";
            this.usEventEnableModuleManagement.Padding = new Padding(1, 1, 0, 4);
            this.usEventEnableModuleManagement.Size = new Size(76, 25);
            this.usEventEnableModuleManagement.TabIndex = 23;
            this.usEventEnableModuleManagement.Text = "Module Management";
            // 
            // usEventEnableLMDI
            // 
            this.usEventEnableLMDI.Alignment = StringAlignment.Near;
            this.usEventEnableLMDI.AllowNarrowSetWidth = true;
            this.usEventEnableLMDI.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableLMDI.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableLMDI.Location = new Point(21, 67);
            this.usEventEnableLMDI.Margin = new Padding(0);
            this.usEventEnableLMDI.MaximumRatio = 0.95F;
            this.usEventEnableLMDI.Name = "usEventEnableLMDI";
            this.usEventEnableLMDI.Padding = new Padding(1, 0, 0, 0);
            this.usEventEnableLMDI.Size = new Size(76, 22);
            this.usEventEnableLMDI.TabIndex = 5;
            this.usEventEnableLMDI.Text = "A2750LM DI";
            // 
            // usEventEnableAO
            // 
            this.usEventEnableAO.Alignment = StringAlignment.Near;
            this.usEventEnableAO.AllowNarrowSetWidth = true;
            this.usEventEnableAO.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableAO.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableAO.Location = new Point(145, 92);
            this.usEventEnableAO.Margin = new Padding(0);
            this.usEventEnableAO.MaximumRatio = 0.95F;
            this.usEventEnableAO.Name = "usEventEnableAO";
            this.usEventEnableAO.Padding = new Padding(1, 0, 0, 0);
            this.usEventEnableAO.Size = new Size(76, 22);
            this.usEventEnableAO.TabIndex = 15;
            this.usEventEnableAO.Text = "Module AO";
            // 
            // usEventEnableDI
            // 
            this.usEventEnableDI.Alignment = StringAlignment.Near;
            this.usEventEnableDI.AllowNarrowSetWidth = true;
            this.usEventEnableDI.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableDI.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableDI.Location = new Point(279, 67);
            this.usEventEnableDI.Margin = new Padding(0);
            this.usEventEnableDI.MaximumRatio = 0.95F;
            this.usEventEnableDI.Name = "usEventEnableDI";
            this.usEventEnableDI.Padding = new Padding(1, 0, 0, 0);
            this.usEventEnableDI.Size = new Size(76, 22);
            this.usEventEnableDI.TabIndex = 9;
            this.usEventEnableDI.Text = "Module DI";
            // 
            // ubEventEnableCommunication
            // 
            this.ubEventEnableCommunication.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableCommunication.Location = new Point(97, 117);
            this.ubEventEnableCommunication.Margin = new Padding(0);
            this.ubEventEnableCommunication.Name = "ubEventEnableCommunication";
            this.ubEventEnableCommunication.Size = new Size(40, 22);
            this.ubEventEnableCommunication.TabIndex = 22;
            this.ubEventEnableCommunication.TextChecked = "O";
            this.ubEventEnableCommunication.TextUnchecked = "X";
            // 
            // ubEventEnableSystem
            // 
            this.ubEventEnableSystem.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableSystem.Location = new Point(355, 92);
            this.ubEventEnableSystem.Margin = new Padding(0);
            this.ubEventEnableSystem.Name = "ubEventEnableSystem";
            this.ubEventEnableSystem.Size = new Size(40, 22);
            this.ubEventEnableSystem.TabIndex = 18;
            this.ubEventEnableSystem.TextChecked = "O";
            this.ubEventEnableSystem.TextUnchecked = "X";
            // 
            // ubEventEnableAI
            // 
            this.ubEventEnableAI.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableAI.Location = new Point(97, 92);
            this.ubEventEnableAI.Margin = new Padding(0);
            this.ubEventEnableAI.Name = "ubEventEnableAI";
            this.ubEventEnableAI.Size = new Size(40, 22);
            this.ubEventEnableAI.TabIndex = 14;
            this.ubEventEnableAI.TextChecked = "O";
            this.ubEventEnableAI.TextUnchecked = "X";
            // 
            // ubEventEnableControlLogic
            // 
            this.ubEventEnableControlLogic.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableControlLogic.Location = new Point(479, 92);
            this.ubEventEnableControlLogic.Margin = new Padding(0);
            this.ubEventEnableControlLogic.Name = "ubEventEnableControlLogic";
            this.ubEventEnableControlLogic.Size = new Size(40, 22);
            this.ubEventEnableControlLogic.TabIndex = 20;
            this.ubEventEnableControlLogic.TextChecked = "O";
            this.ubEventEnableControlLogic.TextUnchecked = "X";
            // 
            // ubEventEnableLMDO
            // 
            this.ubEventEnableLMDO.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableLMDO.Location = new Point(221, 67);
            this.ubEventEnableLMDO.Margin = new Padding(0);
            this.ubEventEnableLMDO.Name = "ubEventEnableLMDO";
            this.ubEventEnableLMDO.Size = new Size(40, 22);
            this.ubEventEnableLMDO.TabIndex = 8;
            this.ubEventEnableLMDO.TextChecked = "O";
            this.ubEventEnableLMDO.TextUnchecked = "X";
            // 
            // ubEventEnableSetupChange
            // 
            this.ubEventEnableSetupChange.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableSetupChange.Location = new Point(355, 117);
            this.ubEventEnableSetupChange.Margin = new Padding(0);
            this.ubEventEnableSetupChange.Name = "ubEventEnableSetupChange";
            this.ubEventEnableSetupChange.Size = new Size(40, 22);
            this.ubEventEnableSetupChange.TabIndex = 26;
            this.ubEventEnableSetupChange.TextChecked = "O";
            this.ubEventEnableSetupChange.TextUnchecked = "X";
            // 
            // ubEventEnableDO
            // 
            this.ubEventEnableDO.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableDO.Location = new Point(479, 67);
            this.ubEventEnableDO.Margin = new Padding(0);
            this.ubEventEnableDO.Name = "ubEventEnableDO";
            this.ubEventEnableDO.Size = new Size(40, 22);
            this.ubEventEnableDO.TabIndex = 12;
            this.ubEventEnableDO.TextChecked = "O";
            this.ubEventEnableDO.TextUnchecked = "X";
            // 
            // ubEventEnableModuleManagement
            // 
            this.ubEventEnableModuleManagement.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableModuleManagement.Location = new Point(221, 117);
            this.ubEventEnableModuleManagement.Margin = new Padding(0);
            this.ubEventEnableModuleManagement.Name = "ubEventEnableModuleManagement";
            this.ubEventEnableModuleManagement.Size = new Size(40, 22);
            this.ubEventEnableModuleManagement.TabIndex = 24;
            this.ubEventEnableModuleManagement.TextChecked = "O";
            this.ubEventEnableModuleManagement.TextUnchecked = "X";
            // 
            // ubEventEnableLMDI
            // 
            this.ubEventEnableLMDI.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableLMDI.Location = new Point(97, 67);
            this.ubEventEnableLMDI.Margin = new Padding(0);
            this.ubEventEnableLMDI.Name = "ubEventEnableLMDI";
            this.ubEventEnableLMDI.Size = new Size(40, 22);
            this.ubEventEnableLMDI.TabIndex = 6;
            this.ubEventEnableLMDI.TextChecked = "O";
            this.ubEventEnableLMDI.TextUnchecked = "X";
            // 
            // ubEventEnableAO
            // 
            this.ubEventEnableAO.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableAO.Location = new Point(221, 92);
            this.ubEventEnableAO.Margin = new Padding(0);
            this.ubEventEnableAO.Name = "ubEventEnableAO";
            this.ubEventEnableAO.Size = new Size(40, 22);
            this.ubEventEnableAO.TabIndex = 16;
            this.ubEventEnableAO.TextChecked = "O";
            this.ubEventEnableAO.TextUnchecked = "X";
            // 
            // ubEventEnableDI
            // 
            this.ubEventEnableDI.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableDI.Location = new Point(355, 67);
            this.ubEventEnableDI.Margin = new Padding(0);
            this.ubEventEnableDI.Name = "ubEventEnableDI";
            this.ubEventEnableDI.Size = new Size(40, 22);
            this.ubEventEnableDI.TabIndex = 10;
            this.ubEventEnableDI.TextChecked = "O";
            this.ubEventEnableDI.TextUnchecked = "X";
            // 
            // usTitleEventEnable
            // 
            this.usTitleEventEnable.Alignment = StringAlignment.Near;
            this.usTitleEventEnable.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleEventEnable.LineAlignment = StringAlignment.Near;
            this.usTitleEventEnable.Location = new Point(12, 34);
            this.usTitleEventEnable.Margin = new Padding(5);
            this.usTitleEventEnable.Name = "usTitleEventEnable";
            this.usTitleEventEnable.Padding = new Padding(9, 7, 5, 0);
            this.usTitleEventEnable.Size = new Size(516, 114);
            this.usTitleEventEnable.TabIndex = 4;
            this.usTitleEventEnable.Text = "Event Enable";
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(530, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 208);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 208);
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
            this.usTop.Text = "Event Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 232);
            this.pBottom.Margin = new Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(540, 48);
            this.pBottom.TabIndex = 32;
            // 
            // usApply
            // 
            this.usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new Point(392, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 2;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.UsApply_Click);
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
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(463, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 3;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.UsReset_Click);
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
            // LMainEventSetupView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.utbEventDeadBandAO);
            this.Controls.Add(this.utbEventDeadBandAI);
            this.Controls.Add(this.usEventDeadBandAO);
            this.Controls.Add(this.usEventDeadBandAI);
            this.Controls.Add(this.usTitleEventDeadband);
            this.Controls.Add(this.usEventEnableCommunication);
            this.Controls.Add(this.usEventEnableSystem);
            this.Controls.Add(this.usEventEnableAI);
            this.Controls.Add(this.usEventEnableControlLogic);
            this.Controls.Add(this.usEventEnableLMDO);
            this.Controls.Add(this.usEventEnableSetupChange);
            this.Controls.Add(this.usEventEnableDO);
            this.Controls.Add(this.usEventEnableModuleManagement);
            this.Controls.Add(this.usEventEnableLMDI);
            this.Controls.Add(this.usEventEnableAO);
            this.Controls.Add(this.usEventEnableDI);
            this.Controls.Add(this.ubEventEnableCommunication);
            this.Controls.Add(this.ubEventEnableSystem);
            this.Controls.Add(this.ubEventEnableAI);
            this.Controls.Add(this.ubEventEnableControlLogic);
            this.Controls.Add(this.ubEventEnableLMDO);
            this.Controls.Add(this.ubEventEnableSetupChange);
            this.Controls.Add(this.ubEventEnableDO);
            this.Controls.Add(this.ubEventEnableModuleManagement);
            this.Controls.Add(this.ubEventEnableLMDI);
            this.Controls.Add(this.ubEventEnableAO);
            this.Controls.Add(this.ubEventEnableDI);
            this.Controls.Add(this.usTitleEventEnable);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "LMainEventSetupView";
            this.Size = new Size(540, 280);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Controls created in InitializeComponent. The ub fields are toggle buttons, the us fields
        /// are labels, and the utb fields are deadband text boxes, each paired with its label.
        /// </summary>
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private PanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserLabel usBottom;
        private UserGroupLabel usTitleEventEnable;
        private UserButtonToggle ubEventEnableDO;
        private UserButtonToggle ubEventEnableDI;
        private UserButtonToggle ubEventEnableAI;
        private UserLabel usEventEnableDI;
        private UserLabel usEventEnableDO;
        private UserLabel usEventEnableAI;
        private UserButtonToggle ubEventEnableAO;
        private UserButtonToggle ubEventEnableSetupChange;
        private UserButtonToggle ubEventEnableSystem;
        private UserLabel usEventEnableAO;
        private UserLabel usEventEnableSetupChange;
        private UserLabel usEventEnableSystem;
        private UserButtonToggle ubEventEnableLMDI;
        private UserButtonToggle ubEventEnableLMDO;
        private UserButtonToggle ubEventEnableCommunication;
        private UserLabel usEventEnableLMDI;
        private UserLabel usEventEnableLMDO;
        private UserLabel usEventEnableCommunication;
        private UserButtonToggle ubEventEnableModuleManagement;
        private UserButtonToggle ubEventEnableControlLogic;
        private UserLabel usEventEnableModuleManagement;
        private UserLabel usEventEnableControlLogic;
        private UserGroupLabel usTitleEventDeadband;
        private UserTextBox utbEventDeadBandAO;
        private UserTextBox utbEventDeadBandAI;
        private UserLabel usEventDeadBandAO;
        private UserLabel usEventDeadBandAI;
    }
}
