/*
 * Shows the VDC channel settings of A2300 devices in a grid, lets the user edit them, and writes
 * them back. Refresh reads each device's channel list through WatchableHandler, and FillGridView
 * tags, sorts and rebinds the rows. Cell parsing, cell formatting and the popup menus turn user
 * input into typed values, and CellValueChanged marks each edited property in a
 * WatchableHelperMark. Apply asks for confirmation and a password, then sends the marked changes
 * to each device through GetChangesLambda and SetLambda. It offers a retry for failed addresses,
 * or re-reads every device on success. Refresh and a successful Apply both use the address list
 * last stored by AssignMany.
 */
namespace LanvoNix.View.A2300.Wide
{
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
  using LanvoNix.Modbus.A2300.Config;
  using LanvoNix.Presentation;
  using LanvoNix.Util;
  using LanvoNix.View.A2300.Popups;
  using LanvoNix.View.Borderless;
  using LanvoNix.View.Handler;
  using LanvoNix.View.Parsers;

  /// <summary>
  /// A polled setup page: a host feeds it addresses through IPollable, and it holds the grid, its
  /// change marks and the status bar for those devices.
  /// </summary>
  [ToolboxItem(false)]
  public class ViewA2300VDCSetup : UserControl, IPollable
  {
    #region Fields

    /// <summary>
    /// Parse and range providers for the four numeric columns, keyed by DataPropertyName in
    /// TryParse and GetRange. Being static, every instance shares them. Threshold uses 0 to 50,
    /// hysteresis 0.25 to 50, averaging interval 1 to 32 in digits mode, and minimum ratio 0 to
    /// 100.
    /// </summary>
    static readonly ProviderSingleNormal _convThr = new ProviderSingleNormal(0,  50) { ParseMode = ProviderParseType.UseDefault };
    static readonly ProviderSingleNormal _convHys = new ProviderSingleNormal(0.25f, 50f) { ParseMode = ProviderParseType.UseDefault };
    static readonly ProviderUshort _convInterval = new ProviderUshort(1, 32) { ParseMode = ProviderParseType.Digits_UseDefault };
    static readonly ProviderSingleNormal _convMinMeasure = new ProviderSingleNormal(0, 100) { ParseMode = ProviderParseType.UseDefault };

    /// <summary>
    /// Run counter shown in the status line; Apply and Refresh increment the same counter, so their
    /// numbers interleave.
    /// </summary>
    private int _count = 0;
    private bool _isUserDisposable = false;
    /// <summary>
    /// Rows bound to dvSetup. FillGridView replaces the whole list on every refresh, so edits that
    /// were not applied are dropped with it.
    /// </summary>
    private BindingList<ConfigVDCChannel> _configs;
    /// <summary>
    /// Addresses last accepted by AssignMany; Refresh and the post-Apply re-read use this list.
    /// </summary>
    private List<string> _lastIPAddress = new List<string>();
    /// <summary>
    /// Held by ApplyMany and RefreshMany while starting a batch, and by UbClose_Click while
    /// removing and disposing the control.
    /// </summary>
    private readonly object _syncObject = new object();

    private readonly ComparerIPAddressWithPort _comparer;
    private readonly DataGridViewCellStyle _styleDefault;
    private readonly DataGridViewCellStyle _styleEditable;
    private readonly DataGridViewCellStyle _styleChanged;
    /// <summary>
    /// Tracks which properties of which rows the user changed; it builds the write payload in
    /// GetChangesLambda and SetLambda.
    /// </summary>
    private readonly WatchableHelperMark<ConfigVDCChannel> _helper;

    /// <summary>
    /// Three popup menus opened from Common_CellMouseClick. Each menu's Closing handler writes the
    /// chosen value into the cells it was given.
    /// </summary>
    private readonly ContextMenu<PopupSameValue> _menuSameValue;
    private readonly ContextMenu<PopupAbsoluteValueVDC> _menuVDCAbsValue;
    private readonly ContextMenu<PopupEventEdgeType> _menuEventEdge;

    private IContainer components = null;
    private DataGridView dvSetup;
    private ContextMenuStrip cmsEmpty;
    private Panel panel1;
    private DataGridViewTextBoxColumn colIPAddr;
    private DataGridViewTextBoxColumn colSubunitID;
    private DataGridViewTextBoxColumn colChannel;
    private DataGridViewTextBoxColumn colUseAbsoute;
    private DataGridViewTextBoxColumn colEvaluation;
    private DataGridViewTextBoxColumn colThreshold;
    private DataGridViewTextBoxColumn colHysteresis;
    private DataGridViewTextBoxColumn colMinMeasuredRatio;
    private DataGridViewTextBoxColumn colEventEdge;
    private UserSideDock usLeft;
    private UserButtonExit ubClose;
    private UserSideDock usRight;
    private UserPanelTrail pBottom;
    private UserLabelUnderline usBottom;
    private UserButtonTrail usApply;
    private UserButtonTrail usReset;
    private UserLoading userLoading;
    private UserMenuTitle usTop;

