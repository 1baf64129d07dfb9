/*
 * Shows the user-defined expression settings of several A2300 devices in one grid, with one row
 * per expression, lets the user edit them, and writes the edits back to the devices. AssignMany
 * stores the address list. RefreshMany reads settings and measured results from each device
 * through WatchableHandler, and FillGridView rebuilds the rows, tagging each row with its
 * ItemA2300UserExpr. Edits arrive through popup menus (EditRow and the *_Closing handlers) or by
 * typing in a cell (CellParsing, ParseRow); both change the tagged item, and FillRow re-renders
 * the row from it. ApplyMany then builds and writes changes through _helper, and a timer polls
 * measured results into the two result columns. Refresh, apply, polling and close all take
 * _syncObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.UserExpr;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
	[ToolboxItem(false)]
	public class ViewA2300UserExprSetup : UserControl, IPollable
	{
		/// <summary>
		/// Sequence number shown in the status line. Both the apply and refresh callbacks increment
		/// it, so they share one running count.
		/// </summary>
		private int _count;

		private bool _isUserDisposable;

		/// <summary>
		/// Applied to a cell when its property is marked for change. FillGridView rebuilds every
		/// row, so these highlights disappear after any reload.
		/// </summary>
		private readonly DataGridViewCellStyle _styleChanged;

		private readonly DataGridViewCellStyle _styleDefault;

		/// <summary>
		/// Orders device wrappers by address in FillGridView, which keeps the rows of each device
		/// together in that order.
		/// </summary>
		private readonly ComparerIPAddressWithPort _comparer;

		/// <summary>
		/// Records which properties of which items were edited. FillGridView clears every mark
		/// after a reload, and GetChangesLambda and SetLambda build the write data from it.
		/// </summary>
		private readonly WatchableHelperMark<ItemA2300UserExpr> _helper;

		/// <summary>
		/// Copies one value into several selected cells. It is opened only by a right click on the
		/// version column, and its Source is a list of cells, while the other popups hold lists of
		/// rows.
		/// </summary>
		private readonly ContextMenu<PopupSameValue> _menuSameValue;

		private readonly ContextMenu<PopupEnableState> _menuValidity;

		private readonly ContextMenu<PopupUserExprDataType> _menuDataType;

		private readonly ContextMenu<PopupUserExpressionType> _menuExprType;

		private readonly ContextMenu<PopupUserExprFlowType> _menuFlowType;

		/// <summary>
		/// Sets VolumeIntegrate and belongs to colVolumeDevice. _menuVolumeGather uses the same
		/// popup type but belongs to colVolumeFinal.
		/// </summary>
		private readonly ContextMenu<PopupUserExprVolumeType> _menuVolumeIntegrate;

		private readonly ContextMenu<PopupUserExprVolumeType> _menuVolumeGather;

		/// <summary>
		/// Given to every in-cell editor so that it gets this empty strip as its context menu.
		/// </summary>
		private ContextMenuStrip cmsEmpty;

		private DataGridView dvSetup;

		private Panel panel1;

		private DataGridViewTextBoxColumn colIPAddr;

		private DataGridViewTextBoxColumn colIndex;

		private DataGridViewTextBoxColumn colValidity;

		private DataGridViewTextBoxColumn colDataType;

		private DataGridViewTextBoxColumn colFlowType;

		private DataGridViewTextBoxColumn colUniqueID;

		private DataGridViewTextBoxColumn colVolumeFinal;

		private DataGridViewTextBoxColumn colVolumeDevice;

		private DataGridViewTextBoxColumn colExprType;

		private DataGridViewTextBoxColumn colVersion;

		private DataGridViewTextBoxColumn colFinalScale;

		private DataGridViewTextBoxColumn colExprRaw;

		private DataGridViewTextBoxColumn colExprAlter;

		private DataGridViewTextBoxColumn colResultValidity;

		private DataGridViewTextBoxColumn colResultValue;

		private CheckBox cbAutoRefresh;

		private System.Windows.Forms.Timer timUpdate;

		private UserSideDock usLeft;

		private UserButtonExit ubClose;

		private UserSideDock userSideDock1;

		private UserPanelTrail pBottom;

		private UserLabelUnderline usBottom;

		private UserButtonTrail usApply;

		private UserButtonTrail usReset;

		private UserLoading userLoading;

		private UserMenuTitle usTop;

		/// <summary>
		/// Setting this also shows or hides the close button. UbClose_Click removes the control
		/// only when its parent is a Panel.
		/// </summary>
		public bool IsUserDisposable
		{
			get
			{
				return this._isUserDisposable;
			}
			set
			{
				this._isUserDisposable = value;
				this.ubClose.Visible = value;
			}
		}

		/// <summary>
		/// Addresses from the last accepted AssignMany call. Refresh, apply and polling all read
		/// this list.
		/// </summary>
		private List<string> _lastIPAddress = new List<string>();

		/// <summary>
		/// Shared by apply, refresh, measurement polling and close, so none of them starts its work
		/// while another is inside the lock.
		/// </summary>
		private readonly object _syncObject = new object();

		private IContainer components = null;

		public ViewA2300UserExprSetup()
		{
			this.InitializeComponent();
			this._menuSameValue = new ContextMenu<PopupSameValue>();
			this._menuSameValue.Closing += this.MenuSameValue_Closing;
			this._menuValidity = new ContextMenu<PopupEnableState>();
			this._menuValidity.InnerControl.Title = "Validity";
			this._menuValidity.Closing += this.MenuValidity_Closing;
			this._menuDataType = new ContextMenu<PopupUserExprDataType>();
			this._menuDataType.Closing += this.MenuDataType_Closing;
			this._menuExprType = new ContextMenu<PopupUserExpressionType>();
			this._menuExprType.Closing += this.MenuExprType_Closing;
			this._menuFlowType = new ContextMenu<PopupUserExprFlowType>();
			this._menuFlowType.Closing += this.MenuFlowType_Closing;
			this._menuVolumeIntegrate = new ContextMenu<PopupUserExprVolumeType>();
			this._menuVolumeIntegrate.Closing += this.MenuVolumeIntegrate_Closing;
			this._menuVolumeGather = new ContextMenu<PopupUserExprVolumeType>();
			this._menuVolumeGather.Closing += this.MenuVolumeGather_Closing;
			// User-settable columns get the editable style. The two result columns get a blue,
			// right-aligned copy of the default style, which sets measured values apart from
			// settings.
			DataGridViewCellStyle styleEditable = ViewConstant.StyleEditable;
			this._styleDefault = ViewConstant.StyleDefault;
			this._styleChanged = ViewConstant.StyleChanged;
			DataGridViewCellStyle styleResult = new DataGridViewCellStyle(ViewConstant.StyleDefault)
			{
				ForeColor = Color.Blue,
				SelectionForeColor = Color.Blue,
				Alignment = DataGridViewContentAlignment.MiddleRight
			};
			this._comparer = new ComparerIPAddressWithPort();
			_MyExtensions.InitializeForDefault(this.dvSetup, DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
			this.dvSetup.DefaultCellStyle.ApplyStyle(this._styleDefault);
			this.dvSetup.EnableHeadersVisualStyles = false;
			this.dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
			this.dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
			this.dvSetup.AutoGenerateColumns = false;
			Font font = new Font(this.dvSetup.Font.FontFamily, 8f);
			this.colIndex.HeaderCell.Style.Font = font;
			this.colValidity.HeaderCell.Style.Font = font;
			this.colDataType.HeaderCell.Style.Font = font;
			this.colFlowType.HeaderCell.Style.Font = font;
			this.colUniqueID.HeaderCell.Style.Font = font;
			this.colVolumeDevice.HeaderCell.Style.Font = font;
			this.colVolumeFinal.HeaderCell.Style.Font = font;
			this.colExprType.HeaderCell.Style.Font = font;
			this.colVersion.HeaderCell.Style.Font = font;
			this.colFinalScale.HeaderCell.Style.Font = font;
			this.colExprRaw.HeaderCell.Style.Font = font;
			this.colExprAlter.HeaderCell.Style.Font = font;
			this.colResultValidity.HeaderCell.Style.Font = font;
			this.colResultValue.HeaderCell.Style.Font = font;
			// Popup-edited columns are read-only for typing; their values change only through
			// EditRow and the menu handlers. colIndex and the result columns cannot be edited at
			// all.
			this.colFlowType.ReadOnly = true;
			this.colVolumeDevice.ReadOnly = true;
			this.colVolumeFinal.ReadOnly = true;
			this.colIndex.ReadOnly = true;
			this.colValidity.ReadOnly = true;
			this.colDataType.ReadOnly = true;
			this.colExprType.ReadOnly = true;
			this.colResultValidity.ReadOnly = true;
			this.colResultValue.ReadOnly = true;
			this.colFlowType.DefaultCellStyle.ApplyStyle(styleEditable);
			this.colUniqueID.DefaultCellStyle.ApplyStyle(styleEditable);
			this.colVolumeDevice.DefaultCellStyle.ApplyStyle(styleEditable);
			this.colVolumeFinal.DefaultCellStyle.ApplyStyle(styleEditable);
			this.colValidity.DefaultCellStyle.ApplyStyle(styleEditable);
			this.colDataType.DefaultCellStyle.ApplyStyle(styleEditable);
			this.colExprType.DefaultCellStyle.ApplyStyle(styleEditable);
			this.colVersion.DefaultCellStyle.ApplyStyle(styleEditable);
			this.colFinalScale.DefaultCellStyle.ApplyStyle(styleEditable);
			this.colExprRaw.DefaultCellStyle.ApplyStyle(styleEditable);
			this.colExprAlter.DefaultCellStyle.ApplyStyle(styleEditable);
			this.colResultValidity.DefaultCellStyle.ApplyStyle(styleResult);
			this.colResultValue.DefaultCellStyle.ApplyStyle(styleResult);
			this.colUniqueID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colVersion.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colFinalScale.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colExprRaw.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.colExprAlter.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.colResultValidity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.colResultValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			// G10 shows doubles with at most ten significant digits, so 1.0/3 appears as
			// 0.3333333333.
			this.colFinalScale.DefaultCellStyle.Format = "G10";
			this.colResultValue.DefaultCellStyle.Format = "G10";
			// The designer starts the checkbox checked, so measurement polling at the 1000 ms
			// interval begins as soon as the control is built.
			this.timUpdate.Enabled = this.cbAutoRefresh.Checked;
			// Helper setup: items are ordered by Index and grouped by IPAddress, and the alias is
			// the two-digit index, so index 3 becomes "03".
			this._helper = new WatchableHelperMark<ItemA2300UserExpr>
			{
				GetData = this.GetLambda,
				GetOrder = ((ItemA2300UserExpr f) => new WatchableHelper.InnerOrder(f.Index)),
				GetAddress = ((ItemA2300UserExpr f) => f.IPAddress),
				GetSubSection = null,
				GetAlias = ((ItemA2300UserExpr f) => string.Format("{0:D2}", f.Index)),
				TryFormat = null
			};
		}

		/// <summary>
		/// Returns false and keeps the stored list when the new list has the same items in the same
		/// order. Otherwise it stores a copy and returns true, so ["a","b"] after ["b","a"] counts
		/// as a change.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			if (addressList.SequenceEqual(this._lastIPAddress))
			{
				return false;
			}
			this._lastIPAddress = new List<string>(addressList);
			return true;
		}

		/// <summary>
		/// A null argument applies to every stored address. The retry path passes only the failed
		/// addresses.
		/// </summary>
		public void ApplyMany(List<string> ipAddrApply = null)
		{
			List<string> temp = ipAddrApply ?? this._lastIPAddress;
			lock (this._syncObject)
			{
				// RunSynchronously runs the button and indicator update on the calling thread
				// before ApplyChanges starts.
				new Task(delegate
				{
					this.usApply.Enabled = false;
					this.userLoading.Enabled = true;
				}).RunSynchronously();
				// ApplyChanges gets GetChangesLambda to build each device's changes and SetLambda
				// to write them. Its callback receives the elapsed time, the batch result and
				// whether anything changed.
				WatchableHandler.From(DaldadexType.A2300, 0).ApplyChanges(temp, this.GetChangesLambda, this.SetLambda, false, delegate(TimeSpan ts, XBatchResult result, bool isChanged)
				{
					this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
					this.usApply.Enabled = true;
					this.usApply.Focus();
					this.userLoading.Enabled = false;
					// When nothing changed, only the status line and the controls are updated, and
					// the grid keeps its rows and marks.
					if (!isChanged)
					{
						return;
					}
					// On any failure, the retry dialog is shown. Answering Yes calls ApplyMany
					// again with only the failed addresses, and this can repeat as long as
					// failures remain.
					if (result.Fail.Count > 0)
					{
						FormPopupBox popup = new FormPopupBox
						{
							Ctrl = new PanelRetryAlter
							{
								BatchResult = result
							},
							StartPosition = FormStartPosition.CenterParent
						};
						if (popup.ShowDialog() == DialogResult.Yes)
						{
							this.ApplyMany(result.Fail);
						}
					}
					else
					{
						// After a write with no failures, it waits one second, then reloads every
						// stored address and rebuilds the grid. The rebuild also clears all marks
						// and highlights.
						Thread.Sleep(1000);
						WatchableHandler.From(DaldadexType.A2300, 0).Refresh<List<ItemA2300UserExpr>>(this._lastIPAddress, this.GetLambda, CancellationToken.None, delegate(TimeSpan tts, List<Wrapper<List<ItemA2300UserExpr>>> data)
						{
							this.FillGridView(data);
						});
					}
				});
			}
		}

		/// <summary>
		/// Reads settings and results for every stored address and rebuilds the grid, which
		/// discards any edits that were not applied.
		/// </summary>
		public void RefreshMany()
		{
			lock (this._syncObject)
			{
				new Task(delegate
				{
					this.usReset.Enabled = false;
					this.userLoading.Visible = true;
				}).RunSynchronously();
				WatchableHandler.From(DaldadexType.A2300, 0).Refresh<List<ItemA2300UserExpr>>(this._lastIPAddress, this.GetLambda, CancellationToken.None, delegate(TimeSpan ts, List<Wrapper<List<ItemA2300UserExpr>>> data)
				{
					this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
					// The grid fill runs through AResult.Try; the lines after it then restore the
					// Refresh button and hide the indicator.
					AResult.Try(delegate
					{
						this.FillGridView(data);
					}, true);
					this.usReset.Enabled = true;
					this.usReset.Focus();
					this.userLoading.Visible = false;
				});
			}
		}

		/// <summary>
		/// Timer path. It reads only measured results and hands them to ShowMeasurement, which
		/// updates the result cells in place, so pending edits and marks survive polling.
		/// </summary>
		private void RefreshManyMeasurement()
		{
			lock (this._syncObject)
			{
				WatchableHandler.From(DaldadexType.A2300, 0).Refresh<List<MeasuredUserExpr>>(this._lastIPAddress, this.GetLambdaMeasurement, CancellationToken.None, this.ShowMeasurement);
			}
		}

		/// <summary>
		/// Runs once per device. It reads the measured list and the settings list, then attaches to
		/// each item the measured entry with the same Index, or null when none matches. Null items
		/// are skipped, but they stay in the returned list.
		/// </summary>
		private List<ItemA2300UserExpr> GetLambda(ModbusTcpClient d, CancellationToken token)
		{
			A2300Device device = (A2300Device)d;
			List<MeasuredUserExpr> measured = device.GetMeasuredUserExprList();
			List<ItemA2300UserExpr> items = device.GetUserDefinedExpressionList();
			foreach (ItemA2300UserExpr item in items)
			{
				if (item != null)
				{
					item.Result = measured.FirstOrDefault((MeasuredUserExpr f) => f.Index == item.Index);
				}
			}
			return items;
		}

		private List<MeasuredUserExpr> GetLambdaMeasurement(ModbusTcpClient d, CancellationToken token)
		{
			A2300Device device = (A2300Device)d;
			return device.GetMeasuredUserExprList();
		}

		/// <summary>
		/// Gathers the items tagged on every row of every device and passes them, with the client,
		/// to _helper.MakeChanges.
		/// </summary>
		private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
		{
			List<ItemA2300UserExpr> list = this.dvSetup.Rows.OfType<DataGridViewRow>().Select((DataGridViewRow row) => row.Tag).OfType<ItemA2300UserExpr>().ToList<ItemA2300UserExpr>();
			return this._helper.MakeChanges(d, new BindingList<ItemA2300UserExpr>(list));
		}

		/// <summary>
		/// Builds write data from the tagged items through _helper. It then calls UnlockControl and
		/// UnlockSetup before writing each expression one at a time, so every write comes after
		/// both unlock calls.
		/// </summary>
		private void SetLambda(ModbusTcpClient d)
		{
			List<ItemA2300UserExpr> list = this.dvSetup.Rows.OfType<DataGridViewRow>().Select((DataGridViewRow row) => row.Tag).OfType<ItemA2300UserExpr>().ToList<ItemA2300UserExpr>();
			List<ItemA2300UserExpr> data = this._helper.MakeData(d, new BindingList<ItemA2300UserExpr>(list));
			A2300Device device = (A2300Device)d;
			device.UnlockControl();
			device.UnlockSetup();
			foreach (ItemA2300UserExpr item in data)
			{
				device.SetUserDefinedExpression(item);
			}
		}

		/// <summary>
		/// Rebuilds all rows: devices in address order, then expressions by Index. A wrapper with
		/// null Data adds no rows, so a device whose read failed disappears from the grid.
		/// </summary>
		private void FillGridView(List<Wrapper<List<ItemA2300UserExpr>>> data)
		{
			// Saved before the rows are cleared, so the view can scroll back near where it was.
			int firstRow = this.dvSetup.FirstDisplayedScrollingRowIndex;
			this.dvSetup.Rows.Clear();
			foreach (Wrapper<List<ItemA2300UserExpr>> w in data.OrderBy((Wrapper<List<ItemA2300UserExpr>> f) => f.IPAddress, this._comparer))
			{
				string ipAddress = w.IPAddress;
				if (w.Data == null)
				{
					continue;
				}
				foreach (ItemA2300UserExpr item in w.Data.OrderBy((ItemA2300UserExpr f) => f.Index))
				{
					// Copies the wrapper's address onto the item. ShowMeasurement matches rows by
					// this address, and the helper's GetAddress reads it.
					item.IPAddress = ipAddress;
					object[] values = ViewA2300UserExprSetup.CreateValues(item);
					DataGridViewRow dataGridViewRow = new DataGridViewRow();
					dataGridViewRow.CreateCells(this.dvSetup);
					dataGridViewRow.SetValues(values);
					dataGridViewRow.Resizable = DataGridViewTriState.False;
					dataGridViewRow.Tag = item;
					dataGridViewRow.MinimumHeight = 25;
					this.dvSetup.Rows.Add(dataGridViewRow);
				}
			}
			// Clamps the saved scroll row into the new range. For example, row 40 with only 30
			// rows left becomes 29, and -1 becomes 0.
			if (this.dvSetup.RowCount > 0)
			{
				if (firstRow < 0)
				{
					firstRow = 0;
				}
				else if (firstRow > this.dvSetup.RowCount - 1)
				{
					firstRow = this.dvSetup.RowCount - 1;
				}
				this.dvSetup.ClearSelection();
				this.dvSetup.FirstDisplayedScrollingRowIndex = firstRow;
				this.dvSetup.AutoResizeRows();
			}
			// The rows were just loaded from the devices, so no property counts as edited.
			this._helper.UnmarkAll();
		}

		/// <summary>
		/// Re-renders one row from its tagged item. Setting the values of a row that is already in
		/// the grid lets DvSetup_CellValueChanged mark and highlight the edited mapped columns.
		/// </summary>
		private static void FillRow(DataGridViewRow row)
		{
			ItemA2300UserExpr item = row.Tag as ItemA2300UserExpr;
			if (item == null)
			{
				return;
			}
			object[] values = ViewA2300UserExprSetup.CreateValues(item);
			row.SetValues(values);
		}

		/// <summary>
		/// The value order must match the column order set in InitializeComponent; there are 15
		/// slots. Final scale is left blank for Infix items, and both result cells are blank when
		/// there is no measured result.
		/// </summary>
		private static object[] CreateValues(ItemA2300UserExpr item)
		{
			object[] values = new object[15];
			values[0] = item.IPAddress;
			values[1] = item.Index;
			values[2] = item.Validity;
			values[3] = item.DataType;
			values[4] = item.FlowType;
			values[5] = item.UniqueNumber;
			values[6] = EnumsA2300Extensions.ToDisplayString(item.VolumeGather);
			values[7] = EnumsA2300Extensions.ToDisplayString(item.VolumeIntegrate);
			values[8] = EnumsA2300Extensions.ToDisplayString(item.ExpressionType);
			values[9] = item.Version;
			values[10] = (item.ExpressionType == UserExpressionType.Infix) ? null : (object)item.GetFinalScale();
			values[11] = item.GetExpression_Raw();
			values[12] = item.GetExpression_Alter();
			MeasuredUserExpr result = item.Result;
			values[13] = (result == null) ? null : EnumsA2300Extensions.ToDisplayString(result.Validity);
			values[14] = (result == null) ? null : (object)result.GetValue();
			return values;
		}

		private void UsReset_Click(object sender, EventArgs e)
		{
			this.RefreshMany();
		}

		/// <summary>
		/// Asks for the warning confirmation and then the password. Either refusal returns without
		/// writing anything.
		/// </summary>
		private void UsApply_Click(object sender, EventArgs e)
		{
			if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
			{
				return;
			}
			if (UserAuthority.CheckPassword() != DialogResult.OK)
			{
				return;
			}
			this.ApplyMany(null);
		}

		/// <summary>
		/// Removes and disposes the control under the same lock used by refresh, apply and polling.
		/// It does nothing unless the parent is a Panel.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e)
		{
			Panel panel = this.Parent as Panel;
			if (panel == null)
			{
				return;
			}
			lock (this._syncObject)
			{
				panel.Controls.Remove(this);
				base.Dispose();
			}
		}

		/// <summary>
		/// If the clicked cell is not selected, the selection becomes that cell alone and it
		/// becomes the current cell. If it is selected, only the cells in the same column with a
		/// non-null value of the same type as the clicked cell stay selected. Callers make sure the
		/// clicked value is non-null.
		/// </summary>
		private static void SelectRow(DataGridView dv, int rowIndex, int columnIndex)
		{
			DataGridViewCell cell = dv[columnIndex, rowIndex];
			bool isSelected = dv.SelectedCells.Contains(cell);
			if (!isSelected)
			{
				dv.ClearSelection();
				dv.CurrentCell = cell;
				cell.Selected = true;
				return;
			}
			// The selection is kept before ClearSelection so it can then be filtered.
			DataGridViewSelectedCellCollection selectedCells = dv.SelectedCells;
			dv.ClearSelection();
			foreach (DataGridViewCell cellItem in selectedCells)
			{
				cellItem.Selected = (cellItem.Value != null && cellItem.ColumnIndex == columnIndex && cellItem.Value.GetType() == cell.Value.GetType());
			}
		}

		/// <summary>
		/// Chooses the popup by column and loads it with the distinct rows of the selected cells
		/// and the clicked item's current value. It then opens the popup at rect, given in screen
		/// coordinates. Columns without a popup do nothing, and the matching *_Closing handler
		/// applies the choice.
		/// </summary>
		private void EditRow(DataGridView dv, int rowIndex, int columnIndex, Rectangle rect)
		{
			DataGridViewRow row = dv.Rows[rowIndex];
			ItemA2300UserExpr item = row.Tag as ItemA2300UserExpr;
			if (item == null)
			{
				return;
			}
			ViewA2300UserExprSetup.SelectRow(dv, rowIndex, columnIndex);
			List<DataGridViewRow> list = (from f in dv.SelectedCells.OfType<DataGridViewCell>()
			select f.OwningRow).Distinct<DataGridViewRow>().ToList<DataGridViewRow>();
			if (columnIndex == this.colValidity.Index)
			{
				this._menuValidity.InnerControl.Source = list;
				this._menuValidity.InnerControl.Value = item.Validity;
				this._menuValidity.Show(rect);
				return;
			}
			if (columnIndex == this.colDataType.Index)
			{
				this._menuDataType.InnerControl.Source = list;
				this._menuDataType.InnerControl.Value = item.DataType;
				this._menuDataType.Show(rect);
				return;
			}
			if (columnIndex == this.colFlowType.Index)
			{
				this._menuFlowType.InnerControl.Source = list;
				this._menuFlowType.InnerControl.Value = item.FlowType;
				this._menuFlowType.Show(rect);
				return;
			}
			if (columnIndex == this.colVolumeDevice.Index)
			{
				this._menuVolumeIntegrate.InnerControl.Source = list;
				this._menuVolumeIntegrate.InnerControl.Value = item.VolumeIntegrate;
				this._menuVolumeIntegrate.Show(rect);
				return;
			}
			if (columnIndex == this.colVolumeFinal.Index)
			{
				this._menuVolumeGather.InnerControl.Source = list;
				this._menuVolumeGather.InnerControl.Value = item.VolumeGather;
				this._menuVolumeGather.Show(rect);
				return;
			}
			if (columnIndex == this.colExprType.Index)
			{
				this._menuExprType.InnerControl.Source = list;
				this._menuExprType.InnerControl.Value = item.ExpressionType;
				this._menuExprType.Show(rect);
			}
		}

		/// <summary>
		/// Turns typed text into an item property with clamping. For the version, non-numeric or
		/// negative input becomes 0 and anything over 255 becomes 255, so "300" gives 255. The
		/// unique number is kept within 0..65535, so "70000" gives 65535. The final scale text goes
		/// to SetFinalScale.
		/// </summary>
		private void ParseRow(DataGridView dv, int rowIndex, int columnIndex)
		{
			DataGridViewRow row = dv.Rows[rowIndex];
			DataGridViewCell cell = dv.Rows[rowIndex].Cells[columnIndex];
			ItemA2300UserExpr item = row.Tag as ItemA2300UserExpr;
			if (item == null)
			{
				return;
			}
			string value = (cell.Value == null) ? string.Empty : cell.Value.ToString();
			if (columnIndex == this.colVersion.Index)
			{
				int version;
				if (!int.TryParse(value, out version))
				{
					version = 0;
				}
				if (version < 0)
				{
					version = 0;
				}
				if (version > 255)
				{
					version = 255;
				}
				item.Version = (byte)version;
			}
			else if (columnIndex == this.colFinalScale.Index)
			{
				item.SetFinalScale(value);
			}
			else if (columnIndex == this.colUniqueID.Index)
			{
				int number;
				if (!int.TryParse(value, out number))
				{
					number = 0;
				}
				if (number < 0)
				{
					number = 0;
				}
				if (number > 65535)
				{
					number = 65535;
				}
				item.UniqueNumber = (ushort)number;
			}
			// Re-renders the row from the item, so the cell shows the clamped value (typed 300
			// shows 255). For expression columns, this restores the stored expression when
			// CellParsing rejected the text.
			ViewA2300UserExprSetup.FillRow(row);
			this.dvSetup.AutoResizeRow(row.Index);
		}

		/// <summary>
		/// Writes the chosen value into each cell, then runs ParseRow on it, so every cell goes
		/// through the same clamping as typed input.
		/// </summary>
		private void MenuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
			{
				return;
			}
			List<DataGridViewCell> cells = this._menuSameValue.InnerControl.Source as List<DataGridViewCell>;
			if (cells == null)
			{
				return;
			}
			foreach (DataGridViewCell cell in cells)
			{
				cell.Value = this._menuSameValue.InnerControl.Value;
				this.ParseRow(cell.DataGridView, cell.RowIndex, cell.ColumnIndex);
			}
		}

		/// <summary>
		/// Sets the chosen validity on each tagged row and re-renders it. Null or untagged rows are
		/// skipped.
		/// </summary>
		private void MenuValidity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
			{
				return;
			}
			List<DataGridViewRow> rows = this._menuValidity.InnerControl.Source as List<DataGridViewRow>;
			if (rows == null)
			{
				return;
			}
			foreach (DataGridViewRow row in rows)
			{
				if (row != null)
				{
					ItemA2300UserExpr data = row.Tag as ItemA2300UserExpr;
					if (data != null)
					{
						data.Validity = this._menuValidity.InnerControl.Value;
						ViewA2300UserExprSetup.FillRow(row);
					}
				}
			}
		}

		/// <summary>
		/// Rows that already have the chosen type are skipped. The final scale is read as text
		/// before the type changes and set again afterwards, so the same number is re-set under the
		/// new data type.
		/// </summary>
		private void MenuDataType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
			{
				return;
			}
			List<DataGridViewRow> rows = this._menuDataType.InnerControl.Source as List<DataGridViewRow>;
			if (rows == null)
			{
				return;
			}
			foreach (DataGridViewRow row in rows)
			{
				if (row != null)
				{
					ItemA2300UserExpr data = row.Tag as ItemA2300UserExpr;
					if (data != null)
					{
						UserExprDataType dataType = data.DataType;
						if (dataType == this._menuDataType.InnerControl.Value)
						{
							continue;
						}
						string finalScale = data.GetFinalScale().ToString();
						data.DataType = this._menuDataType.InnerControl.Value;
						data.SetFinalScale(finalScale);
						ViewA2300UserExprSetup.FillRow(row);
					}
				}
			}
		}

		/// <summary>
		/// Sets the chosen expression type on each tagged row. Choosing Infix blanks the
		/// final-scale cell and blocks it from editing.
		/// </summary>
		private void MenuExprType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
			{
				return;
			}
			List<DataGridViewRow> rows = this._menuExprType.InnerControl.Source as List<DataGridViewRow>;
			if (rows == null)
			{
				return;
			}
			foreach (DataGridViewRow row in rows)
			{
				if (row != null)
				{
					ItemA2300UserExpr data = row.Tag as ItemA2300UserExpr;
					if (data != null)
					{
						data.ExpressionType = this._menuExprType.InnerControl.Value;
						ViewA2300UserExprSetup.FillRow(row);
					}
				}
			}
		}

		private void MenuFlowType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
			{
				return;
			}
			List<DataGridViewRow> rows = this._menuFlowType.InnerControl.Source as List<DataGridViewRow>;
			if (rows == null)
			{
				return;
			}
			foreach (DataGridViewRow row in rows)
			{
				if (row != null)
				{
					ItemA2300UserExpr data = row.Tag as ItemA2300UserExpr;
					if (data != null)
					{
						data.FlowType = this._menuFlowType.InnerControl.Value;
						ViewA2300UserExprSetup.FillRow(row);
					}
				}
			}
		}

		/// <summary>
		/// Equal units give Infix, with no final scale. Different units switch to
		/// InfixWithFinalScale with DOUBLE64, and the scale becomes the gather ratio divided by the
		/// integrate ratio; for example, ratios of 1000 and 1 give 1000. "R" formats the double so
		/// that parsing the text gives back the same value.
		/// </summary>
		private void MenuVolumeIntegrate_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
			{
				return;
			}
			List<DataGridViewRow> rows = this._menuVolumeIntegrate.InnerControl.Source as List<DataGridViewRow>;
			if (rows == null)
			{
				return;
			}
			foreach (DataGridViewRow row in rows)
			{
				if (row != null)
				{
					ItemA2300UserExpr data = row.Tag as ItemA2300UserExpr;
					if (data != null)
					{
						data.VolumeIntegrate = this._menuVolumeIntegrate.InnerControl.Value;
						if (data.VolumeIntegrate == data.VolumeGather)
						{
							data.ExpressionType = UserExpressionType.Infix;
						}
						else
						{
							data.ExpressionType = UserExpressionType.InfixWithFinalScale;
							data.DataType = UserExprDataType.DOUBLE64;
							double ratio = EnumsA2300Extensions.ToUnitRatio(data.VolumeGather) / EnumsA2300Extensions.ToUnitRatio(data.VolumeIntegrate);
							data.SetFinalScale(ratio.ToString("R"));
						}
						ViewA2300UserExprSetup.FillRow(row);
					}
				}
			}
		}

		/// <summary>
		/// Mirrors the integrate handler with the roles reversed. The ratio is still gather over
		/// integrate, and this path passes the double to SetFinalScale directly.
		/// </summary>
		private void MenuVolumeGather_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
			{
				return;
			}
			List<DataGridViewRow> rows = this._menuVolumeGather.InnerControl.Source as List<DataGridViewRow>;
			if (rows == null)
			{
				return;
			}
			foreach (DataGridViewRow row in rows)
			{
				if (row != null)
				{
					ItemA2300UserExpr data = row.Tag as ItemA2300UserExpr;
					if (data != null)
					{
						data.VolumeGather = this._menuVolumeGather.InnerControl.Value;
						if (data.VolumeGather == data.VolumeIntegrate)
						{
							data.ExpressionType = UserExpressionType.Infix;
						}
						else
						{
							data.ExpressionType = UserExpressionType.InfixWithFinalScale;
							data.DataType = UserExprDataType.DOUBLE64;
							double ratio = EnumsA2300Extensions.ToUnitRatio(data.VolumeGather) / EnumsA2300Extensions.ToUnitRatio(data.VolumeIntegrate);
							data.SetFinalScale(ratio);
						}
						ViewA2300UserExprSetup.FillRow(row);
					}
				}
			}
		}

		/// <summary>
		/// Blocks typing in the final-scale cell for Infix items, which keep that cell blank.
		/// Header cells (negative indexes) are ignored.
		/// </summary>
		private void DvSetup_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			DataGridView dv = this.dvSetup;
			if (e.RowIndex < 0)
			{
				return;
			}
			if (e.ColumnIndex < 0)
			{
				return;
			}
			ItemA2300UserExpr item = dv.Rows[e.RowIndex].Tag as ItemA2300UserExpr;
			if (item != null && item.ExpressionType == UserExpressionType.Infix && e.ColumnIndex == this.colFinalScale.Index)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Every finished in-cell edit is converted and re-rendered by ParseRow.
		/// </summary>
		private void DvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView dv = this.dvSetup;
			if (e.RowIndex < 0)
			{
				return;
			}
			this.ParseRow(dv, e.RowIndex, e.ColumnIndex);
		}

		/// <summary>
		/// A single right click can open the same-value menu or a column popup.
		/// </summary>
		private void DvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
			{
				return;
			}
			this.Common_CellMouseClick(e);
		}

		/// <summary>
		/// A left double click opens the column popup through the same path.
		/// </summary>
		private void DvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			this.Common_CellMouseClick(e);
		}

		/// <summary>
		/// Both expression columns hold the same bytes. On a successful parse, the item is updated,
		/// both properties are marked and both cells are highlighted. ParsingApplied keeps the
		/// typed value, and the following FillRow refreshes the other column from the new bytes.
		/// </summary>
		private void DvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0)
			{
				return;
			}
			DataGridView dv = sender as DataGridView;
			if (dv == null)
			{
				return;
			}
			ItemA2300UserExpr item = dv.Rows[e.RowIndex].Tag as ItemA2300UserExpr;
			if (item == null)
			{
				return;
			}
			if (e.ColumnIndex == this.colExprRaw.Index)
			{
				string text = e.Value as string;
				byte[] bytes;
				if (ItemA2300UserExpr.TrySetExpression_Raw(text, out bytes))
				{
					item.BytesExpression = bytes;
					this._helper.MarkForChanges(item, new string[]
					{
						"Expression",
						"BytesExpression"
					});
					dv[this.colExprRaw.Index, e.RowIndex].Style.ApplyStyle(this._styleChanged);
					dv[this.colExprAlter.Index, e.RowIndex].Style.ApplyStyle(this._styleChanged);
					e.ParsingApplied = true;
				}
			}
			else if (e.ColumnIndex == this.colExprAlter.Index)
			{
				string text = e.Value as string;
				byte[] bytes;
				if (ItemA2300UserExpr.TrySetExpression_Alter(text, out bytes))
				{
					item.BytesExpression = bytes;
					this._helper.MarkForChanges(item, new string[]
					{
						"Expression",
						"BytesExpression"
					});
					dv[this.colExprRaw.Index, e.RowIndex].Style.ApplyStyle(this._styleChanged);
					dv[this.colExprAlter.Index, e.RowIndex].Style.ApplyStyle(this._styleChanged);
					e.ParsingApplied = true;
				}
			}
		}

		private void DvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			e.Control.ContextMenuStrip = this.cmsEmpty;
		}

		/// <summary>
		/// Header cells draw their background first, then the custom header, then the remaining
		/// parts on top. Data cells are painted normally, and the popup-edited columns also get a
		/// combo marker when they hold a value.
		/// </summary>
		private void DvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			DataGridView dv = sender as DataGridView;
			if (dv == null)
			{
				return;
			}
			if (e.RowIndex < 0)
			{
				e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
				ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
				e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
				e.Handled = true;
				return;
			}
			e.Paint(e.ClipBounds, e.PaintParts);
			e.Handled = true;
			int[] contains = new int[]
			{
				this.colValidity.Index,
				this.colDataType.Index,
				this.colFlowType.Index,
				this.colVolumeDevice.Index,
				this.colVolumeFinal.Index,
				this.colExprType.Index
			};
			if (!contains.Contains(e.ColumnIndex))
			{
				return;
			}
			DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
			if (cell.Value == null)
			{
				return;
			}
			ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
		}

		/// <summary>
		/// Maps the edited column to its property and associated properties, marks them all, and
		/// highlights the edited cell and every listed column whose property is among the
		/// associated ones. For example, a change in colVolumeFinal marks VolumeGather with four
		/// others and highlights the Gather, Integrate, ExprType and FinalScale cells.
		/// </summary>
		private void DvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0)
			{
				return;
			}
			DataGridView dv = sender as DataGridView;
			if (dv == null)
			{
				return;
			}
			ItemA2300UserExpr item = dv.Rows[e.RowIndex].Tag as ItemA2300UserExpr;
			if (item == null)
			{
				return;
			}
			GridColumnProperty<DataGridViewTextBoxColumn, string, string[]>[] array = new GridColumnProperty<DataGridViewTextBoxColumn, string, string[]>[]
			{
				new GridColumnProperty<DataGridViewTextBoxColumn, string, string[]>(this.colValidity, "Validity", new string[0]),
				new GridColumnProperty<DataGridViewTextBoxColumn, string, string[]>(this.colDataType, "DataType", new string[0]),
				new GridColumnProperty<DataGridViewTextBoxColumn, string, string[]>(this.colFlowType, "FlowType", new string[0]),
				new GridColumnProperty<DataGridViewTextBoxColumn, string, string[]>(this.colUniqueID, "UniqueNumber", new string[0]),
				new GridColumnProperty<DataGridViewTextBoxColumn, string, string[]>(this.colVolumeFinal, "VolumeGather", new string[]
				{
					"ExpressionType",
					"VolumeIntegrate",
					"BytesFinalScale",
					"FinalScale"
				}),
				new GridColumnProperty<DataGridViewTextBoxColumn, string, string[]>(this.colVolumeDevice, "VolumeIntegrate", new string[]
				{
					"ExpressionType",
					"VolumeGather",
					"BytesFinalScale",
					"FinalScale"
				}),
				new GridColumnProperty<DataGridViewTextBoxColumn, string, string[]>(this.colExprType, "ExpressionType", new string[]
				{
					"BytesFinalScale",
					"FinalScale"
				}),
				new GridColumnProperty<DataGridViewTextBoxColumn, string, string[]>(this.colVersion, "Version", new string[0]),
				new GridColumnProperty<DataGridViewTextBoxColumn, string, string[]>(this.colFinalScale, "BytesFinalScale", new string[]
				{
					"FinalScale"
				})
			};
			// Columns not in the table (address, index, expressions and results) mark nothing, so
			// result updates from polling never count as edits.
			GridColumnProperty<DataGridViewTextBoxColumn, string, string[]> target = array.FirstOrDefault((GridColumnProperty<DataGridViewTextBoxColumn, string, string[]> f) => f.Column.Index == e.ColumnIndex);
			if (target == null)
			{
				return;
			}
			this._helper.MarkForChanges(item, new string[]
			{
				target.PropName
			});
			this._helper.MarkForChanges(item, target.Associated);
			List<GridColumnProperty<DataGridViewTextBoxColumn, string, string[]>> others = (from f in array
			where target.Associated.Contains(f.PropName)
			select f).ToList<GridColumnProperty<DataGridViewTextBoxColumn, string, string[]>>();
			dv[target.Column.Index, e.RowIndex].Style.ApplyStyle(this._styleChanged);
			foreach (GridColumnProperty<DataGridViewTextBoxColumn, string, string[]> other in others)
			{
				dv[other.Column.Index, e.RowIndex].Style.ApplyStyle(this._styleChanged);
			}
		}

		/// <summary>
		/// Space or F2 opens the current cell's popup at the cell's screen rectangle. Masking with
		/// Keys.KeyCode drops modifier bits, so Shift+Space also counts.
		/// </summary>
		private void DvSetup_KeyDown(object sender, KeyEventArgs e)
		{
			Keys[] shortcut = new Keys[]
			{
				Keys.Space,
				Keys.F2
			};
			if (!shortcut.Contains(e.KeyCode & Keys.KeyCode))
			{
				return;
			}
			DataGridView dv = this.dvSetup;
			if (dv.CurrentCell == null)
			{
				return;
			}
			object value = dv.CurrentCell.Value;
			if (value == null)
			{
				return;
			}
			Rectangle r = dv.GetCellDisplayRectangle(dv.CurrentCell.ColumnIndex, dv.CurrentCell.RowIndex, true);
			Rectangle rectangle = dv.RectangleToScreen(r);
			this.EditRow(dv, dv.CurrentCell.RowIndex, dv.CurrentCell.ColumnIndex, rectangle);
		}

		/// <summary>
		/// A click on a column header selects every cell in that column. Clicks on the row header
		/// column, on cells in edit mode, or on empty cells are ignored.
		/// </summary>
		private void Common_CellMouseClick(DataGridViewCellMouseEventArgs e)
		{
			DataGridView dv = this.dvSetup;
			if (e.ColumnIndex < 0)
			{
				return;
			}
			if (e.RowIndex < 0)
			{
				dv.ClearSelection();
				for (int i = 0; i < dv.RowCount; i++)
				{
					dv[e.ColumnIndex, i].Selected = true;
				}
				return;
			}
			DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
			if (cell.IsInEditMode)
			{
				return;
			}
			object value = dv[e.ColumnIndex, e.RowIndex].Value;
			if (value == null)
			{
				return;
			}
			// Subtracting the click's offset inside the cell from the screen mouse position gives
			// the cell's top-left corner on screen. For example, (500,300) with an offset of
			// (20,5) gives (480,295).
			Rectangle rect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
			bool cmProcessed = false;
			// The version column gets the same-value menu on a right click. Every other case goes
			// to EditRow, which ignores columns without a popup.
			if (e.Button == MouseButtons.Right && e.ColumnIndex == this.colVersion.Index)
			{
				ViewA2300UserExprSetup.SelectRow(dv, e.RowIndex, e.ColumnIndex);
				this._menuSameValue.InnerControl.Source = dv.SelectedCells.OfType<DataGridViewCell>().Distinct<DataGridViewCell>().ToList<DataGridViewCell>();
				this._menuSameValue.InnerControl.Value = dv[e.ColumnIndex, e.RowIndex].Value;
				this._menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
				this._menuSameValue.Show(rect);
				cmProcessed = true;
			}
			if (cmProcessed)
			{
				return;
			}
			this.EditRow(dv, e.RowIndex, e.ColumnIndex, rect);
		}

		private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
		{
			this.timUpdate.Enabled = this.cbAutoRefresh.Checked;
		}

		private void TimUpdate_Tick(object sender, EventArgs e)
		{
			this.RefreshManyMeasurement();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The column order in AddRange sets the indexes that CreateValues fills.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.cmsEmpty = new ContextMenuStrip(this.components);
			this.dvSetup = new DataGridView();
			this.colIPAddr = new DataGridViewTextBoxColumn();
			this.colIndex = new DataGridViewTextBoxColumn();
			this.colValidity = new DataGridViewTextBoxColumn();
			this.colDataType = new DataGridViewTextBoxColumn();
			this.colFlowType = new DataGridViewTextBoxColumn();
			this.colUniqueID = new DataGridViewTextBoxColumn();
			this.colVolumeFinal = new DataGridViewTextBoxColumn();
			this.colVolumeDevice = new DataGridViewTextBoxColumn();
			this.colExprType = new DataGridViewTextBoxColumn();
			this.colVersion = new DataGridViewTextBoxColumn();
			this.colFinalScale = new DataGridViewTextBoxColumn();
			this.colExprRaw = new DataGridViewTextBoxColumn();
			this.colExprAlter = new DataGridViewTextBoxColumn();
			this.colResultValidity = new DataGridViewTextBoxColumn();
			this.colResultValue = new DataGridViewTextBoxColumn();
			this.panel1 = new Panel();
			this.cbAutoRefresh = new CheckBox();
			this.timUpdate = new System.Windows.Forms.Timer(this.components);
			this.usLeft = new UserSideDock();
			this.ubClose = new UserButtonExit();
			this.userSideDock1 = new UserSideDock();
			this.pBottom = new UserPanelTrail();
			this.usBottom = new UserLabelUnderline();
			this.usApply = new UserButtonTrail();
			this.usReset = new UserButtonTrail();
			this.userLoading = new UserLoading();
			this.usTop = new UserMenuTitle();
			((ISupportInitialize)this.dvSetup).BeginInit();
			this.panel1.SuspendLayout();
			this.pBottom.SuspendLayout();
			base.SuspendLayout();
			this.cmsEmpty.Name = "cmsEmpty";
			this.cmsEmpty.Size = new Size(61, 4);
			this.dvSetup.AllowUserToAddRows = false;
			this.dvSetup.AllowUserToDeleteRows = false;
			this.dvSetup.BackgroundColor = SystemColors.Window;
			this.dvSetup.BorderStyle = BorderStyle.None;
			this.dvSetup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dvSetup.Columns.AddRange(new DataGridViewColumn[]
			{
				this.colIPAddr,
				this.colIndex,
				this.colValidity,
				this.colDataType,
				this.colFlowType,
				this.colUniqueID,
				this.colVolumeFinal,
				this.colVolumeDevice,
				this.colExprType,
				this.colVersion,
				this.colFinalScale,
				this.colExprRaw,
				this.colExprAlter,
				this.colResultValidity,
				this.colResultValue
			});
			this.dvSetup.Dock = DockStyle.Fill;
			this.dvSetup.Location = new Point(1, 1);
			this.dvSetup.Name = "dvSetup";
			this.dvSetup.RowHeadersVisible = false;
			this.dvSetup.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvSetup.RowTemplate.Height = 25;
			this.dvSetup.RowTemplate.Resizable = DataGridViewTriState.False;
			this.dvSetup.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.dvSetup.Size = new Size(1337, 506);
			this.dvSetup.TabIndex = 0;
			this.dvSetup.TabStop = false;
			this.dvSetup.CellBeginEdit += this.DvSetup_CellBeginEdit;
			this.dvSetup.CellEndEdit += this.DvSetup_CellEndEdit;
			this.dvSetup.CellMouseClick += this.DvSetup_CellMouseClick;
			this.dvSetup.CellMouseDoubleClick += this.DvSetup_CellMouseDoubleClick;
			this.dvSetup.CellPainting += this.DvSetup_CellPainting;
			this.dvSetup.CellParsing += this.DvSetup_CellParsing;
			this.dvSetup.RaiseCellParsingUnderMono();
			this.dvSetup.CellValueChanged += this.DvSetup_CellValueChanged;
			this.dvSetup.EditingControlShowing += this.DvSetup_EditingControlShowing;
			this.dvSetup.KeyDown += this.DvSetup_KeyDown;
			this.colIPAddr.HeaderText = "IP address";
			this.colIPAddr.Name = "colIPAddr";
			this.colIPAddr.ReadOnly = true;
			this.colIPAddr.Resizable = DataGridViewTriState.False;
			this.colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colIPAddr.Width = 105;
			this.colIndex.HeaderText = "Index";
			this.colIndex.Name = "colIndex";
			this.colIndex.Resizable = DataGridViewTriState.False;
			this.colIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colIndex.Width = 50;
			this.colValidity.HeaderText = "Setup Validity";
			this.colValidity.Name = "colValidity";
			this.colValidity.Resizable = DataGridViewTriState.False;
			this.colValidity.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colValidity.Width = 55;
			this.colDataType.HeaderText = "Data Type";
			this.colDataType.Name = "colDataType";
			this.colDataType.Resizable = DataGridViewTriState.False;
			this.colDataType.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colDataType.Width = 65;
			this.colFlowType.HeaderText = "Flow Type";
			this.colFlowType.Name = "colFlowType";
			this.colFlowType.ReadOnly = true;
			this.colFlowType.Resizable = DataGridViewTriState.False;
			this.colFlowType.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colFlowType.Width = 45;
			this.colUniqueID.HeaderText = "Unique Number";
			this.colUniqueID.Name = "colUniqueID";
			this.colUniqueID.Resizable = DataGridViewTriState.False;
			this.colUniqueID.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colUniqueID.Width = 50;
			this.colVolumeFinal.HeaderText = "Volume Gather";
			this.colVolumeFinal.Name = "colVolumeFinal";
			this.colVolumeFinal.ReadOnly = true;
			this.colVolumeFinal.Resizable = DataGridViewTriState.False;
			this.colVolumeFinal.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colVolumeFinal.Width = 55;
			this.colVolumeDevice.HeaderText = "Volume Integrate";
			this.colVolumeDevice.Name = "colVolumeDevice";
			this.colVolumeDevice.ReadOnly = true;
			this.colVolumeDevice.Resizable = DataGridViewTriState.False;
			this.colVolumeDevice.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colVolumeDevice.Width = 55;
			this.colExprType.HeaderText = "Expression Type";
			this.colExprType.Name = "colExprType";
			this.colExprType.Resizable = DataGridViewTriState.False;
			this.colExprType.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colExprType.Width = 120;
			this.colVersion.HeaderText = "Ver.";
			this.colVersion.Name = "colVersion";
			this.colVersion.Resizable = DataGridViewTriState.False;
			this.colVersion.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colVersion.Width = 40;
			this.colFinalScale.HeaderText = "Final Scale";
			this.colFinalScale.Name = "colFinalScale";
			this.colFinalScale.Resizable = DataGridViewTriState.False;
			this.colFinalScale.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colFinalScale.Width = 115;
			this.colExprRaw.HeaderText = "Expression";
			this.colExprRaw.Name = "colExprRaw";
			this.colExprRaw.Resizable = DataGridViewTriState.False;
			this.colExprRaw.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colExprRaw.Width = 220;
			this.colExprAlter.HeaderText = "Expression (Formatted)";
			this.colExprAlter.Name = "colExprAlter";
			this.colExprAlter.Resizable = DataGridViewTriState.False;
			this.colExprAlter.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colExprAlter.Width = 170;
			this.colResultValidity.HeaderText = "Result Validity";
			this.colResultValidity.Name = "colResultValidity";
			this.colResultValidity.Resizable = DataGridViewTriState.False;
			this.colResultValidity.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colResultValidity.Width = 60;
			this.colResultValue.HeaderText = "Result Value";
			this.colResultValue.Name = "colResultValue";
			this.colResultValue.Resizable = DataGridViewTriState.False;
			this.colResultValue.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colResultValue.Width = 115;
			this.panel1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.panel1.BackColor = SystemColors.AppWorkspace;
			this.panel1.Controls.Add(this.dvSetup);
			this.panel1.Location = new Point(13, 34);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new Padding(1);
			this.panel1.Size = new Size(1339, 508);
			this.panel1.TabIndex = 4;
			this.cbAutoRefresh.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.cbAutoRefresh.AutoSize = true;
			this.cbAutoRefresh.Checked = true;
			this.cbAutoRefresh.CheckState = CheckState.Checked;
			this.cbAutoRefresh.Font = new Font("Segoe UI", 8f);
			this.cbAutoRefresh.ForeColor = Color.White;
			this.cbAutoRefresh.Location = new Point(13, 7);
			this.cbAutoRefresh.Margin = new Padding(3, 5, 3, 3);
			this.cbAutoRefresh.MinimumSize = new Size(0, 22);
			this.cbAutoRefresh.Name = "cbAutoRefresh";
			this.cbAutoRefresh.Size = new Size(180, 22);
			this.cbAutoRefresh.TabIndex = 0;
			this.cbAutoRefresh.Text = "Auto-Polling Of Measurement";
			this.cbAutoRefresh.UseVisualStyleBackColor = true;
			this.cbAutoRefresh.CheckedChanged += this.CbAutoRefresh_CheckedChanged;
			this.timUpdate.Interval = 1000;
			this.timUpdate.Tick += this.TimUpdate_Tick;
			this.usLeft.Dock = DockStyle.Left;
			this.usLeft.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
			this.usLeft.Location = new Point(0, 24);
			this.usLeft.Margin = new Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new Size(10, 528);
			this.usLeft.TabIndex = 2;
			this.ubClose.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.ubClose.BackColor = Color.White;
			this.ubClose.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new Point(1346, 5);
			this.ubClose.Margin = new Padding(3, 1, 1, 1);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Visible = false;
			this.ubClose.Click += this.UbClose_Click;
			this.userSideDock1.Dock = DockStyle.Right;
			this.userSideDock1.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
			this.userSideDock1.Location = new Point(1355, 24);
			this.userSideDock1.Margin = new Padding(0);
			this.userSideDock1.Name = "userSideDock1";
			this.userSideDock1.Size = new Size(10, 528);
			this.userSideDock1.TabIndex = 3;
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Controls.Add(this.usApply);
			this.pBottom.Controls.Add(this.usReset);
			this.pBottom.Controls.Add(this.userLoading);
			this.pBottom.Controls.Add(this.cbAutoRefresh);
			this.pBottom.Dock = DockStyle.Bottom;
			this.pBottom.Location = new Point(0, 552);
			this.pBottom.Margin = new Padding(3, 7, 3, 3);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new Padding(12, 1, 12, 1);
			this.pBottom.Size = new Size(1365, 48);
			this.pBottom.TabIndex = 5;
			this.usBottom.Alignment = StringAlignment.Far;
			this.usBottom.AllowNarrowSetWidth = true;
			this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
			this.usBottom.Dock = DockStyle.Bottom;
			this.usBottom.Font = new Font("Segoe UI", 8f);
			this.usBottom.ForeColor = Color.White;
			this.usBottom.Location = new Point(12, 32);
			this.usBottom.Margin = new Padding(0);
			this.usBottom.Name = "usBottom";
			this.usBottom.Offset = new Point(-1, 1);
			this.usBottom.Size = new Size(1341, 15);
			this.usBottom.TabIndex = 4;
			this.usApply.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.usApply.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
			this.usApply.Image = null;
			this.usApply.ImagePadding = new Padding(0);
			this.usApply.Location = new Point(1216, 7);
			this.usApply.Name = "usApply";
			this.usApply.Size = new Size(65, 22);
			this.usApply.TabIndex = 2;
			this.usApply.Text = "Apply";
			this.usApply.Click += this.UsApply_Click;
			this.usReset.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.usReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
			this.usReset.Image = null;
			this.usReset.ImagePadding = new Padding(0);
			this.usReset.Location = new Point(1287, 7);
			this.usReset.Name = "usReset";
			this.usReset.Size = new Size(65, 22);
			this.usReset.TabIndex = 3;
			this.usReset.Text = "Refresh";
			this.usReset.Click += this.UsReset_Click;
			this.userLoading.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.userLoading.ForeColor = Color.White;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new Point(1188, 7);
			this.userLoading.Margin = new Padding(3, 3, 0, 3);
			this.userLoading.Name = "userLoading";
			this.userLoading.RadiusInner = 6;
			this.userLoading.RadiusOuter = 8;
			this.userLoading.Size = new Size(25, 22);
			this.userLoading.SpokeCount = 11;
			this.userLoading.SpokeThickness = 3;
			this.userLoading.TabIndex = 1;
			this.userLoading.Text = "loadingCircle1";
			this.userLoading.Visible = false;
			this.usTop.Alignment = StringAlignment.Near;
			this.usTop.BackColor = Color.White;
			this.usTop.Dock = DockStyle.Top;
			this.usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
			this.usTop.Location = new Point(0, 0);
			this.usTop.Margin = new Padding(0, 0, 0, 7);
			this.usTop.MaximumRatio = 0.95f;
			this.usTop.Name = "usTop";
			this.usTop.Offset = new Point(8, 0);
			this.usTop.Size = new Size(1365, 24);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "User Defined Expression Setup";
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Window;
			base.Controls.Add(this.usLeft);
			base.Controls.Add(this.ubClose);
			base.Controls.Add(this.userSideDock1);
			base.Controls.Add(this.usTop);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.pBottom);
			this.Font = new Font("Segoe UI", 9f);
			base.Name = "ViewA2300UserExprSetup";
			base.Size = new Size(1365, 600);
			((ISupportInitialize)this.dvSetup).EndInit();
			this.panel1.ResumeLayout(false);
			this.pBottom.ResumeLayout(false);
			this.pBottom.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Updates only the result cells, matching rows by device address and Index. An empty list
		/// changes nothing. A row whose device is missing keeps its old result, and a row whose
		/// index is missing gets blank results. Any exception ends the pass without being passed
		/// on.
		/// </summary>
		private void ShowMeasurement(TimeSpan ts, List<Wrapper<List<MeasuredUserExpr>>> list)
		{
			try
			{
				if (list == null || list.Count <= 0)
				{
					return;
				}
				foreach (DataGridViewRow row in this.dvSetup.Rows)
				{
					ItemA2300UserExpr expr = row.Tag as ItemA2300UserExpr;
					if (expr == null)
					{
						continue;
					}
					Wrapper<List<MeasuredUserExpr>> wrapper = list.FirstOrDefault((Wrapper<List<MeasuredUserExpr>> f) => f.IPAddress == expr.IPAddress);
					if (wrapper == null || wrapper.Data == null)
					{
						continue;
					}
					MeasuredUserExpr measured = wrapper.Data.FirstOrDefault((MeasuredUserExpr f) => f.Index == expr.Index);
					expr.Result = measured;
					row.Cells[this.colResultValidity.Index].Value = (measured != null) ? EnumsA2300Extensions.ToDisplayString(measured.Validity) : null;
					row.Cells[this.colResultValue.Index].Value = (measured != null) ? (object)measured.GetValue() : null;
				}
			}
			catch
			{
			}
		}
	}
}
