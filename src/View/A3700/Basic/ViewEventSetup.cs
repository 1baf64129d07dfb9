/*
 * Edits the event setup of A3700 devices through a panel of combo boxes and split text boxes. The
 * constructor fills each combo box from an enum and binds every control's value and back color to
 * a field of the single `_info` object. The Apply, Refresh and Compare buttons hand `_info` and
 * the address list to `WatchableHandler`, which reads devices through `GetLambda` and writes them
 * through `SetLambda`. Their completion callbacks update the status line, re-enable the button and
 * hide the spinner. `AssignMany` must set the addresses first, because until then every operation
 * targets an empty list.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.View.Parsers;

using static LanvoNix.View.BizBinding;

namespace LanvoNix.View.A3700.Basic
{
	[ToolboxItem(false)]
	public partial class ViewEventSetup : UserControl, IPollable, IBackup<WatchEventSetup, StuffEventSetup>
	{
		#region Declare

		/// <summary>
		/// Shared counter for Apply, Refresh and Compare; each completion callback pre-increments
		/// it, so the first finished operation shows "#1" on the status line.
		/// </summary>
		private int _count = 0;
		/// <summary>
		/// Every operation, and closing the control, takes this lock while it starts, so those
		/// calls never overlap their start-up steps.
		/// </summary>
		private object _syncObject = new object();
		/// <summary>
		/// Addresses from the last `AssignMany` call that changed the list. Refresh and Compare
		/// always use it, and Apply uses it unless given its own targets.
		/// </summary>
		protected List<string> _lastIPAddress = new List<string>();
		/// <summary>
		/// Every binding in the constructor refers to this instance, and the shown code never
		/// replaces it, so reassigning it would leave the controls bound to the old object.
		/// </summary>
		private WatchEventSetup _info = new WatchEventSetup();
		private bool _isUserDisposable = false;

		public WatchEventSetup Info { get { return _info; } }

		public bool IsUserDisposable
		{
			get { return _isUserDisposable; }
			// Setting this flag also shows or hides the close button.
			set { _isUserDisposable = value; ubClose.Visible = value; }
		}

		#endregion

		#region Init

		public ViewEventSetup()
		{
			InitializeComponent();

			// Each list shows the enum values as text from `ToDisplayString`; the enum type chosen
			// for each box must match the field it is bound to below.
			comboBox1.InitializeEnums<SavedEventDataBufferMode>((f) => f.ToDisplayString());
			comboBox2.InitializeEnums<EnableState>((f) => f.ToDisplayString());
			comboBox3.InitializeEnums<EnableState>((f) => f.ToDisplayString());
			comboBox4.InitializeEnums<EnableState>((f) => f.ToDisplayString());
			comboBox5.InitializeEnums<EnableState>((f) => f.ToDisplayString());
			comboBox8.InitializeEnums<EventDelayTime>((f) => f.ToDisplayString());
			comboBox9.InitializeEnums<EnableState>((f) => f.ToDisplayString());
			comboBox11.InitializeEnums<EnableState>((f) => f.ToDisplayString());
			comboBox14.InitializeEnums<PowerEventEnableState>((f) => f.ToDisplayString());
			comboBox17.InitializeEnums<EventDelayTime>((f) => f.ToDisplayString());
			comboBox18.InitializeEnums<PickupEventEnableState>((f) => f.ToDisplayString());
			comboBox19.InitializeEnums<PickupEventEnableState>((f) => f.ToDisplayString());

			// Ties each combo box's `SelectedValue` to the `Parameter` of the matching field in
			// `_info`.
			comboBox1.AddBindingWithEvents((f) => f.SelectedValue, _info.SavedEventDataBufferMode, (i) => i.Parameter);
			comboBox2.AddBindingWithEvents((f) => f.SelectedValue, _info.PhaseMissingDetectionMode, (i) => i.Parameter);
			comboBox3.AddBindingWithEvents((f) => f.SelectedValue, _info.FuseFailDetectionMode, (i) => i.Parameter);
			comboBox4.AddBindingWithEvents((f) => f.SelectedValue, _info.BlackOutDetectionMode, (i) => i.Parameter);
			comboBox5.AddBindingWithEvents((f) => f.SelectedValue, _info.InstantaneousOverEnable, (i) => i.Parameter);
			comboBox8.AddBindingWithEvents((f) => f.SelectedValue, _info.InstantaneousOverDelayTime, (i) => i.Parameter);
			comboBox9.AddBindingWithEvents((f) => f.SelectedValue, _info.DemandOverEnable, (i) => i.Parameter);
			comboBox19.AddBindingWithEvents((f) => f.SelectedValue, _info.InstantaneousOverPickupEnable, (i) => i.Parameter);
			comboBox11.AddBindingWithEvents((f) => f.SelectedValue, _info.TemperatureOverEnable, (i) => i.Parameter);
			comboBox14.AddBindingWithEvents((f) => f.SelectedValue, _info.PowerOverEnable, (i) => i.Parameter);
			comboBox17.AddBindingWithEvents((f) => f.SelectedValue, _info.PowerOverDelayTime, (i) => i.Parameter);
			comboBox18.AddBindingWithEvents((f) => f.SelectedValue, _info.PowerOverPickupEnable, (i) => i.Parameter);

			// Each text box is given a value provider whose constructor takes the limits. Each
			// start field has a higher lower limit than its end field (50 against 0, 20 against 0,
			// 0.1 against 0). Where a start and end pair both have upper limits, the end field's
			// limit is one step lower (9980 against 9990, 9998 against 9999).
			userTextBoxSplit6.AddBindingWithEvents((f) => f.Text, _info.InstantaneousOverStartRatio, (i) => i.Parameter, new ProviderUshortExponent(50, 9990, 1), false, null, -1, true);
			userTextBoxSplit7.AddBindingWithEvents((f) => f.Text, _info.InstantaneousOverEndRatio, (i) => i.Parameter, new ProviderUshortExponent(0, 9980, 1), false, null, -1, true);
			userTextBoxSplit10.AddBindingWithEvents((f) => f.Text, _info.DemandOverStartRatio, (i) => i.Parameter, new ProviderUshortExponent(50, 9990, 1), false, null, -1, true);
			userTextBoxSplit12.AddBindingWithEvents((f) => f.Text, _info.TemperatureOverStartValue, (i) => i.Parameter, new ProviderUshort(20, 9999), false, null, -1, true);
			userTextBoxSplit13.AddBindingWithEvents((f) => f.Text, _info.TemperatureOverEndValue, (i) => i.Parameter, new ProviderUshort(0, 9998), false, null, -1, true);
			userTextBoxSplit15.AddBindingWithEvents((f) => f.Text, _info.PowerOverStart, (i) => i.Parameter, new ProviderSingle(0.1f, 100000f, 1), false, null, -1, true);
			userTextBoxSplit16.AddBindingWithEvents((f) => f.Text, _info.PowerOverEnd, (i) => i.Parameter, new ProviderSingle(0f, 100000f, 1), false, null, -1, true);

			// Ties each input's back color to the `BackColor` of the same field, so an input and
			// its value share one source.
			comboBox1.AddBindingWithEvents((f) => f.BackColor, _info.SavedEventDataBufferMode, (i) => i.BackColor);
			comboBox2.AddBindingWithEvents((f) => f.BackColor, _info.PhaseMissingDetectionMode, (i) => i.BackColor);
			comboBox3.AddBindingWithEvents((f) => f.BackColor, _info.FuseFailDetectionMode, (i) => i.BackColor);
			comboBox4.AddBindingWithEvents((f) => f.BackColor, _info.BlackOutDetectionMode, (i) => i.BackColor);
			comboBox5.AddBindingWithEvents((f) => f.BackColor, _info.InstantaneousOverEnable, (i) => i.BackColor);
			comboBox8.AddBindingWithEvents((f) => f.BackColor, _info.InstantaneousOverDelayTime, (i) => i.BackColor);
			comboBox9.AddBindingWithEvents((f) => f.BackColor, _info.DemandOverEnable, (i) => i.BackColor);
			comboBox19.AddBindingWithEvents((f) => f.BackColor, _info.InstantaneousOverPickupEnable, (i) => i.BackColor);
			comboBox11.AddBindingWithEvents((f) => f.BackColor, _info.TemperatureOverEnable, (i) => i.BackColor);
			comboBox14.AddBindingWithEvents((f) => f.BackColor, _info.PowerOverEnable, (i) => i.BackColor);
			comboBox17.AddBindingWithEvents((f) => f.BackColor, _info.PowerOverDelayTime, (i) => i.BackColor);
			comboBox18.AddBindingWithEvents((f) => f.BackColor, _info.PowerOverPickupEnable, (i) => i.BackColor);
			userTextBoxSplit6.AddBindingWithEvents((f) => f.BackColor, _info.InstantaneousOverStartRatio, (i) => i.BackColor);
			userTextBoxSplit7.AddBindingWithEvents((f) => f.BackColor, _info.InstantaneousOverEndRatio, (i) => i.BackColor);
			userTextBoxSplit10.AddBindingWithEvents((f) => f.BackColor, _info.DemandOverStartRatio, (i) => i.BackColor);
			userTextBoxSplit12.AddBindingWithEvents((f) => f.BackColor, _info.TemperatureOverStartValue, (i) => i.BackColor);
			userTextBoxSplit13.AddBindingWithEvents((f) => f.BackColor, _info.TemperatureOverEndValue, (i) => i.BackColor);
			userTextBoxSplit15.AddBindingWithEvents((f) => f.BackColor, _info.PowerOverStart, (i) => i.BackColor);
			userTextBoxSplit16.AddBindingWithEvents((f) => f.BackColor, _info.PowerOverEnd, (i) => i.BackColor);
			// Each caption label follows its field's back color, and each binding carries a group
			// tag such as "[Measurement]" or "[Power]".
			userShape1.AddBindingWithEvents((f) => f.BackColor, _info.SavedEventDataBufferMode, (i) => i.BackColor, null, true, "[Measurement]");
			userShape2.AddBindingWithEvents((f) => f.BackColor, _info.PhaseMissingDetectionMode, (i) => i.BackColor, null, true, "[Measurement]");
			userShape3.AddBindingWithEvents((f) => f.BackColor, _info.FuseFailDetectionMode, (i) => i.BackColor, null, true, "[Measurement]");
			userShape4.AddBindingWithEvents((f) => f.BackColor, _info.BlackOutDetectionMode, (i) => i.BackColor, null, true, "[Measurement]");
			userShape5.AddBindingWithEvents((f) => f.BackColor, _info.InstantaneousOverEnable, (i) => i.BackColor, null, true, "[Current]");
			userShape6.AddBindingWithEvents((f) => f.BackColor, _info.InstantaneousOverStartRatio, (i) => i.BackColor, null, true, "[Current]");
			userShape7.AddBindingWithEvents((f) => f.BackColor, _info.InstantaneousOverEndRatio, (i) => i.BackColor, null, true, "[Current]");
			userShape8.AddBindingWithEvents((f) => f.BackColor, _info.InstantaneousOverDelayTime, (i) => i.BackColor, null, true, "[Current]");
			userShape9.AddBindingWithEvents((f) => f.BackColor, _info.DemandOverEnable, (i) => i.BackColor, null, true, "[Demand]");
			userShape10.AddBindingWithEvents((f) => f.BackColor, _info.DemandOverStartRatio, (i) => i.BackColor, null, true, "[Demand]");
			userShape11.AddBindingWithEvents((f) => f.BackColor, _info.TemperatureOverEnable, (i) => i.BackColor, null, true, "[Temp.]");
			userShape12.AddBindingWithEvents((f) => f.BackColor, _info.TemperatureOverStartValue, (i) => i.BackColor, null, true, "[Temp.]");
			userShape13.AddBindingWithEvents((f) => f.BackColor, _info.TemperatureOverEndValue, (i) => i.BackColor, null, true, "[Temp.]");
			userShape14.AddBindingWithEvents((f) => f.BackColor, _info.PowerOverEnable, (i) => i.BackColor, null, true, "[Power]");
			userShape15.AddBindingWithEvents((f) => f.BackColor, _info.PowerOverStart, (i) => i.BackColor, null, true, "[Power]");
			userShape16.AddBindingWithEvents((f) => f.BackColor, _info.PowerOverEnd, (i) => i.BackColor, null, true, "[Power]");
			userShape17.AddBindingWithEvents((f) => f.BackColor, _info.PowerOverDelayTime, (i) => i.BackColor, null, true, "[Power]");
			userShape18.AddBindingWithEvents((f) => f.BackColor, _info.PowerOverPickupEnable, (i) => i.BackColor, null, true, "[Power]");
			userShape19.AddBindingWithEvents((f) => f.BackColor, _info.InstantaneousOverPickupEnable, (i) => i.BackColor, null, true, "[Current]");
		}

		#endregion

		#region IBackup<WatchEventSetup, StuffEventSetup> implementation

		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			// `SequenceEqual` is order-sensitive. For example, ["a","b"] after ["b","a"] counts as
			// a change, is stored and returns true.
			if (addressList.SequenceEqual(_lastIPAddress))
				return false;

			// Copies the list, so later changes to the caller's list do not alter the stored
			// addresses.
			_lastIPAddress = new List<string>(addressList);
			return true;
		}

		public void ApplyMany(List<string> ipAddrApply = null)
		{
			lock (_syncObject)
			{
				// With no argument, Apply targets every stored address. `brokens` is true when
				// some stored address is left out. For example, stored {A,B,C} and targets {B}
				// give an Except result {A,C} with count 2, so it is true.
				var targets = ipAddrApply ?? _lastIPAddress;
				var brokens = _lastIPAddress.Except(targets).Count() > 0;

				// Runs on the calling thread before `ApplyChanges` starts, so the Apply button is
				// disabled and the spinner shows first.
				new Task(() =>
				{
					usApply.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				// Writes only fields whose diff type is `Changed`. It uses `GetLambda` to read and
				// `SetLambda` to write to each target.
				WatchableHandler.From(AccuraType.A3700).ApplyChanges
				(
					targets,
					_info,
					(d) => GetLambda(d),
					(d, r) => SetLambda(d, r),
					brokens,
					(ts, result, isChanged) =>
					{
						// Status line shows the operation, the counter, the finish time and the
						// elapsed milliseconds with no decimals.
						usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", (++_count), DateTime.Now, ts.TotalMilliseconds);
						usApply.Enabled = true;
						userLoading.Visible = false;

						// When nothing changed, the callback returns here, so neither the refresh
						// nor `EnableControl` runs.
						if (!isChanged)
							return;

						if (result.Fail.Count > 0)
						{
							// Any failed address opens a retry dialog built from the batch result.
							var form = new FormPopupBox();
							form.Ctrl = new PanelRetryAlter() { BatchResult = result };
							form.StartPosition = FormStartPosition.CenterParent;
							if (form.ShowDialog() == DialogResult.Yes)
							{
								// Answering Yes calls `ApplyMany` again with only the failed
								// addresses. Because those are a subset of `_lastIPAddress`,
								// `brokens` becomes true on that pass.
								ApplyMany(result.Fail);
							}
							else
							{
								// Declining the retry reloads all stored addresses, so the
								// controls show what the devices actually hold.
								WatchableHandler.From(AccuraType.A3700).Refresh
								(
									_lastIPAddress,
									_info,
									(d) => GetLambda(d),
									null,
									true
								);
							}
						}
						else
						{
							// After a fully successful apply, the values are read back from every
							// stored address.
							WatchableHandler.From(AccuraType.A3700).Refresh
							(
								_lastIPAddress,
								_info,
								(d) => GetLambda(d),
								null,
								true
							);
						}

						// Re-evaluates whether the power fields may be edited now that `_info` has
						// been refreshed.
						EnableControl();
					},
					WatchableDiffType.Changed
				);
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

				// Reads every stored device into `_info` and passes no address-specific filter.
				WatchableHandler.From(AccuraType.A3700).Refresh
				(
					_lastIPAddress,
					_info,
					(d) => GetLambda(d),
					(ts) =>
					{
						usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", (++_count), DateTime.Now, ts.TotalMilliseconds);
						usReset.Enabled = true;
						userLoading.Visible = false;

						// The power fields depend on values only a refresh loads, so their enabled
						// state is rechecked here.
						EnableControl();
					},
					true
				);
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

				// Compares the device values against `_info` and passes the header text "Event
				// Setup" along as a label.
				WatchableHandler.From(AccuraType.A3700).Compare
				(
					_lastIPAddress,
					_info,
					(d) => GetLambda(d),
					(ts) =>
					{
						usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", (++_count), DateTime.Now, ts.TotalMilliseconds);
						ubCompare.Enabled = true;
						userLoading.Visible = false;
					},
					usTop.Text
				);
			}
		}

		#endregion

		#region Private methods

		private StuffEventSetup GetLambda(ModbusTcpClient d)
		{
			// The cast throws `InvalidCastException` if the handler supplies a client that is not
			// an `A3700Device`.
			A3700Device dev = (A3700Device)d;
			return dev.GetEventSetup();
		}

		private void SetLambda(ModbusTcpClient d, StuffEventSetup r)
		{
			A3700Device dev = (A3700Device)d;
			// Unlocks control first and then setup, and only then writes the event setup, in this
			// order on each device.
			dev.UnlockControl();
			dev.UnlockSetup();
			dev.SetEventSetup(r);
		}

		private void EnableControl()
		{
			if (_info == null)
				return;

			Action<Control[], bool> switchCtrls = (ctrls, flag) =>
			{
				foreach (var c in ctrls)
				{
					// Skips disposed controls, since setting properties on them could throw once
					// the panel has been closed.
					if (c.IsDisposed)
					{
						continue;
					}

					c.Enabled = flag;
					// Disabled controls get gray text and enabled ones get black.
					c.ForeColor = flag ? Color.Black : Color.Gray;
				}
			};

			// Power start and end can be edited only when wiring mode, reference voltage,
			// reference current and the power-over enable flag are all loaded.
			var items = new XObject[] { _info.WiringMode, _info.ReferenceVoltage, _info.ReferenceCurrent, _info.PowerOverEnable };
			var powerCtrls = new Control[] { userTextBoxSplit15, userTextBoxSplit16, userShape15, userShape16 };

			// A `DBNull` parameter marks a value not yet read. Any one of them disables all four
			// power controls.
			if (items.Any((f) => f.Parameter == DBNull.Value))
				switchCtrls(powerCtrls, false);
			else
				switchCtrls(powerCtrls, true);
		}

		#endregion

		#region User event handlers

		private void usApply_Click(object sender, EventArgs e)
		{
			// Apply needs a confirmed warning and then a passed password check; cancelling either
			// step writes nothing.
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
				// Closing works only when the control sits directly in a `Panel`; otherwise the
				// click does nothing.
				Panel pnl = Parent as Panel;

				if (pnl == null)
					return;

				// The control is removed from the panel before it is disposed, so the panel never
				// keeps a disposed child.
				pnl.Controls.Remove(this);
				Dispose();
			}
		}

		#endregion
	}
}