    #endregion

    #region Constructors
    
    /// <summary>
    /// Wires the popups, styles the grid and configures the change helper. It runs after
    /// InitializeComponent, so settings here override the designer values; for example, row height
    /// becomes 27 instead of 25.
    /// </summary>
    public ViewA2300VDCSetup()
    {
      InitializeComponent();

      _menuSameValue = new ContextMenu<PopupSameValue>();
      _menuSameValue.Closing += MenuSameValue_Closing;
      _menuVDCAbsValue = new ContextMenu<PopupAbsoluteValueVDC>();
      _menuVDCAbsValue.Closing += MenuVDCAbsValue_Closing;
      _menuEventEdge = new ContextMenu<PopupEventEdgeType>();
      _menuEventEdge.Closing += MenuEventEdge_Closing;

      _styleEditable = ViewConstant.StyleEditable;
      _styleDefault = ViewConstant.StyleDefault;
      _styleChanged = ViewConstant.StyleChanged;

      _comparer = new ComparerIPAddressWithPort();

      dvSetup.InitializeForDefault(DataGridViewContentAlignment.MiddleRight);
      dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
      dvSetup.EnableHeadersVisualStyles = false;
      dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
      dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
      dvSetup.RowTemplate.Height = 27;

      // Bottom-right alignment keeps the typed ratio clear of the volt remark that CellPainting
      // draws at the cell's top-left.
      colMinMeasuredRatio.DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;

      Font fontLittle = new Font(dvSetup.Font.FontFamily, 8f);
      colChannel.HeaderCell.Style.Font = fontLittle;
      colUseAbsoute.HeaderCell.Style.Font = fontLittle;
      colEvaluation.HeaderCell.Style.Font = fontLittle;
      colThreshold.HeaderCell.Style.Font = fontLittle;
      colHysteresis.HeaderCell.Style.Font = fontLittle;
      colMinMeasuredRatio.HeaderCell.Style.Font = fontLittle;
      colEventEdge.HeaderCell.Style.Font = fontLittle;
      
      colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
      colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
      colChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
      colUseAbsoute.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
      colEventEdge.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

      // Sign-off and event type cannot be typed into. Their values change only through the popup
      // menus, which assign Value directly.
      colUseAbsoute.ReadOnly = true;
      colEventEdge.ReadOnly = true;
      colUseAbsoute.DefaultCellStyle.ApplyStyle(_styleEditable);
      colEvaluation.DefaultCellStyle.ApplyStyle(_styleEditable);
      colThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);
      colHysteresis.DefaultCellStyle.ApplyStyle(_styleEditable);
      colMinMeasuredRatio.DefaultCellStyle.ApplyStyle(_styleEditable);
      colEventEdge.DefaultCellStyle.ApplyStyle(_styleEditable);

      // The order accessor sorts by subunit, then channel. The alias labels a row as "Chnl" plus
      // its channel number. TryFormat is the same method the grid uses for display.
      _helper = new WatchableHelperMark<ConfigVDCChannel>
      {
        GetData = GetLambda,
        GetOrder = f => new WatchableHelper.InnerOrder(f.SubunitID, f.ChannelID),
        GetAddress = f => f.IPAddress,
        GetSubSection = f => f.SubunitID,
        GetAlias = f => string.Format("Chnl {0}", f.ChannelID),
        TryFormat = TryFormat,
      };
    }

    /// <summary>
    /// DataPropertyName values are the keys that TryParse, TryFormat, GetRange and the painting
    /// code compare against. They are set before the empty list is bound.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      colUseAbsoute.DataPropertyName = "UseAbsoluteValue";
      colEvaluation.DataPropertyName = "EvaluationInterval";
      colThreshold.DataPropertyName = "Threshold";
      colHysteresis.DataPropertyName = "Hysteresis";
      colMinMeasuredRatio.DataPropertyName = "MinMeasuredRatio";
      colEventEdge.DataPropertyName = "EventEdge";
      colIPAddr.DataPropertyName = "IPAddress";
      colSubunitID.DataPropertyName = "SubunitID";
      colChannel.DataPropertyName = "ChannelID";
      _configs = new BindingList<ConfigVDCChannel>();
      dvSetup.DataSource = _configs;
      
