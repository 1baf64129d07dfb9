/*
 * Edits display and indicator settings (LED periods and on times, backlight, buttons' buzzer) for
 * a list of Modbus RTU devices and pushes them to those devices. The constructor binds each editor
 * control to a property of Watch, so Watch is the single value store that Apply reads from and
 * that Refresh and Compare fill. AssignMany must set the address list first, since every operation
 * targets it. Each operation disables its button and shows the spinner, then hands the list to a
 * WatchableHandlerRtu call whose completion callback restores the UI and writes a status line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A2750LM.Setup;
using LanvoNix.Modbus.Common;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Util;

namespace LanvoNix.View.A2750LM.Setup
{
    [ToolboxItem(false)]
    public class LMainUISetupView : UserControl, IPollableRtu, IView<StuffLMainUISetup, LMainUISetupWatch>
    {
        #region << IView, IPollable>>

        /// <summary>
        /// Shared by Apply, Refresh and Compare, so the "#n" in the status line counts all
        /// operations together.
        /// </summary>
        private int _count;
        /// <summary>
        /// Setting this also shows or hides the close button, so users can close the view only when
        /// it is marked disposable.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        private bool _isUserDisposable;
        private List<string> _addrList = new List<string>();
        /// <summary>
        /// Taken by the three operations and by closing, so the start of an operation cannot
        /// interleave with the control being removed.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Holds the edited values: bindings write into it, Apply sends it and Refresh overwrites
        /// it from the devices.
        /// </summary>
        public LMainUISetupWatch Watch { get; set; } = new LMainUISetupWatch();

        public LMainUISetupView()
        {
            // Must run before InitializeBinding, which reads the controls and the group label
            // texts.
            InitializeComponent();
            InitializeBinding();
        }

        protected void InitializeBinding()
        {
            // Used only as the buzzer binding's converter; the combo's own items come from
            // ToString names just below.
            var cboProviderEnum = new ProviderEnum<EnableState>(EnableState.All, n => n.ToDisplayString());

            cboBuzzer.InitializeEnums<EnableState>(n => n.ToString());


            // Each binding links one Watch property to its text box and label, with the group
            // title (LM or LD) passed as the last argument.
            BizBinding.AddBindings(Watch.DeviceLedPeriodLM, _ConstantsA2750LM.ExprUtb, utbDeviceLedPeriodLM, usDeviceLedPeriodLM, usTitleLM.Text);
            BizBinding.AddBindings(Watch.DeviceLedOnTimeLM, _ConstantsA2750LM.ExprUtb, utbDeviceLedOnTimeLM, usDeviceLedOnTimeLM, usTitleLM.Text);

            BizBinding.AddBindings(Watch.Rs485LedPeriodLM, _ConstantsA2750LM.ExprUtb, utbRs485LedPeriodLM, usRs485LedPeriodLM, usTitleLM.Text);
            BizBinding.AddBindings(Watch.Rs485LedOnTimeLM, _ConstantsA2750LM.ExprUtb, utbRs485LedOnTimeLM, usRs485LedOnTimeLM, usTitleLM.Text);


            BizBinding.AddBindings(Watch.Rs485LedPeriodLD, _ConstantsA2750LM.ExprUtb, utbRs485LedPeriodLD, usRs485LedPeriodLD, usTitleLD.Text);
            BizBinding.AddBindings(Watch.Rs485LedOnTimeLD, _ConstantsA2750LM.ExprUtb, utbRs485LedOnTimeLD, usRs485LedOnTimeLD, usTitleLD.Text);

            BizBinding.AddBindings(Watch.EventLedPeriodLD, _ConstantsA2750LM.ExprUtb, utbEventLedPeriodLD, usEventLedPeriodLD, usTitleLD.Text);
            BizBinding.AddBindings(Watch.EventLedOnTimeLD, _ConstantsA2750LM.ExprUtb, utbEventLedOnTimeLD, usEventLedOnTimeLD, usTitleLD.Text);

            BizBinding.AddBindings(Watch.ModuleLedPeriodLD, _ConstantsA2750LM.ExprUtb, utbModuleLedPeriodLD, usModuleLedPeriodLD, usTitleLD.Text);
            BizBinding.AddBindings(Watch.ModuleLedOnTimeLD, _ConstantsA2750LM.ExprUtb, utbModuleLedOnTimeLD, usModuleLedOnTimeLD, usTitleLD.Text);


            BizBinding.AddBindings(Watch.BacklightTimeoutLD, _ConstantsA2750LM.ExprUtb, utbBackLightTimeoutLD, usBackLightTimeoutLD, usTitleLD.Text);
            BizBinding.AddBindings(Watch.BacklightLowLevelLD, _ConstantsA2750LM.ExprUtb, utbBackLightLowLevelLD, usBackLightLowLevelLD, usTitleLD.Text);

            // The one combo-box binding; it needs the enum converter to map between the selected
            // item and the EnableState value.
            BizBinding.AddBindings(Watch.BuzzerLD, _ConstantsA2750LM.ExprCbo, cboBuzzer, usBuzzer, usTitleLD.Text, paramConverter: cboProviderEnum);

        }


        /// <summary>
        /// Returns false and keeps the list when the new addresses match in the same order;
        /// ["1","2"] then ["2","1"] counts as a change. Otherwise a copy is stored.
        /// </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            if (_addrList.SequenceEqual(deviceAddresses))
                return false;
            _addrList = new List<string>(deviceAddresses);
            return true;
        }

        /// <summary>
        /// Stores the caller's list itself rather than a copy, so later changes the caller makes to
        /// it are seen here.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses)
        {
            _addrList = deviceAddresses;
        }

        public void ApplyMany(List<string> deviceAddresses = null)
        {
            lock (_syncObject)
            {
                // Null means the whole assigned list; a retry passes only the addresses that
                // failed.
                var addresses = deviceAddresses ?? _addrList;
                // True when some assigned address is left out of this run, e.g. list [1,2,3]
                // retried with [2] gives Except = [1,3], so true; a full apply gives false.
                var isReload = _addrList.Except(addresses).Any();
                // RunSynchronously runs this on the calling thread at once, so the button is
                // disabled and the spinner shown before the handler starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create().ApplyChangesSamrt<StuffLMainUISetup, SectionType>(addresses, Watch, GetLambda, SetLambda, isReload, (ts, result, isChanged) =>
                {
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;
                    // With nothing changed, only the UI is restored: no failure popup and no
                    // refresh.
                    if (!isChanged)
                        return;

                    // On any failure the user may retry just the failed addresses; declining
                    // instead reloads the whole list so the fields show what the devices hold.
                    if (result.Fail.Count > 0)
                    {
                        var box = new FormPopupBox()
                        {
                            Ctrl = new PanelRetryAlter()
                            {
                                BatchResult = result
                            },
                            StartPosition = FormStartPosition.CenterParent
                        };

                        if (box.ShowDialog() == DialogResult.Yes)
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
                        // After a fully successful apply, reads all devices back into Watch.
                        WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda);
                    }
                }, WatchableDiffType.Changed);
            }

        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Reads every assigned device through GetLambda into Watch; the callback only
                // restores the UI and status line.
                WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda, onComplete: (ts) =>
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;
                });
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

                // The top title text is passed along as the comparison's title.
                WatchableHandlerRtu.Create().Compare(_addrList, Watch, GetLambda, onComplete: (ts) =>
                {
                    usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                }, title: usTop.Text);
            }


        }


        /// <summary>
        /// Creates a new device wrapper around the client on each call and reads the whole settings
        /// block.
        /// </summary>
        private StuffLMainUISetup GetLambda(ModbusRtuClient d)
        {
            return new A2750LMDevice(d).GetLMainUISetup();
        }

        private void SetLambda(ModbusRtuClient d, StuffLMainUISetup r, List<SectionType> filter)
        {
            var dev = new A2750LMDevice(d);
            // Setup is unlocked before writing; filter limits the write to the listed sections.
            dev.UnlockSetup();
            dev.SetLMainUISetup(r, filter);
        }

        /// <summary>
        /// Devices are written only after the warning is answered Yes and the password check
        /// returns OK; either refusal returns silently.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
                return;
            if (MessageBox2.CheckPassword() != DialogResult.OK)
                return;
            ApplyMany();
        }
        private void UsReset_Click(object sender, EventArgs e) => RefreshMany();
        private void UbCompare_Click(object sender, EventArgs e) => CompareMany();

        #endregion


        /// <summary>
        /// Closing works only when the view sits directly in a Panel; otherwise the click does
        /// nothing.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var pane = Parent as System.Windows.Forms.Panel;
            if (pane == null)
                return;
            lock (_syncObject)
            {
                pane.Controls.Remove(this);
                // base.Dispose() leads to the Dispose(bool) override below, which releases
                // components.
                base.Dispose();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Stays null unless the designer adds non-visual components, which is why Dispose checks
        /// it.
        /// </summary>
        private IContainer components = null;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserLabel usBottom;
        private UserGroupLabel usTitleLD;
        private UserGroupLabel usTitleLM;
        private UserLabel usDeviceLedPeriodLM;
        private UserTextBox utbDeviceLedPeriodLM;
        private UserLabel usDeviceLedOnTimeLM;
        private UserTextBox utbDeviceLedOnTimeLM;
        private UserLabel usRs485LedPeriodLM;
        private UserTextBox utbRs485LedPeriodLM;
        private UserLabel usRs485LedOnTimeLM;
        private UserTextBox utbRs485LedOnTimeLM;
        private UserTextBox utbEventLedPeriodLD;
        private UserLabel usEventLedPeriodLD;
        private UserTextBox utbEventLedOnTimeLD;
        private UserLabel usEventLedOnTimeLD;
        private UserTextBox utbModuleLedOnTimeLD;
        private UserLabel usModuleLedOnTimeLD;
        private UserTextBox utbModuleLedPeriodLD;
        private UserLabel usModuleLedPeriodLD;
        private UserTextBox utbRs485LedOnTimeLD;
        private UserLabel usRs485LedOnTimeLD;
        private UserTextBox utbRs485LedPeriodLD;
        private UserLabel usRs485LedPeriodLD;
        private UserLabel usBuzzer;
        private UserLabel usBackLightTimeoutLD;
        private UserTextBox utbBackLightTimeoutLD;
        private UserLabel usBackLightLowLevelLD;
        private UserTextBox utbBackLightLowLevelLD;
        private System.Windows.Forms.ComboBox cboBuzzer;
        private UserShape usLcd;
        private UserShape userShape1;

        private void InitializeComponent()
        {
            this.cboBuzzer = new System.Windows.Forms.ComboBox();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.usLcd = new LanvoNix.Presentation.UserShape();
            this.utbBackLightLowLevelLD = new LanvoNix.Presentation.UserTextBox();
            this.utbRs485LedOnTimeLD = new LanvoNix.Presentation.UserTextBox();
            this.usBackLightLowLevelLD = new LanvoNix.Presentation.UserLabel();
            this.usRs485LedOnTimeLD = new LanvoNix.Presentation.UserLabel();
            this.utbBackLightTimeoutLD = new LanvoNix.Presentation.UserTextBox();
            this.utbRs485LedPeriodLD = new LanvoNix.Presentation.UserTextBox();
            this.usBackLightTimeoutLD = new LanvoNix.Presentation.UserLabel();
            this.usRs485LedPeriodLD = new LanvoNix.Presentation.UserLabel();
            this.utbModuleLedOnTimeLD = new LanvoNix.Presentation.UserTextBox();
            this.usModuleLedOnTimeLD = new LanvoNix.Presentation.UserLabel();
            this.utbModuleLedPeriodLD = new LanvoNix.Presentation.UserTextBox();
            this.usModuleLedPeriodLD = new LanvoNix.Presentation.UserLabel();
            this.utbEventLedOnTimeLD = new LanvoNix.Presentation.UserTextBox();
            this.usEventLedOnTimeLD = new LanvoNix.Presentation.UserLabel();
            this.utbEventLedPeriodLD = new LanvoNix.Presentation.UserTextBox();
            this.usBuzzer = new LanvoNix.Presentation.UserLabel();
            this.usEventLedPeriodLD = new LanvoNix.Presentation.UserLabel();
            this.utbRs485LedOnTimeLM = new LanvoNix.Presentation.UserTextBox();
            this.utbRs485LedPeriodLM = new LanvoNix.Presentation.UserTextBox();
            this.usRs485LedOnTimeLM = new LanvoNix.Presentation.UserLabel();
            this.utbDeviceLedOnTimeLM = new LanvoNix.Presentation.UserTextBox();
            this.usRs485LedPeriodLM = new LanvoNix.Presentation.UserLabel();
            this.utbDeviceLedPeriodLM = new LanvoNix.Presentation.UserTextBox();
            this.usDeviceLedOnTimeLM = new LanvoNix.Presentation.UserLabel();
            this.usDeviceLedPeriodLM = new LanvoNix.Presentation.UserLabel();
            this.usTitleLD = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleLM = new LanvoNix.Presentation.UserGroupLabel();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboBuzzer
            // 
            this.cboBuzzer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBuzzer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuzzer.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboBuzzer.FormattingEnabled = true;
            this.cboBuzzer.ItemHeight = 16;
            this.cboBuzzer.Location = new System.Drawing.Point(146, 303);
            this.cboBuzzer.Margin = new System.Windows.Forms.Padding(0);
            this.cboBuzzer.Name = "cboBuzzer";
            this.cboBuzzer.Size = new System.Drawing.Size(115, 22);
            this.cboBuzzer.TabIndex = 33;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.userShape1.Location = new System.Drawing.Point(21, 260);
            this.userShape1.Margin = new System.Windows.Forms.Padding(5);
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(498, 13);
            this.userShape1.TabIndex = 27;
            this.userShape1.Text = "LCD";
            this.userShape1.UseGraphicPath = true;
            // 
            // usLcd
            // 
            this.usLcd.Alignment = System.Drawing.StringAlignment.Near;
            this.usLcd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usLcd.BorderCorner = 0;
            this.usLcd.CustomObject = null;
            this.usLcd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usLcd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usLcd.Location = new System.Drawing.Point(21, 165);
            this.usLcd.Margin = new System.Windows.Forms.Padding(5);
            this.usLcd.Name = "usLcd";
            this.usLcd.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usLcd.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usLcd.Size = new System.Drawing.Size(498, 13);
            this.usLcd.TabIndex = 14;
            this.usLcd.Text = "LED";
            this.usLcd.UseGraphicPath = true;
            // 
            // utbBackLightLowLevelLD
            // 
            this.utbBackLightLowLevelLD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbBackLightLowLevelLD.BackColor = System.Drawing.SystemColors.Window;
            this.utbBackLightLowLevelLD.DefaultText = "";
            this.utbBackLightLowLevelLD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbBackLightLowLevelLD.Location = new System.Drawing.Point(404, 278);
            this.utbBackLightLowLevelLD.Margin = new System.Windows.Forms.Padding(0);
            this.utbBackLightLowLevelLD.Name = "utbBackLightLowLevelLD";
            this.utbBackLightLowLevelLD.ReadOnly = false;
            this.utbBackLightLowLevelLD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbBackLightLowLevelLD.Size = new System.Drawing.Size(115, 22);
            this.utbBackLightLowLevelLD.TabIndex = 31;
            // 
            // utbRs485LedOnTimeLD
            // 
            this.utbRs485LedOnTimeLD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbRs485LedOnTimeLD.BackColor = System.Drawing.SystemColors.Window;
            this.utbRs485LedOnTimeLD.DefaultText = "";
            this.utbRs485LedOnTimeLD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbRs485LedOnTimeLD.Location = new System.Drawing.Point(404, 183);
            this.utbRs485LedOnTimeLD.Margin = new System.Windows.Forms.Padding(0);
            this.utbRs485LedOnTimeLD.Name = "utbRs485LedOnTimeLD";
            this.utbRs485LedOnTimeLD.ReadOnly = false;
            this.utbRs485LedOnTimeLD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbRs485LedOnTimeLD.Size = new System.Drawing.Size(115, 22);
            this.utbRs485LedOnTimeLD.TabIndex = 18;
            // 
            // usBackLightLowLevelLD
            // 
            this.usBackLightLowLevelLD.Alignment = System.Drawing.StringAlignment.Near;
            this.usBackLightLowLevelLD.AllowNarrowSetWidth = true;
            this.usBackLightLowLevelLD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usBackLightLowLevelLD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usBackLightLowLevelLD.Location = new System.Drawing.Point(279, 278);
            this.usBackLightLowLevelLD.Margin = new System.Windows.Forms.Padding(0);
            this.usBackLightLowLevelLD.MaximumRatio = 0.95F;
            this.usBackLightLowLevelLD.Name = "usBackLightLowLevelLD";
            this.usBackLightLowLevelLD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usBackLightLowLevelLD.Size = new System.Drawing.Size(125, 22);
            this.usBackLightLowLevelLD.TabIndex = 30;
            this.usBackLightLowLevelLD.Text = "Backlight Low Level [%]";
            // 
            // usRs485LedOnTimeLD
            // 
            this.usRs485LedOnTimeLD.Alignment = System.Drawing.StringAlignment.Near;
            this.usRs485LedOnTimeLD.AllowNarrowSetWidth = true;
            this.usRs485LedOnTimeLD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usRs485LedOnTimeLD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usRs485LedOnTimeLD.Location = new System.Drawing.Point(279, 183);
            this.usRs485LedOnTimeLD.Margin = new System.Windows.Forms.Padding(0);
            this.usRs485LedOnTimeLD.MaximumRatio = 0.95F;
            this.usRs485LedOnTimeLD.Name = "usRs485LedOnTimeLD";
            this.usRs485LedOnTimeLD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usRs485LedOnTimeLD.Size = new System.Drawing.Size(125, 22);
            this.usRs485LedOnTimeLD.TabIndex = 17;
            this.usRs485LedOnTimeLD.Text = "RS485 LED On Time [sec]";
            // 
            // utbBackLightTimeoutLD
            // 
            this.utbBackLightTimeoutLD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbBackLightTimeoutLD.BackColor = System.Drawing.SystemColors.Window;
            this.utbBackLightTimeoutLD.DefaultText = "";
            this.utbBackLightTimeoutLD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbBackLightTimeoutLD.Location = new System.Drawing.Point(146, 278);
            this.utbBackLightTimeoutLD.Margin = new System.Windows.Forms.Padding(0);
            this.utbBackLightTimeoutLD.Name = "utbBackLightTimeoutLD";
            this.utbBackLightTimeoutLD.ReadOnly = false;
            this.utbBackLightTimeoutLD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbBackLightTimeoutLD.Size = new System.Drawing.Size(115, 22);
            this.utbBackLightTimeoutLD.TabIndex = 29;
            // 
            // utbRs485LedPeriodLD
            // 
            this.utbRs485LedPeriodLD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbRs485LedPeriodLD.BackColor = System.Drawing.SystemColors.Window;
            this.utbRs485LedPeriodLD.DefaultText = "";
            this.utbRs485LedPeriodLD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbRs485LedPeriodLD.Location = new System.Drawing.Point(146, 183);
            this.utbRs485LedPeriodLD.Margin = new System.Windows.Forms.Padding(0);
            this.utbRs485LedPeriodLD.Name = "utbRs485LedPeriodLD";
            this.utbRs485LedPeriodLD.ReadOnly = false;
            this.utbRs485LedPeriodLD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbRs485LedPeriodLD.Size = new System.Drawing.Size(115, 22);
            this.utbRs485LedPeriodLD.TabIndex = 16;
            // 
            // usBackLightTimeoutLD
            // 
            this.usBackLightTimeoutLD.Alignment = System.Drawing.StringAlignment.Near;
            this.usBackLightTimeoutLD.AllowNarrowSetWidth = true;
            this.usBackLightTimeoutLD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usBackLightTimeoutLD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usBackLightTimeoutLD.Location = new System.Drawing.Point(21, 278);
            this.usBackLightTimeoutLD.Margin = new System.Windows.Forms.Padding(0);
            this.usBackLightTimeoutLD.MaximumRatio = 0.95F;
            this.usBackLightTimeoutLD.Name = "usBackLightTimeoutLD";
            this.usBackLightTimeoutLD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usBackLightTimeoutLD.Size = new System.Drawing.Size(125, 22);
            this.usBackLightTimeoutLD.TabIndex = 28;
            this.usBackLightTimeoutLD.Text = "Backlight Timeout [sec]";
            // 
            // usRs485LedPeriodLD
            // 
            this.usRs485LedPeriodLD.Alignment = System.Drawing.StringAlignment.Near;
            this.usRs485LedPeriodLD.AllowNarrowSetWidth = true;
            this.usRs485LedPeriodLD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usRs485LedPeriodLD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usRs485LedPeriodLD.Location = new System.Drawing.Point(21, 183);
            this.usRs485LedPeriodLD.Margin = new System.Windows.Forms.Padding(0);
            this.usRs485LedPeriodLD.MaximumRatio = 0.95F;
            this.usRs485LedPeriodLD.Name = "usRs485LedPeriodLD";
            this.usRs485LedPeriodLD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usRs485LedPeriodLD.Size = new System.Drawing.Size(125, 22);
            this.usRs485LedPeriodLD.TabIndex = 15;
            this.usRs485LedPeriodLD.Text = "RS485 LED Period [sec]";
            // 
            // utbModuleLedOnTimeLD
            // 
            this.utbModuleLedOnTimeLD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbModuleLedOnTimeLD.BackColor = System.Drawing.SystemColors.Window;
            this.utbModuleLedOnTimeLD.DefaultText = "";
            this.utbModuleLedOnTimeLD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbModuleLedOnTimeLD.Location = new System.Drawing.Point(404, 233);
            this.utbModuleLedOnTimeLD.Margin = new System.Windows.Forms.Padding(0);
            this.utbModuleLedOnTimeLD.Name = "utbModuleLedOnTimeLD";
            this.utbModuleLedOnTimeLD.ReadOnly = false;
            this.utbModuleLedOnTimeLD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbModuleLedOnTimeLD.Size = new System.Drawing.Size(115, 22);
            this.utbModuleLedOnTimeLD.TabIndex = 26;
            // 
            // usModuleLedOnTimeLD
            // 
            this.usModuleLedOnTimeLD.Alignment = System.Drawing.StringAlignment.Near;
            this.usModuleLedOnTimeLD.AllowNarrowSetWidth = true;
            this.usModuleLedOnTimeLD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usModuleLedOnTimeLD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usModuleLedOnTimeLD.Location = new System.Drawing.Point(279, 233);
            this.usModuleLedOnTimeLD.Margin = new System.Windows.Forms.Padding(0);
            this.usModuleLedOnTimeLD.MaximumRatio = 0.95F;
            this.usModuleLedOnTimeLD.Name = "usModuleLedOnTimeLD";
            this.usModuleLedOnTimeLD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usModuleLedOnTimeLD.Size = new System.Drawing.Size(125, 22);
            this.usModuleLedOnTimeLD.TabIndex = 25;
            this.usModuleLedOnTimeLD.Text = "Module LED On Time [sec]";
            // 
            // utbModuleLedPeriodLD
            // 
            this.utbModuleLedPeriodLD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbModuleLedPeriodLD.BackColor = System.Drawing.SystemColors.Window;
            this.utbModuleLedPeriodLD.DefaultText = "";
            this.utbModuleLedPeriodLD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbModuleLedPeriodLD.Location = new System.Drawing.Point(146, 233);
            this.utbModuleLedPeriodLD.Margin = new System.Windows.Forms.Padding(0);
            this.utbModuleLedPeriodLD.Name = "utbModuleLedPeriodLD";
            this.utbModuleLedPeriodLD.ReadOnly = false;
            this.utbModuleLedPeriodLD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbModuleLedPeriodLD.Size = new System.Drawing.Size(115, 22);
            this.utbModuleLedPeriodLD.TabIndex = 24;
            // 
            // usModuleLedPeriodLD
            // 
            this.usModuleLedPeriodLD.Alignment = System.Drawing.StringAlignment.Near;
            this.usModuleLedPeriodLD.AllowNarrowSetWidth = true;
            this.usModuleLedPeriodLD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usModuleLedPeriodLD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usModuleLedPeriodLD.Location = new System.Drawing.Point(21, 233);
            this.usModuleLedPeriodLD.Margin = new System.Windows.Forms.Padding(0);
            this.usModuleLedPeriodLD.MaximumRatio = 0.95F;
            this.usModuleLedPeriodLD.Name = "usModuleLedPeriodLD";
            this.usModuleLedPeriodLD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usModuleLedPeriodLD.Size = new System.Drawing.Size(125, 22);
            this.usModuleLedPeriodLD.TabIndex = 23;
            this.usModuleLedPeriodLD.Text = "Module LED Period [sec]";
            // 
            // utbEventLedOnTimeLD
            // 
            this.utbEventLedOnTimeLD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEventLedOnTimeLD.BackColor = System.Drawing.SystemColors.Window;
            this.utbEventLedOnTimeLD.DefaultText = "";
            this.utbEventLedOnTimeLD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEventLedOnTimeLD.Location = new System.Drawing.Point(404, 208);
            this.utbEventLedOnTimeLD.Margin = new System.Windows.Forms.Padding(0);
            this.utbEventLedOnTimeLD.Name = "utbEventLedOnTimeLD";
            this.utbEventLedOnTimeLD.ReadOnly = false;
            this.utbEventLedOnTimeLD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEventLedOnTimeLD.Size = new System.Drawing.Size(115, 22);
            this.utbEventLedOnTimeLD.TabIndex = 22;
            // 
            // usEventLedOnTimeLD
            // 
            this.usEventLedOnTimeLD.Alignment = System.Drawing.StringAlignment.Near;
            this.usEventLedOnTimeLD.AllowNarrowSetWidth = true;
            this.usEventLedOnTimeLD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usEventLedOnTimeLD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usEventLedOnTimeLD.Location = new System.Drawing.Point(279, 208);
            this.usEventLedOnTimeLD.Margin = new System.Windows.Forms.Padding(0);
            this.usEventLedOnTimeLD.MaximumRatio = 0.95F;
            this.usEventLedOnTimeLD.Name = "usEventLedOnTimeLD";
            this.usEventLedOnTimeLD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usEventLedOnTimeLD.Size = new System.Drawing.Size(125, 22);
            this.usEventLedOnTimeLD.TabIndex = 21;
            this.usEventLedOnTimeLD.Text = "Event LED On Time [sec]";
            // 
            // utbEventLedPeriodLD
            // 
            this.utbEventLedPeriodLD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEventLedPeriodLD.BackColor = System.Drawing.SystemColors.Window;
            this.utbEventLedPeriodLD.DefaultText = "";
            this.utbEventLedPeriodLD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEventLedPeriodLD.Location = new System.Drawing.Point(146, 208);
            this.utbEventLedPeriodLD.Margin = new System.Windows.Forms.Padding(0);
            this.utbEventLedPeriodLD.Name = "utbEventLedPeriodLD";
            this.utbEventLedPeriodLD.ReadOnly = false;
            this.utbEventLedPeriodLD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEventLedPeriodLD.Size = new System.Drawing.Size(115, 22);
            this.utbEventLedPeriodLD.TabIndex = 20;
            // 
            // usBuzzer
            // 
            this.usBuzzer.Alignment = System.Drawing.StringAlignment.Near;
            this.usBuzzer.AllowNarrowSetWidth = true;
            this.usBuzzer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usBuzzer.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usBuzzer.Location = new System.Drawing.Point(21, 303);
            this.usBuzzer.Margin = new System.Windows.Forms.Padding(0);
            this.usBuzzer.MaximumRatio = 0.95F;
            this.usBuzzer.Name = "usBuzzer";
            this.usBuzzer.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usBuzzer.Size = new System.Drawing.Size(125, 22);
            this.usBuzzer.TabIndex = 32;
            this.usBuzzer.Text = "Buzzer for Button";
            // 
            // usEventLedPeriodLD
            // 
            this.usEventLedPeriodLD.Alignment = System.Drawing.StringAlignment.Near;
            this.usEventLedPeriodLD.AllowNarrowSetWidth = true;
            this.usEventLedPeriodLD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usEventLedPeriodLD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usEventLedPeriodLD.Location = new System.Drawing.Point(21, 208);
            this.usEventLedPeriodLD.Margin = new System.Windows.Forms.Padding(0);
            this.usEventLedPeriodLD.MaximumRatio = 0.95F;
            this.usEventLedPeriodLD.Name = "usEventLedPeriodLD";
            this.usEventLedPeriodLD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usEventLedPeriodLD.Size = new System.Drawing.Size(125, 22);
            this.usEventLedPeriodLD.TabIndex = 19;
            this.usEventLedPeriodLD.Text = "Event LED Period [sec]";
            // 
            // utbRs485LedOnTimeLM
            // 
            this.utbRs485LedOnTimeLM.Alignment = System.Drawing.StringAlignment.Far;
            this.utbRs485LedOnTimeLM.BackColor = System.Drawing.SystemColors.Window;
            this.utbRs485LedOnTimeLM.DefaultText = "";
            this.utbRs485LedOnTimeLM.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbRs485LedOnTimeLM.Location = new System.Drawing.Point(404, 92);
            this.utbRs485LedOnTimeLM.Margin = new System.Windows.Forms.Padding(0);
            this.utbRs485LedOnTimeLM.Name = "utbRs485LedOnTimeLM";
            this.utbRs485LedOnTimeLM.ReadOnly = false;
            this.utbRs485LedOnTimeLM.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbRs485LedOnTimeLM.Size = new System.Drawing.Size(115, 22);
            this.utbRs485LedOnTimeLM.TabIndex = 12;
            // 
            // utbRs485LedPeriodLM
            // 
            this.utbRs485LedPeriodLM.Alignment = System.Drawing.StringAlignment.Far;
            this.utbRs485LedPeriodLM.BackColor = System.Drawing.SystemColors.Window;
            this.utbRs485LedPeriodLM.DefaultText = "";
            this.utbRs485LedPeriodLM.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbRs485LedPeriodLM.Location = new System.Drawing.Point(146, 92);
            this.utbRs485LedPeriodLM.Margin = new System.Windows.Forms.Padding(0);
            this.utbRs485LedPeriodLM.Name = "utbRs485LedPeriodLM";
            this.utbRs485LedPeriodLM.ReadOnly = false;
            this.utbRs485LedPeriodLM.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbRs485LedPeriodLM.Size = new System.Drawing.Size(115, 22);
            this.utbRs485LedPeriodLM.TabIndex = 10;
            // 
            // usRs485LedOnTimeLM
            // 
            this.usRs485LedOnTimeLM.Alignment = System.Drawing.StringAlignment.Near;
            this.usRs485LedOnTimeLM.AllowNarrowSetWidth = true;
            this.usRs485LedOnTimeLM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usRs485LedOnTimeLM.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usRs485LedOnTimeLM.Location = new System.Drawing.Point(279, 92);
            this.usRs485LedOnTimeLM.Margin = new System.Windows.Forms.Padding(0);
            this.usRs485LedOnTimeLM.MaximumRatio = 0.95F;
            this.usRs485LedOnTimeLM.Name = "usRs485LedOnTimeLM";
            this.usRs485LedOnTimeLM.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usRs485LedOnTimeLM.Size = new System.Drawing.Size(125, 22);
            this.usRs485LedOnTimeLM.TabIndex = 11;
            this.usRs485LedOnTimeLM.Text = "RS485 LED On Time [sec]";
            // 
            // utbDeviceLedOnTimeLM
            // 
            this.utbDeviceLedOnTimeLM.Alignment = System.Drawing.StringAlignment.Far;
            this.utbDeviceLedOnTimeLM.BackColor = System.Drawing.SystemColors.Window;
            this.utbDeviceLedOnTimeLM.DefaultText = "";
            this.utbDeviceLedOnTimeLM.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbDeviceLedOnTimeLM.Location = new System.Drawing.Point(404, 67);
            this.utbDeviceLedOnTimeLM.Margin = new System.Windows.Forms.Padding(0);
            this.utbDeviceLedOnTimeLM.Name = "utbDeviceLedOnTimeLM";
            this.utbDeviceLedOnTimeLM.ReadOnly = false;
            this.utbDeviceLedOnTimeLM.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbDeviceLedOnTimeLM.Size = new System.Drawing.Size(115, 22);
            this.utbDeviceLedOnTimeLM.TabIndex = 8;
            // 
            // usRs485LedPeriodLM
            // 
            this.usRs485LedPeriodLM.Alignment = System.Drawing.StringAlignment.Near;
            this.usRs485LedPeriodLM.AllowNarrowSetWidth = true;
            this.usRs485LedPeriodLM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usRs485LedPeriodLM.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usRs485LedPeriodLM.Location = new System.Drawing.Point(21, 92);
            this.usRs485LedPeriodLM.Margin = new System.Windows.Forms.Padding(0);
            this.usRs485LedPeriodLM.MaximumRatio = 0.95F;
            this.usRs485LedPeriodLM.Name = "usRs485LedPeriodLM";
            this.usRs485LedPeriodLM.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usRs485LedPeriodLM.Size = new System.Drawing.Size(125, 22);
            this.usRs485LedPeriodLM.TabIndex = 9;
            this.usRs485LedPeriodLM.Text = "RS485 LED Period [sec]";
            // 
            // utbDeviceLedPeriodLM
            // 
            this.utbDeviceLedPeriodLM.Alignment = System.Drawing.StringAlignment.Far;
            this.utbDeviceLedPeriodLM.BackColor = System.Drawing.SystemColors.Window;
            this.utbDeviceLedPeriodLM.DefaultText = "";
            this.utbDeviceLedPeriodLM.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbDeviceLedPeriodLM.Location = new System.Drawing.Point(146, 67);
            this.utbDeviceLedPeriodLM.Margin = new System.Windows.Forms.Padding(0);
            this.utbDeviceLedPeriodLM.Name = "utbDeviceLedPeriodLM";
            this.utbDeviceLedPeriodLM.ReadOnly = false;
            this.utbDeviceLedPeriodLM.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbDeviceLedPeriodLM.Size = new System.Drawing.Size(115, 22);
            this.utbDeviceLedPeriodLM.TabIndex = 6;
            // 
            // usDeviceLedOnTimeLM
            // 
            this.usDeviceLedOnTimeLM.Alignment = System.Drawing.StringAlignment.Near;
            this.usDeviceLedOnTimeLM.AllowNarrowSetWidth = true;
            this.usDeviceLedOnTimeLM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usDeviceLedOnTimeLM.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usDeviceLedOnTimeLM.Location = new System.Drawing.Point(279, 67);
            this.usDeviceLedOnTimeLM.Margin = new System.Windows.Forms.Padding(0);
            this.usDeviceLedOnTimeLM.MaximumRatio = 0.95F;
            this.usDeviceLedOnTimeLM.Name = "usDeviceLedOnTimeLM";
            this.usDeviceLedOnTimeLM.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usDeviceLedOnTimeLM.Size = new System.Drawing.Size(125, 22);
            this.usDeviceLedOnTimeLM.TabIndex = 7;
            this.usDeviceLedOnTimeLM.Text = "Device LED On Time [sec]";
            // 
            // usDeviceLedPeriodLM
            // 
            this.usDeviceLedPeriodLM.Alignment = System.Drawing.StringAlignment.Near;
            this.usDeviceLedPeriodLM.AllowNarrowSetWidth = true;
            this.usDeviceLedPeriodLM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usDeviceLedPeriodLM.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usDeviceLedPeriodLM.Location = new System.Drawing.Point(21, 67);
            this.usDeviceLedPeriodLM.Margin = new System.Windows.Forms.Padding(0);
            this.usDeviceLedPeriodLM.MaximumRatio = 0.95F;
            this.usDeviceLedPeriodLM.Name = "usDeviceLedPeriodLM";
            this.usDeviceLedPeriodLM.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usDeviceLedPeriodLM.Size = new System.Drawing.Size(125, 22);
            this.usDeviceLedPeriodLM.TabIndex = 5;
            this.usDeviceLedPeriodLM.Text = "Device LED Period [sec]";
            // 
            // usTitleLD
            // 
            this.usTitleLD.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleLD.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleLD.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleLD.Location = new System.Drawing.Point(12, 133);
            this.usTitleLD.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLD.Name = "usTitleLD";
            this.usTitleLD.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleLD.Size = new System.Drawing.Size(516, 201);
            this.usTitleLD.TabIndex = 13;
            this.usTitleLD.Text = "Daldadex 2750LD User Interface";
            // 
            // usTitleLM
            // 
            this.usTitleLM.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleLM.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleLM.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleLM.Location = new System.Drawing.Point(12, 34);
            this.usTitleLM.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLM.Name = "usTitleLM";
            this.usTitleLM.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleLM.Size = new System.Drawing.Size(516, 89);
            this.usTitleLM.TabIndex = 4;
            this.usTitleLM.Text = "Daldadex 2750LM User Interface";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 321);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 321);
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
            this.usTop.Text = "User Interface Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 345);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 34;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(392, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 2;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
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
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(463, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 3;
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
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(516, 15);
            this.usBottom.TabIndex = 4;
            // 
            // LMainUISetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usLcd);
            this.Controls.Add(this.cboBuzzer);
            this.Controls.Add(this.utbBackLightLowLevelLD);
            this.Controls.Add(this.utbRs485LedOnTimeLD);
            this.Controls.Add(this.usBackLightLowLevelLD);
            this.Controls.Add(this.usRs485LedOnTimeLD);
            this.Controls.Add(this.utbBackLightTimeoutLD);
            this.Controls.Add(this.utbRs485LedPeriodLD);
            this.Controls.Add(this.usBackLightTimeoutLD);
            this.Controls.Add(this.usRs485LedPeriodLD);
            this.Controls.Add(this.utbModuleLedOnTimeLD);
            this.Controls.Add(this.usModuleLedOnTimeLD);
            this.Controls.Add(this.utbModuleLedPeriodLD);
            this.Controls.Add(this.usModuleLedPeriodLD);
            this.Controls.Add(this.utbEventLedOnTimeLD);
            this.Controls.Add(this.usEventLedOnTimeLD);
            this.Controls.Add(this.utbEventLedPeriodLD);
            this.Controls.Add(this.usBuzzer);
            this.Controls.Add(this.usEventLedPeriodLD);
            this.Controls.Add(this.utbRs485LedOnTimeLM);
            this.Controls.Add(this.utbRs485LedPeriodLM);
            this.Controls.Add(this.usRs485LedOnTimeLM);
            this.Controls.Add(this.utbDeviceLedOnTimeLM);
            this.Controls.Add(this.usRs485LedPeriodLM);
            this.Controls.Add(this.utbDeviceLedPeriodLM);
            this.Controls.Add(this.usDeviceLedOnTimeLM);
            this.Controls.Add(this.usDeviceLedPeriodLM);
            this.Controls.Add(this.usTitleLD);
            this.Controls.Add(this.usTitleLM);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "LMainUISetupView";
            this.Size = new System.Drawing.Size(540, 393);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
