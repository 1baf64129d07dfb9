/*
 * Setup panel for A3700N devices reached over Modbus TCP. It binds a test-mode list and a timeout
 * box to a watch object, and can apply, refresh or compare those values across the address list
 * given to AssignMany. It also runs one-shot reset, sync and clear commands on each address. Each
 * button handler asks for a warning confirmation and a password, then a *Many method disables the
 * relevant controls, passes the addresses and device lambdas to WatchableHandler, and in the
 * completion callback restores the controls, writes the status line and offers a retry for failed
 * addresses. _ipList, _count and _syncObject are shared by all of these paths.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static LanvoNix.Util.MessageBox2;

namespace LanvoNix.View.A3700N.Main
{
	[ToolboxItem(false)]
	public partial class MainControlSetupView : UserControl, IPollableAlias
	{
		/// <summary>
		/// Each constant is used twice: as the single "new value" in the change list and as the
		/// prefix of the status and change text.
		/// </summary>
		private const string Reset = "Reset";
		private const string Sync = "Sync.";
		private const string Clear = "Clear";

		/// <summary>
		/// The object that InitializeBinding binds the test controls to. Every apply, refresh and
		/// compare call receives this same instance.
		/// </summary>
		private readonly MainControlSetupWatch _watch;
		/// <summary>
		/// Locked around the start of every operation and around removal in UbClose_Click. Monitor
		/// locks are reentrant, so a retry started on the same thread while the lock is held does
		/// not block.
		/// </summary>
		private readonly object _syncObject = new object();
		/// <summary>
		/// One counter shared by every operation kind, so the "#n" in the status line numbers them
		/// all in a single sequence.
		/// </summary>
		private int _count;
		/// <summary>
		/// Starts empty, so any operation run before AssignMany targets no addresses. AssignMany
		/// replaces the list rather than changing it in place.
		/// </summary>
		private List<string> _ipList;
		private bool _isUserDisposable;

		/// <summary>
		/// _watch must exist before InitializeBinding, which reads its TestTimeout and TestMode
		/// items. The designer controls must exist too, so InitializeComponent runs first.
		/// </summary>
		public MainControlSetupView()
		{
			_watch = new MainControlSetupWatch();
			_ipList = new List<string>();

			InitializeComponent();
			InitializeBinding();
		}

		#region Implement IPollableAlias

		public AccuraType Alias { get; set; }

		/// <summary>
		/// Showing the close button is tied to this flag. The designer creates the button hidden.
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
		/// Raised only from DoResetMany and DoClearMany, only when a category was passed, and only
		/// with the addresses that succeeded.
		/// </summary>
		public event EventHandler<SharedAliasEventArgs> OnReporting;

		#endregion

		private void InitializeBinding()
		{
			// Fills the combo with every MainTestMode value, shown through ToDisplayString, before
			// the mode binding below is made.
			cboTestMode.InitializeEnums<MainTestMode>(f => f.ToDisplayString());

			// The first pair links the box text to the item's Parameter; the second links the back
			// colours. The flags differ between the two pairs.
			var timeoutPairs = new List<ExpressionPair<UserTextBox>>
			{
				new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
				new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false)
			};
			var modePairs = new List<ExpressionPair<ComboBox>>
			{
				new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, true),
				new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false)
			};

			// Binds the timeout item to its box, label, group title and a ushort provider built
			// from 0, 1440 and 60, carrying the no-timeout annotation.
			_watch.TestTimeout.AddBindings
			(
				timeoutPairs,
				utbTestTimeout,
				uslTestTimeout, usTitleTest.Text, new ProviderUshort(0, 1440, 60) {Annotation = AnnotationRemark.NoTimeout.Desc},
				null
			);
			_watch.TestMode.AddBindings
			(
				modePairs,
				cboTestMode,
				uslTestMode, usTitleTest.Text, new ProviderEnum<MainTestMode>(),
				null
			);

			// Hooks PaintTimeout so the box can draw the no-timeout remark.
			utbTestTimeout.PaintDescription = PaintTimeout;
		}

		/// <summary>
		/// Returns false and keeps the old list when the new one matches it element by element in
		/// the same order. The list is copied, so later changes to the caller's list have no
		/// effect. Example: stored [A,B] and given [B,A] gives true, because order counts.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			if (addressList.SequenceEqual(_ipList)) return false;

			_ipList = new List<string>(addressList);

			return true;
		}

		/// <summary>
		/// With no argument, applies to every assigned address. A retry passes only the failed
		/// ones.
		/// </summary>
		public void ApplyMany(List<string> ipAddrApply = null)
		{
			MainControlSetupWatch watch = _watch;
			List<string> temp = ipAddrApply ?? _ipList;
			// True when some assigned address is outside the target list. Example: _ipList {A,B,C}
			// and temp {B} leaves {A,C}, so the result is true. With no argument, temp is _ipList
			// and the result is false.
			bool isPartial = _ipList.Except(temp).Any();

			lock (_syncObject)
			{
				// RunSynchronously runs the body on the calling thread before the handler call
				// below. The test and event-clear panels stay enabled.
				new Task(() =>
						 {
							 ubApply.Enabled = false;
							 usTitleReset.Enabled = false;
							 usTitleDemandSync.Enabled = false;
							 userLoading.Visible = true;
						 })
					.RunSynchronously();

				// Reads and writes with GetLambda and SetLambda, and passes
				// WatchableDiffType.Changed. Controls are restored only inside the callback.
				WatchableHandler.From(Alias, 0).ApplyChangesSmart<StuffMainControlSetup, SectionType>
				(
					temp,
					watch,
					GetLambda,
					SetLambda,
					isPartial, (ts, result, isChanged) =>
					{
						// Elapsed time is rounded to whole milliseconds; for example, 249.6 shows
						// as "250 ms".
						usBottom.Text = $@"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

						ubApply.Enabled = true;
						ubApply.Focus();
						usTitleReset.Enabled = true;
						usTitleDemandSync.Enabled = true;

						userLoading.Visible = false;

						// When nothing changed, only the controls are restored. No retry prompt
						// and no follow-up refresh happen.
						if (!isChanged) return;

						if (result.Fail.Count > 0)
						{
							var form = new FormPopupBox
							{
								Ctrl = new PanelRetryAlter {BatchResult = result}, StartPosition = FormStartPosition.CenterParent
							};

							// Yes retries only result.Fail, so that pass has isPartial set.
							// Retries repeat until no address fails or the user declines.
							if (form.ShowDialog() == DialogResult.Yes)
							{
								ApplyMany(result.Fail);
							}
							else
							{
								// A declined retry still refreshes every target address, reloading
								// device values into the watch. The null callback leaves the
								// status line unchanged.
								WatchableHandler
									.From(Alias, 0)
									.Refresh(temp, watch, GetLambda, null, true);
							}
						}
						else
						{
							WatchableHandler
								.From(Alias, 0)
								.Refresh(temp, watch, GetLambda, null, true);
						}
					},
					WatchableDiffType.Changed
				);
			}
		}

		/// <summary>
		/// Always covers the whole _ipList and disables only the Refresh button while it runs.
		/// </summary>
		public void RefreshMany()
		{
			lock (_syncObject)
			{
				new Task(() =>
						 {
							 ubReset.Enabled = false;
							 userLoading.Visible = true;
						 })
					.RunSynchronously();

				WatchableHandler.From(Alias, 0).Refresh
					(_ipList, _watch, GetLambda, ts =>
												 {
													 usBottom.Text =
														 $@"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

													 ubReset.Enabled = true;

													 userLoading.Visible = false;
												 }, true);
			}
		}

		private void CompareMany()
		{
			lock (_syncObject)
			{
				new Task(() =>
						 {
							 ubCompare.Enabled = false;
							 userLoading.Visible = true;
						 })
					.RunSynchronously();

				// Passes the view title along with the addresses and watch. The callback
				// re-enables the Compare button.
				WatchableHandler.From(Alias, 0).Compare
					(_ipList, _watch, GetLambda, ts =>
												 {
													 usBottom.Text =
														 $@"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

													 ubCompare.Enabled = true;

													 userLoading.Visible = false;
												 }, usTop.Text);
			}
		}

		/// <summary>
		/// Runs the command in setLambda on each target address. name is the row label and appears
		/// in the status text; cate decides whether OnReporting fires.
		/// </summary>
		private void DoResetMany(string name, 
			OnSetData setLambda,
			SharedCategory? cate = null,
			List<string> ipAddrApply = null)
		{
			var cType = name;
			// nameof(Reset) yields "Reset"; for the "Energy" row, text becomes "Reset ― Energy".
			var text = $"{nameof(Reset)} ― {cType}";
			List<string> temp = ipAddrApply ?? _ipList;
			bool isPartial = _ipList.Except(temp).Any();

			lock (_syncObject)
			{
				new Task(() =>
						 {
							 ubApply.Enabled = false;
							 usTitleReset.Enabled = false;
							 usTitleDemandSync.Enabled = false;
							 userLoading.Visible = true;
						 })
					.RunSynchronously();

				// The change list is this one fixed entry whatever the device or provider, so the
				// command has a single row whose new value is "Reset".
				WatchableHandler.From(Alias, 0).ApplyChanges
				(
					temp,
					(d, prov) =>
						new List<XChangesCore> {new XChangesCore(null, text, null, Reset)}
							.ToList(),
					setLambda,
					isPartial,
					(ts, result, isChanged) =>
					{
						usBottom.Text = $@"{text} | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

						ubApply.Enabled = true;
						usTitleReset.Enabled = true;
						usTitleDemandSync.Enabled = true;

						userLoading.Visible = false;

						if (!isChanged) return;

						if (result.Fail.Count > 0)
						{
							var form = new FormPopupBox
							{
								Ctrl = new PanelRetryAlter {BatchResult = result}, StartPosition = FormStartPosition.CenterParent
							};

							if (form.ShowDialog() == DialogResult.Yes)
							{
								if (cate != null)
									OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, cate.Value, result.Successful));
								DoResetMany(name, setLambda, cate, result.Fail);
							}
							else
							{
								// Only categorised resets report, and only with the addresses that
								// succeeded. Choosing retry reports this pass first and the retry in
								// its own callback.
								if (cate != null)
									OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, cate.Value, result.Successful));
							}
						}
						else
						{
							if (cate != null) OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, cate.Value, result.Successful));
						}
					}
				);
			}
		}

		/// <summary>
		/// Same flow as DoResetMany, but it never raises OnReporting. A declined retry does nothing
		/// more.
		/// </summary>
		private void DoSyncMany(string name,
            OnSetData setLambda,
			List<string> ipAddrApply = null)
		{
			var cType = name;
			// Uses the constant's value, so the Demand row gives "Sync. ― Demand".
			var text = $"{Sync} ― {cType}";
			List<string> temp = ipAddrApply ?? _ipList;
			bool isPartial = _ipList.Except(temp).Any();

			lock (_syncObject)
			{
				new Task(() =>
						 {
							 ubApply.Enabled = false;
							 usTitleReset.Enabled = false;
							 usTitleDemandSync.Enabled = false;
							 userLoading.Visible = true;
						 })
					.RunSynchronously();

				WatchableHandler.From(Alias, 0).ApplyChanges
				(
					temp,
					(d, prov) =>
						new List<XChangesCore> {new XChangesCore(null, text, null, Sync)}
							.ToList(),
					setLambda,
					isPartial,
					(ts, result, isChanged) =>
					{
						usBottom.Text = $@"{text} | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

						ubApply.Enabled = true;
						usTitleReset.Enabled = true;
						usTitleDemandSync.Enabled = true;

						userLoading.Visible = false;

						if (!isChanged) return;

						if (result.Fail.Count > 0)
						{
							var form = new FormPopupBox
							{
								Ctrl = new PanelRetryAlter {BatchResult = result}, StartPosition = FormStartPosition.CenterParent
							};

							if (form.ShowDialog() == DialogResult.Yes) DoSyncMany(name, setLambda, result.Fail);
						}
					}
				);
			}
		}

		/// <summary>
		/// Same flow as DoResetMany, but it also disables the Event Alarm Clear panel. A retry does
		/// not report the addresses that already succeeded.
		/// </summary>
		private void DoClearMany(string name,
			OnSetData setLambda,
			SharedCategory? cate = null,
			List<string> ipAddrApply = null)
		{
			var cType = name;
			var text = $"{Clear} ― {cType}";
			List<string> temp = ipAddrApply ?? _ipList;
			bool isPartial = _ipList.Except(temp).Any();

			lock (_syncObject)
			{
				new Task(() =>
						 {
							 ubApply.Enabled = false;
							 usTitleReset.Enabled = false;
							 usTitleDemandSync.Enabled = false;
							 usTitleEventAlarmClear.Enabled = false;
							 userLoading.Visible = true;
						 })
					.RunSynchronously();

				WatchableHandler.From(Alias, 0).ApplyChanges
				(
					temp,
					(d, prov) =>
						new List<XChangesCore> {new XChangesCore(null, text, null, Clear)}
							.ToList(),
					setLambda,
					isPartial,
					(ts, result, isChanged) =>
					{
						usBottom.Text = $@"{text} | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

						ubApply.Enabled = true;
						usTitleReset.Enabled = true;
						usTitleDemandSync.Enabled = true;
						usTitleEventAlarmClear.Enabled = true;

						userLoading.Visible = false;

						if (!isChanged) return;

						if (result.Fail.Count > 0)
						{
							var form = new FormPopupBox
							{
								Ctrl = new PanelRetryAlter {BatchResult = result}, StartPosition = FormStartPosition.CenterParent
							};

							if (form.ShowDialog() == DialogResult.Yes)
							{
								DoClearMany(name, setLambda, cate, result.Fail);
							}
							else
							{
								if (cate != null)
									OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, cate.Value, result.Successful));
							}
						}
						else
						{
							if (cate != null) OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, cate.Value, result.Successful));
						}
					}
				);
			}
		}

		/// <summary>
		/// Wraps the client as a TamperedModbus for the current Alias and casts it to A3700NMain
		/// before reading the control setup.
		/// </summary>
		private StuffMainControlSetup GetLambda(ModbusTcpClient d)
		{
			var main = (A3700NMain) new TamperedModbus(Alias, d);

			return main.GetMainControlSetup();
		}

		/// <summary>
		/// Unlocks control, then setup, then writes only the sections listed in filter. Every
		/// command helper below unlocks in the same order.
		/// </summary>
		private void SetLambda(ModbusTcpClient d, StuffMainControlSetup r, List<SectionType> filter)
		{
			var main = (A3700NMain) new TamperedModbus(Alias, d);
			main.UnlockControl();
			main.UnlockSetup();

			main.SetMainControlSetup(r, filter);
		}


		/// <summary>
		/// Each helper below has the OnSetData shape that DoResetMany, DoSyncMany and DoClearMany
		/// call once per address.
		/// </summary>
		private void ResetDemand(ModbusTcpClient d)
		{
			var main = (A3700NMain) new TamperedModbus(Alias, d);
			main.UnlockControl();
			main.UnlockSetup();

			main.ResetDemand();
		}

		private void ResetPeakDemand(ModbusTcpClient d)
		{
			var main = (A3700NMain) new TamperedModbus(Alias, d);
			main.UnlockControl();
			main.UnlockSetup();

			main.ResetPeakDemand();
		}

		private void ResetMeasurementEvent(ModbusTcpClient d)
		{
			var main = (A3700NMain) new TamperedModbus(Alias, d);
			main.UnlockControl();
			main.UnlockSetup();

			main.ResetMeasurementEvent();
		}

		private void ResetPQEvent(ModbusTcpClient d)
		{
			var main = (A3700NMain) new TamperedModbus(Alias, d);
			main.UnlockControl();
			main.UnlockSetup();

			main.ResetPQEvent();
		}

		private void ResetDIDO(ModbusTcpClient d)
		{
			var main = (A3700NMain) new TamperedModbus(Alias, d);
			main.UnlockControl();
			main.UnlockSetup();

			main.ResetDIDO();
		}

		private void ResetSystemLog(ModbusTcpClient d)
		{
			var main = (A3700NMain) new TamperedModbus(Alias, d);
			main.UnlockControl();
			main.UnlockSetup();

			main.ResetSystemLog();
		}

		private void ResetEnergy(ModbusTcpClient d)
		{
			var main = (A3700NMain) new TamperedModbus(Alias, d);
			main.UnlockControl();
			main.UnlockSetup();

			main.ResetEnergy();
		}

		/// <summary>
		/// Bound to the Max/Min row; the Peak Demand row uses ResetPeakDemand instead.
		/// </summary>
		private void ResetPeak(ModbusTcpClient d)
		{
			var main = (A3700NMain) new TamperedModbus(Alias, d);
			main.UnlockControl();
			main.UnlockSetup();

			main.ResetPeak();
		}

		private void SyncDemand(ModbusTcpClient d)
		{
			var main = (A3700NMain) new TamperedModbus(Alias, d);
			main.UnlockControl();
			main.UnlockSetup();

			main.SetSyncDemand();
		}

		private void ClearEventLedIcon(ModbusTcpClient d)
		{
			var main = (A3700NMain) new TamperedModbus(Alias, d);
			main.UnlockControl();
			main.UnlockSetup();

			main.ClearEventLedIcon();
		}

		private void ClearEventDo(ModbusTcpClient d)
		{
			var main = (A3700NMain) new TamperedModbus(Alias, d);
			main.UnlockControl();
			main.UnlockSetup();

			main.ClearEventDo();
		}

		private void ClearEventAll(ModbusTcpClient d)
		{
			var main = (A3700NMain) new TamperedModbus(Alias, d);
			main.UnlockControl();
			main.UnlockSetup();

			main.ClearEventAlarmAll();
		}

		/// <summary>
		/// Both dialogs must pass: warning Yes, then password OK. Cancelling either one stops
		/// before any device is touched.
		/// </summary>
		private void UbApply_Click(object sender, EventArgs e)
		{
			if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
			if (MessageBox2.CheckPassword() != DialogResult.OK) return;

			ApplyMany();
		}

		private void UbReset_Click(object sender, EventArgs e)
		{
			RefreshMany();
		}

		private void UbCompare_Click(object sender, EventArgs e)
		{
			CompareMany();
		}

		/// <summary>
		/// Does nothing unless the parent is a Panel. Removal and Dispose happen under the same
		/// lock as operation start-up.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e)
		{
			var panel = Parent as Panel;
			if (panel == null) return;

			lock (_syncObject)
			{
				panel.Controls.Remove(this);
				Dispose();
			}
		}

		private void UbResetDemand_Click(object sender, EventArgs e)
		{
			if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
			if (MessageBox2.CheckPassword() != DialogResult.OK) return;

			DoResetMany(uslResetDemand.Text, ResetDemand);
		}

		private void UbResetDemandPeak_Click(object sender, EventArgs e)
		{
			if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
			if (MessageBox2.CheckPassword() != DialogResult.OK) return;

			DoResetMany(uslResetPeakDemand.Text, ResetPeakDemand);
		}

		private void UbResetMeasurementEvent_Click(object sender, EventArgs e)
		{
			if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
			if (MessageBox2.CheckPassword() != DialogResult.OK) return;

			// Measurement, PQ and system-event resets pass a category, so their successes are
			// reported; the other reset rows report nothing.
			DoResetMany(uslResetMeasurementEvent.Text, ResetMeasurementEvent, SharedCategory.EventClearMeasurement);
		}

		private void UbResetPQEvent_Click(object sender, EventArgs e)
		{
			if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
			if (MessageBox2.CheckPassword() != DialogResult.OK) return;

			DoResetMany(uslResetPQEvent.Text, ResetPQEvent, SharedCategory.EventClearPowerQuality);
		}

		private void ubResetDIDO_Click(object sender, EventArgs e)
		{
			if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
			if (MessageBox2.CheckPassword() != DialogResult.OK) return;

			DoResetMany(uslResetDIDO.Text, ResetDIDO);
		}

		private void UbResetSystemLog_Click(object sender, EventArgs e)
		{
			if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
			if (MessageBox2.CheckPassword() != DialogResult.OK) return;

			DoResetMany(uslResetSystemLog.Text, ResetSystemLog, SharedCategory.EventClearSystem);
		}

		private void UbResetMaxMin_Click(object sender, EventArgs e)
		{
			if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
			if (MessageBox2.CheckPassword() != DialogResult.OK) return;

			DoResetMany(uslResetMaxMin.Text, ResetPeak);
		}

		private void UbResetEnergy_Click(object sender, EventArgs e)
		{
			if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
			if (MessageBox2.CheckPassword() != DialogResult.OK) return;

			DoResetMany(uslResetEnergy.Text, ResetEnergy);
		}

		private void UbSetSyncDemand_Click(object sender, EventArgs e)
		{
			if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
			if (MessageBox2.CheckPassword() != DialogResult.OK) return;

			DoSyncMany(uslSetSyncDemand.Text, SyncDemand);
		}

		private void UbSetClearEventLedIcon_Click(object sender, EventArgs e)
		{
			if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
			if (MessageBox2.CheckPassword() != DialogResult.OK) return;

			// None of the three clear handlers passes a category, so cate stays null.
			DoClearMany(uslEventLedIcon.Text, ClearEventLedIcon);
		}

		private void UbSetClearEventDo_Click(object sender, EventArgs e)
		{
			if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
			if (MessageBox2.CheckPassword() != DialogResult.OK) return;

			DoClearMany(uslEventDo.Text, ClearEventDo);
		}

		private void UbSetClearEventAlarmAll_Click(object sender, EventArgs e)
		{
			if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
			if (MessageBox2.CheckPassword() != DialogResult.OK) return;

			DoClearMany(uslEventAlarmAll.Text, ClearEventAll);
		}

		/// <summary>
		/// Draws the no-timeout remark inside the box only while the bound value equals the
		/// no-timeout value.
		/// </summary>
		private void PaintTimeout(UserTextBox utb, PaintEventArgs e)
		{
			if (utb == null || utb.IsDisposed) return;
			if (_watch == null) return;

			XObject paramObject = _watch.TestTimeout;

			// Returns early while the parameter is null or not a ushort, for example before any
			// value has been read.
			if (paramObject == null || !(paramObject.Parameter is ushort)) return;

			var number = (ushort) paramObject.Parameter;

			if (number != AnnotationRemark.NoTimeout.Value) return;

			string myAnnotation = AnnotationRemark.NoTimeout.Remark;
			// Draws in the text rectangle of the box at 8 points in the box's font family; the
			// brush, format and font are disposed after each paint.
			Rectangle rect = UserTextBox.GetRectText(utb);

			using (var fontBrush = new SolidBrush(ViewMethods.CellRemarkColor))
			using (var stringFormat = new StringFormat {Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near})
			using (var ridFont = new Font(utb.Font.FontFamily, 8))
			{
				e.Graphics.DrawString(myAnnotation, ridFont, fontBrush, rect, stringFormat);
			}
		}
	}
}
