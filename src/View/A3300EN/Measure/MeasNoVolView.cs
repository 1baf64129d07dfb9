/*
 * Shows maximum and minimum measurements for one device by polling it over RTU into a shared watch
 * object. Either AssignMany overload picks the target first and keeps at most one address.
 * RefreshMany then passes that address list and the watch to the RTU handler. Its completion
 * callback recomputes the phase angles from the power factors, updates the status bar and clears
 * the running flag. A one-second timer is wired up at construction, and Transform also starts a
 * refresh when the developer flag changes while that timer is off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300EN.Measured;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using Timer = System.Timers.Timer;

namespace LanvoNix.View.A3300EN.Measure
{
    [ToolboxItem(false)]
    public partial class MeasNoVolView : UserControl, IPollableRtu, ITransformAuthority
    {
        /// <summary>
        /// Lock taken by RefreshMany around marking a refresh as running and starting it.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// True from the start of RefreshMany until RefreshMany_OnComplete finishes, so overlapping
        /// refresh requests return early.
        /// </summary>
        private bool _isRunning;

        /// <summary>
        /// Refresh counter shown in the status bar; the first completed refresh shows #0 because it
        /// is post-incremented.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;
        /// <summary>
        /// Holds zero or one address; both AssignMany overloads replace it instead of adding to it.
        /// </summary>
        private List<string> _lastDeviceAddress = new List<string>();

        /// <summary>
        /// Its IsDevelop flag is switched by Transform, and its DecimalPlace sets the precision
        /// used in WatchFormatChange.
        /// </summary>
        private readonly ProviderSinglePf _convPowerFactor = new ProviderSinglePf() { IsDevelop = false };
        private readonly MeasNoVolWatch _watch = new MeasNoVolWatch();
        private readonly ProviderDateTimeUtcForA3700N _providerUtc = new ProviderDateTimeUtcForA3700N("HH:mm:ss.fff", null);
        /// <summary>
        /// Interval of 1000 ms; a System.Timers.Timer raises Elapsed on a thread-pool thread, not
        /// the UI thread.
        /// </summary>
        private readonly Timer _timer = new Timer(1000d);

        private IContainer components = null;

        private UserMenuTitle usTop;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserShape userShape3;
        private UserTextBox usDeviceAddress;
        private UserPanelTrail pBottom;
        private CheckBox cbAutoRefresh;
        private Panel pAuto;
        private UserButtonTrail ubReset;
        private UserShape usBottom;
        private Panel pMain;
        private UserLabelQuintuple ulPf_Min;
        private UserLabelQuintuple ulHeaderPMin;
        private UserLabelQuintuple ulQ_Min;
        private UserLabelQuintuple ulS_Min;
        private UserLabelQuintuple ulP_Min;
        private UserGroupPanel usTitlePower_Max;
        private UserLabelQuintuple ulHeaderP;
        private UserLabelQuintuple ulQ_Max;
        private UserLabelQuintuple ulPf_Max;
        private UserLabelQuintuple ulS_Max;
        private UserLabelQuintuple ulP_Max;
        private UserLabelQuintuple ulIResidual_Min;
        private UserLabelQuintuple ulI_Min;
        private UserGroupPanel usTitleCurrent_Max;
        private UserLabelQuintuple ulIResidual_Max;
        private UserLabelQuintuple ulHeaderI;
        private UserLabelQuintuple ulI_Max;
        private UserLabelQuintuple ulIThd_Max;
        private UserLabelQuintuple ulITdd_Max;
        private UserLabelQuintuple ulK_Max;
        private UserLabelQuintuple ulIUnbalance_Max;
        private UserLabelQuintuple ulFreq_Min;
        private UserGroupPanel usTitleOther_Max;
        private UserLabelQuintuple ulTemp_Max;
        private UserLabelQuintuple ulFreq_Max;
        private UserLabelQuintuple ulHeaderVLLMin;
        private UserLabelQuintuple ulVLL_Min;
        private UserLabelQuintuple ulHeaderVLL;
        private UserLabelQuintuple ulVLL_Max;
        private UserLabelQuintuple ulVLNResidual_Min;
        private UserLabelQuintuple ulHeaderVLNMin;
        private UserLabelQuintuple ulVLN_Min;
        private UserGroupPanel usTitleVLN_Max;
        private UserLabelQuintuple ulVLNResidual_Max;
        private UserLabelQuintuple ulHeaderVLN;
        private UserLabelQuintuple ulVFundLNThd_Max;
        private UserLabelQuintuple ulVLNUnbalance_Max;
        private UserLabelQuintuple ulVLN_Max;
        private UserMenuTitle usTopMax;
        private UserLabelQuintuple ulPfStatus_Min;
        private UserLabelQuintuple ulPfStatus_Max;
        private UserLabelQuintuple ulHeaderIMin;
        private UserLabelQuintuple userLabelQuintuple15;
        private UserLabelQuintuple ulIDemand_Max;
        private UserLabelQuintuple ulPDemand_Max;
        private UserLabelQuintuple ulQDemand_Max;
        private UserLabelQuintuple ulSDemand_Max;
        private UserLabelQuintuple ulHeaderPFMin;
        private UserLabelQuintuple ulHeaderPF;
        private UserLabelQuintuple ulHeaderPDmd;
        private UserLabelQuintuple ulHeaderIDmd;
        private UserLabelQuintuple userLabelQuintuple6;
        private UserLabelQuintuple ulHeaderVThd;
        private UserLabelQuintuple ulHeaderIThd;
        private UserLabelQuintuple ulCrest_Max;
        private UserShape userShape1;
        private UserShape usSubSwell;
        private UserShape userShape4;
        private UserShape userShape2;
        private UserShape userShape8;
        private UserShape userShape7;
        private UserShape userShape5;
        private UserShape userShape6;

        //------------------------------------------------------------
        // Spec user
        //------------------------------------------------------------
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // Showing the close button is tied to whether the user may dispose the view.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        //---------------------------------------------------------------------
        // Constructor
        //---------------------------------------------------------------------
        public MeasNoVolView()
        {
            InitializeComponent();
            InitializeBindings();
            pMain.SetStyleRoundedBorder(_ExtensionsView.Boarder);

            _isRunning = false;

            _timer.Elapsed += Timer_Elapsed;
            // The timer runs only when auto refresh starts checked, and the pAuto panel is enabled
            // only when it is not.
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // The timer is disposed before the base handler runs, so no Elapsed events arrive for
            // a control whose handle is gone.
            if (_timer != null) _timer.Dispose();
            base.OnHandleDestroyed(e);
        }

        //---------------------------------------------------------------------
        // Execute
        //---------------------------------------------------------------------
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            // A null or empty address clears the display and returns false, but leaves the stored
            // address unchanged.
            if (deviceAddress == null || deviceAddress == string.Empty)
            {
                usDeviceAddress.Text = string.Empty;
                return false;
            }

            // Returns false when the address equals the one already stored, so the caller can tell
            // that nothing changed.
            if (deviceAddress.Equals(_lastDeviceAddress.FirstOrDefault())) return false;

            _lastDeviceAddress = new List<string> { deviceAddress };
            var ipAddr = _lastDeviceAddress.FirstOrDefault();
            usDeviceAddress.Text = ipAddr;
            return true;
        }
        public void AssignMany(List<string> deviceAddresses)
        {
	        // Only the first address is used. An empty list gives an empty sequence, which matches
	        // an empty stored list. Otherwise it replaces the stored list with an empty one and
	        // shows null text.
	        var b = deviceAddresses.Take(1);
			if (b.SequenceEqual(_lastDeviceAddress)) return;

			_lastDeviceAddress = new List<string>(deviceAddresses.Take(1));
            var ipAddr = _lastDeviceAddress.FirstOrDefault();
            usDeviceAddress.Text = ipAddr;
        }

        public void ApplyMany(List<string> ipAddrApply = null) { }

        public void RefreshMany()
        {
            if (_isRunning) return;
            lock (_syncObject)
            {
                // RunSynchronously executes the lambda before Refresh is called, so the flag is
                // set and the reset button is disabled first.
                new Task(() => { _isRunning = true; ubReset.Enabled = false; }).RunSynchronously();

                // The handler fills _watch from the stored address and then calls
                // RefreshMany_OnComplete with the elapsed time.
                WatchableHandlerRtu.Create().Refresh(_lastDeviceAddress, _watch, GetLambda, RefreshMany_OnComplete);
            }
        }

        private void RefreshMany_OnComplete(TimeSpan ts)
        {
            // The refresh can complete after the view is closed, so the UI is not touched once it
            // is disposed.
            if (IsDisposed) return;
            WatchFormatChange();
            AResult.Try(Application.DoEvents, false);
            // For example, the third completed refresh taking 152.4 ms shows "Refresh | #2 |
            // 14:05:09 | 152 ms".
            usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count++, DateTime.Now, ts.TotalMilliseconds);
            ubReset.Enabled = true;
            // Cleared last, so a new refresh can start only after the values and status bar are
            // updated.
            _isRunning = false;
        }

        //---------------------------------------------------------------------
        // Private
        //---------------------------------------------------------------------
        private void WatchFormatChange()
        {
			// Uses the decimal places of the power factor provider, which can change when
			// Transform switches IsDevelop.
			int dp = _convPowerFactor.DecimalPlace;

            // Each phase angle entry (A, B, C and Total, for both Max and Min) is reset from its
            // own value and the matching power factor entry, so these eight lines must stay
            // paired.
            _watch.Phase_Angle_A_Max   .SetValue(_MethodsMeasure.From(_watch.Phase_Angle_A_Max   , _watch.Power_Factor_A_Max   , dp));
            _watch.Phase_Angle_B_Max   .SetValue(_MethodsMeasure.From(_watch.Phase_Angle_B_Max   , _watch.Power_Factor_B_Max   , dp));
            _watch.Phase_Angle_C_Max   .SetValue(_MethodsMeasure.From(_watch.Phase_Angle_C_Max   , _watch.Power_Factor_C_Max   , dp));
            _watch.Phase_Angle_Total_Max.SetValue(_MethodsMeasure.From(_watch.Phase_Angle_Total_Max, _watch.Power_Factor_Total_Max, dp));
            _watch.Phase_Angle_A_Min   .SetValue(_MethodsMeasure.From(_watch.Phase_Angle_A_Min   , _watch.Power_Factor_A_Min   , dp));
            _watch.Phase_Angle_B_Min   .SetValue(_MethodsMeasure.From(_watch.Phase_Angle_B_Min   , _watch.Power_Factor_B_Min   , dp));
            _watch.Phase_Angle_C_Min   .SetValue(_MethodsMeasure.From(_watch.Phase_Angle_C_Min   , _watch.Power_Factor_C_Min   , dp));
            _watch.Phase_Angle_Total_Min.SetValue(_MethodsMeasure.From(_watch.Phase_Angle_Total_Min, _watch.Power_Factor_Total_Min, dp));
        }

		//---------------------------------------------------------------------
		// Implement ITransformAuthority
		//---------------------------------------------------------------------
		public void Transform(bool authAdmin, bool authDeveloper)
        {
            // Nothing happens unless the developer flag actually changes.
            if (_convPowerFactor.IsDevelop == authDeveloper) return;
            _convPowerFactor.IsDevelop = authDeveloper;
			// While the timer is running, no refresh is started here.
			if (_timer.Enabled) return;

	        // Transform may be called off the UI thread, so RefreshMany is marshalled to the
	        // control's thread when needed.
	        if (InvokeRequired) Invoke(new Action(RefreshMany)); else RefreshMany();
        }
    }
}
