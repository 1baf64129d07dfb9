/*
 * Lets the user edit an A3700 measurement setup held in one shared WatchMeasurementSetup; the
 * constructor binds its items to the combo boxes, text boxes and label colors. AssignMany records
 * the target device addresses. The Apply, Refresh and Compare buttons then run batch operations
 * over those addresses through WatchableHandler, with GetLambda reading and SetLambda writing a
 * StuffMeasurementSetup on each device. Each batch disables its button and shows the spinner, and
 * its completion callback writes a numbered status line and restores both. AssignMany has to run
 * first: the batch methods start from _lastIPAddress, which is empty at construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace LanvoNix.View.A3700.Basic
{
	using LanvoNix.Modbus.Shared;
	using LanvoNix.Modbus.A3700;
	using LanvoNix.Util;
	using LanvoNix.View.Borderless;
	using LanvoNix.View.Handler;
	using LanvoNix.View.Parsers;
	using LanvoNix.Presentation;
	using LanvoNix.Modbus;

	[ToolboxItem(false)]
	public partial class ViewMeasurementSetup : UserControl, IPollable, IReporter<SharedTypeA3700>, IBackup<WatchMeasurementSetup, StuffMeasurementSetup>
	{
		/// <summary>
		/// Shared by the Apply, Refresh and Compare status lines and pre-incremented in each
		/// callback, so the first finished operation of any kind shows #1 and later ones keep
		/// counting across all three kinds.
		/// </summary>
		int _count = 0;
		/// <summary>
		/// Taken by ApplyMany, RefreshMany, CompareMany and ubClose_Click, so on one thread the
		/// start of a batch and the removal of the control do not interleave.
		/// </summary>
		object _syncObject = new object();
		/// <summary>
		/// The address list from the last AssignMany that differed. It is the default target for
		/// every batch and the list that is refreshed after an apply.
		/// </summary>
		protected List<string> _lastIPAddress = new List<string>();

		#region ### Data ###
		/// <summary>
		/// The single model instance that all bindings in the constructor point at. Batches read
		/// device values into it and write its changed items out.
		/// </summary>
		WatchMeasurementSetup _info = new WatchMeasurementSetup();
		public WatchMeasurementSetup Info
		{
			get { return _info; }
		}
		#endregion
		bool _isUserDisposable = false;
		public bool IsUserDisposable
		{
			get { return _isUserDisposable; }
			// Also drives the close button, which the designer creates hidden, so only
			// user-disposable instances can be closed by the user.
			set { _isUserDisposable = value; ubClose.Visible = value; }
		}

		public event EventHandler<SharedChangedArgs<SharedTypeA3700>> OnReporting;

		#region ### Constructor ###
		public ViewMeasurementSetup()
		{
			InitializeComponent();
			// The lists are filled before the SelectedValue bindings below, so bound values can
			// match an existing item.
			comboBox1.InitializeEnums<WiringMode>(f => f.ToDisplayString());
			comboBox7.InitializeEnums<DemandPowerSource>(f => f.ToDisplayString());
			comboBox10.InitializeEnums<DemandUpdateMode>(f => f.ToDisplayString());
			comboBox12.InitializeEnums<QMethod>(f => f.ToDisplayString());
			comboBox13.InitializeEnums<SMethod>(f => f.ToDisplayString());
			comboBox14.InitializeEnums<TddSource>(f => f.ToDisplayString());
			comboBox19.InitializeEnums<PowerFactorSign>(f => f.ToDisplayString());
			comboBox20.InitializeEnums<PowerFactorInvalid>(f => f.ToDisplayString());
			comboBox21.InitializeEnums<ReactivePowerSign>(f => f.ToDisplayString());
			comboBox22.InitializeEnums<RotatingSequence>(f => f.ToDisplayString());

			comboBox1.AddBindingWithEvents(f => f.SelectedValue, _info.WiringMode, i => i.Parameter);
			comboBox7.AddBindingWithEvents(f => f.SelectedValue, _info.DemandPowerSource, i => i.Parameter);
			comboBox10.AddBindingWithEvents(f => f.SelectedValue, _info.DemandUpdate, i => i.Parameter);
			comboBox12.AddBindingWithEvents(f => f.SelectedValue, _info.QMethod, i => i.Parameter);
			comboBox13.AddBindingWithEvents(f => f.SelectedValue, _info.SMethod, i => i.Parameter);
			comboBox14.AddBindingWithEvents(f => f.SelectedValue, _info.TddSource, i => i.Parameter);
			comboBox19.AddBindingWithEvents(f => f.SelectedValue, _info.PowerFactorSign, i => i.Parameter);
			comboBox20.AddBindingWithEvents(f => f.SelectedValue, _info.PowerFactorInvalid, i => i.Parameter);
			comboBox21.AddBindingWithEvents(f => f.SelectedValue, _info.ReactivePowerFactorSign, i => i.Parameter);
			comboBox22.AddBindingWithEvents(f => f.SelectedValue, _info.PhaseRotatingSequence, i => i.Parameter);
			// Numeric fields get a provider object with their own arguments. NominalTddCurrent is
			// the only Uint-exponent field whose first argument is 0 rather than 1.
			userTextBox11.AddBindingWithEvents(f => f.Text, _info.DemandPredictionResponse, i => i.Parameter, new ProviderUshort(0, 99), false, null, -1, true);
			userTextBoxSplit2.AddBindingWithEvents(f => f.Text, _info.MinimumMeasuredVoltage, i => i.Parameter, new ProviderUshort(1, 10), false, null, -1, true);
			userTextBoxSplit3.AddBindingWithEvents(f => f.Text, _info.PrimaryVoltage, i => i.Parameter, new ProviderUintExponent(1, 9999999, 1), false, null, -1, true);
			userTextBoxSplit4.AddBindingWithEvents(f => f.Text, _info.SecondaryVoltage, i => i.Parameter, new ProviderUshortExponent(1, 9999, 1), false, null, -1, true);
			userTextBoxSplit5.AddBindingWithEvents(f => f.Text, _info.PrimaryCurrent, i => i.Parameter, new ProviderUintExponent(1, 999999, 1), false, null, -1, true);
			userTextBoxSplit6.AddBindingWithEvents(f => f.Text, _info.SecondaryCurrent, i => i.Parameter, new ProviderUshortExponent(1, 999, 1), false, null, -1, true);
			userTextBoxSplit8.AddBindingWithEvents(f => f.Text, _info.NumOfSubdemand, i => i.Parameter, new ProviderUshort(1, 12), false, null, -1, true);
			userTextBoxSplit9.AddBindingWithEvents(f => f.Text, _info.SubDemandUpdatePeriod, i => i.Parameter, new ProviderUshort(1, 60), false, null, -1, true);
			userTextBoxSplit15.AddBindingWithEvents(f => f.Text, _info.NominalTddCurrent, i => i.Parameter, new ProviderUintExponent(0, 999999, 1), false, null, -1, true);
			userTextBoxSplit16.AddBindingWithEvents(f => f.Text, _info.MinimumMeasuredCurrent, i => i.Parameter, new ProviderUshort(1, 100), false, null, -1, true);
			userTextBoxSplit17.AddBindingWithEvents(f => f.Text, _info.ReferenceVoltage, i => i.Parameter, new ProviderUintExponent(1, 9999999, 1), false, null, -1, true);
			userTextBoxSplit18.AddBindingWithEvents(f => f.Text, _info.ReferenceCurrent, i => i.Parameter, new ProviderUintExponent(1, 999999, 1), false, null, -1, true);

			// Editor and label BackColor are bound to the same item as the value, so a row's label
			// and editor share that item's color.
			comboBox1.AddBindingWithEvents(f => f.BackColor, _info.WiringMode, i => i.BackColor);
			comboBox7.AddBindingWithEvents(f => f.BackColor, _info.DemandPowerSource, i => i.BackColor);
			comboBox10.AddBindingWithEvents(f => f.BackColor, _info.DemandUpdate, i => i.BackColor);
			comboBox12.AddBindingWithEvents(f => f.BackColor, _info.QMethod, i => i.BackColor);
			comboBox13.AddBindingWithEvents(f => f.BackColor, _info.SMethod, i => i.BackColor);
			comboBox14.AddBindingWithEvents(f => f.BackColor, _info.TddSource, i => i.BackColor);
			comboBox19.AddBindingWithEvents(f => f.BackColor, _info.PowerFactorSign, i => i.BackColor);
			comboBox20.AddBindingWithEvents(f => f.BackColor, _info.PowerFactorInvalid, i => i.BackColor);
			comboBox21.AddBindingWithEvents(f => f.BackColor, _info.ReactivePowerFactorSign, i => i.BackColor);
			comboBox22.AddBindingWithEvents(f => f.BackColor, _info.PhaseRotatingSequence, i => i.BackColor);
			userTextBox11.AddBindingWithEvents(f => f.BackColor, _info.DemandPredictionResponse, i => i.BackColor);
			userTextBoxSplit2.AddBindingWithEvents(f => f.BackColor, _info.MinimumMeasuredVoltage, i => i.BackColor);
			userTextBoxSplit3.AddBindingWithEvents(f => f.BackColor, _info.PrimaryVoltage, i => i.BackColor);
			userTextBoxSplit4.AddBindingWithEvents(f => f.BackColor, _info.SecondaryVoltage, i => i.BackColor);
			userTextBoxSplit5.AddBindingWithEvents(f => f.BackColor, _info.PrimaryCurrent, i => i.BackColor);
			userTextBoxSplit6.AddBindingWithEvents(f => f.BackColor, _info.SecondaryCurrent, i => i.BackColor);
			userTextBoxSplit8.AddBindingWithEvents(f => f.BackColor, _info.NumOfSubdemand, i => i.BackColor);
			userTextBoxSplit9.AddBindingWithEvents(f => f.BackColor, _info.SubDemandUpdatePeriod, i => i.BackColor);
			userTextBoxSplit15.AddBindingWithEvents(f => f.BackColor, _info.NominalTddCurrent, i => i.BackColor);
			userTextBoxSplit16.AddBindingWithEvents(f => f.BackColor, _info.MinimumMeasuredCurrent, i => i.BackColor);
			userTextBoxSplit17.AddBindingWithEvents(f => f.BackColor, _info.ReferenceVoltage, i => i.BackColor);
			userTextBoxSplit18.AddBindingWithEvents(f => f.BackColor, _info.ReferenceCurrent, i => i.BackColor);

			userShape1.AddBindingWithEvents(f => f.BackColor, _info.WiringMode, i => i.BackColor, null, true);
			userShape2.AddBindingWithEvents(f => f.BackColor, _info.MinimumMeasuredVoltage, i => i.BackColor, null, true);
			userShape3.AddBindingWithEvents(f => f.BackColor, _info.PrimaryVoltage, i => i.BackColor, null, true);
			userShape4.AddBindingWithEvents(f => f.BackColor, _info.SecondaryVoltage, i => i.BackColor, null, true);
			userShape5.AddBindingWithEvents(f => f.BackColor, _info.PrimaryCurrent, i => i.BackColor, null, true);
			userShape6.AddBindingWithEvents(f => f.BackColor, _info.SecondaryCurrent, i => i.BackColor, null, true);
			userShape7.AddBindingWithEvents(f => f.BackColor, _info.DemandPowerSource, i => i.BackColor, null, true);
			userShape8.AddBindingWithEvents(f => f.BackColor, _info.NumOfSubdemand, i => i.BackColor, null, true);
			userShape9.AddBindingWithEvents(f => f.BackColor, _info.SubDemandUpdatePeriod, i => i.BackColor, null, true);
			userShape10.AddBindingWithEvents(f => f.BackColor, _info.DemandUpdate, i => i.BackColor, null, true);
			userShape11.AddBindingWithEvents(f => f.BackColor, _info.DemandPredictionResponse, i => i.BackColor, null, true);
			userShape12.AddBindingWithEvents(f => f.BackColor, _info.QMethod, i => i.BackColor, null, true);
			userShape13.AddBindingWithEvents(f => f.BackColor, _info.SMethod, i => i.BackColor, null, true);
			userShape14.AddBindingWithEvents(f => f.BackColor, _info.TddSource, i => i.BackColor, null, true);
			userShape15.AddBindingWithEvents(f => f.BackColor, _info.NominalTddCurrent, i => i.BackColor, null, true);
			userShape16.AddBindingWithEvents(f => f.BackColor, _info.MinimumMeasuredCurrent, i => i.BackColor, null, true);
			userShape17.AddBindingWithEvents(f => f.BackColor, _info.ReferenceVoltage, i => i.BackColor, null, true);
			userShape18.AddBindingWithEvents(f => f.BackColor, _info.ReferenceCurrent, i => i.BackColor, null, true);
			userShape19.AddBindingWithEvents(f => f.BackColor, _info.PowerFactorSign, i => i.BackColor, null, true);
			userShape20.AddBindingWithEvents(f => f.BackColor, _info.PowerFactorInvalid, i => i.BackColor, null, true);
			userShape21.AddBindingWithEvents(f => f.BackColor, _info.ReactivePowerFactorSign, i => i.BackColor, null, true);
			userShape22.AddBindingWithEvents(f => f.BackColor, _info.PhaseRotatingSequence, i => i.BackColor, null, true);
		}
		#endregion

		#region ### AssignMany | ApplyMany | RefreshMany | CompareMany ###
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			// Comparison is order-sensitive: [A,B] against a stored [B,A] counts as new and is
			// stored. An identical list returns false and keeps the old copy.
			if (addressList.SequenceEqual(_lastIPAddress))
				return false;

			// A copy is stored, so later edits to the caller's list do not change the batch
			// targets.
			_lastIPAddress = new List<string>(addressList);
			return true;
		}

		public void ApplyMany(List<string> ipAddrApply = null)
		{
			lock (_syncObject)
			{
				// With no argument the whole assigned list is applied; a retry passes only the
				// failed addresses.
				List<string> ipAddr = ipAddrApply ?? _lastIPAddress;
				// True when some assigned address is left out of this run. With stored [A,B,C] and
				// a retry of [B], Except yields [A,C], count 2, so true. A default call gives
				// Except of the list with itself, so false.
				bool IsWaveChanged = _lastIPAddress.Except(ipAddr).Count() > 0;
				// A Task started with RunSynchronously runs on the calling thread, so the button
				// is disabled and the spinner shown before ApplyChanges begins.
				new Task(() =>
				{
					usApply.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				WatchableHandler.From(DaldadexType.A3700, 0).ApplyChanges(ipAddr, _info, d => GetLambda(d), (d, r) => SetLambda(d, r), IsWaveChanged, (ts, result, isChanged) =>
				{
					// Status shows the kind, sequence number, local time and elapsed milliseconds,
					// e.g. "Apply | #3 | 14:02:09 | 250 ms".
					usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
					usApply.Enabled = true;
					userLoading.Visible = false;

					// When nothing was changed, the UI is restored but there is no refresh, popup
					// or OnReporting.
					if (!isChanged)
						return;

					if (result.Fail.Count > 0)
					{
						FormPopupBox box = new FormPopupBox();
						box.Ctrl = new PanelRetryAlter() { BatchResult = result };
						box.StartPosition = FormStartPosition.CenterParent;
						// Yes re-applies only result.Fail. Any other answer falls through to the
						// refresh and report used on full success.
						if (box.ShowDialog() == DialogResult.Yes)
						{
							ApplyMany(result.Fail);
						}
						else
						{
							// Refreshes the full assigned list, not just the addresses applied in
							// this run, so a partial retry still reloads every device into _info.
							WatchableHandler.From(DaldadexType.A3700, 0).Refresh(_lastIPAddress, _info, d => GetLambda(d), null, true);
							// The event is raised only after a refresh; it always carries
							// WiringMode and the successful addresses, whichever fields changed.
							if (this.OnReporting != null)
								this.OnReporting(this, new SharedChangedArgs<SharedTypeA3700>(SharedTypeA3700.WiringMode, result.Successful));
						}
					}
					else
					{
						WatchableHandler.From(DaldadexType.A3700, 0).Refresh(_lastIPAddress, _info, d => GetLambda(d), null, true);
						if (this.OnReporting != null)
							this.OnReporting(this, new SharedChangedArgs<SharedTypeA3700>(SharedTypeA3700.WiringMode, result.Successful));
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

				// Reloads every assigned device into _info. The callback only restores the Refresh
				// button and spinner and writes the status line.
				WatchableHandler.From(DaldadexType.A3700, 0).Refresh(_lastIPAddress, _info, d => GetLambda(d), (ts) =>
				{
					usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
					usReset.Enabled = true;
					userLoading.Visible = false;
				}, true);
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

				// The title text is passed along with the addresses, so this setup is named by its
				// title text in the comparison.
				WatchableHandler.From(DaldadexType.A3700, 0).Compare(_lastIPAddress, _info, d => GetLambda(d), (ts) =>
				{
					usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
					ubCompare.Enabled = true;
					userLoading.Visible = false;
				}, this.usTop.Text);
			}
		}

		StuffMeasurementSetup GetLambda(ModbusTcpClient d)
		{
			// The cast throws InvalidCastException if the handler supplies a client that is not an
			// A3700Device.
			A3700Device device = (A3700Device)d;
			return device.GetMeasurementSetup();
		}

		void SetLambda(ModbusTcpClient d, StuffMeasurementSetup r)
		{
			A3700Device device = (A3700Device)d;
			// On each device the setup write is issued only after both unlock calls, in this
			// order.
			device.UnlockControl();
			device.UnlockSetup();
			device.SetMeasurementSetup(r);
		}
		#endregion

		private void usApply_Click(object sender, EventArgs e)
		{
			// Apply needs two confirmations: the warning must return Yes and the password check
			// OK; otherwise nothing is sent.
			if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
				return;
			if (UserAuthority.CheckPassword() != DialogResult.OK)
				return;
			ApplyMany();
		}

		private void usReset_Click(object sender, EventArgs e)
		{
			RefreshMany();
		}

		private void ubCompare_Click(object sender, EventArgs e)
		{
			CompareMany();
		}

		private void ubClose_Click(object sender, EventArgs e)
		{
			lock (_syncObject)
			{
				// The control is removed and disposed only when it sits directly in a Panel; under
				// any other parent the click does nothing.
				Panel panel = this.Parent as Panel;
				if (panel != null)
				{
					panel.Controls.Remove(this);
					this.Dispose();
				}
			}
		}
	}
}
