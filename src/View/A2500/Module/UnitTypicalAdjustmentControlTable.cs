/*
 * A WinForms control that lists, for each assigned device address, the modules eligible for DC
 * adjustment and lets the user mark an adjustment Start or Clear per module before writing the
 * marks out. RefreshMany reads every address through WatchableHandler using GetLambda, and
 * FillSpread replaces the bound _configs list with the sorted result. ApplyMany sends the rows
 * whose Action is not Noop through SetLambda, then either refreshes or offers a retry for the
 * failed addresses. Grid cells are read-only, so values change only through the two popups opened
 * by a right-click or double-click. AssignMany supplies the address list that both operations use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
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
  public partial class UnitTypicalAdjustmentControlTable : UserControl, IPollableAlias {
    /// <summary>
    /// These two strings serve as the popup button labels and as the text that CellFormatting shows
    /// for true and false.
    /// </summary>
    private const String APPLY = "Apply";
    private const String NONE = "None";
    /// <summary>
    /// Guards the busy-state toggles, the replacement of _configs in FillSpread, and removal on
    /// close.
    /// </summary>
    private readonly Object _syncObject = new Object();

    private readonly ComparerIPAddress _comparer;
    private readonly MenuDetailType _menuDetail;
    /// <summary>
    /// Shared by apply and refresh; each completed operation increments it and shows it as "#n" in
    /// the status line.
    /// </summary>
    private Int32 _count = 0;
    /// <summary>
    /// Starts empty until AssignMany sets it.
    /// </summary>
    private List<String> _ipList = new List<String>();
    /// <summary>
    /// FillSpread replaces this list rather than mutating it, so ApplyMany and SetLambda always
    /// read the current instance.
    /// </summary>
    private BindingList<StuffUnitTypicalAdjustmentControl> _configs = new BindingList<StuffUnitTypicalAdjustmentControl>();
    private Boolean _isUserDisposable = false;
    private ContextMenu<PopupBoolean> _cmStart;
    private ContextMenu<PopupBoolean> _cmClear;

    public DaldadexType Alias { get; set; }

    public Boolean IsUserDisposable {
      get => _isUserDisposable;
      // Showing the close button is tied to this flag.
      set { _isUserDisposable = value; ubClose.Visible = value; }
    }

    public UnitTypicalAdjustmentControlTable() : this(MenuDetailType.Module_Any) { }

    /// <summary>
    /// InitializeComponent must run first because InitializeBindings and InitializePopups use the
    /// designer's columns and grids. The title text set here replaces the designer placeholder.
    /// </summary>
    protected UnitTypicalAdjustmentControlTable(MenuDetailType detail) {
      _comparer = new ComparerIPAddress();
      _menuDetail = detail;
      InitializeComponent();
      InitializeBindings();
      InitializePopups();
      usTop.Text = "DC Zero Adjustment Control — Module " + _menuDetail.ToDisplayString();
    }

    protected override void OnHandleDestroyed(EventArgs e) {
      // Hides any tooltip still shown by BizBinding so it does not outlive the control's handle.
      BizBinding.HideToolTip();
      base.OnHandleDestroyed(e);
    }

    /// <summary>
    /// singleAddress is ignored and the result is always true; the list is copied so later changes
    /// by the caller do not affect it.
    /// </summary>
    public Boolean AssignMany(String singleAddress, List<String> addressList) {
      _ipList = addressList.ToList();
      return true;
    }

    public void ApplyMany(List<String> ipAddrApply = null) {
      var ipList = (ipAddrApply ?? _ipList).ToList();
      // True when some assigned address is missing from the apply list, e.g. a retry with one
      // failed address out of three gives true, while a full apply gives false.
      var changed = _ipList.Except(ipList).Any();

      lock (_syncObject) {
        // RunSynchronously runs the toggles on the calling thread.
        new Task(() => { ubApply.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

        var handler = WatchableHandler.From(Alias);
        handler.ApplyChanges(ipList, (d, provider) => {
          // Builds one change per pending row, ordered by address and then module ID, for the
          // handler to send.
          return _configs.Where(f => f.Action != ModuleDcAdjustment.Noop).OrderBy(f => f.IPAddress, _comparer).ThenBy(f => f.ModuleID)
                                .Select(f => new XChangesCore(f.IPAddress, "DC Adjustment Control", null, f.Action) { ModuleID = f.ModuleID })
                                .ToList();
        }, SetLambda, changed, (ts, result, isChanged) => {
          // Completion callback: updates the status line and clears the busy state before deciding
          // what follows.
          usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
          ubApply.Enabled = true; userLoading.Visible = false;
          if (!isChanged)
            return;
          // When some addresses failed, Yes retries only those through a recursive ApplyMany; any
          // other answer, or a fully successful apply, reloads the grid.
          if (result.Fail.Count > 0) {
            var ctrlRetry = new PanelRetryAlter() { BatchResult = result };
            var form = new FormPopupBox() { Ctrl = ctrlRetry, StartPosition = FormStartPosition.CenterParent };
            if (form.ShowDialog() == DialogResult.Yes) {
              ApplyMany(result.Fail);
            }
            else {
              RefreshMany();
            }
          }
          else {
            RefreshMany();
          }
        });
      }
    }

    public void RefreshMany() {
      // The list is copied before locking, so AssignMany can replace _ipList while a refresh runs.
      var ipList = _ipList.ToList();

      lock (_syncObject) {
        new Task(() => { ubReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

        var handler = WatchableHandler.From(Alias);
        // GetLambda runs per device; the callback receives the per-address results and rebuilds
        // the grid.
        handler.Refresh(ipList, GetLambda, CancellationToken.None, (ts, data) => {
          usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
          AResult.Try(() => Application.DoEvents());
          AResult.Try(() => FillSpread(data), true);
          ubReset.Enabled = true;
          userLoading.Visible = false;
        });
      }
    }

    #region Initialize

    private void InitializeBindings() {
      dvSubHeader.InitializeSpreadForSetup();
      dvMain.InitializeSpreadForSetup();

      // AutoGenerateColumns is off so only the designer's columns appear, each bound below by
      // property name.
      dvMain.AutoGenerateColumns = false;
      dvMain.DataSource = _configs;
      dvMain.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
      dvMain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
      dvMain.RowTemplate.MinimumHeight = 23;

      colIPAddr.DataPropertyName = nameof(StuffUnitTypicalAdjustmentControl.IPAddress);
      colModuleID.DataPropertyName = nameof(StuffUnitTypicalAdjustmentControl.ModuleID);
      colModel.DataPropertyName = nameof(StuffUnitTypicalAdjustmentControl.Model);
      colActionStart.DataPropertyName = nameof(StuffUnitTypicalAdjustmentControl.AdjustmentStart);
      colActionClear.DataPropertyName = nameof(StuffUnitTypicalAdjustmentControl.AdjustmentClear);

      var baseFont = new Font(dvMain.Font.FontFamily, 9f);
      var baseColumns = new DataGridViewColumn[] { colIPAddr, colModuleID, colModel };
      // Every column is read-only, so values change only through the popups; the two action
      // columns get the editable look to show they are clickable.
      foreach (DataGridViewColumn col in dvMain.Columns) {
        col.ReadOnly = true;
        if (baseColumns.Contains(col))
          col.DefaultCellStyle.Font = baseFont;
        else
          col.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
      }
    }

    private void InitializePopups() {
      _cmStart = new ContextMenu<PopupBoolean>();
      // The popup title joins the header texts, e.g. "DC Adjustment Start".
      _cmStart.InnerControl.Title = colhAdjust.HeaderText + " " + colActionStart.HeaderText;
      _cmStart.InnerControl.SetButtonText(NONE, APPLY);
      _cmStart.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmStart.InnerControl, ee);

      _cmClear = new ContextMenu<PopupBoolean>();
      _cmClear.InnerControl.Title = colhAdjust.HeaderText + " " + colActionClear.HeaderText;
      _cmClear.InnerControl.SetButtonText(NONE, APPLY);
      _cmClear.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmClear.InnerControl, ee);
    }

    #endregion

    #region Set / Get

    private void SetLambda(ModbusTcpClient d) {
      // Rows are matched to this client by parsing their IPAddress and comparing it with the
      // endpoint address; rows whose address does not parse are never sent.
      var ctrl = (A2500Module)new TamperedModbus(Alias, d);

      var query = _configs.Where(f => f.Action != ModuleDcAdjustment.Noop).Where(f => IPAddress.TryParse(f.IPAddress, out var value) && d.IpEndpoint.Address.Equals(value))
                          .ToList();

      // Both unlock calls come before the write.
      ctrl.UnlockControl();
      ctrl.UnlockSetup();
      ctrl.SetUnitTypicalAdjustmentControl(query);
    }

    private List<StuffUnitTypicalAdjustmentControl> GetLambda(ModbusTcpClient d, CancellationToken token) {
      // Filters unit info: nonzero OperState, type CM3P, CM1P or DCM, CM3P/CM1P only when the
      // module voltage is DC, and when the menu detail yields a non-empty type list, only those
      // types. Example: AC voltage with a CM3P and a DCM gives only the DCM row.
      var listModule = _menuDetail.GetModuleTypes();
      var listModuleAllowed = new ModuleType[] { ModuleType.CM3P, ModuleType.CM1P, ModuleType.DCM };
      var listModuleOnlyDc = new ModuleType[] { ModuleType.CM3P, ModuleType.CM1P };
      var ctrl = (A2500Module)new TamperedModbus(Alias, d);

      return ctrl.GetUnitInfo(out var moduleVoltage)
                     .Where(f => f.OperState != 0)
                     .Where(f => listModuleAllowed.Contains(f.ModuleType))
                     .Where(f => moduleVoltage == VoltageType.DC || !listModuleOnlyDc.Contains(f.ModuleType))
                     .Where(f => !(listModule != null && listModule.Any()) || listModule.Contains(f.ModuleType))
                     .Select(f => new StuffUnitTypicalAdjustmentControl() { ModuleID = f.ModuleID, Model = f.Model })
                     .ToList();
    }

    /// <summary>
    /// Rows come back without an address, so each wrapper's IPAddress is stamped onto its items
    /// before flattening and sorting.
    /// </summary>
    private void FillSpread(List<Wrapper<List<StuffUnitTypicalAdjustmentControl>>> data) {
      foreach (var wrapper in data) {
        foreach (var item in wrapper.Data) item.IPAddress = wrapper.IPAddress;
      }

      var configs = data.SelectMany(f => f.Data)
                        .Where(f => f != null)
                        .OrderBy(f => f.IPAddress, _comparer).ThenBy(f => f.ModuleID)
                        .ToList();

      lock (_syncObject) {
        // A new list discards any pending Start/Clear marks the user had not applied.
        _configs = new BindingList<StuffUnitTypicalAdjustmentControl>(configs);
        dvMain.DataSource = _configs;
      }
      // Clears the selection the rebinding leaves, so no cell starts out selected.
      dvMain.ClearSelection();
    }
    #endregion

    private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, Boolean isDoubleClick) {
      var column = dv.Columns[e.ColumnIndex];
      // Double-click is ignored on editable columns; since InitializeBindings makes every column
      // read-only, it always proceeds here.
      if (!column.ReadOnly && isDoubleClick) return;

      var cell = dv[e.ColumnIndex, e.RowIndex];
      if (cell.IsInEditMode) return;

      var data = dv.Rows[e.RowIndex].DataBoundItem as StuffUnitTypicalAdjustmentControl;
      if (data is null) return;

      // Clicking an unselected cell selects it alone; clicking inside a selection keeps only the
      // selected cells in the clicked column, so one popup value can be written to several rows.
      if (!dv.SelectedCells.Contains(cell)) {
        dv.ClearSelection();
        dv.CurrentCell = cell;
        cell.Selected = true;
      }
      else {
        var list = dv.SelectedCells;
        dv.ClearSelection();
        foreach (DataGridViewCell c in list) c.Selected = c.ColumnIndex == cell.ColumnIndex;
      }

      // MousePosition minus the cell-relative e.X/e.Y gives the cell's top-left in screen
      // coordinates, where the popup is anchored.
      var rc = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
      var selectedCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
      switch (column.DataPropertyName) {
        case nameof(StuffUnitTypicalAdjustmentControl.AdjustmentStart):
          _cmStart.InnerControl.Source = selectedCells;
          _cmStart.InnerControl.Value = data.AdjustmentStart;
          _cmStart.Show(rc);
          break;
        case nameof(StuffUnitTypicalAdjustmentControl.AdjustmentClear):
          _cmClear.InnerControl.Source = selectedCells;
          _cmClear.InnerControl.Value = data.AdjustmentClear;
          _cmClear.Show(rc);
          break;
      }
    }

    private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee) {
      // Only a button click applies the value; closing by any other reason leaves the cells
      // unchanged.
      if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
      if (inner.Source is not List<DataGridViewCell> cells) return;

      foreach (var cell in cells) cell.Value = inner.Value;
      var rows = cells.Select(f => f.OwningRow).Distinct().ToList();
      // Each affected row is invalidated once so CellFormatting repaints its text and style.
      foreach (var r in rows) r.DataGridView.InvalidateRow(r.Index);
    }

    #region Events

    private void UbApply_Click(Object sender, EventArgs e) {
      // Both the warning and the password check must succeed before anything is sent.
      if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
      if (UserAuthority.CheckPassword() != DialogResult.OK) return;

      ApplyMany();
    }

    private void UbReset_Click(Object sender, EventArgs e)
      => RefreshMany();

    private void UbClose_Click(Object sender, EventArgs e) {
      lock (_syncObject) {
        // Removal and disposal happen only when hosted directly in a Panel.
        var parent = this.Parent as Panel;
        if (parent == null)
          return;

        parent.Controls.Remove(this);
        this.Dispose();
      }
    }

    private void DvMain_CellEnter(Object sender, DataGridViewCellEventArgs e) {
      if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
      if (sender is not DataGridView dv) return;
      if (dv.SelectedCells.Count != 1) return;

      if (dv[e.ColumnIndex, e.RowIndex].Value is not XObject obj) return;
      if (obj.Converter is not IParseProviderRange provider) return;

      var needPopup = true;
      try {
        needPopup = false;
        var rc = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
        rc.Offset(dv.Left, dv.Top);
        BizBinding.ShowToolTipWithRangeManual(this, rc, provider);
      }
      finally {
        if (needPopup) BizBinding.HideToolTip();
      }
    }

    private void DvMain_CellLeave(Object sender, DataGridViewCellEventArgs e)
      => BizBinding.HideToolTip();

    private void DvMain_CellFormatting(Object sender, DataGridViewCellFormattingEventArgs e) {
      if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
      if (sender is not DataGridView dv) return;
      if (dv.Rows[e.RowIndex].DataBoundItem is not StuffUnitTypicalAdjustmentControl data) return;

      var cell = dv[e.ColumnIndex, e.RowIndex];
      switch (dv.Columns[e.ColumnIndex].DataPropertyName) {
        case nameof(StuffUnitTypicalAdjustmentControl.AdjustmentStart):
          // A true value shows APPLY with the changed style; null restores the column's default
          // style.
          e.Value = !data.AdjustmentStart ? NONE : APPLY;
          e.FormattingApplied = true;
          cell.Style = data.AdjustmentStart ? ViewMethods.StyleChanged : null;
          break;

        case nameof(StuffUnitTypicalAdjustmentControl.AdjustmentClear):
          e.Value = data.AdjustmentClear ? APPLY : NONE;
          e.FormattingApplied = true;
          cell.Style = data.AdjustmentClear ? ViewMethods.StyleChanged : null;
          break;
      }
    }

    private void DvMain_CellMouseClick(Object sender, DataGridViewCellMouseEventArgs e) {
      if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
      // A single click opens the popup only for the right button, and a double-click only for the
      // left.
      if (e.Button != MouseButtons.Right) return;
      if (sender is not DataGridView dv) return;

      HandleCellMouseClick(dv, e, false);
    }

    private void DvMain_CellMouseDoubleClick(Object sender, DataGridViewCellMouseEventArgs e) {
      if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
      if (e.Button != MouseButtons.Left) return;
      if (sender is not DataGridView dv) return;

      HandleCellMouseClick(dv, e, true);
    }

    private void DvMain_CellPainting(Object sender, DataGridViewCellPaintingEventArgs e) {
      if (e.ColumnIndex < 0) return;
      if (sender is not DataGridView dv) return;

      // The default painting runs first, then the extra drawing goes on top; the Model column gets
      // its guide border in the header row too.
      e.Paint(e.ClipBounds, e.PaintParts);
      e.Handled = true;

      var prop = dv.Columns[e.ColumnIndex].DataPropertyName;
      if (prop == nameof(StuffUnitTypicalAdjustmentControl.Model))
        ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);

      // The header row has index -1 and gets no combo marker.
      if (e.RowIndex < 0) return;

      var cell = dv[e.ColumnIndex, e.RowIndex];
      if (prop == nameof(StuffUnitTypicalAdjustmentControl.AdjustmentStart) ||
          prop == nameof(StuffUnitTypicalAdjustmentControl.AdjustmentClear))
        ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
    }

    private void DvMain_ColumnWidthChanged(Object sender, DataGridViewColumnEventArgs e) {
      // colIPAddr fills the leftover width, so when it resizes the "Base Information" sub-header
      // is set to the sum of the three base columns to stay aligned above them.
      if (e.Column == colIPAddr) colhBase.Width = colIPAddr.Width + colModuleID.Width + colModel.Width;
    }

    private void DvSubHeader_CellPainting(Object sender, DataGridViewCellPaintingEventArgs e) {
      if (sender is not DataGridView dv) return;
      // The last sub-header column is excluded, so only "Base Information" gets the guide border.
      if (e.ColumnIndex < 0 || e.ColumnIndex >= dv.ColumnCount - 1) return;

      e.Paint(e.ClipBounds, e.PaintParts);
      e.Handled = true;
      ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
    }

    #endregion

  }
}
