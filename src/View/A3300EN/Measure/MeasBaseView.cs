/*
 * A WinForms control that shows measured values for one device address and refreshes them on
 * request or from a one-second timer. Assigning an address keeps it as a one-element list, shows
 * it in the address box and loads shared data for it. RefreshMany passes that list and the _watch
 * object to WatchableHandlerRtu. Its completion callback turns the power factors into phase angles
 * and writes a status line. The _isRunning flag is set when a refresh starts and cleared in that
 * callback, so a refresh requested while one is in progress is dropped. Changing the developer
 * authority, or a shared wiring-mode or aggregation change, can also start a refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus.A3300EN;
using LanvoNix.Modbus.A3300EN.Measured;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3300EN.Measure {
	[ToolboxItem( false )]
	public partial class MeasBaseView : System.Windows.Forms.UserControl, IPollableRtu, ITransformAuthority, IReportee<SharedTypeA3300> {
		/// <summary>
		/// Lock taken while RefreshMany marks itself running and starts the handler.
		/// </summary>
		private readonly object _syncObject = new object();

		/// <summary>
		/// Completed-refresh counter shown as #n in the status line; it is post-incremented, so the
		/// first completion shows #0.
		/// </summary>
		private int _count = 0;

		/// <summary>
		/// True from the start of RefreshMany until RefreshMany_OnComplete runs; while true,
		/// RefreshMany returns at once.
		/// </summary>
		private bool _isRunning;
		private bool _isUserDisposable = false;

		/// <summary>
		/// Holds at most one address, the current target; new assignments are compared with its
		/// first element to skip unchanged ones.
		/// </summary>
		private List<string> _lastDeviceAddress = new List<string>();
		private LanvoNix.Modbus.A3300E.WiringMode? _wiringMode = LanvoNix.Modbus.A3300E.WiringMode.Wiring_3P4W;

		/// <summary>
		/// IsDevelop is switched by Transform; DecimalPlace sets the precision WatchFormatChange
		/// uses for phase angles.
		/// </summary>
		private readonly ProviderSinglePf _convPowerFactor = new ProviderSinglePf {
			IsDevelop = false
		};

		private readonly MeasBaseWatch _watch = new MeasBaseWatch();
		private readonly ProviderDateTimeUtcForA3700N _providerUtc = new ProviderDateTimeUtcForA3700N( "HH:mm:ss.fff", null );
		/// <summary>
		/// The interval is 1000 ms; the constructor wires Elapsed and enables the timer only if
		/// auto refresh is checked at that point.
		/// </summary>
		private readonly System.Timers.Timer _timer = new System.Timers.Timer( 1000.0 );

		private System.ComponentModel.IContainer components = null;

		private UserMenuTitle usTop;
		private UserSideDock usLeft;
		private UserSideDock usRight;
		private UserButtonExit ubClose;
		private UserShape userShape3;
		private UserTextBox usDeviceAddress;
		private UserPanelTrail pBottom;
		private System.Windows.Forms.CheckBox cbAutoRefresh;
		private System.Windows.Forms.Panel pAuto;
		private UserButtonTrail ubReset;
		private UserShape usBottom;
		private UserGroupPanel usTitleVLN;
		private UserLabelQuintuple ulPhSq;
		private UserLabelQuintuple ulTemp;
		private UserLabelQuintuple ulHeaderVLL;
		private UserLabelQuintuple ulVLL;
		private UserLabelQuintuple ulVLNUnbalance;
		private UserLabelQuintuple ulVLNHeader3;
		private UserLabelQuintuple ulResidualVoltage;
		private UserLabelQuintuple ulHeaderVFund;
		private UserLabelQuintuple ulHeaderVLN;
		private UserLabelQuintuple ulVFundLN;
		private UserLabelQuintuple ulVPhasorImage;
		private UserLabelQuintuple ulVPhasorReal;
		private UserLabelQuintuple ulVPhasorAngle;
		private UserLabelQuintuple ulVThdLN;
		private UserLabelQuintuple ulVLN;
		private UserMenuTitle usTopMax;
		private UserGroupPanel usTitleCurrent;
		private UserLabelQuintuple ulIUnbalance;
		private UserLabelQuintuple ulVLLHeader3;
		private UserLabelQuintuple ulResidualCurrent;
		private UserLabelQuintuple ulHeaderIThd;
		private UserLabelQuintuple ulHeaderI;
		private UserLabelQuintuple ulI;
		private UserLabelQuintuple ulIFund;
		private UserLabelQuintuple ulIAngle;
		private UserLabelQuintuple ulIThd;
		private UserLabelQuintuple ulIPhasorImage;
		private UserLabelQuintuple ulCrest;
		private UserLabelQuintuple ulIPhasorReal;
		private UserLabelQuintuple ulITdd;
		private UserLabelQuintuple ulK;
		private UserGroupPanel usTitlePower;
		private UserLabelQuintuple ulHeaderP;
		private UserLabelQuintuple ulQ;
		private UserLabelQuintuple ulPf;
		private UserLabelQuintuple ulPfState;
		private UserLabelQuintuple ulS;
		private UserLabelQuintuple ulP;
		private UserGroupPanel userGroupPanel1;
		private UserLabelQuintuple ulHeaderIDmd;
		private UserLabelQuintuple ulIDemand;
		private UserLabelQuintuple ulSDemand;
		private UserLabelQuintuple ulQDemand;
		private UserLabelQuintuple ulPDemand;
		private UserLabelQuintuple ulHeaderPDmd;
		private UserGroupPanel usTitleEnergy;
		private UserShape userShape4;
		private UserShape userShape2;
		private UserLabelQuintuple ulHeaderQE;
		private UserShape usSubSwell;
		private UserLabelQuintuple ulHeaderPE;
		private UserLabelQuintuple ulQEN;
		private UserLabelQuintuple ulQEP;
		private UserLabelQuintuple ulPED;
		private UserLabelQuintuple ulPER;
		private UserLabelQuintuple ulHeaderSE;
		private UserLabelQuintuple ulSE;
		private UserLabelQuintuple ulQNetE;
		private UserLabelQuintuple ulPNetE;
		private UserLabelQuintuple ulQSumE;
		private UserLabelQuintuple ulPSumE;
		private UserGroupPanel userGroupPanel4;
		private UserLabelQuintuple ulEventDisplay;
		private UserLabelQuintuple userLabelQuintuple8;
		private UserLabelQuintuple userLabelQuintuple9;
		private UserLabelQuintuple ulPhaseOpen;
		private UserLabelQuintuple ulFuseFail;
		private UserLabelQuintuple ulOvrTemp;
		private System.Windows.Forms.Panel pMain;
		private UserGroupPanel userGroupPanel3;
		private UserLabelQuintuple ulFreq;
		private UserGroupPanel userGroupPanel2;

		public MeasBaseView() {
			this.InitializeComponent();
			this.InitializeBindings();
			this.pMain.SetStyleRoundedBorder( _ExtensionsView.Boarder );

			_isRunning = false;

			_timer.Elapsed += Timer_Elapsed;
			_timer.Enabled = cbAutoRefresh.Checked;

			// The pAuto panel is enabled only when auto refresh is off, the inverse of the
			// checkbox state at construction.
			this.pAuto.Enabled = !this.cbAutoRefresh.Checked;
		}

		/// <summary>
		/// Disposing the timer here stops Elapsed from firing after the control's window is gone.
		/// </summary>
		protected override void OnHandleDestroyed( EventArgs e ) {
			if ( _timer != null )
				_timer.Dispose();

			base.OnHandleDestroyed( e );
		}

		public bool IsUserDisposable {
			get { return _isUserDisposable; }
			// The close button is visible only when the control is marked user-disposable.
			set {
				_isUserDisposable = value;
				ubClose.Visible = value;
			}
		}

		#region Asserter

		/// <summary>
		/// Returns false and clears the address box on null or empty input, and returns false with
		/// no reload when the address equals the stored one. For example, with "A" stored, "A"
		/// returns false and "B" replaces it, reloads shared data and returns true.
		/// </summary>
		public bool AssignMany( string deviceAddress, List<string> deviceAddresses ) {
			if ( deviceAddress == null || deviceAddress == string.Empty ) {
				this.usDeviceAddress.Text = string.Empty;

				return false;
			}
			else if ( deviceAddress.Equals( this._lastDeviceAddress.FirstOrDefault() ) )
				return false;

			_lastDeviceAddress = new List<string> { deviceAddress };
			var addr = this._lastDeviceAddress.FirstOrDefault();

			this.usDeviceAddress.Text = addr;
			this.GetSharedA3300Data();

			return true;
		}




		public void AssignMany( List<string> deviceAddresses ) {
			// Only the first element counts: with ["A"] stored, ["A","B"] returns here. An empty
			// list replaces a non-empty stored list with an empty one and sets the box text to
			// null.
			if ( deviceAddresses.Take( 1 ).SequenceEqual( _lastDeviceAddress ) )
				return;

			this._lastDeviceAddress = new List<string>( deviceAddresses.Take( 1 ) );
			var addr = this._lastDeviceAddress.FirstOrDefault();

			this.usDeviceAddress.Text = addr;

			this.GetSharedA3300Data();
		}

		public void ApplyMany( List<string> ipAddrApply = null ) {
		}


		public void RefreshMany() {
			// This check is outside the lock, so a call arriving while a refresh is running is
			// ignored rather than queued.
			if ( this._isRunning )
				return;

			lock ( _syncObject ) {
				// RunSynchronously executes this on the calling thread, so the flag is set and
				// Reset is disabled before the handler is started.
				new System.Threading.Tasks.Task( () => {
					this._isRunning = true;
					this.ubReset.Enabled = false;
				} ).RunSynchronously();

				WatchableHandlerRtu.Create().Refresh( this._lastDeviceAddress, this._watch,
					GetLambda,
					this.RefreshMany_OnComplete
				);
			}
		}

		/// <summary>
		/// Skips all work if the control was disposed before the asynchronous refresh finished.
		/// </summary>
		private void RefreshMany_OnComplete( TimeSpan ts ) {
			if ( this.IsDisposed )
				return;

			WatchFormatChange();
			AResult.Try( Application.DoEvents, false );

			// Produces text such as "Refresh | #3 | 14:05:09 | 245 ms", using the handler's
			// elapsed time rounded to whole milliseconds.
			this.usBottom.Text = string.Format( "Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count++, DateTime.Now, ts.TotalMilliseconds );

			this.ubReset.Enabled = true;
			_isRunning = false;
		}

		#endregion

		#region Watch

		/// <summary>
		/// Must run after the handler fills _watch. Each phase angle (A, B, C, total) is recomputed
		/// from its own current value and the matching power factor, then written back into the
		/// same entry.
		/// </summary>
		private void WatchFormatChange() {
			var dp = this._convPowerFactor.DecimalPlace;

			_watch.Phase_Angle_A.SetValue( _MethodsMeasure.From( _watch.Phase_Angle_A, _watch.Power_Factor_A, dp ) );
			_watch.Phase_Angle_B.SetValue( _MethodsMeasure.From( _watch.Phase_Angle_B, _watch.Power_Factor_B, dp ) );
			_watch.Phase_Angle_C.SetValue( _MethodsMeasure.From( _watch.Phase_Angle_C, _watch.Power_Factor_C, dp ) );
			_watch.Phase_Angle_Total.SetValue( _MethodsMeasure.From( _watch.Phase_Angle_Total, _watch.Power_Factor_Total, dp ) );
		}

		public void Transform( bool authAdmin, bool authDeveloper ) {
			// Nothing happens unless the developer flag actually changes.
			if ( _convPowerFactor.IsDevelop == authDeveloper )
				return;

			_convPowerFactor.IsDevelop = authDeveloper;

			// While the timer is enabled, no immediate refresh is made here.
			if ( _timer.Enabled )
				return;

			// Invoke marshals the refresh to the UI thread when Transform is called from another
			// thread.
			if ( this.InvokeRequired )
				this.Invoke( ( Action )this.RefreshMany );
			else
				RefreshMany();
		}

		#endregion

		#region Interface : IReportee<SharedTypeA3300>

		// 공유 데이터에 변경이 있을때 자신이 해당될 경우 콜백
		public void RenewControl( List<string> ipAddresses, SharedTypeA3300 sharedDataType ) {
			// Returns unless the flags include WiringMode or Aggregation; a change carrying only
			// other flags is ignored. Otherwise shared data is reloaded before the refresh.
			if ( (sharedDataType & SharedTypeA3300.WiringMode) != SharedTypeA3300.WiringMode &&
				(sharedDataType & SharedTypeA3300.Aggregation) != SharedTypeA3300.Aggregation )
				return;

			GetSharedA3300Data();
			this.RefreshMany();
		}

		#endregion
	}
}
