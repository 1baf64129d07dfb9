using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2500.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Module {
	[ToolboxItem(false)]
	public class UnitTempInterfaceSetupTable : UserControl, IPollableAlias {
		private readonly ComparerIPAddress _comparer;

		private BindingList<UnitTempInterfaceSetupWatch> _configs;

		private int _count;
		private List<string> _ipList;
		private readonly object _syncObject = new object();
		private bool _isUserDisposable;

		private ContextMenu<PopupTempSummary> _cmSummary;
		private ContextMenu<PopupEnableState> _cmEnable;
		private ContextMenu<PopupEventReset> _cmEventReset;

		private ContextMenu<PopupDitto> _cmDitto;

		public UnitTempInterfaceSetupTable() {
			_ipList = new List<string>();
			_configs = new BindingList<UnitTempInterfaceSetupWatch>();
			_comparer = new ComparerIPAddress();

			InitializeComponent();
			InitializeBindings();
			InitializePopups();
		}

		protected override void OnHandleDestroyed(EventArgs e) {
			BizBinding.HideToolTip();
			base.OnHandleDestroyed(e);
		}


		public DaldadexType Alias { get; set; }
		
		public bool IsUserDisposable {
			get { return _isUserDisposable; }
			set {
				_isUserDisposable = value;
				ubClose.Visible = value;
			}
		}


		public bool AssignMany(string singleAddress, List<string> addressList) {
			_ipList = addressList.ToList();
			return true;
		}

		public void ApplyMany(List<string> ipAddrApply = null) {
			var ipList = (ipAddrApply ?? _ipList).ToList();
			// True only when this call targets fewer devices than are assigned, e.g. assigned
			// {A,B,C} and a retry with {B}; a full apply gives false.
			var isChanged = _ipList.Except(ipList).Any();

			lock (_syncObject) {
				// RunSynchronously executes on the calling thread, so Apply is disabled and the
				// spinner shown before ApplyChanges is entered.
				new Task(() => {
					ubApply.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				WatchableHandler.From(Alias)
					.ApplyChanges(ipList,
						GetChangesLambda, 
						SetLambda, 
						isChanged,
						(ts, result, isChanged2) => {
							// _count is shared with refresh, so the status line numbers both kinds
							// of run in one sequence.
							usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
							ubApply.Enabled = true;
							ubApply.Focus();
							userLoading.Visible = false;

							// When the flag comes back false, the callback only restores the
							// buttons, with no retry prompt and no refresh.
							if(!isChanged2) {
								return;
							}

							if(result.Fail.Count > 0) {
								var box = new FormPopupBox {
									Ctrl = new PanelRetryAlter {
										BatchResult = result
									},
									StartPosition = FormStartPosition.CenterParent
								};

								if(box.ShowDialog() == DialogResult.Yes) {
									// Retries only the failed addresses; _ipList is untouched, so
									// the refresh after the retry still covers every assigned
									// device.
									ApplyMany(result.Fail);
								}
								else {
									RefreshMany();
								}
							}
							else {
								RefreshMany();
							}
							
						},
						WatchableDiffType.Changed);
			}
		}

		public void RefreshMany() {
			var ipList = new List<string>(_ipList);

			lock (_syncObject) {
				new Task(() => {
					ubReset.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				WatchableHandler.From(Alias)
					.Refresh(ipList, 
						GetLambda, 
						CancellationToken.None, 
						(ts, data) => {
							usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

							AResult.Try(Application.DoEvents, false);
							AResult.Try(() => FillSpread(data), true);
							
							userLoading.Visible = false;
							ubReset.Enabled = true;
							ubReset.Focus();
						});
			}
		}

		/// <summary>
		/// Pairs each module read from one device with the grid row of the same IP and module ID.
		/// Device modules without a grid row produce no changes.
		/// </summary>
		internal static List<XChangesCore> GetChangesFrom(string ipCurr, List<StuffUnitTempInterfaceSetup> list, List<UnitTempInterfaceSetupWatch> configs, List<IParseProvider> provider, WatchableDiffType diffType) {
			provider = provider ?? new List<IParseProvider>();

			var origin = configs.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();
			var modChanges = list
				.Select(f => new { Config = f, View = origin.FirstOrDefault(g => f.ModuleID.Equals(g.ModuleID.Parameter)) })
				.Where(f => f.View != null)
				.Select(f => new { ModuleID = f.Config.ModuleID, Changes = f.View.GetChangesFrom(new[] {f.Config}, provider, diffType).ToList() })
				.ToList();

            // Each change is stamped with its module ID so changes from several modules of one
            // device stay distinct after flattening.
            foreach (var m in modChanges) {
                foreach (var item in m.Changes) {
                    item.ModuleID = m.ModuleID;
                }
            }

			return modChanges
				.SelectMany(f => f.Changes)
				.ToList();
		}


		private void InitializeBindings() {
			dvMainHeader.InitializeSpreadForSetup();
			dvMain.InitializeSpreadForSetup();

			dvMain.AddEventCellFormatting_XObject();
			dvMain.AddEventCellParsing_XObject();

			dvMain.AutoGenerateColumns = false;
			dvMain.DataSource = _configs;
			dvMain.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

			colIPAddr.DataPropertyName = "IPAddress";
			colModuleID.DataPropertyName = "ModuleID";
			colTrendInterval.DataPropertyName = "TrendInterval";
			colSetupExit.DataPropertyName = "SetupExitTimeout";
			colSummaryType.DataPropertyName = "SummaryType";
			colBluTimeout.DataPropertyName = "BacklightTimeout";
			colBluBrightness.DataPropertyName = "BacklightBrightness";
			colBluContrast.DataPropertyName = "BacklightContrast";
			colBuzzerEnable.DataPropertyName = "BuzzerForButton";
			colBuzzerPeriod.DataPropertyName = "BuzzerPeriod";
			colBuzzerOnTime.DataPropertyName = "BuzzerOnTime";

			colEventResetForDI.DataPropertyName = "EventResetForDI";
			colEventResetForButton.DataPropertyName = "EventResetForButton";

			var fontInner = new Font(dvMain.Font.FontFamily, 9);

			foreach (DataGridViewColumn c in dvMainHeader.Columns) c.DefaultCellStyle.Font = fontInner; // 소스상에서 스타일 세팅으로도 바인딩되지 않으므로

			var innerColumns = new[] {colIPAddr, colModuleID};
			var digitColumns = new[] {colTrendInterval, colSetupExit, colBluTimeout, colBluBrightness, colBluContrast, colBuzzerPeriod, colBuzzerOnTime};

			// Every column starts read-only. IP and ID stay plain, numeric columns become
			// inline-editable, and the rest get the editable look but change only through popups.
			foreach (DataGridViewColumn item in dvMain.Columns) {
				item.ReadOnly = true;

				if (innerColumns.Contains(item)) {
					item.DefaultCellStyle.Font = fontInner;
					continue;
				}

				item.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

				if (digitColumns.Contains(item)) {
					item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					item.DefaultCellStyle.Font = fontInner;
					item.ReadOnly = false;
					continue;
				}
			}
		}

		private void InitializePopups() {
			// Each popup writes its chosen value into every cell of the selection it was opened
			// with.
			_cmSummary = new ContextMenu<PopupTempSummary>(); _cmSummary.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmSummary.InnerControl, ee);
			_cmEnable = new ContextMenu<PopupEnableState>(); _cmEnable.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmEnable.InnerControl, ee);
			_cmEventReset = new ContextMenu<PopupEventReset>(); _cmEventReset.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmEventReset.InnerControl, ee);

			_cmDitto = new ContextMenu<PopupDitto>();
			_cmDitto.Closing += (ss, ee) => {
				// Only a click on an item commits; any other close leaves the cells as they were.
				if(ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

				var source = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
				if(source == null) return;

				foreach (var cell in source) {
					// The ditto popup is meant for inline-editable columns only.
					if (cell.ReadOnly) continue;
					var xobj = cell.Value as XObject;
					if (xobj == null) {
						continue;
					}

					if (xobj.Converter != null) {
						var val = xobj.Converter.ParseHandler(_cmDitto.InnerControl.Value);
						// A parse that returns null or a different type leaves the cell's value as
						// it was.
						if(val != null && val.GetType() == xobj.Parameter.GetType()) xobj.Parameter = val;
					}

					cell.Value = xobj;
				}

				var rows = source
					.Select(f => f.OwningRow)
					.Distinct()
					.ToList();
				// Repaint the affected rows so CellFormatting recolours the changed cells.
				foreach (var row in rows) {
					row.DataGridView.InvalidateRow(row.Index);
				}
			};
		}


		private List<StuffUnitTempInterfaceSetup> GetLambda(ModbusTcpClient d, CancellationToken token) {
			A2500Module modTcp = new TamperedModbus(Alias, d);
			return modTcp.GetUnitTempInterfaceSetup();
		}
		/// <summary>
		/// Compares fresh device values with a copy of the grid rows taken now, so a later
		/// FillSpread replacing _configs does not affect this pass.
		/// </summary>
		private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider, WatchableDiffType diff) {
			var listFrom = GetLambda(d, CancellationToken.None);
			var ipCurr = d.IpEndpoint.ToAddressString();
			var configs = new List<UnitTempInterfaceSetupWatch>();
			if (_configs != null && _configs.Any()) configs.AddRange(_configs);

			return GetChangesFrom(ipCurr, listFrom, configs, provider, diff);
		}
		private void SetLambda(ModbusTcpClient d, WatchableDiffType diff) {
			A2500Module a2500 = new TamperedModbus(Alias, d);
			var ipCurr = d.IpEndpoint.ToAddressString();

			var listPrev = a2500.GetUnitTempInterfaceSetup();

			var configs = new List<UnitTempInterfaceSetupWatch>();
			if (_configs != null && _configs.Any()) configs.AddRange(_configs);

			// Only modules that are in the grid, still exist on the device and have a change are
			// written. The rest of each record keeps the value just read from the device.
			var listCurr = configs
				.Where(f => f.IPAddress.Parameter.Equals(ipCurr))
				.Select(f => {
					var row = listPrev.FirstOrDefault(h => f.ModuleID.Parameter.Equals(h.ModuleID));
					if (row == null) return null;

					bool isChanged;
                    f.WriteChangesTo(row, diff, out isChanged);
					if (!isChanged) return null;

					return row;
				})
				.Where(f => f != null)
				.ToList();

			// Both unlocks come before the write. They also run when listCurr is empty.
			a2500.UnlockControl();
			a2500.UnlockSetup();

			a2500.SetUnitTempInterfaceSetup(listCurr);
		}


		private void FillSpread(List<Wrapper<List<StuffUnitTempInterfaceSetup>>> data) {
			foreach (var item in data) {
				// Rows are stamped with the address they were read from; Get/SetLambda match grid
				// rows to devices by this string.
				foreach (var row in item.Data) row.IPAddress = item.IPAddress;
			}

			var configs = data
				.SelectMany(f => f.Data)
				.Where(f => f != null)
				.OrderBy(f => f.IPAddress, _comparer)
				.Select(f => {
					var cfg = new UnitTempInterfaceSetupWatch();
					cfg.ApplyChanges(f);
					return cfg;
				})
				.ToList();

			lock (_syncObject) {
				// The list is replaced, not edited, so snapshots already taken by the apply
				// lambdas keep their rows.
				_configs = new BindingList<UnitTempInterfaceSetupWatch>(configs);
				dvMain.DataSource = _configs;
			}
			dvMain.ClearSelection();
		}


		private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick) {
			var cell = dv[e.ColumnIndex, e.RowIndex];
			if (cell.IsInEditMode) return;
			// Cells with no converter are formatted with the default style (see
			// DvMain_CellFormatting) and open no popup.
			if (Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;

			var xobj = cell.Value as XObject;
			if (xobj == null) return;

			var col = dv.Columns[e.ColumnIndex];
			// A double-click on an inline-editable column is left to the grid's own editor.
			if (!col.ReadOnly && isDoubleClick) return;

			// A click outside the selection selects only that cell. A click inside it keeps only
			// the selected cells of the clicked column, so one popup never writes across columns.
			// Example: B2, B3 and C3 selected, right-click on B3 leaves B2 and B3.
			if (dv.SelectedCells.Contains(cell) == false) {
				dv.ClearSelection();
				dv.CurrentCell = cell;
				cell.Selected = true;
			} else {
				var selected = dv.SelectedCells;
				dv.ClearSelection();
				foreach (DataGridViewCell item in selected) item.Selected = item.ColumnIndex == cell.ColumnIndex;
			}

			var displayName = GetDisplayName(col);
			// Mouse screen position minus the offset within the cell gives the cell's top-left
			// corner on screen.
			var rect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

			var source = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

			if (dv.Columns[e.ColumnIndex].ReadOnly == false) {
				if (isDoubleClick) return;

				_cmDitto.InnerControl.Source = source;
				// The popup starts from the displayed text, which each cell's converter parses
				// back on close.
				_cmDitto.InnerControl.Value = cell.FormattedValue;
				_cmDitto.InnerControl.ValueTitle = displayName;
				_cmDitto.Show(rect);
				return;
			}

			// Both event reset columns share one popup; the title tells the user which column is
			// being set.
			switch (col.DataPropertyName) {
			case "SummaryType":
				if (!(xobj.Parameter is ModuleTempSummary)) return;
				var md1 = (ModuleTempSummary)xobj.Parameter;
				_cmSummary.InnerControl.Source = source;
				_cmSummary.InnerControl.Value = md1;
				_cmSummary.Show(rect);
				break;

			case "EventResetForDI":
				if (!(xobj.Parameter is ModuleEventReset)) return;
				var md2 = (ModuleEventReset)xobj.Parameter;
				_cmEventReset.InnerControl.Source = source;
				_cmEventReset.InnerControl.Value = md2;
				_cmEventReset.InnerControl.Title = displayName;
				_cmEventReset.Show(rect);
				break;

			case "EventResetForButton":
				if (!(xobj.Parameter is ModuleEventReset)) return;
				var md3 = (ModuleEventReset)xobj.Parameter;
				_cmEventReset.InnerControl.Source = source;
				_cmEventReset.InnerControl.Value = md3;
				_cmEventReset.InnerControl.Title = displayName;
				_cmEventReset.Show(rect);
				break;

			case "BuzzerForButton":
				if (!(xobj.Parameter is EnableState)) return;
				var md4 = (EnableState)xobj.Parameter;
				_cmEnable.InnerControl.Source = source;
				_cmEnable.InnerControl.Value = md4;
				_cmEnable.InnerControl.Title = displayName;
				_cmEnable.Show(rect);
				break;
			}
		}


		private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee) {
			if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

			var source = inner.Source as List<DataGridViewCell>;
			if (source == null) return;

			foreach (var cell in source) {
				var xobj = cell.Value as XObject;
				if (xobj != null) xobj.Parameter = inner.Value;
			}

			var rows = source
				.Select(f => f.OwningRow)
				.Distinct()
				.ToList();
			foreach (var item in rows) item.DataGridView.InvalidateRow(item.Index);
		}


		/// <summary>
		/// The column's DataPropertyName must name a property of UnitTempInterfaceSetupWatch. Its
		/// DisplayName attribute is used, otherwise the header text.
		/// </summary>
		public static string GetDisplayName(DataGridViewColumn dvc) {
			var prop = typeof(UnitTempInterfaceSetupWatch).GetProperty(dvc.DataPropertyName);
			var attr = prop.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
			var ret = attr != null ? attr.DisplayName : null;
			if (ret == null) {
				ret = dvc.HeaderText;
			}

			return ret;
		}


		

		#region Event
		private void UbApply_Click(object sender, EventArgs e) {
			// Both the warning and the password check must pass before anything is written.
			if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
			if (UserAuthority.CheckPassword() != DialogResult.OK) return;
			ApplyMany();
		}

		private void UbReset_Click(object sender, EventArgs e) {
			RefreshMany();
		}

		private void UbClose_Click(object sender, EventArgs e) {
			var container = Parent as Panel;
			if (container == null) return;

			// Uses the same lock that guards the start of Apply and Refresh.
			lock (_syncObject) {
				container.Controls.Remove(this);
				Dispose();
			}
		}

		private void DvMain_CellEnter(object sender, DataGridViewCellEventArgs e) {
			var dv = sender as DataGridView;
			if(dv == null) return;

			var isHide = true;
			// The finally hides the tooltip on every early return; it stays visible only for a
			// single selected cell whose converter has a range.
			try {
				if(e.RowIndex < 0 || e.ColumnIndex < 0) return;
				if(dv.SelectedCells.Count != 1) return;

				var cell = dv[e.ColumnIndex, e.RowIndex];
				var xobj = cell.Value as XObject;
				if(xobj == null) return;
				var parser = xobj.Converter as IParseProviderRange;
				if(parser == null) return;
				isHide = false;

				var por = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				// The cell rectangle is relative to the grid; the grid's position moves it into
				// this control's coordinates.
				por.Offset(dv.Left, dv.Top);
				BizBinding.ShowToolTipWithRangeManual(this, por, parser);
			}
			finally {
				if (isHide) BizBinding.HideToolTip();
			}
		}

		private void DvMain_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
			var dv = sender as DataGridView;
			if(dv != null) dv.InvalidateRow(e.RowIndex);
		}

		private void DvMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
			var xobj = e.Value as XObject;
			if (xobj == null) return;

			if (xobj.Converter == null) {
				e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
				return;
			}

			e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
			if (e.CellStyle.BackColor != xobj.BackColor) {
				e.CellStyle.BackColor = xobj.BackColor;
				e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xobj.BackColor, 50);
			}
		}

		private void DvMain_CellLeave(object sender, DataGridViewCellEventArgs e) {
			BizBinding.HideToolTip();
		}

		private void DvMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Right) return;
			var dv = sender as DataGridView;
			if (dv == null) return;

			HandleCellMouseClick(dv, e, false);
		}

		private void DvMain_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Left) return;
			var dv = sender as DataGridView;
			if (dv == null) return;

			HandleCellMouseClick(dv, e, true);
		}

		private void DvMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
			var dv = sender as DataGridView;
			if (dv == null) return;
			if (e.ColumnIndex < 0) return;

			e.Paint(e.ClipBounds, e.PaintParts);
			e.Handled = true;

			// These are the last columns of each header group, so the guide lines line up with the
			// group header. Widths: 70+70=140, 70+80+80=230, 65×3=195.
			switch(dv.Columns[e.ColumnIndex].DataPropertyName) {
				case "ModuleID":
				case "EventResetForButton":
					ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
					break;

				case "SetupExitTimeout":
				case "BacklightContrast":
					ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
					break;
			}

			// Column header cells get the group border too, but no combo marker.
			if(e.RowIndex < 0) return;

			var cell3 = dv[e.ColumnIndex, e.RowIndex];
			var obj3 = cell3.Value as XObject;
			if(obj3 == null) return;

			if (obj3.Converter is IParseEnum) ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell3.Selected);
		}

		private void DvMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e) {
			// The IP column fills, so the Base header follows IP plus ID, e.g. 112+45=157.
			if (e.Column == colIPAddr) colhBase.Width = colIPAddr.Width + colModuleID.Width;
		}

		private void DvMainHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
			var dv = sender as DataGridView;
			if (dv == null) return;

			if (e.ColumnIndex < 0) return;
			// The last group sits at the right edge and gets no guide border.
			if (e.ColumnIndex >= (dv.ColumnCount - 1)) return;

			e.Paint(e.ClipBounds, e.PaintParts);
			e.Handled = true;
			ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
		}
		#endregion

		#region Designer
		private IContainer components = null;

		private UserSideDock usLeft;
		private UserSideDock usRight;
		private UserButtonExit ubClose;
		private UserMenuTitle usTop;
		private UserPanelTrail pBottom;
		private UserLoading userLoading;
		private UserButtonTrail ubReset;
		private UserShape usBottom;
		private DataGridView dvMain;
		private UserButtonTrail ubApply;
		private DataGridView dvMainHeader;
		private UserGroupLabel userGroupLabel1;
		private DataGridViewTextBoxColumn colhBase;
		private DataGridViewTextBoxColumn colhEventReset;
		private DataGridViewTextBoxColumn colhSystem;
		private DataGridViewTextBoxColumn colhBacklight;
		private DataGridViewTextBoxColumn colhBuzzer;
		private DataGridViewTextBoxColumn colIPAddr;
		private DataGridViewTextBoxColumn colModuleID;
		private DataGridViewTextBoxColumn colEventResetForDI;
		private DataGridViewTextBoxColumn colEventResetForButton;
		private DataGridViewTextBoxColumn colSummaryType;
		private DataGridViewTextBoxColumn colTrendInterval;
		private DataGridViewTextBoxColumn colSetupExit;
		private DataGridViewTextBoxColumn colBluTimeout;
		private DataGridViewTextBoxColumn colBluBrightness;
		private DataGridViewTextBoxColumn colBluContrast;
		private DataGridViewTextBoxColumn colBuzzerEnable;
		private DataGridViewTextBoxColumn colBuzzerPeriod;
		private DataGridViewTextBoxColumn colBuzzerOnTime;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			var dataGridViewCellStyle1 = new DataGridViewCellStyle();
			var dataGridViewCellStyle2 = new DataGridViewCellStyle();
			this.dvMainHeader = new DataGridView();
			this.colhBase = new DataGridViewTextBoxColumn();
			this.colhEventReset = new DataGridViewTextBoxColumn();
			this.colhSystem = new DataGridViewTextBoxColumn();
			this.colhBacklight = new DataGridViewTextBoxColumn();
			this.colhBuzzer = new DataGridViewTextBoxColumn();
			this.dvMain = new DataGridView();
			this.ubClose = new UserButtonExit();
			this.usRight = new UserSideDock();
			this.usLeft = new UserSideDock();
			this.usTop = new UserMenuTitle();
			this.pBottom = new UserPanelTrail();
			this.ubApply = new UserButtonTrail();
			this.userLoading = new UserLoading();
			this.ubReset = new UserButtonTrail();
			this.usBottom = new UserShape();
			this.userGroupLabel1 = new UserGroupLabel();
			this.colIPAddr = new DataGridViewTextBoxColumn();
			this.colModuleID = new DataGridViewTextBoxColumn();
			this.colEventResetForDI = new DataGridViewTextBoxColumn();
			this.colEventResetForButton = new DataGridViewTextBoxColumn();
			this.colSummaryType = new DataGridViewTextBoxColumn();
			this.colTrendInterval = new DataGridViewTextBoxColumn();
			this.colSetupExit = new DataGridViewTextBoxColumn();
			this.colBluTimeout = new DataGridViewTextBoxColumn();
			this.colBluBrightness = new DataGridViewTextBoxColumn();
			this.colBluContrast = new DataGridViewTextBoxColumn();
			this.colBuzzerEnable = new DataGridViewTextBoxColumn();
			this.colBuzzerPeriod = new DataGridViewTextBoxColumn();
			this.colBuzzerOnTime = new DataGridViewTextBoxColumn();
			((ISupportInitialize)(this.dvMainHeader)).BeginInit();
			((ISupportInitialize)(this.dvMain)).BeginInit();
			this.pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// dvMainHeader
			// 
			this.dvMainHeader.AllowUserToAddRows = false;
			this.dvMainHeader.AllowUserToDeleteRows = false;
			this.dvMainHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.dvMainHeader.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			this.dvMainHeader.BackgroundColor = Color.FromArgb(235, 240, 247);
			this.dvMainHeader.BorderStyle = BorderStyle.None;
			this.dvMainHeader.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = Color.FromArgb(214, 223, 236);
			dataGridViewCellStyle1.Font = new Font("Segoe UI", 8F);
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(214, 223, 236);
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			this.dvMainHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dvMainHeader.ColumnHeadersHeight = 22;
			this.dvMainHeader.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvMainHeader.Columns.AddRange(new DataGridViewColumn[] {
				this.colhBase,
				this.colhEventReset,
				this.colhSystem,
				this.colhBacklight,
				this.colhBuzzer});
			this.dvMainHeader.EnableHeadersVisualStyles = false;
			this.dvMainHeader.GridColor = Color.FromArgb(235, 240, 247);
			this.dvMainHeader.Location = new Point(21, 68);
			this.dvMainHeader.Name = "dvMainHeader";
			this.dvMainHeader.ReadOnly = true;
			this.dvMainHeader.RowHeadersVisible = false;
			this.dvMainHeader.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvMainHeader.RowTemplate.Height = 25;
			this.dvMainHeader.RowTemplate.Resizable = DataGridViewTriState.False;
			this.dvMainHeader.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dvMainHeader.Size = new Size(938, 22);
			this.dvMainHeader.TabIndex = 11;
			this.dvMainHeader.TabStop = false;
			this.dvMainHeader.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvMainHeader_CellPainting);
			// 
			// colhBase
			// 
			this.colhBase.HeaderText = "Base Information";
			this.colhBase.Name = "colhBase";
			this.colhBase.ReadOnly = true;
			this.colhBase.Resizable = DataGridViewTriState.False;
			this.colhBase.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colhBase.Width = 157;
			// 
			// colhEventReset
			// 
			this.colhEventReset.HeaderText = "Event Reset";
			this.colhEventReset.Name = "colhEventReset";
			this.colhEventReset.ReadOnly = true;
			this.colhEventReset.Resizable = DataGridViewTriState.False;
			this.colhEventReset.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colhEventReset.Width = 140;
			// 
			// colhSystem
			// 
			this.colhSystem.HeaderText = "Measurement";
			this.colhSystem.Name = "colhSystem";
			this.colhSystem.ReadOnly = true;
			this.colhSystem.Resizable = DataGridViewTriState.False;
			this.colhSystem.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colhSystem.Width = 230;
			// 
			// colhBacklight
			// 
			this.colhBacklight.HeaderText = "LCD Backlight";
			this.colhBacklight.Name = "colhBacklight";
			this.colhBacklight.ReadOnly = true;
			this.colhBacklight.Resizable = DataGridViewTriState.False;
			this.colhBacklight.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colhBacklight.Width = 195;
			// 
			// colhBuzzer
			// 
			this.colhBuzzer.HeaderText = "Buzzer";
			this.colhBuzzer.Name = "colhBuzzer";
			this.colhBuzzer.ReadOnly = true;
			this.colhBuzzer.Resizable = DataGridViewTriState.False;
			this.colhBuzzer.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colhBuzzer.Width = 215;
			// 
			// dvMain
			// 
			this.dvMain.AllowUserToAddRows = false;
			this.dvMain.AllowUserToDeleteRows = false;
			this.dvMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dvMain.BackgroundColor = Color.FromArgb(235, 240, 247);
			this.dvMain.BorderStyle = BorderStyle.None;
			this.dvMain.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = Color.FromArgb(214, 223, 236);
			dataGridViewCellStyle2.Font = new Font("Segoe UI", 8F);
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(214, 223, 236);
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.dvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dvMain.ColumnHeadersHeight = 35;
			this.dvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvMain.Columns.AddRange(new DataGridViewColumn[] {
				this.colIPAddr,
				this.colModuleID,
				this.colEventResetForDI,
				this.colEventResetForButton,
				this.colSummaryType,
				this.colTrendInterval,
				this.colSetupExit,
				this.colBluTimeout,
				this.colBluBrightness,
				this.colBluContrast,
				this.colBuzzerEnable,
				this.colBuzzerPeriod,
				this.colBuzzerOnTime});
			this.dvMain.EnableHeadersVisualStyles = false;
			this.dvMain.GridColor = Color.FromArgb(235, 240, 247);
			this.dvMain.Location = new Point(21, 89);
			this.dvMain.Name = "dvMain";
			this.dvMain.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			this.dvMain.RowHeadersVisible = false;
			this.dvMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvMain.RowTemplate.Resizable = DataGridViewTriState.False;
			this.dvMain.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.dvMain.Size = new Size(938, 443);
			this.dvMain.TabIndex = 6;
			this.dvMain.TabStop = false;
			this.dvMain.CellEndEdit += new DataGridViewCellEventHandler(this.DvMain_CellEndEdit);
			this.dvMain.CellEnter += new DataGridViewCellEventHandler(this.DvMain_CellEnter);
			this.dvMain.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvMain_CellFormatting);
			this.dvMain.CellLeave += new DataGridViewCellEventHandler(this.DvMain_CellLeave);
			this.dvMain.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvMain_CellMouseClick);
			this.dvMain.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DvMain_CellMouseDoubleClick);
			this.dvMain.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvMain_CellPainting);
			this.dvMain.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.DvMain_ColumnWidthChanged);
			// 
			// ubClose
			// 
			this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ubClose.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new Point(961, 4);
			this.ubClose.Margin = new Padding(3, 5, 3, 5);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Visible = false;
			this.ubClose.Click += new EventHandler(this.UbClose_Click);
			// 
			// usRight
			// 
			this.usRight.Dock = DockStyle.Right;
			this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
			this.usRight.Location = new Point(970, 24);
			this.usRight.Margin = new Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new Size(10, 528);
			this.usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			this.usLeft.Dock = DockStyle.Left;
			this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
			this.usLeft.Location = new Point(0, 24);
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
			this.usTop.Location = new Point(0, 0);
			this.usTop.Margin = new Padding(0, 0, 0, 3);
			this.usTop.MaximumRatio = 0.95F;
			this.usTop.Name = "usTop";
			this.usTop.Offset = new Point(12, 0);
			this.usTop.Size = new Size(980, 24);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Interface Setup — Module TEMP";
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.ubApply);
			this.pBottom.Controls.Add(this.userLoading);
			this.pBottom.Controls.Add(this.ubReset);
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Dock = DockStyle.Bottom;
			this.pBottom.Location = new Point(0, 552);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new Padding(12, 1, 12, 1);
			this.pBottom.Size = new Size(980, 48);
			this.pBottom.TabIndex = 7;
			// 
			// ubApply
			// 
			this.ubApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ubApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.ubApply.ForeColor = Color.FromArgb(255, 255, 255);
			this.ubApply.Image = null;
			this.ubApply.ImagePadding = new Padding(0);
			this.ubApply.Location = new Point(832, 7);
			this.ubApply.Name = "ubApply";
			this.ubApply.Size = new Size(65, 22);
			this.ubApply.TabIndex = 1;
			this.ubApply.Text = "Apply";
			this.ubApply.Click += new EventHandler(this.UbApply_Click);
			// 
			// userLoading
			// 
			this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.userLoading.ForeColor = Color.White;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new Point(804, 7);
			this.userLoading.Margin = new Padding(3, 3, 0, 3);
			this.userLoading.Name = "userLoading";
			this.userLoading.RadiusInner = 6;
			this.userLoading.RadiusOuter = 8;
			this.userLoading.Size = new Size(25, 22);
			this.userLoading.SpokeCount = 11;
			this.userLoading.SpokeThickness = 3;
			this.userLoading.TabIndex = 0;
			this.userLoading.Text = "loadingCircle1";
			this.userLoading.Visible = false;
			// 
			// ubReset
			// 
			this.ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ubReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.ubReset.ForeColor = Color.FromArgb(255, 255, 255);
			this.ubReset.Image = null;
			this.ubReset.ImagePadding = new Padding(0);
			this.ubReset.Location = new Point(903, 7);
			this.ubReset.Name = "ubReset";
			this.ubReset.Size = new Size(65, 22);
			this.ubReset.TabIndex = 2;
			this.ubReset.Text = "Refresh";
			this.ubReset.Click += new EventHandler(this.UbReset_Click);
			// 
			// usBottom
			// 
			this.usBottom.Alignment = StringAlignment.Far;
			this.usBottom.AllowNarrowSetWidth = true;
			this.usBottom.BorderCorner = 0;
			this.usBottom.CustomObject = null;
			this.usBottom.DefaultText = "";
			this.usBottom.Dock = DockStyle.Bottom;
			this.usBottom.Font = new Font("Segoe UI", 8F);
			this.usBottom.ForeColor = Color.White;
			this.usBottom.Location = new Point(12, 32);
			this.usBottom.Margin = new Padding(0);
			this.usBottom.Name = "usBottom";
			this.usBottom.Offset = new Point(-1, 1);
			this.usBottom.Shape = UserShape.ShapeType.Label;
			this.usBottom.Size = new Size(956, 15);
			this.usBottom.TabIndex = 3;
			// 
			// userGroupLabel1
			// 
			this.userGroupLabel1.Alignment = StringAlignment.Near;
			this.userGroupLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.userGroupLabel1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.userGroupLabel1.LineAlignment = StringAlignment.Near;
			this.userGroupLabel1.Location = new Point(12, 35);
			this.userGroupLabel1.Margin = new Padding(2, 3, 2, 8);
			this.userGroupLabel1.Name = "userGroupLabel1";
			this.userGroupLabel1.Padding = new Padding(9, 7, 5, 0);
			this.userGroupLabel1.Size = new Size(956, 506);
			this.userGroupLabel1.TabIndex = 8;
			this.userGroupLabel1.Text = "Interface";
			// 
			// colIPAddr
			// 
			this.colIPAddr.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.colIPAddr.HeaderText = "IP Address";
			this.colIPAddr.Name = "colIPAddr";
			this.colIPAddr.Resizable = DataGridViewTriState.False;
			this.colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// colModuleID
			// 
			this.colModuleID.HeaderText = "ID";
			this.colModuleID.Name = "colModuleID";
			this.colModuleID.Resizable = DataGridViewTriState.False;
			this.colModuleID.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colModuleID.Width = 45;
			// 
			// colEventResetForDI
			// 
			this.colEventResetForDI.HeaderText = "DI Reset";
			this.colEventResetForDI.Name = "colEventResetForDI";
			this.colEventResetForDI.Resizable = DataGridViewTriState.False;
			this.colEventResetForDI.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colEventResetForDI.Width = 70;
			// 
			// colEventResetForButton
			// 
			this.colEventResetForButton.HeaderText = "Button Reset";
			this.colEventResetForButton.Name = "colEventResetForButton";
			this.colEventResetForButton.Resizable = DataGridViewTriState.False;
			this.colEventResetForButton.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colEventResetForButton.Width = 70;
			// 
			// colSummaryType
			// 
			this.colSummaryType.HeaderText = "Summary Type";
			this.colSummaryType.Name = "colSummaryType";
			this.colSummaryType.Resizable = DataGridViewTriState.False;
			this.colSummaryType.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colSummaryType.Width = 70;
			// 
			// colTrendInterval
			// 
			this.colTrendInterval.HeaderText = "Trend Interval [min]";
			this.colTrendInterval.Name = "colTrendInterval";
			this.colTrendInterval.Resizable = DataGridViewTriState.False;
			this.colTrendInterval.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colTrendInterval.Width = 80;
			// 
			// colSetupExit
			// 
			this.colSetupExit.HeaderText = "Setup Exit Timeout [sec]";
			this.colSetupExit.Name = "colSetupExit";
			this.colSetupExit.Resizable = DataGridViewTriState.False;
			this.colSetupExit.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colSetupExit.Width = 80;
			// 
			// colBluTimeout
			// 
			this.colBluTimeout.HeaderText = "Timeout [sec]";
			this.colBluTimeout.Name = "colBluTimeout";
			this.colBluTimeout.Resizable = DataGridViewTriState.False;
			this.colBluTimeout.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colBluTimeout.Width = 65;
			// 
			// colBluBrightness
			// 
			this.colBluBrightness.HeaderText = "Brightness [%]";
			this.colBluBrightness.Name = "colBluBrightness";
			this.colBluBrightness.Resizable = DataGridViewTriState.False;
			this.colBluBrightness.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colBluBrightness.Width = 65;
			// 
			// colBluContrast
			// 
			this.colBluContrast.HeaderText = "Contrast [%]";
			this.colBluContrast.Name = "colBluContrast";
			this.colBluContrast.Resizable = DataGridViewTriState.False;
			this.colBluContrast.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colBluContrast.Width = 65;
			// 
			// colBuzzerEnable
			// 
			this.colBuzzerEnable.HeaderText = "Interface";
			this.colBuzzerEnable.Name = "colBuzzerEnable";
			this.colBuzzerEnable.Resizable = DataGridViewTriState.False;
			this.colBuzzerEnable.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colBuzzerEnable.Width = 65;
			// 
			// colBuzzerPeriod
			// 
			this.colBuzzerPeriod.HeaderText = "Pulse Period [sec]";
			this.colBuzzerPeriod.Name = "colBuzzerPeriod";
			this.colBuzzerPeriod.Resizable = DataGridViewTriState.False;
			this.colBuzzerPeriod.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colBuzzerPeriod.Width = 70;
			// 
			// colBuzzerOnTime
			// 
			this.colBuzzerOnTime.HeaderText = "Pulse On-Time\u2009[sec]";
			this.colBuzzerOnTime.Name = "colBuzzerOnTime";
			this.colBuzzerOnTime.Resizable = DataGridViewTriState.False;
			this.colBuzzerOnTime.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colBuzzerOnTime.Width = 80;
			// 
			// UnitTempInterfaceSetupTable
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Window;
			this.Controls.Add(this.dvMainHeader);
			this.Controls.Add(this.dvMain);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.pBottom);
			this.Controls.Add(this.userGroupLabel1);
			this.Font = new Font("Segoe UI", 8F);
			this.ForeColor = Color.FromArgb(34, 41, 59);
			this.Name = "UnitTempInterfaceSetupTable";
			this.Size = new Size(980, 600);
			((ISupportInitialize)(this.dvMainHeader)).EndInit();
			((ISupportInitialize)(this.dvMain)).EndInit();
			this.pBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
