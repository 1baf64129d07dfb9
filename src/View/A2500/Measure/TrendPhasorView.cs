/*
 * Shows live phasors for one device address, chosen through AssignMany, and one module on it:
 * voltage, current, leakage and a residual leakage phasor, plus a legend with a magnitude and
 * angle table for each group. AssignSubunits reads the module list over Modbus into the module
 * combo box. RefreshMany polls the selected module's phasor data through WatchableHandler, and its
 * callback hands the result to FillPhasor and then FillLegend. The timer either rebuilds the
 * module list and refreshes, or only refreshes, depending on its tick count. Shared state such as
 * _ipSelected, _moduleSelected, _moduleVoltage and _data links these steps, and _syncObject
 * serialises them. A DC voltage type hides the drawing and stops polling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.View.Parsers.Early;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Measure
{
	/// <summary>
	/// Kept out of the designer toolbox.
	/// </summary>
	[ToolboxItem(false)]
	public class TrendPhasorView : UserControl, IPollableAlias, IPollable, IReporteeAlias
	{
		/// <summary>
		/// Picks the WatchableHandler and SharedAlias data set this view reads; RenewControl
		/// ignores notifications raised for any other alias.
		/// </summary>
		public DaldadexType Alias { get; set; }

		/// <summary>
		/// Number of refresh callbacks so far, shown in the status line. It is incremented in a
		/// finally block, so early returns count too.
		/// </summary>
		private int _count;

		private bool _isUserDisposable;
		/// <summary>
		/// The close button is visible only while this is true, so a user can remove the view only
		/// after a host sets it.
		/// </summary>
		public bool IsUserDisposable { get { return _isUserDisposable; } set { _isUserDisposable = value; ubClose.Visible = value; } }

		//=============================================================

		private string _ipSelected;

		/// <summary>
		/// Module whose phasor data GetLambda requests. Null means the main unit, because GetLambda
		/// then falls back to MCU_ID.
		/// </summary>
		private InnerModule _moduleSelected;

		/// <summary>
		/// Timer ticks since the last user module selection. TimUpdate_Tick uses it to decide when
		/// to rebuild the module list, and a user selection resets it to 0.
		/// </summary>
		private int _counterOfAssign;
		/// <summary>
		/// True while the module drop-down is open, so timer ticks do nothing and the list is not
		/// replaced while the user is choosing.
		/// </summary>
		private bool _suspendCounter;
		/// <summary>
		/// True while AssignSubunits replaces the combo's DataSource, so
		/// CboSubunits_SelectedIndexChanged does not treat a programmatic selection change as a
		/// user choice.
		/// </summary>
		private bool _suspendEvent;

		//=============================================================

		private StuffPhasor _data;

		/// <summary>
		/// Chooses between line-to-neutral and line-to-line voltage phasors in FillPhasor and
		/// FillLegend. It is set by the value-type combo callback.
		/// </summary>
		private InnerValueType _valueType;

		/// <summary>
		/// Null until read from shared data. DC makes RefreshMany return at once and hides the
		/// phasor drawing.
		/// </summary>
		private VoltageType? _moduleVoltage;

		//=============================================================

		private UserMenuTitle usTop;
		private UserSideDock usLeft;
		private UserSideDock usRight;
		private UserButtonExit ubClose;
		private System.Windows.Forms.Timer timUpdate;
		private UserShape userShape3;
		private UserTextBox usCurrIPAddr;
		private UserPanelTrail pBottom;
		private CheckBox cbAutoRefresh;
		private Panel pAuto;
		private UserButtonTrail ubReset;
		private UserShape usBottom;
		private ComboBox cboSubunits;
		private UserPhasor userPhasor1;
		private ComboBox cboValueType;
		private CheckBox cbVTotal;
		private CheckBox cbVPhaseA;
		private CheckBox cbVPhaseB;
		private CheckBox cbVPhaseC;
		private CheckBox cbShowLabel;
		private CheckBox cbIPhaseC;
		private CheckBox cbIPhaseB;
		private CheckBox cbIPhaseA;
		private CheckBox cbITotal;
		private CheckBox cbZPhaseA;
		private UserShape usWarning;
		private UserLabel userShape1;
		private UserTextBox usWiring;
		private Chart chtLegend;
		private CheckBox cbZPhaseB;
		private CheckBox cbZPhaseC;
		private CheckBox cbZTotal;
		private CheckBox cbZPhaseRes;

		/// <summary>
		/// Owns the timer, and Dispose releases it.
		/// </summary>
		private IContainer components = null;

		//=============================================================

		public TrendPhasorView()
		{
			// Order matters: InitializePhasor reads userPhasor1 and cbShowLabel, and
			// InitializeLegend reaches the three legends by index, so all of these must exist
			// first.
			InitializeComponent();
			InitializePhasor();
			InitializeLegend();

			// Auto polling and the manual Refresh panel are mutually exclusive, the same rule
			// CbAutoRefresh_CheckedChanged keeps later.
			timUpdate.Enabled = cbAutoRefresh.Checked;
			pAuto.Enabled = !cbAutoRefresh.Checked;

			cboValueType.InitializeEnums_Alter<InnerValueType>(f => f.ToDisplayString(), CboValueType_OnValueChanged, StringAlignment.Center, 0);
			cboValueType.SelectedValue = InnerValueType.VoltageLN;

			// Items bound later by AssignSubunits are anonymous objects whose Display and Value
			// properties must match these member names.
			cboSubunits.InitializeNormal_Alter(StringAlignment.Center, 35);
			cboSubunits.DisplayMember = "Display";
			cboSubunits.ValueMember = "Value";

			// Label for each drawn phasor: a formatted magnitude line followed by an angle line.
			userPhasor1.FormatText = item => // enum 이용도 적합하지 않아 delegate 를 사용함
			{
				if (item == null) return string.Empty;

				object l;
				// The residual slot (Special) always uses the SAL formatter, whatever its domain.
				if (item.Phase == ValuePhasor.PhaseType.Special)
				{
					l = ConvSalForPhasor.FormatHandler(item.LineLength);
				}
				else
				{
					// FillPhasor switches slots 6 to 8 between Leakage and LeakageSal, which
					// changes the formatter chosen here.
					switch (item.Domain)
					{
						case ValuePhasor.DomainType.Voltage: l = ConvVoltForPhasor.FormatHandler(item.LineLength); break;
						case ValuePhasor.DomainType.Current: l = ConvCurrForPhasor.FormatHandler(item.LineLength); break;
						case ValuePhasor.DomainType.Leakage: l = ConvZCurrForPhasor.FormatHandler(item.LineLength); break;
						case ValuePhasor.DomainType.LeakageSal: l = ConvSalForPhasor.FormatHandler(item.LineLength); break;
						default: return string.Empty;
					}
				}

				// An angle of 120.04 becomes "120.0", followed by a thin space and "[deg]".
				var o = ConvAngleForPhasor.FormatHandler(item.Angle);
				return $"{l}\r\n{o}";
			};
		}

		/// <summary>
		/// Guards refresh, pause redraw, subunit assignment and closing against each other. A C#
		/// lock is reentrant for the thread that holds it, so if a nested call such as the
		/// additional action in AssignSubunits runs on the same thread, it does not block.
		/// </summary>
		readonly private object _syncObject = new object();

		//=============================================================

		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			// An unchanged address returns false and reloads nothing. Any other value, null
			// included, resets the module list and the voltage-type display, and returns true.
			if (_ipSelected == singleAddress) return false;
			_ipSelected = singleAddress;

			usCurrIPAddr.Text = singleAddress ?? string.Empty;

			AssignSubunits();

			RenewControlInner();

			return true;
		}

		/// <summary>
		/// This view has nothing to write back to devices.
		/// </summary>
		public void ApplyMany(List<string> ipAddrApply = null) { } // NO-OP

		public void RefreshMany()
		{
			// A known DC module has no phasors, so polling is skipped. A still unknown (null)
			// voltage type does not block polling.
			if (_moduleVoltage == VoltageType.DC) return;

			// The handler works on address lists; this view only ever polls its single selected
			// address.
			var cmp = new List<string>() { _ipSelected };

			// busy block
			lock (_syncObject)
			{
				// enable false in this block
				new Task(() => ubReset.Enabled = false).RunSynchronously();

				// GetLambda runs against the address, and the callback receives the handler's
				// elapsed time ts and the list of results.
				WatchableHandler.From(Alias).Refresh<StuffPhasor>
				(
					cmp,
					GetLambda,
					(ts, list) =>
					{
						var executed = false;

						var sw = Stopwatch.StartNew();
						try
						{
							// No result: both parts are cleared, since FillPhasor treats null as
							// an all-default StuffPhasor. The finally block still updates the
							// status line.
							if (0 >= list.Count)
							{
								FillPhasor(null);
								FillLegend(null);
								return;
							}

							// The first poll that finds no known voltage type reads it from shared
							// data. If that data is missing, nothing is drawn in this cycle.
							if (_moduleVoltage == null)
							{
								var sd = SharedAlias.GetData(Alias, _ipSelected) as SharedDataA2500;
								if (sd == null) return;

								_moduleVoltage = sd.VoltageType;
								if (_moduleVoltage != null) RenewControlInner();
							}

							var stuff = list.ElementAtOrDefault(0);

							_data = stuff;
							// A null result leaves the drawing as it was, but clears _data so
							// RefreshManyForPause has nothing to redraw. It also sets executed,
							// which is the only case that skips the status line.
							if (stuff == null) { executed = true; return; }

							FillPhasor(stuff);
							FillLegend(stuff);
						}
						finally
						{
							// Runs on every path, including the early returns above.
							_count++;

							if (!executed)
							{
								// Time spent here plus the handler's ts. For example, 180 ms of
								// polling and 12 ms of drawing show as "192 ms".
								var elapsed = sw.ElapsedMilliseconds + ts.TotalMilliseconds;
								usBottom.Text = $"Refresh | #{_count} | {DateTime.Now:HH:mm:ss} | {elapsed:f0} ms";
							}

							ubReset.Enabled = true;
							ubReset.Focus();
						}
					}
				);
			}
		}

		/// <summary>
		/// Redraws the last polled data without any Modbus traffic, so a value-type change while
		/// paused still updates the view. It does nothing if no data has been kept.
		/// </summary>
		public void RefreshManyForPause()
		{
			// busy block
			lock (_syncObject)
			{
				// enable false in this block
				new Task
				(
					() =>
					{
						if (_data == null) return;

						try
						{
							ubReset.Enabled = false;
							FillPhasor(_data);
							FillLegend(_data);
						}
						finally
						{
							ubReset.Enabled = true;
							ubReset.Focus();
						}
					}
				).RunSynchronously();
			}
		}

		/// <summary>
		/// Handles shared-data change notifications. It acts only for this alias, only for the main
		/// voltage type category, and only if the changed addresses include the selected one.
		/// </summary>
		public void RenewControl(DaldadexType alias, List<string> ipAddresses, SharedCategory cate)
		{
			if (Alias != alias) return;

			if (cate != SharedCategory.MainVoltageType) return;
			if (ipAddresses == null || !ipAddresses.Contains(_ipSelected)) return;

			RenewControlInner();
		}

		//=============================================================

		private void RenewControlInner()
		{
			// Missing shared data leaves the controls as they are. Only DC hides the phasor and
			// legend, disables the value-type combo and shows the warning; a null type counts as
			// not DC.
			var sd = SharedAlias.GetData(Alias, _ipSelected) as SharedDataA2500;
			if (sd == null) return;

			_moduleVoltage = sd.VoltageType;
			cboValueType.Enabled = chtLegend.Visible = userPhasor1.Visible = _moduleVoltage != VoltageType.DC;
			usWarning.Visible = _moduleVoltage == VoltageType.DC;
		}

		//=============================================================

		private StuffPhasor GetLambda(ModbusTcpClient d)
		{
			// TamperedModbus wraps the raw client, and the A2500Measure type gives access to the
			// measurement calls.
			A2500Measure client = new TamperedModbus(Alias, d);

			// With no module selected, both the module ID and the parent ID fall back to MCU_ID.
			var result = client.GetPhasorData
			(
				aggr: AggregationType.BaseAggregation,
				id: _moduleSelected?.ModuleID ?? _MyConstants.MCU_ID,
				idParent: _moduleSelected?.ModuleIDAlternative ?? _MyConstants.MCU_ID,
				indexLast: null
			);

			// FillPhasor later reads ModuleOption, for example its ShowLeakage flag, so both
			// values are copied onto the result from the selection rather than from the device.
			result.ModuleDescription = _moduleSelected?.ModuleDescription;
			result.ModuleOption = _moduleSelected?.ModuleOption ?? MeasDisplayOption.None;
			return result;
		}

		/// <summary>
		/// Reads unit info once and keeps only entries whose state is not Unidentified. It splits
		/// them into SAL and VOL modules and CM entries. The CM entries also yield the mounted and
		/// external ZCT lists, and the VOL module IDs are queried for parent information.
		/// </summary>
		private InnerSubunitStates GetLambdaSubunitStates(ModbusTcpClient d)
		{
			A2500Measure client = new TamperedModbus(Alias, d);

			var infos = client.GetUnitInfo();
			var listOnSal = infos.Where(f => f.ModuleType == ModuleType.SAL).Where(f => f.OperState != ModuleOperState.Unidentified).ToList();
			var listOnVol = infos.Where(f => f.ModuleType == ModuleType.VOL).Where(f => f.OperState != ModuleOperState.Unidentified).ToList();

			var infosOnCm = infos.OfType<StuffUnitInfoCm>().Where(f => f.OperState != ModuleOperState.Unidentified).ToList();
			client.MakePhasorDataOption(infosOnCm, out var listZmRmMounted, out var listZctExternal);

			var listVolParent = client.GetSubunitInfoVol(listOnVol.Select(f => f.ModuleID).ToList());

			return new InnerSubunitStates
			{
				Data = infosOnCm,
				Others = listOnSal.Concat(listOnVol).ToList(),

				ListVolParent = listVolParent,
				ListZmRmMounted = listZmRmMounted, // from CM
				ListZctExternal = listZctExternal, // from CM
			};
		}

		//=============================================================

		private void AssignSubunits(Action additional = null)
		{
			// Rebuilds the module combo from GetLambdaSubunitStates and keeps the user's choice
			// when it can. The optional additional action runs after a successful rebuild.
			var cmp = new List<string> { _ipSelected };

			lock (_syncObject)
			{
				// Set both here and inside the callback, and cleared both in the callback's
				// finally block and after Refresh returns.
				_suspendEvent = true;

				WatchableHandler.From(Alias).Refresh<InnerSubunitStates>
				(
					cmp,
					GetLambdaSubunitStates,
					(ts, list) =>
					{
						try
						{
							_suspendEvent = true;

							// Synthetic entry for the main unit, placed first in every list that
							// is built.
							var tempMainModule =
							new InnerModule
							{
								ModuleID = _MyConstants.MCU_ID,
								ModuleType = ModuleType.MCU,
								CMProperty = null,
								ModuleDescription = "Main",
								ModuleOption = MeasDisplayOption.None,
							};

							// Has the same property names and types, in the same order, as the
							// items built below, so C# gives them one anonymous type and Concat
							// can join them.
							var tempMainUiNewItem = new { Display = " \tA2500 Main", Value = (object)tempMainModule, ModuleID = _MyConstants.MCU_ID };
							var tempMainUiNewItems = Enumerable.Repeat(tempMainUiNewItem, 1).ToArray();

							var fromCm = list.ElementAtOrDefault(0);

							// No module information: the list holds only the main entry. The
							// return skips the additional action, so a timer-driven refresh does
							// not run in that cycle.
							if (fromCm == null)
							{
								cboSubunits.DataSource = tempMainUiNewItems;
								cboSubunits.SelectedValue = tempMainUiNewItems.Select(f => f.Value).FirstOrDefault();

								_moduleSelected = cboSubunits.SelectedValue as InnerModule;
								return;
							}

							var listZmRmMounted = fromCm.ListZmRmMounted;
							var listZctExtenal = fromCm.ListZctExternal;
							var listVolParent = fromCm.ListVolParent;

							// Keeps IDs 0 to 39, main first and then ascending ID, because false
							// sorts before true. Module 7 shows as "[07]", a tab, "A2550", then
							// its model and suffix.
							var uiNewItems = fromCm.Others.Concat(fromCm.Data).Where(f => 0 <= f.ModuleID && f.ModuleID <= 39).OrderBy(f => f.ModuleID != _MyConstants.MCU_ID).ThenBy(f => f.ModuleID) // sort by aggregated id
								.Select(f => new { Data = f, Suffix = MeasDisplayOptionEx.GetSuffix(f, listZmRmMounted, listZctExtenal), Option = MeasDisplayOptionEx.MakeOption(f, null, listZmRmMounted, listZctExtenal), ModuleAlter = MeasDisplayOptionEx.GetAlternativeModuleID(f, listVolParent) }) // place of assign suffix
								.Select(f => new { Display = $"[{f.Data.ModuleID:D2}]\tA2550{f.Data.Model}{f.Suffix}", Value = (object)new InnerModule { ModuleID = f.Data.ModuleID, ModuleIDAlternative = f.ModuleAlter, ModuleType = f.Data.ModuleType, CMProperty = (f.Data as StuffUnitInfoCm)?.CMProperty, ModuleDescription = f.Data.Model + f.Suffix, ModuleOption = f.Option }, ModuleID = f.Data.ModuleID })
								.ToList();

							// A previously chosen module that no longer reports stays in the list,
							// labelled "Invalid Module", instead of disappearing.
							if (_moduleSelected != null && _moduleSelected.ModuleID != tempMainModule.ModuleID && uiNewItems.All(f => f.ModuleID != _moduleSelected.ModuleID))
								uiNewItems.Add(new { Display = $"[{_moduleSelected.ModuleID:D2}]\tInvalid Module", Value = (object)_moduleSelected, ModuleID = _moduleSelected.ModuleID });

							// Merges the main entry with the rest and applies the same main-first,
							// ID-ascending order again.
							var dataSource = tempMainUiNewItems.Concat(uiNewItems).OrderBy(f => f.ModuleID != _MyConstants.MCU_ID).ThenBy(f => f.ModuleID).ToArray();
							// The new list holds new InnerModule objects, so the current selection
							// is found again by ModuleID rather than by object.
							var selectedValue = dataSource.Select(f => f.Value as InnerModule).FirstOrDefault(f => { var temp = cboSubunits.SelectedValue as InnerModule; return temp != null && f != null && temp.ModuleID == f.ModuleID; });

							cboSubunits.DataSource = dataSource;
							// Falls back to the first entry, which is the main unit.
							cboSubunits.SelectedValue = selectedValue ?? dataSource.Select(f => f.Value).FirstOrDefault();

							_moduleSelected = (cboSubunits.SelectedValue as InnerModule) ?? tempMainModule;
						}
						finally
						{
							_suspendEvent = false;
						}

						// Runs only after a rebuild that found module information, outside the try
						// block.
						additional?.Invoke();
					}
				);

				_suspendEvent = false;
			}
		}

		//=============================================================

		private void InitializePhasor()
		{
			// DEFAULT PHASES

			var para_1 = new ValuePhasor { Phase = ValuePhasor.PhaseType.A, Domain = ValuePhasor.DomainType.Voltage, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = _ConstantsMeas.ColorListAll[0] };
			var para_2 = new ValuePhasor { Phase = ValuePhasor.PhaseType.B, Domain = ValuePhasor.DomainType.Voltage, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = _ConstantsMeas.ColorListAll[1] };
			var para_3 = new ValuePhasor { Phase = ValuePhasor.PhaseType.C, Domain = ValuePhasor.DomainType.Voltage, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = _ConstantsMeas.ColorListAll[2] };
			var para_4 = new ValuePhasor { Phase = ValuePhasor.PhaseType.A, Domain = ValuePhasor.DomainType.Current, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = _ConstantsMeas.ColorListAll[3] };
			var para_5 = new ValuePhasor { Phase = ValuePhasor.PhaseType.B, Domain = ValuePhasor.DomainType.Current, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = _ConstantsMeas.ColorListAll[4] };
			var para_6 = new ValuePhasor { Phase = ValuePhasor.PhaseType.C, Domain = ValuePhasor.DomainType.Current, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = _ConstantsMeas.ColorListAll[5] };
			var para_7 = new ValuePhasor { Phase = ValuePhasor.PhaseType.A, Domain = ValuePhasor.DomainType.Leakage, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = _ConstantsMeas.ColorListAll[6] };
			var para_8 = new ValuePhasor { Phase = ValuePhasor.PhaseType.B, Domain = ValuePhasor.DomainType.Leakage, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = _ConstantsMeas.ColorListAll[7] };
			var para_9 = new ValuePhasor { Phase = ValuePhasor.PhaseType.C, Domain = ValuePhasor.DomainType.Leakage, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = _ConstantsMeas.ColorListAll[8] };
			var para10 = new ValuePhasor { Phase = ValuePhasor.PhaseType.Special, Domain = ValuePhasor.DomainType.Leakage, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = _ConstantsMeas.ColorListAll[9] };

			userPhasor1.Values = new List<ValuePhasor> { para_1, para_2, para_3, para_4, para_5, para_6, para_7, para_8, para_9, para10 };
			userPhasor1.LabelVisible = cbShowLabel.Checked;
		}

		/// <summary>
		/// Rebuilds the three designer legends (voltage, current, leakage) with five columns:
		/// symbol, name, magnitude, angle and a spacer. It also replaces their items with ones
		/// tagged by the strings that FillLegend's lookups search for.
		/// </summary>
		private void InitializeLegend()
		{
			var font = new Font("Segoe UI", 8f);
			var hier = new[]
			{
				new { IdxLegend = 0, Header = $"Mag.\n[V]", MinWidth = 320, List = new [] { new { IndexColor = 0, Tag = "V A" }, new { IndexColor = 1, Tag = "V B" }, new { IndexColor = 2, Tag = "V C" } } },
				new { IdxLegend = 1, Header = $"Mag.\n[A]", MinWidth = 360, List = new [] { new { IndexColor = 3, Tag = "I A" }, new { IndexColor = 4, Tag = "I B" }, new { IndexColor = 5, Tag = "I C" } } },
				new { IdxLegend = 2, Header = $"Mag.\n[mA]", MinWidth = 480, List = new [] { new { IndexColor = 6, Tag = "ZCT A" }, new { IndexColor = 7, Tag = "ZCT B" }, new { IndexColor = 8, Tag = "ZCT C" }, new { IndexColor = 9, Tag = "ZCT RSD" } } },
			};

			foreach (var itemA in hier)
			{
				// A legend missing at that index is skipped.
				var legend = chtLegend.Legends.ElementAtOrDefault(itemA.IdxLegend);
				if (legend == null) continue;

				legend.Alignment = StringAlignment.Near;
				legend.BorderColor = Color.White;
				legend.Docking = Docking.Left;
				legend.Font = font;
				legend.HeaderSeparator = LegendSeparatorStyle.Line;
				legend.HeaderSeparatorColor = SystemColors.ActiveBorder;
				legend.IsTextAutoFit = false;
				legend.ItemColumnSpacing = 10;
				legend.LegendStyle = LegendStyle.Table;
				legend.MaximumAutoSize = 100;
				legend.TableStyle = LegendTableStyle.Tall;
				legend.TitleFont = font;

				legend.CellColumns.Clear();
				legend.CellColumns.Add(new LegendCellColumn { });
				legend.CellColumns.Add(new LegendCellColumn { HeaderFont = font, HeaderAlignment = StringAlignment.Far, MinimumWidth = itemA.MinWidth });
				legend.CellColumns.Add(new LegendCellColumn { HeaderFont = font, HeaderAlignment = StringAlignment.Far, HeaderText = itemA.Header, MinimumWidth = 450 });
				legend.CellColumns.Add(new LegendCellColumn { HeaderFont = font, HeaderAlignment = StringAlignment.Far, HeaderText = "Angle\n[deg]", MinimumWidth = 400 });
				legend.CellColumns.Add(new LegendCellColumn { MinimumWidth = 20 });

				// The designer's named items are discarded. Lookups use only the Tag set below,
				// for example "ZCT RSD".
				legend.CustomItems.Clear();

				foreach (var itemB in itemA.List)
				{
					var li = new LegendItem
					{
						Color = _ConstantsMeas.ColorListAll[itemB.IndexColor],
						BorderWidth = 3,
						ImageStyle = LegendImageStyle.Line,
						Tag = itemB.Tag,
					};
					// Cell order matters: cell 1 is the first Text cell, which FillLegend
					// relabels, while FillPhasor writes magnitude into cell 2 and angle into cell
					// 3.
					li.Cells.Add(new LegendCell { CellType = LegendCellType.SeriesSymbol });
					li.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleLeft, Text = itemB.Tag });
					li.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight }); // mag
					li.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight }); // ang
					legend.CustomItems.Add(li);
				}
			}
		}

		//=============================================================

		private static readonly ProviderSingleAssociated ConvVoltForLegend = new ProviderSingleAssociated { };
		private static readonly ProviderSingleAssociated ConvCurrForLegend = new ProviderSingleAssociated { };
		/// <summary>
		/// Converts amps to whole milliamps, for example 0.0123 becomes "12".
		/// </summary>
		private static readonly Provider<float, string> ConvZCurrForLegend = new Provider<float, string>(f => $"{f * 1000:f0}");

		private static readonly ProviderSingleAssociated ConvVoltForPhasor = new ProviderSingleAssociated { DisplayType = ProviderDisplayType.Digits_Prefix_Unit_Brackets, Unit = "V" };
		private static readonly ProviderSingleAssociated ConvCurrForPhasor = new ProviderSingleAssociated { DisplayType = ProviderDisplayType.Digits_Prefix_Unit_Brackets, Unit = "A" };
		/// <summary>
		/// 0.0456 becomes "46", a thin space and "[mA]", because f0 rounds 45.6.
		/// </summary>
		private static readonly Provider<float, string> ConvZCurrForPhasor = new Provider<float, string>(f => $"{f * 1000:f0}\u2009[mA]");

		private static readonly Provider<float, string> ConvAngleForPhasor = new Provider<float, string>(f => $"{f:f1}\u2009[deg]"); //float, "X.X [deg]"

		/// <summary>
		/// SAL values are shown with the milli prefix at both ends of the range.
		/// </summary>
		private static readonly ProviderSingleMetricPrefix ConvSalForLegend = new ProviderSingleMetricPrefix { DisplayType = ProviderDisplayType.Digits, Macro = MetricPrefix.Milli, Micro = MetricPrefix.Milli };
		private static readonly ProviderSingleMetricPrefix ConvSalForPhasor = new ProviderSingleMetricPrefix { DisplayType = ProviderDisplayType.Digits_Prefix_Unit_Brackets, Unit = "A", Macro = MetricPrefix.Milli, Micro = MetricPrefix.Milli };

		/// <summary>
		/// Null input becomes an all-default StuffPhasor, so every slot gets zeros. Voltage slots
		/// follow per-phase visibility, while current and leakage slots follow feeder counts. A
		/// slot without data is set to (0, 0), not removed.
		/// </summary>
		private void FillPhasor(StuffPhasor data)
		{
			data = data ?? new StuffPhasor();

			// Line-to-line mode puts the AB, BC and CA pairs into slots 0 to 2.
			var isLL = _valueType == InnerValueType.VoltageLL;
			var onSAL = data.ModuleOption.HasFlag(MeasDisplayOption.ShowLeakage);
			data.GetVisibleOfVoltage(isLL, out var onA, out var onB, out var onC);
			data.GetFeederCount(onSAL, out var feederI, out var feederZ);

			#region ----- PHASOR -----

			if (_valueType == InnerValueType.VoltageLL)
			{
				userPhasor1.Values[0].X = !onA ? 0 : data.VFundPhasorLLABX;
				userPhasor1.Values[0].Y = !onA ? 0 : data.VFundPhasorLLABY;
				userPhasor1.Values[1].X = !onB ? 0 : data.VFundPhasorLLBCX;
				userPhasor1.Values[1].Y = !onB ? 0 : data.VFundPhasorLLBCY;
				userPhasor1.Values[2].X = !onC ? 0 : data.VFundPhasorLLCAX;
				userPhasor1.Values[2].Y = !onC ? 0 : data.VFundPhasorLLCAY;

				// Each converter receives all three phasors' components at once rather than one
				// phase at a time.
				ConvVoltForLegend.SetFormat(data.VFundPhasorLLABX, data.VFundPhasorLLABY, data.VFundPhasorLLBCX, data.VFundPhasorLLBCY, data.VFundPhasorLLCAX, data.VFundPhasorLLCAY);
				ConvVoltForPhasor.SetFormat(data.VFundPhasorLLABX, data.VFundPhasorLLABY, data.VFundPhasorLLBCX, data.VFundPhasorLLBCY, data.VFundPhasorLLCAX, data.VFundPhasorLLCAY);
			}
			else
			{
				userPhasor1.Values[0].X = !onA ? 0 : data.VFundPhasorLNAX;
				userPhasor1.Values[0].Y = !onA ? 0 : data.VFundPhasorLNAY;
				userPhasor1.Values[1].X = !onB ? 0 : data.VFundPhasorLNBX;
				userPhasor1.Values[1].Y = !onB ? 0 : data.VFundPhasorLNBY;
				userPhasor1.Values[2].X = !onC ? 0 : data.VFundPhasorLNCX;
				userPhasor1.Values[2].Y = !onC ? 0 : data.VFundPhasorLNCY;

				ConvVoltForLegend.SetFormat(data.VFundPhasorLNAX, data.VFundPhasorLNAY, data.VFundPhasorLNBX, data.VFundPhasorLNBY, data.VFundPhasorLNCX, data.VFundPhasorLNCY);
				ConvVoltForPhasor.SetFormat(data.VFundPhasorLNAX, data.VFundPhasorLNAY, data.VFundPhasorLNBX, data.VFundPhasorLNBY, data.VFundPhasorLNCX, data.VFundPhasorLNCY);
			}

			ConvCurrForLegend.SetFormat(data.IFundPhasorAX, data.IFundPhasorAY, data.IFundPhasorBX, data.IFundPhasorBY, data.IFundPhasorCX, data.IFundPhasorCY);
			ConvCurrForPhasor.SetFormat(data.IFundPhasorAX, data.IFundPhasorAY, data.IFundPhasorBX, data.IFundPhasorBY, data.IFundPhasorCX, data.IFundPhasorCY);
			ConvSalForLegend.SetFormat(data.ZFundPhasorAX, data.ZFundPhasorAY, data.ZFundPhasorBX, data.ZFundPhasorBY, data.ZFundPhasorCX, data.ZFundPhasorCY);
			ConvSalForPhasor.SetFormat(data.ZFundPhasorAX, data.ZFundPhasorAY, data.ZFundPhasorBX, data.ZFundPhasorBY, data.ZFundPhasorCX, data.ZFundPhasorCY);

			// With feederI equal to 2, slots 3 and 4 get data and slot 5 is zeroed.
			userPhasor1.Values[3].X = feederI < 1 ? 0 : data.IFundPhasorAX;
			userPhasor1.Values[3].Y = feederI < 1 ? 0 : data.IFundPhasorAY;
			userPhasor1.Values[4].X = feederI < 2 ? 0 : data.IFundPhasorBX;
			userPhasor1.Values[4].Y = feederI < 2 ? 0 : data.IFundPhasorBY;
			userPhasor1.Values[5].X = feederI < 3 ? 0 : data.IFundPhasorCX;
			userPhasor1.Values[5].Y = feederI < 3 ? 0 : data.IFundPhasorCY;

			userPhasor1.Values[6].X = feederZ < 1 ? 0 : data.ZFundPhasorAX;
			userPhasor1.Values[6].Y = feederZ < 1 ? 0 : data.ZFundPhasorAY;
			userPhasor1.Values[7].X = feederZ < 2 ? 0 : data.ZFundPhasorBX;
			userPhasor1.Values[7].Y = feederZ < 2 ? 0 : data.ZFundPhasorBY;
			userPhasor1.Values[8].X = feederZ < 3 ? 0 : data.ZFundPhasorCX;
			userPhasor1.Values[8].Y = feederZ < 3 ? 0 : data.ZFundPhasorCY;
			// The residual slot gets data only when feederZ is at least 4.
			userPhasor1.Values[9].X = feederZ < 4 ? 0 : data.ZFundPhasorResX;
			userPhasor1.Values[9].Y = feederZ < 4 ? 0 : data.ZFundPhasorResY;

			// For SAL modules, slots 6 to 8 switch to LeakageSal for label formatting. Slot 9
			// stays Leakage, but its Special phase already selects the SAL formatter.
			if (data.ModuleType == MeasModuleType.SAL)
			{
				userPhasor1.Values[6].Domain = ValuePhasor.DomainType.LeakageSal;
				userPhasor1.Values[7].Domain = ValuePhasor.DomainType.LeakageSal;
				userPhasor1.Values[8].Domain = ValuePhasor.DomainType.LeakageSal;
				userPhasor1.Values[9].Domain = ValuePhasor.DomainType.Leakage;
			}
			else
			{
				userPhasor1.Values[6].Domain = ValuePhasor.DomainType.Leakage;
				userPhasor1.Values[7].Domain = ValuePhasor.DomainType.Leakage;
				userPhasor1.Values[8].Domain = ValuePhasor.DomainType.Leakage;
				userPhasor1.Values[9].Domain = ValuePhasor.DomainType.Leakage;
			}

			#endregion ----- PHASOR -----

			// Missing phase data becomes an empty InnerPhaseData, so the colour helpers fall to
			// their defaults.
			var phase = (data.GetPhases(isLL) ?? new InnerPhaseData { });

			// Links each phasor slot to its legend table and row, converter, enabled flag and
			// colour. Current colours follow the reported phase: if I1 is on phase B, slot 3 is
			// drawn in the colour of index 4.
			var plist = new[]
			{
				new { IdxLegend = 0, IdxOrder = 0, IdxPhasor = 0, Conv = new Func<IParseProvider>(() => ConvVoltForLegend), Enabled = onA, Color = _ConstantsMeas.ColorListAll[0] },
				new { IdxLegend = 0, IdxOrder = 1, IdxPhasor = 1, Conv = new Func<IParseProvider>(() => ConvVoltForLegend), Enabled = onB, Color = _ConstantsMeas.ColorListAll[1] },
				new { IdxLegend = 0, IdxOrder = 2, IdxPhasor = 2, Conv = new Func<IParseProvider>(() => ConvVoltForLegend), Enabled = onC, Color = _ConstantsMeas.ColorListAll[2] },
				new { IdxLegend = 1, IdxOrder = 0, IdxPhasor = 3, Conv = new Func<IParseProvider>(() => ConvCurrForLegend), Enabled = feederI >= 1, Color = MakeColorForIA(phase.I1) },
				new { IdxLegend = 1, IdxOrder = 1, IdxPhasor = 4, Conv = new Func<IParseProvider>(() => ConvCurrForLegend), Enabled = feederI >= 2, Color = MakeColorForIA(phase.I2) },
				new { IdxLegend = 1, IdxOrder = 2, IdxPhasor = 5, Conv = new Func<IParseProvider>(() => ConvCurrForLegend), Enabled = feederI >= 3, Color = MakeColorForIA(phase.I3) },
				new { IdxLegend = 2, IdxOrder = 0, IdxPhasor = 6, Conv = new Func<IParseProvider>(ConvMagForLeakage), Enabled = feederZ >= 1, Color = MakeColorForZA(phase.Z1, _ConstantsMeas.ColorListAll[6]) },
				new { IdxLegend = 2, IdxOrder = 1, IdxPhasor = 7, Conv = new Func<IParseProvider>(ConvMagForLeakage), Enabled = feederZ >= 2, Color = MakeColorForZA(phase.Z2, _ConstantsMeas.ColorListAll[7]) },
				new { IdxLegend = 2, IdxOrder = 2, IdxPhasor = 8, Conv = new Func<IParseProvider>(ConvMagForLeakage), Enabled = feederZ >= 3, Color = MakeColorForZA(phase.Z3, _ConstantsMeas.ColorListAll[8]) },
				new { IdxLegend = 2, IdxOrder = 3, IdxPhasor = 9, Conv = new Func<IParseProvider>(ConvMagForLeakage), Enabled = feederZ >= 4, Color = _ConstantsMeas.ColorListAll[9] },
			};

			// Calculate is called after the new colour and before LineLength and Angle are read
			// for the legend cells.
			foreach (var item in plist)
			{
				var value = userPhasor1.Values[item.IdxPhasor];

				value.LineColor = item.Color;
				value.Calculate();

				chtLegend.Legends[item.IdxLegend].CustomItems[item.IdxOrder].Enabled = item.Enabled;
				chtLegend.Legends[item.IdxLegend].CustomItems[item.IdxOrder].Color = item.Color;
				chtLegend.Legends[item.IdxLegend].CustomItems[item.IdxOrder].Cells[2].Text = $"{item.Conv()?.FormatHandler(value.LineLength)}";
				chtLegend.Legends[item.IdxLegend].CustomItems[item.IdxOrder].Cells[3].Text = $"{_ConstantsMeas.ConvDigit1.FormatHandler(value.Angle)}";
			}

			// A legend table is hidden when none of its rows is enabled; for example, feederZ
			// equal to 0 hides the leakage table.
			var check = plist.GroupBy(f => f.IdxLegend).Select(f => new { f.Key, Value = f.Any(g => g.Enabled) }).ToList();
			foreach (var item in check) chtLegend.Legends[item.Key].Enabled = item.Value;

			userPhasor1.Invalidate();

			// PHASOR VALUE DESCRIPTION

			chtLegend.Titles[0].Text = data.GetTitleDesc(data.ModuleType.IsValidType(), data.ModuleType.ToDisplayString());

			// Reads the selected module's type, not the type in the data.
			IParseProvider ConvMagForLeakage() => _moduleSelected?.ModuleType == ModuleType.SAL ? (IParseProvider)ConvSalForLegend : ConvZCurrForLegend;

			// Line-to-line pairs take the colour of their first phase, and unknown types get
			// WhiteSmoke.
			Color MakeColorForIA(PhaseType type)
			{
				switch (type)
				{
					case PhaseType.A: return _ConstantsMeas.ColorListAll[3];
					case PhaseType.B: return _ConstantsMeas.ColorListAll[4];
					case PhaseType.C: return _ConstantsMeas.ColorListAll[5];
					case PhaseType.AB: return _ConstantsMeas.ColorListAll[3];
					case PhaseType.BC: return _ConstantsMeas.ColorListAll[4];
					case PhaseType.CA: return _ConstantsMeas.ColorListAll[5];
					default: return Color.WhiteSmoke;
				}
			}

			// SAL modules keep the slot's own colour. Combined uses the phase A leakage colour.
			Color MakeColorForZA(PhaseType type, Color colorAlternative)
			{
				if (data.ModuleType == MeasModuleType.SAL) return colorAlternative;

				switch (type)
				{
					case PhaseType.A: return _ConstantsMeas.ColorListAll[6];
					case PhaseType.B: return _ConstantsMeas.ColorListAll[7];
					case PhaseType.C: return _ConstantsMeas.ColorListAll[8];
					case PhaseType.AB: return _ConstantsMeas.ColorListAll[6];
					case PhaseType.BC: return _ConstantsMeas.ColorListAll[7];
					case PhaseType.CA: return _ConstantsMeas.ColorListAll[8];
					case PhaseType.Combined: return _ConstantsMeas.ColorListAll[6];
				}

				return Color.WhiteSmoke;
			}
		}

		/// <summary>
		/// Writes the wiring text and relabels the checkboxes and legend name cells from the phase
		/// assignment. Each checkbox's enabled state comes from that assignment.
		/// </summary>
		private void FillLegend(StuffPhasor data)
		{
			#region ----- LEGEND -----

			if (data != null)
			{
				var moduleWiring = (WiringModeAc)data.ModuleWiringValue;

				usWiring.Text = moduleWiring.ToDisplayStringForGraph(); // Y <- Y    N <- N    D <- Δ
			}
			else
			{
				usWiring.Text = string.Empty;
			}

			var phase = (data.GetPhases(_valueType == InnerValueType.VoltageLL) ?? new InnerPhaseData { });

			SettlePhase("V A", cbVPhaseA, phase.U1, InnerDomain.Voltage);
			SettlePhase("V B", cbVPhaseB, phase.U2, InnerDomain.Voltage);
			SettlePhase("V C", cbVPhaseC, phase.U3, InnerDomain.Voltage);

			// SAL modules turn all three current boxes off ("I Off") and enable all four leakage
			// boxes under SAL labels.
			if (data?.ModuleType == MeasModuleType.SAL)
			{
				Settle("I A", cbIPhaseA, "I Off", false);
				Settle("I B", cbIPhaseB, "I Off", false);
				Settle("I C", cbIPhaseC, "I Off", false);
				Settle("ZCT A", cbZPhaseA, "SAL A", true);
				Settle("ZCT B", cbZPhaseB, "SAL B", true);
				Settle("ZCT C", cbZPhaseC, "SAL C", true);
				Settle("ZCT RSD", cbZPhaseRes, "SAL RSD", true);
			}
			else
			{
				SettlePhase("I A", cbIPhaseA, phase.I1, InnerDomain.Current);
				SettlePhase("I B", cbIPhaseB, phase.I2, InnerDomain.Current);
				SettlePhase("I C", cbIPhaseC, phase.I3, InnerDomain.Current);
				SettlePhase("ZCT A", cbZPhaseA, phase.Z1, InnerDomain.Leakage);
				SettlePhase("ZCT B", cbZPhaseB, phase.Z2, InnerDomain.Leakage);
				SettlePhase("ZCT C", cbZPhaseC, phase.Z3, InnerDomain.Leakage);
				// The residual uses a fixed Off phase here rather than one taken from the data.
				SettlePhase("ZCT RSD", cbZPhaseRes, PhaseType.Off, InnerDomain.Leakage);
			}

			// The B, C and residual leakage boxes are hidden when disabled, while the others stay
			// visible but greyed out.
			cbZPhaseB.Visible = cbZPhaseB.Enabled;
			cbZPhaseC.Visible = cbZPhaseC.Enabled;
			cbZPhaseRes.Visible = cbZPhaseRes.Enabled;

			// Each "All" box is enabled if any of its phase boxes is.
			cbVTotal.Enabled = cbVPhaseA.Enabled || cbVPhaseB.Enabled || cbVPhaseC.Enabled;
			cbITotal.Enabled = cbIPhaseA.Enabled || cbIPhaseB.Enabled || cbIPhaseC.Enabled;
			cbZTotal.Enabled = cbZPhaseA.Enabled || cbZPhaseB.Enabled || cbZPhaseC.Enabled || cbZPhaseRes.Enabled;

			// Sets the given text on the checkbox and on the first Text cell, the name column, of
			// the first legend item in any legend whose Tag matches.
			void Settle(string legendAlias, CheckBox checkBox, string text, bool enable)
			{
				if (checkBox != null)
				{
					checkBox.Text = text;
					checkBox.Enabled = enable;
				}

				var item = chtLegend?
					.Legends?
					.SelectMany(f => f.CustomItems)?
					.FirstOrDefault(f => (f.Tag as string) == legendAlias);

				var cell = item?
					.Cells.FirstOrDefault(f => f.CellType == LegendCellType.Text);

				if (cell != null) cell.Text = text;
			}

			// Same lookup as Settle, but the text comes from InnerPhaseData.MakeString and the
			// enabled state from whether the phase is valid.
			void SettlePhase(string legendAlias, CheckBox checkBox, PhaseType phaseType, InnerDomain domain)
			{
				var text = InnerPhaseData.MakeString(phaseType, domain);

				if (checkBox != null)
				{
					checkBox.Text = text;
					checkBox.Enabled = phaseType.IsValid();
				}

				var item = chtLegend?
					.Legends?
					.SelectMany(f => f.CustomItems)?
					.FirstOrDefault(f => (f.Tag as string) == legendAlias);

				var cell = item?
					.Cells.FirstOrDefault(f => f.CellType == LegendCellType.Text);

				if (cell != null) cell.Text = text;
			}

			#endregion ----- LEGEND -----
		}

		/// <summary>
		/// Indices match the slot order set in InitializePhasor.
		/// </summary>
		private void SetVisible(int index, bool @checked)
		{
			userPhasor1.Values[index].Visible = @checked;
			userPhasor1.Invalidate();
		}

		//=============================================================

		private void UbReset_Click(object sender, EventArgs e)
		{
			RefreshMany();
		}

		/// <summary>
		/// Works only when the direct parent is a Panel. Removing and disposing under the lock
		/// keeps this from overlapping other locked work.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e)
		{
			lock (_syncObject)
			{
				if (!(Parent is Panel p)) return;

				p.Controls.Remove(this); // bye-bye
				Dispose();
			}
		}

		private void TimUpdate_Tick(object sender, EventArgs e)
		{
			// Skipped entirely while the module drop-down is open.
			if (_suspendCounter) return;

			_counterOfAssign++;
			// Ticks 1 to 3 after a selection rebuild the list and then refresh, as does every
			// fifth tick after that (5, 10, 15 and so on). All other ticks only refresh.
			if (_counterOfAssign <= 3 || _counterOfAssign % 5 == 0)
			{
				AssignSubunits(RefreshMany);
			}
			else
			{
				RefreshMany();
			}
		}

		private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
		{
			timUpdate.Enabled = cbAutoRefresh.Checked;
			pAuto.Enabled = !cbAutoRefresh.Checked;
		}

		private void CbVTotal_CheckedChanged(object sender, EventArgs e)
		{
			// Setting each phase box raises its own CheckedChanged handler, which updates that
			// slot's visibility.
			cbVPhaseA.Checked = cbVPhaseB.Checked = cbVPhaseC.Checked = cbVTotal.Checked;
		}

		private void CbVPhaseA_CheckedChanged(object sender, EventArgs e) => SetVisible(0, cbVPhaseA.Checked);
		private void CbVPhaseB_CheckedChanged(object sender, EventArgs e) => SetVisible(1, cbVPhaseB.Checked);
		private void CbVPhaseC_CheckedChanged(object sender, EventArgs e) => SetVisible(2, cbVPhaseC.Checked);

		private void CbITotal_CheckedChanged(object sender, EventArgs e)
		{
			cbIPhaseA.Checked = cbIPhaseB.Checked = cbIPhaseC.Checked = cbITotal.Checked;
		}

		private void CbIPhaseA_CheckedChanged(object sender, EventArgs e) => SetVisible(3, cbIPhaseA.Checked);
		private void CbIPhaseB_CheckedChanged(object sender, EventArgs e) => SetVisible(4, cbIPhaseB.Checked);
		private void CbIPhaseC_CheckedChanged(object sender, EventArgs e) => SetVisible(5, cbIPhaseC.Checked);

		private void CbZTotal_CheckedChanged(object sender, EventArgs e)
		{
			cbZPhaseA.Checked = cbZPhaseB.Checked = cbZPhaseC.Checked = cbZPhaseRes.Checked = cbZTotal.Checked;
		}

		private void CbZPhaseA_CheckedChanged(object sender, EventArgs e) => SetVisible(6, cbZPhaseA.Checked);
		private void CbZPhaseB_CheckedChanged(object sender, EventArgs e) => SetVisible(7, cbZPhaseB.Checked);
		private void CbZPhaseC_CheckedChanged(object sender, EventArgs e) => SetVisible(8, cbZPhaseC.Checked);
		private void CbZPhaseRes_CheckedChanged(object sender, EventArgs e) => SetVisible(9, cbZPhaseRes.Checked);

		private void CbShowLabel_CheckedChanged(object sender, EventArgs e) => userPhasor1.LabelVisible = cbShowLabel.Checked;

		private void CboSubunits_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Ignores the selection changes that AssignSubunits causes when it replaces the
			// DataSource.
			if (_suspendEvent) return;

			// Resetting the counter makes the next three ticks rebuild the module list.
			_counterOfAssign = 0;
			_moduleSelected = cboSubunits.SelectedValue as InnerModule;
			RefreshMany();
		}

		private void CboSubunits_DropDown(object sender, EventArgs e) => _suspendCounter = true;
		private void CboSubunits_DropDownClosed(object sender, EventArgs e) => _suspendCounter = false;

		private void CboValueType_OnValueChanged(InnerValueType obj)
		{
			// Auto mode polls again; paused mode redraws the stored data with the new voltage
			// type.
			_valueType = obj;

			if (cbAutoRefresh.Checked) RefreshMany();
			else RefreshManyForPause();
		}

		//=============================================================

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls. The three legends are added in voltage, current, leakage order,
		/// which InitializeLegend and FillPhasor address by index 0 to 2. The 1000 ms timer
		/// interval matches the auto-polling checkbox text.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			var legendVoltage = new Legend();
			var legendVoltageColumn1 = new LegendCellColumn();
			var legendVoltageColumn2 = new LegendCellColumn();
			var legendVoltageColumn3 = new LegendCellColumn();
			var legendVoltageColumn4 = new LegendCellColumn();
			var legendVoltageItemA = new LegendItem();
			var legendVoltageItemB = new LegendItem();
			var legendVoltageItemC = new LegendItem();
			var legendCurrent = new Legend();
			var legendCurrentColumn1 = new LegendCellColumn();
			var legendCurrentColumn2 = new LegendCellColumn();
			var legendCurrentColumn3 = new LegendCellColumn();
			var legendCurrentColumn4 = new LegendCellColumn();
			var legendCurrentItemA = new LegendItem();
			var legendCurrentItemB = new LegendItem();
			var legendCurrentItemC = new LegendItem();
			var legendLeakage = new Legend();
			var legendLeakageColumn1 = new LegendCellColumn();
			var legendLeakageColumn2 = new LegendCellColumn();
			var legendLeakageColumn3 = new LegendCellColumn();
			var legendLeakageColumn4 = new LegendCellColumn();
			var legendLeakageItemA = new LegendItem();
			var legendLeakageItemB = new LegendItem();
			var legendLeakageItemC = new LegendItem();
			var legendLeakageItemRes = new LegendItem();
			var titleModel = new Title();
			timUpdate = new System.Windows.Forms.Timer(components);
			cboSubunits = new ComboBox();
			cboValueType = new ComboBox();
			cbVTotal = new CheckBox();
			cbVPhaseA = new CheckBox();
			cbVPhaseB = new CheckBox();
			cbVPhaseC = new CheckBox();
			cbShowLabel = new CheckBox();
			cbIPhaseC = new CheckBox();
			cbIPhaseB = new CheckBox();
			cbIPhaseA = new CheckBox();
			cbITotal = new CheckBox();
			cbZPhaseA = new CheckBox();
			chtLegend = new Chart();
			cbZPhaseB = new CheckBox();
			cbZPhaseC = new CheckBox();
			cbZTotal = new CheckBox();
			cbZPhaseRes = new CheckBox();
			userShape1 = new UserLabel();
			usWarning = new UserShape();
			usWiring = new UserTextBox();
			usCurrIPAddr = new UserTextBox();
			ubClose = new UserButtonExit();
			usRight = new UserSideDock();
			usLeft = new UserSideDock();
			userShape3 = new UserShape();
			pBottom = new UserPanelTrail();
			cbAutoRefresh = new CheckBox();
			pAuto = new Panel();
			ubReset = new UserButtonTrail();
			usBottom = new UserShape();
			usTop = new UserMenuTitle();
			userPhasor1 = new UserPhasor();
			((ISupportInitialize)chtLegend).BeginInit();
			pBottom.SuspendLayout();
			pAuto.SuspendLayout();
			SuspendLayout();
			//
			// timUpdate
			//
			timUpdate.Interval = 1000;
			timUpdate.Tick += TimUpdate_Tick;
			//
			// cboSubunits
			//
			cboSubunits.DrawMode = DrawMode.OwnerDrawFixed;
			cboSubunits.DropDownStyle = ComboBoxStyle.DropDownList;
			cboSubunits.FlatStyle = FlatStyle.System;
			cboSubunits.FormattingEnabled = true;
			cboSubunits.ItemHeight = 17;
			cboSubunits.Location = new Point(94, 57);
			cboSubunits.Margin = new Padding(3, 1, 3, 1);
			cboSubunits.Name = "cboSubunits";
			cboSubunits.Size = new Size(200, 23);
			cboSubunits.TabIndex = 7;
			cboSubunits.DropDown += CboSubunits_DropDown;
			cboSubunits.SelectedIndexChanged += CboSubunits_SelectedIndexChanged;
			cboSubunits.DropDownClosed += CboSubunits_DropDownClosed;
			//
			// cboValueType
			//
			cboValueType.DrawMode = DrawMode.OwnerDrawFixed;
			cboValueType.DropDownStyle = ComboBoxStyle.DropDownList;
			cboValueType.FlatStyle = FlatStyle.System;
			cboValueType.FormattingEnabled = true;
			cboValueType.ItemHeight = 17;
			cboValueType.Location = new Point(300, 57);
			cboValueType.Name = "cboValueType";
			cboValueType.Size = new Size(80, 23);
			cboValueType.TabIndex = 26;
			//
			// cbVTotal
			//
			cbVTotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			cbVTotal.AutoSize = true;
			cbVTotal.BackColor = SystemColors.Window;
			cbVTotal.Checked = true;
			cbVTotal.CheckState = CheckState.Checked;
			cbVTotal.Font = new Font("Segoe UI", 8f);
			cbVTotal.Location = new Point(520, 30);
			cbVTotal.Margin = new Padding(3, 1, 3, 1);
			cbVTotal.MaximumSize = new Size(90, 18);
			cbVTotal.MinimumSize = new Size(90, 18);
			cbVTotal.Name = "cbVTotal";
			cbVTotal.Size = new Size(90, 18);
			cbVTotal.TabIndex = 11;
			cbVTotal.Text = "Voltage All";
			cbVTotal.UseVisualStyleBackColor = false;
			cbVTotal.CheckedChanged += CbVTotal_CheckedChanged;
			//
			// cbVPhaseA
			//
			cbVPhaseA.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			cbVPhaseA.AutoSize = true;
			cbVPhaseA.BackColor = SystemColors.Window;
			cbVPhaseA.Checked = true;
			cbVPhaseA.CheckState = CheckState.Checked;
			cbVPhaseA.Font = new Font("Segoe UI", 8f);
			cbVPhaseA.ForeColor = SystemColors.ControlText;
			cbVPhaseA.Location = new Point(616, 30);
			cbVPhaseA.Margin = new Padding(3, 1, 3, 1);
			cbVPhaseA.MaximumSize = new Size(70, 18);
			cbVPhaseA.MinimumSize = new Size(70, 18);
			cbVPhaseA.Name = "cbVPhaseA";
			cbVPhaseA.Size = new Size(70, 18);
			cbVPhaseA.TabIndex = 12;
			cbVPhaseA.Text = "V AB";
			cbVPhaseA.UseVisualStyleBackColor = false;
			cbVPhaseA.CheckedChanged += CbVPhaseA_CheckedChanged;
			//
			// cbVPhaseB
			//
			cbVPhaseB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			cbVPhaseB.AutoSize = true;
			cbVPhaseB.BackColor = SystemColors.Window;
			cbVPhaseB.Checked = true;
			cbVPhaseB.CheckState = CheckState.Checked;
			cbVPhaseB.Font = new Font("Segoe UI", 8f);
			cbVPhaseB.ForeColor = SystemColors.ControlText;
			cbVPhaseB.Location = new Point(692, 30);
			cbVPhaseB.Margin = new Padding(3, 1, 3, 1);
			cbVPhaseB.MaximumSize = new Size(70, 18);
			cbVPhaseB.MinimumSize = new Size(70, 18);
			cbVPhaseB.Name = "cbVPhaseB";
			cbVPhaseB.Size = new Size(70, 18);
			cbVPhaseB.TabIndex = 13;
			cbVPhaseB.Text = "V BC";
			cbVPhaseB.UseVisualStyleBackColor = false;
			cbVPhaseB.CheckedChanged += CbVPhaseB_CheckedChanged;
			//
			// cbVPhaseC
			//
			cbVPhaseC.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			cbVPhaseC.AutoSize = true;
			cbVPhaseC.BackColor = SystemColors.Window;
			cbVPhaseC.Checked = true;
			cbVPhaseC.CheckState = CheckState.Checked;
			cbVPhaseC.Font = new Font("Segoe UI", 8f);
			cbVPhaseC.ForeColor = SystemColors.ControlText;
			cbVPhaseC.Location = new Point(768, 30);
			cbVPhaseC.Margin = new Padding(3, 1, 3, 1);
			cbVPhaseC.MaximumSize = new Size(70, 18);
			cbVPhaseC.MinimumSize = new Size(70, 18);
			cbVPhaseC.Name = "cbVPhaseC";
			cbVPhaseC.Size = new Size(70, 18);
			cbVPhaseC.TabIndex = 14;
			cbVPhaseC.Text = "V CA";
			cbVPhaseC.UseVisualStyleBackColor = false;
			cbVPhaseC.CheckedChanged += CbVPhaseC_CheckedChanged;
			//
			// cbShowLabel
			//
			cbShowLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			cbShowLabel.BackColor = SystemColors.Window;
			cbShowLabel.Checked = true;
			cbShowLabel.CheckState = CheckState.Checked;
			cbShowLabel.Font = new Font("Segoe UI", 8f);
			cbShowLabel.ForeColor = SystemColors.ControlText;
			cbShowLabel.Location = new Point(753, 85);
			cbShowLabel.MaximumSize = new Size(0, 18);
			cbShowLabel.MinimumSize = new Size(60, 18);
			cbShowLabel.Name = "cbShowLabel";
			cbShowLabel.Size = new Size(85, 18);
			cbShowLabel.TabIndex = 27;
			cbShowLabel.Text = "Show Label";
			cbShowLabel.UseVisualStyleBackColor = false;
			cbShowLabel.CheckedChanged += CbShowLabel_CheckedChanged;
			//
			// cbIPhaseC
			//
			cbIPhaseC.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			cbIPhaseC.AutoSize = true;
			cbIPhaseC.BackColor = SystemColors.Window;
			cbIPhaseC.Checked = true;
			cbIPhaseC.CheckState = CheckState.Checked;
			cbIPhaseC.Font = new Font("Segoe UI", 8f);
			cbIPhaseC.ForeColor = SystemColors.ControlText;
			cbIPhaseC.Location = new Point(768, 47);
			cbIPhaseC.Margin = new Padding(3, 1, 3, 1);
			cbIPhaseC.MaximumSize = new Size(70, 18);
			cbIPhaseC.MinimumSize = new Size(70, 18);
			cbIPhaseC.Name = "cbIPhaseC";
			cbIPhaseC.Size = new Size(70, 18);
			cbIPhaseC.TabIndex = 30;
			cbIPhaseC.Text = "I C";
			cbIPhaseC.UseVisualStyleBackColor = false;
			cbIPhaseC.CheckedChanged += CbIPhaseC_CheckedChanged;
			//
			// cbIPhaseB
			//
			cbIPhaseB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			cbIPhaseB.AutoSize = true;
			cbIPhaseB.BackColor = SystemColors.Window;
			cbIPhaseB.Checked = true;
			cbIPhaseB.CheckState = CheckState.Checked;
			cbIPhaseB.Font = new Font("Segoe UI", 8f);
			cbIPhaseB.ForeColor = SystemColors.ControlText;
			cbIPhaseB.Location = new Point(692, 47);
			cbIPhaseB.Margin = new Padding(3, 1, 3, 1);
			cbIPhaseB.MaximumSize = new Size(70, 18);
			cbIPhaseB.MinimumSize = new Size(70, 18);
			cbIPhaseB.Name = "cbIPhaseB";
			cbIPhaseB.Size = new Size(70, 18);
			cbIPhaseB.TabIndex = 29;
			cbIPhaseB.Text = "I B";
			cbIPhaseB.UseVisualStyleBackColor = false;
			cbIPhaseB.CheckedChanged += CbIPhaseB_CheckedChanged;
			//
			// cbIPhaseA
			//
			cbIPhaseA.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			cbIPhaseA.AutoSize = true;
			cbIPhaseA.BackColor = SystemColors.Window;
			cbIPhaseA.Checked = true;
			cbIPhaseA.CheckState = CheckState.Checked;
			cbIPhaseA.Font = new Font("Segoe UI", 8f);
			cbIPhaseA.ForeColor = SystemColors.ControlText;
			cbIPhaseA.Location = new Point(616, 47);
			cbIPhaseA.Margin = new Padding(3, 1, 3, 1);
			cbIPhaseA.MaximumSize = new Size(70, 18);
			cbIPhaseA.MinimumSize = new Size(70, 18);
			cbIPhaseA.Name = "cbIPhaseA";
			cbIPhaseA.Size = new Size(70, 18);
			cbIPhaseA.TabIndex = 28;
			cbIPhaseA.Text = "I A";
			cbIPhaseA.UseVisualStyleBackColor = false;
			cbIPhaseA.CheckedChanged += CbIPhaseA_CheckedChanged;
			//
			// cbITotal
			//
			cbITotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			cbITotal.AutoSize = true;
			cbITotal.BackColor = SystemColors.Window;
			cbITotal.Checked = true;
			cbITotal.CheckState = CheckState.Checked;
			cbITotal.Font = new Font("Segoe UI", 8f);
			cbITotal.ForeColor = SystemColors.ControlText;
			cbITotal.Location = new Point(520, 47);
			cbITotal.Margin = new Padding(3, 1, 3, 1);
			cbITotal.MaximumSize = new Size(90, 18);
			cbITotal.MinimumSize = new Size(90, 18);
			cbITotal.Name = "cbITotal";
			cbITotal.Size = new Size(90, 18);
			cbITotal.TabIndex = 27;
			cbITotal.Text = "Current All";
			cbITotal.UseVisualStyleBackColor = false;
			cbITotal.CheckedChanged += CbITotal_CheckedChanged;
			//
			// cbZPhaseA
			//
			cbZPhaseA.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			cbZPhaseA.AutoSize = true;
			cbZPhaseA.BackColor = SystemColors.Window;
			cbZPhaseA.Checked = true;
			cbZPhaseA.CheckState = CheckState.Checked;
			cbZPhaseA.Font = new Font("Segoe UI", 8f);
			cbZPhaseA.ForeColor = SystemColors.ControlText;
			cbZPhaseA.Location = new Point(616, 64);
			cbZPhaseA.Margin = new Padding(3, 1, 3, 1);
			cbZPhaseA.MaximumSize = new Size(70, 18);
			cbZPhaseA.MinimumSize = new Size(70, 18);
			cbZPhaseA.Name = "cbZPhaseA";
			cbZPhaseA.Size = new Size(70, 18);
			cbZPhaseA.TabIndex = 30;
			cbZPhaseA.Text = "ZCT Fd.1";
			cbZPhaseA.UseVisualStyleBackColor = false;
			cbZPhaseA.CheckedChanged += CbZPhaseA_CheckedChanged;
			//
			// chtLegend
			//
			chtLegend.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			legendVoltage.BorderColor = Color.FromArgb(224, 224, 224);
			legendVoltageColumn1.ColumnType = LegendCellColumnType.SeriesSymbol;
			legendVoltageColumn1.Name = "Column1";
			legendVoltageColumn2.Alignment = ContentAlignment.MiddleRight;
			legendVoltageColumn2.MinimumWidth = 320;
			legendVoltageColumn2.Name = "Column2";
			legendVoltageColumn3.Alignment = ContentAlignment.MiddleRight;
			legendVoltageColumn3.HeaderAlignment = StringAlignment.Far;
			legendVoltageColumn3.HeaderFont = new Font("Segoe UI", 8f);
			legendVoltageColumn3.HeaderText = "Mag.\n[V]";
			legendVoltageColumn3.MinimumWidth = 450;
			legendVoltageColumn3.Name = "Column3";
			legendVoltageColumn4.Alignment = ContentAlignment.MiddleRight;
			legendVoltageColumn4.HeaderAlignment = StringAlignment.Far;
			legendVoltageColumn4.HeaderFont = new Font("Segoe UI", 8f);
			legendVoltageColumn4.HeaderText = "Angle\n[deg]";
			legendVoltageColumn4.MinimumWidth = 350;
			legendVoltageColumn4.Name = "Column4";
			legendVoltage.CellColumns.Add(legendVoltageColumn1);
			legendVoltage.CellColumns.Add(legendVoltageColumn2);
			legendVoltage.CellColumns.Add(legendVoltageColumn3);
			legendVoltage.CellColumns.Add(legendVoltageColumn4);
			legendVoltageItemA.Name = "V A";
			legendVoltageItemB.Name = "V B";
			legendVoltageItemC.Name = "V C";
			legendVoltage.CustomItems.Add(legendVoltageItemA);
			legendVoltage.CustomItems.Add(legendVoltageItemB);
			legendVoltage.CustomItems.Add(legendVoltageItemC);
			legendVoltage.Docking = Docking.Left;
			legendVoltage.Font = new Font("Segoe UI", 8f);
			legendVoltage.HeaderSeparator = LegendSeparatorStyle.Line;
			legendVoltage.HeaderSeparatorColor = SystemColors.ActiveBorder;
			legendVoltage.IsTextAutoFit = false;
			legendVoltage.ItemColumnSpacing = 10;
			legendVoltage.MaximumAutoSize = 100f;
			legendVoltage.Name = "Legend1";
			legendVoltage.TableStyle = LegendTableStyle.Tall;
			legendCurrent.BorderColor = Color.FromArgb(224, 224, 224);
			legendCurrentColumn1.ColumnType = LegendCellColumnType.SeriesSymbol;
			legendCurrentColumn1.Name = "Column1";
			legendCurrentColumn2.HeaderFont = new Font("Segoe UI", 8f);
			legendCurrentColumn2.MinimumWidth = 320;
			legendCurrentColumn2.Name = "Column2";
			legendCurrentColumn3.Alignment = ContentAlignment.MiddleRight;
			legendCurrentColumn3.HeaderAlignment = StringAlignment.Far;
			legendCurrentColumn3.HeaderFont = new Font("Segoe UI", 8f);
			legendCurrentColumn3.HeaderText = "Mag.\n[A]";
			legendCurrentColumn3.MinimumWidth = 450;
			legendCurrentColumn3.Name = "Column3";
			legendCurrentColumn4.Alignment = ContentAlignment.MiddleRight;
			legendCurrentColumn4.HeaderAlignment = StringAlignment.Far;
			legendCurrentColumn4.HeaderFont = new Font("Segoe UI", 8f);
			legendCurrentColumn4.HeaderText = "Angle\n[deg]";
			legendCurrentColumn4.MinimumWidth = 350;
			legendCurrentColumn4.Name = "Column4";
			legendCurrent.CellColumns.Add(legendCurrentColumn1);
			legendCurrent.CellColumns.Add(legendCurrentColumn2);
			legendCurrent.CellColumns.Add(legendCurrentColumn3);
			legendCurrent.CellColumns.Add(legendCurrentColumn4);
			legendCurrentItemA.Name = "I A";
			legendCurrentItemB.Name = "I B";
			legendCurrentItemC.Name = "I C";
			legendCurrent.CustomItems.Add(legendCurrentItemA);
			legendCurrent.CustomItems.Add(legendCurrentItemB);
			legendCurrent.CustomItems.Add(legendCurrentItemC);
			legendCurrent.Docking = Docking.Left;
			legendCurrent.Font = new Font("Segoe UI", 8f);
			legendCurrent.HeaderSeparator = LegendSeparatorStyle.Line;
			legendCurrent.HeaderSeparatorColor = SystemColors.ActiveBorder;
			legendCurrent.IsTextAutoFit = false;
			legendCurrent.MaximumAutoSize = 100f;
			legendCurrent.Name = "Legend2";
			legendCurrent.TableStyle = LegendTableStyle.Tall;
			legendLeakage.BorderColor = Color.FromArgb(224, 224, 224);
			legendLeakageColumn1.ColumnType = LegendCellColumnType.SeriesSymbol;
			legendLeakageColumn1.MinimumWidth = 320;
			legendLeakageColumn1.Name = "Column1";
			legendLeakageColumn2.Name = "Column2";
			legendLeakageColumn3.Alignment = ContentAlignment.MiddleRight;
			legendLeakageColumn3.HeaderAlignment = StringAlignment.Far;
			legendLeakageColumn3.HeaderFont = new Font("Segoe UI", 8f);
			legendLeakageColumn3.HeaderText = "Mag.\n[mA]";
			legendLeakageColumn3.MinimumWidth = 450;
			legendLeakageColumn3.Name = "Column3";
			legendLeakageColumn4.Alignment = ContentAlignment.MiddleRight;
			legendLeakageColumn4.HeaderAlignment = StringAlignment.Far;
			legendLeakageColumn4.HeaderFont = new Font("Segoe UI", 8f);
			legendLeakageColumn4.HeaderText = "Angle\n[deg]";
			legendLeakageColumn4.MinimumWidth = 350;
			legendLeakageColumn4.Name = "Column4";
			legendLeakage.CellColumns.Add(legendLeakageColumn1);
			legendLeakage.CellColumns.Add(legendLeakageColumn2);
			legendLeakage.CellColumns.Add(legendLeakageColumn3);
			legendLeakage.CellColumns.Add(legendLeakageColumn4);
			legendLeakageItemA.Name = "ZCT A";
			legendLeakageItemB.Name = "ZCT B";
			legendLeakageItemC.Name = "ZCT C";
			legendLeakageItemRes.Name = "ZCT Res";
			legendLeakage.CustomItems.Add(legendLeakageItemA);
			legendLeakage.CustomItems.Add(legendLeakageItemB);
			legendLeakage.CustomItems.Add(legendLeakageItemC);
			legendLeakage.CustomItems.Add(legendLeakageItemRes);
			legendLeakage.Docking = Docking.Left;
			legendLeakage.Font = new Font("Segoe UI", 8f);
			legendLeakage.HeaderSeparator = LegendSeparatorStyle.Line;
			legendLeakage.HeaderSeparatorColor = SystemColors.ActiveBorder;
			legendLeakage.IsTextAutoFit = false;
			legendLeakage.MaximumAutoSize = 100f;
			legendLeakage.Name = "Legend3";
			legendLeakage.TableStyle = LegendTableStyle.Tall;
			chtLegend.Legends.Add(legendVoltage);
			chtLegend.Legends.Add(legendCurrent);
			chtLegend.Legends.Add(legendLeakage);
			chtLegend.Location = new Point(2, 88);
			chtLegend.Margin = new Padding(2, 2, 2, 8);
			chtLegend.Name = "chtLegend";
			chtLegend.Palette = ChartColorPalette.None;
			chtLegend.Size = new Size(846, 120);
			chtLegend.TabIndex = 45;
			chtLegend.Text = "chart1";
			titleModel.Alignment = ContentAlignment.BottomRight;
			titleModel.Docking = Docking.Right;
			titleModel.Font = new Font("Segoe UI", 8f);
			titleModel.ForeColor = Color.DimGray;
			titleModel.Name = "Title1";
			titleModel.Text = "[00] Model";
			titleModel.TextOrientation = TextOrientation.Horizontal;
			chtLegend.Titles.Add(titleModel);
			//
			// cbZPhaseB
			//
			cbZPhaseB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			cbZPhaseB.AutoSize = true;
			cbZPhaseB.BackColor = SystemColors.Window;
			cbZPhaseB.Checked = true;
			cbZPhaseB.CheckState = CheckState.Checked;
			cbZPhaseB.Font = new Font("Segoe UI", 8f);
			cbZPhaseB.ForeColor = SystemColors.ControlText;
			cbZPhaseB.Location = new Point(692, 64);
			cbZPhaseB.Margin = new Padding(3, 1, 3, 1);
			cbZPhaseB.MaximumSize = new Size(70, 18);
			cbZPhaseB.MinimumSize = new Size(70, 18);
			cbZPhaseB.Name = "cbZPhaseB";
			cbZPhaseB.Size = new Size(70, 18);
			cbZPhaseB.TabIndex = 30;
			cbZPhaseB.Text = "ZCT B";
			cbZPhaseB.UseVisualStyleBackColor = false;
			cbZPhaseB.CheckedChanged += CbZPhaseB_CheckedChanged;
			//
			// cbZPhaseC
			//
			cbZPhaseC.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			cbZPhaseC.AutoSize = true;
			cbZPhaseC.BackColor = SystemColors.Window;
			cbZPhaseC.Checked = true;
			cbZPhaseC.CheckState = CheckState.Checked;
			cbZPhaseC.Font = new Font("Segoe UI", 8f);
			cbZPhaseC.ForeColor = SystemColors.ControlText;
			cbZPhaseC.Location = new Point(768, 64);
			cbZPhaseC.Margin = new Padding(3, 1, 3, 1);
			cbZPhaseC.MaximumSize = new Size(70, 18);
			cbZPhaseC.MinimumSize = new Size(70, 18);
			cbZPhaseC.Name = "cbZPhaseC";
			cbZPhaseC.Size = new Size(70, 18);
			cbZPhaseC.TabIndex = 30;
			cbZPhaseC.Text = "ZCT C";
			cbZPhaseC.UseVisualStyleBackColor = false;
			cbZPhaseC.CheckedChanged += CbZPhaseC_CheckedChanged;
			//
			// cbZTotal
			//
			cbZTotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			cbZTotal.AutoSize = true;
			cbZTotal.BackColor = SystemColors.Window;
			cbZTotal.Checked = true;
			cbZTotal.CheckState = CheckState.Checked;
			cbZTotal.Font = new Font("Segoe UI", 8f);
			cbZTotal.ForeColor = SystemColors.ControlText;
			cbZTotal.Location = new Point(520, 64);
			cbZTotal.Margin = new Padding(3, 1, 3, 1);
			cbZTotal.MaximumSize = new Size(90, 18);
			cbZTotal.MinimumSize = new Size(90, 18);
			cbZTotal.Name = "cbZTotal";
			cbZTotal.Size = new Size(90, 18);
			cbZTotal.TabIndex = 27;
			cbZTotal.Text = "Leakage All";
			cbZTotal.UseVisualStyleBackColor = false;
			cbZTotal.CheckedChanged += CbZTotal_CheckedChanged;
			//
			// cbZPhaseRes
			//
			cbZPhaseRes.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			cbZPhaseRes.AutoSize = true;
			cbZPhaseRes.BackColor = SystemColors.Window;
			cbZPhaseRes.Checked = true;
			cbZPhaseRes.CheckState = CheckState.Checked;
			cbZPhaseRes.Font = new Font("Segoe UI", 8f);
			cbZPhaseRes.ForeColor = SystemColors.ControlText;
			cbZPhaseRes.Location = new Point(616, 81);
			cbZPhaseRes.Margin = new Padding(3, 1, 3, 1);
			cbZPhaseRes.MaximumSize = new Size(70, 18);
			cbZPhaseRes.MinimumSize = new Size(70, 18);
			cbZPhaseRes.Name = "cbZPhaseRes";
			cbZPhaseRes.Size = new Size(70, 18);
			cbZPhaseRes.TabIndex = 30;
			cbZPhaseRes.Text = "ZCT Res";
			cbZPhaseRes.UseVisualStyleBackColor = false;
			cbZPhaseRes.Visible = false;
			cbZPhaseRes.CheckedChanged += CbZPhaseRes_CheckedChanged;
			//
			// userShape1
			//
			userShape1.Alignment = StringAlignment.Near;
			userShape1.AllowNarrowSetWidth = true;
			userShape1.BackColorAlternative = SystemColors.Window;
			userShape1.Font = new Font("Segoe UI", 9f);
			userShape1.IsSplit = true;
			userShape1.Location = new Point(13, 57);
			userShape1.Margin = new Padding(9, 3, 3, 3);
			userShape1.MaximumRatio = 0.9f;
			userShape1.Name = "userShape1";
			userShape1.Offset = new Point(1, 0);
			userShape1.Padding = new Padding(0, 0, 0, 3);
			userShape1.Size = new Size(75, 25);
			userShape1.TabIndex = 37;
			userShape1.Text = "Module ID Selection";
			//
			// usWarning
			//
			usWarning.AllowNarrowSetWidth = true;
			usWarning.Anchor = AnchorStyles.None;
			usWarning.CustomObject = null;
			usWarning.Enabled = false;
			usWarning.Font = new Font("Segoe UI", 10f);
			usWarning.ForeColor = Color.Maroon;
			usWarning.Location = new Point(275, 289);
			usWarning.Margin = new Padding(12, 3, 3, 3);
			usWarning.Name = "usWarning";
			usWarning.Offset = new Point(1, 0);
			usWarning.Shape = UserShape.ShapeType.LabelEmptyBackColor;
			usWarning.Size = new Size(300, 23);
			usWarning.TabIndex = 35;
			usWarning.Text = "Only supported when voltage type is AC.";
			usWarning.Visible = false;
			//
			// usWiring
			//
			usWiring.BackColor = SystemColors.Window;
			usWiring.DefaultText = "";
			usWiring.EditingTextBoxOffset = new Point(0, 1);
			usWiring.ForeColor = Color.FromArgb(98, 107, 122);
			usWiring.Location = new Point(210, 30);
			usWiring.Name = "usWiring";
			usWiring.ReadOnly = true;
			usWiring.Shape = UserTextBox.ShapeType.Solid;
			usWiring.Size = new Size(54, 23);
			usWiring.TabIndex = 5;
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
			// ubClose
			//
			ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ubClose.Font = new Font("Segoe UI", 8f, FontStyle.Bold);
			ubClose.IsContents = true;
			ubClose.Location = new Point(831, 4);
			ubClose.Margin = new Padding(3, 5, 3, 5);
			ubClose.Name = "ubClose";
			ubClose.Size = new Size(16, 16);
			ubClose.TabIndex = 1;
			ubClose.Visible = false;
			ubClose.Click += UbClose_Click;
			//
			// usRight
			//
			usRight.Dock = DockStyle.Right;
			usRight.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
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
			usLeft.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
			usLeft.ForeColor = Color.FromArgb(42, 52, 61);
			usLeft.Location = new Point(0, 24);
			usLeft.Margin = new Padding(0);
			usLeft.Name = "usLeft";
			usLeft.Size = new Size(10, 528);
			usLeft.TabIndex = 2;
			//
			// userShape3
			//
			userShape3.Alignment = StringAlignment.Near;
			userShape3.AllowNarrowSetWidth = true;
			userShape3.CustomObject = null;
			userShape3.Font = new Font("Segoe UI", 9f);
			userShape3.Location = new Point(13, 30);
			userShape3.Name = "userShape3";
			userShape3.Offset = new Point(1, 0);
			userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
			userShape3.Size = new Size(75, 23);
			userShape3.TabIndex = 4;
			userShape3.Text = "IP Address";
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
			pBottom.TabIndex = 16;
			//
			// cbAutoRefresh
			//
			cbAutoRefresh.AutoSize = true;
			cbAutoRefresh.Checked = true;
			cbAutoRefresh.CheckState = CheckState.Checked;
			cbAutoRefresh.Font = new Font("Segoe UI", 8f);
			cbAutoRefresh.ForeColor = Color.White;
			cbAutoRefresh.Location = new Point(12, 6);
			cbAutoRefresh.MinimumSize = new Size(0, 23);
			cbAutoRefresh.Name = "cbAutoRefresh";
			cbAutoRefresh.Size = new Size(158, 23);
			cbAutoRefresh.TabIndex = 0;
			cbAutoRefresh.Text = "Auto-Polling ( 1000 msec )";
			cbAutoRefresh.CheckedChanged += CbAutoRefresh_CheckedChanged;
			//
			// pAuto
			//
			pAuto.Controls.Add(ubReset);
			pAuto.Dock = DockStyle.Right;
			pAuto.Location = new Point(738, 1);
			pAuto.Name = "pAuto";
			pAuto.Size = new Size(100, 31);
			pAuto.TabIndex = 1;
			//
			// ubReset
			//
			ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ubReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			ubReset.ForeColor = Color.FromArgb(255, 255, 255);
			ubReset.Image = null;
			ubReset.ImagePadding = new Padding(0);
			ubReset.Location = new Point(35, 6);
			ubReset.Name = "ubReset";
			ubReset.Size = new Size(65, 22);
			ubReset.TabIndex = 0;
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
			usBottom.Font = new Font("Segoe UI", 8f);
			usBottom.ForeColor = Color.White;
			usBottom.Location = new Point(12, 32);
			usBottom.Margin = new Padding(0);
			usBottom.Name = "usBottom";
			usBottom.Offset = new Point(-1, 1);
			usBottom.Shape = UserShape.ShapeType.Label;
			usBottom.Size = new Size(826, 15);
			usBottom.TabIndex = 2;
			//
			// usTop
			//
			usTop.Alignment = StringAlignment.Near;
			usTop.BackColor = Color.White;
			usTop.Dock = DockStyle.Top;
			usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
			usTop.Location = new Point(0, 0);
			usTop.Margin = new Padding(0, 0, 0, 3);
			usTop.MaximumRatio = 0.95f;
			usTop.Name = "usTop";
			usTop.Offset = new Point(12, 0);
			usTop.Size = new Size(850, 24);
			usTop.TabIndex = 0;
			usTop.Text = "Phasor Data";
			//
			// userPhasor1
			//
			userPhasor1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			userPhasor1.Location = new Point(2, 186);
			userPhasor1.Margin = new Padding(2, 2, 2, 8);
			userPhasor1.MinimumLineLength = 4e-07f;
			userPhasor1.Name = "userPhasor1";
			userPhasor1.Padding = new Padding(30, 10, 30, 10);
			userPhasor1.Size = new Size(846, 355);
			userPhasor1.TabIndex = 0;
			userPhasor1.Text = "userPhasor1";
			//
			// TrendPhasorView
			//
			AutoScaleMode = AutoScaleMode.None;
			BackColor = SystemColors.Window;
			Controls.Add(userShape1);
			Controls.Add(usWarning);
			Controls.Add(cbShowLabel);
			Controls.Add(cbZPhaseRes);
			Controls.Add(cbZPhaseC);
			Controls.Add(cbZPhaseB);
			Controls.Add(cbZPhaseA);
			Controls.Add(cbIPhaseC);
			Controls.Add(cbIPhaseB);
			Controls.Add(cbIPhaseA);
			Controls.Add(cbZTotal);
			Controls.Add(cbITotal);
			Controls.Add(cboValueType);
			Controls.Add(cbVPhaseC);
			Controls.Add(cbVPhaseB);
			Controls.Add(cbVPhaseA);
			Controls.Add(cbVTotal);
			Controls.Add(cboSubunits);
			Controls.Add(usWiring);
			Controls.Add(usCurrIPAddr);
			Controls.Add(ubClose);
			Controls.Add(usRight);
			Controls.Add(usLeft);
			Controls.Add(userShape3);
			Controls.Add(pBottom);
			Controls.Add(usTop);
			Controls.Add(chtLegend);
			Controls.Add(userPhasor1);
			Font = new Font("Segoe UI", 9f);
			MaximumSize = new Size(1250, 9999);
			MinimumSize = new Size(850, 0);
			Name = "TrendPhasorView";
			Size = new Size(850, 600);
			((ISupportInitialize)chtLegend).EndInit();
			pBottom.ResumeLayout(false);
			pBottom.PerformLayout();
			pAuto.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
