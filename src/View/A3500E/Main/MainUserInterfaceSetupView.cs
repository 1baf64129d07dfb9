/*
 * A WinForms control that edits the user-interface settings of one or more devices and writes them
 * over Modbus TCP. It covers LCD backlight, LED blink timing, FND and LED brightness, buzzer,
 * timeouts and energy display. AssignMany stores the target addresses and reads each device's
 * shared data to pick a display mode. Transoform then shows the LCD panel, the FND panel or both,
 * and resizes the control to fit. InitializeBinding ties each Watch item to its input box and
 * label. ApplyMany, RefreshMany and CompareMany pass the Watch and the GetLambda/SetLambda
 * callbacks to WatchableHandler, and those callbacks build a TamperedModbus over each client. The
 * three operations and the close handler take the same lock and share one counter for the status
 * line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3500E.Main;
using LanvoNix.View.A3700N;
using LanvoNix.View.A3700N.Main;
using LanvoNix.View.Borderless;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3500E.Main
{
    /// <summary>
    /// Kept out of the designer toolbox; it serves as the IView for StuffMainUserInterfaceSetup,
    /// with MainUserInterfaceSetupWatch as its editable state.
    /// </summary>
    [ToolboxItem(false)]
    public class MainUserInterfaceSetupView : UserControl, IPollableAlias, IPollable, IView<StuffMainUserInterfaceSetup, MainUserInterfaceSetupWatch>
    {
        /// <summary>
        /// Lock taken by ApplyMany, RefreshMany, CompareMany and UbClose_Click, so starting an
        /// operation and closing the view never run inside the lock at the same time.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Running number shown in the status line; each completion callback of apply, refresh and
        /// compare increments it, so it counts completions of all three together.
        /// </summary>
        private int _count;
        /// <summary>
        /// Current target addresses: AssignMany replaces it, ApplyMany uses it as the default
        /// target, and refresh and compare always use it.
        /// </summary>
        private List<string> _ipList;
        /// <summary>
        /// Layout values captured once, in the constructor, from the designer layout; Transoform
        /// uses them to compute heights. With the designer sizes (view 629, LCD panel 271, FND
        /// title 155), LCD-only gives 629-155-10=464 and FND-only gives 629-271-10=348.
        /// </summary>
        private readonly int _lcdLocationY;
        private readonly int _lcdHeigh;
        private readonly int _fndLocationY;
        private readonly int _fndHeigh;
        private readonly int _actualViewHeigh;
        private bool _isUserDisposable;
        /// <summary>
        /// Null means no data, or devices reporting different display types; in that case both
        /// panels are shown.
        /// </summary>
        private DisplayMode? _displayType = null;

        /// <summary>
        /// Collects the SharedDataA3500E of every address and skips entries that are null or of
        /// another type. No data gives null, one distinct DisplayType gives that type, and a mix
        /// gives null. Example: devices reporting A3550, A3550 and A3500E give two distinct types,
        /// so the mode is null and both panels stay visible. Transoform is then applied to the
        /// result.
        /// </summary>
        private void GetDisplayMode(DaldadexType mapType, List<string> ipAddresses)
        {
            var sharedData = new List<SharedDataA3500E>();
            foreach (var ipAddr in ipAddresses)
            {
                var data = SharedAlias.GetData(mapType, ipAddr) as SharedDataA3500E;
                if (data != null)
                    sharedData.Add(data);
            }
            if (sharedData.Count == 0)
                _displayType = null;
            else
            {
                var types = sharedData.Select(f => f.DisplayType).Distinct();
                _displayType = types.Count() == 1 ? types.FirstOrDefault() : null;
            }
            Transoform(_displayType);
        }

        /// <summary>
        /// The setter also shows or hides the close button, which the designer starts hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }

            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public DaldadexType Alias { get; set; }
        public MainUserInterfaceSetupWatch Watch { get; set; }

        /// <summary>
        /// InitializeComponent must run first, because the layout fields read panel positions and
        /// sizes from it. Those values are captured before Transoform moves anything, and the first
        /// Transoform(null) shows both panels at full height.
        /// </summary>
        public MainUserInterfaceSetupView()
        {
            InitializeComponent();

            this.Watch = new MainUserInterfaceSetupWatch();
            this._ipList = new List<string>();

            this._lcdLocationY = pnlLCD.Location.Y;
            this._lcdHeigh = pnlLCD.Height;
            this._fndLocationY = pnlFND.Location.Y;
            this._fndHeigh = usTitleFND.Height;
            this._actualViewHeigh = this.Height;

            InitializeBinding();
            Transoform(_displayType);
        }

        /// <summary>
        /// Populates the combo boxes and binds every Watch item to its control, its label and the
        /// group title text of the section it sits in.
        /// </summary>
        protected void InitializeBinding()
        {
            #region ♠ Parsers ♠

            // Value provider used only for EventStateHoldTime; its annotation is the
            // InfinityHoldTime description lines joined with newlines.
            var provEventHoldTime = new ProviderUshort(5, 60000, 60000)
            {
                Annotation = string.Join(Environment.NewLine, AnnotationRemark.InfinityHoldTime.Desc)
            };

            #endregion ♠ Parsers ♠

            #region ♠ 콤보박스 바인딩 ♠

            // Fills each combo with the enum values, shown through ToDisplayString; the bindings
            // below use the same function to convert.
            cboBuzzerButton.InitializeEnums<EnableState>(e => e.ToDisplayString());
            cboEnergyDisplay.InitializeEnums<EnergyDisplayType>(e => e.ToDisplayString());

            #endregion ♠ 콤보박스 바인딩 ♠

            #region =◆= Expression Pair =◆=

            // Shared by every text-box row: Text pairs with the item's Parameter and BackColor
            // with the item's BackColor.
            var MotionBindings = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor)
            };

            // The combo-box form of the same pairs, using SelectedValue in place of Text.
            var SelectBindings = new List<ExpressionPair<ComboBox>>
            {
                new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, true),
                new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor)
            };

            #endregion =◆= Expression Pair =◆=

            #region =◆= LCD Display =◆=

            BizBinding.AddBindings(Watch.LcdBacklightDutyHigh, MotionBindings, utbBacklightDutyHigh, uslBacklightDutyHigh, usLcd.Text);
            BizBinding.AddBindings(Watch.LcdBacklightDutyMiddle, MotionBindings, utbBacklightDutyMiddle, uslBacklightDutyMiddle, usLcd.Text);
            BizBinding.AddBindings(Watch.LcdBacklightDutyLow, MotionBindings, utbBacklightDutyLow, uslBacklightDutyLow, usLcd.Text);
            BizBinding.AddBindings(Watch.BacklightTimeout, MotionBindings, utbBacklightTimeout, uslBacklightTimeout, usLcd.Text);
            BizBinding.AddBindings(Watch.LcdEventBacklightPeriod, MotionBindings, utbEventBacklightPeriod, uslEventBacklightPeriod, usLcd.Text);
            BizBinding.AddBindings(Watch.LcdEventBacklightOnTime, MotionBindings, utbEventBacklightOnTime, uslEventBacklightOnTime, usLcd.Text);
            // Combo rows also pass a ProviderEnum, so values convert with the same display strings
            // the combo list was filled with.
            BizBinding.AddBindings(Watch.EnergyType, SelectBindings, cboEnergyDisplay, uslEnergyDisplay, usEnergy.Text, new ProviderEnum<EnergyDisplayType>(e => e.ToDisplayString()));
            BizBinding.AddBindings(Watch.EventLedPeriod, MotionBindings, utbEventLedPeriod, uslEventLedPeriod, usLed.Text);
            BizBinding.AddBindings(Watch.EventLedOnTime, MotionBindings, utbEventLedOnTime, uslEventLedOnTime, usLed.Text);
            BizBinding.AddBindings(Watch.EthernetLedPeriod, MotionBindings, utbEthernetLedPeriod, uslEthernetLedPeriod, usLed.Text);
            BizBinding.AddBindings(Watch.EthernetLedOnTime, MotionBindings, utbEthernetLedOnTime, uslEthernetLedOnTime, usLed.Text);
            // The RS485 items are bound to the utbModule boxes; a change to either name must keep
            // this pairing.
            BizBinding.AddBindings(Watch.RS485LedPeriod, MotionBindings, utbModuleLedPeriod, uslRS485LedPeriod, usLed.Text);
            BizBinding.AddBindings(Watch.RS485LedOnTime, MotionBindings, utbModuleLedOnTime, uslRS485LedOnTime, usLed.Text);
            #endregion =◆= LCD Display =◆=

            #region =◆= FND Display =◆=

            BizBinding.AddBindings(Watch.FndBrightness, MotionBindings, utbFndBrightness, uslFndBrightness, usFnd.Text);
            BizBinding.AddBindings(Watch.LedBrightness, MotionBindings, utbLedBrightness, uslLedBrightness, usFnd.Text);
            BizBinding.AddBindings(Watch.CommunicationLedPeriod, MotionBindings, utbCommunicationPeriod, uslCommunicationPeriod, usFndLed.Text);
            BizBinding.AddBindings(Watch.CommunicationLedOnTime, MotionBindings, utbCommunicationOnTime, uslCommunicationOnTime, usFndLed.Text);
            BizBinding.AddBindings(Watch.EventLedPeriodFND, MotionBindings, utbEventLedPeriodFND, uslEventLedPeriodFND, usFndLed.Text);
            BizBinding.AddBindings(Watch.EventLedOnTimeFND, MotionBindings, utbEventLedOnTimeFND, uslEventLedOnTimeFND, usFndLed.Text);
            #endregion =◆= FND Display =◆=

            #region =◆= Common =◆=

            BizBinding.AddBindings(Watch.BuzzerButton, SelectBindings, cboBuzzerButton, uslBuzzerButton, usTitleCommon.Text, new ProviderEnum<EnableState>(e => e.ToDisplayString()));
            BizBinding.AddBindings(Watch.DisplayExitTimeOut, MotionBindings, utbDisplayExit, uslDisplayExit, usTitleCommon.Text);
            // Only this row uses the custom provider created above.
            BizBinding.AddBindings(Watch.EventStateHoldTime, MotionBindings, utbEventStateHoldTime, uslEventStateHoldTim, usTitleCommon.Text, provEventHoldTime);

            // Hooks PaintAlarm to draw a remark inside the box. Watch is read at paint time, and a
            // null Watch draws nothing.
            utbEventStateHoldTime.PaintDescription = (utb, pe) => PaintAlarm(utb, pe, this.Watch?.EventStateHoldTime);
            #endregion =◆= Common =◆=
        }

        #region ♠ Assign / Apply / Refresh / Compare ♠

        /// <summary>
        /// Returns false and does nothing when the new list has the same elements in the same order
        /// as the current one; a reordered list counts as a change. The list is copied so later
        /// edits by the caller do not alter _ipList. The display mode is then recomputed for the
        /// new addresses.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_ipList))
                return false;

            this._ipList = new List<string>(addressList);

            GetDisplayMode(Alias,addressList);
            return true;
        }

        /// <summary>
        /// Targets the given addresses, or all current ones when none are given. flagChanged is
        /// true when some current address is left out. Example: _ipList {A,B,C} retried with {B}
        /// leaves {A,C} from Except, so it is true; with no argument it is false.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var watch = this.Watch;
            var temp = ipAddrApply ?? this._ipList;
            var flagChanged = _ipList.Except(temp).Any();

            lock (_syncObject)
            {
                #region ♣ apply ♣

                // RunSynchronously runs the lambda on the calling thread, so the Apply button is
                // disabled and the spinner shown before the handler starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Writes the Watch values that differ (WatchableDiffType.Changed) through
                // SetLambda, using GetLambda for reads. The callback receives the elapsed time,
                // the batch result and whether anything was changed.
                WatchableHandlerEx.ApplyChangesSmart<StuffMainUserInterfaceSetup, SectionType>(WatchableHandler.From(Alias), temp, watch, GetLambda, SetLambda, flagChanged, (ts, result, isChanged) =>
                {
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;

                    // When nothing was changed, only the controls are restored; there is no popup
                    // and no re-read.
                    if (!isChanged)
                        return;

                    // On failures, a popup offers a retry. Yes calls ApplyMany again with only the
                    // failed addresses, which recurses until success or No. No re-reads the
                    // devices so the fields show their actual values.
                    if (result.Fail.Count > 0)
                    {
                        var popup = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (popup.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            WatchableHandler.From(Alias).Refresh(temp, watch, GetLambda);
                        }
                    }
                    else
                    {
                        // After a full success the devices are re-read, so the Watch reflects what
                        // was written.
                        WatchableHandler.From(Alias).Refresh(temp, watch, GetLambda);
                    }
                }, WatchableDiffType.Changed);

                #endregion ♣ apply ♣
            }
        }
        /// <summary>
        /// A3500F and A3550 show only the FND panel, moved up to the LCD panel's original y. A3500E
        /// shows only the LCD panel. Any other mode, including null, shows both. The height shrinks
        /// by the hidden panel's height plus a 10-pixel margin.
        /// </summary>
        void Transoform(DisplayMode? mode)
        {
            int VIEW_HEIGH;
            int BTN_MARGIN = 10;
            switch (mode)
            {
                case DisplayMode.A3500F:
                case DisplayMode.A3550:
                    this.pnlFND.Visible = true;
                    this.pnlLCD.Visible = false;
                    this.pnlFND.Location = new System.Drawing.Point(this.pnlFND.Location.X, _lcdLocationY);
                    VIEW_HEIGH = _actualViewHeigh - _lcdHeigh - BTN_MARGIN;
                    break;
                case DisplayMode.A3500E:
                    this.pnlFND.Visible = false;
                    this.pnlLCD.Visible = true;
                    VIEW_HEIGH = _actualViewHeigh - _fndHeigh - BTN_MARGIN;
                    break;
                default:
                    this.pnlFND.Visible = true;
                    this.pnlLCD.Visible = true;
                    VIEW_HEIGH = _actualViewHeigh;
                    // The FND panel must be put back at its original y, because an earlier
                    // FND-only call may have moved it up.
                    this.pnlFND.Location = new System.Drawing.Point(this.pnlFND.Location.X, _fndLocationY);
                    break;
            }

            this.Height = VIEW_HEIGH;
        }

        /// <summary>
        /// Reads the settings of every address in _ipList into Watch. The Refresh button stays
        /// disabled until the callback writes the status line.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                #region ♣ refresh ♣

                new Task(() =>
                    {
                        usReset.Enabled = false;
                        userLoading.Visible = true;
                    }).RunSynchronously();

                WatchableHandler.From(Alias).Refresh(_ipList, Watch, GetLambda, ts =>
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usReset.Enabled = true;
                    userLoading.Visible = false;
                });

                #endregion ♣ refresh ♣
            }
        }

        /// <summary>
        /// Compares the devices in _ipList against Watch, passing the view title text to the
        /// handler. The Compare button stays disabled until the callback runs.
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                #region ♣ compare ♣

                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias).Compare(_ipList, Watch, GetLambda, ts =>
                {
                    usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, usTop.Text);

                #endregion ♣ compare ♣
            }
        }

        #endregion ♠ Assign / Apply / Refresh / Compare ♠

        #region ♠ Lambda ♠

        /// <summary>
        /// Per-client read: wraps the client and Alias in a TamperedModbus, used through its
        /// A3500EMain type.
        /// </summary>
        private StuffMainUserInterfaceSetup GetLambda(ModbusTcpClient d)
        {
            A3500EMain s = new TamperedModbus(Alias, d);
            return s.GetMainUserInterfaceSetup();
        }

        /// <summary>
        /// Per-client write: both unlock calls run before SetMainUserInterfaceSetup, and filter
        /// limits which sections are written.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffMainUserInterfaceSetup r, List<SectionType> filter)
        {
            A3500EMain s = new TamperedModbus(Alias, d);

            s.UnlockControl();
            s.UnlockSetup();
            s.SetMainUserInterfaceSetup(r, filter);
        }

        #endregion ♠ Lambda ♠

        #region ♠ Events ♠

        /// <summary>
        /// Apply goes on only after the warning dialog returns Yes and the password check returns
        /// OK; cancelling either leaves the devices untouched.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;
            if (MessageBox2.CheckPassword() != DialogResult.OK)
                return;
            ApplyMany();
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }
        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        /// <summary>
        /// Acts only when the parent is a Panel. Removal and disposal happen under the same lock
        /// the operations use.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            if (!(Parent is Panel view))
                return;

            lock (_syncObject)
            {
                view.Controls.Remove(this);
                this.Dispose();
            }
        }


        /// <summary>
        /// Returns without drawing for a null or disposed box, a non-ushort parameter, or a value
        /// matching no remark. On a match it draws the remark text at the top-left of the box's
        /// text area, in an 8-point font of the box's family, using the cell remark color.
        /// </summary>
        static void PaintAlarm(UserTextBox utb, PaintEventArgs e, XObject xo)
        {
            ushort value;
            if (utb == null || utb.IsDisposed)
                return;

            if (!(xo?.Parameter is ushort))
                return;

            value = (ushort)xo.Parameter;

            // The lookup runs over an array of remarks, so another remark only needs another
            // element here.
            var r = new[] { AnnotationRemark.InfinityHoldTime }.FirstOrDefault(f => f.Value == value);
            if (r == null)
                return;

            var rect = UserTextBox.GetRectText(utb);

            using (var brush = new SolidBrush(ViewMethods.CellRemarkColor))
            using (var sf = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
            using (var font = new Font(utb.Font.FontFamily, 8))
                e.Graphics.DrawString(r.Remark, font, brush, rect, sf);
        }
        #endregion ♠ Events ♠

        #region Component Designer generated code

        private IContainer components = null;

        /// <summary>
        /// Disposes designer components, then the base control along with its child controls.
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
        /// Designer layout: the 540x629 size and the pnlLCD, pnlFND and usTitleFND positions and
        /// heights set here are the values the constructor captures for Transoform.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboBuzzerButton = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uslDisplayExit = new LanvoNix.Presentation.UserLabel();
            this.utbDisplayExit = new LanvoNix.Presentation.UserTextBox();
            this.uslEventStateHoldTim = new LanvoNix.Presentation.UserLabel();
            this.utbEventStateHoldTime = new LanvoNix.Presentation.UserTextBox();
            this.uslBuzzerButton = new LanvoNix.Presentation.UserLabel();
            this.usTitleCommon = new LanvoNix.Presentation.UserGroupLabel();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pnlLCD = new System.Windows.Forms.Panel();
            this.usLcd = new LanvoNix.Presentation.UserShape();
            this.uslEventBacklightPeriod = new LanvoNix.Presentation.UserLabel();
            this.cboEnergyDisplay = new System.Windows.Forms.ComboBox();
            this.uslEventBacklightOnTime = new LanvoNix.Presentation.UserLabel();
            this.uslEventLedPeriod = new LanvoNix.Presentation.UserLabel();
            this.uslBacklightDutyHigh = new LanvoNix.Presentation.UserLabel();
            this.utbEventLedPeriod = new LanvoNix.Presentation.UserTextBox();
            this.uslBacklightDutyMiddle = new LanvoNix.Presentation.UserLabel();
            this.usLed = new LanvoNix.Presentation.UserShape();
            this.uslBacklightDutyLow = new LanvoNix.Presentation.UserLabel();
            this.uslRS485LedOnTime = new LanvoNix.Presentation.UserLabel();
            this.uslBacklightTimeout = new LanvoNix.Presentation.UserLabel();
            this.utbModuleLedOnTime = new LanvoNix.Presentation.UserTextBox();
            this.utbBacklightTimeout = new LanvoNix.Presentation.UserTextBox();
            this.uslEthernetLedOnTime = new LanvoNix.Presentation.UserLabel();
            this.utbEventBacklightPeriod = new LanvoNix.Presentation.UserTextBox();
            this.utbEthernetLedOnTime = new LanvoNix.Presentation.UserTextBox();
            this.utbEventBacklightOnTime = new LanvoNix.Presentation.UserTextBox();
            this.uslEventLedOnTime = new LanvoNix.Presentation.UserLabel();
            this.utbBacklightDutyLow = new LanvoNix.Presentation.UserTextBox();
            this.utbEventLedOnTime = new LanvoNix.Presentation.UserTextBox();
            this.utbBacklightDutyMiddle = new LanvoNix.Presentation.UserTextBox();
            this.uslRS485LedPeriod = new LanvoNix.Presentation.UserLabel();
            this.utbBacklightDutyHigh = new LanvoNix.Presentation.UserTextBox();
            this.utbModuleLedPeriod = new LanvoNix.Presentation.UserTextBox();
            this.uslEthernetLedPeriod = new LanvoNix.Presentation.UserLabel();
            this.utbEthernetLedPeriod = new LanvoNix.Presentation.UserTextBox();
            this.usEnergy = new LanvoNix.Presentation.UserShape();
            this.uslEnergyDisplay = new LanvoNix.Presentation.UserLabel();
            this.usTitleLCD = new LanvoNix.Presentation.UserGroupLabel();
            this.pnlFND = new System.Windows.Forms.Panel();
            this.uslEventLedPeriodFND = new LanvoNix.Presentation.UserLabel();
            this.utbEventLedPeriodFND = new LanvoNix.Presentation.UserTextBox();
            this.usFndLed = new LanvoNix.Presentation.UserShape();
            this.uslCommunicationOnTime = new LanvoNix.Presentation.UserLabel();
            this.utbCommunicationOnTime = new LanvoNix.Presentation.UserTextBox();
            this.uslCommunicationPeriod = new LanvoNix.Presentation.UserLabel();
            this.utbCommunicationPeriod = new LanvoNix.Presentation.UserTextBox();
            this.uslEventLedOnTimeFND = new LanvoNix.Presentation.UserLabel();
            this.utbEventLedOnTimeFND = new LanvoNix.Presentation.UserTextBox();
            this.uslFndBrightness = new LanvoNix.Presentation.UserLabel();
            this.utbLedBrightness = new LanvoNix.Presentation.UserTextBox();
            this.utbFndBrightness = new LanvoNix.Presentation.UserTextBox();
            this.uslLedBrightness = new LanvoNix.Presentation.UserLabel();
            this.usFnd = new LanvoNix.Presentation.UserShape();
            this.usTitleFND = new LanvoNix.Presentation.UserGroupLabel();
            this.panel1.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pnlLCD.SuspendLayout();
            this.pnlFND.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboBuzzerButton
            // 
            this.cboBuzzerButton.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBuzzerButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuzzerButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboBuzzerButton.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboBuzzerButton.FormattingEnabled = true;
            this.cboBuzzerButton.ItemHeight = 16;
            this.cboBuzzerButton.Location = new System.Drawing.Point(149, 33);
            this.cboBuzzerButton.Margin = new System.Windows.Forms.Padding(0);
            this.cboBuzzerButton.Name = "cboBuzzerButton";
            this.cboBuzzerButton.Size = new System.Drawing.Size(100, 22);
            this.cboBuzzerButton.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.uslDisplayExit);
            this.panel1.Controls.Add(this.utbDisplayExit);
            this.panel1.Controls.Add(this.uslEventStateHoldTim);
            this.panel1.Controls.Add(this.utbEventStateHoldTime);
            this.panel1.Controls.Add(this.uslBuzzerButton);
            this.panel1.Controls.Add(this.cboBuzzerButton);
            this.panel1.Controls.Add(this.usTitleCommon);
            this.panel1.Location = new System.Drawing.Point(12, 34);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(516, 91);
            this.panel1.TabIndex = 39;
            // 
            // uslDisplayExit
            // 
            this.uslDisplayExit.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDisplayExit.AllowNarrowSetWidth = true;
            this.uslDisplayExit.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslDisplayExit.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslDisplayExit.Location = new System.Drawing.Point(9, 60);
            this.uslDisplayExit.Margin = new System.Windows.Forms.Padding(0);
            this.uslDisplayExit.MaximumRatio = 0.95F;
            this.uslDisplayExit.Name = "uslDisplayExit";
            this.uslDisplayExit.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDisplayExit.Size = new System.Drawing.Size(140, 22);
            this.uslDisplayExit.TabIndex = 5;
            this.uslDisplayExit.Text = "Setup Exit Timeout [sec]";
            // 
            // utbDisplayExit
            // 
            this.utbDisplayExit.Alignment = System.Drawing.StringAlignment.Far;
            this.utbDisplayExit.BackColor = System.Drawing.SystemColors.Window;
            this.utbDisplayExit.DefaultText = "";
            this.utbDisplayExit.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbDisplayExit.Location = new System.Drawing.Point(149, 60);
            this.utbDisplayExit.Margin = new System.Windows.Forms.Padding(0);
            this.utbDisplayExit.Name = "utbDisplayExit";
            this.utbDisplayExit.ReadOnly = false;
            this.utbDisplayExit.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbDisplayExit.Size = new System.Drawing.Size(100, 22);
            this.utbDisplayExit.TabIndex = 6;
            // 
            // uslEventStateHoldTim
            // 
            this.uslEventStateHoldTim.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEventStateHoldTim.AllowNarrowSetWidth = true;
            this.uslEventStateHoldTim.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEventStateHoldTim.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEventStateHoldTim.Location = new System.Drawing.Point(267, 33);
            this.uslEventStateHoldTim.Margin = new System.Windows.Forms.Padding(0);
            this.uslEventStateHoldTim.MaximumRatio = 0.95F;
            this.uslEventStateHoldTim.Name = "uslEventStateHoldTim";
            this.uslEventStateHoldTim.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslEventStateHoldTim.Size = new System.Drawing.Size(140, 22);
            this.uslEventStateHoldTim.TabIndex = 3;
            this.uslEventStateHoldTim.Text = "Event State Hold Time [sec]";
            // 
            // utbEventStateHoldTime
            // 
            this.utbEventStateHoldTime.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEventStateHoldTime.BackColor = System.Drawing.SystemColors.Window;
            this.utbEventStateHoldTime.DefaultText = "";
            this.utbEventStateHoldTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEventStateHoldTime.Location = new System.Drawing.Point(407, 33);
            this.utbEventStateHoldTime.Margin = new System.Windows.Forms.Padding(0);
            this.utbEventStateHoldTime.Name = "utbEventStateHoldTime";
            this.utbEventStateHoldTime.ReadOnly = false;
            this.utbEventStateHoldTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEventStateHoldTime.Size = new System.Drawing.Size(100, 22);
            this.utbEventStateHoldTime.TabIndex = 4;
            // 
            // uslBuzzerButton
            // 
            this.uslBuzzerButton.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBuzzerButton.AllowNarrowSetWidth = true;
            this.uslBuzzerButton.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBuzzerButton.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBuzzerButton.Location = new System.Drawing.Point(9, 33);
            this.uslBuzzerButton.Margin = new System.Windows.Forms.Padding(0);
            this.uslBuzzerButton.MaximumRatio = 0.95F;
            this.uslBuzzerButton.Name = "uslBuzzerButton";
            this.uslBuzzerButton.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslBuzzerButton.Size = new System.Drawing.Size(140, 22);
            this.uslBuzzerButton.TabIndex = 1;
            this.uslBuzzerButton.Text = "Buzzer For Button";
            // 
            // usTitleCommon
            // 
            this.usTitleCommon.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCommon.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCommon.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCommon.Location = new System.Drawing.Point(0, 0);
            this.usTitleCommon.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCommon.Name = "usTitleCommon";
            this.usTitleCommon.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCommon.Size = new System.Drawing.Size(516, 91);
            this.usTitleCommon.TabIndex = 0;
            this.usTitleCommon.Text = "Common";
            // 
            // pBottom
            // 
            this.pBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Location = new System.Drawing.Point(0, 581);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 4;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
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
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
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
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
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
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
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
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 605);
            this.usLeft.TabIndex = 2;
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 605);
            this.usRight.TabIndex = 3;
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
            // pnlLCD
            // 
            this.pnlLCD.Controls.Add(this.usLcd);
            this.pnlLCD.Controls.Add(this.uslEventBacklightPeriod);
            this.pnlLCD.Controls.Add(this.cboEnergyDisplay);
            this.pnlLCD.Controls.Add(this.uslEventBacklightOnTime);
            this.pnlLCD.Controls.Add(this.uslEventLedPeriod);
            this.pnlLCD.Controls.Add(this.uslBacklightDutyHigh);
            this.pnlLCD.Controls.Add(this.utbEventLedPeriod);
            this.pnlLCD.Controls.Add(this.uslBacklightDutyMiddle);
            this.pnlLCD.Controls.Add(this.usLed);
            this.pnlLCD.Controls.Add(this.uslBacklightDutyLow);
            this.pnlLCD.Controls.Add(this.uslRS485LedOnTime);
            this.pnlLCD.Controls.Add(this.uslBacklightTimeout);
            this.pnlLCD.Controls.Add(this.utbModuleLedOnTime);
            this.pnlLCD.Controls.Add(this.utbBacklightTimeout);
            this.pnlLCD.Controls.Add(this.uslEthernetLedOnTime);
            this.pnlLCD.Controls.Add(this.utbEventBacklightPeriod);
            this.pnlLCD.Controls.Add(this.utbEthernetLedOnTime);
            this.pnlLCD.Controls.Add(this.utbEventBacklightOnTime);
            this.pnlLCD.Controls.Add(this.uslEventLedOnTime);
            this.pnlLCD.Controls.Add(this.utbBacklightDutyLow);
            this.pnlLCD.Controls.Add(this.utbEventLedOnTime);
            this.pnlLCD.Controls.Add(this.utbBacklightDutyMiddle);
            this.pnlLCD.Controls.Add(this.uslRS485LedPeriod);
            this.pnlLCD.Controls.Add(this.utbBacklightDutyHigh);
            this.pnlLCD.Controls.Add(this.utbModuleLedPeriod);
            this.pnlLCD.Controls.Add(this.uslEthernetLedPeriod);
            this.pnlLCD.Controls.Add(this.utbEthernetLedPeriod);
            this.pnlLCD.Controls.Add(this.usEnergy);
            this.pnlLCD.Controls.Add(this.uslEnergyDisplay);
            this.pnlLCD.Controls.Add(this.usTitleLCD);
            this.pnlLCD.Location = new System.Drawing.Point(12, 135);
            this.pnlLCD.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pnlLCD.Name = "pnlLCD";
            this.pnlLCD.Size = new System.Drawing.Size(516, 271);
            this.pnlLCD.TabIndex = 41;
            // 
            // usLcd
            // 
            this.usLcd.Alignment = System.Drawing.StringAlignment.Near;
            this.usLcd.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usLcd.BorderCorner = 0;
            this.usLcd.CustomObject = null;
            this.usLcd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usLcd.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.usLcd.Location = new System.Drawing.Point(9, 32);
            this.usLcd.Margin = new System.Windows.Forms.Padding(5);
            this.usLcd.Name = "usLcd";
            this.usLcd.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usLcd.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usLcd.Size = new System.Drawing.Size(498, 13);
            this.usLcd.TabIndex = 1;
            this.usLcd.Text = "LCD";
            this.usLcd.UseGraphicPath = true;
            // 
            // uslEventBacklightPeriod
            // 
            this.uslEventBacklightPeriod.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEventBacklightPeriod.AllowNarrowSetWidth = true;
            this.uslEventBacklightPeriod.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEventBacklightPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEventBacklightPeriod.IsSplit = true;
            this.uslEventBacklightPeriod.Location = new System.Drawing.Point(9, 100);
            this.uslEventBacklightPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.uslEventBacklightPeriod.MaximumRatio = 0.95F;
            this.uslEventBacklightPeriod.Name = "uslEventBacklightPeriod";
            this.uslEventBacklightPeriod.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslEventBacklightPeriod.Size = new System.Drawing.Size(140, 22);
            this.uslEventBacklightPeriod.TabIndex = 10;
            this.uslEventBacklightPeriod.Text = "Event Backlight Period [sec]";
            // 
            // cboEnergyDisplay
            // 
            this.cboEnergyDisplay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEnergyDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnergyDisplay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboEnergyDisplay.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboEnergyDisplay.FormattingEnabled = true;
            this.cboEnergyDisplay.ItemHeight = 16;
            this.cboEnergyDisplay.Location = new System.Drawing.Point(149, 240);
            this.cboEnergyDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.cboEnergyDisplay.Name = "cboEnergyDisplay";
            this.cboEnergyDisplay.Size = new System.Drawing.Size(100, 22);
            this.cboEnergyDisplay.TabIndex = 29;
            // 
            // uslEventBacklightOnTime
            // 
            this.uslEventBacklightOnTime.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEventBacklightOnTime.AllowNarrowSetWidth = true;
            this.uslEventBacklightOnTime.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEventBacklightOnTime.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEventBacklightOnTime.IsSplit = true;
            this.uslEventBacklightOnTime.Location = new System.Drawing.Point(267, 100);
            this.uslEventBacklightOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.uslEventBacklightOnTime.MaximumRatio = 0.95F;
            this.uslEventBacklightOnTime.Name = "uslEventBacklightOnTime";
            this.uslEventBacklightOnTime.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslEventBacklightOnTime.Size = new System.Drawing.Size(140, 22);
            this.uslEventBacklightOnTime.TabIndex = 12;
            this.uslEventBacklightOnTime.Text = "Event Backlight On Time [sec]";
            // 
            // uslEventLedPeriod
            // 
            this.uslEventLedPeriod.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEventLedPeriod.AllowNarrowSetWidth = true;
            this.uslEventLedPeriod.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEventLedPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEventLedPeriod.Location = new System.Drawing.Point(9, 170);
            this.uslEventLedPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.uslEventLedPeriod.MaximumRatio = 0.95F;
            this.uslEventLedPeriod.Name = "uslEventLedPeriod";
            this.uslEventLedPeriod.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslEventLedPeriod.Size = new System.Drawing.Size(140, 22);
            this.uslEventLedPeriod.TabIndex = 19;
            this.uslEventLedPeriod.Text = "Event LED Period [sec]";
            // 
            // uslBacklightDutyHigh
            // 
            this.uslBacklightDutyHigh.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBacklightDutyHigh.AllowNarrowSetWidth = true;
            this.uslBacklightDutyHigh.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBacklightDutyHigh.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBacklightDutyHigh.Location = new System.Drawing.Point(9, 50);
            this.uslBacklightDutyHigh.Margin = new System.Windows.Forms.Padding(0);
            this.uslBacklightDutyHigh.MaximumRatio = 0.95F;
            this.uslBacklightDutyHigh.Name = "uslBacklightDutyHigh";
            this.uslBacklightDutyHigh.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslBacklightDutyHigh.Size = new System.Drawing.Size(140, 22);
            this.uslBacklightDutyHigh.TabIndex = 2;
            this.uslBacklightDutyHigh.Text = "Backlight Duty High [%]";
            // 
            // utbEventLedPeriod
            // 
            this.utbEventLedPeriod.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEventLedPeriod.BackColor = System.Drawing.SystemColors.Window;
            this.utbEventLedPeriod.DefaultText = "";
            this.utbEventLedPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEventLedPeriod.Location = new System.Drawing.Point(149, 170);
            this.utbEventLedPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.utbEventLedPeriod.Name = "utbEventLedPeriod";
            this.utbEventLedPeriod.ReadOnly = false;
            this.utbEventLedPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEventLedPeriod.Size = new System.Drawing.Size(100, 22);
            this.utbEventLedPeriod.TabIndex = 20;
            // 
            // uslBacklightDutyMiddle
            // 
            this.uslBacklightDutyMiddle.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBacklightDutyMiddle.AllowNarrowSetWidth = true;
            this.uslBacklightDutyMiddle.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBacklightDutyMiddle.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBacklightDutyMiddle.Location = new System.Drawing.Point(267, 50);
            this.uslBacklightDutyMiddle.Margin = new System.Windows.Forms.Padding(0);
            this.uslBacklightDutyMiddle.MaximumRatio = 0.95F;
            this.uslBacklightDutyMiddle.Name = "uslBacklightDutyMiddle";
            this.uslBacklightDutyMiddle.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslBacklightDutyMiddle.Size = new System.Drawing.Size(140, 22);
            this.uslBacklightDutyMiddle.TabIndex = 4;
            this.uslBacklightDutyMiddle.Text = "Backlight Duty Middle [%]";
            // 
            // usLed
            // 
            this.usLed.Alignment = System.Drawing.StringAlignment.Near;
            this.usLed.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usLed.BorderCorner = 0;
            this.usLed.CustomObject = null;
            this.usLed.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usLed.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.usLed.Location = new System.Drawing.Point(9, 127);
            this.usLed.Margin = new System.Windows.Forms.Padding(5);
            this.usLed.Name = "usLed";
            this.usLed.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usLed.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usLed.Size = new System.Drawing.Size(498, 13);
            this.usLed.TabIndex = 14;
            this.usLed.Text = "LED";
            this.usLed.UseGraphicPath = true;
            // 
            // uslBacklightDutyLow
            // 
            this.uslBacklightDutyLow.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBacklightDutyLow.AllowNarrowSetWidth = true;
            this.uslBacklightDutyLow.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBacklightDutyLow.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBacklightDutyLow.Location = new System.Drawing.Point(9, 75);
            this.uslBacklightDutyLow.Margin = new System.Windows.Forms.Padding(0);
            this.uslBacklightDutyLow.MaximumRatio = 0.95F;
            this.uslBacklightDutyLow.Name = "uslBacklightDutyLow";
            this.uslBacklightDutyLow.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslBacklightDutyLow.Size = new System.Drawing.Size(140, 22);
            this.uslBacklightDutyLow.TabIndex = 6;
            this.uslBacklightDutyLow.Text = "Backlight Duty Low [%]";
            // 
            // uslRS485LedOnTime
            // 
            this.uslRS485LedOnTime.Alignment = System.Drawing.StringAlignment.Near;
            this.uslRS485LedOnTime.AllowNarrowSetWidth = true;
            this.uslRS485LedOnTime.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslRS485LedOnTime.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslRS485LedOnTime.Location = new System.Drawing.Point(267, 195);
            this.uslRS485LedOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.uslRS485LedOnTime.MaximumRatio = 0.95F;
            this.uslRS485LedOnTime.Name = "uslRS485LedOnTime";
            this.uslRS485LedOnTime.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslRS485LedOnTime.Size = new System.Drawing.Size(140, 22);
            this.uslRS485LedOnTime.TabIndex = 25;
            this.uslRS485LedOnTime.Text = "RS485 LED On Time [sec]";
            // 
            // uslBacklightTimeout
            // 
            this.uslBacklightTimeout.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBacklightTimeout.AllowNarrowSetWidth = true;
            this.uslBacklightTimeout.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBacklightTimeout.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBacklightTimeout.Location = new System.Drawing.Point(267, 75);
            this.uslBacklightTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.uslBacklightTimeout.MaximumRatio = 0.95F;
            this.uslBacklightTimeout.Name = "uslBacklightTimeout";
            this.uslBacklightTimeout.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslBacklightTimeout.Size = new System.Drawing.Size(140, 22);
            this.uslBacklightTimeout.TabIndex = 8;
            this.uslBacklightTimeout.Text = "Backlight Timeout [sec]";
            // 
            // utbModuleLedOnTime
            // 
            this.utbModuleLedOnTime.Alignment = System.Drawing.StringAlignment.Far;
            this.utbModuleLedOnTime.BackColor = System.Drawing.SystemColors.Window;
            this.utbModuleLedOnTime.DefaultText = "";
            this.utbModuleLedOnTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbModuleLedOnTime.Location = new System.Drawing.Point(407, 195);
            this.utbModuleLedOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.utbModuleLedOnTime.Name = "utbModuleLedOnTime";
            this.utbModuleLedOnTime.ReadOnly = false;
            this.utbModuleLedOnTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbModuleLedOnTime.Size = new System.Drawing.Size(100, 22);
            this.utbModuleLedOnTime.TabIndex = 26;
            // 
            // utbBacklightTimeout
            // 
            this.utbBacklightTimeout.Alignment = System.Drawing.StringAlignment.Far;
            this.utbBacklightTimeout.BackColor = System.Drawing.SystemColors.Window;
            this.utbBacklightTimeout.DefaultText = "";
            this.utbBacklightTimeout.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbBacklightTimeout.Location = new System.Drawing.Point(407, 75);
            this.utbBacklightTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.utbBacklightTimeout.Name = "utbBacklightTimeout";
            this.utbBacklightTimeout.ReadOnly = false;
            this.utbBacklightTimeout.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbBacklightTimeout.Size = new System.Drawing.Size(100, 22);
            this.utbBacklightTimeout.TabIndex = 9;
            // 
            // uslEthernetLedOnTime
            // 
            this.uslEthernetLedOnTime.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEthernetLedOnTime.AllowNarrowSetWidth = true;
            this.uslEthernetLedOnTime.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEthernetLedOnTime.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEthernetLedOnTime.Location = new System.Drawing.Point(267, 145);
            this.uslEthernetLedOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.uslEthernetLedOnTime.MaximumRatio = 0.95F;
            this.uslEthernetLedOnTime.Name = "uslEthernetLedOnTime";
            this.uslEthernetLedOnTime.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslEthernetLedOnTime.Size = new System.Drawing.Size(140, 22);
            this.uslEthernetLedOnTime.TabIndex = 17;
            this.uslEthernetLedOnTime.Text = "Ethernet LED On Time [sec]";
            // 
            // utbEventBacklightPeriod
            // 
            this.utbEventBacklightPeriod.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEventBacklightPeriod.BackColor = System.Drawing.SystemColors.Window;
            this.utbEventBacklightPeriod.DefaultText = "";
            this.utbEventBacklightPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEventBacklightPeriod.Location = new System.Drawing.Point(149, 100);
            this.utbEventBacklightPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.utbEventBacklightPeriod.Name = "utbEventBacklightPeriod";
            this.utbEventBacklightPeriod.ReadOnly = false;
            this.utbEventBacklightPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEventBacklightPeriod.Size = new System.Drawing.Size(100, 22);
            this.utbEventBacklightPeriod.TabIndex = 11;
            // 
            // utbEthernetLedOnTime
            // 
            this.utbEthernetLedOnTime.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEthernetLedOnTime.BackColor = System.Drawing.SystemColors.Window;
            this.utbEthernetLedOnTime.DefaultText = "";
            this.utbEthernetLedOnTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEthernetLedOnTime.Location = new System.Drawing.Point(407, 145);
            this.utbEthernetLedOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.utbEthernetLedOnTime.Name = "utbEthernetLedOnTime";
            this.utbEthernetLedOnTime.ReadOnly = false;
            this.utbEthernetLedOnTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEthernetLedOnTime.Size = new System.Drawing.Size(100, 22);
            this.utbEthernetLedOnTime.TabIndex = 18;
            // 
            // utbEventBacklightOnTime
            // 
            this.utbEventBacklightOnTime.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEventBacklightOnTime.BackColor = System.Drawing.SystemColors.Window;
            this.utbEventBacklightOnTime.DefaultText = "";
            this.utbEventBacklightOnTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEventBacklightOnTime.Location = new System.Drawing.Point(407, 100);
            this.utbEventBacklightOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.utbEventBacklightOnTime.Name = "utbEventBacklightOnTime";
            this.utbEventBacklightOnTime.ReadOnly = false;
            this.utbEventBacklightOnTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEventBacklightOnTime.Size = new System.Drawing.Size(100, 22);
            this.utbEventBacklightOnTime.TabIndex = 13;
            // 
            // uslEventLedOnTime
            // 
            this.uslEventLedOnTime.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEventLedOnTime.AllowNarrowSetWidth = true;
            this.uslEventLedOnTime.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEventLedOnTime.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEventLedOnTime.Location = new System.Drawing.Point(267, 170);
            this.uslEventLedOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.uslEventLedOnTime.MaximumRatio = 0.95F;
            this.uslEventLedOnTime.Name = "uslEventLedOnTime";
            this.uslEventLedOnTime.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslEventLedOnTime.Size = new System.Drawing.Size(140, 22);
            this.uslEventLedOnTime.TabIndex = 21;
            this.uslEventLedOnTime.Text = "Event LED On Time [sec]";
            // 
            // utbBacklightDutyLow
            // 
            this.utbBacklightDutyLow.Alignment = System.Drawing.StringAlignment.Far;
            this.utbBacklightDutyLow.BackColor = System.Drawing.SystemColors.Window;
            this.utbBacklightDutyLow.DefaultText = "";
            this.utbBacklightDutyLow.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbBacklightDutyLow.Location = new System.Drawing.Point(149, 75);
            this.utbBacklightDutyLow.Margin = new System.Windows.Forms.Padding(0);
            this.utbBacklightDutyLow.Name = "utbBacklightDutyLow";
            this.utbBacklightDutyLow.ReadOnly = false;
            this.utbBacklightDutyLow.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbBacklightDutyLow.Size = new System.Drawing.Size(100, 22);
            this.utbBacklightDutyLow.TabIndex = 7;
            // 
            // utbEventLedOnTime
            // 
            this.utbEventLedOnTime.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEventLedOnTime.BackColor = System.Drawing.SystemColors.Window;
            this.utbEventLedOnTime.DefaultText = "";
            this.utbEventLedOnTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEventLedOnTime.Location = new System.Drawing.Point(407, 170);
            this.utbEventLedOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.utbEventLedOnTime.Name = "utbEventLedOnTime";
            this.utbEventLedOnTime.ReadOnly = false;
            this.utbEventLedOnTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEventLedOnTime.Size = new System.Drawing.Size(100, 22);
            this.utbEventLedOnTime.TabIndex = 22;
            // 
            // utbBacklightDutyMiddle
            // 
            this.utbBacklightDutyMiddle.Alignment = System.Drawing.StringAlignment.Far;
            this.utbBacklightDutyMiddle.BackColor = System.Drawing.SystemColors.Window;
            this.utbBacklightDutyMiddle.DefaultText = "";
            this.utbBacklightDutyMiddle.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbBacklightDutyMiddle.Location = new System.Drawing.Point(407, 50);
            this.utbBacklightDutyMiddle.Margin = new System.Windows.Forms.Padding(0);
            this.utbBacklightDutyMiddle.Name = "utbBacklightDutyMiddle";
            this.utbBacklightDutyMiddle.ReadOnly = false;
            this.utbBacklightDutyMiddle.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbBacklightDutyMiddle.Size = new System.Drawing.Size(100, 22);
            this.utbBacklightDutyMiddle.TabIndex = 5;
            // 
            // uslRS485LedPeriod
            // 
            this.uslRS485LedPeriod.Alignment = System.Drawing.StringAlignment.Near;
            this.uslRS485LedPeriod.AllowNarrowSetWidth = true;
            this.uslRS485LedPeriod.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslRS485LedPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslRS485LedPeriod.Location = new System.Drawing.Point(9, 195);
            this.uslRS485LedPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.uslRS485LedPeriod.MaximumRatio = 0.95F;
            this.uslRS485LedPeriod.Name = "uslRS485LedPeriod";
            this.uslRS485LedPeriod.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslRS485LedPeriod.Size = new System.Drawing.Size(140, 22);
            this.uslRS485LedPeriod.TabIndex = 23;
            this.uslRS485LedPeriod.Text = "RS485 LED Period [sec]";
            // 
            // utbBacklightDutyHigh
            // 
            this.utbBacklightDutyHigh.Alignment = System.Drawing.StringAlignment.Far;
            this.utbBacklightDutyHigh.BackColor = System.Drawing.SystemColors.Window;
            this.utbBacklightDutyHigh.DefaultText = "";
            this.utbBacklightDutyHigh.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbBacklightDutyHigh.Location = new System.Drawing.Point(149, 50);
            this.utbBacklightDutyHigh.Margin = new System.Windows.Forms.Padding(0);
            this.utbBacklightDutyHigh.Name = "utbBacklightDutyHigh";
            this.utbBacklightDutyHigh.ReadOnly = false;
            this.utbBacklightDutyHigh.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbBacklightDutyHigh.Size = new System.Drawing.Size(100, 22);
            this.utbBacklightDutyHigh.TabIndex = 3;
            // 
            // utbModuleLedPeriod
            // 
            this.utbModuleLedPeriod.Alignment = System.Drawing.StringAlignment.Far;
            this.utbModuleLedPeriod.BackColor = System.Drawing.SystemColors.Window;
            this.utbModuleLedPeriod.DefaultText = "";
            this.utbModuleLedPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbModuleLedPeriod.Location = new System.Drawing.Point(149, 195);
            this.utbModuleLedPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.utbModuleLedPeriod.Name = "utbModuleLedPeriod";
            this.utbModuleLedPeriod.ReadOnly = false;
            this.utbModuleLedPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbModuleLedPeriod.Size = new System.Drawing.Size(100, 22);
            this.utbModuleLedPeriod.TabIndex = 24;
            // 
            // uslEthernetLedPeriod
            // 
            this.uslEthernetLedPeriod.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEthernetLedPeriod.AllowNarrowSetWidth = true;
            this.uslEthernetLedPeriod.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEthernetLedPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEthernetLedPeriod.Location = new System.Drawing.Point(9, 145);
            this.uslEthernetLedPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.uslEthernetLedPeriod.MaximumRatio = 0.95F;
            this.uslEthernetLedPeriod.Name = "uslEthernetLedPeriod";
            this.uslEthernetLedPeriod.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslEthernetLedPeriod.Size = new System.Drawing.Size(140, 22);
            this.uslEthernetLedPeriod.TabIndex = 15;
            this.uslEthernetLedPeriod.Text = "Ethernet LED Period [sec]";
            // 
            // utbEthernetLedPeriod
            // 
            this.utbEthernetLedPeriod.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEthernetLedPeriod.BackColor = System.Drawing.SystemColors.Window;
            this.utbEthernetLedPeriod.DefaultText = "";
            this.utbEthernetLedPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEthernetLedPeriod.Location = new System.Drawing.Point(149, 145);
            this.utbEthernetLedPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.utbEthernetLedPeriod.Name = "utbEthernetLedPeriod";
            this.utbEthernetLedPeriod.ReadOnly = false;
            this.utbEthernetLedPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEthernetLedPeriod.Size = new System.Drawing.Size(100, 22);
            this.utbEthernetLedPeriod.TabIndex = 16;
            // 
            // usEnergy
            // 
            this.usEnergy.Alignment = System.Drawing.StringAlignment.Near;
            this.usEnergy.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usEnergy.BorderCorner = 0;
            this.usEnergy.CustomObject = null;
            this.usEnergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usEnergy.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.usEnergy.Location = new System.Drawing.Point(9, 222);
            this.usEnergy.Margin = new System.Windows.Forms.Padding(5);
            this.usEnergy.Name = "usEnergy";
            this.usEnergy.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usEnergy.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usEnergy.Size = new System.Drawing.Size(498, 13);
            this.usEnergy.TabIndex = 27;
            this.usEnergy.Text = "Energy";
            this.usEnergy.UseGraphicPath = true;
            // 
            // uslEnergyDisplay
            // 
            this.uslEnergyDisplay.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEnergyDisplay.AllowNarrowSetWidth = true;
            this.uslEnergyDisplay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEnergyDisplay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEnergyDisplay.Location = new System.Drawing.Point(9, 240);
            this.uslEnergyDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.uslEnergyDisplay.MaximumRatio = 0.95F;
            this.uslEnergyDisplay.Name = "uslEnergyDisplay";
            this.uslEnergyDisplay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslEnergyDisplay.Size = new System.Drawing.Size(140, 22);
            this.uslEnergyDisplay.TabIndex = 28;
            this.uslEnergyDisplay.Text = "Energy Display Type";
            // 
            // usTitleLCD
            // 
            this.usTitleLCD.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleLCD.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleLCD.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleLCD.Location = new System.Drawing.Point(0, 0);
            this.usTitleLCD.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLCD.Name = "usTitleLCD";
            this.usTitleLCD.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleLCD.Size = new System.Drawing.Size(516, 271);
            this.usTitleLCD.TabIndex = 0;
            this.usTitleLCD.Text = "LCD Display";
            // 
            // pnlFND
            // 
            this.pnlFND.Controls.Add(this.uslEventLedPeriodFND);
            this.pnlFND.Controls.Add(this.utbEventLedPeriodFND);
            this.pnlFND.Controls.Add(this.usFndLed);
            this.pnlFND.Controls.Add(this.uslCommunicationOnTime);
            this.pnlFND.Controls.Add(this.utbCommunicationOnTime);
            this.pnlFND.Controls.Add(this.uslCommunicationPeriod);
            this.pnlFND.Controls.Add(this.utbCommunicationPeriod);
            this.pnlFND.Controls.Add(this.uslEventLedOnTimeFND);
            this.pnlFND.Controls.Add(this.utbEventLedOnTimeFND);
            this.pnlFND.Controls.Add(this.uslFndBrightness);
            this.pnlFND.Controls.Add(this.utbLedBrightness);
            this.pnlFND.Controls.Add(this.utbFndBrightness);
            this.pnlFND.Controls.Add(this.uslLedBrightness);
            this.pnlFND.Controls.Add(this.usFnd);
            this.pnlFND.Controls.Add(this.usTitleFND);
            this.pnlFND.Location = new System.Drawing.Point(12, 416);
            this.pnlFND.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.pnlFND.Name = "pnlFND";
            this.pnlFND.Size = new System.Drawing.Size(516, 155);
            this.pnlFND.TabIndex = 40;
            // 
            // uslEventLedPeriodFND
            // 
            this.uslEventLedPeriodFND.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEventLedPeriodFND.AllowNarrowSetWidth = true;
            this.uslEventLedPeriodFND.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEventLedPeriodFND.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEventLedPeriodFND.Location = new System.Drawing.Point(9, 122);
            this.uslEventLedPeriodFND.Margin = new System.Windows.Forms.Padding(0);
            this.uslEventLedPeriodFND.MaximumRatio = 0.95F;
            this.uslEventLedPeriodFND.Name = "uslEventLedPeriodFND";
            this.uslEventLedPeriodFND.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslEventLedPeriodFND.Size = new System.Drawing.Size(140, 22);
            this.uslEventLedPeriodFND.TabIndex = 12;
            this.uslEventLedPeriodFND.Text = "Event LED Period [sec]";
            // 
            // utbEventLedPeriodFND
            // 
            this.utbEventLedPeriodFND.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEventLedPeriodFND.BackColor = System.Drawing.SystemColors.Window;
            this.utbEventLedPeriodFND.DefaultText = "";
            this.utbEventLedPeriodFND.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEventLedPeriodFND.Location = new System.Drawing.Point(149, 122);
            this.utbEventLedPeriodFND.Margin = new System.Windows.Forms.Padding(0);
            this.utbEventLedPeriodFND.Name = "utbEventLedPeriodFND";
            this.utbEventLedPeriodFND.ReadOnly = false;
            this.utbEventLedPeriodFND.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEventLedPeriodFND.Size = new System.Drawing.Size(100, 22);
            this.utbEventLedPeriodFND.TabIndex = 13;
            // 
            // usFndLed
            // 
            this.usFndLed.Alignment = System.Drawing.StringAlignment.Near;
            this.usFndLed.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usFndLed.BorderCorner = 0;
            this.usFndLed.CustomObject = null;
            this.usFndLed.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usFndLed.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.usFndLed.Location = new System.Drawing.Point(9, 77);
            this.usFndLed.Margin = new System.Windows.Forms.Padding(5);
            this.usFndLed.Name = "usFndLed";
            this.usFndLed.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usFndLed.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usFndLed.Size = new System.Drawing.Size(498, 13);
            this.usFndLed.TabIndex = 7;
            this.usFndLed.Text = "LED";
            this.usFndLed.UseGraphicPath = true;
            // 
            // uslCommunicationOnTime
            // 
            this.uslCommunicationOnTime.Alignment = System.Drawing.StringAlignment.Near;
            this.uslCommunicationOnTime.AllowNarrowSetWidth = true;
            this.uslCommunicationOnTime.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslCommunicationOnTime.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslCommunicationOnTime.IsSplit = true;
            this.uslCommunicationOnTime.Location = new System.Drawing.Point(267, 95);
            this.uslCommunicationOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.uslCommunicationOnTime.MaximumRatio = 0.95F;
            this.uslCommunicationOnTime.Name = "uslCommunicationOnTime";
            this.uslCommunicationOnTime.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslCommunicationOnTime.Size = new System.Drawing.Size(140, 22);
            this.uslCommunicationOnTime.TabIndex = 10;
            this.uslCommunicationOnTime.Text = "Communication LED On Time [sec]";
            // 
            // utbCommunicationOnTime
            // 
            this.utbCommunicationOnTime.Alignment = System.Drawing.StringAlignment.Far;
            this.utbCommunicationOnTime.BackColor = System.Drawing.SystemColors.Window;
            this.utbCommunicationOnTime.DefaultText = "";
            this.utbCommunicationOnTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbCommunicationOnTime.Location = new System.Drawing.Point(407, 95);
            this.utbCommunicationOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.utbCommunicationOnTime.Name = "utbCommunicationOnTime";
            this.utbCommunicationOnTime.ReadOnly = false;
            this.utbCommunicationOnTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbCommunicationOnTime.Size = new System.Drawing.Size(100, 22);
            this.utbCommunicationOnTime.TabIndex = 11;
            // 
            // uslCommunicationPeriod
            // 
            this.uslCommunicationPeriod.Alignment = System.Drawing.StringAlignment.Near;
            this.uslCommunicationPeriod.AllowNarrowSetWidth = true;
            this.uslCommunicationPeriod.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslCommunicationPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslCommunicationPeriod.IsSplit = true;
            this.uslCommunicationPeriod.Location = new System.Drawing.Point(9, 95);
            this.uslCommunicationPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.uslCommunicationPeriod.MaximumRatio = 0.95F;
            this.uslCommunicationPeriod.Name = "uslCommunicationPeriod";
            this.uslCommunicationPeriod.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslCommunicationPeriod.Size = new System.Drawing.Size(140, 22);
            this.uslCommunicationPeriod.TabIndex = 8;
            this.uslCommunicationPeriod.Text = "Communication LED Period [sec]";
            // 
            // utbCommunicationPeriod
            // 
            this.utbCommunicationPeriod.Alignment = System.Drawing.StringAlignment.Far;
            this.utbCommunicationPeriod.BackColor = System.Drawing.SystemColors.Window;
            this.utbCommunicationPeriod.DefaultText = "";
            this.utbCommunicationPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbCommunicationPeriod.Location = new System.Drawing.Point(149, 95);
            this.utbCommunicationPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.utbCommunicationPeriod.Name = "utbCommunicationPeriod";
            this.utbCommunicationPeriod.ReadOnly = false;
            this.utbCommunicationPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbCommunicationPeriod.Size = new System.Drawing.Size(100, 22);
            this.utbCommunicationPeriod.TabIndex = 9;
            // 
            // uslEventLedOnTimeFND
            // 
            this.uslEventLedOnTimeFND.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEventLedOnTimeFND.AllowNarrowSetWidth = true;
            this.uslEventLedOnTimeFND.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEventLedOnTimeFND.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEventLedOnTimeFND.Location = new System.Drawing.Point(267, 122);
            this.uslEventLedOnTimeFND.Margin = new System.Windows.Forms.Padding(0);
            this.uslEventLedOnTimeFND.MaximumRatio = 0.95F;
            this.uslEventLedOnTimeFND.Name = "uslEventLedOnTimeFND";
            this.uslEventLedOnTimeFND.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslEventLedOnTimeFND.Size = new System.Drawing.Size(140, 22);
            this.uslEventLedOnTimeFND.TabIndex = 14;
            this.uslEventLedOnTimeFND.Text = "Event LED On Time [sec]";
            // 
            // utbEventLedOnTimeFND
            // 
            this.utbEventLedOnTimeFND.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEventLedOnTimeFND.BackColor = System.Drawing.SystemColors.Window;
            this.utbEventLedOnTimeFND.DefaultText = "";
            this.utbEventLedOnTimeFND.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEventLedOnTimeFND.Location = new System.Drawing.Point(407, 122);
            this.utbEventLedOnTimeFND.Margin = new System.Windows.Forms.Padding(0);
            this.utbEventLedOnTimeFND.Name = "utbEventLedOnTimeFND";
            this.utbEventLedOnTimeFND.ReadOnly = false;
            this.utbEventLedOnTimeFND.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEventLedOnTimeFND.Size = new System.Drawing.Size(100, 22);
            this.utbEventLedOnTimeFND.TabIndex = 0;
            // 
            // uslFndBrightness
            // 
            this.uslFndBrightness.Alignment = System.Drawing.StringAlignment.Near;
            this.uslFndBrightness.AllowNarrowSetWidth = true;
            this.uslFndBrightness.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslFndBrightness.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslFndBrightness.Location = new System.Drawing.Point(9, 50);
            this.uslFndBrightness.Margin = new System.Windows.Forms.Padding(0);
            this.uslFndBrightness.MaximumRatio = 0.95F;
            this.uslFndBrightness.Name = "uslFndBrightness";
            this.uslFndBrightness.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslFndBrightness.Size = new System.Drawing.Size(140, 22);
            this.uslFndBrightness.TabIndex = 2;
            this.uslFndBrightness.Text = "FND Brightness [%]";
            // 
            // utbLedBrightness
            // 
            this.utbLedBrightness.Alignment = System.Drawing.StringAlignment.Far;
            this.utbLedBrightness.BackColor = System.Drawing.SystemColors.Window;
            this.utbLedBrightness.DefaultText = "";
            this.utbLedBrightness.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbLedBrightness.Location = new System.Drawing.Point(407, 50);
            this.utbLedBrightness.Margin = new System.Windows.Forms.Padding(0);
            this.utbLedBrightness.Name = "utbLedBrightness";
            this.utbLedBrightness.ReadOnly = false;
            this.utbLedBrightness.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbLedBrightness.Size = new System.Drawing.Size(100, 22);
            this.utbLedBrightness.TabIndex = 5;
            // 
            // utbFndBrightness
            // 
            this.utbFndBrightness.Alignment = System.Drawing.StringAlignment.Far;
            this.utbFndBrightness.BackColor = System.Drawing.SystemColors.Window;
            this.utbFndBrightness.DefaultText = "";
            this.utbFndBrightness.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFndBrightness.Location = new System.Drawing.Point(149, 50);
            this.utbFndBrightness.Margin = new System.Windows.Forms.Padding(0);
            this.utbFndBrightness.Name = "utbFndBrightness";
            this.utbFndBrightness.ReadOnly = false;
            this.utbFndBrightness.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbFndBrightness.Size = new System.Drawing.Size(100, 22);
            this.utbFndBrightness.TabIndex = 3;
            // 
            // uslLedBrightness
            // 
            this.uslLedBrightness.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLedBrightness.AllowNarrowSetWidth = true;
            this.uslLedBrightness.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLedBrightness.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLedBrightness.Location = new System.Drawing.Point(267, 50);
            this.uslLedBrightness.Margin = new System.Windows.Forms.Padding(0);
            this.uslLedBrightness.MaximumRatio = 0.95F;
            this.uslLedBrightness.Name = "uslLedBrightness";
            this.uslLedBrightness.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslLedBrightness.Size = new System.Drawing.Size(140, 22);
            this.uslLedBrightness.TabIndex = 4;
            this.uslLedBrightness.Text = "LED Brightness [%]";
            // 
            // usFnd
            // 
            this.usFnd.Alignment = System.Drawing.StringAlignment.Near;
            this.usFnd.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usFnd.BorderCorner = 0;
            this.usFnd.CustomObject = null;
            this.usFnd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usFnd.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.usFnd.Location = new System.Drawing.Point(9, 32);
            this.usFnd.Margin = new System.Windows.Forms.Padding(5);
            this.usFnd.Name = "usFnd";
            this.usFnd.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usFnd.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usFnd.Size = new System.Drawing.Size(498, 13);
            this.usFnd.TabIndex = 1;
            this.usFnd.Text = "FND";
            this.usFnd.UseGraphicPath = true;
            // 
            // usTitleFND
            // 
            this.usTitleFND.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleFND.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleFND.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleFND.Location = new System.Drawing.Point(0, 0);
            this.usTitleFND.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleFND.Name = "usTitleFND";
            this.usTitleFND.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleFND.Size = new System.Drawing.Size(516, 155);
            this.usTitleFND.TabIndex = 6;
            this.usTitleFND.Text = "FND Display";
            // 
            // MainUserInterfaceSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pnlLCD);
            this.Controls.Add(this.pnlFND);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "MainUserInterfaceSetupView";
            this.Size = new System.Drawing.Size(540, 629);
            this.panel1.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.pnlLCD.ResumeLayout(false);
            this.pnlFND.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLabel usBottom;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserLabel uslEventStateHoldTim;
        private LanvoNix.Presentation.UserTextBox utbEventStateHoldTime;
        private System.Windows.Forms.ComboBox cboBuzzerButton;
        private LanvoNix.Presentation.UserLabel uslBuzzerButton;
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserGroupLabel usTitleCommon;
        private LanvoNix.Presentation.UserLabel uslDisplayExit;
        private LanvoNix.Presentation.UserTextBox utbDisplayExit;
        private System.Windows.Forms.Panel pnlLCD;
        private LanvoNix.Presentation.UserShape usLcd;
        private LanvoNix.Presentation.UserLabel uslEventBacklightPeriod;
        private System.Windows.Forms.ComboBox cboEnergyDisplay;
        private LanvoNix.Presentation.UserLabel uslEventBacklightOnTime;
        private LanvoNix.Presentation.UserLabel uslEventLedPeriod;
        private LanvoNix.Presentation.UserLabel uslBacklightDutyHigh;
        private LanvoNix.Presentation.UserTextBox utbEventLedPeriod;
        private LanvoNix.Presentation.UserLabel uslBacklightDutyMiddle;
        private LanvoNix.Presentation.UserShape usLed;
        private LanvoNix.Presentation.UserLabel uslBacklightDutyLow;
        private LanvoNix.Presentation.UserLabel uslRS485LedOnTime;
        private LanvoNix.Presentation.UserLabel uslBacklightTimeout;
        private LanvoNix.Presentation.UserTextBox utbModuleLedOnTime;
        private LanvoNix.Presentation.UserTextBox utbBacklightTimeout;
        private LanvoNix.Presentation.UserLabel uslEthernetLedOnTime;
        private LanvoNix.Presentation.UserTextBox utbEventBacklightPeriod;
        private LanvoNix.Presentation.UserTextBox utbEthernetLedOnTime;
        private LanvoNix.Presentation.UserTextBox utbEventBacklightOnTime;
        private LanvoNix.Presentation.UserLabel uslEventLedOnTime;
        private LanvoNix.Presentation.UserTextBox utbBacklightDutyLow;
        private LanvoNix.Presentation.UserTextBox utbEventLedOnTime;
        private LanvoNix.Presentation.UserTextBox utbBacklightDutyMiddle;
        private LanvoNix.Presentation.UserLabel uslRS485LedPeriod;
        private LanvoNix.Presentation.UserTextBox utbBacklightDutyHigh;
        private LanvoNix.Presentation.UserTextBox utbModuleLedPeriod;
        private LanvoNix.Presentation.UserLabel uslEthernetLedPeriod;
        private LanvoNix.Presentation.UserTextBox utbEthernetLedPeriod;
        private LanvoNix.Presentation.UserShape usEnergy;
        private LanvoNix.Presentation.UserLabel uslEnergyDisplay;
        private LanvoNix.Presentation.UserGroupLabel usTitleLCD;
        private System.Windows.Forms.Panel pnlFND;
        private LanvoNix.Presentation.UserLabel uslEventLedPeriodFND;
        private LanvoNix.Presentation.UserTextBox utbEventLedPeriodFND;
        private LanvoNix.Presentation.UserShape usFndLed;
        private LanvoNix.Presentation.UserLabel uslCommunicationOnTime;
        private LanvoNix.Presentation.UserTextBox utbCommunicationOnTime;
        private LanvoNix.Presentation.UserLabel uslCommunicationPeriod;
        private LanvoNix.Presentation.UserTextBox utbCommunicationPeriod;
        private LanvoNix.Presentation.UserLabel uslEventLedOnTimeFND;
        private LanvoNix.Presentation.UserTextBox utbEventLedOnTimeFND;
        private LanvoNix.Presentation.UserLabel uslFndBrightness;
        private LanvoNix.Presentation.UserTextBox utbLedBrightness;
        private LanvoNix.Presentation.UserTextBox utbFndBrightness;
        private LanvoNix.Presentation.UserLabel uslLedBrightness;
        private LanvoNix.Presentation.UserShape usFnd;
        private LanvoNix.Presentation.UserGroupLabel usTitleFND;

        #endregion
    }
}
