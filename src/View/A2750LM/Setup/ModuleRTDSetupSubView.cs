/*
 * Edits the setup of one RTD I/O module: a sensor-type combo box bound to a module-level watch
 * object, and two grids showing each channel's ID and wiring mode. Apply loads a setup and splits
 * its channels, sorted by ID, into the first four for the left grid and the rest for the right.
 * GetChangesLambda compares the edited values with a setup and records the differences.
 * GetConfigFrom then writes those edits back, returning null when the last GetChangesLambda call
 * found nothing, so the two must be called in that order. Right-clicks and left double-clicks on
 * cells open popups that set one value on all selected cells of a column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2750LM.Setup
{
	[ToolboxItem(false)]
	public class ModuleRTDSetupSubView : UserControl
	{
		#region Constructor - public

		/// <summary>
		/// The lists and watch are created before InitializeComponent and the binding setup because
		/// InitializeCommonBindings binds to _watch.SensorType and InitializeBindings binds dvRTD
		/// to _configsRTD.
		/// </summary>
		public ModuleRTDSetupSubView()
		{
			_configsRTD = new BindingList<StuffSetupChannelRTDWatch>();
			_configsRTD2 = new BindingList<StuffSetupChannelRTDWatch>();
			_watch = new StuffRTDSetupWatch();
			_IsChanged = new List<XChangesCore>();

			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Add any initialization after the InitializeComponent() call.
			//
			InitializeCommonBindings();
			InitializeBindings();

			InitializePopups();

			LanvoNix.Presentation._Extensions.SetStyleRoundedBorder(this, Boarder);
		}

		#endregion


		#region Properties - public

		public ushort ModuleID { get; set; }
		/// <summary>
		/// Fixed module type, independent of the loaded setup.
		/// </summary>
		public ModuleTypeLIO ModuleType { get { return ModuleTypeLIO.RTD2; } }

		#endregion


		#region Methods - public

		/// <summary>
		/// A null source sets ModuleID to ushort.MaxValue, leaves the title text as it was, and
		/// empties both lists and grids. Otherwise the title shows the ID padded to two digits (3
		/// gives "[03] ...") and FillData rebuilds both lists. _watch receives the source in both
		/// cases.
		/// </summary>
		public void Apply(Modbus.A2750LM.Setup.IO.StuffRTDSetup src)
		{ 
			ModuleID = (src != null) ? src.ModuleID : ushort.MaxValue;

			var vTitle = (src != null) ? string.Format("[{0:D2}] Accura 2750IO-RTD", src.ModuleID) : null;
			if (!String.IsNullOrWhiteSpace(vTitle)) usTop.Text = vTitle;

			_watch.ApplyChanges(src);

			if (src == null)
			{
				_configsRTD.Clear();
				dvRTD.Rows.Clear();
				_configsRTD2.Clear();
				dvRTD2.Rows.Clear();
			}
			else
			{
				FillData(src);
			}
		}

		public void ShowCloseButton(bool isVisible) 
		{
			ubClose.Visible = isVisible;
		}


		/// <summary>
		/// Each channel of data is matched by ChannelID against the ChannelID Parameter of rows
		/// from both grids, and channels with no row are skipped. Every entry gets this view's
		/// ModuleID. The result is also kept in _IsChanged, so a null data leaves it empty and
		/// makes GetConfigFrom return null.
		/// </summary>
		public List<XChangesCore> GetChangesLambda(Modbus.A2750LM.Setup.IO.StuffRTDSetup data, List<Parsers.IParseProvider> provider, WatchableDiffType diff)
		{
			_IsChanged.Clear();

			var vResult = new List<XChangesCore>();

			if (data == null) return vResult;

			var vAry = data;

			var vAll = new[] { _configsRTD, _configsRTD2 }.SelectMany(f => f).ToList();

			var vChanges = vAry.RTDChannels
				.Select(f => new { original = f, view = vAll.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
				.Where(f => f.view != null)
				.Select(f => new
				{
					changes = f.view.GetChangesFrom(new[] { f.original }, provider, diff).ToList()
				}).ToList();

			var vFooter = new { changes = _watch.GetChangesFrom(new[] { vAry }, provider, diff).ToList() };

			// Module-level changes from _watch come first in the flattened list, followed by
			// channel changes in data's channel order.
			vChanges.Insert(0, vFooter);

			foreach (var vItem in vChanges)
				foreach (var vRow in vItem.changes) vRow.ModuleID = ModuleID;

			_IsChanged = vChanges.SelectMany(f => f.changes).ToList();

			return _IsChanged;
		}

		/// <summary>
		/// Writes the edits into orig itself and returns that same object, or returns null when
		/// orig is null or the last GetChangesLambda produced no changes. Channel rows are written
		/// in parallel, each row finding its channel in orig.RTDChannels by channel ID.
		/// </summary>
		public Modbus.A2750LM.Setup.IO.StuffRTDSetup GetConfigFrom(Modbus.A2750LM.Setup.IO.StuffRTDSetup orig, WatchableDiffType diff)
		{
			var s = orig;
			if (s == null) return null;

			if (_IsChanged.Count() == 0) return null;

			_watch.WriteChangesTo(s, diff);

			var vAry = new[] { _configsRTD, _configsRTD2 }.SelectMany(f => f).ToList();

			vAry.AsParallel()
				.ForAll(item =>
				{
					// The cast unboxes Parameter, so it must hold an int; any other type throws
					// InvalidCastException.
					var data = (int)item.ChannelID.Parameter;
					var vMatch = s.RTDChannels.Find(f => f.ChannelID == data);
					item.WriteChangesTo(vMatch, diff);
				});

			return s;
		}

		#endregion


		#region Methods - private, common

		private void InitializeCommonBindings()
		{
			// RtdSensorType
			Extensions.InitializeEnums<RtdSensorType>(cboSelmeza, f => f.ToString(), null, StringAlignment.Center, 0);
			// Binds the combo and its label to _watch.SensorType, so the sensor type is loaded,
			// compared and written back through _watch.
			BizBinding.AddBindings(_watch.SensorType, _ConstantsA2750LM.ExprCbo, cboSelmeza, uslSelmeza, null, new Parsers.ProviderEnum<RtdSensorType>(RtdSensorType.PT100));
		}

		#endregion


		#region Methods - private, binding works

		/// <summary>
		/// Both grids get the same setup: XObject cell formatting and parsing, manual columns bound
		/// to ChannelID and WiringMode, and every column read-only. The ID columns get a 9-point
		/// font and all other columns the editable style. vChCols holds the ID columns of both
		/// grids so one array serves both loops. With every column read-only, values change through
		/// the popups rather than in-place editing.
		/// </summary>
		private void InitializeBindings()
		{
			_MyExtensions.InitializeSpreadForSetup(dvRTD);

			BizBinding.AddEventCellFormatting_XObject(dvRTD);
			BizBinding.AddEventCellParsing_XObject(dvRTD);

			dvRTD.AutoGenerateColumns = false;
			dvRTD.DataSource = _configsRTD;
			dvRTD.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

			colChannel.DataPropertyName = "ChannelID";
			colWiringMode.DataPropertyName = "WiringMode";

			var vChFont = new Font(dvRTD.Font.FontFamily, 9f);
			var vChCols = new[] { colChannel, colChannel2 };

			foreach (var col in dvRTD.Columns.OfType<DataGridViewColumn>())
			{
				col.ReadOnly = true;

				if (vChCols.Contains(col)) col.DefaultCellStyle.Font = vChFont;
				else col.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
			}

			_MyExtensions.InitializeSpreadForSetup(dvRTD2);

			BizBinding.AddEventCellFormatting_XObject(dvRTD2);
			BizBinding.AddEventCellParsing_XObject(dvRTD2);

			dvRTD2.AutoGenerateColumns = false;
			dvRTD2.DataSource = _configsRTD;
			dvRTD2.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

			colChannel2.DataPropertyName = "ChannelID";
			colWiringMode2.DataPropertyName = "WiringMode";

			foreach (var col in dvRTD2.Columns.OfType<DataGridViewColumn>())
			{
				col.ReadOnly = true;

				if (vChCols.Contains(col)) col.DefaultCellStyle.Font = vChFont;
				else col.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
			}
		}



		/// <summary>
		/// The wiring-mode popup writes its value straight to the selected cells through
		/// HandlePopupCloseWithRow. The ditto popup acts only when an item was clicked. For each
		/// selected, non-read-only XObject cell, it parses the popup value with the cell's
		/// converter and keeps the result only if its runtime type matches the current Parameter's;
		/// a null or differently typed result leaves the cell unchanged. Each affected row is then
		/// repainted once.
		/// </summary>
		private void InitializePopups()
		{
			_cmWrie = new Presentation.ContextMenu<Popups.PopupWireMode>();
			_cmWrie.Closing += (ss, ee) => HandlePopupCloseWithRow<WiringRTD>(_cmWrie.InnerControl, ee);

			_cmDitto = new Presentation.ContextMenu<Popups.PopupDitto>();
			_cmDitto.Closing += (ss, ee) =>
			{
				if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

				var vLists = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
				if (vLists == null) return;

				foreach (var item in vLists)
				{
					if (item.ReadOnly) continue;

					var xo = item.Value as XObject;
					if (xo == null) continue;

					if (xo.Converter != null)
					{
						var r = xo.Converter.ParseHandler(_cmDitto.InnerControl.Value);
						if (r != null && r.GetType() == xo.Parameter.GetType()) xo.Parameter = r;
					}

					item.Value = xo;
				}

				var vAffects = vLists.Select(f => f.OwningRow).Distinct().ToList();

				foreach (var item in vAffects)
				{
					item.DataGridView.InvalidateRow(item.Index);
				}
			};
		}
		#endregion

		#region Methods - private, Controls and Events

		/// <summary>
		/// Channels are sorted by ID and wrapped in fresh watch objects. The first four go to dvRTD
		/// and the rest to dvRTD2, so IDs 1 to 8 give 1–4 on the left and 5–8 on the right, and
		/// four or fewer leave the right grid empty. Each wiring-mode value gets the alias "RTD
		/// Channel n". New lists replace the fields, so later change detection and write-back see
		/// these rows.
		/// </summary>
		private void FillData(Modbus.A2750LM.Setup.IO.StuffRTDSetup data)
		{
			var vAry = data.RTDChannels
				.OrderBy(f => f.ChannelID)
				.Select(f =>
				{
					var stuff = new StuffSetupChannelRTDWatch();
					stuff.ApplyChanges(f);
					return stuff;
				}).ToList();

			_configsRTD = new BindingList<StuffSetupChannelRTDWatch>(vAry.Take(4).ToList());

			_configsRTD.ToList().ForEach(f =>
			{
				string sTemp = string.Format("RTD Channel {0}", f.ChannelID.Parameter);
				f.WiringMode.Alias = sTemp;
			});

			dvRTD.DataSource = _configsRTD;
			// Drops the selection the grid makes after rebinding.
			dvRTD.ClearSelection();

			_configsRTD2 = new BindingList<StuffSetupChannelRTDWatch>(vAry.Skip(4).ToList());

			_configsRTD2.ToList().ForEach(f =>
			{
				string sTemp = string.Format("RTD Channel {0}", f.ChannelID.Parameter);
				f.WiringMode.Alias = sTemp;
			});

			dvRTD2.DataSource = _configsRTD2;
			dvRTD2.ClearSelection();
		}

		/// <summary>
		/// Handle left and right button down
		/// </summary>
		/// <param name="dv"></param>
		/// <param name="e"></param>
		/// <param name="isDoubleClick"></param>
		private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
		{
			var vTarget = dv[e.ColumnIndex, e.RowIndex];
			if (vTarget.IsInEditMode) return;

			// Cells whose inherited style still carries the default style's tag, rather than the
			// editable one, are ignored.
			if (object.Equals(vTarget.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;

			var vXO = vTarget.Value as XObject;
			if (vXO == null) return;

			var col = dv.Columns[e.ColumnIndex];

			if (!col.ReadOnly && isDoubleClick) return; // 더블클릭으론 원래 동작안함.

			// e.X and e.Y are relative to the cell, so subtracting them from the screen cursor
			// position gives the cell's top-left corner on screen; the popups open over this
			// rectangle.
			var vRect = new Rectangle(
				Cursor.Position.X - e.X, Cursor.Position.Y - e.Y,
				dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

			// Excel behaviors
			var propName = col.DataPropertyName;

			// Clicking outside the selection selects only the clicked cell. Clicking inside it
			// narrows the selection to cells in the same column whose converters IsEquivalent
			// matches, so a popup's value reaches only one column and one kind of value.
			if (!dv.SelectedCells.Contains(vTarget))
			{
				dv.ClearSelection();
				dv.CurrentCell = vTarget;
				vTarget.Selected = true;
			}
			else
			{
				var cells = dv.SelectedCells;

				dv.ClearSelection();

				foreach (DataGridViewCell cell in cells)
				{
					var lhs1 = cell.ColumnIndex == vTarget.ColumnIndex;
					var lhs2 = IsEquivalent(vXO, cell.Value as XObject);
					cell.Selected = (lhs1 && lhs2);
				}
			}

			// Excel behavior에 맞춰 변경 2018.06.08
			if (object.Equals(vXO.Converter, StuffSetupChannelRTDWatch.ConvNotUsed)) return;

			var selected = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

			// The ditto popup opens only for single clicks on non-read-only columns whose
			// converter is not fixed, and gets the selected cells plus the clicked cell's
			// displayed value and column header.
			if (!dv.Columns[e.ColumnIndex].ReadOnly)
			{
				if (isDoubleClick) return; // 더블클릭으로는 동작X
				if (StuffSetupChannelRTDWatch.IsFixedProvider(vXO.Converter)) return; // 클릭 안되도록

				// Ditto!
				_cmDitto.InnerControl.Source = selected;
				_cmDitto.InnerControl.Value = vTarget.FormattedValue;
				_cmDitto.InnerControl.ValueTitle = col.HeaderText;

				_cmDitto.Show(vRect);
			}

			// For the wiring-mode column holding a WiringRTD, the wiring popup opens with the
			// current value and the selected cells.
			if (propName == "WiringMode")
			{
				if (vXO.Parameter is Modbus.A2750LM.WiringRTD)
				{
					var curr = (WiringRTD)vXO.Parameter;

					_cmWrie.InnerControl.Source = selected;
					_cmWrie.InnerControl.Value = curr; 
					_cmWrie.Show(vRect);
				}
			}
		}

		/// <summary>
		/// Only an item click applies the value. It is assigned as is to the Parameter of every
		/// selected XObject cell, with no parsing or type check, then each owning row is repainted
		/// once.
		/// </summary>
		private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
		{
			if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

			var param = inner.Value;

			var vLists = inner.Source as List<DataGridViewCell>; // Cells가 올수 있음
			if (vLists == null) return;

			foreach (var item in vLists)
			{
				var xo = item.Value as XObject;
				if (xo != null) xo.Parameter = param;
			}

			var vAffects = vLists.Select(f => f.OwningRow).Distinct().ToList();

			foreach (var item in vAffects) UpdateRowStyle(item.DataGridView, item.Index);
		}

		/// <summary>
		/// False when either value is null. When neither converter is one of the shared providers
		/// from GetProviders, converters match if they have the same runtime type, and two null
		/// converters also match. Otherwise they must be the same provider.
		/// </summary>
		private bool IsEquivalent(XObject xoSrc, XObject xoDst)
		{
			if (xoSrc == null || xoDst == null) return false;

			var lhs = StuffSetupChannelRTDWatch.GetProviders();

			if (lhs.All(f => !object.Equals(f, xoSrc.Converter)) &&
				lhs.All(f => !object.Equals(f, xoDst.Converter)))
				return object.Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
			else
				return object.Equals(xoSrc.Converter, xoDst.Converter);
		}

		private void UpdateRowStyle(DataGridView dv, int rowIndex)
		{
			// Skips repainting a grid that is missing or already disposed.
			if (dv == null || dv.IsDisposed) return;

			dv.InvalidateRow(rowIndex);
		}
		#endregion

		#region Event handlers

		private void UbClose_Click(object sender, EventArgs e)
		{
			this.Visible = false;
		}

		private void DvDI_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			var dv = sender as DataGridView;
			if (dv == null) return;

			// The range tooltip appears only when exactly one cell is selected and it holds an
			// XObject with a non-fixed range converter. The finally block hides the tooltip on
			// every other path, including the early returns. The rectangle is offset by the grid's
			// position so it is relative to usTitle, which contains the grids and owns the
			// tooltip.
			var vHide = true;
			try
			{
				if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
				if (dv.SelectedCells.Count != 1) return;

				var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
				if (xo == null) return;

				if (StuffSetupChannelRTDWatch.IsFixedProvider(xo.Converter)) return;

				var range = xo.Converter as Parsers.IParseProviderRange;
				if (range == null) return;

				vHide = false;

				var vRect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				vRect.Offset(dv.Left, dv.Top);

				BizBinding.ShowToolTipWithRangeManual(usTitle, vRect, range);
			}
			finally
			{
				if (vHide) BizBinding.HideToolTip();
			}
		}

		private void DvDI_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (e.RowIndex < 0) return;

			var dv = sender as DataGridView;
			if (dv == null) return;

			var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
			// Cancels in-place editing of cells that use the not-used converter.
			if (xo != null && object.Equals(xo.Converter, StuffSetupChannelRTDWatch.ConvNotUsed)) e.Cancel = true;
		}

		private void DvDI_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			UpdateRowStyle(sender as DataGridView, e.RowIndex);
		}

		/// <summary>
		/// No converter gives the default look, a fixed provider the disabled look, and anything
		/// else the editable look. A differing XObject back color then overrides the cell color,
		/// and the selection color becomes a 50 blend of the two.
		/// </summary>
		private void DvDI_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			var xo = e.Value as XObject;
			if (xo == null) return;

			if (xo.Converter == null)
			{
				e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
			}
			else if (StuffSetupChannelRTDWatch.IsFixedProvider(xo.Converter))
			{
				e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
			}
			else
			{
				e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);

				if (e.CellStyle.BackColor != xo.BackColor) // Attentions
				{
					e.CellStyle.BackColor = xo.BackColor;
					e.CellStyle.SelectionBackColor = Presentation.HSVColorEx.BlendWith(e.CellStyle.SelectionBackColor, xo.BackColor, 50);
				}
			}
		}

		private void DvDI_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			BizBinding.HideToolTip();
		}

		private void DvDI_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

			// Only right single clicks on data cells reach HandleCellMouseClick here; left
			// double-clicks come through DvDI_CellMouseDoubleClick.
			if (e.Button != MouseButtons.Right) return;

			var dv = sender as DataGridView;
			if (dv == null) return;

			HandleCellMouseClick(dv, e, isDoubleClick: false);
		}

		private void DvDI_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

			if (e.Button != MouseButtons.Left) return;

			var dv = sender as DataGridView;
			if (dv == null) return;

			HandleCellMouseClick(dv, e, isDoubleClick: true);
		}

		private void DvDI_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			var dv = sender as DataGridView;
			if (dv == null || e.ColumnIndex < 0) return;

			// Column-header and data cells are first painted in full and marked handled. Data
			// cells whose converter is an enum converter then get a combo marker drawn over them
			// using the cell's selection state. Row-header cells are left to default painting.
			e.Paint(e.ClipBounds, e.PaintParts);
			e.Handled = true;

			if (e.RowIndex < 0) return;

			var target = dv[e.ColumnIndex, e.RowIndex];

			var xo = target.Value as XObject;
			if (xo == null) return;

			if (xo.Converter is Parsers.IParseEnum) ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, target.Selected);
		}

		#endregion

		#region Fields - private

		/// <summary>
		/// List<XChangesCore> equivalent.
		/// </summary>
		private List<XChangesCore> _IsChanged;

		/// <summary>
		/// Rows for the left and right grids; FillData replaces both instances, and change
		/// detection and write-back read both lists together.
		/// </summary>
		private BindingList<StuffSetupChannelRTDWatch> _configsRTD;
		private BindingList<StuffSetupChannelRTDWatch> _configsRTD2;

		/// <summary>
		/// Module-level values such as the sensor type, compared and written alongside the channel
		/// rows.
		/// </summary>
		private StuffRTDSetupWatch _watch;

		private Presentation.ContextMenu<Popups.PopupDitto> _cmDitto;
		private Presentation.ContextMenu<Popups.PopupWireMode> _cmWrie;

		#endregion

		#region Static fields

		/// <summary>
		/// Border color passed to the rounded border in the constructor.
		/// </summary>
		public static readonly Color Boarder = Color.FromArgb(213, 222, 235);

		#endregion

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Auto-generated
		/// <summary>
		/// Builds the controls and wires both grids to the same DvDI_ handlers, so each handler
		/// above serves both grids.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			this.pMain = new System.Windows.Forms.Panel();
			this.cboSelmeza = new System.Windows.Forms.ComboBox();
			this.uslSelmeza = new LanvoNix.Presentation.UserLabel();
			this.usTitleModule = new Presentation.UserGroupLabel();
			this.usTitle = new Presentation.UserGroupPanel();
			this.dvRTD2 = new System.Windows.Forms.DataGridView();
			this.dvRTD = new System.Windows.Forms.DataGridView();
			this.ubClose = new Presentation.UserButtonSide();
			this.usTop = new Presentation.UserMenuTitle();
			this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colWiringMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colChannel2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colWiringMode2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pMain.SuspendLayout();
			this.usTitle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dvRTD2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dvRTD)).BeginInit();
			this.SuspendLayout();
			// 
			// pMain
			// 
			this.pMain.BackColor = System.Drawing.Color.White;
			this.pMain.Controls.Add(this.cboSelmeza);
			this.pMain.Controls.Add(this.uslSelmeza);
			this.pMain.Controls.Add(this.usTitleModule);
			this.pMain.Controls.Add(this.usTitle);
			this.pMain.Controls.Add(this.ubClose);
			this.pMain.Controls.Add(this.usTop);
			this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.pMain.Location = new System.Drawing.Point(1, 1);
			this.pMain.Name = "pMain";
			this.pMain.Padding = new System.Windows.Forms.Padding(5);
			this.pMain.Size = new System.Drawing.Size(271, 282);
			this.pMain.TabIndex = 0;
			// 
			// cboSelmeza
			// 
			this.cboSelmeza.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboSelmeza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSelmeza.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboSelmeza.FormattingEnabled = true;
			this.cboSelmeza.ItemHeight = 16;
			this.cboSelmeza.Location = new System.Drawing.Point(104, 63);
			this.cboSelmeza.Margin = new System.Windows.Forms.Padding(0);
			this.cboSelmeza.Name = "cboSelmeza";
			this.cboSelmeza.Size = new System.Drawing.Size(112, 22);
			this.cboSelmeza.TabIndex = 10;
			// 
			// uslSelmeza
			// 
			this.uslSelmeza.Alignment = System.Drawing.StringAlignment.Near;
			this.uslSelmeza.AllowNarrowSetWidth = true;
			this.uslSelmeza.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslSelmeza.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslSelmeza.Location = new System.Drawing.Point(19, 63);
			this.uslSelmeza.Margin = new System.Windows.Forms.Padding(0);
			this.uslSelmeza.MaximumRatio = 0.95F;
			this.uslSelmeza.Name = "uslSelmeza";
			this.uslSelmeza.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.uslSelmeza.Size = new System.Drawing.Size(85, 22);
			this.uslSelmeza.TabIndex = 9;
			this.uslSelmeza.Text = "Sensor Type";
			// 
			// usTitleModule
			// 
			this.usTitleModule.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleModule.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleModule.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleModule.Location = new System.Drawing.Point(10, 30);
			this.usTitleModule.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleModule.Name = "usTitleModule";
			this.usTitleModule.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleModule.Size = new System.Drawing.Size(215, 64);
			this.usTitleModule.TabIndex = 2;
			this.usTitleModule.Text = "RTD Setup";
			// 
			// usTitle
			// 
			this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitle.Controls.Add(this.dvRTD2);
			this.usTitle.Controls.Add(this.dvRTD);
			this.usTitle.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usTitle.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitle.Location = new System.Drawing.Point(10, 103);
			this.usTitle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
			this.usTitle.Name = "usTitle";
			this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitle.Size = new System.Drawing.Size(251, 169);
			this.usTitle.TabIndex = 11;
			this.usTitle.Title = "RTD Channel Setup";
			// 
			// dvRTD2
			// 
			this.dvRTD2.AllowUserToAddRows = false;
			this.dvRTD2.AllowUserToDeleteRows = false;
			this.dvRTD2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dvRTD2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.dvRTD2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvRTD2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 8F);
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvRTD2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dvRTD2.ColumnHeadersHeight = 35;
			this.dvRTD2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvRTD2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannel2,
            this.colWiringMode2});
			this.dvRTD2.EnableHeadersVisualStyles = false;
			this.dvRTD2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.dvRTD2.Location = new System.Drawing.Point(129, 33);
			this.dvRTD2.Name = "dvRTD2";
			this.dvRTD2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dvRTD2.RowHeadersVisible = false;
			this.dvRTD2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvRTD2.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dvRTD2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dvRTD2.Size = new System.Drawing.Size(114, 127);
			this.dvRTD2.TabIndex = 0;
			this.dvRTD2.TabStop = false;
			this.dvRTD2.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DvDI_CellBeginEdit);
			this.dvRTD2.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDI_CellEndEdit);
			this.dvRTD2.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDI_CellEnter);
			this.dvRTD2.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvDI_CellFormatting);
			this.dvRTD2.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDI_CellLeave);
			this.dvRTD2.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvDI_CellMouseClick);
			this.dvRTD2.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvDI_CellMouseDoubleClick);
			this.dvRTD2.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvDI_CellPainting);
			// 
			// dvRTD
			// 
			this.dvRTD.AllowUserToAddRows = false;
			this.dvRTD.AllowUserToDeleteRows = false;
			this.dvRTD.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dvRTD.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.dvRTD.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvRTD.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 8F);
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvRTD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dvRTD.ColumnHeadersHeight = 35;
			this.dvRTD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvRTD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannel,
            this.colWiringMode});
			this.dvRTD.EnableHeadersVisualStyles = false;
			this.dvRTD.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.dvRTD.Location = new System.Drawing.Point(9, 33);
			this.dvRTD.Name = "dvRTD";
			this.dvRTD.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dvRTD.RowHeadersVisible = false;
			this.dvRTD.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvRTD.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dvRTD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dvRTD.Size = new System.Drawing.Size(114, 127);
			this.dvRTD.TabIndex = 0;
			this.dvRTD.TabStop = false;
			this.dvRTD.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DvDI_CellBeginEdit);
			this.dvRTD.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDI_CellEndEdit);
			this.dvRTD.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDI_CellEnter);
			this.dvRTD.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvDI_CellFormatting);
			this.dvRTD.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDI_CellLeave);
			this.dvRTD.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvDI_CellMouseClick);
			this.dvRTD.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvDI_CellMouseDoubleClick);
			this.dvRTD.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvDI_CellPainting);
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
			this.ubClose.Location = new System.Drawing.Point(427, 6);
			this.ubClose.Name = "ubClose";
			this.ubClose.Offset = new System.Drawing.Point(1, 0);
			this.ubClose.Shape = Presentation.UserButtonSide.ShapeType.ButtonExtra;
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Text = "r";
			this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
			// 
			// usTop
			// 
			this.usTop.Alignment = System.Drawing.StringAlignment.Near;
			this.usTop.BackColor = System.Drawing.Color.White;
			this.usTop.BorderColor = System.Drawing.Color.White;
			this.usTop.BorderColorAlternative = System.Drawing.Color.White;
			this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
			this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
			this.usTop.Location = new System.Drawing.Point(5, 5);
			this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(13, 0);
			this.usTop.Size = new System.Drawing.Size(261, 17);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "[00] Accura 2750IO-RTD";
			// 
			// colChannel
			// 
			this.colChannel.HeaderText = "ID";
			this.colChannel.Name = "colChannel";
			this.colChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colChannel.Width = 40;
			// 
			// colWiringMode
			// 
			this.colWiringMode.HeaderText = "Wiring Mode";
			this.colWiringMode.Name = "colWiringMode";
			this.colWiringMode.ReadOnly = true;
			this.colWiringMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colWiringMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colWiringMode.Width = 73;
			// 
			// colChannel2
			// 
			this.colChannel2.HeaderText = "ID";
			this.colChannel2.Name = "colChannel2";
			this.colChannel2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colChannel2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colChannel2.Width = 40;
			// 
			// colWiringMode2
			// 
			this.colWiringMode2.HeaderText = "Wiring Mode";
			this.colWiringMode2.Name = "colWiringMode2";
			this.colWiringMode2.ReadOnly = true;
			this.colWiringMode2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colWiringMode2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colWiringMode2.Width = 73;
			// 
			// ModuleSetupRTD2SubView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pMain);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.Name = "ModuleSetupRTD2SubView";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(273, 284);
			this.pMain.ResumeLayout(false);
			this.usTitle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dvRTD2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dvRTD)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Auto-generated
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pMain;
		private Presentation.UserButtonSide ubClose;
		private Presentation.UserMenuTitle usTop;
		private Presentation.UserGroupPanel usTitle;
		private System.Windows.Forms.DataGridView dvRTD;
		private Presentation.UserGroupLabel usTitleModule;
		private System.Windows.Forms.ComboBox cboSelmeza;
		private Presentation.UserLabel uslSelmeza;
		private System.Windows.Forms.DataGridView dvRTD2;
		private System.Windows.Forms.DataGridViewTextBoxColumn colChannel2;
		private System.Windows.Forms.DataGridViewTextBoxColumn colWiringMode2;
		private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
		private System.Windows.Forms.DataGridViewTextBoxColumn colWiringMode;
		#endregion
	}
}
