/*
 * Edits the aggregation settings of one or more A2300 devices. Six source drop-downs, five period
 * fields and five shift-offset fields are each bound both ways to a parameter of one shared
 * WatchA2300AggregationConfig, and each control and its underlined label also takes that
 * parameter's colour. AssignMany stores the device addresses to work on. The Apply, Refresh and
 * Compare buttons run ApplyMany, RefreshMany and CompareMany over that list through the A2300
 * WatchableHandler, which reads devices with GetLambda and writes with SetLambda. Each operation
 * disables its button and shows the spinner first, and its callback restores them and writes a
 * numbered, timed status line. After an apply with failures the user can retry only the failed
 * addresses; otherwise every device is read again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Util;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2300.Basic
{
	[ToolboxItem(false)]
	public partial class ViewA2300AggregationConfig : UserControl, IPollable
	{
		#region Public Property

		/// <summary>
		/// Setting this also shows or hides the close button. The designer starts that button
		/// hidden, which matches the default of false.
		/// </summary>
		public bool IsUserDisposable
		{
			get => this._isUserDisposable;
			set { this._isUserDisposable = value; this.ubClose.Visible = value; }
		}

		/// <summary>
		/// The same instance that every binding in the constructor is attached to, so reading it
		/// gives the values currently shown in the controls.
		/// </summary>
		public WatchA2300AggregationConfig Info => this._info;

		#endregion

		#region Member Variables

		/// <summary>
		/// One counter shared by apply, refresh and compare, increased in each completion callback.
		/// A third finished operation shows, for example, "Refresh | #3 | 14:05:09 | 120 ms".
		/// </summary>
		private int _count = 0;
		private bool _isUserDisposable = false;
		/// <summary>
		/// The addresses the last operation targeted. AssignMany replaces the whole list, and
		/// RefreshMany, CompareMany and the follow-up refresh after an apply all read it.
		/// </summary>
		protected List<string> _lastIPAddress = new List<string>();
		/// <summary>
		/// Taken by all three operations and by closing, so that none of them starts while another
		/// holds it.
		/// </summary>
		private readonly object _syncObject = new object();
		private readonly WatchA2300AggregationConfig _info = new WatchA2300AggregationConfig();

		#endregion

		public ViewA2300AggregationConfig()
		{
			this.InitializeComponent();

			// Each drop-down lists the AggregationSource values by their display strings. This has
			// to run before the bindings below so SelectedValue can match a value.
			_ExtensionsView.InitializeEnums<AggregationSource>(this.comboBox1, f => f.ToDisplayString());
			_ExtensionsView.InitializeEnums<AggregationSource>(this.comboBox4, f => f.ToDisplayString());
			_ExtensionsView.InitializeEnums<AggregationSource>(this.comboBox7, f => f.ToDisplayString());
			_ExtensionsView.InitializeEnums<AggregationSource>(this.comboBox10, f => f.ToDisplayString());
			_ExtensionsView.InitializeEnums<AggregationSource>(this.comboBox13, f => f.ToDisplayString());
			_ExtensionsView.InitializeEnums<AggregationSource>(this.comboBox16, f => f.ToDisplayString());

			// source/period/offset - 양방향 연결
			BizBinding.AddBindingWithEvents(this.comboBox1, f => f.SelectedValue, this._info.Aggregation11Source, i => i.Parameter);
			BizBinding.AddBindingWithEvents(this.comboBox4, f => f.SelectedValue, this._info.Aggregation12Source, i => i.Parameter);
			BizBinding.AddBindingWithEvents(this.comboBox7, f => f.SelectedValue, this._info.Aggregation13Source, i => i.Parameter);
			BizBinding.AddBindingWithEvents(this.comboBox10, f => f.SelectedValue, this._info.Aggregation14Source, i => i.Parameter);
			BizBinding.AddBindingWithEvents(this.comboBox13, f => f.SelectedValue, this._info.Aggregation15Source, i => i.Parameter);
			BizBinding.AddBindingWithEvents(this.comboBox16, f => f.SelectedValue, this._info.DefaultAggregation, i => i.Parameter);
			// 0 to 86400 seconds, one full day, for the five period fields labelled [sec].
			var provider1 = new Parsers.ProviderUint(0U, 86400U); // data period
			BizBinding.AddBindingWithEvents(this.userTextBoxSplit2, f => f.Text, this._info.Aggregation11Period, i => i.Parameter, provider1, false, null, -1, true);
			BizBinding.AddBindingWithEvents(this.userTextBoxSplit5, f => f.Text, this._info.Aggregation12Period, i => i.Parameter, provider1, false, null, -1, true);
			BizBinding.AddBindingWithEvents(this.userTextBoxSplit8, f => f.Text, this._info.Aggregation13Period, i => i.Parameter, provider1, false, null, -1, true);
			BizBinding.AddBindingWithEvents(this.userTextBoxSplit11, f => f.Text, this._info.Aggregation14Period, i => i.Parameter, provider1, false, null, -1, true);
			BizBinding.AddBindingWithEvents(this.userTextBoxSplit14, f => f.Text, this._info.Aggregation15Period, i => i.Parameter, provider1, false, null, -1, true);
			// 24 * 60 - 1 = 1439, the last minute of a day, for the five shift-offset fields
			// labelled [min].
			var provider2 = new Parsers.ProviderUshort(0, 24 * 60 - 1); // shift offset
			BizBinding.AddBindingWithEvents(this.userTextBoxSplit3, f => f.Text, this._info.Aggregation11ShiftOffset, i => i.Parameter, provider2, false, null, -1, true);
			BizBinding.AddBindingWithEvents(this.userTextBoxSplit6, f => f.Text, this._info.Aggregation12ShiftOffset, i => i.Parameter, provider2, false, null, -1, true);
			BizBinding.AddBindingWithEvents(this.userTextBoxSplit9, f => f.Text, this._info.Aggregation13ShiftOffset, i => i.Parameter, provider2, false, null, -1, true);
			BizBinding.AddBindingWithEvents(this.userTextBoxSplit12, f => f.Text, this._info.Aggregation14ShiftOffset, i => i.Parameter, provider2, false, null, -1, true);
			BizBinding.AddBindingWithEvents(this.userTextBoxSplit15, f => f.Text, this._info.Aggregation15ShiftOffset, i => i.Parameter, provider2, false, null, -1, true);

			// source/period/offset - 색상 변화
			BizBinding.AddBindingWithEvents(this.comboBox1, f => f.BackColor, this._info.Aggregation11Source, i => i.BackColor);
			BizBinding.AddBindingWithEvents(this.comboBox4, f => f.BackColor, this._info.Aggregation12Source, i => i.BackColor);
			BizBinding.AddBindingWithEvents(this.comboBox7, f => f.BackColor, this._info.Aggregation13Source, i => i.BackColor);
			BizBinding.AddBindingWithEvents(this.comboBox10, f => f.BackColor, this._info.Aggregation14Source, i => i.BackColor);
			BizBinding.AddBindingWithEvents(this.comboBox13, f => f.BackColor, this._info.Aggregation15Source, i => i.BackColor);
			BizBinding.AddBindingWithEvents(this.comboBox16, f => f.BackColor, this._info.DefaultAggregation, i => i.BackColor);
			BizBinding.AddBindingWithEvents(this.userTextBoxSplit2, f => f.BackColor, this._info.Aggregation11Period, i => i.BackColor);
			BizBinding.AddBindingWithEvents(this.userTextBoxSplit5, f => f.BackColor, this._info.Aggregation12Period, i => i.BackColor);
			BizBinding.AddBindingWithEvents(this.userTextBoxSplit8, f => f.BackColor, this._info.Aggregation13Period, i => i.BackColor);
			BizBinding.AddBindingWithEvents(this.userTextBoxSplit11, f => f.BackColor, this._info.Aggregation14Period, i => i.BackColor);
			BizBinding.AddBindingWithEvents(this.userTextBoxSplit14, f => f.BackColor, this._info.Aggregation15Period, i => i.BackColor);
			BizBinding.AddBindingWithEvents(this.userTextBoxSplit3, f => f.BackColor, this._info.Aggregation11ShiftOffset, i => i.BackColor);
			BizBinding.AddBindingWithEvents(this.userTextBoxSplit6, f => f.BackColor, this._info.Aggregation12ShiftOffset, i => i.BackColor);
			BizBinding.AddBindingWithEvents(this.userTextBoxSplit9, f => f.BackColor, this._info.Aggregation13ShiftOffset, i => i.BackColor);
			BizBinding.AddBindingWithEvents(this.userTextBoxSplit12, f => f.BackColor, this._info.Aggregation14ShiftOffset, i => i.BackColor);
			BizBinding.AddBindingWithEvents(this.userTextBoxSplit15, f => f.BackColor, this._info.Aggregation15ShiftOffset, i => i.BackColor);

			// underline
			BizBinding.AddBindingWithEvents(this.userShape1, f => f.BackColor, this._info.Aggregation11Source, i => i.BackColor, null, true);
			// Each label's underline colour follows the parameter of the control beside it, so the
			// label shows the same state as its field.
			BizBinding.AddBindingWithEvents(this.userShape2, f => f.BackColor, this._info.Aggregation11Period, i => i.BackColor, null, true);
			BizBinding.AddBindingWithEvents(this.userShape3, f => f.BackColor, this._info.Aggregation11ShiftOffset, i => i.BackColor, null, true);
			BizBinding.AddBindingWithEvents(this.userShape4, f => f.BackColor, this._info.Aggregation12Source, i => i.BackColor, null, true);
			BizBinding.AddBindingWithEvents(this.userShape5, f => f.BackColor, this._info.Aggregation12Period, i => i.BackColor, null, true);
			BizBinding.AddBindingWithEvents(this.userShape6, f => f.BackColor, this._info.Aggregation12ShiftOffset, i => i.BackColor, null, true);
			BizBinding.AddBindingWithEvents(this.userShape7, f => f.BackColor, this._info.Aggregation13Source, i => i.BackColor, null, true);
			BizBinding.AddBindingWithEvents(this.userShape8, f => f.BackColor, this._info.Aggregation13Period, i => i.BackColor, null, true);
			BizBinding.AddBindingWithEvents(this.userShape9, f => f.BackColor, this._info.Aggregation13ShiftOffset, i => i.BackColor, null, true);
			BizBinding.AddBindingWithEvents(this.userShape10, f => f.BackColor, this._info.Aggregation14Source, i => i.BackColor, null, true);
			BizBinding.AddBindingWithEvents(this.userShape11, f => f.BackColor, this._info.Aggregation14Period, i => i.BackColor, null, true);
			BizBinding.AddBindingWithEvents(this.userShape12, f => f.BackColor, this._info.Aggregation14ShiftOffset, i => i.BackColor, null, true);
			BizBinding.AddBindingWithEvents(this.userShape13, f => f.BackColor, this._info.Aggregation15Source, i => i.BackColor, null, true);
			BizBinding.AddBindingWithEvents(this.userShape14, f => f.BackColor, this._info.Aggregation15Period, i => i.BackColor, null, true);
			BizBinding.AddBindingWithEvents(this.userShape15, f => f.BackColor, this._info.Aggregation15ShiftOffset, i => i.BackColor, null, true);
			BizBinding.AddBindingWithEvents(this.userShape16, f => f.BackColor, this._info.DefaultAggregation, i => i.BackColor, null, true);
		}

		#region Public methods

		/// <summary>
		/// Returns false, changing nothing, when the new list has the same addresses in the same
		/// order as the stored one. Otherwise it stores a copy, so later edits to the caller's list
		/// do not reach the panel.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			bool isChanged = false;
			// 전체 리스트가 동일한 경우 리턴
			if (Enumerable.SequenceEqual(addressList, this._lastIPAddress))
				return isChanged;
			// 마지막 값을 업데이트
			this._lastIPAddress = new List<string>(addressList);
			isChanged = true;
			return isChanged;
		}

		/// <summary>
		/// With null it applies to every stored address. With a list, as in the retry below, it
		/// applies only to those addresses.
		/// </summary>
		public void ApplyMany(List<string> ipAddrApply = null)
		{
			lock (this._syncObject)
			{
				var ipAddr = ipAddrApply ?? this._lastIPAddress;
				// True when some stored address is not in the target list. With stored [A, B, C]
				// and a retry on [B], Except leaves [A, C], so this is true. With null, both lists
				// are the same and it is false.
				bool hasChanges = this._lastIPAddress.Except(ipAddr).Count() > 0;
				{
					// not change라도 성공 처리
					new Task(() =>
					{
						// RunSynchronously runs this on the calling thread, so the button is
						// disabled and the spinner shown before ApplyChanges starts.
						this.usApply.Enabled = false;
						this.userLoading.Visible = true;
					}).RunSynchronously();

					// apply
					WatchableHandler.From(DaldadexType.A2300, 0).ApplyChanges(ipAddr, this._info,
						GetLambda,
						SetLambda,
						// hasChanges일 경우는 항상 실행해본다 (fail 잡기 위해)
						hasChanges,
						(ts, result, isChanged) =>
						{
							// display time
							this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);

							// The button and spinner are restored before the early return below,
							// so this also happens when nothing changed.
							this.usApply.Enabled = true;
							this.usApply.Focus();
							this.userLoading.Visible = false;

							// 변화가 없는 경우
							if (!isChanged)
								return;
							// 실패가 존재하는 경우
							if (result.Fail.Count > 0)
							{
								// Shows the batch result in a modal popup and asks whether to
								// retry.
								var panel = new Handler.PanelRetryAlter() { BatchResult = result };
								var form = new Borderless.FormPopupBox() { Ctrl = panel, StartPosition = FormStartPosition.CenterParent };
								if (form.ShowDialog() == DialogResult.Yes)
								{
									// Recursive apply limited to the failed addresses. Its own
									// callback can prompt again if some still fail.
									this.ApplyMany(result.Fail);
								}
								else
								{
									// When the retry is declined, all stored addresses are read
									// again, including those that failed.
									WatchableHandler.From(DaldadexType.A2300, 0).Refresh(this._lastIPAddress, this._info,
										GetLambda, null,
										// isChanged가 true인 경우 강제 성공 처리
										true);
								}
							}
							else
							{
								// After an apply with no failures, the devices are read back into
								// the controls.
								WatchableHandler.From(DaldadexType.A2300, 0).Refresh(this._lastIPAddress, this._info,
									GetLambda, null,
									// isChanged가 true인 경우 강제 성공 처리
									true);
							}
						}, WatchableDiffType.Changed);
				}
			}
		}

		/// <summary>
		/// Reads every stored address into the shared watch object, and the bindings pass the
		/// values on to the controls.
		/// </summary>
		public void RefreshMany()
		{
			lock (this._syncObject)
			{
				// not found라도 성공 처리
				new Task(() =>
				{
					// Runs right away on the calling thread, like the step in ApplyMany, so the
					// Refresh button is disabled before the read starts.
					this.usReset.Enabled = false;
					this.userLoading.Visible = true;
				}).RunSynchronously();

				// refresh
				WatchableHandler.From(DaldadexType.A2300, 0).Refresh(this._lastIPAddress, this._info,
					GetLambda,
					(ts) =>
					{
						// display time
						this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);

						// Only the completion callback turns the button back on, so a second
						// refresh cannot be clicked while one is running.
						this.usReset.Enabled = true;
						this.usReset.Focus();
						this.userLoading.Visible = false;
					}, true);
			}
		}

		/// <summary>
		/// Reads the stored addresses and compares them with the panel's values. The title text is
		/// passed as the last argument.
		/// </summary>
		public void CompareMany()
		{
			lock (this._syncObject)
			{
				// not change라도 성공 처리
				new Task(() =>
				{
					// Runs right away on the calling thread, so the Compare button is disabled
					// before the comparison starts.
					this.ubCompare.Enabled = false;
					this.userLoading.Visible = true;
				}).RunSynchronously();

				// compare
				WatchableHandler.From(DaldadexType.A2300, 0).Compare(this._lastIPAddress, this._info,
					GetLambda,
					(ts) =>
					{
						// display time
						this.usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);

						this.ubCompare.Enabled = true;
						this.ubCompare.Focus();
						this.userLoading.Visible = false;
					},
					this.usTop.Text);
			}
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Used for every read. The cast throws InvalidCastException if the client is not an
		/// A2300Device.
		/// </summary>
		private StuffA2300AggregationConfig GetLambda(ModbusTcpClient d)
		{
			var dev = (A2300Device)d;
			return dev.GetAggregationConfig();
		}

		/// <summary>
		/// Unlocks control, then setup, and only then writes the whole configuration to the device.
		/// </summary>
		private void SetLambda(ModbusTcpClient d, StuffA2300AggregationConfig r)
		{
			var dev = (A2300Device)d;
			dev.UnlockControl();
			dev.UnlockSetup();
			dev.SetAggregationConfig(r);
		}

		#endregion

		#region Events

		/// <summary>
		/// Two checks must pass first: Yes on the warning dialog, then OK on the password prompt.
		/// Passing null applies to all stored addresses.
		/// </summary>
		private void UsApply_Click(object sender, EventArgs e)
		{
			if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
				return;
			if (UserAuthority.CheckPassword() != DialogResult.OK)
				return;
			this.ApplyMany(null);
		}

		private void UsReset_Click(object sender, EventArgs e)
		{
			this.RefreshMany();
		}

		private void UbCompare_Click(object sender, EventArgs e)
		{
			// Focus moves to the Refresh button before CompareMany disables the Compare button.
			this.usReset.Select();
			this.CompareMany();
		}

		private void UbClose_Click(object sender, EventArgs e)
		{
			// Only removes itself when it sits in a Panel. Under any other parent the click does
			// nothing.
			if (!(this.Parent is Panel pan))
				return;
			// Taking the lock waits for any running operation to release it before the control is
			// removed and disposed.
			lock (this._syncObject)
			{
				pan.Controls.Remove(this);
				this.Dispose();
			}
		}

		#endregion
	}
}
