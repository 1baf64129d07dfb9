/*
 * Edits the DO and DI channel settings of one DIO module in two grids and hands the edits back to
 * the caller. Apply wraps each incoming channel in a watch object, sorts the channels by ID and
 * binds them to dvDO or dvDI. The user changes numeric cells by typing in them or through a
 * "ditto" popup. Enum cells change through a popup that a right-click or a left double-click
 * opens. Every popup writes to the cells selected when it opened. GetChangesLambda and
 * GetConfigFrom read the two binding lists by channel ID, so Apply must run first, or both return
 * nothing useful.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Presentation;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Module
{
	[ToolboxItem(false)]
	public partial class ModuleSetupDIOSubView : UserControl, IModuleSetupSubView
	{
		// --------------------------------------------
		// Construction
		// 
		public ModuleSetupDIOSubView()
		{
			// Both lists must exist before the InitializeBindings calls, which bind them as
			// DataSource. FillDataDO and FillDataDI later replace them with new instances.
			this._configsDO = new BindingList<StuffChannelDOWatch>();
			this._configsDI = new BindingList<StuffChannelDIWatch>();
			InitializeComponent();
			// Runs after InitializeComponent because it sets DataPropertyName and styles on the
			// designer-created columns.
			this.InitializeBindingsDO();
			this.InitializeBindingsDI();
			this.InitializePopups();

			// make border style
			this.SetStyleRoundedBorder(_ConstantsModule.Boarder, false, false, false, false, 0, DashStyle.Solid);
		}
		// ======================================================================
		// [Inherited] - IModuleSetupSubView
		//
		public ushort ModuleID { get; set; }
		public ModuleType ModuleType { get { return ModuleType.DIO; } }
		/// <summary>
		/// Accepts only a StuffModuleSetupDIO. Any other input, including null, sets ModuleID to
		/// 0xFFFF and empties both grids. The title changes only when GetTitle returns non-blank
		/// text, so a blank result keeps the previous heading.
		/// </summary>
		public void Apply(StuffModuleSetup src)
		{
			var stuffNative = src as StuffModuleSetupDIO;
			this.ModuleID = (stuffNative == null) ? (ushort)0xFFFF : stuffNative.ModuleID;
			var text = _ConstantsModule.GetTitle(src);
			if (!string.IsNullOrWhiteSpace(text)) this.usTop.Text = text;

			if (stuffNative == null)
			{
				_configsDO.Clear();
				_configsDI.Clear();
				this.dvDO.Rows.Clear();
				this.dvDI.Rows.Clear();
				return;
			}
			// Each call rebuilds and rebinds both lists, so any edits not yet read are discarded.
			FillDataDO(stuffNative.Channels_DO);
			FillDataDI(stuffNative.Channels_DI);
		}
		public void ShowCloseButton(bool isVisible)
		{
			this.ubClose.Visible = isVisible;
		}
		/// <summary>
		/// Pairs each channel in data with the watch row that has the same channel ID, diffs them,
		/// and stamps this view's ModuleID on every change. Channels without a matching row are
		/// dropped. For example, if data holds DO channels 1, 2 and 3 but the grid holds only 1 and
		/// 2, channel 3 contributes nothing. DO changes come before DI changes in the result.
		/// </summary>
		public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider, WatchableDiffType diff)
		{
			var result = new List<XChangesCore>();

			var stuffNative = data as StuffModuleSetupDIO;
			// A non-DIO setup yields an empty list, never null.
			if (stuffNative == null) return result; // failed!

			var vListDO = _configsDO.ToList();
			var vListDI = _configsDI.ToList();

			var chgsDO = stuffNative.Channels_DO.Select(f => new { Config = f, View = vListDO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) }).Where(f => f.View != null).Select(f => new { Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diff).ToList() }).ToList();
			var chgsDI = stuffNative.Channels_DI.Select(f => new { Config = f, View = vListDI.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) }).Where(f => f.View != null).Select(f => new { Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diff).ToList() }).ToList();
			var chgs = chgsDO.Concat(chgsDI);

			// chgsDO and chgsDI are materialized lists, so enumerating the Concat again at the
			// next step yields the same change objects, and the ModuleID stamped here survives
			// into the result.
			foreach (var item in chgs) foreach (var chg in item.Changes)
					chg.ModuleID = this.ModuleID;

			result = chgs.SelectMany(f => f.Changes).ToList();
			return result;
		}
		/// <summary>
		/// Writes each row's edits into the matching channel of orig in place and returns that same
		/// instance, or null if orig is not a DIO setup. Rows are processed in parallel through
		/// PLINQ, so WriteChangesTo runs concurrently for different rows.
		/// </summary>
		public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff)
		{
			var stuff = orig as StuffModuleSetupDIO;
			if (stuff == null) return null;

			this._configsDO.AsParallel().ForAll(item =>
			{
				// This is an unboxing cast, so Parameter must hold a boxed int, or the cast throws
				// InvalidCastException.
				var id = (int)item.ChannelID.Parameter;
				var find = stuff.Channels_DO.Find(f => f.ChannelID == id);
				item.WriteChangesTo(find, diff);
			});
			this._configsDI.AsParallel().ForAll(item =>
			{
				var id = (int)item.ChannelID.Parameter;
				var find = stuff.Channels_DI.Find(f => f.ChannelID == id);
				item.WriteChangesTo(find, diff);
			});

			return stuff;
		}
		// --------------------------------------------
		#region Prototypes
		BindingList<StuffChannelDOWatch> _configsDO;
		/// <summary>
		/// Watch rows bound to the grids. The Fill methods replace these fields, which is why they
		/// also reset DataSource.
		/// </summary>
		BindingList<StuffChannelDIWatch> _configsDI;
		/// <summary>
		/// Each popup instance is shared by both grids; for example, _cmPolarity serves both
		/// Polarity columns. Its Source is overwritten on every open and read back when it closes.
		/// </summary>
		ContextMenu<PopupDitto> _cmDitto;
		ContextMenu<PopupTypeDO> _cmTypeDO;
		ContextMenu<PopupHoldModeDO> _cmHoldModeDO;
		ContextMenu<PopupEnableState> _cmInterrupt;
		ContextMenu<PopupEnergyParameter> _cmEnergyParam;
		ContextMenu<PopupPolarity> _cmPolarity;
		ContextMenu<PopupEventTriggerDI> _cmEventTrigger;

		/// <summary>
		/// Binds dvDO to _configsDO with manual columns. The DataPropertyName strings must match
		/// the watch properties, the propName checks in HandleCellMouseClickDO and the "HoldTime"
		/// check in painting. Every column starts read-only. Only the numeric columns in cols9
		/// become typeable, while enum columns stay read-only and change only through popups.
		/// </summary>
		private void InitializeBindingsDO()
		{
			_ExtensionsView.InitializeSpreadForSetup(this.dvDO);
			dvDO.AddEventCellFormatting_XObject();
			dvDO.AddEventCellParsing_XObject();
			dvDO.AutoGenerateColumns = false;
			dvDO.DataSource = _configsDO;
			dvDO.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

			// Column Mappings
			colChannelDO.DataPropertyName = "ChannelID";
			colPolarityDO.DataPropertyName = "Polarity";
			colTypeDO.DataPropertyName = "Type";
			colHoldModeDO.DataPropertyName = "HoldMode";
			colPeriod.DataPropertyName = "Period";
			colOnTime.DataPropertyName = "OnTime";
			colInterruptEnable.DataPropertyName = "InterruptEnable";
			colHoldTimeDO.DataPropertyName = "HoldTime";
			colEnergyParameter.DataPropertyName = "EnergyParameter";
			colMaxCommand.DataPropertyName = "MaxCommand";
			colCountLimit.DataPropertyName = "CountLimit";
			colEnergyScale.DataPropertyName = "EnergyScale";

			// Style
			var f1 = new Font(dvDO.Font.FontFamily, 9F);
			// The channel column gets only the font, not StyleEditable. Its cells therefore
			// inherit the grid's StyleDefault, whose Tag the click handlers test in order to
			// ignore them.
			var cols = new[] { colChannelDO };
			var cols9 = new[] { colPeriod, colOnTime, colMaxCommand, colCountLimit, colEnergyScale, colHoldTimeDO };
			foreach (DataGridViewColumn item in dvDO.Columns)
			{
				item.ReadOnly = true;
				if (cols.Contains(item)) item.DefaultCellStyle.Font = f1;
				else
				{
					item.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
					if (cols9.Contains(item))
					{
						item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						item.DefaultCellStyle.Font = f1;
						item.ReadOnly = false;
					}
				}
			}
		}
		/// <summary>
		/// Same setup as the DO grid, with only MinPulseWidth and HoldTime typeable.
		/// </summary>
		private void InitializeBindingsDI()
		{
			_ExtensionsView.InitializeSpreadForSetup(this.dvDI);
			dvDI.AddEventCellFormatting_XObject();
			dvDI.AddEventCellParsing_XObject();
			dvDI.AutoGenerateColumns = false;
			dvDI.DataSource = _configsDI;
			dvDI.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

			// Column Mappings
			colChannelDI.DataPropertyName = "ChannelID";
			colPolarityDI.DataPropertyName = "Polarity";
			colEventTriggerDI.DataPropertyName = "EventTrigger";
			colMinPulseWidth.DataPropertyName = "MinPulseWidth";
			colHoldTimeDI.DataPropertyName = "HoldTime";

			// Style
			var f1 = new Font(dvDI.Font.FontFamily, 9F);
			var cols = new[] { colChannelDI };
			var cols9 = new[] { colMinPulseWidth, colHoldTimeDI };
			foreach (DataGridViewColumn item in dvDI.Columns)
			{
				item.ReadOnly = true;
				if (cols.Contains(item)) item.DefaultCellStyle.Font = f1;
				else
				{
					item.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
					if (cols9.Contains(item))
					{
						item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						item.DefaultCellStyle.Font = f1;
						item.ReadOnly = false;
					}
				}
			}
		}
		/// <summary>
		/// Creates one popup per enum kind. Each enum popup, when closed by an item click, writes
		/// the chosen value to every cell in its Source through HandlePopupCloseWithRow.
		/// </summary>
		private void InitializePopups()
		{
			// initialize popup
			_cmPolarity = new ContextMenu<PopupPolarity>();
			_cmEventTrigger = new ContextMenu<PopupEventTriggerDI>();
			_cmTypeDO = new ContextMenu<PopupTypeDO>();
			_cmHoldModeDO = new ContextMenu<PopupHoldModeDO>();
			_cmInterrupt = new ContextMenu<PopupEnableState>();
			_cmEnergyParam = new ContextMenu<PopupEnergyParameter>();

			// popup for each button
			_cmTypeDO.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmTypeDO.InnerControl, ee);
			_cmHoldModeDO.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmHoldModeDO.InnerControl, ee);
			_cmPolarity.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmPolarity.InnerControl, ee);
			_cmInterrupt.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmInterrupt.InnerControl, ee);
			_cmEnergyParam.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmEnergyParam.InnerControl, ee);
			_cmEventTrigger.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmEventTrigger.InnerControl, ee);
			_cmDitto = new ContextMenu<PopupDitto>();
			// When closed by an item click, the ditto popup parses the entered text separately
			// with each target cell's own converter, so one value can be applied to cells that use
			// different converters.
			_cmDitto.Closing += (ss, ee) =>
			{
				if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
				var cell = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
				if (cell == null) return;

				foreach (var item in cell)
				{
					// Read-only cells and cells without an XObject are skipped even though they
					// are in Source.
					if (item.ReadOnly) continue;
					var xo = item.Value as XObject;
					if (xo == null) continue;
					if (xo.Converter != null)
					{
						var result = xo.Converter.ParseHandler(_cmDitto.InnerControl.Value);
						// The parsed value is assigned only when it has the same runtime type as
						// the current Parameter. For example, if the current value is a ushort and
						// the parser returns a ushort, it is stored. If the parser returns null
						// for bad text, or a different type, the cell keeps its old value.
						if (result != null && result.GetType() == xo.Parameter.GetType()) xo.Parameter = result;
					}
					// Reassigning Value pushes the XObject back through the cell.
					item.Value = xo;
				}
				// Each affected row is repainted once, even if several of its cells changed.
				var rows = cell.Select(f => f.OwningRow).Distinct().ToList();
				foreach (var item in rows)
				{
					item.DataGridView.InvalidateRow(item.Index);
				}
			};
		}
		#endregion
		// --------------------------------------------
		#region Logic
		private void FillDataDO(List<StuffChannelDO> data)
		{
			// Sorts by channel ID, so rows appear in ascending ID order whatever order the device
			// list has.
			var configs = data.OrderBy(f => f.ChannelID).Select(f =>
			{
				var item = new StuffChannelDOWatch();
				item.ApplyChanges(f);
				return item;
			}).ToList();
			// Replaces the field with a new list instead of clearing the old one, so the
			// DataSource reassignment below is needed to show it.
			_configsDO = new BindingList<StuffChannelDOWatch>(configs);
			_configsDO.ToList().ForEach(f =>
			{
				// Every editable field gets the channel label as its Alias. Channel 3, for
				// example, gives "DO Channel 3".
				var alias = string.Format("DO Channel {0}", f.ChannelID.Parameter);
				f.Polarity.Alias = alias;
				f.Type.Alias = alias;
				f.HoldMode.Alias = alias;
				f.Period.Alias = alias;
				f.OnTime.Alias = alias;
				f.HoldTime.Alias = alias;
				f.InterruptEnable.Alias = alias;
				f.EnergyParameter.Alias = alias;
				f.MaxCommand.Alias = alias;
				f.CountLimit.Alias = alias;
				f.EnergyScale.Alias = alias;
			});
			dvDO.DataSource = _configsDO;
			// Clears the selection the grid makes on rebinding, so no cell looks selected after a
			// reload.
			dvDO.ClearSelection();
		}
		/// <summary>
		/// Same as FillDataDO, with four aliased fields and the "DI Channel n" label.
		/// </summary>
		private void FillDataDI(List<StuffChannelDI> data)
		{
			var configs = data.OrderBy(f => f.ChannelID).Select(f =>
			{
				var item = new StuffChannelDIWatch();
				item.ApplyChanges(f);
				return item;
			}).ToList();
			_configsDI = new BindingList<StuffChannelDIWatch>(configs);
			_configsDI.ToList().ForEach(f =>
			{
				var alias = string.Format("DI Channel {0}", f.ChannelID.Parameter);
				f.Polarity.Alias = alias;
				f.MinPulseWidth.Alias = alias;
				f.EventTrigger.Alias = alias;
				f.HoldTime.Alias = alias;
			});
			dvDI.DataSource = _configsDI;
			dvDI.ClearSelection();
		}
		/// <summary>
		/// Shared by a right single click (isDoubleClick false) and a left double click. A double
		/// click on a typeable column returns early, leaving in-place editing to the grid.
		/// Otherwise it adjusts the selection and opens either the ditto popup (typeable columns)
		/// or the enum popup matching the column's property name.
		/// </summary>
		private void HandleCellMouseClickDO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
		{
			var dvCell = dv[e.ColumnIndex, e.RowIndex];
			if (dvCell.IsInEditMode) return;
			// Skips cells still on the grid's default style, such as the channel column.
			if (Equals(dvCell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;

			var xo = dvCell.Value as XObject;
			if (xo == null) return;

			var dvColumn = dv.Columns[e.ColumnIndex];
			var isReadOnly = dvColumn.ReadOnly;

			if (!isReadOnly && isDoubleClick) return;

			// Calculate pop-up location
			var screenOrigX = MousePosition.X - e.X;
			var screenOrigY = MousePosition.Y - e.Y;
			var cellWidth = dv.Columns[e.ColumnIndex].Width;
			var cellHeight = dv.Rows[e.RowIndex].Height;
			var showRect = new Rectangle(screenOrigX, screenOrigY, cellWidth, cellHeight);

			// Raise the popup window
			var propName = dvColumn.DataPropertyName;

			// Right-clicking outside the current selection selects only that cell. Right-clicking
			// inside it narrows the selection to cells in the same column with an equivalent
			// converter. For example, if Type cells in rows 1 to 3 and one Period cell are
			// selected and Type in row 2 is clicked, the Period cell is dropped.
			if (!dv.SelectedCells.Contains(dvCell))
			{
				dv.ClearSelection();
				dv.CurrentCell = dvCell;
				dvCell.Selected = true;
			}
			else
			{
				var selected = dv.SelectedCells;
				dv.ClearSelection();
				foreach (DataGridViewCell item in selected)
				{
					var sameColumn = item.ColumnIndex == dvCell.ColumnIndex;
					var equivalent = IsEquivalentDO(xo, item.Value as XObject);
					item.Selected = (sameColumn && equivalent);
				}
			}

			// A NotUsed cell still updates the selection, but no popup opens.
			if (Equals(xo.Converter, StuffChannelDOWatch.ConvNotUsed)) return;

			// Sourcing all the needed information for the popup box
			var dict = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

			// ======================================================================================================
			// 1. Ditto
			if (!dv.Columns[e.ColumnIndex].ReadOnly)
			{
				// Ditto is offered only on typeable columns, and not for fixed providers. No
				// return follows Show, but none of the numeric columns matches the property names
				// below, so only one popup opens.
				if (isDoubleClick) return;
				if (StuffChannelDOWatch.IsFixedProvider(xo.Converter)) return;

				_cmDitto.InnerControl.Source = dict;
				_cmDitto.InnerControl.Value = dvCell.FormattedValue;
				_cmDitto.InnerControl.ValueTitle = dvColumn.HeaderText;
				_cmDitto.Show(showRect);
			}

			// 2. Specific
			if (propName == "Type")
			{
				var value = xo.Parameter;
				if (!(value is TypeDO)) return;
				_cmTypeDO.InnerControl.Source = dict;
				_cmTypeDO.InnerControl.Value = (TypeDO)value;
				_cmTypeDO.Show(showRect);
			}
			else if (propName == "HoldMode")
			{
				var value = xo.Parameter;
				if (!(value is HoldModeDO)) return;
				_cmHoldModeDO.InnerControl.Source = dict;
				_cmHoldModeDO.InnerControl.Value = (HoldModeDO)value;
				_cmHoldModeDO.Show(showRect);
			}
			else if (propName == "Polarity")
			{
				var value = xo.Parameter;
				if (!(value is Polarity)) return;
				_cmPolarity.InnerControl.Source = dict;
				_cmPolarity.InnerControl.Value = (Polarity)value;
				_cmPolarity.Show(showRect);
			}
			else if (propName == "EnergyParameter")
			{
				var value = xo.Parameter;
				if (!(value is EnergyParameter)) return;
				_cmEnergyParam.InnerControl.Source = dict;
				_cmEnergyParam.InnerControl.Value = (EnergyParameter)value;
				_cmEnergyParam.Show(showRect);
			}
			else if (propName == "InterruptEnable")
			{
				var value = xo.Parameter;
				if (!(value is EnableState)) return;
				// The title comes from the property's DisplayName attribute when present,
				// otherwise from the column header.
				var aliasText = (typeof(StuffChannelDOWatch).GetProperty(dvColumn.DataPropertyName).GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault());

				_cmInterrupt.InnerControl.Source = dict;
				_cmInterrupt.InnerControl.Value = (EnableState)value;
				_cmInterrupt.InnerControl.Title = (aliasText == null ? null : aliasText.DisplayName) ?? dvColumn.HeaderText;
				_cmInterrupt.Show(showRect);
			}
		}
		/// <summary>
		/// DI counterpart of HandleCellMouseClickDO. It has the same selection and placement logic,
		/// and only Polarity and EventTrigger open enum popups.
		/// </summary>
		private void HandleCellMouseClickDI(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
		{
			var dvCell = dv[e.ColumnIndex, e.RowIndex];
			if (dvCell.IsInEditMode) return;
			if (Equals(dvCell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;

			var xo = dvCell.Value as XObject;
			if (xo == null) return;

			var dvColumn = dv.Columns[e.ColumnIndex];
			var isReadOnly = dvColumn.ReadOnly;

			if (!isReadOnly && isDoubleClick) return;

			// Calculate pop-up location
			var screenOrigX = MousePosition.X - e.X;
			var screenOrigY = MousePosition.Y - e.Y;
			var cellWidth = dv.Columns[e.ColumnIndex].Width;
			var cellHeight = dv.Rows[e.RowIndex].Height;
			var showRect = new Rectangle(screenOrigX, screenOrigY, cellWidth, cellHeight);

			// Raise the popup window
			var propName = dvColumn.DataPropertyName;

			if (!dv.SelectedCells.Contains(dvCell))
			{
				dv.ClearSelection();
				dv.CurrentCell = dvCell;
				dvCell.Selected = true;
			}
			else
			{
				var selected = dv.SelectedCells;
				dv.ClearSelection();
				foreach (DataGridViewCell item in selected)
				{
					var sameColumn = item.ColumnIndex == dvCell.ColumnIndex;
					var equivalent = IsEquivalentDI(xo, item.Value as XObject);
					item.Selected = (sameColumn && equivalent);
				}
			}

			if (Equals(xo.Converter, StuffChannelDIWatch.ConvNotUsed)) return;

			// Sourcing all the needed information for the popup box
			var dict = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

			// ======================================================================================================
			// 1. Ditto
			if (!dv.Columns[e.ColumnIndex].ReadOnly)
			{
				if (isDoubleClick) return;
				if (StuffChannelDIWatch.IsFixedProvider(xo.Converter)) return;

				_cmDitto.InnerControl.Source = dict;
				_cmDitto.InnerControl.Value = dvCell.FormattedValue;
				_cmDitto.InnerControl.ValueTitle = dvColumn.HeaderText;
				_cmDitto.Show(showRect);
			}

			// 2. Specific
			if (propName == "Polarity")
			{
				var value = xo.Parameter;
				if (!(value is Polarity)) return;
				_cmPolarity.InnerControl.Source = dict;
				_cmPolarity.InnerControl.Value = (Polarity)value;
				_cmPolarity.Show(showRect);
			}
			else if (propName == "EventTrigger")
			{
				var value = xo.Parameter;
				if (!(value is EventTriggerDI)) return;
				_cmEventTrigger.InnerControl.Source = dict;
				_cmEventTrigger.InnerControl.Value = (EventTriggerDI)value;
				_cmEventTrigger.Show(showRect);
			}
		}
		/// <summary>
		/// Ignores closes that are not item clicks, such as Escape or clicking away. It sets
		/// Parameter directly on every cell's XObject, without checking ReadOnly or type as the
		/// ditto handler does, then repaints each distinct row.
		/// </summary>
		private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
		{
			if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
			var source = inner.Source as List<DataGridViewCell>;
			if (source == null) return;

			foreach (var item in source)
			{
				var xo = item.Value as XObject;
				if (xo != null) xo.Parameter = inner.Value;
			}

			var rows = source.Select(f => f.OwningRow).Distinct().ToList();
			foreach (var item in rows) UpdateRowStyle(item.DataGridView, item.Index);
		}
		/// <summary>
		/// When both converters are outside the shared provider set, they count as equivalent if
		/// they have the same runtime type. Otherwise the converter instances themselves must be
		/// equal. Two cells on the same shared provider match, while a shared and a custom
		/// converter normally do not.
		/// </summary>
		private bool IsEquivalentDO(XObject xoSrc, XObject xoDst)
		{
			if (xoSrc == null) return false;
			if (xoDst == null) return false;

			var providers = StuffChannelDOWatch.GetProviders();
			var srcCustom = providers.All(f => !Equals(f, xoSrc.Converter));
			var dstCustom = providers.All(f => !Equals(f, xoDst.Converter));

			if (srcCustom && dstCustom) return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
			return Equals(xoSrc.Converter, xoDst.Converter);
		}
		private bool IsEquivalentDI(XObject xoSrc, XObject xoDst)
		{
			if (xoSrc == null) return false;
			if (xoDst == null) return false;

			var providers = StuffChannelDIWatch.GetProviders();
			var srcCustom = providers.All(f => !Equals(f, xoSrc.Converter));
			var dstCustom = providers.All(f => !Equals(f, xoDst.Converter));

			if (srcCustom && dstCustom) return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
			return Equals(xoSrc.Converter, xoDst.Converter);
		}
		#endregion
		// --------------------------------------------
		#region Event Handler
		private void UpdateRowStyle(DataGridView dv, int rowIndex)
		{
			// Returns quietly for a null or disposed grid. Otherwise it invalidates the row so
			// CellFormatting and CellPainting run again with the new values.
			if (dv == null || dv.IsDisposed) return;
			dv.InvalidateRow(rowIndex);
		}
		private void UbClose_Click(object sender, EventArgs e)
		{
			Visible = false;
		}
		// ------------------------------------------
		private void DvDO_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			var dv = sender as DataGridView;
			if (dv == null) return;

			// Starts true so that every early return below hides the tooltip in the finally block.
			// Only a cell with a non-fixed range converter, when it is the single selected cell,
			// keeps a tooltip.
			var isRemove = true;
			try
			{
				if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
				if (dv.SelectedCells.Count != 1) return;

				var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
				if (xo == null) return;
				if (StuffChannelDOWatch.IsFixedProvider(xo.Converter)) return;
				var convRange = xo.Converter as IParseProviderRange;
				if (convRange == null) return;

				isRemove = false;
				var bound = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				// The display rectangle is relative to dvDO, and dvDO sits inside usTitle1.
				// Offsetting by the grid's position converts it to usTitle1 coordinates for the
				// tooltip.
				bound.Offset(dv.Left, dv.Top);

				this.usTitle1.ShowToolTipWithRangeManual(bound, convRange);
			}
			finally
			{
				if (isRemove) BizBinding.HideToolTip();
			}
		}
		private void DvDO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (e.RowIndex < 0) return;
			var dv = sender as DataGridView;
			if (dv == null) return;

			var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
			// Blocks typing into cells whose converter is the NotUsed marker.
			if (xo != null && xo.Converter == StuffChannelDOWatch.ConvNotUsed) e.Cancel = true;
		}
		private void DvDO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			UpdateRowStyle(sender as DataGridView, e.RowIndex);
		}
		/// <summary>
		/// Uses three style tiers. No converter gives the default style, a fixed provider gives the
		/// disabled style, and anything else gets the editable style tinted with the XObject's
		/// BackColor. The tint must come after ApplyStyle or it would be overwritten.
		/// </summary>
		private void DvDO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			var xo = e.Value as XObject;
			if (xo == null) return;
			if (xo.Converter == null)
			{
				e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
				return;
			}
			if (StuffChannelDOWatch.IsFixedProvider(xo.Converter))
			{
				e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
				return;
			}
			e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
			if (e.CellStyle.BackColor != xo.BackColor)
			{
				e.CellStyle.BackColor = xo.BackColor;
				// Blends the selection color 50 with the cell color, so a selected cell still
				// shows its tint.
				e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xo.BackColor, 50);
			}
		}
		private void DvDO_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			BizBinding.HideToolTip();
		}
		private void DvDO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			// Only right-clicks open popups here; left single clicks keep the grid's normal
			// selection behaviour.
			if (e.Button != MouseButtons.Right) return;
			var dv = sender as DataGridView;
			if (dv == null) return;
			HandleCellMouseClickDO(dv, e, false);
		}
		private void DvDO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			// Only a left double click reaches the handler. For typeable columns the handler then
			// returns, so the double click starts editing.
			if (e.Button != MouseButtons.Left) return;
			var dv = sender as DataGridView;
			if (dv == null) return;
			HandleCellMouseClickDO(dv, e, true);
		}
		private void DvDO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			var dv = sender as DataGridView;
			if (dv == null) return;
			if (e.ColumnIndex < 0) return;

			// Paints the whole cell first and marks it handled, so the grid does not paint over
			// the overlays drawn below. Header cells stop after this default paint.
			e.Paint(e.ClipBounds, e.PaintParts);
			e.Handled = true;

			if (e.RowIndex < 0) return;
			var dta = dv.Columns[e.ColumnIndex].DataPropertyName;
			var di = dv[e.ColumnIndex, e.RowIndex];
			var xo = di.Value as XObject;
			if (xo == null) return;

			// Cells with an enum converter get a combo marker showing they are changed through a
			// popup.
			if (xo.Converter is IParseEnum) ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, di.Selected);
			if (dta == "HoldTime")
			{
				var value = xo.Parameter as ushort?;
				if (value == null) return;
				if (Equals(xo.Converter, StuffChannelDOWatch.ConvNotUsed)) return;

				// A HoldTime equal to the annotation's value gets its remark text drawn over the
				// number. Any other value, or a NotUsed cell, gets no remark.
				var anno = new[] { AnnotationRemark.InfinityHoldTime }.FirstOrDefault(f => f.Value == value);
				if (anno == null) return;

				var bound = e.CellBounds;
				// Shrinks the text area by 3 pixels on each side so the remark does not touch the
				// cell borders.
				bound.Inflate(-3, 0);
				using (var fg = new SolidBrush(ViewMethods.CellRemarkColor))
				{
					var format = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near };
					using (var ff2 = format)
					{
						using (var ff3 = new Font(dv.Font.FontFamily, 8F))
						{
							e.Graphics.DrawString(anno.Remark, ff3, fg, bound, ff2);
						}
					}
				}
			}
		}
		// ------------------------------------------
		private void DvDI_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			var dv = sender as DataGridView;
			if (dv == null) return;

			// Same as the DO version, except the tooltip is positioned inside usTitle2, which
			// contains dvDI.
			var isRemove = true;
			try
			{
				if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
				if (dv.SelectedCells.Count != 1) return;

				var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
				if (xo == null) return;
				if (StuffChannelDIWatch.IsFixedProvider(xo.Converter)) return;
				var convRange = xo.Converter as IParseProviderRange;
				if (convRange == null) return;

				isRemove = false;
				var bound = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				bound.Offset(dv.Left, dv.Top);

				this.usTitle2.ShowToolTipWithRangeManual(bound, convRange);
			}
			finally
			{
				if (isRemove) BizBinding.HideToolTip();
			}
		}
		private void DvDI_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (e.RowIndex < 0) return;
			var dv = sender as DataGridView;
			if (dv == null) return;

			var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
			// Blocks typing into DI cells whose converter is the NotUsed marker.
			if (xo != null && xo.Converter == StuffChannelDIWatch.ConvNotUsed) e.Cancel = true;
		}
		private void DvDI_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			UpdateRowStyle(sender as DataGridView, e.RowIndex);
		}
		/// <summary>
		/// Uses the same three style tiers as the DO grid, with fixedness judged by the DI watch
		/// type.
		/// </summary>
		private void DvDI_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			var xo = e.Value as XObject;
			if (xo == null) return;
			if (xo.Converter == null)
			{
				e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
				return;
			}
			if (StuffChannelDIWatch.IsFixedProvider(xo.Converter))
			{
				e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
				return;
			}
			e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
			if (e.CellStyle.BackColor != xo.BackColor)
			{
				e.CellStyle.BackColor = xo.BackColor;
				e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xo.BackColor, 50);
			}
		}
		private void DvDI_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			BizBinding.HideToolTip();
		}
		private void DvDI_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Right) return;
			var dv = sender as DataGridView;
			if (dv == null) return;
			HandleCellMouseClickDI(dv, e, false);
		}
		private void DvDI_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Left) return;
			var dv = sender as DataGridView;
			if (dv == null) return;
			HandleCellMouseClickDI(dv, e, true);
		}
		private void DvDI_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			var dv = sender as DataGridView;
			if (dv == null) return;
			if (e.ColumnIndex < 0) return;

			e.Paint(e.ClipBounds, e.PaintParts);
			e.Handled = true;

			if (e.RowIndex < 0) return;
			var dta = dv.Columns[e.ColumnIndex].DataPropertyName;
			var di = dv[e.ColumnIndex, e.RowIndex];
			var xo = di.Value as XObject;
			if (xo == null) return;

			if (xo.Converter is IParseEnum) ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, di.Selected);
			if (dta == "HoldTime")
			{
				var value = xo.Parameter as ushort?;
				if (value == null) return;
				if (Equals(xo.Converter, StuffChannelDIWatch.ConvNotUsed)) return;

				// Uses the DI-specific hold-time annotation, so the value that gets a remark can
				// differ from the DO grid's.
				var anno = new[] { AnnotationRemark.InfinityHoldTimeDI }.FirstOrDefault(f => f.Value == value);
				if (anno == null) return;

				var bound = e.CellBounds;
				bound.Inflate(-3, 0);
				using (var fg = new SolidBrush(ViewMethods.CellRemarkColor))
				{
					var format = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near };
					using (var ff2 = format)
					{
						using (var ff3 = new Font(dv.Font.FontFamily, 8F))
						{
							e.Graphics.DrawString(anno.Remark, ff3, fg, bound, ff2);
						}
					}
				}
			}
		}
		#endregion
	}
}
