/*
 * Shows the power-quality events of one selected meter in a grid and draws the selected event on
 * an RMS trend chart, a cycle (transient) chart or a PQ curve chart. AssignMany picks the meter
 * address and clears the cached events; RefreshMany, run from the Refresh button or the 2000 ms
 * timer, cancels any pending poll and hands GetLambda and a fresh cancellation token to
 * WatchableHandler.Refresh, whose callback passes the results to FillSpread. GetLambda keeps
 * _lastEvents with each new batch put in front and reads the three PQ curve setups once per meter;
 * both fields are guarded by _syncObject and by the token, so a poll cancelled by a meter switch
 * cannot write into the new meter's cache. FillSpread puts rows for events not yet shown at the
 * top of the grid, and grid selection drives the charts through DvManaged_SelectionChanged. The
 * filter menus hide rows or chart series, and RenewControl reacts to shared-data notifications for
 * time offset, event clearing and voltage type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Event;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Event
{
	/// <summary>
	/// Kept out of the designer toolbox; the control is built in code and works on a single meter
	/// address at a time, held in _ipSelected.
	/// </summary>
	[ToolboxItem(false)]
	public sealed class EventPowerQualityViewV2 : UserControl, IPollableAlias, IReporteeAlias
	{
		#region Property

		/// <summary>
		/// Device alias used for WatchableHandler.From, SharedAlias lookups and the Modbus wrapper
		/// in GetLambda; RenewControl ignores notifications raised for any other alias.
		/// </summary>
		public DaldadexType Alias { get; set; }

		/// <summary>
		/// Setting this also shows or hides the close button, so the user can remove the control
		/// only when it is marked disposable.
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

		#endregion

		#region Constructor & Destructor

		/// <summary>
		/// InitializeComponent must run first because every later step here configures the controls
		/// it creates.
		/// </summary>
		public EventPowerQualityViewV2()
		{
			InitializeComponent();

			InitializeVScroll(dvEvent, mmEvent);
			
			// Passing null hides the designer placeholder title until a row is selected and a
			// timestamp is available.
			InitializeChart(chtRms); UpdateChartTitle(chtRms, null);
			chtRms.ChartAreas[0].AxisX.ScrollBar.Size = 16.0;
			chtRms.ChartAreas[0].AxisY.ScrollBar.Size = 16.0;
			chtRms.ChartAreas[0].AxisY2.ScrollBar.Size = 16.0;

			// The transient chart has no visible secondary axis, so its Y2 scroll bar is disabled
			// rather than sized.
			InitializeChartTransient(chtTransient); UpdateChartTitle(chtTransient, null);
			chtTransient.ChartAreas[0].AxisX.ScrollBar.Size = 16.0;
			chtTransient.ChartAreas[0].AxisY.ScrollBar.Size = 16.0;
			chtTransient.ChartAreas[0].AxisY2.ScrollBar.Enabled = false;

			InitializePQCurve(chtCurve);

			// Both secondary panels start collapsed: the PQ curve panel opens only for PQ curve
			// events and the transient panel only for transient events, as decided in FillPQCurve
			// and DvManaged_SelectionChanged.
			scSub.Panel2Collapsed = true;
			scChart.Panel2Collapsed = true;

			dvEvent.InitializeSpread();
			// Cells are top-aligned because the description columns hold several lines joined with
			// newlines, which makes rows taller than one line.
			foreach (var column in dvEvent.Columns.OfType<DataGridViewColumn>())
				column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;

			var fontSmall = new Font(this.Font.FontFamily, 8.0F);
			// colDetail2 holds the supplementary text and is drawn in a muted gray, including when
			// selected, so it reads as secondary to colDetail.
			var colorGray = Color.FromArgb(55, 82, 110);
			colDetail.DefaultCellStyle.Font = fontSmall;
			colDetail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
			colDetail.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			colDetail2.DefaultCellStyle.Font = fontSmall;
			colDetail2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
			colDetail2.DefaultCellStyle.ForeColor = colorGray;
			colDetail2.DefaultCellStyle.SelectionForeColor = colorGray;
			colDetail2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			colDetail2.HeaderCell.Style.ForeColor = colorGray;

			// The designer leaves the auto-refresh box checked, so polling starts enabled and the
			// manual Refresh panel stays disabled until the user unchecks it.
			timUpdate.Enabled = cbAutoRefresh.Checked;
			pAuto.Enabled = !cbAutoRefresh.Checked;
		}

		/// <summary>
		/// The timer was created with the components container, so disposing components also
		/// disposes timUpdate.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			if (disposing && _cts != null)
				_cts.Dispose();

			base.Dispose(disposing);
		}

		#endregion

		#region Event Procedure

		protected override void OnLoad(EventArgs e)
		{
			// At load time every RMS series is enabled and its legend text equals its series name
			// (set in InitializeChart), so the RMS filter starts with all seven entries selected.
			var rmsVoltSeries = chtRms.Series.Where(f => f.Enabled).Select(f => f.LegendText).ToList();

			// Only sources for which IsPowerQualityEvent holds are offered, and each display name
			// is kept with its enum value so the colour loop below can look up the minimap colour
			// for that source.
			var listEventSource = Enum
				.GetValues(typeof(EventSource))
				.OfType<EventSource>()
				.Where(f => f.IsPowerQualityEvent())
				.Select(f => new { Value = f, Name = f.ToDisplayString() })
				.ToList();

			var listType =
				Enum
				.GetValues(typeof(EventType))
				.OfType<EventType>()
				.Select(f => f.ToString())
				.ToList();

			var listState =
				Enum
				.GetValues(typeof(EventState))
				.OfType<EventState>()
				.Select(f => f.ToString())
				.ToList();

			var listOption = new[] { UserChartOption.ShowMarker, UserChartOption.ZoomX, UserChartOption.ZoomY }
				.Select(f => f.ToDisplayString()).ToList();

			var listTransient = new[] { UserChartOption.ShowMarker, UserChartOption.ZoomX, UserChartOption.ZoomY }
				.Select(f => f.ToDisplayString()).ToList();

			// The RMS filter re-enables series by legend text, while the source, type and state
			// filters all re-run FilterSpread over the existing rows.
			_cmFilterRmsPhase.InitializeFilter(ubFilterRms, 120, rmsVoltSeries, () => FilterChart(chtRms, _cmFilterRmsPhase));
			_cmFilterEventSource.InitializeFilter(ubFilterSource, 200, listEventSource.Select(f => f.Name).ToList(), FilterSpread);
			_cmFilterEventType.InitializeFilter(ubFilterType, 120, listType, FilterSpread);
			_cmFilterEventState.InitializeFilter(ubFilterState, 120, listState, FilterSpread);

			_cmOptionRms.InitializeOption(usOptionRms, 140, listOption, ApplyOptionRms);
			_cmOptionTransient.InitializeOption(ubOptionTransient, 140, listTransient, ApplyOptionTransient);

			// 자주 수행해도 상관 없음
			foreach (var item in listEventSource)
			{
				// Each source entry in the filter menu gets a legend swatch in the colour the
				// minimap uses for that source; entries with no control or no colour are left
				// plain.
				var control = _cmFilterEventSource.InnerControl.GetControlFrom(item.Name);
				if (control == null) continue;

				Color? color = _bizVScroll.GetColor(item.Value);
				if (color == null) continue;

				// color is declared inside the loop body, so each lambda captures its own value
				// rather than the last one.
				control.PaintCustom = (ss, ee) => ss.PaintLegend(ee, (Color)color);
			}

			colDetail2.Visible = cbSupplementary.Checked;
			base.OnLoad(e);
		}

		/// <summary>
		/// The timer is stopped and a running refresh cancelled; Dispose(bool) disposes the token
		/// source, so a later refresh can still cancel it.
		/// </summary>
		protected override void OnHandleDestroyed(EventArgs e)
		{
			timUpdate?.Stop();
			_cts?.Cancel();
			// Closes the raw-data popup together with the control so it does not outlive the view.
			if (_detailRms != null) _detailRms.Dispose();

			base.OnHandleDestroyed(e);
		}

		/// <summary>
		/// Returns false without touching anything when the address is unchanged, so callers can
		/// tell whether a switch happened.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			if (_ipSelected == singleAddress) return false;
			// The pending poll is cancelled before the cache is cleared; GetLambda checks the
			// token under the same lock, so a late result from the old meter is dropped instead of
			// landing in the cleared list.
			_cts?.Cancel();
			lock (_syncObject)
			{
				if (_lastEvents == null) _lastEvents = new List<StuffEvent>();
				else _lastEvents.Clear();

				// Nulling the curve setups makes the next GetLambda read them again from the new
				// meter.
				_pqCurveSetup = null;
			}

			dvEvent.Rows.Clear();

			_ipSelected = singleAddress;
			// A null address shows an empty box rather than failing.
			usCurrIPAddr.Text = singleAddress ?? string.Empty;
			return true;
		}

		public void ApplyMany(List<string> ipAddrApply = null)
		{
		}

		/// <summary>
		/// Each call replaces the token source, so only the most recent refresh can still deliver
		/// rows; an earlier one sees its token cancelled.
		/// </summary>
		public void RefreshMany()
		{
			_cts?.Cancel();

			var ipAddr = new List<string>() { _ipSelected };

			lock (_syncObject)
			{
				_cts = new CancellationTokenSource();

				// Running this task synchronously executes the delegate on the calling thread
				// before Refresh starts, so the Refresh button is disabled and the spinner shown
				// for the whole poll.
				var t = new Task(delegate
				{
					ubReset.Enabled = false;
					userLoading.Visible = true;
				});

				t.RunSynchronously();

				WatchableHandler
					.From(Alias, 0)
					.Refresh(ipAddr, GetLambda, _cts.Token, (ts, data) =>
					{
						// Status line shows the running refresh count, the wall-clock time and the
						// poll duration rounded to whole milliseconds, for example "Refresh | #3 |
						// ... | 120 ms".
						usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
						AResult.Try(Application.DoEvents, false);
						AResult.Try(() => FillSpread(data), true);

						// The button and spinner are restored only from this callback, so they
						// stay in the busy state until a result arrives.
						ubReset.Enabled = true;
						userLoading.Visible = false;
					});
			}
		}

		public void RenewControl(DaldadexType alias, List<string> ipAddresses, SharedCategory cate)
		{
			// The address is read once so the checks and the lookup below all use the same value
			// even if AssignMany runs meanwhile.
			var ipSelected = _ipSelected;
			if (Alias != alias) return;
			if (!ipAddresses.Contains(ipSelected)) return;

			var data = SharedAlias.GetData(Alias, ipSelected) as SharedDataA2500;
			if (data == null) return;

			switch (cate)
			{
				case SharedCategory.MainTimeOffset:
					// Only the date column depends on the time offset, so existing rows are
					// re-rendered from their tagged event instead of being rebuilt.
					foreach (DataGridViewRow row in dvEvent.Rows)
					{
						if (!(row.Tag is StuffEvent ee)) continue;
						MakeTimeInfo(ee.EventUtc, data?.TimeConverter, out var str1, out var str2);
						row.Cells[colDate.Index].Value = str1;
						row.Cells[colDate.Index].ToolTipText = str2;
					}
					// The chart titles show the date cell of the selected row, so they are
					// refreshed too when exactly one row is selected.
					if (dvEvent.SelectedRows.Count == 1)
					{
						var row = dvEvent.SelectedRows[0];
						UpdateChartTitle(chtRms, row.Cells[colDate.Index].Value as string);
						UpdateChartTitle(chtTransient, row.Cells[colDate.Index].Value as string);
					}
					break;

				case SharedCategory.EventClearAll:
				case SharedCategory.EventClearPowerQuality:
					// Clearing is deferred: the next GetLambda starts a new cache and the next
					// FillSpread clears the grid and resets the flag.
					_needToRefresh = true;
					break;

				case SharedCategory.MainVoltageType:
					UpdateChartLegendText(data.VoltageType);
					break;
			}
		}

		/// <summary>
		/// An AC voltage type gets A/B/C labels and any other value, including null, gets L1/L2/L3;
		/// the ZCT series at index 6 is left unchanged. Legend text also keys the RMS series
		/// filter, since FilterChart matches on it.
		/// </summary>
		private void UpdateChartLegendText(VoltageType? voltageType)
		{
			switch (voltageType)
			{
				case VoltageType.AC:
					chtRms.Series[0].LegendText = "V A";
					chtRms.Series[1].LegendText = "V B";
					chtRms.Series[2].LegendText = "V C";
					chtRms.Series[3].LegendText = "I A";
					chtRms.Series[4].LegendText = "I B";
					chtRms.Series[5].LegendText = "I C";

					break;

				default:
					chtRms.Series[0].LegendText = "V L1";
					chtRms.Series[1].LegendText = "V L2";
					chtRms.Series[2].LegendText = "V L3";
					chtRms.Series[3].LegendText = "I L1";
					chtRms.Series[4].LegendText = "I L2";
					chtRms.Series[5].LegendText = "I L3";

					break;
			}
		}

		/// <summary>
		/// Runs once per address for WatchableHandler.Refresh and returns the whole accumulated
		/// list, the same instance later polls keep changing, not just the new batch.
		/// </summary>
		private List<StuffEvent> GetLambda(ModbusTcpClient d, CancellationToken token)
		{
			if (_lastEvents == null || _needToRefresh)
				_lastEvents = new List<StuffEvent>();

			// On an empty cache the index is null; otherwise it is the index of the first cached
			// event, which is the front of the most recently inserted batch, and it is handed to
			// GetListEventPQ with the token.
			ushort? index = null;
			if (_lastEvents.Count > 0)
				index = _lastEvents[0].EventIndex;

			var modbus = (A2500Event)new TamperedModbus(Alias, d);
			var items = modbus.GetListEventPQ(index, token);
			lock (_syncObject)
			{
				// A poll cancelled by a meter switch leaves the cleared cache to the new meter.
				if (token.IsCancellationRequested) return _lastEvents;
				// New events are inserted at the front in their returned order, so older batches
				// move towards the end of the list.
				if (items != null && items.Count > 0)
					_lastEvents.InsertRange(0, items);
			}

			if (_pqCurveSetup == null)
			{
				// The three curve types read here are the only ones FillPQCurve can match, through
				// the PQCurveF47, PQCurveItic and PQCurveIec sources.
				var curves = new List<StuffPQCurveSetup>
				{
					modbus.GetPQCurveData(PQCurveType.IEC_61000_Class3),
					modbus.GetPQCurveData(PQCurveType.ITIC),
					modbus.GetPQCurveData(PQCurveType.SEMI_F47),
				};
				// The curves are stored only if the poll was not cancelled, so setups read from a
				// previous meter are never kept after a switch.
				lock (_syncObject) if (!token.IsCancellationRequested) _pqCurveSetup = curves;
			}

			return _lastEvents;
		}

		private void FillSpread(List<Wrapper<List<StuffEvent>>> data)
		{
			// Filter selections are copied once so every new row in this pass is judged against
			// the same snapshot.
			var filterSrc = _cmFilterEventSource.InnerControl.SelectedItems.ToList();
			var filterType = _cmFilterEventType.InnerControl.SelectedItems.ToList();
			var filterState = _cmFilterEventState.InnerControl.SelectedItems.ToList();

			// Consumes the flag set by RenewControl after an event clear; the grid is emptied so
			// the rebuilt cache is shown from scratch.
			if (_needToRefresh)
			{
				_needToRefresh = false;

				dvEvent.Rows.Clear();
			}

			// ip -> date -> index로 정렬
			var currItems = dvEvent.Rows.OfType<DataGridViewRow>().Select(f => f.Tag).OfType<StuffEvent>().ToList();
			foreach (var pair in data.OrderBy(f => f.IPAddress, _comparer))
			{
				var ip = pair.IPAddress;
				// A missing result for one address is skipped so the other addresses are still
				// filled.
				if (pair.Data == null) continue;

				var shared = SharedAlias.GetData(Alias, ip) as SharedDataA2500;
				// GetLambda returns the full cache, so Except removes events already bound to
				// rows, as compared by StuffEvent equality, and only new events become rows. Rows
				// are built in parallel, which returns them out of order; the index from the
				// indexed Select, sorted afterwards, restores the order of the cached list.
				var rowsAdd = pair.Data.Except(currItems)
					.AsParallel()
					.WithDegreeOfParallelism(16)
					.Where(f => f != null)
					.Select((item, index) =>
					{
						var row = new DataGridViewRow();
						row.CreateCells(dvEvent);

						MakeTimeInfo(item.EventUtc, shared?.TimeConverter, out var str1, out var str2);

						// shared may be null, so the voltage type is read through ?. like the time
						// converter two lines up.
						var strDescript = string.Join(Environment.NewLine, item.GetDesc((shared?.VoltageType).GetValueOrDefault()));
						var strSupple = string.Join(Environment.NewLine, item.GetSupple((shared?.VoltageType).GetValueOrDefault()));
						// Transient events have no meaningful type or state, so those cells show a
						// dash; IsRowVisible still filters them by their enum values.
						var strType = (item is StuffEventTransient) ? "―" : $"{item.EventType}";
						var strState = (item is StuffEventTransient) ? "―" : $"{item.EventState}";
						// Values follow the column order: index, module, source, type, state,
						// local date, description, supplementary, trend flag. A module ID equal to
						// the MCU constant is shown as "Main", and the trend cell shows "O" when
						// either RMS or transient trend data is valid.
						object[] items =
						{
						item.EventIndex,
						item.ModuleID == _MyConstants.MCU_ID ? "Main" : (object)item.ModuleID,
						item.EventSource.ToDisplayString(),
						strType,
						strState,
						str1,
						strDescript,
						strSupple,
						(item.TrendRmsValidity || item.TrendTransientValidity) ? "O" : string.Empty,
					};

						row.Tag = item;
						row.SetValues(items);
						row.Resizable = DataGridViewTriState.False;
						row.Cells[colDate.Index].ToolTipText = str2;
						// New rows start hidden or visible according to the current filters, so
						// they match rows filtered earlier.
						row.Visible = IsRowVisible(item, filterSrc, filterType, filterState);

						return new { Row = row, Index = index };
					})
					.OrderBy(f => f.Index)
					.Select(f => f.Row)
					.ToArray();

				// 만에 하나 u4 포트에 데이터가 없어도 다른 포트의 데이터가 영향을 받지 않도록 하기 위함
				// 아무 데이털 없으면 부하를 주지 말고 넘어가기
				if (rowsAdd.Length == 0) continue;

				// 기존 데이터가 있다고 가정하고 다시 정렬한다.
				var selectCnt = dvEvent.SelectedRows.Count;
				var firstRow = dvEvent.Rows.OfType<DataGridViewRow>().FirstOrDefault(f => f.Visible);

				// Disabling the grid makes DvManaged_SelectionChanged return early, so selection
				// changes caused by the insert do not redraw the charts.
				dvEvent.Enabled = false;
				dvEvent.Rows.InsertRange(0, rowsAdd);

				// 기존 선택항목 유지되지 않도록 함
				// 이렇게 하지 않으면 각 항목 선택 로직이 엉킬 수 있음
				if (0 >= selectCnt)
				{
					dvEvent.ClearSelection();
					dvEvent.PerformLayout();
				}
				else if (firstRow != null)
				{
					// With a selection present the view is pinned back to the previously first
					// visible row, so new rows appear above it without the list jumping.
					dvEvent.FirstDisplayedCell = firstRow.Cells[0];
					dvEvent.PerformLayout();
				}

				dvEvent.Enabled = true;
			}
		}

		/// <summary>
		/// Visibility is computed on a pool thread and then applied on the UI thread through the
		/// captured synchronization context, since rows may only be changed there. Hidden rows are
		/// also deselected. The grid stays disabled for 200 ms after the work, so selection events
		/// raised by the change are ignored by DvManaged_SelectionChanged.
		/// </summary>
		private async void FilterSpread()
		{
			try
			{
				var filterSrc = _cmFilterEventSource.InnerControl.SelectedItems.ToList();
				var filterType = _cmFilterEventType.InnerControl.SelectedItems.ToList();
				var filterState = _cmFilterEventState.InnerControl.SelectedItems.ToList();

				var rows = dvEvent.Rows.OfType<DataGridViewRow>().Select(f => new { Row = f, Item = f.Tag as StuffEvent }).ToList();
				dvEvent.Enabled = false;
				await Task.Factory
					.StartNew(() => rows
						.Select(f => new { Row = f.Row, Visible = IsRowVisible(f.Item, filterSrc, filterType, filterState) })
						.ToList()
					)
					.ContinueWith(tt => tt.Result.ForEach(pair =>
					{
						pair.Row.Visible = pair.Visible;
						pair.Row.Selected &= pair.Row.Visible;
					}),
				TaskScheduler.FromCurrentSynchronizationContext());
			}
			finally
			{
				await Task.Delay(200);
				dvEvent.Enabled = true;
			}
		}

		/// <summary>
		/// A null filter list means no filtering on that field; a row without an event is hidden.
		/// The source is compared by display string and type and state by enum name, matching the
		/// strings put in the menus in OnLoad.
		/// </summary>
		private static bool IsRowVisible(
			StuffEvent item,
			List<string> listSrc,
			List<string> listType,
			List<string> listState)
		{
			if (item == null) return false;

			var visibleSrc = listSrc == null || listSrc.Contains(item.EventSource.ToDisplayString());
			var visibleType = listType == null || listType.Contains(item.EventType.ToString());
			var visibleState = listState == null || listState.Contains(item.EventState.ToString());

			return visibleSrc && visibleType && visibleState;
		}

		/// <summary>
		/// The X axis runs from 0.5 to 36.5 so integer sample indices sit in the middle of unit
		/// grid cells, with a label every fourth index. Colours cycle through ColorListAll by
		/// modulo, so with fewer colours than series the later series reuse the first colours.
		/// </summary>
		private static void InitializeChart(Chart cht)
		{
			foreach (var area in cht.ChartAreas)
			{
				area.AxisX.Minimum = 0.5;
				area.AxisX.Maximum = 36.5;
				area.AxisX.LineColor = Color.Gray;
				area.AxisX.MajorTickMark.Interval = 1;
				area.AxisX.MajorTickMark.Size = 0.5F;
				area.AxisX.MajorTickMark.LineColor = Color.Gray;
				area.AxisX.MajorGrid.Interval = 1;
				area.AxisX.MajorGrid.LineColor = Color.Silver;
				area.AxisX.MinorGrid.Enabled = false;
				area.AxisX.LabelStyle.IntervalOffset = 0.5;
				area.AxisX.LabelStyle.Interval = 4;
				area.AxisX.LabelStyle.IsStaggered = false;
				area.AxisX.LabelAutoFitMaxFontSize = 8;
				area.AxisX.StripLines.Clear();

				area.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
				area.AxisY.LineColor = Color.Gray;
				area.AxisY.LabelAutoFitMaxFontSize = 8;
				area.AxisY.LabelAutoFitMinFontSize = 8;
				area.AxisY.MajorTickMark.Size = 0.5F;
				area.AxisY.MajorTickMark.LineColor = Color.Gray;
				area.AxisY.MajorGrid.LineColor = Color.Silver;
				area.AxisY.MinorGrid.Enabled = false;
				area.AxisY.MinorGrid.LineColor = Color.Gainsboro;

				area.AxisY2.IntervalAutoMode = IntervalAutoMode.FixedCount;
				area.AxisY2.LineColor = Color.Gray;
				area.AxisY2.LabelAutoFitMaxFontSize = 8;
				area.AxisY2.LabelAutoFitMinFontSize = 8;
				area.AxisY2.MajorTickMark.Size = 0.5F;
				area.AxisY2.MajorTickMark.LineColor = Color.Gray;
				area.AxisY2.MajorGrid.LineColor = Color.Silver;
				area.AxisY2.MinorGrid.Enabled = false;
				area.AxisY2.MinorGrid.LineColor = Color.Gainsboro;

				area.CursorX.Interval = 4;
				area.CursorX.IntervalOffset = 4.5;
				area.CursorX.IsUserSelectionEnabled = true;
				area.CursorY.Interval = 5;
				area.CursorY.IsUserSelectionEnabled = true;
			}

			cht.Legends[0].CellColumns.Clear();
			for (int i = 0; i < cht.Series.Count; i++)
			{
				var color = _ConstantsEvent.ColorListAll[i % _ConstantsEvent.ColorListAll.Length];
				var item = cht.Series[i];
				item.BorderWidth = 2;
				item.Color = color;
				// Legend text is reset to the designer name; OnLoad builds the RMS filter from
				// these texts.
				item.LegendText = item.Name;
				item.MarkerStyle = MarkerStyle.Circle;
				item.MarkerBorderWidth = 1;
				item.MarkerSize = 5;
				item.MarkerBorderColor = color.Darken(40);
				item.MarkerColor = color;
			}
		}

		/// <summary>
		/// Clears all series first, so a null or invalid event leaves an empty chart rather than
		/// the previous one.
		/// </summary>
		private static void FillChart(Chart cht, StuffEvent data)
		{
			foreach (var series in cht.Series)
				series.Points.Clear();

			// 닫혀있는 경우 리셋 하면 리셋할 때 마다 오른쪽 스크롤 바가 생김
			if (cht.ChartAreas[0].AxisX.ScaleView.IsZoomed) cht.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
			if (cht.ChartAreas[0].AxisY.ScaleView.IsZoomed) cht.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
			if (cht.ChartAreas[0].AxisY2.ScaleView.IsZoomed) cht.ChartAreas[0].AxisY2.ScaleView.ZoomReset(0);

			cht.ChartAreas[0].AxisX.StripLines.Clear();
			// The event is kept on the chart so the raw-data popup can read it later in
			// UsDetailRms_Click.
			cht.Tag = data;
			// Drawing needs valid trend data and at least three voltage and three current
			// segments; otherwise only the legend entries are shown again and no points are added.
			if (!(data != null && data.TrendRmsValidity && data.VoltageRms != null && data.VoltageRms.Count >= 3 && data.CurrentRms != null && data.CurrentRms.Count >= 3))
			{
				foreach (var series in cht.Series)
					series.IsVisibleInLegend = true;
			}
			else
			{
				// 데이터를 받은 설정에 캡쳐 된 데이터 길이만큼 항목 증가
				cht.ChartAreas[0].AxisX.Maximum = data.VoltageRms
					.Sum(f => f.Length) + 1 - 0.5;

				if (data.VoltageRms.Any(f => f.Validity))
				{
					// Wiring is read from the second segment; a 3P3W wiring labels the voltage
					// series as line-to-line pairs.
					var wiring = data.VoltageRms[1].Wiring;

					var is3P3W = wiring == EventWiring.Wiring3P3W;
					cht.Series[0].LegendText = is3P3W ? "V AB" : "V A";
					cht.Series[1].LegendText = is3P3W ? "V BC" : "V B";
					cht.Series[2].LegendText = is3P3W ? "V CA" : "V C";
					cht.Series[0].IsVisibleInLegend = true;
					cht.Series[1].IsVisibleInLegend = true;
					cht.Series[2].IsVisibleInLegend = true;

					// The index runs on across segments so they sit side by side; points from an
					// invalid segment are empty, which leaves a gap, and samples missing from a
					// short phase array become 0.
					var index = 1;
					foreach (var item in data.VoltageRms)
					{
						for (var i = 0; i < item.Length; i++)
						{
							cht.Series[0].Points.Add(new DataPoint(index, item.PhaseA.ElementAtOrDefault(i)) { IsEmpty = !item.Validity });
							cht.Series[1].Points.Add(new DataPoint(index, item.PhaseB.ElementAtOrDefault(i)) { IsEmpty = !item.Validity });
							cht.Series[2].Points.Add(new DataPoint(index, item.PhaseC.ElementAtOrDefault(i)) { IsEmpty = !item.Validity });
							index++;
						}
					}

					// Shades the second segment: with lengths 10 and 20 the strip starts at 10 + 1
					// - 0.5 = 10.5 and is 20 wide, covering indices 11 to 30.
					var strip = new StripLine
					{
						BackColor = Color.FromArgb(235, 240, 247),
						TextAlignment = StringAlignment.Center,
						TextLineAlignment = StringAlignment.Far,
						TextOrientation = TextOrientation.Horizontal,
						IntervalOffset = data.VoltageRms[0].Length + 1 - 0.5,
						StripWidth = data.VoltageRms[1].Length
					};
					cht.ChartAreas[0].AxisX.StripLines.Add(strip);
				}
				else
				{
					// Without valid voltage the series are removed from the legend but enabled, so
					// a user filter cannot leave them switched off for the next event.
					cht.Series[0].IsVisibleInLegend = false;
					cht.Series[1].IsVisibleInLegend = false;
					cht.Series[2].IsVisibleInLegend = false;

					cht.Series[0].Enabled = true;
					cht.Series[1].Enabled = true;
					cht.Series[2].Enabled = true;
				}

				if (data.CurrentRms.Any(f => f.Validity))
				{
					cht.Series[3].IsVisibleInLegend = true;
					cht.Series[4].IsVisibleInLegend = true;
					cht.Series[5].IsVisibleInLegend = true;
					// The ZCT series appears in the legend only if some segment has valid ZCT
					// data, and each ZCT point is empty unless both its segment flags are valid.
					cht.Series[6].IsVisibleInLegend = data.CurrentRms.Any(f => f.ValidityOfZct);

					var index = 1;
					foreach (var item in data.CurrentRms)
					{
						for (var i = 0; i < item.Length; i++)
						{
							cht.Series[3].Points.Add(new DataPoint(index, item.PhaseA.ElementAtOrDefault(i)) { IsEmpty = !item.Validity });
							cht.Series[4].Points.Add(new DataPoint(index, item.PhaseB.ElementAtOrDefault(i)) { IsEmpty = !item.Validity });
							cht.Series[5].Points.Add(new DataPoint(index, item.PhaseC.ElementAtOrDefault(i)) { IsEmpty = !item.Validity });
							cht.Series[6].Points.Add(new DataPoint(index, item.PhaseZ.ElementAtOrDefault(i)) { IsEmpty = !item.Validity || !item.ValidityOfZct });
							index++;
						}
					}
				}
				else
				{
					cht.Series[3].IsVisibleInLegend = false;
					cht.Series[4].IsVisibleInLegend = false;
					cht.Series[5].IsVisibleInLegend = false;
					cht.Series[6].IsVisibleInLegend = false;

					cht.Series[3].Enabled = true;
					cht.Series[4].Enabled = true;
					cht.Series[5].Enabled = true;
					cht.Series[6].Enabled = true;
				}
			}
		}

		/// <summary>
		/// A series stays enabled only if its current legend text is selected in the menu, so
		/// renamed legends (AB/BC/CA, L1/L2/L3) must also be present in the menu.
		/// </summary>
		private static void FilterChart(Chart cht, ContextMenu<FilterCommand> cm)
		{
			foreach (var series in cht.Series)
				series.Enabled = cm.InnerControl.SelectedItems.Contains(series.LegendText);
		}

		/// <summary>
		/// Takes the absolute Y values of the voltage (primary) and current (secondary) series and
		/// the X values. With no points the peak is 0 and the time maximum defaults to 100.
		/// </summary>
		private static void AdjustChart(Chart cht, bool isRms)
		{
			var vList = cht.Series
				.Where(f => f.YAxisType == AxisType.Primary)
				.SelectMany(f => f.Points)
				.SelectMany(f => f.YValues)
				.Select(f => f > 0 ? f : -f).ToList();
			var iList = cht.Series
				.Where(f => f.YAxisType == AxisType.Secondary)
				.SelectMany(f => f.Points)
				.SelectMany(f => f.YValues)
				.Select(f => f > 0 ? f : -f).ToList();
			var tList = cht
				.Series.SelectMany(f => f.Points)
				.Select(f => f.XValue).ToList();

			var vMax = vList.Count <= 0
				? 0
				: vList.Max(f => f > 0 ? f : -f);

			var iMax = iList.Count <= 0
				? 0
				: iList.Max(f => f > 0 ? f : -f);

			var tMax = tList.Count <= 0
				? 100
				: tList.Max();

			// Sorting on "4 × scale below peak" puts the scales that cover the peak first, in
			// rising order, so the smallest covering scale wins; if none cover it, the largest
			// scale is taken. With scales 50, 100 and 200 and a peak of 230, 100 is chosen and the
			// axis spans 0 to 400 in steps of 100. The time step uses 10 steps, and defT uses 16
			// steps against the voltage peak.
			var scaleV = _ConstantsEvent.ScalesForEvent.OrderBy(f => f * 4 < vMax).ThenBy(f => f * 4 < vMax ? -f : f).FirstOrDefault();
			var scaleI = _ConstantsEvent.ScalesForEvent.OrderBy(f => f * 4 < iMax).ThenBy(f => f * 4 < iMax ? -f : f).FirstOrDefault();
			var minT = _ConstantsEvent.ScalesForEvent.OrderBy(f => f * 10 < tMax).ThenBy(f => f * 10 < tMax ? -f : f).FirstOrDefault();
			var defT = _ConstantsEvent.ScalesForEvent.OrderBy(f => f * 16 < vMax).ThenBy(f => f * 16 < vMax ? -f : f).FirstOrDefault();

			var area = cht.ChartAreas[0];
			area.AxisY.Maximum = scaleV * 4;
			// RMS values are magnitudes, so an RMS chart starts at zero; otherwise the axis is
			// symmetric around zero.
			area.AxisY.Minimum = isRms ? 0 : -scaleV * 4;
			area.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
			area.AxisY.Interval = scaleV;
			area.AxisY.LabelStyle.Interval = scaleV / 2;
			area.AxisY.MinorGrid.Interval = scaleV / 2;
			area.AxisY.MinorGrid.Enabled = true;

			area.AxisY2.Maximum = scaleI * 4;
			area.AxisY2.Minimum = isRms ? 0 : -scaleI * 4;
			area.AxisY2.IntervalAutoMode = IntervalAutoMode.FixedCount;
			area.AxisY2.Interval = scaleI;
			area.AxisY2.LabelStyle.Interval = scaleI / 2;
			area.AxisY2.MinorGrid.Interval = scaleI / 2;
			area.AxisY2.MinorGrid.Enabled = true;

			area.AxisX.MajorTickMark.Interval = minT;
			area.AxisX.MinorTickMark.Interval = minT / 5;
			area.AxisX.LabelStyle.Interval = minT;
			area.CursorY.Interval = defT;
			area.AxisY.ScaleView.SmallScrollMinSize = defT / 2;
		}

		/// <summary>
		/// Does nothing on a chart without titles; a blank text hides the title instead of showing
		/// an empty one.
		/// </summary>
		private static void UpdateChartTitle(Chart cht, string title)
		{
			if (!(cht.Titles.Count > 0)) return;

			if (string.IsNullOrWhiteSpace(title))
			{
				cht.Titles[0].Visible = false;
			}
			else
			{
				cht.Titles[0].Visible = true;
				cht.Titles[0].Text = title;
			}
		}

		/// <summary>
		/// Rebuilds the RMS filter menu from the series currently in the legend, preselecting the
		/// enabled ones. When no series is in the legend, every series is listed, and null is
		/// passed as the selection if none is enabled.
		/// </summary>
		private static void UpdateChartFilter(Chart cht, ContextMenu<FilterCommand> cm)
		{
			var visible = cht.Series.Where(f => f.IsVisibleInLegend).Select(f => f.LegendText).ToList();
			var selected = cht.Series.Where(f => f.IsVisibleInLegend && f.Enabled).Select(f => f.LegendText).ToList();
			if (visible.Count <= 0)
			{
				visible = cht.Series.Select(f => f.LegendText).ToList();
				if (selected.Count <= 0) selected = null;
			}
			cm.InnerControl.InitializeControls(1, visible, selected);
		}

		/// <summary>
		/// Date and time to the second, then a space and milliseconds, used for both the UTC and
		/// local strings in MakeTimeInfo.
		/// </summary>
		private const string FormatDateTime = "yyyy-MM-dd HH:mm:ss .fff";

		/// <summary>
		/// Applies the RMS option menu: markers are switched between circle and none, changing only
		/// series that differ.
		/// </summary>
		private void ApplyOptionRms()
		{
			var item = _cmOptionRms.InnerControl.SelectedItems;
			var pointText = UserChartOption.ShowMarker.ToDisplayString();
			var zoomXText = UserChartOption.ZoomX.ToDisplayString();
			var zoomYText = UserChartOption.ZoomY.ToDisplayString();

			// marker 표시
			var markerOption = item.Contains(pointText) ? MarkerStyle.Circle : MarkerStyle.None;
			foreach (var series in chtRms.Series)
			{
				if (series.MarkerStyle == markerOption) continue;
				series.MarkerStyle = markerOption;
			}

			// 줌 옵션
			if (!chtRms.ChartAreas.Any()) return;
			var area = chtRms.ChartAreas[0];
			var zoomX = item.Contains(zoomXText);
			var zoomY = item.Contains(zoomYText);

			// 커서는 ZOOM 표시가 있어야지만 동작하도록
			area.CursorX.IsUserSelectionEnabled = zoomX;
			// Turning X zoom off also undoes any existing X zoom so the full trend is visible
			// again.
			if (!zoomX)
			{
				if (area.AxisX.ScaleView.IsZoomed) area.AxisX.ScaleView.ZoomReset(0);
			}
			area.CursorY.IsUserSelectionEnabled = zoomY;
			// Y zoom off resets both the voltage and current axes, since ChtRms_AxisViewChanging
			// keeps them zoomed together.
			if (!zoomY)
			{
				if (area.AxisY.ScaleView.IsZoomed) area.AxisY.ScaleView.ZoomReset(0);
				if (area.AxisY2.ScaleView.IsZoomed) area.AxisY2.ScaleView.ZoomReset(0);
			}
		}
		/// <summary>
		/// Same as ApplyOptionRms for the transient chart, which has only a primary Y axis to
		/// reset.
		/// </summary>
		private void ApplyOptionTransient()
		{
			var item = _cmOptionTransient.InnerControl.SelectedItems;
			var pointText = UserChartOption.ShowMarker.ToDisplayString();
			var zoomXText = UserChartOption.ZoomX.ToDisplayString();
			var zoomYText = UserChartOption.ZoomY.ToDisplayString();

			// marker 표시
			var markerOption = item.Contains(pointText) ? MarkerStyle.Circle : MarkerStyle.None;
			foreach (var series in chtTransient.Series)
			{
				if (series.MarkerStyle == markerOption) continue;
				series.MarkerStyle = markerOption;
			}

			// 줌 옵션
			if (!chtTransient.ChartAreas.Any()) return;
			var area = chtTransient.ChartAreas[0];
			var zoomX = item.Contains(zoomXText);
			var zoomY = item.Contains(zoomYText);

			// 커서는 ZOOM 표시가 있어야지만 동작하도록
			area.CursorX.IsUserSelectionEnabled = zoomX;
			if (!zoomX)
			{
				if (area.AxisX.ScaleView.IsZoomed) area.AxisX.ScaleView.ZoomReset(0);
			}
			area.CursorY.IsUserSelectionEnabled = zoomY;
			if (!zoomY)
			{
				if (area.AxisY.ScaleView.IsZoomed) area.AxisY.ScaleView.ZoomReset(0);
			}
		}

		/// <summary>
		/// The transient chart hides its legend and spans X indices 0 to 256 until
		/// FillChartTransient sets the maximum from the sample count.
		/// </summary>
		private static void InitializeChartTransient(Chart cht)
		{
			cht.Legends[0].CellColumns.Clear();
			cht.Legends[0].Enabled = false;
			foreach (var area in cht.ChartAreas)
			{
				area.AxisX.Minimum = 0.0;
				area.AxisX.Maximum = 256;
				area.AxisX.LineColor = Color.Gray;
				area.AxisX.MajorTickMark.Interval = 10;
				area.AxisX.MajorTickMark.Size = 0.5F;
				area.AxisX.MajorTickMark.LineColor = Color.Gray;
				area.AxisX.MajorGrid.Interval = 10;
				area.AxisX.MajorGrid.LineColor = Color.Silver;
				area.AxisX.MinorGrid.Enabled = false;
				area.AxisX.LabelStyle.IntervalOffset = 0;
				area.AxisX.LabelStyle.Interval = 4;
				area.AxisX.LabelStyle.IsStaggered = false;
				area.AxisX.LabelAutoFitMaxFontSize = 8;
				area.AxisX.StripLines.Clear();

				area.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
				area.AxisY.LineColor = Color.Gray;
				area.AxisY.LabelAutoFitMaxFontSize = 8;
				area.AxisY.LabelAutoFitMinFontSize = 8;
				area.AxisY.MajorTickMark.Size = 0.5F;
				area.AxisY.MajorTickMark.LineColor = Color.Gray;
				area.AxisY.MajorGrid.LineColor = Color.Silver;
				area.AxisY.MinorGrid.Enabled = false;
				area.AxisY.MinorGrid.LineColor = Color.Gainsboro;

				area.CursorX.Interval = 4;
				area.CursorX.IntervalOffset = 4.0;
				area.CursorX.IsUserSelectionEnabled = true;
				area.CursorY.Interval = 1;
				area.CursorY.IsUserSelectionEnabled = true;
			}

			for (int i = 0; i < cht.Series.Count; i++)
			{
				var color = _ConstantsEvent.ColorListAll[i % _ConstantsEvent.ColorListAll.Length];
				var item = cht.Series[i];
				item.BorderWidth = 2;
				item.Color = color;
				item.LegendText = item.Name;
				item.MarkerStyle = MarkerStyle.Circle;
				item.MarkerBorderWidth = 1;
				item.MarkerSize = 5;
				item.MarkerBorderColor = color.Darken(40);
				item.MarkerColor = color;
			}
		}

		/// <summary>
		/// Only the voltage waveform goes into series 0; the remaining series stay empty. The whole
		/// chart area is hidden when there is no valid transient data.
		/// </summary>
		private void FillChartTransient(Chart cht, StuffEventTransient data)
		{
			foreach (var series in cht.Series)
				series.Points.Clear();
			cht.ChartAreas[0].AxisX.StripLines.Clear();
			cht.Tag = data;

			// 닫혀있는 경우 리셋 하면 리셋할 때 마다 오른쪽 스크롤 바가 생김
			if (cht.ChartAreas[0].AxisX.ScaleView.IsZoomed) cht.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
			if (cht.ChartAreas[0].AxisY.ScaleView.IsZoomed) cht.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);

			if (null == data || !data.TrendTransientValidity || null == data.VoltageTransient || !data.VoltageTransient.Any())
			{
				cht.ChartAreas[0].Visible = false;
				foreach (var series in cht.Series)
					series.IsVisibleInLegend = false;
			}
			else
			{
				cht.ChartAreas[0].Visible = true;
				cht.ChartAreas[0].AxisX.Maximum = data.VoltageTransient.Count;
				// X is the sample index and Y the raw sample times ScaleFactor; 256 samples give X
				// from 0 to 255 and an axis maximum of 256.
				for (int i = 0; i < data.VoltageTransient.Count; i++)
					cht.Series[0].Points.Add(new DataPoint(i, data.ScaleFactor * (data.VoltageTransient.ElementAtOrDefault(i))));
			}
		}

		/// <summary>
		/// Chooses scales as in AdjustChart, but the Y labels and minor grid use the full step, and
		/// there is no current axis to adjust.
		/// </summary>
		private static void AdjustChartTransient(Chart cht, bool isRms)
		{
			var vList = cht.Series
				.Where(f => f.YAxisType == AxisType.Primary)
				.SelectMany(f => f.Points)
				.SelectMany(f => f.YValues).Select(f => f > 0 ? f : -f).ToList();
			var tList = cht.Series.SelectMany(f => f.Points).Select(f => f.XValue).ToList();

			var vMax = vList.Count <= 0
				? 0
				: vList.Max(f => f > 0 ? f : -f);
			var tMax = tList.Count <= 0
				? 100
				: tList.Max();

			var minT = _ConstantsEvent.ScalesForEvent.OrderBy(f => f * 10 < tMax).ThenBy(f => f * 10 < tMax ? -f : f).FirstOrDefault();
			var scaleV = _ConstantsEvent.ScalesForEvent.OrderBy(f => f * 4 < vMax).ThenBy(f => f * 4 < vMax ? -f : f).FirstOrDefault();
			var defT = _ConstantsEvent.ScalesForEvent.OrderBy(f => f * 16 < vMax).ThenBy(f => f * 16 < vMax ? -f : f).FirstOrDefault();

			var area = cht.ChartAreas[0];
			area.AxisY.Maximum = 4 * scaleV;
			area.AxisY.Minimum = isRms ? 0 : -4 * scaleV;
			area.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
			area.AxisY.Interval = scaleV;
			area.AxisY.LabelStyle.Interval = scaleV;
			area.AxisY.MinorGrid.Interval = scaleV;
			area.AxisY.MinorGrid.Enabled = true;

			area.AxisX.MajorTickMark.Interval = minT;
			area.AxisX.MinorTickMark.Interval = minT / 5;
			area.AxisX.LabelStyle.Interval = minT;
			area.CursorY.Interval = defT;
			area.AxisY.ScaleView.SmallScrollMinSize = defT / 2;
		}

		/// <summary>
		/// The X axis is logarithmic in seconds from 0.01 to 144. Each custom label is placed at
		/// log10 of its time with a one-decade span on each side, a vertical line marks 0.02 s, and
		/// the band from 100 s up to 144 s is shaded.
		/// </summary>
		private void InitializePQCurve(Chart cht)
		{
			cht.Legends[0].CellColumns.Clear();

			var listTime = new double[] { SINGULARITY_DURATION, 0.1, 1, 10, 100 };

			foreach (var area in cht.ChartAreas)
			{
				area.AxisX.IsLogarithmic = true;
				area.AxisX.LabelAutoFitMaxFontSize = 8;
				area.AxisX.LabelStyle.Interval = 1;
				area.AxisX.LabelStyle.IsStaggered = false;
				area.AxisX.LineColor = Color.DimGray;
				area.AxisX.Minimum = MINIMUM_DURATION;
				area.AxisX.MajorGrid.LineColor = Color.Silver;
				area.AxisX.MajorTickMark.LineColor = Color.White;
				area.AxisX.MajorTickMark.Size = 0.5F;
				area.AxisX.Maximum = MAXIMUM_DURATION_UPPER;
				area.AxisX.MinorGrid.Enabled = true;
				area.AxisX.MinorGrid.Interval = 1;
				area.AxisX.MinorGrid.LineColor = Color.Gainsboro;
				area.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
				area.AxisX.StripLines.Clear();
				area.AxisX.StripLines.Add(new StripLine()
				{
					BorderColor = Color.Silver,
					IntervalOffset = Math.Log10(SINGULARITY_DURATION)
				});
				area.AxisX.StripLines.Add(new StripLine()
				{
					BorderColor = Color.Transparent,
					BackColor = Color.FromArgb(64, Color.Silver),
					IntervalOffset = Math.Log10(100),
					StripWidth = Math.Log10(MAXIMUM_DURATION_UPPER) - Math.Log10(100),
				});
				foreach (var time in listTime)
				{
					var value = Math.Log10(time);
					area.AxisX.CustomLabels.Add(value - 1, value + 1, time.ToString());
				}

				area.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
				area.AxisY.LabelAutoFitMaxFontSize = 8;
				area.AxisY.LineColor = Color.DimGray;
				area.AxisY.Minimum = 0;
				area.AxisY.MajorGrid.LineColor = Color.Silver;
				area.AxisY.MajorTickMark.LineColor = Color.White;
				area.AxisY.MajorTickMark.Size = 0.5F;
				area.AxisY.Maximum = MAXIMUM_PERCENT_UNDER;
				area.AxisY.MinorGrid.Interval = 10;
				area.AxisY.MinorGrid.Enabled = true;
				area.AxisY.MinorGrid.LineColor = Color.Gainsboro;
				area.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;

				area.CursorX.IsUserSelectionEnabled = false;
				area.CursorY.IsUserSelectionEnabled = false;
			}

			// Each series starts with one point at the minimum duration and zero percent.
			foreach (var series in cht.Series)
				series.Points.AddXY(MINIMUM_DURATION, 0);
		}

		/// <summary>
		/// Sets up the event-source minimap beside the grid: rows are keyed by the source of their
		/// tagged event, and rows without an event give a null key.
		/// </summary>
		private void InitializeVScroll(DataGridView dv, UserVScroll mm)
		{
			var listEvent = Enum.GetValues(typeof(EventSource)).OfType<EventSource?>().ToList();
			_bizVScroll = new BizVScroll<EventSource?>(listEvent);
			_bizVScroll.MakeKey = row =>
			{
				if (!(row.Tag is StuffEvent ee)) return null;
				return ee.EventSource;
			};

			var vScroll = dv.Controls.OfType<VScrollBar>().FirstOrDefault();
			if (vScroll != null)
				vScroll.VisibleChanged += (ss, ee) => mm.Visible = vScroll.Visible;
			// Each grid paint calls UpdateFrom to refresh the minimap, and a minimap selection
			// calls UpdateTo with the chosen index; the mouse wheel over the minimap moves focus
			// to the grid.
			dv.Paint += (ss, ee) => _bizVScroll.UpdateFrom(mm, dv);
			mm.SelectionChanged += (ss, ee) => _bizVScroll.UpdateTo(mm, dv, ee.Index);
			mm.MouseWheel += (ss, ee) => dv.Focus();
		}

		/// <summary>
		/// Only the three PQ curve sources map to a curve type; any other event, or none, collapses
		/// the PQ panel and leaves the chart as it was.
		/// </summary>
		private void FillPQCurve(Chart cht, StuffEvent target)
		{
			PQCurveType? type = null;
			EventSource? source = null;
			if (target != null)
			{
				source = target.EventSource;
				switch (target.EventSource)
				{
					case EventSource.PQCurveF47: type = PQCurveType.SEMI_F47; break;
					case EventSource.PQCurveItic: type = PQCurveType.ITIC; break;
					case EventSource.PQCurveIec: type = PQCurveType.IEC_61000_Class3; break;
				}
			}

			scSub.Panel2Collapsed = !type.HasValue;

			if (!type.HasValue || !source.HasValue)
				return;

			var setup = _pqCurveSetup.FirstOrDefault(f => f.CurveType == type.Value);
			// All cached events of the same source in the End state are plotted, not just the
			// selected one, so earlier events appear next to the latest one.
			var list = _lastEvents.Where(f => f.EventSource == source.Value).Where(f => f.EventState == EventState.End).ToList();

			FillPQCurveLine(cht, setup);
			FillPQCurvePoint(cht, list);
			DrawSplitLine(cht, target as StuffEventPQCurveEnd);
		}

		/// <summary>
		/// Rebuilds the under and over step lines from the setup. Thresholds are in tenths of a
		/// percent and delays in milliseconds: a threshold of 700 with a delay of 500 plots at 0.5
		/// s and 70 %. A delay of zero or less becomes 0.01 s for the first point after reversal
		/// and 144 s for the others.
		/// </summary>
		private void FillPQCurveLine(Chart cht, StuffPQCurveSetup setup)
		{
			cht.Series[0].Points.Clear();
			cht.Series[1].Points.Clear();
			cht.Series[0].Points.AddXY(MINIMUM_DURATION, 0);

			if (null == setup) return;

			if (setup.ListUnder != null && setup.ListUnder.Any())
			{
				var lowers = setup.ListUnder.Reverse().ToList();
				foreach (var item in lowers)
				{
					var duration = item.Threshold / 10.0;
					var delayTime = item.DelayTime / 1000.0;
					if (delayTime <= 0) delayTime = (item == lowers[0]) ? MINIMUM_DURATION : MAXIMUM_DURATION_UPPER;

					cht.Series[0].Points.AddXY(delayTime, duration);
				}
			}
			if (setup.ListOver != null && setup.ListOver.Any())
			{
				// A curve with an over-voltage part needs the Y axis to reach 250 %; otherwise it
				// stays at 100 %.
				cht.ChartAreas[0].AxisY.Maximum = MAXIMUM_PERCENT_OVER;
				var uppers = setup.ListOver.Reverse().ToList();
				foreach (var item in uppers)
				{
					var duration = item.Threshold / 10.0;
					var delayTime = item.DelayTime / 1000.0;
					if (delayTime <= 0) delayTime = (item == uppers[0]) ? MINIMUM_DURATION : MAXIMUM_DURATION_UPPER;

					cht.Series[1].Points.AddXY(delayTime, duration);
				}
			}
			else
			{
				cht.ChartAreas[0].AxisY.Maximum = MAXIMUM_PERCENT_UNDER;
			}
		}

		/// <summary>
		/// Only End events are plotted. The first item of the list goes into the "Latest" series
		/// and all later ones into "Previous"; each point carries its event so ChtCurve_MouseClick
		/// can select the matching row.
		/// </summary>
		private void FillPQCurvePoint(Chart cht, List<StuffEvent> data)
		{
			cht.Series[2].Points.Clear();
			cht.Series[3].Points.Clear();

			if (data == null || !data.Any()) return;

			var items = data.OfType<StuffEventPQCurveEnd>().ToList();

			var isPrev = true;
			foreach (var item in items)
			{
				var duration = item.Duration / 1000.0;
				// Durations are in milliseconds and capped at 120 s so long events still fall
				// inside the axis, below the shaded band.
				if (duration > MAXIMUM_DURATION_MIDDLE) duration = MAXIMUM_DURATION_MIDDLE;

				var percent = item.VoltageResidualPercent;
				if (isPrev)
				{
					isPrev = false;
					cht.Series[3].Points.Add(new DataPoint(duration, percent) { Tag = item });
				}
				else
				{
					cht.Series[2].Points.Add(new DataPoint(duration, percent) { Tag = item });
				}
			}
		}

		/// <summary>
		/// Marks the selected event with a red crosshair made of one X and one Y strip line, found
		/// by their CrossHair tag and reused when present; a null event removes both.
		/// </summary>
		private void DrawSplitLine(Chart cht, StuffEventPQCurveEnd setup)
		{
			var area = cht.ChartAreas[0];

			if (setup == null)
			{
				var crossX = area.AxisX.StripLines.OfType<StripLine>().FirstOrDefault(f => Equals(f.Tag, CrossHair));
				if (crossX != null)
					area.AxisX.StripLines.Remove(crossX);

				var crossY = area.AxisY.StripLines.OfType<StripLine>().FirstOrDefault(f => Equals(f.Tag, CrossHair));
				if (crossY != null)
					area.AxisY.StripLines.Remove(crossY);
			}
			else
			{
				var duration = setup.Duration / 1000.0;
				if (duration > MAXIMUM_DURATION_MIDDLE) duration = MAXIMUM_DURATION_MIDDLE;

				var crossX = area.AxisX.StripLines.OfType<StripLine>().FirstOrDefault(f => Equals(f.Tag, CrossHair));
				// The X axis is logarithmic, so the offset is log10 of the seconds: 0.5 s gives
				// about -0.301.
				if (crossX != null) crossX.IntervalOffset = Math.Log10(duration);
				else area.AxisX.StripLines.Add(new StripLine()
				{
					BorderColor = Color.Red,
					IntervalOffset = Math.Log10(duration),
					Tag = CrossHair,
				});

				var crossY = area.AxisY.StripLines.OfType<StripLine>().FirstOrDefault(f => Equals(f.Tag, CrossHair));
				if (crossY != null) crossY.IntervalOffset = setup.VoltageResidualPercent;
				else area.AxisY.StripLines.Add(new StripLine()
				{
					BorderColor = Color.Red,
					IntervalOffset = setup.VoltageResidualPercent,
					Tag = CrossHair,
				});
			}
		}

		/// <summary>
		/// The converter gives the offset in minutes, and 0 when there is no converter; an offset
		/// of 540 puts the local time 9 hours after UTC. The cell shows local time and the tooltip
		/// lists UTC, local time and the offset on three lines.
		/// </summary>
		private static void MakeTimeInfo(DateTime utc, ITimeConverter conv, out string value, out string tooltip)
		{
			var offset = conv != null ? conv.GetTimeOffset(utc) : 0;
			var strUtc = utc.ToString(FormatDateTime);
			var strLocal = utc.AddMinutes(offset).ToString(FormatDateTime);

			value = strLocal;
			tooltip = $"{strUtc} (UTC)\r\n{strLocal} (Local Time)\r\n{offset} [min] (Time Offset)";
		}

		private void UbReset_Click(object sender, EventArgs e)
		{
			RefreshMany();
		}

		/// <summary>
		/// Removes the control only when its parent is a Panel; in any other parent the click does
		/// nothing.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e)
		{
			lock (_syncObject)
			{
				if (!(this.Parent is Panel parent)) return;

				parent.Controls.Remove(this);
				base.Dispose();
			}
		}

		/// <summary>
		/// Each drop-down menu opens with its right edge lined up with the button's right edge, one
		/// pixel below the button.
		/// </summary>
		private void UbFilterRms_Click(object sender, EventArgs e)
		{
			var button = ubFilterRms;
			_cmFilterRmsPhase.Show(button, button.Width - _cmFilterRmsPhase.InnerControl.Width, button.Height + 1);
		}

		private void UbFilterSource_Click(object sender, EventArgs e)
		{
			var button = ubFilterSource;
			_cmFilterEventSource.Show(button, button.Width - _cmFilterEventSource.InnerControl.Width, button.Height + 1);
		}

		private void UbFilterType_Click(object sender, EventArgs e)
		{
			var button = ubFilterType;
			_cmFilterEventType.Show(button, button.Width - _cmFilterEventType.InnerControl.Width, button.Height + 1);
		}

		private void UbFilterState_Click(object sender, EventArgs e)
		{
			var button = ubFilterState;
			_cmFilterEventState.Show(button, button.Width - _cmFilterEventState.InnerControl.Width, button.Height + 1);
		}

		/// <summary>
		/// The raw-data popup is created once and then reused; its Shown and FormClosing handlers
		/// keep the button's checked state in line with the popup. Equal minimum and maximum widths
		/// allow only vertical resizing.
		/// </summary>
		private void UsDetailRms_Click(object sender, EventArgs e)
		{
			if (_detailRms == null || _detailRms.IsDisposed)
			{
				var panel = new PanelViewRaw();
				panel.Fill(chtRms.Tag as StuffEvent, null);

				_detailRms = new FormPopupBoxMini(true) { Ctrl = panel };
				_detailRms.MinimumSize = _detailRms.Size;
				_detailRms.MaximumSize = new Size(_detailRms.Width, 65535);
				_detailRms.Shown += (ss, ee) => { usDetailRms.Checked = true; };
				_detailRms.FormClosing += (ss, ee) => { usDetailRms.Checked = false; };

				var x = usDetailRms.Width - _detailRms.Width;
				var y = usDetailRms.Height + 1;
				_detailRms.StartPosition = FormStartPosition.Manual;
				// Placed just under the button and right-aligned with it, in screen coordinates.
				_detailRms.Location = usDetailRms.PointToScreen(new Point(x, y));
				_detailRms.Show(this);
			}
			else
			{
				_detailRms.Focus();
			}
		}

		private void UsOptionDisplay_Click(object sender, EventArgs e)
		{
			var button = usOptionRms;
			_cmOptionRms.Show(button, button.Width - _cmOptionRms.InnerControl.Width, button.Height + 1);
		}

		private void UbOptionTransient_Click(object sender, EventArgs e)
		{
			var button = ubOptionTransient;
			_cmOptionTransient.Show(button, button.Width - _cmOptionTransient.InnerControl.Width, button.Height + 1);
		}

		/// <summary>
		/// Auto polling and the manual Refresh panel are mutually exclusive, the same rule the
		/// constructor applies.
		/// </summary>
		private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
		{
			timUpdate.Enabled = cbAutoRefresh.Checked;
			pAuto.Enabled = !cbAutoRefresh.Checked;
		}

		private void CbSupplementary_CheckedChanged(object sender, EventArgs e)
		{
			colDetail2.Visible = cbSupplementary.Checked;
		}

		/// <summary>
		/// A tick on a disposed control stops the timer instead of polling.
		/// </summary>
		private void TimUpdate_Tick(object sender, EventArgs e)
		{
			if (this.IsDisposed)
				timUpdate.Enabled = false;
			else
				RefreshMany();
		}

		/// <summary>
		/// Ignored while the grid is disabled, which FillSpread and FilterSpread use to suppress
		/// redraws during their own row changes.
		/// </summary>
		private void DvManaged_SelectionChanged(object sender, EventArgs e)
		{
			if (!dvEvent.Enabled) return;

			// Anything other than exactly one selected row clears all three charts and the
			// raw-data popup.
			if (dvEvent.SelectedRows.Count != 1)
			{
				FillPQCurve(chtCurve, null);
				UpdateChartTitle(chtCurve, null);

				FillChart(chtRms, null);
				AdjustChart(chtRms, true);
				UpdateChartTitle(chtRms, null);

				scChart.Panel1Collapsed = false;
				scChart.Panel2Collapsed = true;

				FillChartTransient(chtTransient, null);
				AdjustChartTransient(chtTransient, false);
				UpdateChartTitle(chtTransient, null);

				if (_detailRms != null && !_detailRms.IsDisposed)
					_detailRms.RunIf<PanelViewRaw>(f => f.Fill(null, null));
			}
			else
			{
				var row = dvEvent.SelectedRows[0];
				var data = row.Tag as StuffEvent;
				// A transient event swaps in the cycle chart and closes the raw-data popup, which
				// shows only RMS data.
				if (data is StuffEventTransient transient)
				{
					scChart.Panel2Collapsed = false;
					scChart.Panel1Collapsed = true;

					FillChartTransient(chtTransient, transient);
					AdjustChartTransient(chtTransient, false);
					UpdateChartTitle(chtTransient, row.Cells[colDate.Index].Value as string);

					if (_detailRms != null && !_detailRms.IsDisposed)
						_detailRms.Close();
				}
				else
				{
					scChart.Panel1Collapsed = false;
					scChart.Panel2Collapsed = true;

					FillPQCurve(chtCurve, data);
					UpdateChartTitle(chtCurve, data.EventSource.ToDisplayString());

					FillChart(chtRms, data);
					AdjustChart(chtRms, true);
					UpdateChartTitle(chtRms, row.Cells[colDate.Index].Value as string);

					if (_detailRms != null && !_detailRms.IsDisposed)
						_detailRms.RunIf<PanelViewRaw>(f => f.Fill(data, null));
				}
			}

			// Legend visibility may have changed in FillChart, so the RMS series filter is rebuilt
			// after every selection change.
			UpdateChartFilter(chtRms, _cmFilterRmsPhase);
		}

		/// <summary>
		/// Clicking a PQ curve point selects the grid row bound to that same event object and
		/// scrolls it into view.
		/// </summary>
		private void ChtCurve_MouseClick(object sender, MouseEventArgs e)
		{
			var hit = chtCurve.HitTest(e.X, e.Y);
			if (hit.ChartElementType != ChartElementType.DataPoint) return;
			if (!(hit.Object is DataPoint point)) return;
			if (!(point.Tag is StuffEventPQCurveEnd target)) return;

			foreach (DataGridViewRow row in dvEvent.Rows)
				row.Selected = row.Tag == target;

			if (dvEvent.SelectedRows.Count > 0)
			{
				try
				{
					dvEvent.CurrentCell = dvEvent.SelectedRows[0].Cells[0];
					dvEvent.FirstDisplayedScrollingRowIndex = dvEvent.SelectedRows[0].Index;
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// A zoom reset on either Y axis also resets the other, keeping voltage and current zoom in
		/// step.
		/// </summary>
		private void ChtRms_AxisScrollBarClicked(object sender, ScrollBarEventArgs e)
		{
			if (!(sender is Chart cht)) return;
			if (!cht.ChartAreas.Any()) return;

			var area = cht.ChartAreas[0];
			if (e.ButtonType != ScrollBarButtonType.ZoomReset) return;

			if (e.Axis == area.AxisY) area.AxisY2.ScaleView.ZoomReset();
			if (e.Axis == area.AxisY2) area.AxisY.ScaleView.ZoomReset();
		}

		/// <summary>
		/// Zooming one Y axis zooms the other in proportion to their maxima: with Y up to 400 and
		/// Y2 up to 20 the ratio is 0.05, so Y 100–200 gives Y2 5–10. A zero maximum yields an
		/// infinite or NaN ratio and the mirror is skipped.
		/// </summary>
		private void ChtRms_AxisViewChanging(object sender, ViewEventArgs e)
		{
			if (!(sender is Chart cht)) return;
			if (!cht.ChartAreas.Any()) return;

			var area = cht.ChartAreas[0];
			if (e.Axis == area.AxisY)
			{
				var ratio = 1.0 * area.AxisY2.Maximum / area.AxisY.Maximum;
				if (double.IsInfinity(ratio) || double.IsNaN(ratio)) return;

				cht.ChartAreas[0].AxisY2.ScaleView.Zoom(e.NewPosition * ratio, (e.NewPosition + e.NewSize) * ratio);
			}
			else if (e.Axis == area.AxisY2)
			{
				var ratio = 1.0 * area.AxisY.Maximum / area.AxisY2.Maximum;
				if (double.IsInfinity(ratio) || double.IsNaN(ratio)) return;

				cht.ChartAreas[0].AxisY.ScaleView.Zoom(e.NewPosition * ratio, (e.NewPosition + e.NewSize) * ratio);
			}
		}

		/// <summary>
		/// Orders results by IP address in FillSpread.
		/// </summary>
		private static readonly ComparerIPAddress _comparer = new ComparerIPAddress();

		/// <summary>
		/// Replaced on every RefreshMany and cancelled by AssignMany, OnHandleDestroyed and the
		/// next refresh.
		/// </summary>
		private CancellationTokenSource _cts;
		private FormPopupBoxMini _detailRms;
		private LanvoNix.View.Common.BizVScroll<EventSource?> _bizVScroll;
		/// <summary>
		/// Guards _lastEvents and _pqCurveSetup between GetLambda and the UI-thread methods that
		/// reset them.
		/// </summary>
		private readonly object _syncObject = new Object();
		private int _count = 0;
		private bool _isUserDisposable;
		/// <summary>
		/// Set by RenewControl after an event clear; GetLambda starts a new cache while it is set
		/// and FillSpread clears it.
		/// </summary>
		private bool _needToRefresh = false;
		private string _ipSelected = null;
		/// <summary>
		/// Event cache for the selected meter; the first item is the front of the newest batch and
		/// supplies the index for the next poll.
		/// </summary>
		private List<StuffEvent> _lastEvents = new List<StuffEvent>();

		private readonly ContextMenu<FilterCommand> _cmFilterRmsPhase = new ContextMenu<FilterCommand>();
		private readonly ContextMenu<FilterCommand> _cmFilterEventSource = new ContextMenu<FilterCommand>();
		private readonly ContextMenu<FilterCommand> _cmFilterEventType = new ContextMenu<FilterCommand>();
		private readonly ContextMenu<FilterCommand> _cmFilterEventState = new ContextMenu<FilterCommand>();
		/// <summary>
		/// Option menus for markers and X/Y zoom on the RMS and transient charts.
		/// </summary>
		private readonly ContextMenu<FilterCommon> _cmOptionRms = new ContextMenu<FilterCommon>();
		private readonly ContextMenu<FilterCommon> _cmOptionTransient = new ContextMenu<FilterCommon>();

		// 한 번 만들어두면 잘 안변하므로 계속 불러올 필요는 없다
		private List<StuffPQCurveSetup> _pqCurveSetup = null;

		#endregion

		#region Value & Check

		/// <summary>
		/// Durations are in seconds on the logarithmic PQ axis: 0.01 is the axis minimum, 120 the
		/// cap for plotted events and 144 the axis maximum.
		/// </summary>
		private const double SINGULARITY_DURATION = 0.02;
		private const double MINIMUM_DURATION = 0.01;
		private const double MAXIMUM_DURATION_LOWER = 100;
		private const double MAXIMUM_DURATION_MIDDLE = 120;
		private const double MAXIMUM_DURATION_UPPER = 144;
		/// <summary>
		/// Percent limits for the PQ Y axis without and with an over-voltage curve.
		/// </summary>
		private const double MAXIMUM_PERCENT_UNDER = 100;
		private const double MAXIMUM_PERCENT_OVER = 250;
		/// <summary>
		/// Tag that identifies the crosshair strip lines in DrawSplitLine.
		/// </summary>
		private const string CrossHair = "CrossHair";
		private const int CHART_START_INDEX = 1;
		private const double CHART_OFFSET = 0.5;

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Holds the timer, so Dispose(bool) releases it with this container.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Series order matters to the code: chtRms has V A, V B, V C on the primary axis and I A,
		/// I B, I C, I ZCT on the secondary axis at indices 0 to 6, and chtCurve has under, over,
		/// previous and latest at indices 0 to 3.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			var headerStyle = new DataGridViewCellStyle();
			var chartAreaRms = new ChartArea();
			var legendRms = new Legend();
			var seriesRmsVA = new Series();
			var seriesRmsVB = new Series();
			var seriesRmsVC = new Series();
			var seriesRmsIA = new Series();
			var seriesRmsIB = new Series();
			var seriesRmsIC = new Series();
			var seriesRmsIZct = new Series();
			var titleRms = new Title();
			var chartAreaCurve = new ChartArea();
			var legendCurve = new Legend();
			var seriesCurveUnder = new Series();
			var seriesCurveOver = new Series();
			var seriesCurvePrevious = new Series();
			var seriesCurveLatest = new Series();
			var titleCurve = new Title();
			var chartAreaTransient = new ChartArea();
			var legendTransient = new Legend();
			var seriesTransientVA = new Series();
			var seriesTransientVB = new Series();
			var seriesTransientVC = new Series();
			var seriesTransientIA = new Series();
			var seriesTransientIB = new Series();
			var seriesTransientIC = new Series();
			var seriesTransientIZct = new Series();
			var titleTransient = new Title();
			dvEvent = new DataGridView();
			colIndex = new DataGridViewTextBoxColumn();
			colID = new DataGridViewTextBoxColumn();
			colSource = new DataGridViewTextBoxColumn();
			colTypeA = new DataGridViewTextBoxColumn();
			colState = new DataGridViewTextBoxColumn();
			colDate = new DataGridViewTextBoxColumn();
			colDetail = new DataGridViewTextBoxColumn();
			colDetail2 = new DataGridViewTextBoxColumn();
			colTrend = new DataGridViewTextBoxColumn();
			scMain = new SplitContainer();
			panel2 = new Panel();
			mmEvent = new UserVScroll();
			ubFilterState = new UserButtonDrop();
			ubFilterType = new UserButtonDrop();
			ubFilterSource = new UserButtonDrop();
			usTitle = new UserGroupLabel();
			scChart = new SplitContainer();
			scSub = new SplitContainer();
			panel1 = new Panel();
			usOptionRms = new UserButtonDrop();
			usDetailRms = new UserButtonDrop();
			ubFilterRms = new UserButtonDrop();
			chtRms = new Chart();
			userGroupLabel1 = new UserGroupLabel();
			panel3 = new Panel();
			chtCurve = new Chart();
			usTitlePQCurve = new UserGroupLabel();
			panel4 = new Panel();
			ubOptionTransient = new UserButtonDrop();
			chtTransient = new Chart();
			usTitleTransient = new UserGroupLabel();
			timUpdate = new System.Windows.Forms.Timer(components);
			cbSupplementary = new CheckBox();
			usCurrIPAddr = new UserTextBox();
			userShape3 = new UserShape();
			ubClose = new UserButtonExit();
			usRight = new UserSideDock();
			usLeft = new UserSideDock();
			usTop = new UserMenuTitle();
			pBottom = new UserPanelTrail();
			cbAutoRefresh = new CheckBox();
			pAuto = new Panel();
			userLoading = new UserLoading();
			ubReset = new UserButtonTrail();
			usBottom = new UserShape();
			((ISupportInitialize)dvEvent).BeginInit();
			((ISupportInitialize)scMain).BeginInit();
			scMain.Panel1.SuspendLayout();
			scMain.Panel2.SuspendLayout();
			scMain.SuspendLayout();
			panel2.SuspendLayout();
			((ISupportInitialize)scChart).BeginInit();
			scChart.Panel1.SuspendLayout();
			scChart.Panel2.SuspendLayout();
			scChart.SuspendLayout();
			((ISupportInitialize)scSub).BeginInit();
			scSub.Panel1.SuspendLayout();
			scSub.Panel2.SuspendLayout();
			scSub.SuspendLayout();
			panel1.SuspendLayout();
			((ISupportInitialize)chtRms).BeginInit();
			panel3.SuspendLayout();
			((ISupportInitialize)chtCurve).BeginInit();
			panel4.SuspendLayout();
			((ISupportInitialize)chtTransient).BeginInit();
			pBottom.SuspendLayout();
			pAuto.SuspendLayout();
			SuspendLayout();
			// 
			// dvEvent
			// 
			dvEvent.AllowUserToAddRows = false;
			dvEvent.AllowUserToDeleteRows = false;
			dvEvent.AllowUserToResizeColumns = false;
			dvEvent.AllowUserToResizeRows = false;
			dvEvent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dvEvent.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			dvEvent.BackgroundColor = Color.FromArgb(235, 240, 247);
			dvEvent.BorderStyle = BorderStyle.None;
			dvEvent.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			headerStyle.BackColor = Color.FromArgb(214, 223, 236);
			headerStyle.Font = new Font("Segoe UI", 9F);
			headerStyle.ForeColor = Color.Black;
			headerStyle.SelectionBackColor = Color.FromArgb(214, 223, 236);
			headerStyle.SelectionForeColor = Color.Black;
			headerStyle.WrapMode = DataGridViewTriState.True;
			dvEvent.ColumnHeadersDefaultCellStyle = headerStyle;
			dvEvent.ColumnHeadersHeight = 35;
			dvEvent.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dvEvent.Columns.AddRange(new DataGridViewColumn[] { colIndex, colID, colSource, colTypeA, colState, colDate, colDetail, colDetail2, colTrend });
			dvEvent.EnableHeadersVisualStyles = false;
			dvEvent.GridColor = Color.FromArgb(235, 240, 247);
			dvEvent.Location = new Point(9, 33);
			dvEvent.Name = "dvEvent";
			dvEvent.ReadOnly = true;
			dvEvent.RowHeadersVisible = false;
			dvEvent.RowHeadersWidth = 35;
			dvEvent.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dvEvent.RowTemplate.Height = 25;
			dvEvent.RowTemplate.Resizable = DataGridViewTriState.False;
			dvEvent.ScrollBars = ScrollBars.Vertical;
			dvEvent.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dvEvent.Size = new Size(808, 158);
			dvEvent.TabIndex = 4;
			dvEvent.TabStop = false;
			dvEvent.SelectionChanged += DvManaged_SelectionChanged;
			// 
			// colIndex
			// 
			colIndex.HeaderText = "Index";
			colIndex.Name = "colIndex";
			colIndex.ReadOnly = true;
			colIndex.Resizable = DataGridViewTriState.False;
			colIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
			colIndex.Width = 45;
			// 
			// colID
			// 
			colID.HeaderText = "ID";
			colID.Name = "colID";
			colID.ReadOnly = true;
			colID.Resizable = DataGridViewTriState.False;
			colID.SortMode = DataGridViewColumnSortMode.NotSortable;
			colID.Width = 45;
			// 
			// colSource
			// 
			colSource.HeaderText = "Source";
			colSource.Name = "colSource";
			colSource.ReadOnly = true;
			colSource.Resizable = DataGridViewTriState.False;
			colSource.SortMode = DataGridViewColumnSortMode.NotSortable;
			colSource.Width = 80;
			// 
			// colTypeA
			// 
			colTypeA.HeaderText = "Type";
			colTypeA.Name = "colTypeA";
			colTypeA.ReadOnly = true;
			colTypeA.Resizable = DataGridViewTriState.False;
			colTypeA.SortMode = DataGridViewColumnSortMode.NotSortable;
			colTypeA.Width = 60;
			// 
			// colState
			// 
			colState.HeaderText = "State";
			colState.Name = "colState";
			colState.ReadOnly = true;
			colState.Resizable = DataGridViewTriState.False;
			colState.SortMode = DataGridViewColumnSortMode.NotSortable;
			colState.Width = 60;
			// 
			// colDate
			// 
			colDate.HeaderText = "Date\n(Local Time)";
			colDate.Name = "colDate";
			colDate.ReadOnly = true;
			colDate.Resizable = DataGridViewTriState.False;
			colDate.SortMode = DataGridViewColumnSortMode.NotSortable;
			colDate.Width = 80;
			// 
			// colDetail
			// 
			colDetail.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			colDetail.HeaderText = "Description";
			colDetail.Name = "colDetail";
			colDetail.ReadOnly = true;
			colDetail.Resizable = DataGridViewTriState.False;
			colDetail.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// colDetail2
			// 
			colDetail2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			colDetail2.FillWeight = 80F;
			colDetail2.HeaderText = "(Supplementary)";
			colDetail2.Name = "colDetail2";
			colDetail2.ReadOnly = true;
			colDetail2.Resizable = DataGridViewTriState.False;
			colDetail2.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// colTrend
			// 
			colTrend.HeaderText = "Trend Validity";
			colTrend.Name = "colTrend";
			colTrend.ReadOnly = true;
			colTrend.Resizable = DataGridViewTriState.False;
			colTrend.SortMode = DataGridViewColumnSortMode.NotSortable;
			colTrend.Width = 50;
			// 
			// scMain
			// 
			scMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			scMain.FixedPanel = FixedPanel.Panel2;
			scMain.Location = new Point(12, 59);
			scMain.Margin = new Padding(2, 6, 2, 8);
			scMain.Name = "scMain";
			scMain.Orientation = Orientation.Horizontal;
			scMain.Panel1.Controls.Add(panel2);
			scMain.Panel1MinSize = 200;
			scMain.Panel2.Controls.Add(scChart);
			scMain.Panel2MinSize = 200;
			scMain.Size = new Size(826, 484);
			scMain.SplitterDistance = 200;
			scMain.SplitterWidth = 10;
			scMain.TabIndex = 6;
			// 
			// panel2
			// 
			panel2.Controls.Add(mmEvent);
			panel2.Controls.Add(ubFilterState);
			panel2.Controls.Add(ubFilterType);
			panel2.Controls.Add(ubFilterSource);
			panel2.Controls.Add(dvEvent);
			panel2.Controls.Add(usTitle);
			panel2.Dock = DockStyle.Fill;
			panel2.Location = new Point(0, 0);
			panel2.Name = "panel2";
			panel2.Size = new Size(826, 200);
			panel2.TabIndex = 0;
			// 
			// mmEvent
			// 
			mmEvent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			mmEvent.BackColor = Color.FromArgb(214, 223, 236);
			mmEvent.BottomMargin = 0;
			mmEvent.Location = new Point(800, 33);
			mmEvent.Name = "mmEvent";
			mmEvent.Size = new Size(17, 158);
			mmEvent.TabIndex = 5;
			mmEvent.Text = "userMinimap1";
			mmEvent.Visible = false;
			// 
			// ubFilterState
			// 
			ubFilterState.Alignment = StringAlignment.Near;
			ubFilterState.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ubFilterState.BackColor = Color.FromArgb(197, 210, 229);
			ubFilterState.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			ubFilterState.Location = new Point(738, 3);
			ubFilterState.Name = "ubFilterState";
			ubFilterState.Padding = new Padding(4, 0, 2, 0);
			ubFilterState.Size = new Size(85, 18);
			ubFilterState.TabIndex = 3;
			ubFilterState.Text = "Event State";
			ubFilterState.ThemeBorderColor = Color.FromArgb(235, 240, 247);
			ubFilterState.Click += UbFilterState_Click;
			// 
			// ubFilterType
			// 
			ubFilterType.Alignment = StringAlignment.Near;
			ubFilterType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ubFilterType.BackColor = Color.FromArgb(197, 210, 229);
			ubFilterType.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			ubFilterType.Location = new Point(652, 3);
			ubFilterType.Name = "ubFilterType";
			ubFilterType.Padding = new Padding(4, 0, 2, 0);
			ubFilterType.Size = new Size(83, 18);
			ubFilterType.TabIndex = 2;
			ubFilterType.Text = "Event Type";
			ubFilterType.ThemeBorderColor = Color.FromArgb(235, 240, 247);
			ubFilterType.Click += UbFilterType_Click;
			// 
			// ubFilterSource
			// 
			ubFilterSource.Alignment = StringAlignment.Near;
			ubFilterSource.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ubFilterSource.BackColor = Color.FromArgb(197, 210, 229);
			ubFilterSource.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			ubFilterSource.Location = new Point(554, 3);
			ubFilterSource.Name = "ubFilterSource";
			ubFilterSource.Padding = new Padding(4, 0, 2, 0);
			ubFilterSource.Size = new Size(95, 18);
			ubFilterSource.TabIndex = 1;
			ubFilterSource.Text = "Event Source";
			ubFilterSource.ThemeBorderColor = Color.FromArgb(235, 240, 247);
			ubFilterSource.Click += UbFilterSource_Click;
			// 
			// usTitle
			// 
			usTitle.Alignment = StringAlignment.Near;
			usTitle.Dock = DockStyle.Fill;
			usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			usTitle.LineAlignment = StringAlignment.Near;
			usTitle.Location = new Point(0, 0);
			usTitle.Margin = new Padding(6, 3, 6, 6);
			usTitle.Name = "usTitle";
			usTitle.Padding = new Padding(9, 7, 5, 0);
			usTitle.Size = new Size(826, 200);
			usTitle.TabIndex = 0;
			usTitle.Text = "Power Quality Events";
			// 
			// scChart
			// 
			scChart.Dock = DockStyle.Fill;
			scChart.IsSplitterFixed = true;
			scChart.Location = new Point(0, 0);
			scChart.Name = "scChart";
			scChart.Orientation = Orientation.Horizontal;
			scChart.Panel1.Controls.Add(scSub);
			scChart.Panel2.Controls.Add(panel4);
			scChart.Size = new Size(826, 280);
			scChart.SplitterDistance = 135;
			scChart.SplitterWidth = 10;
			scChart.TabIndex = 0;
			// 
			// scSub
			// 
			scSub.Dock = DockStyle.Fill;
			scSub.FixedPanel = FixedPanel.Panel2;
			scSub.Location = new Point(0, 0);
			scSub.Margin = new Padding(2, 6, 2, 8);
			scSub.Name = "scSub";
			scSub.Panel1.Controls.Add(panel1);
			scSub.Panel1MinSize = 300;
			scSub.Panel2.Controls.Add(panel3);
			scSub.Panel2MinSize = 300;
			scSub.Size = new Size(826, 135);
			scSub.SplitterDistance = 414;
			scSub.SplitterWidth = 10;
			scSub.TabIndex = 26;
			// 
			// panel1
			// 
			panel1.BackColor = Color.FromArgb(235, 240, 247);
			panel1.Controls.Add(usOptionRms);
			panel1.Controls.Add(usDetailRms);
			panel1.Controls.Add(ubFilterRms);
			panel1.Controls.Add(chtRms);
			panel1.Controls.Add(userGroupLabel1);
			panel1.Dock = DockStyle.Fill;
			panel1.Location = new Point(0, 0);
			panel1.Name = "panel1";
			panel1.Size = new Size(414, 135);
			panel1.TabIndex = 0;
			// 
			// usOptionRms
			// 
			usOptionRms.Alignment = StringAlignment.Near;
			usOptionRms.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			usOptionRms.BackColor = Color.FromArgb(197, 210, 229);
			usOptionRms.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			usOptionRms.Location = new Point(272, 3);
			usOptionRms.Margin = new Padding(3, 6, 3, 6);
			usOptionRms.Name = "usOptionDisplay";
			usOptionRms.Padding = new Padding(4, 0, 2, 0);
			usOptionRms.Size = new Size(61, 18);
			usOptionRms.TabIndex = 2;
			usOptionRms.TabStop = false;
			usOptionRms.Text = "Option";
			usOptionRms.ThemeBorderColor = Color.FromArgb(235, 240, 247);
			usOptionRms.Click += UsOptionDisplay_Click;
			// 
			// usDetailRms
			// 
			usDetailRms.Alignment = StringAlignment.Near;
			usDetailRms.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			usDetailRms.BackColor = Color.FromArgb(197, 210, 229);
			usDetailRms.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			usDetailRms.Location = new Point(336, 3);
			usDetailRms.Margin = new Padding(3, 6, 3, 6);
			usDetailRms.Name = "usDetailRms";
			usDetailRms.Padding = new Padding(4, 0, 2, 0);
			usDetailRms.Size = new Size(75, 18);
			usDetailRms.TabIndex = 3;
			usDetailRms.TabStop = false;
			usDetailRms.Text = "Raw Data";
			usDetailRms.ThemeBorderColor = Color.FromArgb(235, 240, 247);
			usDetailRms.Click += UsDetailRms_Click;
			// 
			// ubFilterRms
			// 
			ubFilterRms.Alignment = StringAlignment.Near;
			ubFilterRms.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ubFilterRms.BackColor = Color.FromArgb(197, 210, 229);
			ubFilterRms.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			ubFilterRms.Location = new Point(215, 3);
			ubFilterRms.Margin = new Padding(3, 6, 3, 6);
			ubFilterRms.Name = "ubFilterRms";
			ubFilterRms.Padding = new Padding(4, 0, 2, 0);
			ubFilterRms.Size = new Size(54, 18);
			ubFilterRms.TabIndex = 1;
			ubFilterRms.TabStop = false;
			ubFilterRms.Text = "Series";
			ubFilterRms.ThemeBorderColor = Color.FromArgb(235, 240, 247);
			ubFilterRms.Click += UbFilterRms_Click;
			// 
			// chtRms
			// 
			chtRms.BackColor = Color.Empty;
			chtRms.BorderlineColor = Color.FromArgb(235, 240, 247);
			chtRms.BorderlineDashStyle = ChartDashStyle.Solid;
			chtRms.BorderlineWidth = 9;
			chartAreaRms.AlignmentOrientation = AreaAlignmentOrientations.Horizontal;
			chartAreaRms.AxisX.TitleFont = new Font("Segoe UI", 8F);
			chartAreaRms.AxisX2.TitleAlignment = StringAlignment.Far;
			chartAreaRms.AxisX2.TitleFont = new Font("Segoe UI", 8F);
			chartAreaRms.AxisY.TextOrientation = TextOrientation.Rotated270;
			chartAreaRms.AxisY.Title = "Voltage [V]";
			chartAreaRms.AxisY.TitleAlignment = StringAlignment.Far;
			chartAreaRms.AxisY.TitleFont = new Font("Segoe UI", 8F);
			chartAreaRms.AxisY2.TextOrientation = TextOrientation.Rotated270;
			chartAreaRms.AxisY2.Title = "Current [A]";
			chartAreaRms.AxisY2.TitleAlignment = StringAlignment.Far;
			chartAreaRms.AxisY2.TitleFont = new Font("Segoe UI", 8F);
			chartAreaRms.BackColor = Color.Transparent;
			chartAreaRms.CursorX.Interval = 4D;
			chartAreaRms.CursorX.IsUserSelectionEnabled = true;
			chartAreaRms.CursorY.Interval = 5D;
			chartAreaRms.CursorY.IsUserSelectionEnabled = true;
			chartAreaRms.Name = "ChartArea1";
			chtRms.ChartAreas.Add(chartAreaRms);
			chtRms.Dock = DockStyle.Fill;
			legendRms.BackColor = Color.Transparent;
			legendRms.DockedToChartArea = "ChartArea1";
			legendRms.Docking = Docking.Top;
			legendRms.Font = new Font("Segoe UI", 8F);
			legendRms.HeaderSeparator = LegendSeparatorStyle.Line;
			legendRms.HeaderSeparatorColor = SystemColors.ActiveBorder;
			legendRms.IsDockedInsideChartArea = false;
			legendRms.IsTextAutoFit = false;
			legendRms.Name = "Legend1";
			legendRms.TitleFont = new Font("Segoe UI", 8F);
			chtRms.Legends.Add(legendRms);
			chtRms.Location = new Point(0, 24);
			chtRms.Name = "chtRms";
			chtRms.Palette = ChartColorPalette.None;
			seriesRmsVA.ChartArea = "ChartArea1";
			seriesRmsVA.ChartType = SeriesChartType.Line;
			seriesRmsVA.Font = new Font("Segoe UI", 8F);
			seriesRmsVA.Legend = "Legend1";
			seriesRmsVA.MarkerBorderWidth = 2;
			seriesRmsVA.Name = "V A";
			seriesRmsVB.ChartArea = "ChartArea1";
			seriesRmsVB.ChartType = SeriesChartType.Line;
			seriesRmsVB.Font = new Font("Segoe UI", 8F);
			seriesRmsVB.Legend = "Legend1";
			seriesRmsVB.MarkerBorderWidth = 2;
			seriesRmsVB.Name = "V B";
			seriesRmsVC.ChartArea = "ChartArea1";
			seriesRmsVC.ChartType = SeriesChartType.Line;
			seriesRmsVC.Font = new Font("Segoe UI", 8F);
			seriesRmsVC.Legend = "Legend1";
			seriesRmsVC.MarkerBorderWidth = 2;
			seriesRmsVC.Name = "V C";
			seriesRmsIA.ChartArea = "ChartArea1";
			seriesRmsIA.ChartType = SeriesChartType.Line;
			seriesRmsIA.Font = new Font("Segoe UI", 8F);
			seriesRmsIA.Legend = "Legend1";
			seriesRmsIA.Name = "I A";
			seriesRmsIA.YAxisType = AxisType.Secondary;
			seriesRmsIB.ChartArea = "ChartArea1";
			seriesRmsIB.ChartType = SeriesChartType.Line;
			seriesRmsIB.Font = new Font("Segoe UI", 8F);
			seriesRmsIB.Legend = "Legend1";
			seriesRmsIB.Name = "I B";
			seriesRmsIB.YAxisType = AxisType.Secondary;
			seriesRmsIC.ChartArea = "ChartArea1";
			seriesRmsIC.ChartType = SeriesChartType.Line;
			seriesRmsIC.Font = new Font("Segoe UI", 8F);
			seriesRmsIC.Legend = "Legend1";
			seriesRmsIC.Name = "I C";
			seriesRmsIC.YAxisType = AxisType.Secondary;
			seriesRmsIZct.ChartArea = "ChartArea1";
			seriesRmsIZct.ChartType = SeriesChartType.Line;
			seriesRmsIZct.Font = new Font("Segoe UI", 8F);
			seriesRmsIZct.Legend = "Legend1";
			seriesRmsIZct.Name = "I ZCT";
			seriesRmsIZct.YAxisType = AxisType.Secondary;
			chtRms.Series.Add(seriesRmsVA);
			chtRms.Series.Add(seriesRmsVB);
			chtRms.Series.Add(seriesRmsVC);
			chtRms.Series.Add(seriesRmsIA);
			chtRms.Series.Add(seriesRmsIB);
			chtRms.Series.Add(seriesRmsIC);
			chtRms.Series.Add(seriesRmsIZct);
			chtRms.Size = new Size(414, 111);
			chtRms.TabIndex = 4;
			chtRms.Text = "chart1";
			titleRms.Alignment = ContentAlignment.BottomRight;
			titleRms.Docking = Docking.Bottom;
			titleRms.Font = new Font("Segoe UI", 8F);
			titleRms.IsDockedInsideChartArea = false;
			titleRms.Name = "ctlRms";
			titleRms.Text = "[TimeStamp]";
			chtRms.Titles.Add(titleRms);
			chtRms.AxisViewChanging += ChtRms_AxisViewChanging;
			chtRms.AxisScrollBarClicked += ChtRms_AxisScrollBarClicked;
			// 
			// userGroupLabel1
			// 
			userGroupLabel1.Alignment = StringAlignment.Near;
			userGroupLabel1.Dock = DockStyle.Top;
			userGroupLabel1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			userGroupLabel1.LineAlignment = StringAlignment.Near;
			userGroupLabel1.Location = new Point(0, 0);
			userGroupLabel1.Margin = new Padding(5);
			userGroupLabel1.Name = "userGroupLabel1";
			userGroupLabel1.Padding = new Padding(9, 7, 5, 0);
			userGroupLabel1.Size = new Size(414, 24);
			userGroupLabel1.TabIndex = 0;
			userGroupLabel1.Text = "RMS Trend";
			// 
			// panel3
			// 
			panel3.BackColor = Color.FromArgb(235, 240, 247);
			panel3.Controls.Add(chtCurve);
			panel3.Controls.Add(usTitlePQCurve);
			panel3.Dock = DockStyle.Fill;
			panel3.Location = new Point(0, 0);
			panel3.Name = "panel3";
			panel3.Size = new Size(402, 135);
			panel3.TabIndex = 8;
			// 
			// chtCurve
			// 
			chtCurve.BorderlineColor = Color.FromArgb(235, 240, 247);
			chtCurve.BorderlineDashStyle = ChartDashStyle.Solid;
			chtCurve.BorderlineWidth = 9;
			chartAreaCurve.AxisX.TitleAlignment = StringAlignment.Far;
			chartAreaCurve.AxisX.TitleFont = new Font("Segoe UI", 9F);
			chartAreaCurve.AxisX.TitleForeColor = Color.DimGray;
			chartAreaCurve.AxisY.Title = "Nominal Voltage [%]";
			chartAreaCurve.AxisY.TitleAlignment = StringAlignment.Far;
			chartAreaCurve.AxisY.TitleFont = new Font("Segoe UI", 9F);
			chartAreaCurve.Name = "ChartArea1";
			chtCurve.ChartAreas.Add(chartAreaCurve);
			chtCurve.Dock = DockStyle.Fill;
			legendCurve.BackColor = Color.Transparent;
			legendCurve.Docking = Docking.Top;
			legendCurve.Font = new Font("Segoe UI", 8F);
			legendCurve.HeaderSeparator = LegendSeparatorStyle.Line;
			legendCurve.HeaderSeparatorColor = SystemColors.ActiveBorder;
			legendCurve.IsTextAutoFit = false;
			legendCurve.Name = "Legend1";
			legendCurve.TitleFont = new Font("Segoe UI", 8F);
			chtCurve.Legends.Add(legendCurve);
			chtCurve.Location = new Point(0, 24);
			chtCurve.Name = "chtCurve";
			chtCurve.Palette = ChartColorPalette.None;
			seriesCurveUnder.BorderWidth = 2;
			seriesCurveUnder.ChartArea = "ChartArea1";
			seriesCurveUnder.ChartType = SeriesChartType.StepLine;
			seriesCurveUnder.Color = Color.Green;
			seriesCurveUnder.IsVisibleInLegend = false;
			seriesCurveUnder.Legend = "Legend1";
			seriesCurveUnder.Name = "Step-line Under";
			seriesCurveOver.BorderWidth = 2;
			seriesCurveOver.ChartArea = "ChartArea1";
			seriesCurveOver.ChartType = SeriesChartType.StepLine;
			seriesCurveOver.Color = Color.Green;
			seriesCurveOver.IsVisibleInLegend = false;
			seriesCurveOver.Legend = "Legend1";
			seriesCurveOver.Name = "Step-line Over";
			seriesCurvePrevious.ChartArea = "ChartArea1";
			seriesCurvePrevious.ChartType = SeriesChartType.Point;
			seriesCurvePrevious.Color = Color.RoyalBlue;
			seriesCurvePrevious.Legend = "Legend1";
			seriesCurvePrevious.MarkerSize = 8;
			seriesCurvePrevious.MarkerStyle = MarkerStyle.Circle;
			seriesCurvePrevious.Name = "Previous";
			seriesCurveLatest.ChartArea = "ChartArea1";
			seriesCurveLatest.ChartType = SeriesChartType.Point;
			seriesCurveLatest.Color = Color.Crimson;
			seriesCurveLatest.Legend = "Legend1";
			seriesCurveLatest.MarkerSize = 12;
			seriesCurveLatest.MarkerStyle = MarkerStyle.Diamond;
			seriesCurveLatest.Name = "Latest";
			seriesCurveLatest.YValuesPerPoint = 2;
			chtCurve.Series.Add(seriesCurveUnder);
			chtCurve.Series.Add(seriesCurveOver);
			chtCurve.Series.Add(seriesCurvePrevious);
			chtCurve.Series.Add(seriesCurveLatest);
			chtCurve.Size = new Size(402, 111);
			chtCurve.TabIndex = 19;
			chtCurve.Text = "chart1";
			titleCurve.Alignment = ContentAlignment.BottomRight;
			titleCurve.BackColor = Color.Transparent;
			titleCurve.Docking = Docking.Bottom;
			titleCurve.Font = new Font("Segoe UI", 8F);
			titleCurve.IsDockedInsideChartArea = false;
			titleCurve.Name = "ctlPQCurve";
			titleCurve.Text = "[PowerQuality]";
			chtCurve.Titles.Add(titleCurve);
			chtCurve.MouseClick += ChtCurve_MouseClick;
			// 
			// usTitlePQCurve
			// 
			usTitlePQCurve.Alignment = StringAlignment.Near;
			usTitlePQCurve.Dock = DockStyle.Top;
			usTitlePQCurve.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			usTitlePQCurve.LineAlignment = StringAlignment.Near;
			usTitlePQCurve.Location = new Point(0, 0);
			usTitlePQCurve.Margin = new Padding(5);
			usTitlePQCurve.Name = "usTitlePQCurve";
			usTitlePQCurve.Padding = new Padding(9, 7, 5, 0);
			usTitlePQCurve.Size = new Size(402, 24);
			usTitlePQCurve.TabIndex = 0;
			usTitlePQCurve.Text = "PQ Curve Chart";
			// 
			// panel4
			// 
			panel4.BackColor = Color.FromArgb(235, 240, 247);
			panel4.Controls.Add(ubOptionTransient);
			panel4.Controls.Add(chtTransient);
			panel4.Controls.Add(usTitleTransient);
			panel4.Dock = DockStyle.Fill;
			panel4.Location = new Point(0, 0);
			panel4.Name = "panel4";
			panel4.Size = new Size(826, 135);
			panel4.TabIndex = 13;
			// 
			// ubOptionTransient
			// 
			ubOptionTransient.Alignment = StringAlignment.Near;
			ubOptionTransient.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ubOptionTransient.BackColor = Color.FromArgb(197, 210, 229);
			ubOptionTransient.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			ubOptionTransient.Location = new Point(762, 3);
			ubOptionTransient.Margin = new Padding(3, 6, 3, 6);
			ubOptionTransient.Name = "ubOptionTransient";
			ubOptionTransient.Padding = new Padding(4, 0, 2, 0);
			ubOptionTransient.Size = new Size(61, 18);
			ubOptionTransient.TabIndex = 1;
			ubOptionTransient.TabStop = false;
			ubOptionTransient.Text = "Option";
			ubOptionTransient.ThemeBorderColor = Color.FromArgb(235, 240, 247);
			ubOptionTransient.Click += UbOptionTransient_Click;
			// 
			// chtTransient
			// 
			chtTransient.BackColor = Color.Empty;
			chtTransient.BorderlineColor = Color.FromArgb(235, 240, 247);
			chtTransient.BorderlineDashStyle = ChartDashStyle.Solid;
			chtTransient.BorderlineWidth = 9;
			chartAreaTransient.AlignmentOrientation = AreaAlignmentOrientations.Horizontal;
			chartAreaTransient.AxisX.TitleFont = new Font("Segoe UI", 8F);
			chartAreaTransient.AxisX2.TitleAlignment = StringAlignment.Far;
			chartAreaTransient.AxisX2.TitleFont = new Font("Segoe UI", 8F);
			chartAreaTransient.AxisY.TextOrientation = TextOrientation.Rotated270;
			chartAreaTransient.AxisY.TitleAlignment = StringAlignment.Far;
			chartAreaTransient.AxisY.TitleFont = new Font("Segoe UI", 8F);
			chartAreaTransient.AxisY2.TextOrientation = TextOrientation.Rotated270;
			chartAreaTransient.AxisY2.TitleAlignment = StringAlignment.Far;
			chartAreaTransient.AxisY2.TitleFont = new Font("Segoe UI", 8F);
			chartAreaTransient.BackColor = Color.Transparent;
			chartAreaTransient.CursorX.Interval = 4D;
			chartAreaTransient.CursorX.IsUserSelectionEnabled = true;
			chartAreaTransient.CursorY.Interval = 5D;
			chartAreaTransient.CursorY.IsUserSelectionEnabled = true;
			chartAreaTransient.Name = "ChartArea1";
			chtTransient.ChartAreas.Add(chartAreaTransient);
			chtTransient.Dock = DockStyle.Fill;
			legendTransient.BackColor = Color.Transparent;
			legendTransient.DockedToChartArea = "ChartArea1";
			legendTransient.Docking = Docking.Top;
			legendTransient.Font = new Font("Segoe UI", 8F);
			legendTransient.HeaderSeparator = LegendSeparatorStyle.Line;
			legendTransient.HeaderSeparatorColor = SystemColors.ActiveBorder;
			legendTransient.IsDockedInsideChartArea = false;
			legendTransient.IsTextAutoFit = false;
			legendTransient.Name = "Legend1";
			legendTransient.TitleFont = new Font("Segoe UI", 8F);
			chtTransient.Legends.Add(legendTransient);
			chtTransient.Location = new Point(0, 24);
			chtTransient.Name = "chtTransient";
			chtTransient.Palette = ChartColorPalette.None;
			seriesTransientVA.ChartArea = "ChartArea1";
			seriesTransientVA.ChartType = SeriesChartType.Line;
			seriesTransientVA.Font = new Font("Segoe UI", 8F);
			seriesTransientVA.Legend = "Legend1";
			seriesTransientVA.MarkerBorderWidth = 2;
			seriesTransientVA.Name = "V A";
			seriesTransientVB.ChartArea = "ChartArea1";
			seriesTransientVB.ChartType = SeriesChartType.Line;
			seriesTransientVB.Font = new Font("Segoe UI", 8F);
			seriesTransientVB.Legend = "Legend1";
			seriesTransientVB.MarkerBorderWidth = 2;
			seriesTransientVB.Name = "V B";
			seriesTransientVC.ChartArea = "ChartArea1";
			seriesTransientVC.ChartType = SeriesChartType.Line;
			seriesTransientVC.Font = new Font("Segoe UI", 8F);
			seriesTransientVC.Legend = "Legend1";
			seriesTransientVC.MarkerBorderWidth = 2;
			seriesTransientVC.Name = "V C";
			seriesTransientIA.ChartArea = "ChartArea1";
			seriesTransientIA.ChartType = SeriesChartType.Line;
			seriesTransientIA.Font = new Font("Segoe UI", 8F);
			seriesTransientIA.Legend = "Legend1";
			seriesTransientIA.Name = "I A";
			seriesTransientIA.YAxisType = AxisType.Secondary;
			seriesTransientIB.ChartArea = "ChartArea1";
			seriesTransientIB.ChartType = SeriesChartType.Line;
			seriesTransientIB.Font = new Font("Segoe UI", 8F);
			seriesTransientIB.Legend = "Legend1";
			seriesTransientIB.Name = "I B";
			seriesTransientIB.YAxisType = AxisType.Secondary;
			seriesTransientIC.ChartArea = "ChartArea1";
			seriesTransientIC.ChartType = SeriesChartType.Line;
			seriesTransientIC.Font = new Font("Segoe UI", 8F);
			seriesTransientIC.Legend = "Legend1";
			seriesTransientIC.Name = "I C";
			seriesTransientIC.YAxisType = AxisType.Secondary;
			seriesTransientIZct.ChartArea = "ChartArea1";
			seriesTransientIZct.ChartType = SeriesChartType.Line;
			seriesTransientIZct.Font = new Font("Segoe UI", 8F);
			seriesTransientIZct.Legend = "Legend1";
			seriesTransientIZct.Name = "I ZCT";
			seriesTransientIZct.YAxisType = AxisType.Secondary;
			chtTransient.Series.Add(seriesTransientVA);
			chtTransient.Series.Add(seriesTransientVB);
			chtTransient.Series.Add(seriesTransientVC);
			chtTransient.Series.Add(seriesTransientIA);
			chtTransient.Series.Add(seriesTransientIB);
			chtTransient.Series.Add(seriesTransientIC);
			chtTransient.Series.Add(seriesTransientIZct);
			chtTransient.Size = new Size(826, 111);
			chtTransient.TabIndex = 4;
			chtTransient.Text = "chart1";
			titleTransient.Alignment = ContentAlignment.BottomRight;
			titleTransient.Docking = Docking.Bottom;
			titleTransient.Font = new Font("Segoe UI", 8F);
			titleTransient.IsDockedInsideChartArea = false;
			titleTransient.Name = "ctlRms";
			titleTransient.Text = "[TimeStamp]";
			chtTransient.Titles.Add(titleTransient);
			// 
			// usTitleTransient
			// 
			usTitleTransient.Alignment = StringAlignment.Near;
			usTitleTransient.Dock = DockStyle.Top;
			usTitleTransient.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			usTitleTransient.LineAlignment = StringAlignment.Near;
			usTitleTransient.Location = new Point(0, 0);
			usTitleTransient.Margin = new Padding(5);
			usTitleTransient.Name = "usTitleTransient";
			usTitleTransient.Padding = new Padding(9, 7, 5, 0);
			usTitleTransient.Size = new Size(826, 24);
			usTitleTransient.TabIndex = 0;
			usTitleTransient.Text = "Cycle Trend";
			// 
			// timUpdate
			// 
			timUpdate.Interval = 2000;
			timUpdate.Tick += TimUpdate_Tick;
			// 
			// cbSupplementary
			// 
			cbSupplementary.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			cbSupplementary.AutoSize = true;
			cbSupplementary.BackColor = SystemColors.Window;
			cbSupplementary.Font = new Font("Segoe UI", 8F);
			cbSupplementary.ForeColor = SystemColors.ControlText;
			cbSupplementary.Location = new Point(641, 30);
			cbSupplementary.Margin = new Padding(3, 1, 3, 1);
			cbSupplementary.MinimumSize = new Size(0, 23);
			cbSupplementary.Name = "cbSupplementary";
			cbSupplementary.Size = new Size(197, 23);
			cbSupplementary.TabIndex = 12;
			cbSupplementary.Text = "Show Supplementary Description";
			cbSupplementary.UseVisualStyleBackColor = false;
			cbSupplementary.CheckedChanged += CbSupplementary_CheckedChanged;
			// 
			// usCurrIPAddr
			// 
			usCurrIPAddr.BackColor = SystemColors.Window;
			usCurrIPAddr.DefaultText = "";
			usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
			usCurrIPAddr.ForeColor = Color.FromArgb(98, 107, 122);
			usCurrIPAddr.Location = new Point(94, 30);
			usCurrIPAddr.Name = "usCurrIPAddr";
			usCurrIPAddr.ReadOnly = true;
			usCurrIPAddr.Shape = UserTextBox.ShapeType.Solid;
			usCurrIPAddr.Size = new Size(110, 23);
			usCurrIPAddr.TabIndex = 5;
			// 
			// userShape3
			// 
			userShape3.Alignment = StringAlignment.Near;
			userShape3.AllowNarrowSetWidth = true;
			userShape3.CustomObject = null;
			userShape3.Font = new Font("Segoe UI", 9F);
			userShape3.Location = new Point(13, 30);
			userShape3.Name = "userShape3";
			userShape3.Offset = new Point(1, 0);
			userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
			userShape3.Size = new Size(75, 23);
			userShape3.TabIndex = 4;
			userShape3.Text = "IP Address";
			// 
			// ubClose
			// 
			ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ubClose.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
			ubClose.IsContents = true;
			ubClose.Location = new Point(831, 4);
			ubClose.Margin = new Padding(3, 5, 3, 5);
			ubClose.Name = "ubClose";
			ubClose.Size = new Size(16, 16);
			ubClose.TabIndex = 1;
			ubClose.Click += UbClose_Click;
			// 
			// usRight
			// 
			usRight.Dock = DockStyle.Right;
			usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			usRight.ForeColor = Color.FromArgb(42, 52, 61);
			usRight.Location = new Point(840, 24);
			usRight.Margin = new Padding(0);
			usRight.Name = "usRight";
			usRight.Size = new Size(10, 528);
			usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			usLeft.Dock = DockStyle.Left;
			usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			usLeft.ForeColor = Color.FromArgb(42, 52, 61);
			usLeft.Location = new Point(0, 24);
			usLeft.Margin = new Padding(0);
			usLeft.Name = "usLeft";
			usLeft.Size = new Size(10, 528);
			usLeft.TabIndex = 2;
			// 
			// usTop
			// 
			usTop.Alignment = StringAlignment.Near;
			usTop.BackColor = Color.White;
			usTop.Dock = DockStyle.Top;
			usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
			usTop.Location = new Point(0, 0);
			usTop.Margin = new Padding(0, 0, 0, 3);
			usTop.MaximumRatio = 0.95F;
			usTop.Name = "usTop";
			usTop.Offset = new Point(12, 0);
			usTop.Size = new Size(850, 24);
			usTop.TabIndex = 0;
			usTop.Text = "Power Quality Events";
			// 
			// pBottom
			// 
			pBottom.Controls.Add(cbAutoRefresh);
			pBottom.Controls.Add(pAuto);
			pBottom.Controls.Add(usBottom);
			pBottom.Dock = DockStyle.Bottom;
			pBottom.Location = new Point(0, 552);
			pBottom.Name = "pBottom";
			pBottom.Padding = new Padding(12, 1, 12, 1);
			pBottom.Size = new Size(850, 48);
			pBottom.TabIndex = 7;
			// 
			// cbAutoRefresh
			// 
			cbAutoRefresh.AutoSize = true;
			cbAutoRefresh.Checked = true;
			cbAutoRefresh.CheckState = CheckState.Checked;
			cbAutoRefresh.Font = new Font("Segoe UI", 8F);
			cbAutoRefresh.ForeColor = Color.White;
			cbAutoRefresh.Location = new Point(12, 6);
			cbAutoRefresh.MinimumSize = new Size(0, 23);
			cbAutoRefresh.Name = "cbAutoRefresh";
			cbAutoRefresh.Size = new Size(147, 23);
			cbAutoRefresh.TabIndex = 0;
			cbAutoRefresh.Text = "Auto-Polling ( 2000 msec )";
			cbAutoRefresh.CheckedChanged += CbAutoRefresh_CheckedChanged;
			// 
			// pAuto
			// 
			pAuto.Controls.Add(userLoading);
			pAuto.Controls.Add(ubReset);
			pAuto.Dock = DockStyle.Right;
			pAuto.Location = new Point(738, 1);
			pAuto.Name = "pAuto";
			pAuto.Size = new Size(100, 31);
			pAuto.TabIndex = 1;
			// 
			// userLoading
			// 
			userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			userLoading.ForeColor = Color.White;
			userLoading.IsActive = true;
			userLoading.Location = new Point(7, 6);
			userLoading.Margin = new Padding(3, 3, 0, 3);
			userLoading.Name = "userLoading";
			userLoading.RadiusInner = 6;
			userLoading.RadiusOuter = 8;
			userLoading.Size = new Size(25, 22);
			userLoading.SpokeCount = 11;
			userLoading.SpokeThickness = 3;
			userLoading.TabIndex = 0;
			userLoading.Text = "loadingCircle1";
			userLoading.Visible = false;
			// 
			// ubReset
			// 
			ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ubReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			ubReset.ForeColor = Color.FromArgb(255, 255, 255);
			ubReset.Image = null;
			ubReset.ImagePadding = new Padding(0);
			ubReset.Location = new Point(35, 6);
			ubReset.Name = "ubReset";
			ubReset.Size = new Size(65, 22);
			ubReset.TabIndex = 1;
			ubReset.Text = "Refresh";
			ubReset.Click += UbReset_Click;
			// 
			// usBottom
			// 
			usBottom.Alignment = StringAlignment.Far;
			usBottom.AllowNarrowSetWidth = true;
			usBottom.BorderCorner = 0;
			usBottom.CustomObject = null;
			usBottom.DefaultText = "";
			usBottom.Dock = DockStyle.Bottom;
			usBottom.Font = new Font("Segoe UI", 8F);
			usBottom.ForeColor = Color.White;
			usBottom.Location = new Point(12, 32);
			usBottom.Margin = new Padding(0);
			usBottom.Name = "usBottom";
			usBottom.Offset = new Point(-1, 1);
			usBottom.Shape = UserShape.ShapeType.Label;
			usBottom.Size = new Size(826, 15);
			usBottom.TabIndex = 2;
			// 
			// EventPowerQualityViewV2
			// 
			AutoScaleMode = AutoScaleMode.None;
			BackColor = SystemColors.Window;
			Controls.Add(cbSupplementary);
			Controls.Add(scMain);
			Controls.Add(usCurrIPAddr);
			Controls.Add(userShape3);
			Controls.Add(ubClose);
			Controls.Add(usRight);
			Controls.Add(usLeft);
			Controls.Add(usTop);
			Controls.Add(pBottom);
			Font = new Font("Segoe UI", 9F);
			MaximumSize = new Size(1350, 9999);
			MinimumSize = new Size(850, 0);
			Name = "EventPowerQualityViewV2";
			Size = new Size(850, 600);
			((ISupportInitialize)dvEvent).EndInit();
			scMain.Panel1.ResumeLayout(false);
			scMain.Panel2.ResumeLayout(false);
			((ISupportInitialize)scMain).EndInit();
			scMain.ResumeLayout(false);
			panel2.ResumeLayout(false);
			scChart.Panel1.ResumeLayout(false);
			scChart.Panel2.ResumeLayout(false);
			((ISupportInitialize)scChart).EndInit();
			scChart.ResumeLayout(false);
			scSub.Panel1.ResumeLayout(false);
			scSub.Panel2.ResumeLayout(false);
			((ISupportInitialize)scSub).EndInit();
			scSub.ResumeLayout(false);
			panel1.ResumeLayout(false);
			((ISupportInitialize)chtRms).EndInit();
			panel3.ResumeLayout(false);
			((ISupportInitialize)chtCurve).EndInit();
			panel4.ResumeLayout(false);
			((ISupportInitialize)chtTransient).EndInit();
			pBottom.ResumeLayout(false);
			pBottom.PerformLayout();
			pAuto.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}

		private UserSideDock usLeft;
		private UserSideDock usRight;
		private UserButtonExit ubClose;
		private UserTextBox usCurrIPAddr;
		private UserShape userShape3;
		private UserMenuTitle usTop;
		private UserPanelTrail pBottom;
		private UserShape usBottom;
		/// <summary>
		/// Each row's Tag holds its StuffEvent, which filtering, selection and the minimap read
		/// back.
		/// </summary>
		private DataGridView dvEvent;
		private SplitContainer scMain;
		private Panel panel2;
		private UserButtonDrop ubFilterSource;
		private Panel panel1;
		private UserButtonDrop ubFilterRms;
		/// <summary>
		/// Its Tag holds the event last drawn, for the raw-data popup.
		/// </summary>
		private Chart chtRms;
		private UserGroupLabel userGroupLabel1;
		private UserGroupLabel usTitle;
		private UserButtonDrop ubFilterState;
		private CheckBox cbAutoRefresh;
		private Panel pAuto;
		private UserLoading userLoading;
		private UserButtonTrail ubReset;
		/// <summary>
		/// Ticks every 2000 ms, as the auto-polling checkbox text states.
		/// </summary>
		private System.Windows.Forms.Timer timUpdate;
		private UserButtonDrop usDetailRms;
		/// <summary>
		/// Minimap beside the grid, driven by _bizVScroll.
		/// </summary>
		private UserVScroll mmEvent;
		private UserButtonDrop ubFilterType;
		private Panel panel3;
		private UserGroupLabel usTitlePQCurve;
		/// <summary>
		/// PQ curve chart; its points carry their events so clicks can select rows.
		/// </summary>
		private Chart chtCurve;
		private SplitContainer scSub;
		private CheckBox cbSupplementary;
		private UserButtonDrop usOptionRms;
		private SplitContainer scChart;
		private Panel panel4;
		private UserButtonDrop ubOptionTransient;
		private Chart chtTransient;
		private UserGroupLabel usTitleTransient;
		private DataGridViewTextBoxColumn colIndex;
		private DataGridViewTextBoxColumn colID;
		private DataGridViewTextBoxColumn colSource;
		private DataGridViewTextBoxColumn colTypeA;
		private DataGridViewTextBoxColumn colState;
		/// <summary>
		/// Its column index is used to read and rewrite the local-time text and tooltip of each
		/// row.
		/// </summary>
		private DataGridViewTextBoxColumn colDate;
		private DataGridViewTextBoxColumn colDetail;
		/// <summary>
		/// Supplementary description, shown only while cbSupplementary is checked.
		/// </summary>
		private DataGridViewTextBoxColumn colDetail2;
		private DataGridViewTextBoxColumn colTrend;

		#endregion
	}
}
