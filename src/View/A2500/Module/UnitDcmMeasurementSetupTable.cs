/*
 * Shows the per-module DCM measurement settings of several device IP addresses in one grid and
 * writes edited values back. AssignMany stores the address list. RefreshMany reads every address
 * through WatchableHandler using GetLambda, and FillSpread rebuilds _configs, which is bound to
 * dvSub. ApplyMany passes GetChangesLambda and SetLambda to the same handler and then refreshes,
 * or offers a retry of the failed addresses. Right-click and double-click popups copy one chosen
 * value into a set of selected, equivalent cells, and _syncObject guards batch start-up and each
 * swap of _configs.
 */
using LanvoNix.Modbus.A3500E;
namespace LanvoNix.View.A2500.Module
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Reflection;
	using System.Threading;
	using System.Threading.Tasks;
	using System.Windows.Forms;
	using Modbus;
	using Modbus.A2500;
	using Modbus.A2500.Module;
	using Presentation;
	using Util;
	using View.Borderless;
	using View.Handler;
	using View.Parsers;
	using View.A2500.Popups;

	/// <summary>
	/// 본 컨트롤 사용시 넘겨줘야 할 주소 값들은 반드시 서로 달라야 하며 null이 들어가서는 안된다.
	/// </summary>
	[ToolboxItem(false)]
	public partial class UnitDcmMeasurementSetupTable : UserControl, IPollableAlias
	{
		/// <summary>
		/// Taken while a batch is started, while _configs is replaced, and while the control
		/// removes and disposes itself.
		/// </summary>
		private readonly object _syncObject = new object();
		/// <summary>
		/// Sort order for grid rows in FillSpread: rows are ordered by IP address rather than by
		/// read order.
		/// </summary>
		private readonly ComparerIPAddress _comparer;
		/// <summary>
		/// Formats the absolute voltage or current that DvSub_CellPainting draws under the
		/// percentage cells.
		/// </summary>
		private readonly ProviderSingleStdPrefix _iRating = new ProviderSingleStdPrefix();
		/// <summary>
		/// Rows bound to dvSub. FillSpread replaces the whole list rather than editing it, so
		/// readers take a copy first.
		/// </summary>
		private BindingList<UnitDcmMeasurementSetupWatch> _configs;
		/// <summary>
		/// Shared by apply and refresh completions, so the status line numbers both kinds of run in
		/// one sequence.
		/// </summary>
		private int _count;
		private ContextMenu<PopupDcmPolarity> _cmDirection;
		private ContextMenu<PopupDcmPolarity> _cmPolarity;
		private ContextMenu<PopupDitto> _cmDitto;

		/// <summary>
		/// Picks the handler through WatchableHandler.From and the register access through
		/// TamperedModbus, so it must be set before any refresh or apply.
		/// </summary>
		public DaldadexType Alias { get; set; }
		/// <summary>
		/// Addresses from AssignMany. Every refresh reads all of them, and ApplyMany compares its
		/// own list against this one.
		/// </summary>
		private List<string> _ipList;
		private bool _isUserDisposable;

		/// <summary>
		/// Setting this also shows or hides the close button, whose handler removes and disposes
		/// the control.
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
		/// Fields are created before InitializeBindings, because that method binds dvSub to
		/// _configs.
		/// </summary>
		public UnitDcmMeasurementSetupTable()
		{
			_ipList = new List<string>();
			_configs = new BindingList<UnitDcmMeasurementSetupWatch>();
			_comparer = new ComparerIPAddress();
			InitializeComponent();
			InitializeBindings();
			InitializePopups();
		}

		/// <summary>
		/// Hides any range tooltip still open for this control when its window goes away.
		/// </summary>
		protected override void OnHandleDestroyed(EventArgs e)
		{
			BizBinding.HideToolTip();

			base.OnHandleDestroyed(e);
		}

		/// <summary>
		/// singleAddress is ignored. ToList stores a separate list, so later edits to the caller's
		/// list have no effect. The method returns true on every call.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			_ipList = addressList.ToList();
			return true;
		}

		/// <summary>
		/// A null argument means all assigned addresses. isNarrow is true when some assigned
		/// address is left out: for _ipList {A,B,C} and ips {B}, Except yields {A,C}, so it is
		/// true.
		/// </summary>
		public void ApplyMany(List<string> ipAddrApply = null)
		{
			var ips = (ipAddrApply ?? _ipList).ToList();
			var isNarrow = _ipList.Except(ips).Any();

			lock (_syncObject)
			{
				// RunSynchronously runs these UI changes on the calling thread before the batch is
				// handed off.
				new Task(() =>
				{
					ubApply.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				// Completion: updates the status line and re-enables Apply. If nothing changed it
				// stops there. On failures, answering Yes re-applies only result.Fail, which makes
				// the next call narrow; any other answer, or a run with no failures, refreshes the
				// grid.
				WatchableHandler.From(Alias, 0).ApplyChanges(ips, GetChangesLambda, SetLambda, isNarrow, (ts, result, isChanged) =>
				{
					usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
					ubApply.Enabled = true;
					ubApply.Focus();

					userLoading.Visible = false;
					if (!isChanged) return;

					if (result.Fail.Count > 0)
					{
						var fb = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
						if (fb.ShowDialog() == DialogResult.Yes) ApplyMany(result.Fail);
						else RefreshMany();
					}
					else RefreshMany();
				}, WatchableDiffType.Changed);
			}
		}

		/// <summary>
		/// Works on a snapshot of the addresses. The grids and Refresh stay disabled until the
		/// completion callback has rebound the data.
		/// </summary>
		public void RefreshMany()
		{
			var ips = new List<string>(_ipList);

			lock (_syncObject)
			{
				new Task(() =>
				{
					dvSub.Enabled = false;
					dvSubHeader.Enabled = false;
					ubReset.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				WatchableHandler.From(Alias, 0).Refresh(ips, GetLambda, CancellationToken.None, (ts, data) =>
				{
					usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

					// Controls are re-enabled only after FillSpread, so the user cannot edit rows
					// that are about to be replaced.
					AResult.Try(() => FillSpread(data), true);
					userLoading.Visible = false;
					ubReset.Enabled = true;
					ubReset.Focus();
					dvSubHeader.Enabled = true;
					dvSub.Enabled = true;
				});
			}
		}

		/// <summary>
		/// 원장에 존재하는 특정 IP Address의 데이터로 부터 변경사항이 있는 XChangesCore 리스트를 반환한다.
		/// </summary>
		/// <returns>결과 목록</returns>
		internal static List<XChangesCore> GetChangesFrom(string ipCurr, List<StuffUnitDcmMeasurementSetup> list, List<UnitDcmMeasurementSetupWatch> config, List<IParseProvider> provider, WatchableDiffType diffType)
		{
			// A null provider list is treated as empty. Only grid rows whose IP equals ipCurr are
			// considered. Each device record is paired with the first such row that has the same
			// ModuleID, and records with no matching row are dropped.
			provider = provider ?? new List<IParseProvider>();

			var vList = config.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();
			var unionList = (from f in list select new { View = vList.FirstOrDefault(g => f.ModuleID.Equals(g.ModuleID.Parameter)), Config = f })
				.Where(f => f.View != null).Select(f => new
				{
					Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diffType).ToList(),
					f.Config.ModuleID,
				}).ToList();

			// Each change is tagged with its module's ID, so the flattened result still tells
			// which module it belongs to. For example, modules 1 and 3 with two changes each give
			// four entries tagged 1, 1, 3, 3.
			foreach (var f in unionList)
				foreach (var g in f.Changes) g.ModuleID = f.ModuleID;

			return unionList.SelectMany(f => f.Changes).ToList();
		}

		/// <summary>
		/// Turning off AutoGenerateColumns means only the designer columns appear, and each is
		/// bound through DataPropertyName. Every column starts read-only. The IP, ID and Model
		/// columns keep the default look. Only the two minimum-measure columns become typeable and
		/// right-aligned. Polarity and load direction stay read-only and are changed through
		/// popups.
		/// </summary>
		private void InitializeBindings()
		{
			dvSubHeader.InitializeSpreadForSetup();
			dvSub.InitializeSpreadForSetup();

			dvSub.AddEventCellFormatting_XObject();
			dvSub.AddEventCellParsing_XObject();

			dvSub.AutoGenerateColumns = false;
			dvSub.DataSource = _configs;
			dvSub.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

			colIPAddr.DataPropertyName = nameof(UnitDcmMeasurementSetupWatch.IPAddress);
			colModuleID.DataPropertyName = nameof(UnitDcmMeasurementSetupWatch.ModuleID);
			colModel.DataPropertyName = nameof(UnitDcmMeasurementSetupWatch.Model);
			colVoltagePolarity.DataPropertyName = nameof(UnitDcmMeasurementSetupWatch.VoltagePolarity);
			colVoltageMinMeasure.DataPropertyName = nameof(UnitDcmMeasurementSetupWatch.VoltageMinMeasure);
			colLineDirection.DataPropertyName = nameof(UnitDcmMeasurementSetupWatch.LoadDirection);
			colCurrentMinMeasure.DataPropertyName = nameof(UnitDcmMeasurementSetupWatch.CurrentMinMeasure);

			// A 9-point font in the grid's font family, used for the header cells and the text and
			// measure columns.
			var betFont7 = new Font(dvSub.Font.FontFamily, 9);
			foreach (DataGridViewColumn f in dvSubHeader.Columns) f.DefaultCellStyle.Font = betFont7;

			var textColumns = new[] { colIPAddr, colModuleID, colModel };
			var measureColumns = new[] { colVoltageMinMeasure, colCurrentMinMeasure };

			foreach (DataGridViewColumn f in dvSub.Columns)
			{
				f.ReadOnly = true;
				if (textColumns.Contains(f))
				{
					f.DefaultCellStyle.Font = betFont7;
					continue;
				}

				f.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
				if (measureColumns.Contains(f))
				{
					f.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					f.DefaultCellStyle.Font = betFont7;
					f.ReadOnly = false;
					continue;
				}
			}
		}

		/// <summary>
		/// The direction and polarity menus share HandlePopupCloseWithRow. The ditto menu instead
		/// parses its text through each cell's own converter.
		/// </summary>
		private void InitializePopups()
		{
			_cmDirection = new ContextMenu<PopupDcmPolarity>();
			_cmDirection.InnerControl.Title = colLineDirection.HeaderText;
			_cmDirection.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmDirection.InnerControl, ee);

			_cmPolarity = new ContextMenu<PopupDcmPolarity>();
			_cmPolarity.InnerControl.Title = colVoltagePolarity.HeaderText;
			_cmPolarity.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmPolarity.InnerControl, ee);

			_cmDitto = new ContextMenu<PopupDitto>();
			_cmDitto.Closing += (ss, ee) =>
			{
				// Only closing by clicking an item applies the value. Any other kind of close
				// leaves the cells untouched.
				if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
				var selectedCells = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
				if (selectedCells == null) return;

				foreach (var f in selectedCells)
				{
					if (f.ReadOnly) continue;

					var xo = f.Value as XObject;
					if (xo == null) continue;

					if (xo.Converter != null)
					{
						var parsed = xo.Converter.ParseHandler(_cmDitto.InnerControl.Value);
						// The parsed value is stored only when it has the same runtime type as the
						// current parameter. A null result or a different type leaves the cell as
						// it was.
						if (parsed != null && parsed.GetType() == xo.Parameter.GetType()) xo.Parameter = parsed;
					}

					f.Value = xo;
				}

				// Each affected row is repainted once, even when several of its cells changed.
				var lst = selectedCells.Select(f => f.OwningRow).Distinct().ToList();
				foreach (var f in lst) f.DataGridView.InvalidateRow(f.Index);
			};
		}

		/// <summary>
		/// Reads the DCM measurement setup of every module from one client. Refresh uses it
		/// directly, and GetChangesLambda uses it for the current device state.
		/// </summary>
		private List<StuffUnitDcmMeasurementSetup> GetLambda(ModbusTcpClient d, CancellationToken token)
		{
			var a = (A2500Module)new TamperedModbus(Alias, d);
			return a.GetUnitDcmMeasurementSetup();
		}

		/// <summary>
		/// Compares a fresh device read with a copy of the grid rows. The copy is taken because
		/// FillSpread may swap _configs during the batch.
		/// </summary>
		private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider, WatchableDiffType diff)
		{
			var listCurr = GetLambda(d, CancellationToken.None);
			var ipCurr = IPEndPointEx.ToAddressString(d.IpEndpoint);

			var vList = new List<UnitDcmMeasurementSetupWatch>();
			if (_configs?.Any() == true) vList.AddRange(_configs);

			return GetChangesFrom(ipCurr, listCurr, vList, provider, diff);
		}

		/// <summary>
		/// Starts from the device's current records and writes the grid values into the record with
		/// the matching module ID. Only records actually changed are kept, and grid rows with no
		/// device record are skipped.
		/// </summary>
		private void SetLambda(ModbusTcpClient d, WatchableDiffType diff)
		{
			var e = (A2500Module)new TamperedModbus(Alias, d);
			var ipCurr = IPEndPointEx.ToAddressString(d.IpEndpoint);

			var listPrev = e.GetUnitDcmMeasurementSetup();
			var vList = new List<UnitDcmMeasurementSetupWatch>();
			if (_configs?.Any() == true) vList.AddRange(_configs);

			var listCurr = vList.Where(f => f.IPAddress.Parameter.Equals(ipCurr))
				.Select(f =>
				{
					var g = listPrev.FirstOrDefault(h => f.ModuleID.Parameter.Equals(h.ModuleID));
					if (g == null) return null;

					bool isChanged;
					f.WriteChangesTo(g, diff, out isChanged);
					if (!isChanged) return null;

					return g;
				}).Where(f => f != null).ToList();

			// Both unlock calls and the write run on every call, even when listCurr is empty.
			e.UnlockControl();
			e.UnlockSetup();
			e.SetUnitDcmMeasurementSetup(listCurr);
		}

		/// <summary>
		/// Each record is stamped with its wrapper's address, then all are flattened, nulls
		/// removed, sorted by IP, and wrapped in watch objects.
		/// </summary>
		private void FillSpread(List<Wrapper<List<StuffUnitDcmMeasurementSetup>>> data)
		{
			foreach (var f in data)
				foreach (var g in f.Data) g.IPAddress = f.IPAddress;

			var lst = data.SelectMany(f => f.Data).Where(f => f != null)
				.OrderBy(f => f.IPAddress, _comparer)
				.Select(f =>
				{
					var v = new UnitDcmMeasurementSetupWatch();
					v.ApplyChanges(f);
					return v;
				}).ToList();

			// The new list is bound under the lock, so it cannot change while a batch copies
			// _configs.
			lock (_syncObject)
			{
				_configs = new BindingList<UnitDcmMeasurementSetupWatch>(lst);
				dvSub.DataSource = _configs;
			}

			// Clears the selection the rebind leaves, so no cell appears chosen after a reload.
			dvSub.ClearSelection();
		}

		/// <summary>
		/// A warning confirmation and then a password check must both succeed. Any other answer
		/// aborts without a message.
		/// </summary>
		private void UbApply_Click(object sender, EventArgs e)
		{
			var dr = MessageBox2.ShowWarning(false);
			if (dr != DialogResult.Yes) return;

			var drPass = UserAuthority.CheckPassword();
			if (drPass != DialogResult.OK) return;

			ApplyMany();
		}

		private void UbReset_Click(object sender, EventArgs e) => RefreshMany();

		/// <summary>
		/// Acts only when the direct parent is a Panel; otherwise the click does nothing.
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

		/// <summary>
		/// A range tooltip appears only when exactly one cell is selected and its XObject converter
		/// provides a range. Every early return leaves isHide true, so the finally block hides any
		/// stale tooltip.
		/// </summary>
		private void DvSub_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			var dv = sender as DataGridView;
			if (dv == null) return;

			var isHide = true;

			try
			{
				if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
				if (dv.SelectedCells.Count != 1) return;

				var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
				if (xo == null) return;

				var prange = xo.Converter as IParseProviderRange;
				if (prange == null) return;

				isHide = false;
				var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				// Moves the cell rectangle from grid coordinates into this control's coordinates,
				// where the tooltip is placed.
				rect.Offset(dv.Left, dv.Top);

				BizBinding.ShowToolTipWithRangeManual(this, rect, prange);
			}
			finally
			{
				if (isHide) BizBinding.HideToolTip();
			}
		}

		/// <summary>
		/// Repaints the whole row so the derived value drawn under the edited percentage is
		/// recomputed.
		/// </summary>
		private void DvSub_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			var dv = sender as DataGridView;
			if (dv != null) dv.InvalidateRow(e.RowIndex);
		}

		/// <summary>
		/// A value with no converter gets the default style. Otherwise it gets the editable style
		/// plus the XObject's own back colour, and the selection colour is blended 50 with it so
		/// changed cells stay visible when selected.
		/// </summary>
		private void DvSub_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			var xo = e.Value as XObject;
			if (xo == null) return;

			if (xo.Converter == null) e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
			else
			{
				e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
				if (e.CellStyle.BackColor != xo.BackColor)
				{
					e.CellStyle.BackColor = xo.BackColor;
					e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xo.BackColor, 50);
				}
			}
		}

		private void DvSub_CellLeave(object sender, DataGridViewCellEventArgs e) => BizBinding.HideToolTip();

		private void DvSub_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Right) return;

			var dv = sender as DataGridView;
			if (dv == null) return;

			HandleCellMouseClick(dv, e, false);
		}

		private void DvSub_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Left) return;

			var dv = sender as DataGridView;
			if (dv == null) return;

			HandleCellMouseClick(dv, e, true);
		}

		/// <summary>
		/// Default painting runs first and the extras are drawn on top. Guide borders for Model and
		/// VoltageMinMeasure come before the row check, so header cells get them too. Values are
		/// clamped with FitToRange before the derived text is computed.
		/// </summary>
		private void DvSub_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			var dv = sender as DataGridView;
			if (dv == null || e.ColumnIndex < 0) return;

			e.Paint(e.ClipBounds, e.PaintParts);
			e.Handled = true;

			var dp = dv.Columns[e.ColumnIndex].DataPropertyName;
			switch (dp)
			{
				case nameof(UnitDcmMeasurementSetupWatch.Model):
				case nameof(UnitDcmMeasurementSetupWatch.VoltageMinMeasure):
					ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
					break;
			}

			if (e.RowIndex < 0) return;

			var dc = dv[e.ColumnIndex, e.RowIndex];
			var xo = dc.Value as XObject;
			if (xo != null && xo.Converter is IParseEnum) ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, dc.Selected);

			var item = dv.Rows[e.RowIndex].DataBoundItem as UnitDcmMeasurementSetupWatch;
			if (item == null) return;

			switch (dp)
			{
				case nameof(UnitDcmMeasurementSetupWatch.CurrentMinMeasure): item.CurrentMinMeasure.FitToRange(); break;
				case nameof(UnitDcmMeasurementSetupWatch.VoltageMinMeasure): item.VoltageMinMeasure.FitToRange(); break;
			}

			string subText;
			switch (dp)
			{
				case nameof(UnitDcmMeasurementSetupWatch.CurrentMinMeasure) when item.CurrentMinMeasure.Parameter is ushort && item.RatingCurrent.Parameter is ushort:
					var val1 = (ushort)item.CurrentMinMeasure.Parameter;
					var val2 = (ushort)item.RatingCurrent.Parameter;
					// The derived value is percentage × rating × 0.0001. For example, 500 and 200
					// give 10, which is formatted and shown with [A].
					subText = $"{_iRating.FormatHandler(val1 * val2 * 0.0001F)} [A]";
					break;
				case nameof(UnitDcmMeasurementSetupWatch.VoltageMinMeasure) when item.VoltageMinMeasure.Parameter is ushort && item.RatingVoltage.Parameter is ushort:
					var val3 = (ushort)item.VoltageMinMeasure.Parameter;
					var val4 = (ushort)item.RatingVoltage.Parameter;
					subText = $"{_iRating.FormatHandler(val3 * val4 * 0.0001F)} [V]";
					break;
				default:
					return;
			}

			var rect = e.CellBounds;
			rect.Inflate(-3, 0);

			using (var brush = new SolidBrush(ViewMethods.CellRemarkColor))
			using (var format = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
			using (var font = new Font(dv.Font.FontFamily, 8))
			{
				e.Graphics.DrawString(subText, font, brush, rect, format);
			}
		}

		/// <summary>
		/// 컬럼 폭이 변할 때마다, 열 헤드를 그에 맞게 변화시킨다.
		/// </summary>
		private void DvSub_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			// Only the IP column, which fills the spare width, triggers this. colhBase is kept
			// equal to the sum of the first three columns so the group header spans them exactly.
			if (e.Column == colIPAddr) colhBase.Width = colIPAddr.Width + colModuleID.Width + colModel.Width;
		}

		private void DvSubHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			var dv = sender as DataGridView;
			// The last header column is left to default painting and gets no guide border.
			if (dv == null || e.ColumnIndex < 0 || e.ColumnIndex >= dv.ColumnCount - 1) return;

			e.Paint(e.ClipBounds, e.PaintParts);
			e.Handled = true;

			ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
		}

		/// <summary>
		/// 항목을 선택하고 우클릭 혹은 마우스 더블 클릭시 나타나도록 한다.
		/// 현재선택되어 있지 않던 셀을 누른 경우, 해당 셀을 선택 상태로 전환한 후 표시한다.
		/// </summary>
		private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
		{
			var dc = dv[e.ColumnIndex, e.RowIndex];
			if (dc.IsInEditMode) return;

			var xo = dc.Value as XObject;
			if (xo == null) return;

			if (Equals(dc.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;

			var dl = dv.Columns[e.ColumnIndex];
			if (!dl.ReadOnly & isDoubleClick) return;

			// Screen rectangle of the clicked cell: the cursor position minus the click offset
			// inside the cell gives its top-left corner.
			var rect = new Rectangle(Cursor.Position.X - e.X, Cursor.Position.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
			if (!dv.SelectedCells.Contains(dc))
			{
				dv.ClearSelection();
				dv.CurrentCell = dc;
				dc.Selected = true;
			}
			else
			{
				// Clicking inside an existing selection narrows it to cells in the same column
				// whose value IsEquivalent to the clicked one.
				var cells = dv.SelectedCells;
				dv.ClearSelection();
				foreach (DataGridViewCell f in cells)
				{
					var hit1 = f.ColumnIndex == dc.ColumnIndex;
					var hit2 = IsEquivalent(xo, f.Value as XObject);
					f.Selected = hit1 & hit2;
				}
			}

			if (Equals(xo.Converter, UnitDcmMeasurementSetupWatch.ConvNotUsed)) return;
			var list = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

			// Typeable columns open the ditto menu prefilled with the clicked cell's text.
			// Read-only columns open the polarity or direction menu, and only when the value is a
			// ModuleDcmPolarity.
			if (!dv.Columns[e.ColumnIndex].ReadOnly)
			{
				if (isDoubleClick) return;

				_cmDitto.InnerControl.Source = list;
				_cmDitto.InnerControl.Value = dc.FormattedValue;
				_cmDitto.InnerControl.ValueTitle = dl.HeaderText;
				_cmDitto.Show(rect);
				return;
			}

			switch (dl.DataPropertyName)
			{
				case nameof(UnitDcmMeasurementSetupWatch.LoadDirection):
					var vpo1 = xo.Parameter;
					if (!(vpo1 is ModuleDcmPolarity)) return;

					var moduleDcmPolarity1 = (ModuleDcmPolarity)vpo1;
					_cmDirection.InnerControl.Source = list;
					_cmDirection.InnerControl.Value = moduleDcmPolarity1;
					_cmDirection.Show(rect);
					break;
				case nameof(UnitDcmMeasurementSetupWatch.VoltagePolarity):
					var vpo2 = xo.Parameter;
					if (!(vpo2 is ModuleDcmPolarity)) return;

					var moduleDcmPolarity2 = (ModuleDcmPolarity)vpo2;
					_cmPolarity.InnerControl.Source = list;
					_cmPolarity.InnerControl.Value = moduleDcmPolarity2;
					_cmPolarity.Show(rect);
					break;
			}
		}

		/// <summary>
		/// Writes the chosen value into every selected XObject cell, then repaints each owning row
		/// once.
		/// </summary>
		private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
		{
			if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
			var selectedCells = inner.Source as List<DataGridViewCell>;
			if (selectedCells == null) return;

			foreach (var f in selectedCells)
			{
				var xo = f.Value as XObject;
				if (xo != null) xo.Parameter = inner.Value;
			}

			var lst = selectedCells.Select(f => f.OwningRow).Distinct().ToList();
			foreach (var f in lst) f.DataGridView?.InvalidateRow(f.Index);
		}

		/// <summary>
		/// source와 dest의 상세 값을 비교하여, 서로 같은 정책이면 true를, 아니면 false를 반환한다.
		/// </summary>
		private bool IsEquivalent(XObject xoSrc, XObject xoDst)
		{
			if (xoSrc == null || xoDst == null) return false;

			var providers = UnitDcmMeasurementSetupWatch.GetProviders();

			var isEquivalent = providers.All(f => !Equals(f, xoSrc.Converter)) && providers.All(f => !Equals(f, xoDst.Converter));
			return isEquivalent ? Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType()) : Equals(xoSrc.Converter, xoDst.Converter);
		}
	}
}