      base.OnLoad(e);
    }
    protected override void OnHandleDestroyed(EventArgs e)
    {
      // Closes any range tooltip that CellEnter opened, so it does not stay on screen after the
      // handle is gone.
      BizBinding.HideToolTip();
      base.OnHandleDestroyed(e);
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    #endregion

    #region Events

    #region PopupMenus

    /// <summary>
    /// Runs only when an item was clicked, not on dismiss. Each editable cell in the stored
    /// selection gets the entered value through the column's provider. Setting Value raises
    /// CellValueChanged, which marks the row and restyles the cell.
    /// </summary>
    private void MenuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
    {
      if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
      var src = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
      if (src == null) return;
      foreach (DataGridViewCell cell in src)
      {
        if(cell.ReadOnly) continue;

        ConfigVDCChannel config = cell.OwningRow.DataBoundItem as ConfigVDCChannel;
        if(config == null) continue;

        object obj;
        // For columns without a provider, TryParse returns the source value unchanged.
        TryParse(config, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out obj);
        cell.Value = obj;
      }
    }
    /// <summary>
    /// Assigns the chosen sign-off value to every cell handed to the menu. Common_CellMouseClick
    /// only passes cells of the clicked column after ReselectRow.
    /// </summary>
    private void MenuVDCAbsValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
    {
      if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
      var src = _menuVDCAbsValue.InnerControl.Source as List<DataGridViewCell>;
      if (src == null) return;
      foreach (DataGridViewCell cell in src)
        cell.Value = _menuVDCAbsValue.InnerControl.Value;
    }
    /// <summary>
    /// Same pattern as the sign-off menu, for the event edge column.
    /// </summary>
    private void MenuEventEdge_Closing(object sender, ToolStripDropDownClosingEventArgs e)
    {
      if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
      var src = _menuEventEdge.InnerControl.Source as List<DataGridViewCell>;
      if (src == null) return;
      foreach (DataGridViewCell cell in src)
        cell.Value = _menuEventEdge.InnerControl.Value;
    }

    #endregion
    private void UsReset_Click(object sender, EventArgs e)
    {
      RefreshMany();
    }
    private void UsApply_Click(object sender, EventArgs e)
    {
      // Both the warning and the password check must pass; cancelling either leaves the grid
      // untouched.
      if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
      if (UserAuthority.CheckPassword() != DialogResult.OK) return;
      ApplyMany();
    }
    /// <summary>
    /// Closes only when the direct parent is a Panel; any other host leaves the control in place.
    /// </summary>
    private void UbClose_Click(object sender, EventArgs e)
    {
      Panel panel = Parent as Panel;
      if (panel == null) return;
      lock (_syncObject)
      {
        panel.Controls.Remove(this);
        Dispose();
      }
    }
    private void DvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      BizBinding.HideToolTip();
    }
    /// <summary>
    /// Shows the valid range of a numeric column when exactly one editable cell is entered. The
    /// isClear flag and the finally block hide the tooltip on every early return, so a stale range
    /// never remains visible.
    /// </summary>
    private void DvSetup_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
      DataGridView dv = sender as DataGridView;
      if (dv == null) return;

      bool isClear = true;
      try
      {
        if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
        if (dv.SelectedCells.Count != 1) return;
        DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
        if (cell.ReadOnly) return;

        ConfigVDCChannel data = cell.OwningRow.DataBoundItem as ConfigVDCChannel;
        if (data == null) return;
        IParseProviderRange ranger = GetRange(data, cell.OwningColumn.DataPropertyName);
        if (ranger == null) return;

        isClear = false;
        Rectangle rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
        // The display rectangle is relative to dvSetup. Adding its Left and Top, which are 1 and 1
        // inside panel1's one-pixel padding, converts it to panel1 coordinates for the tooltip.
        rect.Offset(dv.Left, dv.Top);
        BizBinding.ShowToolTipWithRangeManual(panel1, rect, ranger);
      }
      finally
      {
        if (isClear) BizBinding.HideToolTip();
      }
    }
    /// <summary>
    /// Replaces the enum values of sign-off and event edge with display text. A null value shows as
    /// Disable or Off. Returning FormattingApplied false leaves other columns to default
    /// formatting.
    /// </summary>
    private void DvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
      DataGridView dv = sender as DataGridView;
      if (dv == null) return;

      ConfigVDCChannel item = dv.Rows[e.RowIndex].DataBoundItem as ConfigVDCChannel;
      if (item == null) return;

      bool applied;
      object obj;
      applied = TryFormat(item, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out obj);
      e.Value = obj;
      e.FormattingApplied = applied;
    }
    /// <summary>
    /// Right-click on any cell and left double-click both go to Common_CellMouseClick. The flag
    /// lets an editable column keep its normal double-click edit.
    /// </summary>
    private void DvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
      if (e.Button != MouseButtons.Right) return;
      DataGridView dv = sender as DataGridView;
      if (dv == null) return;
      Common_CellMouseClick(dv, e, false);
    }
    private void DvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
      if (e.Button != MouseButtons.Left) return;
      DataGridView dv = sender as DataGridView;
      if (dv == null) return;
      Common_CellMouseClick(dv, e, true);
    }
    private void DvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
      DataGridView dv = sender as DataGridView;
      if(dv == null) return;

      // Header cells: the background is painted first, then the custom header, then everything
      // except the background, so the custom header is not painted over.
      if (e.RowIndex < 0)
      {
        // Paint the background
        e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);

        // Paint the header
        ViewConstant.DrawHeader(e.Graphics, e.CellBounds);

        e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
        e.Handled = true;
      }
      else
      {
        e.Paint(e.ClipBounds, e.PaintParts);
        e.Handled = true;

        DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
        if (cell.Value == null) return;

        // Enum-valued cells get a combo marker to show that a popup menu chooses their value.
        if (cell.Value.GetType().IsEnum)
        {
          ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
        }

        string propName = dv.Columns[e.ColumnIndex].DataPropertyName;
        // Adds a small voltage remark to the ratio column: 50 times the ratio divided by 100. For
        // example, a ratio of 20 gives 50 × 20 / 100 = 10, drawn as "10.00 V" with a thin space.
        if (propName == "MinMeasuredRatio")
        {
          ConfigVDCChannel item = dv.Rows[e.RowIndex].DataBoundItem as ConfigVDCChannel;
          if (item == null) return;
          const float ratio = 50;
          float open = (ratio*item.MinMeasuredRatio/100f);
          string text = string.Format("{0:F2}\u2009V", open);
          using (SolidBrush brush = new SolidBrush(ViewConstant.CellRemarkColor))
          {
            using (StringFormat sf = new StringFormat
            {
              Alignment = StringAlignment.Near,
              LineAlignment = StringAlignment.Near,
            })
            {
              using (Font font = new Font(dv.Font.FontFamily, 8f))
              {
                e.Graphics.DrawString(text, font, brush, e.CellBounds, sf);
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// Converts typed text through the column's provider. ParsingApplied is true only for the four
    /// numeric columns; the others use the grid's own parsing.
    /// </summary>
    private void DvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
    {
      if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
      DataGridView dv = sender as DataGridView;
      if (dv == null) return;

      ConfigVDCChannel config = dv.Rows[e.RowIndex].DataBoundItem as ConfigVDCChannel;
      if (config == null) return;

      bool applied;
      object dest;
      applied = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
      e.Value = dest;
      e.ParsingApplied = applied;
    }
    /// <summary>
    /// Every value change, whether typed or set by a menu, is recorded per property in the helper.
    /// The cell is also recoloured, and FillGridView clears these marks.
    /// </summary>
    private void DvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
      DataGridView dv = sender as DataGridView;
      if (dv == null) return;

      DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
      ConfigVDCChannel item = cell.OwningRow.DataBoundItem as ConfigVDCChannel;
      if (item == null) return;

      _helper.MarkForChanges(item, cell.OwningColumn.DataPropertyName);
      cell.Style.ApplyStyle(_styleChanged);
    }
    private void DvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
      // The empty strip replaces the edit box's own context menu, so a right-click while editing
      // shows nothing.
      e.Control.ContextMenuStrip = cmsEmpty;
    }

    #endregion

    #region IPollable Members

    /// <summary>
    /// Also toggles the close button, which is hidden by default in the designer.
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
    /// Returns false when the new list matches the stored one in the same order. Otherwise it
    /// stores a new list, so later changes the caller makes to its own list do not affect this
    /// control.
    /// </summary>
    public bool AssignMany(string singleAddress, List<string> addressList)
    {
      if (addressList.SequenceEqual(_lastIPAddress))
        return false;
      _lastIPAddress = new List<string>(addressList);
      return true;
    }
    /// <summary>
    /// ipAddrApply is non-null only on a retry, when it carries the failed addresses. Otherwise
    /// every stored address is used. The task runs synchronously, so Apply is disabled before
    /// ApplyChanges starts.
    /// </summary>
    public void ApplyMany(List<string> ipAddrApply = null)
    {
      lock (_syncObject)
      {
        List<string> ipAddrList = ipAddrApply ?? _lastIPAddress;
        new Task(() =>
        {
          usApply.Enabled = false;
          userLoading.Enabled = true;
        }).RunSynchronously();

        WatchableHandler.From(AccuraType.A2300)
        .ApplyChanges(
          ipAddrList,
          GetChangesLambda,
          SetLambda,
          false,
          (ts, result, isChanged) =>
          {
            // For example, the fourth run overall shows "#4", together with the clock time and the
            // elapsed milliseconds of this apply.
            usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
            usApply.Enabled = true;
            usApply.Focus();
            userLoading.Enabled = false;

            // When nothing was changed, the callback stops here: no retry prompt and no re-read.
            if (!isChanged) return;
            if (result.Fail.Count > 0)
            {
              FormPopupBox popup = new FormPopupBox
              {
                Ctrl = new PanelRetryAlter { BatchResult = result },
                StartPosition = FormStartPosition.CenterParent,
              };
              // Confirming the retry calls ApplyMany again with only the failed addresses. The
              // grid is not re-read on this path.
              if (popup.ShowDialog() == DialogResult.Yes)
              {
                ApplyMany(result.Fail);
              }
              return;
            }

            // Waits one second before re-reading all stored addresses, then reloads the grid from
            // the device values.
            Thread.Sleep(1000);
            WatchableHandler
              .From(AccuraType.A2300)
              .Refresh(
                _lastIPAddress,
                GetLambda,
                CancellationToken.None,
                (tts, data) => FillGridView(data));
          });
      }
    }
    /// <summary>
    /// Disables Refresh and shows the spinner before the read starts. The callback fills the grid,
    /// and any exception from FillGridView is swallowed, so the button and spinner are always
    /// restored.
    /// </summary>
    public void RefreshMany()
    {
      lock (_syncObject)
      {
        new Task(() =>
        {
          usReset.Enabled = false;
          userLoading.Visible = true;
        }).RunSynchronously();

        WatchableHandler.From(AccuraType.A2300)
          .Refresh(
            _lastIPAddress,
            GetLambda,
            CancellationToken.None,
            (ts, data) =>
            {
              usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
              try { FillGridView(data); }
              // ReSharper disable once EmptyGeneralCatchClause
              catch { /* OPT : do nothing */ }
              usReset.Enabled = true;
              usReset.Focus();
              userLoading.Visible = false;
            });
      }
    }
    #endregion

    #region Methods - Delegates

    /// <summary>
    /// Reads one device's channel list; the client must be an A2300Device, or the cast throws.
    /// </summary>
    private List<ConfigVDCChannel> GetLambda(ModbusTcpClient d, CancellationToken token)
    {
      A2300Device dv = (A2300Device)d;
      return dv.GetConfigVDCChannelList();
    }
    private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<LanvoNix.View.Parsers.IParseProvider> providers)
    {
      return _helper.MakeChanges(d, _configs);
    }
    /// <summary>
    /// Builds this device's full data from the marked rows and groups it by subunit. It unlocks
    /// control and setup, then writes one call per subunit with all of that subunit's channels.
    /// </summary>
    private void SetLambda(ModbusTcpClient d)
    {
      List<ConfigVDCChannel> configs = _helper.MakeData(d, _configs);
      var groups = configs.GroupBy(
        f => f.SubunitID,
        (f, g) => new { SubunitID = f, Configs = g.ToList() });
      A2300Device dv = (A2300Device)d;
      dv.UnlockControl();
      dv.UnlockSetup();
      foreach (var g in groups)
        dv.SetConfigVDCChannel(g.SubunitID, g.Configs);
    }

    #endregion
    
    /// <summary>
    /// Copies each wrapper's address into its configs, drops null entries and sorts. The order is
    /// address with the port-aware comparer, then subunit, then channel. Marks are cleared before
    /// rebinding, so a fresh list starts with no pending changes.
    /// </summary>
    private void FillGridView(List<Wrapper<List<ConfigVDCChannel>>> data)
    {
      foreach (var w in data)
        foreach (var config in w.Data)
          config.IPAddress = w.IPAddress;

      List<ConfigVDCChannel> configs = data
        .SelectMany(f => f.Data)
        .Where(f => f != null)
        .OrderBy(f => f.IPAddress, _comparer)
        .ThenBy(f => f.SubunitID)
        .ThenBy(f => f.ChannelID)
        .ToList();
      
      _helper.UnmarkAll();
      _configs = new BindingList<ConfigVDCChannel>(configs);
      dvSetup.DataSource = _configs;
      dvSetup.ClearSelection();
    }
    
    /// <summary>
    /// If the clicked cell was not selected, it becomes the only selected and current cell.
    /// Otherwise the selection shrinks to the already selected cells in the clicked column.
    /// Example: Threshold rows 1 to 3 and Hysteresis row 2 are selected, and the user right-clicks
    /// Threshold row 2; the three Threshold cells stay selected.
    /// </summary>
    private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
    {
      DataGridViewCell cell = dv[columnIndex, rowIndex];
      bool contains = dv.SelectedCells.Contains(cell);
      if(!contains)
      {
        dv.ClearSelection();
        dv.CurrentCell = cell;
        cell.Selected = true;
      }
      else
      {
        DataGridViewSelectedCellCollection cells = dv.SelectedCells;
        dv.ClearSelection();
        foreach (DataGridViewCell c in cells)
          c.Selected = c.ColumnIndex == columnIndex;
      }
    }
    /// <summary>
    /// Runs the value through the column's provider and reports true; for any other column it
    /// passes the value through and reports false. The config argument is not consulted.
    /// </summary>
    private static bool TryParse(ConfigVDCChannel config, string propName, object src, out object dest)
    {
      if(propName == "Threshold")
      {
        dest = _convThr.ParseHandler(src);
        return true;
      }
      if (propName == "Hysteresis")
      {
        dest = _convHys.ParseHandler(src);
        return true;
      }
      if(propName == "EvaluationInterval")
      {
        dest = _convInterval.ParseHandler(src);
        return true;
      }
      if (propName == "MinMeasuredRatio")
      {
        dest = _convMinMeasure.ParseHandler(src);
        return true;
      }
      dest = src;
      return false;
    }
    /// <summary>
    /// Only the two enum columns get custom text, and a missing value defaults to Disable or Off.
    /// </summary>
    private static bool TryFormat(ConfigVDCChannel config, string propName, object src, out object dest)
    {
      if (propName == "UseAbsoluteValue")
      {
        dest = ((src as AbsoluteValueType?) ?? AbsoluteValueType.Disable).ToDisplayString();
        return true;
      }
      if (propName == "EventEdge")
      {
        dest = ((src as EventEdgeType?) ?? EventEdgeType.Off).ToString();
        return true;
      }
      dest = src;
      return false;
    }
    /// <summary>
    /// Returns null for non-numeric columns, which makes CellEnter hide the tooltip.
    /// </summary>
    private static IParseProviderRange GetRange(ConfigVDCChannel config, string propName)
    {
      if (propName == "Threshold")
      {
        return _convThr;
      }
      if (propName == "Hysteresis")
      {
        return _convHys;
      }
      if (propName == "EvaluationInterval")
      {
        return _convInterval;
      }
      if (propName == "MinMeasuredRatio")
      {
        return _convMinMeasure;
      }
      return null;
    }
    /// <summary>
    /// Null values are skipped, and so are read-only cells that are not enums. Read-only enum cells
    /// therefore still open their menus. The rectangle places the popup over the clicked cell: the
    /// mouse's screen position minus its offset inside the cell gives the cell's top-left corner.
    /// </summary>
    private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
    {
      DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
      if (cell.IsInEditMode) return;
      if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;

      object cellValue = cell.Value;
      Rectangle startPoint = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
      ReselectRow(dv, e.RowIndex, e.ColumnIndex);

      Type srcType = cell.Value.GetType();
      var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
      // Editable columns open the same-value popup on right-click, seeded with the displayed text
      // and column title. Read-only columns choose a menu by the type of the cell's value.
      if (!dv.Columns[e.ColumnIndex].ReadOnly)
      {
        if (isDoubleClick) return;
        _menuSameValue.InnerControl.Source = cells;
        _menuSameValue.InnerControl.Value = cell.FormattedValue;
        _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
        _menuSameValue.Show(startPoint);
      }
      else if (srcType == typeof(AbsoluteValueType))
      {
        _menuVDCAbsValue.InnerControl.Source = cells;
        _menuVDCAbsValue.InnerControl.Value = (AbsoluteValueType)cellValue;
        _menuVDCAbsValue.Show(startPoint);
      }
      else if (srcType == typeof(EventEdgeType))
      {
        _menuEventEdge.InnerControl.Source = cells;
        _menuEventEdge.InnerControl.Value = (EventEdgeType)cellValue;
        _menuEventEdge.Show(startPoint);
      }
    }

    #region Component Designer generated code

    /// <summary>
    /// Builds the layout: the grid inside panel1, whose one-pixel padding over a darker back color
    /// forms a border. The bottom bar holds the status label, Apply, Refresh and the hidden
    /// spinner. All grid and button events are wired here.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      dvSetup = new DataGridView();
      colIPAddr = new DataGridViewTextBoxColumn();
      colSubunitID = new DataGridViewTextBoxColumn();
      colChannel = new DataGridViewTextBoxColumn();
      colUseAbsoute = new DataGridViewTextBoxColumn();
      colEvaluation = new DataGridViewTextBoxColumn();
      colThreshold = new DataGridViewTextBoxColumn();
      colHysteresis = new DataGridViewTextBoxColumn();
      colMinMeasuredRatio = new DataGridViewTextBoxColumn();
      colEventEdge = new DataGridViewTextBoxColumn();
      cmsEmpty = new ContextMenuStrip(components);
      panel1 = new Panel();
      usLeft = new UserSideDock();
      ubClose = new UserButtonExit();
      usRight = new UserSideDock();
      pBottom = new UserPanelTrail();
      usBottom = new UserLabelUnderline();
      usApply = new UserButtonTrail();
      usReset = new UserButtonTrail();
      userLoading = new UserLoading();
      usTop = new UserMenuTitle();
      ((ISupportInitialize)dvSetup).BeginInit();
      panel1.SuspendLayout();
      pBottom.SuspendLayout();
      SuspendLayout();
      // 
      // dvSetup
      // 
      dvSetup.AllowUserToAddRows = false;
      dvSetup.AllowUserToDeleteRows = false;
      dvSetup.BackgroundColor = SystemColors.Window;
      dvSetup.BorderStyle = BorderStyle.None;
      dvSetup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dvSetup.Columns.AddRange(new DataGridViewColumn[]
      {
        colIPAddr,
        colSubunitID,
        colChannel,
        colUseAbsoute,
        colEvaluation,
        colThreshold,
        colHysteresis,
        colMinMeasuredRatio,
        colEventEdge
      });
      dvSetup.Dock = DockStyle.Fill;
      dvSetup.Location = new Point(1, 1);
      dvSetup.Name = "dvSetup";
      dvSetup.RowHeadersVisible = false;
      dvSetup.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      dvSetup.RowTemplate.Height = 25;
      dvSetup.RowTemplate.Resizable = DataGridViewTriState.False;
      dvSetup.SelectionMode = DataGridViewSelectionMode.CellSelect;
      dvSetup.Size = new Size(572, 506);
      dvSetup.TabIndex = 0;
      dvSetup.TabStop = false;
      dvSetup.CellEndEdit += DvSetup_CellEndEdit;
      dvSetup.CellEnter += DvSetup_CellEnter;
      dvSetup.CellFormatting += DvSetup_CellFormatting;
      dvSetup.CellMouseClick += DvSetup_CellMouseClick;
      dvSetup.CellMouseDoubleClick += DvSetup_CellMouseDoubleClick;
      dvSetup.CellPainting += DvSetup_CellPainting;
      dvSetup.CellParsing += DvSetup_CellParsing;
      dvSetup.RaiseCellParsingUnderMono();
      dvSetup.CellValueChanged += DvSetup_CellValueChanged;
      dvSetup.EditingControlShowing += DvSetup_EditingControlShowing;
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
      // colSubunitID
      // 
      colSubunitID.HeaderText = "ID";
      colSubunitID.Name = "colSubunitID";
      colSubunitID.ReadOnly = true;
      colSubunitID.Resizable = DataGridViewTriState.False;
      colSubunitID.SortMode = DataGridViewColumnSortMode.NotSortable;
      colSubunitID.Width = 35;
      // 
      // colChannel
      // 
      colChannel.HeaderText = "Chnl";
      colChannel.Name = "colChannel";
      colChannel.ReadOnly = true;
      colChannel.Resizable = DataGridViewTriState.False;
      colChannel.SortMode = DataGridViewColumnSortMode.NotSortable;
      colChannel.Width = 35;
      // 
      // colUseAbsoute
      // 
      colUseAbsoute.HeaderText = "Sign-off";
      colUseAbsoute.Name = "colUseAbsoute";
      colUseAbsoute.Resizable = DataGridViewTriState.False;
      colUseAbsoute.SortMode = DataGridViewColumnSortMode.NotSortable;
      colUseAbsoute.Width = 60;
      // 
      // colEvaluation
      // 
      colEvaluation.HeaderText = "Averaging Time [msec]";
      colEvaluation.Name = "colEvaluation";
      colEvaluation.Resizable = DataGridViewTriState.False;
      colEvaluation.SortMode = DataGridViewColumnSortMode.NotSortable;
      colEvaluation.Width = 70;
      // 
      // colThreshold
      // 
      colThreshold.HeaderText = "Threshold [V]";
      colThreshold.Name = "colThreshold";
      colThreshold.Resizable = DataGridViewTriState.False;
      colThreshold.SortMode = DataGridViewColumnSortMode.NotSortable;
      colThreshold.Width = 60;
      // 
      // colHysteresis
      // 
      colHysteresis.HeaderText = "Hysteresis [V]";
      colHysteresis.Name = "colHysteresis";
      colHysteresis.Resizable = DataGridViewTriState.False;
      colHysteresis.SortMode = DataGridViewColumnSortMode.NotSortable;
      colHysteresis.Width = 60;
      // 
      // colMinMeasuredRatio
      // 
      colMinMeasuredRatio.HeaderText = "Minimum Measurement Ratio [% FS]";
      colMinMeasuredRatio.Name = "colMinMeasuredRatio";
      colMinMeasuredRatio.Resizable = DataGridViewTriState.False;
      colMinMeasuredRatio.SortMode = DataGridViewColumnSortMode.NotSortable;
      colMinMeasuredRatio.Width = 80;
      // 
      // colEventEdge
      // 
      colEventEdge.HeaderText = "Event Type";
      colEventEdge.Name = "colEventEdge";
      colEventEdge.Resizable = DataGridViewTriState.False;
      colEventEdge.SortMode = DataGridViewColumnSortMode.NotSortable;
      colEventEdge.Width = 50;
      // 
      // cmsEmpty
      // 
      cmsEmpty.Name = "cmsEmpty";
      cmsEmpty.Size = new Size(61, 4);
      // 
      // panel1
      // 
      panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      panel1.BackColor = SystemColors.AppWorkspace;
      panel1.Controls.Add(dvSetup);
      panel1.Location = new Point(13, 34);
      panel1.Name = "panel1";
      panel1.Padding = new Padding(1);
      panel1.Size = new Size(574, 508);
      panel1.TabIndex = 4;
      // 
      // usLeft
      // 
      usLeft.Dock = DockStyle.Left;
      usLeft.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
      usLeft.Location = new Point(0, 24);
      usLeft.Margin = new Padding(0);
      usLeft.Name = "usLeft";
      usLeft.Size = new Size(10, 528);
      usLeft.TabIndex = 2;
      // 
      // ubClose
      // 
      ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      ubClose.BackColor = Color.White;
      ubClose.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
      ubClose.IsContents = true;
      ubClose.Location = new Point(581, 5);
      ubClose.Margin = new Padding(3, 1, 1, 1);
      ubClose.Name = "ubClose";
      ubClose.Size = new Size(16, 16);
      ubClose.TabIndex = 1;
      ubClose.TabStop = false;
      ubClose.Visible = false;
      ubClose.Click += UbClose_Click;
      // 
      // usRight
      // 
      usRight.Dock = DockStyle.Right;
      usRight.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
      usRight.Location = new Point(590, 24);
      usRight.Margin = new Padding(0);
      usRight.Name = "usRight";
      usRight.Size = new Size(10, 528);
      usRight.TabIndex = 3;
      // 
      // pBottom
      // 
      pBottom.Controls.Add(usBottom);
      pBottom.Controls.Add(usApply);
      pBottom.Controls.Add(usReset);
      pBottom.Controls.Add(userLoading);
      pBottom.Dock = DockStyle.Bottom;
      pBottom.Location = new Point(0, 552);
      pBottom.Margin = new Padding(3, 7, 3, 3);
      pBottom.Name = "pBottom";
      pBottom.Padding = new Padding(12, 1, 12, 1);
      pBottom.Size = new Size(600, 48);
      pBottom.TabIndex = 5;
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
      usBottom.Size = new Size(576, 15);
      usBottom.TabIndex = 3;
      // 
      // usApply
      // 
      usApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      usApply.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
      usApply.ForeColor = Color.FromArgb(255, 255, 255);
      usApply.Image = null;
      usApply.ImagePadding = new Padding(0);
      usApply.Location = new Point(451, 7);
      usApply.Name = "usApply";
      usApply.Size = new Size(65, 22);
      usApply.TabIndex = 1;
      usApply.Text = "Apply";
      usApply.Click += UsApply_Click;
      // 
      // usReset
      // 
      usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      usReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
      usReset.ForeColor = Color.FromArgb(255, 255, 255);
      usReset.Image = null;
      usReset.ImagePadding = new Padding(0);
      usReset.Location = new Point(522, 7);
      usReset.Name = "usReset";
      usReset.Size = new Size(65, 22);
      usReset.TabIndex = 2;
      usReset.Text = "Refresh";
      usReset.Click += UsReset_Click;
      // 
      // userLoading
      // 
      userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      userLoading.ForeColor = Color.White;
      userLoading.IsActive = true;
      userLoading.Location = new Point(423, 7);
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
      usTop.Size = new Size(600, 24);
      usTop.TabIndex = 0;
      usTop.Text = "VDC Setup";
      // 
      // ViewA2300VDCSetup
      // 
      AutoScaleMode = AutoScaleMode.None;
      BackColor = SystemColors.Window;
      Controls.Add(usLeft);
      Controls.Add(ubClose);
      Controls.Add(usRight);
      Controls.Add(pBottom);
      Controls.Add(usTop);
      Controls.Add(panel1);
      Font = new Font("Segoe UI", 9f);
      Name = "ViewA2300VDCSetup";
      Size = new Size(600, 600);
      ((ISupportInitialize)dvSetup).EndInit();
      panel1.ResumeLayout(false);
      pBottom.ResumeLayout(false);
      ResumeLayout(false);
    }

    #endregion
  }
}
