/*
 * Polls one A2300 device over Modbus TCP for its measurement event list, shows the events newest
 * first in a grid filtered by event type, and charts the trend around one selected event.
 * RefreshMany runs on the Refresh button or on each 2-second timer tick, and passes GetLambda to
 * the shared WatchableHandler. GetLambda grows the cached _lastEvents list, and FillWapper inserts
 * grid rows only for events not yet shown. Selecting a single row that carries pre, on and post
 * indexes starts RefreshChart, which reads three trend blocks through GetLambdaChart, plots them
 * with FillChart and rescales the axes with AdjustChart. The field _cts allows only one list
 * refresh at a time, and _lastIndex and _lastUserIndex carry the read position and the charted
 * selection from one call to the next.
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
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Event;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Rms;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.View.A2300.Measured.Rms.Base;

namespace LanvoNix.View.A2300.Measured.Other;

[ToolboxItem(false)]
public class ViewA2300EventMeasure : UserControl, IPollable, IReportee<SharedTypeA2300>
{
	/// <summary>
	/// Passed with AccuraType.A2300 to WatchableHandler.From for both the event-list read and the
	/// chart read.
	/// </summary>
	private const int USER_INDEX = 0;

	private const string FORMAT_DATE_TIME = "yyyy-MM-dd HH:mm:ss";

	/// <summary>
	/// The placeholder receives the shared timezone offset in minutes, and both FillWapper and
	/// RenewControl rewrite the date column header with it.
	/// </summary>
	private const string FORMAT_DATE_COL_HEADER = "Date\r\nOffset= {0} [min]";

	/// <summary>
	/// FillChart writes this title or the DCM title according to the trend type, and ClearChart
	/// restores this one.
	/// </summary>
	private const string CHART_NAME_VRMS = "Voltage RMS Trend [1-Cycle]";

	private const string CHART_NAME_DCM = "DCM Trend [1-Cycle]";

	private static readonly ColorPalette _palette = ColorPalette.Default;
	/// <summary>
	/// InitializeChart gives series i the colour at i modulo the list length, so the five designer
	/// series take these colours in order.
	/// </summary>
	private static readonly Color[] COLOR_LIST = [
		_palette.VA,
		_palette.VB,
		_palette.VC,
		_palette.Vdcm,
		_palette.Idcm
	];

	/// <summary>
	/// Orders the result wrappers by address in FillWapper, so devices are processed in a stable
	/// order.
	/// </summary>
	private static readonly ComparerIPAddressWithPort _comparer = new();

	/// <summary>
	/// Taken when _lastEvents is cleared on an address change, when a list or chart read is
	/// started, and when the control removes and disposes itself.
	/// </summary>
	private readonly object _syncObject = new object();
	/// <summary>
	/// Drop-down event-type filter for the grid; changing its selection runs FilterSpread.
	/// </summary>
	private readonly ContextMenu<FilterCommand> _cmFilterEventType = new();
	/// <summary>
	/// Drop-down series filter for the chart; FillChart refills it with the series of the trend
	/// type being shown.
	/// </summary>
	private readonly ContextMenu<FilterCommand> _cmFilterPhase = new();
	/// <summary>
	/// Drop-down display options for the chart: marker on or off, and X or Y zoom selection.
	/// </summary>
	private readonly ContextMenu<FilterCommon> _cmOptionDisplay = new();
	private readonly DataGridViewCellStyle _styleDefault;
	/// <summary>
	/// Applied to the chart cell of rows that lack a complete set of pre, on and post indexes, so
	/// those rows look unavailable for charting.
	/// </summary>
	private readonly DataGridViewCellStyle _styleDefaultInvalid;
	/// <summary>
	/// Non-null while a list refresh is in flight. RefreshMany returns at once while it is set, the
	/// completion callback sets it back to null, and OnHandleDestroyed cancels it.
	/// </summary>
	private CancellationTokenSource? _cts;
	/// <summary>
	/// Events gathered across reads, newest batch first. GetLambda prepends to it and returns the
	/// list itself, and it is emptied on an address change, on a null read and on an empty result.
	/// </summary>
	private readonly List<EventData> _lastEvents = new List<EventData>();

	/// <summary>
	/// Raw-data popup, created on first use by UsDetailRms_Click and refilled whenever the chart is
	/// filled or cleared.
	/// </summary>
	private FormPopupBoxMini? _detailRms;
	/// <summary>
	/// Counter shown in the status line; list refreshes and chart refreshes both increment it.
	/// </summary>
	private int _count;
	private bool _isUserDisposable;
	/// <summary>
	/// Read position handed by reference to GetEventList, which may move it. Set back to
	/// ushort.MaxValue whenever the address changes or a refresh returns no data.
	/// </summary>
	private ushort _lastIndex = ushort.MaxValue;
	/// <summary>
	/// Index record of the event currently charted. DvManaged_SelectionChanged compares against it
	/// to skip repeat reads, and setting it to null makes the next selection read the chart again.
	/// </summary>
	private UserIndexForEventMeasure? _lastUserIndex;
	/// <summary>
	/// The one device address this view polls; each read builds a one-element address list from it.
	/// </summary>
	private string? _ipSelected;

	private IContainer? components = null;
	private DataGridView dvManaged;
	private UserTextBox usCurrIPAddr;
	private SplitContainer scMain;
	private Panel panel1;
	private UserShape userShape1;
	private UserShape usChartName;
	private CheckBox cbAutoRefresh;
	private System.Windows.Forms.Timer timUpdate;
	private Panel pAuto;
	private UserButtonExit usClose;
	private UserSideDock usRight;
	private UserSideDock usLeft;
	private UserMenuTitle usTop;
	private UserPanelTrail pBottom;
	private UserLabelUnderline usBottom;
	private UserButtonTrail usReset;
	private UserShape userShape3;
	private UserLoading userLoading;
	private UserButtonDrop usFilterType;
	private DataGridViewTextBoxColumn colIPAddr;
	private DataGridViewTextBoxColumn colIndex;
	private DataGridViewTextBoxColumn colType;
	private DataGridViewTextBoxColumn colDate;
	private DataGridViewTextBoxColumn colIndexStart;
	private DataGridViewTextBoxColumn colIndexData;
	private DataGridViewTextBoxColumn colIndexEnd;
	private DataGridViewTextBoxColumn colIndexAggregation;
	private DataGridViewTextBoxColumn colDetail;
	private DataGridViewTextBoxColumn colChart;
	private UserButtonDrop usOptionDisplay;
	private UserButtonDrop usFilterRms;
	private UserButtonDrop usDetailRms;
	private Panel pWaveform;
	private Chart chtTime;

	/// <summary>
	/// Besides storing the flag, shows or hides the close button, whose handler removes this
	/// control from a Panel parent and disposes it.
	/// </summary>
	public bool IsUserDisposable
	{
		get => _isUserDisposable;
		set
		{
			_isUserDisposable = value;
			usClose.Visible = value;
		}
	}

	public ViewA2300EventMeasure()
	{
		InitializeComponent();
		InitializeChart();

		// Scroll bars on all three axes get the same 16-pixel size, so they stay usable once zoom
		// selection is turned on.
		chtTime.ChartAreas[0].AxisX.ScrollBar.Size = 16;
		chtTime.ChartAreas[0].AxisY.ScrollBar.Size = 16;
		chtTime.ChartAreas[0].AxisY2.ScrollBar.Size = 16;

		// Each series is tagged with the trend type it belongs to. InitializeFilters, FillChart
		// and the series menu pick series by this tag, so the tags must be set before
		// InitializeFilters runs.
		chtTime.Series[0].Tag = EventTrendType.VoltageRms;
		chtTime.Series[1].Tag = EventTrendType.VoltageRms;
		chtTime.Series[2].Tag = EventTrendType.VoltageRms;
		chtTime.Series[3].Tag = EventTrendType.DcmTrend;
		chtTime.Series[4].Tag = EventTrendType.DcmTrend;
		InitializeFilters();

		_styleDefault = new()
		{
			ForeColor = SystemColors.WindowText,
			BackColor = SystemColors.Window,
			SelectionForeColor = SystemColors.WindowText,
			SelectionBackColor = Color.Gainsboro
		};
		// The invalid style differs from the default only by greyed text and a background blended
		// halfway toward grey.
		_styleDefaultInvalid = new()
		{
			ForeColor = SystemColors.GrayText,
			BackColor = SystemColors.Window.BlendWith(Color.Gainsboro, 50),
			SelectionForeColor = SystemColors.GrayText,
			SelectionBackColor = Color.Gainsboro.BlendWith(Color.Silver, 50)
		};
		dvManaged.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter);
		dvManaged.DefaultCellStyle.ApplyStyle(_styleDefault);

		var fontSmall = new Font(dvManaged.Font.FontFamily, 8f);
		colDetail.DefaultCellStyle.Font = fontSmall;
		colDetail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		colDetail.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

		// The designer starts the checkbox checked, so polling begins enabled and the manual
		// Refresh panel starts disabled; CbAutoRefresh_CheckedChanged keeps the two in step
		// afterwards.
		timUpdate.Enabled = cbAutoRefresh.Checked;
		pAuto.Enabled = !cbAutoRefresh.Checked;
	}

	/// <summary>
	/// Stops the timer, cancels any list read still running and disposes the popup before the
	/// handle goes, so no further poll starts from this control.
	/// </summary>
	protected override void OnHandleDestroyed(EventArgs e)
	{
		timUpdate.Enabled = false;
		if (_cts is not null && !_cts.IsCancellationRequested)
		{
			_cts.Cancel();
		}

		if (_detailRms is not null && !_detailRms.IsDisposed)
		{
			_detailRms.Dispose();
		}

		base.OnHandleDestroyed(e);
	}

	/// <summary>
	/// Returns false without any change when the address is already selected. Otherwise it empties
	/// the cached events and the grid and resets the read position and the charted index, so the
	/// next refresh builds the list from scratch.
	/// </summary>
	public bool AssignMany(string singleAddress, List<string> addressList)
	{
		if (_ipSelected == singleAddress)
		{
			return false;
		}

		lock (_syncObject)
		{
			_lastEvents.Clear();
		}
		dvManaged.Rows.Clear();
		_ipSelected = singleAddress;
		usCurrIPAddr.Text = singleAddress ?? string.Empty;
		_lastUserIndex = null;
		_lastIndex = ushort.MaxValue;
		_lastEvents.Clear();
		return true;
	}

	public void ApplyMany(List<string>? ipAddrApply = null)
	{
		// Pass
	}

	/// <summary>
	/// Starts one asynchronous read of the event list for the selected address; while a previous
	/// read is still pending the call returns without effect.
	/// </summary>
	public void RefreshMany()
	{
		if (_cts is not null)
		{
			return;
		}

		var list = new List<string?> { _ipSelected };
		lock (_syncObject)
		{
			_cts = new CancellationTokenSource();

			// RunSynchronously executes this block on the calling thread before the read is
			// started: the Refresh button is disabled, the spinner shown, and the charted index
			// forgotten so the next selection reloads the chart.
			new Task(() =>
			{
				usReset.Enabled = false;
				userLoading.Visible = true;
				_lastUserIndex = null;
			}).RunSynchronously();

			// The callback receives the elapsed read time and one wrapper per address; the status
			// line shows the refresh count, clock time and milliseconds.
			WatchableHandler.From(AccuraType.A2300, USER_INDEX)
			.Refresh(list, GetLambda, _cts.Token, (TimeSpan ts, List<Wrapper<List<EventData>>> data) =>
			{
				usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

				try
				{
					// An empty result resets every piece of list state, the same way an address
					// change does.
					if (data.Count <= 0)
					{
						// No data
						_lastUserIndex = null;
						_lastIndex = ushort.MaxValue;
						_lastEvents.Clear();
						dvManaged.Rows.Clear();
					}
					else
					{
						// Remembers whether the view was scrolled to the first visible row. If it
						// was, the view is scrolled back to the new first visible row after
						// insertion so that new events come into sight; otherwise the scroll
						// position chosen in FillWapper is kept.
						var isTopRow = false;
						var firstRow = dvManaged.Rows.OfType<DataGridViewRow>().Where(f => f.Visible).FirstOrDefault();
						if (firstRow is not null)
						{
							isTopRow = firstRow.Index == dvManaged.FirstDisplayedScrollingRowIndex;
						}
						FillWapper(data);


						if (isTopRow)
						{
							firstRow = dvManaged.Rows.OfType<DataGridViewRow>().Where(f => f.Visible).FirstOrDefault();
							if (firstRow is not null)
							{
								if (firstRow.Index != dvManaged.FirstDisplayedScrollingRowIndex)
								{
									dvManaged.FirstDisplayedScrollingRowIndex = firstRow.Index;
								}
							}
						}
					}
				}
				catch
				{ }

				// Clearing _cts lets the next button press or timer tick start a new read.
				_cts = null;
				usReset.Enabled = true;
				usReset.Focus();
				userLoading.Visible = false;
			});
		}
	}

	/// <summary>
	/// Runs only when the selected address is among the given addresses and shared data exists for
	/// it. On a timezone or summer-time change it rewrites the header and every row's local date
	/// from the UTC value kept in the date cell's Tag.
	/// </summary>
	public void RenewControl(List<string> ipAddresses, SharedTypeA2300 sharedDataType)
	{
		var selected = _ipSelected;
		if (!ipAddresses.Contains(selected))
		{
			return;
		}

		var data = SharedA2300.GetData(selected);
		if (data is null)
		{
			return;
		}

		if (sharedDataType.HasFlag(SharedTypeA2300.TimezoneOffset) || sharedDataType.HasFlag(SharedTypeA2300.SummerTime))
		{
			colDate.HeaderText = string.Format(FORMAT_DATE_COL_HEADER, data.TimezoneOffset);
			foreach (DataGridViewRow item in dvManaged.Rows)
			{
				// Rows whose date cell carries no DateTime in its Tag are left unchanged.
				if (item.Cells[colDate.Index].Tag is not DateTime date)
				{
					continue;
				}

				// With UTC 12:00, an offset of 540 minutes and a DST offset of 0, the cell shows
				// 21:00:00 on the same day; without a DST converter the extra offset is 0.
				var minOffset = data.DstConverter?.GetDstOffset(date, data.TimezoneOffset) ?? 0;
				item.Cells[colDate.Index].Value = date.AddMinutes(data.TimezoneOffset + minOffset)
					.ToString(FORMAT_DATE_TIME);
			}
		}
	}

	/// <summary>
	/// Fills the three drop-down menus and attaches the action each runs when its selection
	/// changes.
	/// </summary>
	private void InitializeFilters()
	{
		// Lists only the legend texts of series tagged VoltageRms, so the series menu starts with
		// the three phase series.
		var listRms = chtTime.Series
			.Where(f => f.Tag is EventTrendType e && e == EventTrendType.VoltageRms)
			.Select(f => f.LegendText).ToList();
		var listType = Enum.GetValues(typeof(EventType))
			.OfType<EventType>()
			.Select(f => f.ToDisplayString()).ToList();
		var listOption = new UserChartOption[]
		{
			UserChartOption.ShowMarker,
			UserChartOption.ZoomX,
			UserChartOption.ZoomY
		}.Select(f => f.ToDisplayString()).ToList();
		_cmFilterEventType.InitializeFilter(usFilterType, 480, 2, listType, FilterSpread);
		// Enables each chart series whose legend text is selected in the menu and disables every
		// other series.
		_cmFilterPhase.InitializeFilter(usFilterRms, 120, listRms, () =>
		{
			foreach (var series in chtTime.Series)
			{
				series.Enabled = _cmFilterPhase.InnerControl.SelectedItems.Contains(series.LegendText);
			}
		});

		// Markers are switched on or off for every series together. Turning a zoom option off also
		// resets any existing zoom on that axis, and the Y option covers both Y axes.
		_cmOptionDisplay.InitializeOption(usOptionDisplay, 140, listOption, () =>
		{
			var customizeList = _cmOptionDisplay.InnerControl.SelectedItems;
			var markerShow = UserChartOption.ShowMarker.ToDisplayString();
			var zoomX = UserChartOption.ZoomX.ToDisplayString();
			var zoomY = UserChartOption.ZoomY.ToDisplayString();
			var markerStyle = customizeList.Contains(markerShow) ? MarkerStyle.Circle : MarkerStyle.None;
			foreach (var series in chtTime.Series)
			{
				if (series.MarkerStyle != markerStyle)
				{
					series.MarkerStyle = markerStyle;
				}
			}

			if (!chtTime.ChartAreas.Any())
			{
				// Pass
			}
			else
			{
				var area = chtTime.ChartAreas[0];
				var isZoomX = customizeList.Contains(zoomX);
				var isZoomY = customizeList.Contains(zoomY);
				area.CursorX.IsUserSelectionEnabled = isZoomX;
				if (!isZoomX)
				{
					if (area.AxisX.ScaleView.IsZoomed)
					{
						area.AxisX.ScaleView.ZoomReset(0);
					}
				}

				area.CursorY.IsUserSelectionEnabled = isZoomY;
				if (!isZoomY)
				{
					if (area.AxisY.ScaleView.IsZoomed)
					{
						area.AxisY.ScaleView.ZoomReset(0);
					}
					if (area.AxisY2.ScaleView.IsZoomed)
					{
						area.AxisY2.ScaleView.ZoomReset(0);
					}
				}
			}
		});
	}

	/// <summary>
	/// Sets the default axis look. X runs 0 to 180 with major grid every 30 and labels every 10,
	/// and both Y axes run from 0 to four times the smallest event scale in steps of that scale.
	/// With a smallest scale of 10, both Y axes span 0 to 40 in steps of 10.
	/// </summary>
	private void InitializeChart()
	{
		var cht = chtTime;
		var miniScale = _ConstantsView.ScalesForEvent.Min();
		cht.Legends[0].CellColumns.Clear();
		foreach (var item in cht.ChartAreas)
		{
			item.AxisX.Minimum = 0;
			item.AxisX.Maximum = 180;
			item.AxisX.LineColor = Color.Gray;
			item.AxisX.MajorTickMark.Interval = 30;
			item.AxisX.MajorTickMark.Size = 0.5f;
			item.AxisX.MajorTickMark.LineColor = Color.Gray;
			item.AxisX.MajorGrid.Interval = 30;
			item.AxisX.MajorGrid.LineColor = Color.Silver;
			item.AxisX.MinorGrid.Interval = 10;
			item.AxisX.MinorGrid.Enabled = true;
			item.AxisX.MinorGrid.LineColor = Color.Gainsboro;
			item.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
			item.AxisX.LabelStyle.IntervalOffset = 0;
			item.AxisX.LabelStyle.Interval = 10;
			item.AxisX.LabelStyle.IsStaggered = false;
			item.AxisX.LabelAutoFitMaxFontSize = 8;

			item.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
			item.AxisY.Maximum = 4 * miniScale;
			item.AxisY.Minimum = 0;
			item.AxisY.Interval = miniScale;
			item.AxisY.LineColor = Color.Gray;
			item.AxisY.LabelAutoFitMaxFontSize = 8;
			item.AxisY.MajorTickMark.Size = 0.5f;
			item.AxisY.MajorTickMark.LineColor = Color.Gray;
			item.AxisY.MajorGrid.LineColor = Color.Silver;

			item.AxisY2.IntervalAutoMode = IntervalAutoMode.FixedCount;
			item.AxisY2.Maximum = 4 * miniScale;
			item.AxisY2.Minimum = 0;
			item.AxisY2.Interval = miniScale;
			item.AxisY2.LineColor = Color.Gray;
			item.AxisY2.LabelAutoFitMaxFontSize = 8;
			item.AxisY2.MajorTickMark.Size = 0.5f;
			item.AxisY2.MajorTickMark.LineColor = Color.Gray;
			item.AxisY2.MajorGrid.LineColor = Color.Silver;

			item.AxisX.StripLines.Clear();
			item.CursorX.Interval = 4;
			item.CursorX.IntervalOffset = 4;
			item.CursorX.IsUserSelectionEnabled = true;
			item.CursorY.Interval = 1;
			item.CursorY.IsUserSelectionEnabled = true;
		}

		// Each series uses its name as legend text and gets a darker marker border in its own
		// colour.
		for (var index = 0; index < cht.Series.Count; index++)
		{
			var c = COLOR_LIST[index % COLOR_LIST.Length];
			var series = cht.Series[index];
			series.BorderWidth = 2;
			series.Color = c;
			series.LegendText = series.Name;
			series.MarkerStyle = MarkerStyle.Circle;
			series.MarkerBorderWidth = 1;
			series.MarkerSize = 5;
			series.MarkerBorderColor = c.Darken(40);
			series.MarkerColor = c;
		}
	}

	/// <summary>
	/// Clears the grid and returns when every wrapper holds null data. Otherwise, for each address
	/// in comparer order, it builds rows only for events not already tagged on a grid row (by
	/// Except against the row tags) and inserts them as one batch at the top.
	/// </summary>
	private void FillWapper(List<Wrapper<List<EventData>>> data)
	{
		if (data.OrderBy(f => f.IPAddress, _comparer).All(f => f.Data is null))
		{
			dvManaged.Rows.Clear();
			return;
		}

		// The event-type selection is read once and applied to every new row through IsRowVisible.
		var filterType = _cmFilterEventType.InnerControl.SelectedItems.ToList();
		var listExists = dvManaged.Rows.OfType<DataGridViewRow>().Select(f => f.Tag).OfType<EventData>().ToList();
		foreach (var item in data.OrderBy(f => f.IPAddress, _comparer))
		{
			if (item.Data is null)
			{
				continue;
			}

			var ipAddress = item.IPAddress;
			var shared = SharedA2300.GetData(ipAddress)!;
			// The header shows the timezone offset of the address being processed.
			colDate.HeaderText = string.Format(FORMAT_DATE_COL_HEADER, shared.TimezoneOffset);

			var newRows = item.Data.Except(listExists)
				.Select(item =>
				{
					try
					{
						var row = new DataGridViewRow();
						row.CreateCells(dvManaged);

						var details = string.Empty;
						// Detail lines are joined with line breaks, so details "A" and "B" become
						// two lines in one cell; no details gives an empty cell.
						if (item.GetDetails().Count() > 0)
						{
							details = item.GetDetails().Aggregate((f, g) => f + Environment.NewLine + g);
						}

						// The UTC time is converted with the same offset rule as RenewControl, and
						// the raw UTC value is stored in the date cell's Tag so that RenewControl
						// can convert it again later.
						var minOffset = shared.DstConverter?.GetDstOffset(item.EventTimeUtc, shared.TimezoneOffset) ?? 0;
						var date = item.EventTimeUtc;
						date = date.AddMinutes(shared.TimezoneOffset + minOffset);
						var strDateTime = date.ToString(FORMAT_DATE_TIME);
						// True only when none of the pre, on and post indexes equals
						// ushort.MaxValue, the value ToNullableIndex treats as absent. This flag
						// is the value of the last column.
						var isIncludeIndex = item.PreEventMeasuredDataStartIndex != ushort.MaxValue
							&& item.MeasuredDataIndexOnEvent != ushort.MaxValue
							&& item.PostEventMeasuredDataEndIndex != ushort.MaxValue
							;

						string typeName;
						EventTrendType trendType;
						ushort trendUnitID;

						// DCM start and end events chart the DCM trend of their own unit; every
						// other event charts voltage RMS with unit 0.
						switch (item)
						{
							case EventDataDcmEnd dcmEnd:
								typeName = item.EventType.ToDisplayString(dcmEnd.Source);
								trendType = EventTrendType.DcmTrend;
								trendUnitID = dcmEnd.UnitID;
								break;
							case EventDataDcmStart dcmStart:
								typeName = item.EventType.ToDisplayString(dcmStart.Source);
								trendType = EventTrendType.DcmTrend;
								trendUnitID = dcmStart.UnitID;
								break;
							default:
								typeName = item.EventType.ToDisplayString();
								trendType = EventTrendType.VoltageRms;
								trendUnitID = 0;
								break;
						}

						// Values follow the grid's column order, from address through details to
						// the chart flag.
						row.SetValues(
							ipAddress,
							item.EventIndex,
							typeName,
							strDateTime,
							ToNullableIndex(item.PreEventMeasuredDataStartIndex),
							ToNullableIndex(item.MeasuredDataIndexOnEvent),
							ToNullableIndex(item.PostEventMeasuredDataEndIndex),
							ToNullableIndex(item.BaseAggregationMeasuredDataIndex),
							details,
							isIncludeIndex
							);
						row.Tag = item;
						row.Resizable = DataGridViewTriState.False;
						row.DefaultCellStyle = _styleDefault;
						row.Cells[colDate.Index].Tag = item.EventTimeUtc;
						row.Visible = IsRowVisible(item, filterType);

						if (isIncludeIndex)
						{
							// The index record goes on the first cell, the address column, which
							// is where DvManaged_SelectionChanged looks for it.
							row.Cells[0].Tag = new UserIndexForEventMeasure
							{
								Selection = AggregationSelection.Event,
								IndexPre = item.PreEventMeasuredDataStartIndex,
								IndexData = item.MeasuredDataIndexOnEvent,
								IndexPost = item.PostEventMeasuredDataEndIndex,
								TrendType = trendType,
								TrendUnitID = trendUnitID
							};
						}
						else
						{
							// Default Style with Disabled
							row.Cells[colChart.Index].Style.ApplyStyle(_styleDefaultInvalid);
						}
						return row;
					}
					catch (Exception)
					{
						// entry has a problem.
						return null;
					}
				}).Where(f => f != null)
				.ToArray();
			if (newRows.Length == 0)
			{
				continue;
			}

			// Selection count and top visible row are taken before the insert. With nothing
			// selected the selection is cleared after it; with a selection the old top row stays
			// first on screen so the view does not jump.
			var selectedCount = dvManaged.SelectedRows.Count;
			var topRow = dvManaged.Rows.OfType<DataGridViewRow>().FirstOrDefault(f => f.Visible);

			// The grid is disabled during the insert and enabled again afterwards.
			dvManaged.Enabled = false;
			dvManaged.Rows.InsertRange(0, newRows);

			if (selectedCount <= 0)
			{
				dvManaged.ClearSelection();
				dvManaged.PerformLayout();
			}
			else if (topRow is not null)
			{
				dvManaged.FirstDisplayedCell = topRow.Cells[colIPAddr.Index];
				dvManaged.PerformLayout();
			}
			dvManaged.Enabled = true;
		}
	}

	/// <summary>
	/// Stores the data in the chart's Tag for the raw-data popup, then redraws the chart. When
	/// called off the UI thread, the same steps are posted through BeginInvoke.
	/// </summary>
	private void FillChart(MeasuredDataIntegrated data)
	{
		var cht = chtTime;
		cht.Tag = data;
		if (InvokeRequired)
		{
			BeginInvoke(() =>
			{
				cht.Series[0].Points.Clear();
				cht.Series[1].Points.Clear();
				cht.Series[2].Points.Clear();
				cht.Series[3].Points.Clear();
				cht.Series[4].Points.Clear();
				cht.ChartAreas[0].AxisX.StripLines.Clear();
				if (cht.ChartAreas[0].AxisX.ScaleView.IsZoomed)
				{
					cht.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
				}

				if (cht.ChartAreas[0].AxisY.ScaleView.IsZoomed)
				{
					cht.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
				}

				if (cht.ChartAreas[0].AxisY2.ScaleView.IsZoomed)
				{
					cht.ChartAreas[0].AxisY2.ScaleView.ZoomReset(0);
				}

				// The point count is the sum of ListOfValidPoints, and it sets both how many
				// indexes are plotted and the X maximum.
				var c = data.ListOfValidPoints.Sum(f => (int)f);
				double dataStart;
				double dataDuration;
				switch (data.TrendType)
				{
					case EventTrendType.DcmTrend:
						// DCM points are placed in time: x equals index times factor plus offset,
						// so with a factor of 10 and an offset of 0, index 3 lands at 30. The
						// event strip and the X maximum use the same factor.
						data.DetectMode.GetTimeFactorAndOffset(out float factor, out float offset);
						dataStart = data.IndexEventStart * factor;
						dataDuration = data.IndexEventDuration * factor;
						usChartName.Text = CHART_NAME_DCM;
						cht.ChartAreas[0].AxisX.Maximum = c * factor;
						cht.Series[0].Enabled = false;
						cht.Series[1].Enabled = false;
						cht.Series[2].Enabled = false;
						// The detect mode picks which DCM series show: voltage only, current only,
						// or both for VI_20ms, NotSupported and any other mode.
						switch (data.DetectMode)
						{
							case EventDetectModeDCM.V_10ms:
								cht.Series[3].Enabled = true;
								cht.Series[4].Enabled = false;
								break;
							case EventDetectModeDCM.I_10ms:
								cht.Series[3].Enabled = false;
								cht.Series[4].Enabled = true;
								break;
							case EventDetectModeDCM.VI_20ms:
							case EventDetectModeDCM.NotSupported:
							default:
								cht.Series[3].Enabled = true;
								cht.Series[4].Enabled = true;
								break;
						}

						// Each trend is plotted only up to its own length, so a shorter trend ends
						// early rather than failing.
						for (var index = 0; index < c; index++)
						{
							var x = index * factor + offset;
							if (data.Trend1.Length > index)
							{
								cht.Series[3].Points.AddXY(x, data.Trend1[index]);
							}

							if (data.Trend2.Length > index)
							{
								cht.Series[4].Points.AddXY(x, data.Trend2[index]);
							}
						}

						break;

					case EventTrendType.VoltageRms:
					default:
						// RMS points use the raw index as x, so the strip starts at the pre
						// block's valid count and spans the on block's valid count.
						dataStart = data.IndexEventStart;
						dataDuration = data.IndexEventDuration;
						usChartName.Text = CHART_NAME_VRMS;
						cht.ChartAreas[0].AxisX.Maximum = c;
						cht.Series[0].Enabled = true;
						cht.Series[1].Enabled = true;
						cht.Series[2].Enabled = true;
						cht.Series[3].Enabled = false;
						cht.Series[4].Enabled = false;
						for (var index = 0; index < c; index++)
						{
							if (data.Trend1.Length > index)
							{
								cht.Series[0].Points.AddXY(index, data.Trend1[index]);
							}

							if (data.Trend2.Length > index)
							{
								cht.Series[1].Points.AddXY(index, data.Trend2[index]);
							}

							if (data.Trend3.Length > index)
							{
								cht.Series[2].Points.AddXY(index, data.Trend3[index]);
							}
						}
						break;
				}

				// The series menu is rebuilt with only the series tagged with the current trend
				// type.
				var signalArr = chtTime.Series.OfType<Series>().Where(f =>
				{
					return f.Tag is EventTrendType e && e == data.TrendType;
				}).Select(f =>
				{
					return f.LegendText;
				}).ToList();
				_cmFilterPhase.InnerControl.InitializeControls(1, signalArr);

				// With 60 valid pre points and 20 valid on points, the shaded On Event strip
				// covers x 60 to 80 on an RMS chart.
				cht.ChartAreas[0].AxisX.StripLines.Add(new StripLine
				{
					IntervalOffset = dataStart,
					StripWidth = dataDuration,
					BackColor = SystemColors.Control,
					Text = "On Event",
					TextAlignment = StringAlignment.Near,
					TextLineAlignment = StringAlignment.Far,
					TextOrientation = TextOrientation.Horizontal
				});
			});
		}
		else
		{
			// Same steps as the posted block, run directly when already on the UI thread.
			cht.Series[0].Points.Clear();
			cht.Series[1].Points.Clear();
			cht.Series[2].Points.Clear();
			cht.Series[3].Points.Clear();
			cht.Series[4].Points.Clear();
			cht.ChartAreas[0].AxisX.StripLines.Clear();
			if (cht.ChartAreas[0].AxisX.ScaleView.IsZoomed)
			{
				cht.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
			}

			if (cht.ChartAreas[0].AxisY.ScaleView.IsZoomed)
			{
				cht.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
			}

			if (cht.ChartAreas[0].AxisY2.ScaleView.IsZoomed)
			{
				cht.ChartAreas[0].AxisY2.ScaleView.ZoomReset(0);
			}

			var c = data.ListOfValidPoints.Sum(f => (int)f);
			double dataStart;
			double dataDuration;
			switch (data.TrendType)
			{
				case EventTrendType.DcmTrend:
					data.DetectMode.GetTimeFactorAndOffset(out float factor, out float offset);
					dataStart = data.IndexEventStart * factor;
					dataDuration = data.IndexEventDuration * factor;
					usChartName.Text = CHART_NAME_DCM;
					cht.ChartAreas[0].AxisX.Maximum = c * factor;
					cht.Series[0].Enabled = false;
					cht.Series[1].Enabled = false;
					cht.Series[2].Enabled = false;
					switch (data.DetectMode)
					{
						case EventDetectModeDCM.V_10ms:
							cht.Series[3].Enabled = true;
							cht.Series[4].Enabled = false;
							break;
						case EventDetectModeDCM.I_10ms:
							cht.Series[3].Enabled = false;
							cht.Series[4].Enabled = true;
							break;
						case EventDetectModeDCM.VI_20ms:
						case EventDetectModeDCM.NotSupported:
						default:
							cht.Series[3].Enabled = true;
							cht.Series[4].Enabled = true;
							break;
					}

					for (var index = 0; index < c; index++)
					{
						var x = index * factor + offset;
						if (data.Trend1.Length > index)
						{
							cht.Series[3].Points.AddXY(x, data.Trend1[index]);
						}

						if (data.Trend2.Length > index)
						{
							cht.Series[4].Points.AddXY(x, data.Trend2[index]);
						}
					}

					break;

				case EventTrendType.VoltageRms:
				default:
					dataStart = data.IndexEventStart;
					dataDuration = data.IndexEventDuration;
					usChartName.Text = CHART_NAME_VRMS;
					cht.ChartAreas[0].AxisX.Maximum = c;
					cht.Series[0].Enabled = true;
					cht.Series[1].Enabled = true;
					cht.Series[2].Enabled = true;
					cht.Series[3].Enabled = false;
					cht.Series[4].Enabled = false;
					for (var index = 0; index < c; index++)
					{
						if (data.Trend1.Length > index)
						{
							cht.Series[0].Points.AddXY(index, data.Trend1[index]);
						}

						if (data.Trend2.Length > index)
						{
							cht.Series[1].Points.AddXY(index, data.Trend2[index]);
						}

						if (data.Trend3.Length > index)
						{
							cht.Series[2].Points.AddXY(index, data.Trend3[index]);
						}
					}
					break;
			}

			var signalArr = chtTime.Series.OfType<Series>().Where(f =>
			{
				return f.Tag is EventTrendType e && e == data.TrendType;
			}).Select(f =>
			{
				return f.LegendText;
			}).ToList();
			_cmFilterPhase.InnerControl.InitializeControls(1, signalArr);

			cht.ChartAreas[0].AxisX.StripLines.Add(new StripLine
			{
				IntervalOffset = dataStart,
				StripWidth = dataDuration,
				BackColor = SystemColors.Control,
				Text = "On Event",
				TextAlignment = StringAlignment.Near,
				TextLineAlignment = StringAlignment.Far,
				TextOrientation = TextOrientation.Horizontal
			});
		}
	}

	/// <summary>
	/// Empties every series and the event strip, resets X zoom, restores the RMS title and series
	/// visibility, and clears the popup's data; off the UI thread the work is posted through
	/// BeginInvoke.
	/// </summary>
	private void ClearChart()
	{
		if (InvokeRequired)
		{
			BeginInvoke(() =>
			{
				chtTime.Series[0].Points.Clear();
				chtTime.Series[1].Points.Clear();
				chtTime.Series[2].Points.Clear();
				chtTime.Series[3].Points.Clear();
				chtTime.Series[4].Points.Clear();
				chtTime.ChartAreas[0].AxisX.StripLines.Clear();
				if (chtTime.ChartAreas[0].AxisX.ScaleView.IsZoomed)
				{
					chtTime.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
				}
				usChartName.Text = CHART_NAME_VRMS;
				chtTime.Series[0].Enabled = true;
				chtTime.Series[1].Enabled = true;
				chtTime.Series[2].Enabled = true;
				chtTime.Series[3].Enabled = false;
				chtTime.Series[4].Enabled = false;
				if (_detailRms is not null && !_detailRms.IsDisposed)
				{
					_detailRms.RunIf<PanelViewRaw>(f => f.Fill(null));
				}
			});
		}
		else
		{
			chtTime.Series[0].Points.Clear();
			chtTime.Series[1].Points.Clear();
			chtTime.Series[2].Points.Clear();
			chtTime.Series[3].Points.Clear();
			chtTime.Series[4].Points.Clear();
			chtTime.ChartAreas[0].AxisX.StripLines.Clear();
			if (chtTime.ChartAreas[0].AxisX.ScaleView.IsZoomed)
			{
				chtTime.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
			}
			usChartName.Text = CHART_NAME_VRMS;
			chtTime.Series[0].Enabled = true;
			chtTime.Series[1].Enabled = true;
			chtTime.Series[2].Enabled = true;
			chtTime.Series[3].Enabled = false;
			chtTime.Series[4].Enabled = false;

			if (_detailRms is not null && !_detailRms.IsDisposed)
			{
				_detailRms.RunIf<PanelViewRaw>(f => f.Fill(null));
			}
		}
	}

	/// <summary>
	/// Flips the marker entry in the option menu's checked list so the menu matches the marker
	/// state that a legend click has just toggled.
	/// </summary>
	private void ReverseChartOption()
	{
		var markerShow = UserChartOption.ShowMarker.ToDisplayString();
		var filterOption = _cmOptionDisplay.InnerControl.SelectedItems.ToList();
		if (filterOption.Contains(markerShow))
		{
			filterOption.Remove(markerShow);
		}
		else
		{
			filterOption.Add(markerShow);
		}

		_cmOptionDisplay.InnerControl.UpdateCheckedItem(filterOption);
	}

	/// <summary>
	/// Circle becomes None and any other style becomes Circle; a null series is ignored.
	/// </summary>
	internal static void ChangeMarkOption(Series? series)
	{
		if (series is null)
		{
			return;
		}

		switch (series.MarkerStyle)
		{
			case MarkerStyle.Circle:
				series.MarkerStyle = MarkerStyle.None;
				break;

			default:
				series.MarkerStyle = MarkerStyle.Circle;
				break;
		}
	}

	/// <summary>
	/// ushort.MaxValue marks an absent index and becomes null, giving an empty cell; 65535 gives
	/// null, while 12 stays 12.
	/// </summary>
	internal static ushort? ToNullableIndex(ushort v)
	{
		return v != ushort.MaxValue ? v : null;
	}

	/// <summary>
	/// Works out row visibility on a pool thread and applies it through a continuation on the
	/// caller's synchronization context; hidden rows are also deselected. The grid is disabled
	/// meanwhile and enabled again 200 ms after the work ends, even when it fails.
	/// </summary>
	private async void FilterSpread()
	{
		try
		{
			var filterType = _cmFilterEventType.InnerControl.SelectedItems.ToList();
			var rows = dvManaged.Rows.OfType<DataGridViewRow>().Select(f => new { Row = f, Item = f.Tag as EventData }).ToList();
			dvManaged.Enabled = false;
			await Task.Factory
				.StartNew(() => rows.Select(f => new RowVisibility<DataGridViewRow, bool>(f.Row,
					IsRowVisible(f.Item, filterType))).ToList())
				.ContinueWith(tt => tt.Result.ForEach(pair =>
				{
					pair.Row.Visible = pair.Visible;
					pair.Row.Selected &= pair.Visible;
				}), TaskScheduler.FromCurrentSynchronizationContext());
		}
		finally
		{
			await Task.Delay(200);
			dvManaged.Enabled = true;
		}
	}

	/// <summary>
	/// A row without EventData is hidden, a null filter list shows every row, and otherwise the
	/// event type's display text must be among the selected entries.
	/// </summary>
	private static bool IsRowVisible(EventData? item, List<string>? listType)
	{
		if (item is null)
		{
			return false;
		}

		// Type
		var isTypeShow = listType is null || listType.Contains(item.EventType.ToDisplayString());

		// Result
		return isTypeShow;
	}

	/// <summary>
	/// GetEventList takes the read position by reference. A null result empties the cache and
	/// returns null; otherwise the new events are prepended and the whole cache is returned, so
	/// FillWapper gets the full history and drops events already shown.
	/// </summary>
	public List<EventData>? GetLambda(ModbusTcpClient d, CancellationToken token)
	{
		var device = (A2300Device)d;

		var item = device.GetEventList(ref _lastIndex, token);
		if (item is null)
		{
			_lastEvents.Clear();
			return null;
		}

		_lastEvents.InsertRange(0, item);
		return _lastEvents;
	}

	/// <summary>
	/// For the pre, on and post indexes in turn, selects that aggregation index on the device and
	/// then reads one block, DCM for the event's unit or voltage RMS. When the pre and on indexes
	/// coincide, the pre block goes through FillInvalidData before the three blocks are merged. The
	/// event start is the pre block's valid point count and the duration is the on block's count.
	/// </summary>
	private MeasuredDataIntegrated GetLambdaChart(ModbusTcpClient d, UserIndexForEventMeasure index)
	{
		var device = new A2300Device(d);
		MeasuredDataIntegrated res;
		switch (index.TrendType)
		{
			case EventTrendType.DcmTrend:
				device.SetAggregationSelection(index.Selection, index.IndexPre);
				var dataDcmPre = device.GetMeasuredTrendDcm(index.TrendUnitID);
				device.SetAggregationSelection(index.Selection, index.IndexData);
				var dataDcmData = device.GetMeasuredTrendDcm(index.TrendUnitID);
				device.SetAggregationSelection(index.Selection, index.IndexPost);
				var dataDcmPost = device.GetMeasuredTrendDcm(index.TrendUnitID);
				if (index.IndexPre == index.IndexData)
				{
					dataDcmPre.FillInvalidData();
				}
				res = MeasuredDataIntegrated.Merge(dataDcmPre, dataDcmData, dataDcmPost);
				res.IndexEventStart = dataDcmPre.NumuberOfValidPoints;
				res.IndexEventDuration = dataDcmData.NumuberOfValidPoints;
				res.TrendType = index.TrendType;
				break;

			case EventTrendType.VoltageRms:
			default:
				device.SetAggregationSelection(index.Selection, index.IndexPre);
				var dataRmsPre = device.GetMeasuredVoltageRms();
				device.SetAggregationSelection(index.Selection, index.IndexData);
				var dataRmsData = device.GetMeasuredVoltageRms();
				device.SetAggregationSelection(index.Selection, index.IndexPost);
				var dataRmsPost = device.GetMeasuredVoltageRms();
				if (index.IndexPre == index.IndexData)
				{
					dataRmsPre.FillInvalidData();
				}
				res = MeasuredDataIntegrated.Merge(dataRmsPre, dataRmsData, dataRmsPost);
				res.IndexEventStart = dataRmsPre.NumuberOfValidPoints;
				res.IndexEventDuration = dataRmsData.NumuberOfValidPoints;
				res.TrendType = index.TrendType;
				break;
		}

		return res;
	}

	/// <summary>
	/// Auto-polling and the manual Refresh panel are mutually exclusive.
	/// </summary>
	private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
	{
		timUpdate.Enabled = cbAutoRefresh.Checked;
		pAuto.Enabled = !cbAutoRefresh.Checked;
	}

	/// <summary>
	/// Anything other than exactly one selected row, or a row without an index record, clears the
	/// chart and forgets the last index. The same index as last time is skipped; a new one is
	/// remembered and charted.
	/// </summary>
	private void DvManaged_SelectionChanged(object sender, EventArgs e)
	{
		var conv = dvManaged.SelectedRows.OfType<DataGridViewRow>();
		if (conv.Count() != 1)
		{
			// Multiple Row
			_lastUserIndex = null;
			ClearChart();
			return;
		}

		var target = conv.Select(f => f.Cells[colIPAddr.Index]).Distinct().FirstOrDefault()?.Tag;
		if (target is not UserIndexForEventMeasure index)
		{
			_lastUserIndex = null;
			ClearChart();
			return;
		}

		if (index.Equals(_lastUserIndex))
		{
			// Same Selection
			return;
		}

		_lastUserIndex = index;
		RefreshChart(index);
	}

	/// <summary>
	/// Reads the chart data for the selected address on the shared handler and fills the chart,
	/// axes and popup in the callback.
	/// </summary>
	private void RefreshChart(UserIndexForEventMeasure index)
	{
		var list = new List<string?> { _ipSelected };

		lock (_syncObject)
		{
			new Task(() => usReset.Enabled = false).RunSynchronously();
			WatchableHandler.From(AccuraType.A2300, USER_INDEX)
			.Refresh(list, (ModbusTcpClient d) => GetLambdaChart(d, index), (TimeSpan ts, List<MeasuredDataIntegrated> list) =>
			{
				var cancelled = false;
				try
				{
					// An empty result clears the chart; the return still passes through finally,
					// so the button is re-enabled.
					if (list.Count <= 0)
					{
						ClearChart();
						return;
					}

					var first = list.ElementAtOrDefault(0);
					// A null first result is treated as cancelled: nothing is drawn and the status
					// text keeps its old value.
					if (first is null)
					{
						cancelled = true;
						return;
					}

					FillChart(first);
					AdjustChart(first.TrendType, first.DetectMode);

					if (_detailRms is not null && !_detailRms.IsDisposed)
					{
						_detailRms.RunIf<PanelViewRaw>(f => f.Fill(first));
					}
				}
				catch
				{
					throw;
				}
				finally
				{
					// The counter and button are updated in every outcome, but the status text
					// only when the read was not cancelled.
					_count++;
					if (!cancelled)
					{
						usBottom.Text = $"Refresh Chart | #{_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
					}

					usReset.Enabled = true;
					usReset.Focus();
				}
			}, true);
		}
	}

	/// <summary>
	/// Scales the axes from the absolute peaks of the plotted points, taking voltage from
	/// primary-axis series and current from secondary-axis series; an empty set gives a peak of 0.
	/// </summary>
	private void AdjustChart(EventTrendType type, EventDetectModeDCM mode)
	{
		var cht = chtTime;
		var vList = cht.Series.OfType<Series>().Where(f => f.YAxisType == AxisType.Primary)
			.SelectMany(f => f.Points)
			.SelectMany(f => f.YValues)
			.ToList();
		var iList = cht.Series.OfType<Series>().Where(f => f.YAxisType == AxisType.Secondary)
			.SelectMany(f => f.Points)
			.SelectMany(f => f.YValues)
			.ToList();
		var vMax = vList.Count <= 0 ? 0 : vList.Max(f => f > 0 ? f : -f);
		var iMax = iList.Count <= 0 ? 0 : iList.Max(f => f > 0 ? f : -f);
		// Picks the smallest scale whose four grid steps reach the absolute peak. OrderBy on the
		// bool puts covering scales (false) first, then ThenBy takes the smallest. With scales 10,
		// 50 and 100 and a peak of 180, 50 is chosen because 4×50=200. If no scale covers the
		// peak, the largest scale is used, and an empty scale list gives 0.
		var ySpaceV = _ConstantsView.ScalesForEvent.OrderBy(f => f * 4 < vMax).ThenBy(f => f * 4 < vMax ? -f : f).FirstOrDefault();
		var ySpaceI = _ConstantsView.ScalesForEvent.OrderBy(f => f * 4 < iMax).ThenBy(f => f * 4 < iMax ? -f : f).FirstOrDefault();
		// Same rule with 16 steps, for the cursor step. With scales 10, 50 and 100 and a peak of
		// 300, the axis step is 100 while the cursor step is 50.
		var cursorV = _ConstantsView.ScalesForEvent.OrderBy(f => f * 16 < vMax).ThenBy(f => f * 16 < vMax ? -f : f).FirstOrDefault();
		var includeNegativeRate = 1;
		switch (type)
		{
			case EventTrendType.DcmTrend:
				mode.GetTimeFactorAndOffset(out float factor, out float offset);
				// For DCM, the Y ranges take a negative half only when some voltage or current
				// value is negative. RMS always starts at 0, so with a step of 100 a negative DCM
				// peak gives -400 to 400 while RMS gives 0 to 400.
				includeNegativeRate = (vList.Any(f => f < 0) || iList.Any(f => f < 0)) ? 1 : 0;
				// DCM grid, cursor and label spacing are scaled by the time factor; with a factor
				// of 2, labels fall every 20 and major ticks every 100.
				cht.ChartAreas[0].CursorX.Interval = 4 * factor;
				cht.ChartAreas[0].CursorX.IntervalOffset = 4 * factor;
				cht.ChartAreas[0].AxisX.MajorTickMark.Interval = 50 * factor;
				cht.ChartAreas[0].AxisX.MajorGrid.Interval = 5 * factor;
				cht.ChartAreas[0].AxisX.MinorGrid.Interval = 5 * factor;
				cht.ChartAreas[0].AxisX.LabelStyle.Interval = 10 * factor;
				cht.ChartAreas[0].AxisX.Title = "Time [msec]";
				break;

			case EventTrendType.VoltageRms:
			default:
				includeNegativeRate = 0;
				cht.ChartAreas[0].CursorX.Interval = 4;
				cht.ChartAreas[0].CursorX.IntervalOffset = 4;
				cht.ChartAreas[0].AxisX.MajorTickMark.Interval = 30;
				cht.ChartAreas[0].AxisX.MajorGrid.Interval = 30;
				cht.ChartAreas[0].AxisX.MinorGrid.Interval = 10;
				cht.ChartAreas[0].AxisX.LabelStyle.Interval = 10;
				cht.ChartAreas[0].AxisX.Title = string.Empty;
				break;
		}

		cht.ChartAreas[0].AxisY.Interval = ySpaceV;
		cht.ChartAreas[0].AxisY2.Interval = ySpaceI;
		cht.ChartAreas[0].AxisY.Maximum = 4 * ySpaceV;
		cht.ChartAreas[0].AxisY2.Maximum = 4 * ySpaceI;
		cht.ChartAreas[0].AxisY.Minimum = -4 * ySpaceV * includeNegativeRate;
		cht.ChartAreas[0].AxisY2.Minimum = -4 * ySpaceI * includeNegativeRate;
		// The Y cursor step follows the finer scale, and scrolling may move by half of it.
		cht.ChartAreas[0].CursorY.Interval = cursorV;
		cht.ChartAreas[0].AxisY.ScaleView.SmallScrollMinSize = cursorV * 0.5;
	}

	/// <summary>
	/// The menu opens right-aligned with the button and one pixel below it; the other drop-down
	/// buttons place their menus the same way.
	/// </summary>
	private void UsFilterType_Click(object sender, EventArgs e)
	{
		var control = usFilterType;
		_cmFilterEventType.Show(control, control.Width - _cmFilterEventType.InnerControl.Width, control.Height + 1);
	}

	/// <summary>
	/// Acts only when hosted directly in a Panel, and removes and disposes the control under the
	/// same lock that starting a list or chart read takes.
	/// </summary>
	private void UsClose_Click(object sender, EventArgs e)
	{
		if (Parent is not Panel parent)
		{
			return;
		}

		lock (_syncObject)
		{
			parent.Controls.Remove(this);
			Dispose();
		}
	}

	/// <summary>
	/// Both the button and the timer go through RefreshMany, which ignores calls while a read is
	/// pending.
	/// </summary>
	private void UsReset_Click(object sender, EventArgs e)
	{
		RefreshMany();
	}

	private void TimUpdate_Tick(object sender, EventArgs e)
	{
		RefreshMany();
	}

	private void UsFilterRms_Click(object sender, EventArgs e)
	{
		var control = usFilterRms;
		_cmFilterPhase.Show(control, control.Width - _cmFilterPhase.InnerControl.Width, control.Height + 1);
	}

	private void UsOptionDisplay_Click(object sender, EventArgs e)
	{
		var control = usOptionDisplay;
		_cmOptionDisplay.Show(control, control.Width - _cmOptionDisplay.InnerControl.Width, control.Height + 1);
	}

	/// <summary>
	/// Creates the popup on first use or after it was closed, filled from the chart's current Tag
	/// data; otherwise the open popup is focused. The width is fixed and the height may grow, and
	/// the button's checked state follows the popup being shown and closing.
	/// </summary>
	private void UsDetailRms_Click(object sender, EventArgs e)
	{
		if (_detailRms is null || _detailRms.IsDisposed)
		{
			var pnl = new PanelViewRaw();
			pnl.Fill(chtTime.Tag as MeasuredDataIntegrated);

			_detailRms = new(true)
			{
				Ctrl = pnl
			};
			_detailRms.MinimumSize = _detailRms.Size;
			_detailRms.MaximumSize = new System.Drawing.Size(_detailRms.Width, ushort.MaxValue);
			_detailRms.Shown += (ss, ee) =>
			{
				usDetailRms.Checked = true;
			};
			_detailRms.FormClosing += (ss, ee) =>
			{
				usDetailRms.Checked = false;
			};

			// Places the popup right-aligned with the button and just below it, converted to
			// screen coordinates.
			var dx = usDetailRms.Width - _detailRms.Width;
			var dy = usDetailRms.Height + 1;
			_detailRms.StartPosition = FormStartPosition.Manual;
			_detailRms.Location = usDetailRms.PointToScreen(new Point(dx, dy));
			_detailRms.Show(this);
		}
		else
		{
			_detailRms.Focus();
		}
	}

	/// <summary>
	/// A zoom reset on either Y axis also resets the other, keeping the voltage and current views
	/// paired.
	/// </summary>
	private void ChtTime_AxisScrollBarClicked(object? sender, ScrollBarEventArgs e)
	{
		if (sender is not Chart cht)
		{
			return;
		}

		if (!cht.ChartAreas.Any())
		{
			return;
		}

		var area = cht.ChartAreas[0];
		if (e.ButtonType == ScrollBarButtonType.ZoomReset)
		{
			if (e.Axis == area.AxisY)
			{
				area.AxisY2.ScaleView.ZoomReset();
			}
			if (e.Axis == area.AxisY2)
			{
				area.AxisY.ScaleView.ZoomReset();
			}
		}
	}

	/// <summary>
	/// A zoom on one Y axis is mirrored on the other, scaled by the ratio of their maximums. With Y
	/// max 400 and Y2 max 40, a Y view of 100 to 200 gives a Y2 view of 10 to 20. Nothing is
	/// mirrored when the ratio is infinite or NaN, or when no enabled series uses the other axis.
	/// </summary>
	private void ChtTime_AxisViewChanging(object? sender, ViewEventArgs e)
	{
		if (sender is not Chart cht)
		{
			return;
		}

		if (!cht.ChartAreas.Any())
		{
			return;
		}

		var area = cht.ChartAreas[0];
		if (e.Axis == area.AxisY)
		{
			var rate = 1.0 * area.AxisY2.Maximum / area.AxisY.Maximum;
			if (double.IsInfinity(rate) || double.IsNaN(rate))
			{
				return;
			}

			var hasSeries = cht.Series.OfType<Series>().Any(f => f.Enabled && f.YAxisType == AxisType.Secondary);
			if (hasSeries)
			{
				cht.ChartAreas[0].AxisY2.ScaleView.Zoom(e.NewPosition * rate, (e.NewPosition + e.NewSize) * rate);
			}
		}
		else if (e.Axis == area.AxisY2)
		{
			var rate = 1.0 * area.AxisY.Maximum / area.AxisY2.Maximum;
			if (double.IsInfinity(rate) || double.IsNaN(rate))
			{
				return;
			}

			var hasSeries = cht.Series.OfType<Series>().Any(f => f.Enabled && f.YAxisType == AxisType.Primary);
			if (hasSeries)
			{
				cht.ChartAreas[0].AxisY.ScaleView.Zoom(e.NewPosition * rate, (e.NewPosition + e.NewSize) * rate);
			}
		}
	}

	/// <summary>
	/// A left click on any part of the legend toggles markers on every series and flips the option
	/// menu's marker entry to match.
	/// </summary>
	private void ChtTime_MouseClick(object? sender, MouseEventArgs e)
	{
		if (sender is not Chart cht)
		{
			return;
		}

		if (e.Button is not MouseButtons.Left)
		{
			return;
		}

		var hitInfo = cht.HitTest(e.X, e.Y);
		switch (hitInfo.ChartElementType)
		{
			case ChartElementType.LegendTitle:
			case ChartElementType.LegendHeader:
			case ChartElementType.LegendItem:
				for (var index = 0; index < cht.Series.Count; index++)
				{
					ChangeMarkOption(cht.Series[index]);
				}
				ReverseChartOption();
				break;
		}
	}

	/// <summary>
	/// Disposes the designer component container, which holds the update timer, before the base
	/// disposal.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new Container();
		var chartArea1 = new ChartArea();
		var legend1 = new Legend();
		var series1 = new Series();
		var series2 = new Series();
		var series3 = new Series();
		var series4 = new Series();
		var series5 = new Series();
		dvManaged = new DataGridView();
		colIPAddr = new DataGridViewTextBoxColumn();
		colIndex = new DataGridViewTextBoxColumn();
		colType = new DataGridViewTextBoxColumn();
		colDate = new DataGridViewTextBoxColumn();
		colIndexStart = new DataGridViewTextBoxColumn();
		colIndexData = new DataGridViewTextBoxColumn();
		colIndexEnd = new DataGridViewTextBoxColumn();
		colIndexAggregation = new DataGridViewTextBoxColumn();
		colDetail = new DataGridViewTextBoxColumn();
		colChart = new DataGridViewTextBoxColumn();
		scMain = new SplitContainer();
		usFilterType = new UserButtonDrop();
		panel1 = new Panel();
		userShape1 = new UserShape();
		usDetailRms = new UserButtonDrop();
		usOptionDisplay = new UserButtonDrop();
		usFilterRms = new UserButtonDrop();
		pWaveform = new Panel();
		chtTime = new Chart();
		usChartName = new UserShape();
		timUpdate = new System.Windows.Forms.Timer(components);
		userShape3 = new UserShape();
		usClose = new UserButtonExit();
		usRight = new UserSideDock();
		usLeft = new UserSideDock();
		usTop = new UserMenuTitle();
		usCurrIPAddr = new UserTextBox();
		pBottom = new UserPanelTrail();
		usBottom = new UserLabelUnderline();
		cbAutoRefresh = new CheckBox();
		pAuto = new Panel();
		userLoading = new UserLoading();
		usReset = new UserButtonTrail();
		((ISupportInitialize)dvManaged).BeginInit();
		((ISupportInitialize)scMain).BeginInit();
		scMain.Panel1.SuspendLayout();
		scMain.Panel2.SuspendLayout();
		scMain.SuspendLayout();
		panel1.SuspendLayout();
		pWaveform.SuspendLayout();
		((ISupportInitialize)chtTime).BeginInit();
		pBottom.SuspendLayout();
		pAuto.SuspendLayout();
		SuspendLayout();
		// 
		// dvManaged
		// 
		dvManaged.AllowUserToAddRows = false;
		dvManaged.AllowUserToDeleteRows = false;
		dvManaged.AllowUserToResizeColumns = false;
		dvManaged.AllowUserToResizeRows = false;
		dvManaged.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
		dvManaged.BackgroundColor = SystemColors.Window;
		dvManaged.BorderStyle = BorderStyle.None;
		dvManaged.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
		dvManaged.ColumnHeadersHeight = 35;
		dvManaged.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		dvManaged.Columns.AddRange(new DataGridViewColumn[] { colIPAddr, colIndex, colType, colDate, colIndexStart, colIndexData, colIndexEnd, colIndexAggregation, colDetail, colChart });
		dvManaged.Dock = DockStyle.Fill;
		dvManaged.Location = new Point(1, 1);
		dvManaged.Name = "dvManaged";
		dvManaged.ReadOnly = true;
		dvManaged.RowHeadersVisible = false;
		dvManaged.RowHeadersWidth = 35;
		dvManaged.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		dvManaged.RowTemplate.Height = 25;
		dvManaged.RowTemplate.Resizable = DataGridViewTriState.False;
		dvManaged.ScrollBars = ScrollBars.Vertical;
		dvManaged.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		dvManaged.Size = new System.Drawing.Size(672, 254);
		dvManaged.TabIndex = 0;
		dvManaged.TabStop = false;
		dvManaged.SelectionChanged += DvManaged_SelectionChanged;
		// 
		// colIPAddr
		// 
		colIPAddr.HeaderText = "IP address";
		colIPAddr.Name = "colIPAddr";
		colIPAddr.ReadOnly = true;
		colIPAddr.Resizable = DataGridViewTriState.False;
		colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
		colIPAddr.Width = 105;
		// 
		// colIndex
		// 
		colIndex.HeaderText = "Index";
		colIndex.Name = "colIndex";
		colIndex.ReadOnly = true;
		colIndex.Resizable = DataGridViewTriState.False;
		colIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
		colIndex.Width = 40;
		// 
		// colType
		// 
		colType.HeaderText = "Type";
		colType.Name = "colType";
		colType.ReadOnly = true;
		colType.Resizable = DataGridViewTriState.False;
		colType.SortMode = DataGridViewColumnSortMode.NotSortable;
		colType.Width = 120;
		// 
		// colDate
		// 
		colDate.HeaderText = "Date";
		colDate.Name = "colDate";
		colDate.ReadOnly = true;
		colDate.Resizable = DataGridViewTriState.False;
		colDate.SortMode = DataGridViewColumnSortMode.NotSortable;
		colDate.Width = 130;
		// 
		// colIndexStart
		// 
		colIndexStart.HeaderText = "Start Index";
		colIndexStart.Name = "colIndexStart";
		colIndexStart.ReadOnly = true;
		colIndexStart.Resizable = DataGridViewTriState.False;
		colIndexStart.SortMode = DataGridViewColumnSortMode.NotSortable;
		colIndexStart.Visible = false;
		colIndexStart.Width = 45;
		// 
		// colIndexData
		// 
		colIndexData.HeaderText = "Data Index";
		colIndexData.Name = "colIndexData";
		colIndexData.ReadOnly = true;
		colIndexData.Resizable = DataGridViewTriState.False;
		colIndexData.SortMode = DataGridViewColumnSortMode.NotSortable;
		colIndexData.Visible = false;
		colIndexData.Width = 45;
		// 
		// colIndexEnd
		// 
		colIndexEnd.HeaderText = "End Index";
		colIndexEnd.Name = "colIndexEnd";
		colIndexEnd.ReadOnly = true;
		colIndexEnd.Resizable = DataGridViewTriState.False;
		colIndexEnd.SortMode = DataGridViewColumnSortMode.NotSortable;
		colIndexEnd.Visible = false;
		colIndexEnd.Width = 45;
		// 
		// colIndexAggregation
		// 
		colIndexAggregation.HeaderText = "Aggr. Index";
		colIndexAggregation.Name = "colIndexAggregation";
		colIndexAggregation.ReadOnly = true;
		colIndexAggregation.Resizable = DataGridViewTriState.False;
		colIndexAggregation.SortMode = DataGridViewColumnSortMode.NotSortable;
		colIndexAggregation.Visible = false;
		colIndexAggregation.Width = 45;
		// 
		// colDetail
		// 
		colDetail.HeaderText = "Details";
		colDetail.Name = "colDetail";
		colDetail.ReadOnly = true;
		colDetail.Resizable = DataGridViewTriState.False;
		colDetail.SortMode = DataGridViewColumnSortMode.NotSortable;
		colDetail.Width = 210;
		// 
		// colChart
		// 
		colChart.HeaderText = "rms Valid";
		colChart.Name = "colChart";
		colChart.ReadOnly = true;
		colChart.Resizable = DataGridViewTriState.False;
		colChart.SortMode = DataGridViewColumnSortMode.NotSortable;
		colChart.Width = 50;
		// 
		// scMain
		// 
		scMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		scMain.Location = new Point(13, 59);
		scMain.Name = "scMain";
		scMain.Orientation = Orientation.Horizontal;
		scMain.Panel1.Controls.Add(usFilterType);
		scMain.Panel1.Controls.Add(panel1);
		scMain.Panel1.Controls.Add(userShape1);
		scMain.Panel1MinSize = 100;
		scMain.Panel2.Controls.Add(usDetailRms);
		scMain.Panel2.Controls.Add(usOptionDisplay);
		scMain.Panel2.Controls.Add(usFilterRms);
		scMain.Panel2.Controls.Add(pWaveform);
		scMain.Panel2.Controls.Add(usChartName);
		scMain.Panel2MinSize = 200;
		scMain.Size = new System.Drawing.Size(674, 483);
		scMain.SplitterDistance = 275;
		scMain.TabIndex = 7;
		// 
		// usFilterType
		// 
		usFilterType.Alignment = StringAlignment.Near;
		usFilterType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		usFilterType.BackColor = Color.FromArgb(216, 225, 238);
		usFilterType.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		usFilterType.Location = new Point(588, 2);
		usFilterType.Name = "usFilterType";
		usFilterType.Padding = new Padding(4, 0, 2, 0);
		usFilterType.Size = new System.Drawing.Size(84, 15);
		usFilterType.TabIndex = 10;
		usFilterType.Text = "Event Type";
		usFilterType.ThemeBorderColor = Color.FromArgb(235, 240, 247);
		usFilterType.Click += UsFilterType_Click;
		// 
		// panel1
		// 
		panel1.BackColor = SystemColors.ActiveBorder;
		panel1.Controls.Add(dvManaged);
		panel1.Dock = DockStyle.Fill;
		panel1.Location = new Point(0, 19);
		panel1.Name = "panel1";
		panel1.Padding = new Padding(1);
		panel1.Size = new System.Drawing.Size(674, 256);
		panel1.TabIndex = 1;
		// 
		// userShape1
		// 
		userShape1.Alignment = StringAlignment.Near;
		userShape1.AllowNarrowSetWidth = true;
		userShape1.BackColor = Color.FromArgb(216, 225, 238);
		userShape1.BorderCorner = 0;
		userShape1.CustomObject = null;
		userShape1.Dock = DockStyle.Top;
		userShape1.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
		userShape1.ForeColor = SystemColors.ControlText;
		userShape1.Location = new Point(0, 0);
		userShape1.Margin = new Padding(3, 1, 3, 1);
		userShape1.Name = "userShape1";
		userShape1.Offset = new Point(6, 1);
		userShape1.Shape = UserShape.ShapeType.Label;
		userShape1.Size = new System.Drawing.Size(674, 19);
		userShape1.TabIndex = 0;
		userShape1.Text = "Measurement Events";
		userShape1.UseGraphicPath = true;
		// 
		// usDetailRms
		// 
		usDetailRms.Alignment = StringAlignment.Near;
		usDetailRms.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		usDetailRms.BackColor = Color.FromArgb(216, 225, 238);
		usDetailRms.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		usDetailRms.Location = new Point(597, 2);
		usDetailRms.Margin = new Padding(3, 6, 3, 6);
		usDetailRms.Name = "usDetailRms";
		usDetailRms.Padding = new Padding(4, 0, 2, 0);
		usDetailRms.Size = new System.Drawing.Size(75, 15);
		usDetailRms.TabIndex = 4;
		usDetailRms.TabStop = false;
		usDetailRms.Text = "Raw Data";
		usDetailRms.ThemeBorderColor = Color.FromArgb(235, 240, 247);
		usDetailRms.Click += UsDetailRms_Click;
		// 
		// usOptionDisplay
		// 
		usOptionDisplay.Alignment = StringAlignment.Near;
		usOptionDisplay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		usOptionDisplay.BackColor = Color.FromArgb(216, 225, 238);
		usOptionDisplay.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		usOptionDisplay.Location = new Point(532, 2);
		usOptionDisplay.Margin = new Padding(3, 6, 3, 6);
		usOptionDisplay.Name = "usOptionDisplay";
		usOptionDisplay.Padding = new Padding(4, 0, 2, 0);
		usOptionDisplay.Size = new System.Drawing.Size(62, 15);
		usOptionDisplay.TabIndex = 3;
		usOptionDisplay.TabStop = false;
		usOptionDisplay.Text = "Option";
		usOptionDisplay.ThemeBorderColor = Color.FromArgb(235, 240, 247);
		usOptionDisplay.Click += UsOptionDisplay_Click;
		// 
		// usFilterRms
		// 
		usFilterRms.Alignment = StringAlignment.Near;
		usFilterRms.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		usFilterRms.BackColor = Color.FromArgb(216, 225, 238);
		usFilterRms.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		usFilterRms.Location = new Point(474, 2);
		usFilterRms.Margin = new Padding(3, 6, 3, 6);
		usFilterRms.Name = "usFilterRms";
		usFilterRms.Padding = new Padding(4, 0, 2, 0);
		usFilterRms.Size = new System.Drawing.Size(55, 15);
		usFilterRms.TabIndex = 4;
		usFilterRms.TabStop = false;
		usFilterRms.Text = "Series";
		usFilterRms.ThemeBorderColor = Color.FromArgb(235, 240, 247);
		usFilterRms.Click += UsFilterRms_Click;
		// 
		// pWaveform
		// 
		pWaveform.BackColor = SystemColors.AppWorkspace;
		pWaveform.Controls.Add(chtTime);
		pWaveform.Dock = DockStyle.Fill;
		pWaveform.Location = new Point(0, 19);
		pWaveform.Name = "pWaveform";
		pWaveform.Padding = new Padding(1);
		pWaveform.Size = new System.Drawing.Size(674, 185);
		pWaveform.TabIndex = 1;
		// 
		// chtTime
		// 
		chartArea1.AlignmentOrientation = AreaAlignmentOrientations.Horizontal;
		chartArea1.AxisX.TitleFont = new Font("Segoe UI", 8f);
		chartArea1.AxisX2.TitleFont = new Font("Segoe UI", 8f);
		chartArea1.AxisY.TextOrientation = TextOrientation.Rotated270;
		chartArea1.AxisY.Title = "Voltage [V]";
		chartArea1.AxisY.TitleAlignment = StringAlignment.Far;
		chartArea1.AxisY.TitleFont = new Font("Segoe UI", 8f);
		chartArea1.AxisY2.TextOrientation = TextOrientation.Rotated270;
		chartArea1.AxisY2.Title = "Current [A]";
		chartArea1.AxisY2.TitleAlignment = StringAlignment.Far;
		chartArea1.AxisY2.TitleFont = new Font("Segoe UI", 8f);
		chartArea1.BackColor = Color.Transparent;
		chartArea1.CursorX.Interval = 10;
		chartArea1.CursorX.IsUserSelectionEnabled = true;
		chartArea1.Name = "ChartArea1";
		chtTime.ChartAreas.Add(chartArea1);
		chtTime.Dock = DockStyle.Fill;
		legend1.Docking = Docking.Top;
		legend1.Font = new Font("Segoe UI", 8f);
		legend1.HeaderSeparator = LegendSeparatorStyle.Line;
		legend1.HeaderSeparatorColor = SystemColors.ActiveBorder;
		legend1.IsTextAutoFit = false;
		legend1.Name = "Legend1";
		legend1.TitleFont = new Font("Segoe UI", 8f);
		chtTime.Legends.Add(legend1);
		chtTime.Location = new Point(1, 1);
		chtTime.Name = "chtTime";
		chtTime.Palette = ChartColorPalette.None;
		series1.ChartArea = "ChartArea1";
		series1.ChartType = SeriesChartType.Line;
		series1.Font = new Font("Segoe UI", 8f);
		series1.Legend = "Legend1";
		series1.MarkerBorderWidth = 2;
		series1.Name = "V A rms";
		series2.ChartArea = "ChartArea1";
		series2.ChartType = SeriesChartType.Line;
		series2.Font = new Font("Segoe UI", 8f);
		series2.Legend = "Legend1";
		series2.MarkerBorderWidth = 2;
		series2.Name = "V B rms";
		series3.ChartArea = "ChartArea1";
		series3.ChartType = SeriesChartType.Line;
		series3.Font = new Font("Segoe UI", 8f);
		series3.Legend = "Legend1";
		series3.MarkerBorderWidth = 2;
		series3.Name = "V C rms";
		series4.ChartArea = "ChartArea1";
		series4.ChartType = SeriesChartType.Line;
		series4.Font = new Font("Segoe UI", 8f);
		series4.Legend = "Legend1";
		series4.MarkerBorderWidth = 2;
		series4.Name = "V dc";
		series5.ChartArea = "ChartArea1";
		series5.ChartType = SeriesChartType.Line;
		series5.Font = new Font("Segoe UI", 8f);
		series5.Legend = "Legend1";
		series5.Name = "I dc";
		series5.YAxisType = AxisType.Secondary;
		chtTime.Series.Add(series1);
		chtTime.Series.Add(series2);
		chtTime.Series.Add(series3);
		chtTime.Series.Add(series4);
		chtTime.Series.Add(series5);
		chtTime.Size = new System.Drawing.Size(672, 183);
		chtTime.TabIndex = 0;
		chtTime.Text = "chart1";
		chtTime.AxisViewChanging += ChtTime_AxisViewChanging;
		chtTime.AxisScrollBarClicked += ChtTime_AxisScrollBarClicked;
		chtTime.MouseClick += ChtTime_MouseClick;
		// 
		// usChartName
		// 
		usChartName.Alignment = StringAlignment.Near;
		usChartName.AllowNarrowSetWidth = true;
		usChartName.BackColor = Color.FromArgb(216, 225, 238);
		usChartName.BorderCorner = 0;
		usChartName.CustomObject = null;
		usChartName.Dock = DockStyle.Top;
		usChartName.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
		usChartName.ForeColor = SystemColors.ControlText;
		usChartName.Location = new Point(0, 0);
		usChartName.Margin = new Padding(3, 1, 3, 1);
		usChartName.Name = "usChartName";
		usChartName.Offset = new Point(6, 1);
		usChartName.Shape = UserShape.ShapeType.Label;
		usChartName.Size = new System.Drawing.Size(674, 19);
		usChartName.TabIndex = 0;
		usChartName.Text = "Voltage RMS Data [1-Cycle]";
		usChartName.UseGraphicPath = true;
		// 
		// timUpdate
		// 
		timUpdate.Interval = 2000;
		timUpdate.Tick += TimUpdate_Tick;
		// 
		// userShape3
		// 
		userShape3.Alignment = StringAlignment.Near;
		userShape3.AllowNarrowSetWidth = true;
		userShape3.CustomObject = null;
		userShape3.Location = new Point(13, 30);
		userShape3.Name = "userShape3";
		userShape3.Offset = new Point(1, 0);
		userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
		userShape3.Size = new System.Drawing.Size(75, 23);
		userShape3.TabIndex = 4;
		userShape3.Text = "IP Address";
		// 
		// usClose
		// 
		usClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		usClose.BackColor = Color.White;
		usClose.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
		usClose.IsContents = true;
		usClose.Location = new Point(681, 5);
		usClose.Margin = new Padding(3, 1, 1, 1);
		usClose.Name = "usClose";
		usClose.Size = new System.Drawing.Size(16, 16);
		usClose.TabIndex = 1;
		usClose.TabStop = false;
		usClose.Visible = false;
		usClose.Click += UsClose_Click;
		// 
		// usRight
		// 
		usRight.Dock = DockStyle.Right;
		usRight.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
		usRight.Location = new Point(690, 24);
		usRight.Margin = new Padding(0);
		usRight.Name = "usRight";
		usRight.Size = new System.Drawing.Size(10, 528);
		usRight.TabIndex = 3;
		// 
		// usLeft
		// 
		usLeft.Dock = DockStyle.Left;
		usLeft.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
		usLeft.Location = new Point(0, 24);
		usLeft.Margin = new Padding(0);
		usLeft.Name = "usLeft";
		usLeft.Size = new System.Drawing.Size(10, 528);
		usLeft.TabIndex = 2;
		// 
		// usTop
		// 
		usTop.Alignment = StringAlignment.Near;
		usTop.BackColor = Color.White;
		usTop.Dock = DockStyle.Top;
		usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
		usTop.Location = new Point(0, 0);
		usTop.Margin = new Padding(0, 0, 0, 7);
		usTop.MaximumRatio = 0.95f;
		usTop.Name = "usTop";
		usTop.Offset = new Point(8, 0);
		usTop.Size = new System.Drawing.Size(700, 24);
		usTop.TabIndex = 0;
		usTop.Text = "Measurement Events";
		// 
		// usCurrIPAddr
		// 
		usCurrIPAddr.BackColor = SystemColors.Window;
		usCurrIPAddr.DefaultText = "";
		usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
		usCurrIPAddr.Location = new Point(94, 30);
		usCurrIPAddr.Margin = new Padding(3, 1, 3, 1);
		usCurrIPAddr.Name = "usCurrIPAddr";
		usCurrIPAddr.ReadOnly = true;
		usCurrIPAddr.Shape = UserTextBox.ShapeType.InnerShadow;
		usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
		usCurrIPAddr.TabIndex = 5;
		// 
		// pBottom
		// 
		pBottom.Controls.Add(usBottom);
		pBottom.Controls.Add(cbAutoRefresh);
		pBottom.Controls.Add(pAuto);
		pBottom.Dock = DockStyle.Bottom;
		pBottom.Location = new Point(0, 552);
		pBottom.Margin = new Padding(3, 7, 3, 3);
		pBottom.Name = "pBottom";
		pBottom.Padding = new Padding(12, 1, 12, 1);
		pBottom.Size = new System.Drawing.Size(700, 48);
		pBottom.TabIndex = 8;
		// 
		// usBottom
		// 
		usBottom.Alignment = StringAlignment.Far;
		usBottom.AllowNarrowSetWidth = true;
		usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
		usBottom.Dock = DockStyle.Bottom;
		usBottom.Font = new Font("Segoe UI", 8f);
		usBottom.ForeColor = Color.White;
		usBottom.Location = new Point(12, 32);
		usBottom.Margin = new Padding(0);
		usBottom.Name = "usBottom";
		usBottom.Offset = new Point(-1, 1);
		usBottom.Size = new System.Drawing.Size(676, 15);
		usBottom.TabIndex = 2;
		// 
		// cbAutoRefresh
		// 
		cbAutoRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		cbAutoRefresh.AutoSize = true;
		cbAutoRefresh.Checked = true;
		cbAutoRefresh.CheckState = CheckState.Checked;
		cbAutoRefresh.Font = new Font("Segoe UI", 8f);
		cbAutoRefresh.ForeColor = Color.White;
		cbAutoRefresh.Location = new Point(13, 6);
		cbAutoRefresh.Margin = new Padding(3, 5, 3, 3);
		cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 23);
		cbAutoRefresh.Name = "cbAutoRefresh";
		cbAutoRefresh.Size = new System.Drawing.Size(91, 23);
		cbAutoRefresh.TabIndex = 1;
		cbAutoRefresh.Text = "Auto-Polling";
		cbAutoRefresh.UseVisualStyleBackColor = true;
		cbAutoRefresh.CheckedChanged += CbAutoRefresh_CheckedChanged;
		// 
		// pAuto
		// 
		pAuto.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		pAuto.Controls.Add(userLoading);
		pAuto.Controls.Add(usReset);
		pAuto.Location = new Point(587, 7);
		pAuto.Name = "pAuto";
		pAuto.Size = new System.Drawing.Size(100, 22);
		pAuto.TabIndex = 0;
		// 
		// userLoading
		// 
		userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		userLoading.ForeColor = Color.White;
		userLoading.IsActive = true;
		userLoading.Location = new Point(7, 0);
		userLoading.Margin = new Padding(3, 3, 0, 3);
		userLoading.Name = "userLoading";
		userLoading.RadiusInner = 6;
		userLoading.RadiusOuter = 8;
		userLoading.Size = new System.Drawing.Size(25, 22);
		userLoading.SpokeCount = 11;
		userLoading.SpokeThickness = 3;
		userLoading.TabIndex = 2;
		userLoading.Text = "loadingCircle1";
		userLoading.Visible = false;
		// 
		// usReset
		// 
		usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		usReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		usReset.ForeColor = Color.FromArgb(255, 255, 255);
		usReset.Image = null;
		usReset.ImagePadding = new Padding(0);
		usReset.Location = new Point(35, 0);
		usReset.Name = "usReset";
		usReset.Size = new System.Drawing.Size(65, 22);
		usReset.TabIndex = 0;
		usReset.Text = "Refresh";
		usReset.Click += UsReset_Click;
		// 
		// ViewA2300EventMeasure
		// 
		AutoScaleMode = AutoScaleMode.None;
		BackColor = SystemColors.Window;
		Controls.Add(userShape3);
		Controls.Add(usClose);
		Controls.Add(usRight);
		Controls.Add(usLeft);
		Controls.Add(usTop);
		Controls.Add(scMain);
		Controls.Add(usCurrIPAddr);
		Controls.Add(pBottom);
		Font = new Font("Segoe UI", 9f);
		Name = "ViewA2300EventMeasure";
		Size = new System.Drawing.Size(700, 600);
		((ISupportInitialize)dvManaged).EndInit();
		scMain.Panel1.ResumeLayout(false);
		scMain.Panel2.ResumeLayout(false);
		((ISupportInitialize)scMain).EndInit();
		scMain.ResumeLayout(false);
		panel1.ResumeLayout(false);
		pWaveform.ResumeLayout(false);
		((ISupportInitialize)chtTime).EndInit();
		pBottom.ResumeLayout(false);
		pBottom.PerformLayout();
		pAuto.ResumeLayout(false);
		ResumeLayout(false);
	}

}
