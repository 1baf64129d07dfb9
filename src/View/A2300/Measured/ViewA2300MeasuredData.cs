/*
 * A panel that polls one device's measured data, either on a 250 ms timer or on demand, and shows
 * PT values beside a list of subunit views, each paired with a small summary button. AssignMany
 * sets the target address and clears the views. RefreshMany then passes GetLambda to
 * WatchableHandler: GetLambda reads the model type, writes the aggregation selection when needed
 * and fetches a record. The callback applies that record to the views and reconciles them against
 * it. _isRunning and _syncObject keep refreshes from overlapping, and _syncRecord guards the CSV
 * recording stream, which both the refresh callback and the record buttons touch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using System.Threading.Tasks;

using Timer = System.Timers.Timer;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.View.Handler;
using System.Runtime.InteropServices;

namespace LanvoNix.View.A2300.Measured
{
	[ToolboxItem(false)]
	public class ViewA2300MeasuredData : UserControl, IPollable, IReportee<SharedTypeA2300>, ITransform
	{
		/// <summary>
		/// Two subunits are equal when both ID and type match, and two nulls are equal. The XOR
		/// hash uses the same two fields, so equal items always hash alike.
		/// </summary>
		internal class Comparer : IEqualityComparer<ISubunit>
		{
			public bool Equals(ISubunit x, ISubunit y)
			{
				if (x == null && y == null) return true;
				else if (x == null || y == null) return false;
				else if (x.SubunitID != y.SubunitID) return false;
				else if (x.SubunitType != y.SubunitType) return false;
				else return true;
			}

			public int GetHashCode(ISubunit obj) { return obj.SubunitID.GetHashCode() ^ obj.SubunitType.GetHashCode(); }
		}

		/// <summary>
		/// Serves both as the timer interval in milliseconds and as the final argument handed to
		/// Refresh.
		/// </summary>
		private const int TIMEOUT_POLL = 250;
		private Timer _timer;
		/// <summary>
		/// Starts different from _lastSelected, so the first GetLambda call writes the selection to
		/// the device.
		/// </summary>
		private AggregationSelection _prevSelected = AggregationSelection.BaseAggregation;
		private AggregationSelection _lastSelected = AggregationSelection.Aggregation1;
		private int _count;
		private readonly object _syncObject = new object();
		private bool _isRunning;
		private readonly Comparer _comparer = new Comparer();
		private readonly WatchMeasuredDataInfo _info = new WatchMeasuredDataInfo();
		private readonly ProviderDateTimeUtc _utcProvider = new ProviderDateTimeUtc("HH:mm:ss.fff", 0);
		/// <summary>
		/// ushort.MaxValue after any address or aggregation change. Otherwise it holds the
		/// MeasuredDataIndex of the last record shown, and GetLambda passes it to GetMeasuredData.
		/// </summary>
		private ushort _lastMeasuredIndex = ushort.MaxValue;
		/// <summary>
		/// Holds at most one address, because AssignMany always stores a one-element list. While it
		/// is empty, RenewControl does nothing.
		/// </summary>
		private List<string> _lastIPAddress = new List<string>();
		/// <summary>
		/// Null until GetLambda reads the model from the device. AssignMany clears it so a new
		/// address is queried again.
		/// </summary>
		private ModelTypeA2300? _modelType;
		private bool _isUserDisposable;
		public bool IsUserDisposable { get { return _isUserDisposable; } set { _isUserDisposable = value; ubClose.Visible = value; } }

		/// <summary>
		/// Non-null only while recording; every access goes through a double check under
		/// _syncRecord.
		/// </summary>
		private FileStream _stream;
		private readonly object _syncRecord = new object();

		public ViewA2300MeasuredData()
		{
			InitializeComponent();
			usRecordPath.Text = string.Empty;

			var list = new[]
			{
				AggregationSelection.BaseAggregation,
				AggregationSelection.Aggregation1,
				AggregationSelection.Aggregation2,
				AggregationSelection.Aggregation3,
				AggregationSelection.Aggregation4,
				AggregationSelection.Aggregation5,
				AggregationSelection.Aggregation6,
				AggregationSelection.Aggregation11,
				AggregationSelection.Aggregation12,
				AggregationSelection.Aggregation13,
				AggregationSelection.Aggregation14,
				AggregationSelection.Aggregation15,
				AggregationSelection.Event,
			}.Select(f => new DisplayValue<string, AggregationSelection>(AggregationSelectionEx.ToDisplayString(f, " "), f));

			_ExtensionsView.InitializeNormal(cboAggrSelection);
			cboAggrSelection.DisplayMember = "Display";
			cboAggrSelection.ValueMember = "Value";
			cboAggrSelection.DataSource = list.ToList();
			// Matches the initial _lastSelected, so the combo box and the value written on the
			// first poll agree.
			cboAggrSelection.SelectedValue = AggregationSelection.Aggregation1;

			utbIndex.AddBindingWithEvents(f => f.Text, _info.MeasuredDataIndex, i => i.Parameter);
			utbAggr.AddBindingWithEvents(f => f.Text, _info.AggregationText, i => i.Parameter);
			// Frame times are formatted through _utcProvider, whose offset and DST converter are
			// later updated by the refresh callback and RenewControl.
			utbFrameStart.AddBindingWithEvents(f => f.Text, _info.StartFrameUtc, i => i.Parameter, _utcProvider);
			utbFrameEnd.AddBindingWithEvents(f => f.Text, _info.EndFrameUtc, i => i.Parameter, _utcProvider);

			usWarning.Padding = new Padding(1);
			ttDetail.SetToolTip(usWarning, 
				"The aggregation selection has changed.");

			_timer = new Timer(TIMEOUT_POLL);
			// System.Timers.Timer raises Elapsed on a pool thread, so the refresh is marshalled to
			// the UI thread. Ticks before the handle exists are dropped, since Invoke needs a
			// handle.
			_timer.Elapsed += (ss, ee) =>
			{
				if (!IsHandleCreated) return;
				if (InvokeRequired) Invoke(new Action(RefreshMany));
				else RefreshMany();
			};
			// The designer checks cbAutoRefresh, so polling starts enabled and the manual Refresh
			// panel starts disabled.
			_timer.Enabled = cbAutoRefresh.Checked;
			pAuto.Enabled = !(cbAutoRefresh.Checked);

			pQuick2.Visible = UserAuthority.Level == AuthorityLevel.Developer;
		}

		/// <summary>
		/// A recreated handle (the panel re-parented) resumes the polling that OnHandleDestroyed stopped.
		/// </summary>
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (_timer != null) _timer.Enabled = cbAutoRefresh.Checked;
		}

		/// <summary>
		/// The recording file is released and the timer stopped when the handle goes away, because the panel
		/// can be removed without Dispose being called.
		/// </summary>
		protected override void OnHandleDestroyed(EventArgs e)
		{
			if (_stream != null)
			{
				lock (_syncRecord)
				{
					if (_stream != null)
					{
						_stream.Dispose();
						_stream = null;
					}
				}
			}

			if (_timer != null)
			{
				_timer.Enabled = false;
			}

			base.OnHandleDestroyed(e);
		}

		/// <summary>
		/// The address list argument is ignored and only singleAddress is used. Returns false
		/// without touching state when that address is already current. Otherwise it sets
		/// _prevSelected to some value other than _lastSelected, which forces the next poll to
		/// rewrite the selection. Disposing a child removes it from its parent's collection, so
		/// each loop shrinks the collection until it is empty.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			string[] newArray = new[] { singleAddress };
			if (newArray.SequenceEqual(_lastIPAddress)) return false;

			_modelType = null;
			_lastIPAddress = newArray.ToList();
			_lastMeasuredIndex = ushort.MaxValue;

			_prevSelected = (Enum.GetValues(typeof(AggregationSelection)).OfType<AggregationSelection>()
				.Except(new[] { _lastSelected })).FirstOrDefault();
			usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

			while (flpSubunits.Controls.Count > 0)
				flpSubunits.Controls[flpSubunits.Controls.Count - 1].Dispose();
			while (flpMinimized.Controls.Count > 0)
				flpMinimized.Controls[flpMinimized.Controls.Count - 1].Dispose();

			return true;
		}

		public void ApplyMany(List<string> ipAddrApply = null)
		{
		}

		/// <summary>
		/// _isRunning is cleared only in the callback's finally block, so a timer tick that arrives
		/// while a refresh is pending returns at once.
		/// </summary>
		public void RefreshMany()
		{
			// Set when no record arrives, so the status line keeps its previous text.
			bool skipped = false;
			if (_isRunning) return;

			lock (_syncObject)
			{
				_isRunning = true;
				// RunSynchronously executes the lambda on the calling thread before Refresh
				// starts.
				new Task(() =>
				{
					usReset.Enabled = false;
				}).RunSynchronously();

				WatchableHandler
					.From(DaldadexType.A2300)
					.Refresh(_lastIPAddress, GetLambda, (ts, list) =>
					{
						try
						{
							// Only the first record is used, matching the single address passed
							// in.
							var data = list?.ElementAtOrDefault(0);
							if (data == null)
							{
								skipped = true;
								return;
							}

							if (list.Any() == false)
							{
								_info.ResetChanges();

								subPT.ViewSource.ResetChanges();
								if (!_modelType.HasValue) subPT.ApplyModel(ModelTypeA2300.A2300);

								while (flpSubunits.Controls.Count > 0)
									flpSubunits.Controls[flpSubunits.Controls.Count - 1].Dispose();
								while (flpMinimized.Controls.Count > 0)
									flpMinimized.Controls[flpMinimized.Controls.Count - 1].Dispose();
								return;
							}

							// Remembered so the next GetLambda call asks relative to this record.
							_lastMeasuredIndex = data.Info.MeasuredDataIndex;

							_info.ApplyChanges(data.Info);
							subPT.Apply(data.PT);

							if (_modelType.HasValue)
								subPT.ApplyModel(_modelType.Value);

							var firstIP = _lastIPAddress.FirstOrDefault();
							var sharedData = SharedA2300.GetData(firstIP);
							if (sharedData != null)
							{
								_utcProvider.TimezoneOffset = sharedData.TimezoneOffset;
								_utcProvider.DstConverter = sharedData.DstConverter;
							}

							// Pairs each subunit control used in this pass with its summary
							// button. It stops one control from being matched twice and identifies
							// leftovers to dispose.
							var listDone = new List<Tuple<ISubunit, object>>();
							foreach (var sub in data.Subunits)
							{
								if (sub.SubunitType == SubunitTypeInfo.INVALID) continue;

								var info = new InfoSubunit(sub.SubunitType, sub.SubunitID);
								// Controls are reused by type and current order, not by ID. For
								// example, with two CT3P subunits arriving as IDs 3 then 5, the
								// first unused CT3P control takes ID 3 and the next takes ID 5,
								// then Apply refreshes their contents.
								var objSub = flpSubunits.Controls
									.OfType<ISubunit>()
									.Where(f => f.SubunitType == sub.SubunitType)
									.FirstOrDefault(f => !listDone.Select(g => g.Item1)
										.Contains(f, _comparer));

								if (objSub == null)
								{
									// A subunit whose factory returns null or a non-ISubunit
									// control is skipped and never enters listDone.
									var objCtrl = ISubunitEx.CreateControl(sub);
									if (objCtrl == null) continue;
									if ((objCtrl is ISubunit) == false) continue;

									var objLink = CreateSummaryControlFrom(info);
									flpSubunits.Controls.Add(objCtrl);
									flpMinimized.Controls.Add(objLink);

									// The two controls point at each other through Tag, which
									// Common_VisibleChanged and CollapseAll rely on. This replaces
									// the InfoSubunit tag set by CreateSummaryControlFrom.
									objCtrl.Tag = objLink;
									objCtrl.VisibleChanged += Common_VisibleChanged;
									objLink.Tag = objCtrl;
									objLink.VisibleChanged += Common_VisibleChanged;

									objSub = (ISubunit)objCtrl;
									listDone.Add(Tuple.Create(objSub, (object)objLink));
									var energyUnit = objSub as IRenewableEnergyUnit;
									if (energyUnit != null && sharedData != null) energyUnit.RenewEnergyUnit(sharedData.EnergyUnit);
								}
								else
								{
									var objCtrl = objSub as Control;
									if (objCtrl == null) continue;

									var objLink = objCtrl.Tag as Control;
									// Keeps the summary text in step with the reused control's new
									// type and ID.
									if (objLink != null) objLink.Text = info.ToString();

									objSub.Apply(sub);
									listDone.Add(Tuple.Create(objSub, (object)objLink));
									var energyUnit = objSub as IRenewableEnergyUnit;
									if (energyUnit != null && sharedData != null) energyUnit.RenewEnergyUnit(sharedData.EnergyUnit);
								}

								objSub.Assign(_lastIPAddress.FirstOrDefault());
							}

							if (_stream != null)
							{
								lock (_syncRecord)
								{
									if (_stream != null)
									{
										// The writer is flushed but not disposed, so the file
										// stays open. A new StreamWriter writes the UTF-8 preamble
										// only when the stream position is 0, so rows after the
										// headers get no extra BOM.
										var sw = new StreamWriter(_stream, Encoding.UTF8);
										sw.WriteLine(MakeRowAlter(data));
										sw.Flush();
									}
								}
							}

							// Sorting by SubunitID gives both panels the same order. For example,
							// IDs 5, 2 and 9 become child indexes 0 (ID 2), 1 (ID 5) and 2 (ID 9)
							// in each panel.
							var order = listDone.OrderBy(f => f.Item1.SubunitID)
								.Select((f, i) => new ControlLinkIndex<Control, Control, int>(f.Item1 as Control, f.Item2 as Control, i));
							foreach (ControlLinkIndex<Control, Control, int> fi in order)
							{
								if (fi.Control != null) flpSubunits.Controls.SetChildIndex(fi.Control, fi.Index);
								if (fi.Link != null) flpMinimized.Controls.SetChildIndex(fi.Link, fi.Index);
							}

							// Controls not matched in this pass belong to subunits the device no
							// longer reports, so they are removed and disposed. Except compares
							// controls by reference.
							var leftSubs = flpSubunits.Controls
								.OfType<Control>()
								.Except(listDone.Select(f => f.Item1).Reverse().OfType<Control>())
								.ToList();
							foreach (var ii in leftSubs)
							{
								flpSubunits.Controls.Remove(ii);
								ii.Dispose();
							}

							var leftObjs = flpMinimized.Controls
								.OfType<Control>()
								.Except(listDone.Select(f => f.Item2).Reverse().OfType<Control>())
								.ToList();
							foreach (var ii in leftObjs)
							{
								flpMinimized.Controls.Remove(ii);
								ii.Dispose();
							}
						}
						finally
						{
							// The status line shows a running count, the local time and the
							// elapsed milliseconds reported by the handler.
							if (skipped == false)
								usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
									_count++, DateTime.Now, ts.TotalMilliseconds);

							usReset.Enabled = true;
							usReset.Focus();
							_isRunning = false;
						}
					}, TIMEOUT_POLL);
			}
		}

		public void RenewControl(List<string> ipAddresses, SharedTypeA2300 sharedDataType)
		{
			// Applies only when exactly one address is assigned and that address appears in the
			// notification.
			if (_lastIPAddress.Count() != 1) return;

			var firstIP = _lastIPAddress.FirstOrDefault();
			if (ipAddresses.Contains(firstIP) == false) return;

			var sharedData = SharedA2300.GetData(firstIP);
			if (sharedData == null) return;

			// The flags are tested in else-if order, so one call applies only the first match. For
			// example, Measurement combined with TimezoneOffset renews the energy units only.
			if (sharedDataType.HasFlag(SharedTypeA2300.Measurement))
			{
				var objs = flpSubunits.Controls.OfType<IRenewableEnergyUnit>();
				foreach (var ui in objs) ui.RenewEnergyUnit(sharedData.EnergyUnit);
			}
			else if (sharedDataType.HasFlag(SharedTypeA2300.TimezoneOffset))
			{
				_utcProvider.TimezoneOffset = sharedData.TimezoneOffset;
				utbFrameStart.Invalidate();
				utbFrameEnd.Invalidate();
			}
			else if (sharedDataType.HasFlag(SharedTypeA2300.SummerTime))
			{
				_utcProvider.DstConverter = sharedData.DstConverter;
				utbFrameStart.Invalidate();
				utbFrameEnd.Invalidate();
			}
		}

		/// <summary>
		/// Re-applies role-dependent visibility to this panel and its subunit views. When the
		/// developer flag changes, it updates the shared ConvPowerFactor flag and refreshes at
		/// once, unless the timer is running and will refresh on its next tick.
		/// </summary>
		public void Transform()
		{
			var flag = UserAuthority.Level == AuthorityLevel.Developer;
			pQuick2.Visible = flag;

			var objs = flpSubunits.Controls.OfType<IConfigurable>();
			foreach (var ii in objs) ii.Transform();

			if (flag != _ConstantsView.ConvPowerFactor.IsDevelop)
			{
				_ConstantsView.ConvPowerFactor.IsDevelop = flag;
				if (_timer.Enabled) return;

				if (InvokeRequired) Invoke(new Action(RefreshMany));
				else RefreshMany();
			}
		}

		/// <summary>
		/// Called by WatchableHandler with a connected client. cbForceAggr starts checked, so by
		/// default the selection is written before every fetch, not only after a change.
		/// </summary>
		private MeasuredData GetLambda(ModbusTcpClient d)
		{
			var device = new A2300Device(d);
			if (_modelType.HasValue == false)
				_modelType = device.GetModelTypeV2();

			if (_prevSelected != _lastSelected || cbForceAggr.Checked)
			{
				device.SetAggregationSelection(_lastSelected);
				_prevSelected = _lastSelected;
			}

			return device.GetMeasuredData(_lastMeasuredIndex);
		}

		/// <summary>
		/// Hiding either member of a pair shows its partner. Clicking a summary button hides it,
		/// which reveals the detail view, and hiding a detail view reveals its button.
		/// </summary>
		private void Common_VisibleChanged(object sender, EventArgs e)
		{
			var ctrl = sender as Control;
			if (ctrl == null || ctrl.IsDisposed) return;
			var obj = ctrl.Tag as Control;
			if (obj == null || obj.IsDisposed) return;

			// Hiding inherited from a hidden ancestor leaves the partner as it is.
			if (ctrl.Visible == false && (ctrl.Parent == null || ctrl.Parent.Visible)) obj.Visible = true;
		}

		private void UbReset_Click(object sender, EventArgs e) { RefreshMany(); }

		/// <summary>
		/// Acts only when hosted directly in a Panel. The removal happens under _syncObject, so it
		/// cannot run while RefreshMany holds the lock.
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

		private void CboAggrSelection_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Falls back to Aggregation1 when the selected value is not an AggregationSelection.
			// Resetting the index makes the next fetch start over for the new aggregation.
			_lastSelected = (cboAggrSelection.SelectedValue as AggregationSelection?) ?? AggregationSelection.Aggregation1;
			_lastMeasuredIndex = ushort.MaxValue;

			// The warning shows while the chosen aggregation differs from the one the device last
			// reported.
			usWarning.Visible = cboAggrSelection.SelectedValue.Equals(_info.AggregationSelection.Parameter) == false;
		}

		/// <summary>
		/// cbForceAggr is wired here too. Whichever box raised the event, the handler re-syncs the
		/// timer and the manual panel to cbAutoRefresh.
		/// </summary>
		private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
		{
			_timer.Enabled = cbAutoRefresh.Checked;
			pAuto.Enabled = !(cbAutoRefresh.Checked);
		}

		private void UtbAggr_TextChanged(object sender, EventArgs e)
		{
			usWarning.Visible = cboAggrSelection.SelectedValue.Equals(_info.AggregationSelection.Parameter) == false;
		}

		/// <summary>
		/// The button starts hidden, so a new subunit first appears as its full view.
		/// </summary>
		private static UserButtonSide CreateSummaryControlFrom(InfoSubunit info)
		{
			var ubs = new UserButtonSide
			{
				AllowNarrowSetWidth = true,
				BackColor = Color.Silver,
				Margin = new Padding(2, 2, 2, 2),
				Name = "ub",
				Offset = new System.Drawing.Point(0, -2),
				Padding = new Padding(0),
				Shape = UserButtonSide.ShapeType.ButtonBottomSide,
				Size = new Size(60, 20),
				TabStop = false,
				Tag = info,
				Text = info.ToString(),
				ThemeBackColor = Color.FromArgb(79, 129, 189),
				ThemeBorderColor = Color.FromArgb(56, 93, 138),
				Visible = false,
				UseGraphicPath = true,
			};

			ubs.Click += (ss, ee) => ubs.Visible = false;
			return ubs;
		}

		/// <summary>
		/// Opens a file only when none is being recorded. If creation fails, one retry adds a
		/// random suffix, turning "log.csv" into something like "log_k3j2x1qz.csv". FileShare.Read
		/// lets other programs read the file while rows are appended.
		/// </summary>
		private void BtnRecord_Click(object sender, EventArgs e)
		{
			sfd.Filter = "CSV (Comma delimited)|*.csv";
			if (sfd.ShowDialog() != DialogResult.OK) return;

			lock (_syncRecord)
			{
				if (_stream == null)
				{
					var streamResult = AResult.Try(() => new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read));
					if (streamResult.IsValid == false || streamResult.Data == null)
					{
						streamResult = AResult.Try(() =>
						{
							var ext = Path.GetExtension(sfd.FileName);
							var fn = Path.GetFileNameWithoutExtension(sfd.FileName);
							var dir = Path.GetDirectoryName(sfd.FileName);

							var rnd = Path.GetFileNameWithoutExtension(Path.GetRandomFileName());
							sfd.FileName = Path.Combine(dir, string.Format("{0}_{1}{2}", fn, rnd, ext));
							return new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
						});
					}
					if (streamResult.IsValid == false || streamResult.Data == null)
					{
						MessageBox2.Show(
							MESSAGE_INVALID_PATH,
							CAPTION_INVALID_PATH,
							MessageBoxButtons.OK,
							MessageBoxDefaultButton.Button1,
							null);
						return;
					}

					_stream = streamResult.Data;
					var sw = new StreamWriter(_stream, Encoding.UTF8);
					sw.WriteLine(MakeHeader1Alter());
					sw.WriteLine(MakeHeader2Alter());
					sw.Flush();

					btnRecord.Enabled = false;
					btnRecordStop.Enabled = true;
					usRecordPath.ForeColor = Color.FromArgb(140, 56, 54);
					usRecordPath.Text = Path.GetFileName(sfd.FileName);
				}
			}
		}

		/// <summary>
		/// The buttons are reset before the stream is released. Explorer then opens with the file
		/// selected, with quotes stripped from the path so the argument stays well formed.
		/// </summary>
		private void BtnRecordStop_Click(object sender, EventArgs e)
		{
			usRecordPath.ForeColor = SystemColors.GrayText;
			btnRecordStop.Enabled = false;
			btnRecord.Enabled = true;

			if (_stream != null)
			{
				lock (_syncRecord)
				{
					if (_stream != null)
					{
						_stream.Dispose();
						_stream = null;
					}
				}
			}
			if (File.Exists(sfd.FileName))
			{
				var args = string.Format("/select, \"{0}\"", sfd.FileName.Replace("\"", string.Empty));
				System.Diagnostics.Process.Start("explorer.exe", args);
			}
		}

		/// <summary>
		/// Yields 368 columns: 4 blanks, 4 "PT" cells, then 40 groups of 9 cells labelled "3P [00]"
		/// through "3P [39]". This matches MakeHeader2Alter and MakeRowAlter column for column.
		/// </summary>
		private string MakeHeader1Alter()
		{
			var list = new List<object>();
			for (int i = 0; i < 4; ++i) list.Add(string.Empty);
			for (int i = 0; i < 4; ++i) list.Add("PT");
			for (int i = 0; i < 40; ++i)
			{
				var str = string.Format("3P [{0:D2}]", i);
				for (int j = 0; j < 9; ++j) list.Add(str);
			}
			return string.Join(",", list);
		}

		private string MakeHeader2Alter()
		{
			var list = new List<object>
			{
				"Index", "Aggregation",
				"StartUtc", "EndUtc",
				"Freq", "V1", "V2", "V3"
			};
			for (int i = 0; i < 40; ++i)
			{
				list.Add("I1"); list.Add("I2"); list.Add("I3");
				list.Add("P1"); list.Add("P2"); list.Add("P3");
				list.Add("PF1"); list.Add("PF2"); list.Add("PF3");
			}
			return string.Join(",", list);
		}

		/// <summary>
		/// Slots follow subunit IDs 0 to 39, using the first CT3P subunit with each ID. A missing
		/// ID adds 9 empty cells, so later columns stay aligned with the headers. Timestamps are
		/// written inside single quotes.
		/// </summary>
		private string MakeRowAlter(MeasuredData result)
		{
			var list = new List<object>
			{
				result.Info.MeasuredDataIndex,
				(ushort) result.Info.AggregationSelection,
				string.Format("'{0:yyyy-MM-dd HH:mm:ss.fff}'", result.Info.StartFrameUtc),
				string.Format("'{0:yyyy-MM-dd HH:mm:ss.fff}'", result.Info.EndFrameUtc),
				result.PT.Frequency,
				result.PT.Voltage_A, result.PT.Voltage_B, result.PT.Voltage_C
			};

			for (int i = 0; i < 40; ++i)
			{
				MeasuredDataCT3P obj = result.Subunits.OfType<MeasuredDataCT3P>()
					.FirstOrDefault(f => f.SubunitID == i);
				if (obj != null)
				{
					list.Add(obj.Current_A); list.Add(obj.Current_B); list.Add(obj.Current_C);
					list.Add(obj.KW_A); list.Add(obj.KW_B); list.Add(obj.KW_C);
					list.Add(obj.Power_Factor_A); list.Add(obj.Power_Factor_B); list.Add(obj.Power_Factor_C);
				}
				else
					for (int j = 0; j < 9; ++j) list.Add(string.Empty);
			}
			return string.Join(",", list);
		}

		/// <summary>
		/// shrunk = true shows each detail view and hides its button, and false does the reverse.
		/// Pairs already in the requested state are skipped, so VisibleChanged fires only for
		/// controls that actually change.
		/// </summary>
		private void CollapseAll(bool shrunk)
		{
			flpSubunits.Controls
				.OfType<Control>()
				.Select(f => new ViewLink<Control, Control>(f, f.Tag as Control))
				.Where(f => f.View is ISubunit && f.Ctrl != null)
				.OrderBy(f => f.View.TabIndex)
				.Where(f => f.View != null &&
					f.View.IsDisposed == false &&
					f.View.Visible != shrunk)
				.ToList()
				.ForEach(f =>
					{
						f.View.Visible = shrunk;
						f.Ctrl.Visible = !(shrunk);
					});
		}

		private void UsExpandAll_Click(object sender, EventArgs e)
		{
			CollapseAll(true);
		}

		private void UsCollapseAll_Click(object sender, EventArgs e)
		{
			CollapseAll(false);
		}

		#region UI Designer

		private System.ComponentModel.IContainer components = null;

		private ComboBox cboAggrSelection;
		private Panel pSubunits;
		private FlowLayoutPanel flpSubunits;
		private UserTextBox utbFrameEnd;
		private UserTextBox utbIndex;
		private UserTextBox utbFrameStart;
		private CheckBox cbAutoRefresh;
		private Panel pAuto;
		private Panel pBody;
		private FlowLayoutPanel flpMinimized;
		private UserTextBox usCurrIPAddr;
		private ViewSubA2300PT subPT;
		private UserTextBox utbAggr;
		private CheckBox cbForceAggr;
		private ToolTip ttDetail;
		private Panel pQuick2;
		private UserButtonSide btnRecordStop;
		private UserButtonSide btnRecord;
		private SaveFileDialog sfd;
		private UserShape usRecordPath;
		private Panel pMcu;
		private UserButtonExit ubClose;
		private UserSideDock usRight;
		private UserSideDock usLeft;
		private UserMenuTitle usTop;
		private UserButtonTrail usReset;
		private UserPanelTrail pBottom;
		private UserLabelUnderline usBottom;
		private UserShape userShape3;
		private Label usWarning;
		private UserLabelUnderline userLabel3;
		private UserLabelUnderline userLabel4;
		private UserLabelUnderline userLabel5;
		private UserButtonSide usExpandAll;
		private UserButtonSide usCollapseAll;

		/// <summary>
		/// The timer is disposed along with the designer components, so no tick reaches a disposed
		/// control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (disposing && _timer != null)
			{
				_timer.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// cbAutoRefresh and cbForceAggr both start checked, so polling and per-poll selection
		/// writes are on by default.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cboAggrSelection = new ComboBox();
			this.pBody = new Panel();
			this.pSubunits = new Panel();
			this.flpSubunits = new FlowLayoutPanel();
			this.flpMinimized = new FlowLayoutPanel();
			this.ttDetail = new ToolTip(this.components);
			this.pQuick2 = new Panel();
			this.usRecordPath = new UserShape();
			this.btnRecordStop = new UserButtonSide();
			this.btnRecord = new UserButtonSide();
			this.sfd = new SaveFileDialog();
			this.pMcu = new Panel();
			this.subPT = new ViewSubA2300PT();
			this.usWarning = new Label();
			this.usExpandAll = new UserButtonSide();
			this.usCollapseAll = new UserButtonSide();
			this.userLabel5 = new UserLabelUnderline();
			this.userLabel4 = new UserLabelUnderline();
			this.userLabel3 = new UserLabelUnderline();
			this.userShape3 = new UserShape();
			this.ubClose = new UserButtonExit();
			this.usCurrIPAddr = new UserTextBox();
			this.utbAggr = new UserTextBox();
			this.utbIndex = new UserTextBox();
			this.utbFrameStart = new UserTextBox();
			this.utbFrameEnd = new UserTextBox();
			this.usRight = new UserSideDock();
			this.usLeft = new UserSideDock();
			this.usTop = new UserMenuTitle();
			this.pBottom = new UserPanelTrail();
			this.usBottom = new UserLabelUnderline();
			this.pAuto = new Panel();
			this.usReset = new UserButtonTrail();
			this.cbAutoRefresh = new CheckBox();
			this.cbForceAggr = new CheckBox();
			this.pBody.SuspendLayout();
			this.pSubunits.SuspendLayout();
			this.pQuick2.SuspendLayout();
			this.pMcu.SuspendLayout();
			this.pBottom.SuspendLayout();
			this.pAuto.SuspendLayout();
			this.SuspendLayout();
			// 
			// cboAggrSelection
			// 
			this.cboAggrSelection.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboAggrSelection.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboAggrSelection.FlatStyle = FlatStyle.System;
			this.cboAggrSelection.FormattingEnabled = true;
			this.cboAggrSelection.ItemHeight = 17;
			this.cboAggrSelection.Location = new System.Drawing.Point(292, 30);
			this.cboAggrSelection.Margin = new Padding(3, 1, 3, 1);
			this.cboAggrSelection.Name = "cboAggrSelection";
			this.cboAggrSelection.Size = new Size(120, 23);
			this.cboAggrSelection.TabIndex = 7;
			this.cboAggrSelection.TabStop = false;
			this.cboAggrSelection.SelectedIndexChanged += new EventHandler(this.CboAggrSelection_SelectedIndexChanged);
			// 
			// pBody
			// 
			this.pBody.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.pBody.Controls.Add(this.pSubunits);
			this.pBody.Controls.Add(this.flpMinimized);
			this.pBody.Location = new System.Drawing.Point(339, 59);
			this.pBody.Margin = new Padding(0, 3, 6, 3);
			this.pBody.Name = "pBody";
			this.pBody.Size = new Size(713, 483);
			this.pBody.TabIndex = 16;
			// 
			// pSubunits
			// 
			this.pSubunits.AutoScroll = true;
			this.pSubunits.Controls.Add(this.flpSubunits);
			this.pSubunits.Dock = DockStyle.Fill;
			this.pSubunits.Location = new System.Drawing.Point(0, 0);
			this.pSubunits.Name = "pSubunits";
			this.pSubunits.Size = new Size(713, 483);
			this.pSubunits.TabIndex = 0;
			// 
			// flpSubunits
			// 
			this.flpSubunits.AutoSize = true;
			this.flpSubunits.Dock = DockStyle.Top;
			this.flpSubunits.Location = new System.Drawing.Point(0, 0);
			this.flpSubunits.Name = "flpSubunits";
			this.flpSubunits.Size = new Size(713, 0);
			this.flpSubunits.TabIndex = 1;
			// 
			// flpMinimized
			// 
			this.flpMinimized.AutoSize = true;
			this.flpMinimized.Dock = DockStyle.Top;
			this.flpMinimized.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.flpMinimized.Location = new System.Drawing.Point(0, 0);
			this.flpMinimized.Name = "flpMinimized";
			this.flpMinimized.Padding = new Padding(1, 0, 1, 0);
			this.flpMinimized.Size = new Size(713, 0);
			this.flpMinimized.TabIndex = 2;
			// 
			// pQuick2
			// 
			this.pQuick2.Controls.Add(this.usRecordPath);
			this.pQuick2.Controls.Add(this.btnRecordStop);
			this.pQuick2.Controls.Add(this.btnRecord);
			this.pQuick2.Location = new System.Drawing.Point(4, 368);
			this.pQuick2.Margin = new Padding(1);
			this.pQuick2.Name = "pQuick2";
			this.pQuick2.Size = new Size(155, 43);
			this.pQuick2.TabIndex = 1;
			this.pQuick2.Visible = false;
			// 
			// usRecordPath
			// 
			this.usRecordPath.Alignment = StringAlignment.Far;
			this.usRecordPath.AllowNarrowSetWidth = true;
			this.usRecordPath.CustomObject = null;
			this.usRecordPath.DefaultText = "";
			this.usRecordPath.Enabled = false;
			this.usRecordPath.Font = new Font("Segoe UI", 8F);
			this.usRecordPath.ForeColor = Color.FromArgb(140, 56, 54);
			this.usRecordPath.Location = new System.Drawing.Point(1, 23);
			this.usRecordPath.Margin = new Padding(3, 9, 3, 1);
			this.usRecordPath.Name = "usRecordPath";
			this.usRecordPath.Offset = new System.Drawing.Point(1, 0);
			this.usRecordPath.Padding = new Padding(2);
			this.usRecordPath.Shape = UserShape.ShapeType.Label;
			this.usRecordPath.Size = new Size(147, 18);
			this.usRecordPath.TabIndex = 2;
			this.usRecordPath.Text = "filename.csv";
			// 
			// btnRecordStop
			// 
			this.btnRecordStop.AllowNarrowSetWidth = true;
			this.btnRecordStop.BackColor = Color.FromArgb(230, 185, 184);
			this.btnRecordStop.BorderCorner = 0;
			this.btnRecordStop.BorderWidth = 0;
			this.btnRecordStop.Enabled = false;
			this.btnRecordStop.ForeColor = Color.FromArgb(140, 56, 54);
			this.btnRecordStop.Location = new System.Drawing.Point(90, 0);
			this.btnRecordStop.Name = "btnRecordStop";
			this.btnRecordStop.Padding = new Padding(0, 2, 0, 0);
			this.btnRecordStop.Shape = UserButtonSide.ShapeType.ButtonExtra;
			this.btnRecordStop.Size = new Size(58, 20);
			this.btnRecordStop.TabIndex = 1;
			this.btnRecordStop.Text = "Stop";
			this.btnRecordStop.Click += new EventHandler(this.BtnRecordStop_Click);
			// 
			// btnRecord
			// 
			this.btnRecord.AllowNarrowSetWidth = true;
			this.btnRecord.BackColor = Color.FromArgb(230, 185, 184);
			this.btnRecord.BorderCorner = 0;
			this.btnRecord.BorderWidth = 0;
			this.btnRecord.ForeColor = Color.FromArgb(140, 56, 54);
			this.btnRecord.Location = new System.Drawing.Point(1, 0);
			this.btnRecord.Name = "btnRecord";
			this.btnRecord.Padding = new Padding(0, 2, 0, 0);
			this.btnRecord.Shape = UserButtonSide.ShapeType.ButtonExtra;
			this.btnRecord.Size = new Size(86, 20);
			this.btnRecord.TabIndex = 0;
			this.btnRecord.Text = "Record 3P";
			this.btnRecord.Click += new EventHandler(this.BtnRecord_Click);
			// 
			// pMcu
			// 
			this.pMcu.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
			this.pMcu.Controls.Add(this.subPT);
			this.pMcu.Controls.Add(this.pQuick2);
			this.pMcu.Location = new System.Drawing.Point(13, 59);
			this.pMcu.Name = "pMcu";
			this.pMcu.Size = new Size(320, 483);
			this.pMcu.TabIndex = 15;
			// 
			// subPT
			// 
			this.subPT.BackColor = SystemColors.Window;
			this.subPT.Font = new Font("Segoe UI", 9F);
			this.subPT.Location = new System.Drawing.Point(0, 0);
			this.subPT.Name = "subPT";
			this.subPT.Padding = new Padding(3, 3, 3, 8);
			this.subPT.Size = new Size(320, 363);
			this.subPT.TabIndex = 0;
			// 
			// usWarning
			// 
			this.usWarning.Image = Resources._Warning;
			this.usWarning.Location = new System.Drawing.Point(418, 30);
			this.usWarning.Name = "usWarning";
			this.usWarning.Size = new Size(16, 23);
			this.usWarning.TabIndex = 8;
			// 
			// usExpandAll
			// 
			this.usExpandAll.BorderCorner = 1;
			this.usExpandAll.Font = new Font("Segoe UI", 8F);
			this.usExpandAll.ForeColor = Color.FromArgb(98, 107, 122);
			this.usExpandAll.Location = new System.Drawing.Point(969, 30);
			this.usExpandAll.Margin = new Padding(9, 0, 0, 0);
			this.usExpandAll.Name = "usExpandAll";
			this.usExpandAll.Offset = new System.Drawing.Point(0, 1);
			this.usExpandAll.Shape = UserButtonSide.ShapeType.ButtonExtra;
			this.usExpandAll.Size = new Size(65, 11);
			this.usExpandAll.TabIndex = 26;
			this.usExpandAll.TabStop = false;
			this.usExpandAll.Text = "Expand All";
			this.usExpandAll.Click += new EventHandler(this.UsExpandAll_Click);
			// 
			// usCollapseAll
			// 
			this.usCollapseAll.BorderCorner = 1;
			this.usCollapseAll.Font = new Font("Segoe UI", 8F);
			this.usCollapseAll.ForeColor = Color.FromArgb(98, 107, 122);
			this.usCollapseAll.Location = new System.Drawing.Point(969, 41);
			this.usCollapseAll.Margin = new Padding(9, 0, 0, 0);
			this.usCollapseAll.Name = "usCollapseAll";
			this.usCollapseAll.Offset = new System.Drawing.Point(0, 1);
			this.usCollapseAll.Shape = UserButtonSide.ShapeType.ButtonExtra;
			this.usCollapseAll.Size = new Size(65, 11);
			this.usCollapseAll.TabIndex = 27;
			this.usCollapseAll.TabStop = false;
			this.usCollapseAll.Text = "Collapse All";
			this.usCollapseAll.Click += new EventHandler(this.UsCollapseAll_Click);
			// 
			// userLabel5
			// 
			this.userLabel5.Alignment = StringAlignment.Near;
			this.userLabel5.AllowNarrowSetWidth = true;
			this.userLabel5.BackColorAlternative = SystemColors.Window;
			this.userLabel5.Font = new Font("Segoe UI", 9F);
			this.userLabel5.ForeColor = SystemColors.ActiveCaptionText;
			this.userLabel5.IsSplit = true;
			this.userLabel5.Location = new System.Drawing.Point(216, 30);
			this.userLabel5.Margin = new Padding(9, 3, 3, 3);
			this.userLabel5.MaximumRatio = 0.9F;
			this.userLabel5.Name = "userLabel5";
			this.userLabel5.Offset = new System.Drawing.Point(1, 0);
			this.userLabel5.Padding = new Padding(0, 0, 0, 3);
			this.userLabel5.Size = new Size(70, 25);
			this.userLabel5.TabIndex = 25;
			this.userLabel5.Text = "Aggregation Selection";
			// 
			// userLabel4
			// 
			this.userLabel4.Alignment = StringAlignment.Near;
			this.userLabel4.AllowNarrowSetWidth = true;
			this.userLabel4.BackColorAlternative = SystemColors.Window;
			this.userLabel4.Font = new Font("Segoe UI", 9F);
			this.userLabel4.ForeColor = SystemColors.ActiveCaptionText;
			this.userLabel4.IsSplit = true;
			this.userLabel4.Location = new System.Drawing.Point(708, 30);
			this.userLabel4.Margin = new Padding(9, 3, 3, 3);
			this.userLabel4.MaximumRatio = 0.9F;
			this.userLabel4.Name = "userLabel4";
			this.userLabel4.Offset = new System.Drawing.Point(1, 0);
			this.userLabel4.Padding = new Padding(0, 0, 0, 3);
			this.userLabel4.Size = new Size(65, 25);
			this.userLabel4.TabIndex = 25;
			this.userLabel4.Text = "Frame Start ~ End Time";
			// 
			// userLabel3
			// 
			this.userLabel3.Alignment = StringAlignment.Near;
			this.userLabel3.AllowNarrowSetWidth = true;
			this.userLabel3.BackColorAlternative = SystemColors.Window;
			this.userLabel3.Font = new Font("Segoe UI", 9F);
			this.userLabel3.ForeColor = SystemColors.ActiveCaptionText;
			this.userLabel3.IsSplit = true;
			this.userLabel3.Location = new System.Drawing.Point(446, 30);
			this.userLabel3.Margin = new Padding(9, 3, 3, 3);
			this.userLabel3.MaximumRatio = 0.9F;
			this.userLabel3.Name = "userLabel3";
			this.userLabel3.Offset = new System.Drawing.Point(1, 0);
			this.userLabel3.Padding = new Padding(0, 0, 0, 3);
			this.userLabel3.Size = new Size(85, 25);
			this.userLabel3.TabIndex = 25;
			this.userLabel3.Text = "Fetched Index & Aggregation";
			// 
			// userShape3
			// 
			this.userShape3.Alignment = StringAlignment.Near;
			this.userShape3.AllowNarrowSetWidth = true;
			this.userShape3.CustomObject = null;
			this.userShape3.Location = new System.Drawing.Point(13, 30);
			this.userShape3.Name = "userShape3";
			this.userShape3.Offset = new System.Drawing.Point(1, 0);
			this.userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
			this.userShape3.Size = new Size(75, 23);
			this.userShape3.TabIndex = 4;
			this.userShape3.Text = "IP Address";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.ubClose.BackColor = Color.White;
			this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new System.Drawing.Point(1046, 5);
			this.ubClose.Margin = new Padding(3, 1, 1, 1);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Visible = false;
			this.ubClose.Click += new EventHandler(this.UbClose_Click);
			// 
			// usCurrIPAddr
			// 
			this.usCurrIPAddr.BackColor = SystemColors.Window;
			this.usCurrIPAddr.DefaultText = "";
			this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
			this.usCurrIPAddr.Margin = new Padding(3, 1, 3, 1);
			this.usCurrIPAddr.Name = "usCurrIPAddr";
			this.usCurrIPAddr.ReadOnly = true;
			this.usCurrIPAddr.Shape = UserTextBox.ShapeType.InnerShadow;
			this.usCurrIPAddr.Size = new Size(110, 23);
			this.usCurrIPAddr.TabIndex = 5;
			// 
			// utbAggr
			// 
			this.utbAggr.BackColor = SystemColors.Window;
			this.utbAggr.DefaultText = "";
			this.utbAggr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbAggr.Location = new System.Drawing.Point(586, 30);
			this.utbAggr.Margin = new Padding(3, 1, 3, 1);
			this.utbAggr.Name = "utbAggr";
			this.utbAggr.ReadOnly = true;
			this.utbAggr.Shape = UserTextBox.ShapeType.InnerShadow;
			this.utbAggr.Size = new Size(110, 23);
			this.utbAggr.TabIndex = 11;
			this.utbAggr.TextChanged += new EventHandler(this.UtbAggr_TextChanged);
			// 
			// utbIndex
			// 
			this.utbIndex.BackColor = SystemColors.Window;
			this.utbIndex.DefaultText = "";
			this.utbIndex.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbIndex.Location = new System.Drawing.Point(537, 30);
			this.utbIndex.Margin = new Padding(3, 1, 3, 1);
			this.utbIndex.Name = "utbIndex";
			this.utbIndex.ReadOnly = true;
			this.utbIndex.Shape = UserTextBox.ShapeType.InnerShadow;
			this.utbIndex.Size = new Size(45, 23);
			this.utbIndex.TabIndex = 10;
			// 
			// utbFrameStart
			// 
			this.utbFrameStart.BackColor = SystemColors.Window;
			this.utbFrameStart.DefaultText = "";
			this.utbFrameStart.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbFrameStart.Location = new System.Drawing.Point(779, 30);
			this.utbFrameStart.Margin = new Padding(3, 1, 3, 1);
			this.utbFrameStart.Name = "utbFrameStart";
			this.utbFrameStart.ReadOnly = true;
			this.utbFrameStart.Shape = UserTextBox.ShapeType.InnerShadow;
			this.utbFrameStart.Size = new Size(80, 23);
			this.utbFrameStart.TabIndex = 13;
			// 
			// utbFrameEnd
			// 
			this.utbFrameEnd.BackColor = SystemColors.Window;
			this.utbFrameEnd.DefaultText = "";
			this.utbFrameEnd.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbFrameEnd.Location = new System.Drawing.Point(863, 30);
			this.utbFrameEnd.Margin = new Padding(3, 1, 3, 1);
			this.utbFrameEnd.Name = "utbFrameEnd";
			this.utbFrameEnd.ReadOnly = true;
			this.utbFrameEnd.Shape = UserTextBox.ShapeType.InnerShadow;
			this.utbFrameEnd.Size = new Size(80, 23);
			this.utbFrameEnd.TabIndex = 14;
			// 
			// usRight
			// 
			this.usRight.Dock = DockStyle.Right;
			this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			this.usRight.Location = new System.Drawing.Point(1055, 24);
			this.usRight.Margin = new Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new Size(10, 528);
			this.usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			this.usLeft.Dock = DockStyle.Left;
			this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			this.usLeft.Location = new System.Drawing.Point(0, 24);
			this.usLeft.Margin = new Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new Size(10, 528);
			this.usLeft.TabIndex = 2;
			// 
			// usTop
			// 
			this.usTop.Alignment = StringAlignment.Near;
			this.usTop.BackColor = Color.White;
			this.usTop.Dock = DockStyle.Top;
			this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
			this.usTop.Location = new System.Drawing.Point(0, 0);
			this.usTop.Margin = new Padding(0, 0, 0, 7);
			this.usTop.MaximumRatio = 0.95F;
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(8, 0);
			this.usTop.Size = new Size(1065, 24);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Measured Data";
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Controls.Add(this.pAuto);
			this.pBottom.Controls.Add(this.cbAutoRefresh);
			this.pBottom.Controls.Add(this.cbForceAggr);
			this.pBottom.Dock = DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(0, 552);
			this.pBottom.Margin = new Padding(3, 7, 3, 3);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new Padding(12, 1, 12, 1);
			this.pBottom.Size = new Size(1065, 48);
			this.pBottom.TabIndex = 16;
			// 
			// usBottom
			// 
			this.usBottom.Alignment = StringAlignment.Far;
			this.usBottom.AllowNarrowSetWidth = true;
			this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
			this.usBottom.Dock = DockStyle.Bottom;
			this.usBottom.Font = new Font("Segoe UI", 8F);
			this.usBottom.ForeColor = Color.White;
			this.usBottom.Location = new System.Drawing.Point(12, 32);
			this.usBottom.Margin = new Padding(0);
			this.usBottom.Name = "usBottom";
			this.usBottom.Offset = new System.Drawing.Point(-1, 1);
			this.usBottom.Size = new Size(1041, 15);
			this.usBottom.TabIndex = 3;
			// 
			// pAuto
			// 
			this.pAuto.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.pAuto.Controls.Add(this.usReset);
			this.pAuto.Location = new System.Drawing.Point(952, 7);
			this.pAuto.Name = "pAuto";
			this.pAuto.Size = new Size(100, 22);
			this.pAuto.TabIndex = 0;
			// 
			// usReset
			// 
			this.usReset.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
			this.usReset.Image = null;
			this.usReset.ImagePadding = new Padding(0);
			this.usReset.Location = new System.Drawing.Point(35, 0);
			this.usReset.Name = "usReset";
			this.usReset.Size = new Size(65, 22);
			this.usReset.TabIndex = 0;
			this.usReset.Text = "Refresh";
			this.usReset.Click += new EventHandler(this.UbReset_Click);
			// 
			// cbAutoRefresh
			// 
			this.cbAutoRefresh.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.cbAutoRefresh.AutoSize = true;
			this.cbAutoRefresh.Checked = true;
			this.cbAutoRefresh.CheckState = CheckState.Checked;
			this.cbAutoRefresh.Font = new Font("Segoe UI", 8F);
			this.cbAutoRefresh.ForeColor = Color.White;
			this.cbAutoRefresh.Location = new System.Drawing.Point(13, 6);
			this.cbAutoRefresh.Margin = new Padding(3, 5, 3, 3);
			this.cbAutoRefresh.MinimumSize = new Size(0, 23);
			this.cbAutoRefresh.Name = "cbAutoRefresh";
			this.cbAutoRefresh.Size = new Size(91, 23);
			this.cbAutoRefresh.TabIndex = 1;
			this.cbAutoRefresh.Text = "Auto-Polling";
			this.cbAutoRefresh.UseVisualStyleBackColor = true;
			this.cbAutoRefresh.CheckedChanged += new EventHandler(this.CbAutoRefresh_CheckedChanged);
			// 
			// cbForceAggr
			// 
			this.cbForceAggr.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.cbForceAggr.AutoSize = true;
			this.cbForceAggr.Checked = true;
			this.cbForceAggr.CheckState = CheckState.Checked;
			this.cbForceAggr.Font = new Font("Segoe UI", 8F);
			this.cbForceAggr.ForeColor = Color.White;
			this.cbForceAggr.Location = new System.Drawing.Point(110, 6);
			this.cbForceAggr.Margin = new Padding(3, 5, 3, 3);
			this.cbForceAggr.MinimumSize = new Size(0, 23);
			this.cbForceAggr.Name = "cbForceAggr";
			this.cbForceAggr.Size = new Size(204, 23);
			this.cbForceAggr.TabIndex = 2;
			this.cbForceAggr.Text = "Maintain an aggregation selection";
			this.cbForceAggr.UseVisualStyleBackColor = true;
			this.cbForceAggr.CheckedChanged += new EventHandler(this.CbAutoRefresh_CheckedChanged);
			// 
			// ViewA2300MeasuredData
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Window;
			this.Controls.Add(this.usExpandAll);
			this.Controls.Add(this.usCollapseAll);
			this.Controls.Add(this.userLabel5);
			this.Controls.Add(this.userLabel4);
			this.Controls.Add(this.userLabel3);
			this.Controls.Add(this.userShape3);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.pMcu);
			this.Controls.Add(this.usCurrIPAddr);
			this.Controls.Add(this.pBody);
			this.Controls.Add(this.utbAggr);
			this.Controls.Add(this.utbIndex);
			this.Controls.Add(this.utbFrameStart);
			this.Controls.Add(this.utbFrameEnd);
			this.Controls.Add(this.cboAggrSelection);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.pBottom);
			this.Controls.Add(this.usWarning);
			this.Font = new Font("Segoe UI", 9F);
			this.Name = "ViewA2300MeasuredData";
			this.Size = new Size(1065, 600);
			this.pBody.ResumeLayout(false);
			this.pBody.PerformLayout();
			this.pSubunits.ResumeLayout(false);
			this.pSubunits.PerformLayout();
			this.pQuick2.ResumeLayout(false);
			this.pMcu.ResumeLayout(false);
			this.pBottom.ResumeLayout(false);
			this.pBottom.PerformLayout();
			this.pAuto.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Shown by BtnRecord_Click when both the chosen file name and the suffixed retry fail to
		/// open.
		/// </summary>
		private static readonly string MESSAGE_INVALID_PATH = "The path or file name is invalid.\r\nPlease check that the path and file name are correct.";
		private static readonly string CAPTION_INVALID_PATH = "Invalid path or file name";
		#endregion

	}
}
