/*
 * Shows peak maximum and minimum measurements read over Modbus RTU from a single device, one row
 * of per-phase columns for each quantity. The constructor builds the designer layout, binds each
 * field of `_watch` to a column of a row, and starts a 1000 ms timer when auto polling is checked.
 * Each timer tick or Refresh click calls `RefreshMany`, which hands the address list, `_watch` and
 * `GetLambda` to `WatchableHandlerRtu`. When the read finishes, `RefreshMany_OnComplete` derives
 * the phase-angle statuses from the power factors and writes a status line. `AssignMany` and
 * `RenewControl` pick the device and read its shared wiring mode to relabel the
 * fundamental-voltage headers. The `_isRunning` flag keeps refreshes from overlapping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Timers;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3000F;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Util;

using LanvoNix.View.A3700N.Measure;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3000F
{
	[ToolboxItem(false)]
	public partial class MeasNonVolatileView : UserControl, IPollableRtu, ITransformAuthority, IReportee<SharedTypeA3300>
	{
		#region Overrides

		/// <summary>
		/// Stops the timer once the window handle is gone, so `Elapsed` no longer queues refreshes
		/// for a control that cannot be invoked.
		/// </summary>
		protected override void OnHandleDestroyed(EventArgs e)
		{
			_timer?.Dispose();
			base.OnHandleDestroyed(e);
		}

		#endregion Overrides

		#region Constructors

		public MeasNonVolatileView()
		{
			InitializeComponent();

			// Must run after `InitializeComponent`, because every binding targets a label created
			// there.
			InitializeBindings();

			// Update back.
			pMain.SetStyleRoundedBorder(LanvoNix.View.A3700N.Measure._ConstantsMeas.Boarder);

			// Run a timer.
			_timer.Elapsed += Timer_Elapsed;
			// Auto polling and the manual Refresh panel are mutually exclusive: while the timer
			// runs, `pAuto` (holding `ubReset`) is disabled.
			_timer.Enabled = cbAutoRefresh.Checked;
			pAuto.Enabled = !cbAutoRefresh.Checked;
		}

		/// <summary>
		/// Binds each `_watch` value to one of `Text1` to `Text4` of a row, matching the header
		/// columns A/B/C (or AB/BC/CA) and Average or Total. No value is bound to `Text5`, so the
		/// Residual header column stays blank in the value rows.
		/// </summary>
		private void InitializeBindings()
		{
			#region Voltage

			_watch.VLLAB_Max.AddBindings(f => f.Text1, ulVLL_Max);
			_watch.VLLBC_Max.AddBindings(f => f.Text2, ulVLL_Max);
			_watch.VLLCA_Max.AddBindings(f => f.Text3, ulVLL_Max);
			_watch.VLLAverage_Max.AddBindings(f => f.Text4, ulVLL_Max);

			_watch.VLNA_Max.AddBindings(f => f.Text1, ulVLN_Max);
			_watch.VLNB_Max.AddBindings(f => f.Text2, ulVLN_Max);
			_watch.VLNC_Max.AddBindings(f => f.Text3, ulVLN_Max);
			_watch.VLNAverage_Max.AddBindings(f => f.Text4, ulVLN_Max);

			_watch.VFundA_Max.AddBindings(f => f.Text1, ulVFund_Max);
			_watch.VFundB_Max.AddBindings(f => f.Text2, ulVFund_Max);
			_watch.VFundC_Max.AddBindings(f => f.Text3, ulVFund_Max);
			_watch.VFundAverage_Max.AddBindings(f => f.Text4, ulVFund_Max);

			// The frequency rows have `ColCount` 1, so only `Text1` is bound.
			_watch.Frequency_Max.AddBindings(f => f.Text1, ulFreq_Max);

			_watch.VLLAB_Min.AddBindings(f => f.Text1, ulVLL_Min);
			_watch.VLLBC_Min.AddBindings(f => f.Text2, ulVLL_Min);
			_watch.VLLCA_Min.AddBindings(f => f.Text3, ulVLL_Min);
			_watch.VLLAverage_Min.AddBindings(f => f.Text4, ulVLL_Min);

			_watch.VLNA_Min.AddBindings(f => f.Text1, ulVLN_Min);
			_watch.VLNB_Min.AddBindings(f => f.Text2, ulVLN_Min);
			_watch.VLNC_Min.AddBindings(f => f.Text3, ulVLN_Min);
			_watch.VLNAverage_Min.AddBindings(f => f.Text4, ulVLN_Min);

			_watch.VFundA_Min.AddBindings(f => f.Text1, ulVFund_Min);
			_watch.VFundB_Min.AddBindings(f => f.Text2, ulVFund_Min);
			_watch.VFundC_Min.AddBindings(f => f.Text3, ulVFund_Min);
			_watch.VFundAverage_Min.AddBindings(f => f.Text4, ulVFund_Min);

			_watch.Frequency_Min.AddBindings(f => f.Text1, ulFreq_Min);

			#endregion Voltage

			#region Current

			_watch.IA_Max.AddBindings(f => f.Text1, ulI_Max);
			_watch.IB_Max.AddBindings(f => f.Text2, ulI_Max);
			_watch.IC_Max.AddBindings(f => f.Text3, ulI_Max);
			_watch.IAverage_Max.AddBindings(f => f.Text4, ulI_Max);

			_watch.IFundA_Max.AddBindings(f => f.Text1, ulIFund_Max);
			_watch.IFundB_Max.AddBindings(f => f.Text2, ulIFund_Max);
			_watch.IFundC_Max.AddBindings(f => f.Text3, ulIFund_Max);
			_watch.IFundAverage_Max.AddBindings(f => f.Text4, ulIFund_Max);

			_watch.IA_Min.AddBindings(f => f.Text1, ulI_Min);
			_watch.IB_Min.AddBindings(f => f.Text2, ulI_Min);
			_watch.IC_Min.AddBindings(f => f.Text3, ulI_Min);
			_watch.IAverage_Min.AddBindings(f => f.Text4, ulI_Min);

			_watch.IFundA_Min.AddBindings(f => f.Text1, ulIFund_Min);
			_watch.IFundB_Min.AddBindings(f => f.Text2, ulIFund_Min);
			_watch.IFundC_Min.AddBindings(f => f.Text3, ulIFund_Min);
			_watch.IFundAverage_Min.AddBindings(f => f.Text4, ulIFund_Min);

			#endregion Current

			#region Power

			_watch.PA_Max.AddBindings(f => f.Text1, ulP_Max);
			_watch.PB_Max.AddBindings(f => f.Text2, ulP_Max);
			_watch.PC_Max.AddBindings(f => f.Text3, ulP_Max);
			_watch.PTotal_Max.AddBindings(f => f.Text4, ulP_Max);

			_watch.QA_Max.AddBindings(f => f.Text1, ulQ_Max);
			_watch.QB_Max.AddBindings(f => f.Text2, ulQ_Max);
			_watch.QC_Max.AddBindings(f => f.Text3, ulQ_Max);
			_watch.QTotal_Max.AddBindings(f => f.Text4, ulQ_Max);

			_watch.SA_Max.AddBindings(f => f.Text1, ulS_Max);
			_watch.SB_Max.AddBindings(f => f.Text2, ulS_Max);
			_watch.SC_Max.AddBindings(f => f.Text3, ulS_Max);
			_watch.STotal_Max.AddBindings(f => f.Text4, ulS_Max);

			_watch.PfA_Max.AddBindings(f => f.Text1, ulPf_Max);
			_watch.PfB_Max.AddBindings(f => f.Text2, ulPf_Max);
			_watch.PfC_Max.AddBindings(f => f.Text3, ulPf_Max);
			_watch.PfTotal_Max.AddBindings(f => f.Text4, ulPf_Max);

			// These status values are not read from the device; `WatchFormatChange` fills them
			// from the power factors after each refresh.
			_watch.PfStatusA_Max.AddBindings(f => f.Text1, ulPfStatus_Max);
			_watch.PfStatusB_Max.AddBindings(f => f.Text2, ulPfStatus_Max);
			_watch.PfStatusC_Max.AddBindings(f => f.Text3, ulPfStatus_Max);
			_watch.PfStatusTotal_Max.AddBindings(f => f.Text4, ulPfStatus_Max);

			_watch.PA_Min.AddBindings(f => f.Text1, ulP_Min);
			_watch.PB_Min.AddBindings(f => f.Text2, ulP_Min);
			_watch.PC_Min.AddBindings(f => f.Text3, ulP_Min);
			_watch.PTotal_Min.AddBindings(f => f.Text4, ulP_Min);

			_watch.QA_Min.AddBindings(f => f.Text1, ulQ_Min);
			_watch.QB_Min.AddBindings(f => f.Text2, ulQ_Min);
			_watch.QC_Min.AddBindings(f => f.Text3, ulQ_Min);
			_watch.QTotal_Min.AddBindings(f => f.Text4, ulQ_Min);

			_watch.SA_Min.AddBindings(f => f.Text1, ulS_Min);
			_watch.SB_Min.AddBindings(f => f.Text2, ulS_Min);
			_watch.SC_Min.AddBindings(f => f.Text3, ulS_Min);
			_watch.STotal_Min.AddBindings(f => f.Text4, ulS_Min);

			_watch.PfA_Min.AddBindings(f => f.Text1, ulPf_Min);
			_watch.PfB_Min.AddBindings(f => f.Text2, ulPf_Min);
			_watch.PfC_Min.AddBindings(f => f.Text3, ulPf_Min);
			_watch.PfTotal_Min.AddBindings(f => f.Text4, ulPf_Min);

			_watch.PfStatusA_Min.AddBindings(f => f.Text1, ulPfStatus_Min);
			_watch.PfStatusB_Min.AddBindings(f => f.Text2, ulPfStatus_Min);
			_watch.PfStatusC_Min.AddBindings(f => f.Text3, ulPfStatus_Min);
			_watch.PfStatusTotal_Min.AddBindings(f => f.Text4, ulPfStatus_Min);

			#endregion Power

			#region Demand

			_watch.PDemandA_Max.AddBindings(f => f.Text1, ulPDemand_Max);
			_watch.PDemandB_Max.AddBindings(f => f.Text2, ulPDemand_Max);
			_watch.PDemandC_Max.AddBindings(f => f.Text3, ulPDemand_Max);
			_watch.PDemandTotal_Max.AddBindings(f => f.Text4, ulPDemand_Max);

			_watch.IDemandA_Max.AddBindings(f => f.Text1, ulIDemand_Max);
			_watch.IDemandB_Max.AddBindings(f => f.Text2, ulIDemand_Max);
			_watch.IDemandC_Max.AddBindings(f => f.Text3, ulIDemand_Max);
			_watch.IDemandAverage_Max.AddBindings(f => f.Text4, ulIDemand_Max);

			#endregion Demand

			new[]
			{
				ulHeaderVLL,
				ulHeaderVLN,
				ulHeaderVLLMin,
				ulHeaderVLNMin,
				ulHeaderFundIMax,
				ulHeaderFundIMin,
				ulHeaderFundVMax,
				ulHeaderFundVMin
			}.SetHeaderColor3Phase();
			new[] { ulHeaderI, ulHeaderIDmd, ulHeaderIMin }.SetHeaderColor3Phase();
			new[] { ulHeaderP, ulHeaderPDmd, ulHeaderPMin }.SetHeaderColor3Phase();
		}

		#endregion Constructors

		#region Private Fields

		/// <summary>
		/// Shared by `RefreshMany` and `UbClose_Click`, so that starting a refresh and removing the
		/// control do not interleave.
		/// </summary>
		private readonly object _syncObject = new object();
		/// <summary>
		/// The 1000 ms interval matches the checkbox text. `System.Timers.Timer` raises `Elapsed`
		/// on a thread-pool thread, so `Timer_Elapsed` marshals to the UI thread.
		/// </summary>
		private readonly System.Timers.Timer _timer = new System.Timers.Timer(1000);

		/// <summary>
		/// `Transform` toggles `IsDevelop`; `WatchFormatChange` reads `DecimalPlace` from this
		/// object.
		/// </summary>
		private readonly ProviderSinglePf _convPowerFactor = new ProviderSinglePf { IsDevelop = false };
		private readonly MeasNonVolatileWatch _watch = new MeasNonVolatileWatch();

		/// <summary>
		/// Starts as 3P3W, but `GetSharedA3000FData` overwrites it, with null when no shared data
		/// exists for the address.
		/// </summary>
		private WiringMode? _wiringMode = WiringMode.Wiring_3P3W;
		/// <summary>
		/// Holds at most one address; both `AssignMany` overloads keep only the first.
		/// </summary>
		private List<string> _addrList = new List<string>();

		#endregion Private Fields

		#region (Swap Instead)

		/// <summary>
		/// Setting this true shows the close button, which is the only way to reach
		/// `UbClose_Click`.
		/// </summary>
		public bool IsUserDisposable
		{
			get => _isUserDisposable;
			set
			{
				_isUserDisposable = value;
				ubClose.Visible = value;
			}
		}
		private bool _isUserDisposable = false;

		#endregion (Swap Instead)

		#region Public Methods & Properties

		public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
		{
			// A null or empty address clears the shown text but leaves `_addrList` unchanged and
			// returns false. The `deviceAddresses` list is never read.
			if (deviceAddress == null || deviceAddress == string.Empty)
			{
				usDeviceAddress.Text = string.Empty;
				return false;
			}
			else if (deviceAddress.Equals(_addrList.FirstOrDefault()))
				return false;

			// A new address replaces the list and reloads the shared wiring mode. No refresh is
			// started here; the next timer tick or Refresh click reads the new device.
			_addrList = new List<string> { deviceAddress };
			var ipAddress = _addrList.FirstOrDefault();
			usDeviceAddress.Text = ipAddress;
			GetSharedA3000FData();

			return true;
		}

		public void AssignMany(List<string> deviceAddresses)
		{
			// Only the first element counts. For example, input [X, Y] while the current list is
			// [X] compares [X] with [X] and returns without change.
			var selectedAddresses = deviceAddresses.Take(1);
			if (selectedAddresses.SequenceEqual(_addrList))
				return;

			_addrList = new List<string>(deviceAddresses.Take(1));
			var ipAddress = _addrList.FirstOrDefault();
			usDeviceAddress.Text = ipAddress;
			GetSharedA3000FData();
		}

		public void ApplyMany(List<string> ipAddrApply = null)
		{ }

		/// <summary>
		/// `_isRunning` is checked before taking the lock, and it is cleared only in
		/// `RefreshMany_OnComplete`. Until that callback runs, every later call returns at once.
		/// </summary>
		public void RefreshMany()
		{
			if (_isRunning)
				return;

			lock (_syncObject)
			{
				// `RunSynchronously` executes on the calling thread, so `ubReset` is touched
				// there; callers invoke this method on the UI thread.
				new Task(() =>
				{
					_isRunning = true;

					// Disable control.
					ubReset.Enabled = false;
				}).RunSynchronously();

				// Do work.
				WatchableHandlerRtu.Create().Refresh(_addrList, _watch, GetLambda, RefreshMany_OnComplete);
			}
		}

		/// <summary>
		/// Runs when the handler finishes. It returns early if the control was closed meanwhile;
		/// otherwise it also re-enables Refresh.
		/// </summary>
		private void RefreshMany_OnComplete(TimeSpan ts)
		{
			if (this.IsDisposed)
				return;

			WatchFormatChange();
			AResult.Try(Application.DoEvents, false);
			// `_count` is post-incremented, so the first line reads "#0", e.g. "Refresh | #0 | … |
			// 237 ms".
			usBottom.Text = $"Refresh | #{_count++} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

			// Enable control.
			ubReset.Enabled = true;
			_isRunning = false;
		}

		/// <summary>
		/// Computes eight statuses, A/B/C/Total for both max and min, each from the matching power
		/// factor using the current decimal place.
		/// </summary>
		private void WatchFormatChange()
		{
			// Change the display format according to the decimal point of the Power Factor tag.
			var decPlace = _convPowerFactor.DecimalPlace;

			_watch.PfStatusA_Max.SetValue(_watch.PfStatusA_Max.From(_watch.PfA_Max, decPlace));
			_watch.PfStatusB_Max.SetValue(_watch.PfStatusB_Max.From(_watch.PfB_Max, decPlace));
			_watch.PfStatusC_Max.SetValue(_watch.PfStatusC_Max.From(_watch.PfC_Max, decPlace));
			_watch.PfStatusTotal_Max.SetValue(_watch.PfStatusTotal_Max.From(_watch.PfTotal_Max, decPlace));

			_watch.PfStatusA_Min.SetValue(_watch.PfStatusA_Min.From(_watch.PfA_Min, decPlace));
			_watch.PfStatusB_Min.SetValue(_watch.PfStatusB_Min.From(_watch.PfB_Min, decPlace));
			_watch.PfStatusC_Min.SetValue(_watch.PfStatusC_Min.From(_watch.PfC_Min, decPlace));
			_watch.PfStatusTotal_Min.SetValue(_watch.PfStatusTotal_Min.From(_watch.PfTotal_Min, decPlace));
		}

		/// <summary>
		/// Reacts only to a change in the developer flag. With the timer running, the next tick
		/// shows the new format; otherwise a refresh runs at once on the UI thread.
		/// </summary>
		public void Transform(bool authAdmin, bool authDeveloper)
		{
			if (_convPowerFactor.IsDevelop == authDeveloper)
				return;

			_convPowerFactor.IsDevelop = authDeveloper;

			// If the timer is enabled, it will be automatically refreshed before long.
			if (_timer.Enabled)
				return;

			if (this.InvokeRequired)
				this.Invoke((MethodInvoker)RefreshMany);
			else
				RefreshMany();
		}

		#endregion Public Methods & Properties

		#region Inner Class

		/// <summary>
		/// Called by the handler for each RTU client; it wraps the client in `A3000FDevice` and
		/// reads the non-volatile measurement block.
		/// </summary>
		private StuffMeasNonVolatile GetLambda(ModbusRtuClient d)
		{
			var innerD = new A3000FDevice(d);
			return innerD.GetMeasNonVolatile();
		}

		// Related to sharing.
		public void RenewControl(List<string> ipAddresses, SharedTypeA3300 sharedDataType)
		{
			// Only changes flagged as wiring mode or aggregation trigger a reload and refresh;
			// other shared-data changes are ignored.
			if (!sharedDataType.HasFlag(SharedTypeA3300.WiringMode) && !sharedDataType.HasFlag(SharedTypeA3300.Aggregation))
				return;

			GetSharedA3000FData();
			RefreshMany();
		}

		// Related to sharing.
		private void GetSharedA3000FData()
		{
			// Get an existing value.
			var iDeviceA3000F = SharedA3300.GetData(_addrList.FirstOrDefault());
			// Null when there is no shared entry or no address, which falls through to the A/B/C
			// labels below.
			_wiringMode = (WiringMode?)iDeviceA3000F?.WiringMode;

			// Rename an existing value.
			if (_wiringMode == WiringMode.Wiring_3P3W)
			{
				// In 3P3W mode the fundamental-voltage headers, both max and min, show line pairs;
				// every other mode, including null, shows phase letters.
				ulHeaderFundVMax.Text1 = ulHeaderFundVMin.Text1 = "AB";
				ulHeaderFundVMax.Text2 = ulHeaderFundVMin.Text2 = "BC";
				ulHeaderFundVMax.Text3 = ulHeaderFundVMin.Text3 = "CA";
			}
			else {
				ulHeaderFundVMax.Text1 = ulHeaderFundVMin.Text1 = "A";
				ulHeaderFundVMax.Text2 = ulHeaderFundVMin.Text2 = "B";
				ulHeaderFundVMax.Text3 = ulHeaderFundVMin.Text3 = "C";
			}
		}

		#endregion Inner Class

		#region ControlEvent

		private void UbReset_Click(object sender, EventArgs e) => RefreshMany();
		private void UbClose_Click(object sender, EventArgs e)
		{
			// Closing only works when the parent is a `Panel`; under any other parent the click
			// does nothing.
			if (!(this.Parent is Panel parentUc))
				return;

			lock (_syncObject)
			{
				parentUc.Controls.Remove(this);
				this.Dispose();
			}
		}

		private void Timer_Elapsed(object sender, EventArgs e)
		{
			// Skips the tick while a refresh is still running or before a handle exists.
			// `BeginInvoke` queues the call so the timer thread does not block.
			if (_isRunning)
				return;

			if (!this.IsHandleCreated) return;
			if (this.InvokeRequired)
				this.BeginInvoke((MethodInvoker)RefreshMany);
			else
				RefreshMany();
		}

		private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
		{
			// Keeps the same inverse pairing as the constructor.
			_timer.Enabled = cbAutoRefresh.Checked;
			pAuto.Enabled = !cbAutoRefresh.Checked;
		}

		#endregion ControlEvent

		#region Disposed

		private bool _isRunning = false;
		private int _count = 0;

		/// <summary>
		/// Releases the designer components and the timer along with the control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			if (disposing && _timer != null)
				_timer.Dispose();

			base.Dispose(disposing);
		}

		#endregion Disposed
	}
}
