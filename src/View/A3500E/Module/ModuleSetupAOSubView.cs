/*
 * Shows the analog-output channels of one module setup in a grid and lets the user edit them.
 * Apply copies each channel of a StuffModuleSetupAO into a StuffChannelAOWatch wrapper, held in a
 * BindingList that is bound to the grid. The user types into a few numeric columns or picks values
 * from popup menus opened on the clicked cell, and the menus write the choice into the XObject of
 * the selected cells. GetChangesLambda matches wrappers back to source channels by channel ID to
 * build change records. GetConfigFrom writes wrapper values into a setup's channels, and cell
 * style, painting and Low/High read-only state depend on each XObject's converter and on whether
 * the row's measured parameter is PF.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using LanvoNix.View.A3700N;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using StuffChannelAO = LanvoNix.Modbus.A3700N.Module.StuffChannelAO;

namespace LanvoNix.View.A3500E.Module
{

  [ToolboxItem(false)]
  public class ModuleSetupAOSubView : UserControl, IModuleSetupSubView
  {
    /// <summary>
    /// Set by Apply to the setup's module ID, or to 0xFFFF when the setup is not an AO setup;
    /// GetChangesLambda stamps it onto every change it returns.
    /// </summary>
    public ushort ModuleID { get; set; }
    /// <summary>
    /// Grid data source. FillData replaces this list with a new instance and rebinds, so a
    /// reference to the old list taken before Apply no longer reflects the grid.
    /// </summary>
    BindingList<StuffChannelAOWatch> _configsAO = new BindingList<StuffChannelAOWatch>();

    public ModuleType ModuleType
    {
      get { return ModuleType.AO; }
    }


    /// <summary>
    /// Each popup is created in InitializePopups and shown by HandleCellMouseClick, which sets
    /// InnerControl.Source to the selected cells; the popup's Closing handler writes the picked
    /// value back into those cells.
    /// </summary>
    ContextMenu<PopupDitto> _cmDitto;
    ContextMenu<PopupAnalogOutputParam> _cmMeasuredParam;
    ContextMenu<PopupAnalogType> _cmAnalogType;
    ContextMenu<PopupAnalogOutputModuleID> _cmModuleID;
    ContextMenu<PopupAnalogOutputModuleType> _cmModuleType;
    ContextMenu<PopupAnalogOutputDataType> _cmDataType;
    ContextMenu<PopupAnalogOutputPf> _cmPowerFactor;

    Panel pMain;
    UserMenuTitle usTop;
    UserButtonSide ubClose;
    UserGroupPanel usTitle;
    DataGridView dvAO;
    DataGridViewTextBoxColumn colChannel;
    DataGridViewTextBoxColumn colTypeAO;
    DataGridViewTextBoxColumn colLow;
    DataGridViewTextBoxColumn colHigh;
    DataGridViewTextBoxColumn colMeasuredParameter;
    DataGridViewTextBoxColumn colModuleID;
    DataGridViewTextBoxColumn colModuleType;
    DataGridViewTextBoxColumn colDataOffset;
    DataGridViewTextBoxColumn colDataType;

    IContainer components = null;

    /// <summary>
    /// InitializeComponent must run first, because InitializeBindings and InitializePopups set
    /// properties on the grid and columns it creates.
    /// </summary>
    public ModuleSetupAOSubView()
    {
      InitializeComponent();

      InitializeBindings();
      InitializePopups();

      this.SetStyleRoundedBorder(
        _ConstantsModule.Boarder,
        false, false, false, false,
        cornerRadius: 0,
        style: DashStyle.Solid);
    }

    bool IModuleSetupSubView.Visible
    {
      get { return Visible; }
      set { Visible = value; }
    }

    /// <summary>
    /// Loads a setup into the view. A non-AO setup sets ModuleID to 0xFFFF and empties the grid; an
    /// AO setup is copied into fresh wrappers by FillData.
    /// </summary>
    public void Apply(StuffModuleSetup src, DaldadexType alias)
    {
      var config = src as StuffModuleSetupAO;
      ModuleID = config == null ? (ushort) 0xFFFF : config.ModuleID;

      var title = _ConstantsModule.GetTitle(src, alias);
      // A blank title leaves the previous header text in place.
      if (!string.IsNullOrWhiteSpace(title)) usTop.Text = title;

      if (config == null)
      {
        _configsAO.Clear();
        dvAO.Rows.Clear();

        return;
      }

      FillData(config);
    }

    public void ShowCloseButton(bool isVisible)
    {
      ubClose.Visible = isVisible;
    }

    /// <summary>
    /// Builds change records by pairing each source channel with the first wrapper whose
    /// ChannelID.Parameter equals the channel's ChannelID. Channels with no matching wrapper
    /// produce no changes, and a non-AO setup yields an empty list. For example, with wrappers for
    /// channels 1 and 2 and a setup holding channels 1, 2 and 3, only channels 1 and 2 are diffed.
    /// </summary>
    public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider, WatchableDiffType diff)
    {
      var result = new List<XChangesCore>();
      var config = data as StuffModuleSetupAO;
      if (config == null) return result;

      var vList = _configsAO.ToList();
      var task = config.Channels
        .Select(f => new
        {
          Config = f,
          View = vList.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter))
        })
        .Where(f => f.View != null)
        .Select(f => new
        {
          Item = f.View,
          Changes = f.View.GetChangesFrom(new [] {f.Config}, provider, diff).ToList()
        })
        .ToList();

      // Every change is stamped with this view's ModuleID, the value Apply set.
      foreach (var item in task)
      {
        foreach (var change in item.Changes)
          change.ModuleID = ModuleID;
      }

      return task.SelectMany(f => f.Changes).ToList();
    }

    /// <summary>
    /// Writes the wrappers' values into the matching channels of orig, modifying it in place, and
    /// returns that same object. Returns null when orig is not an AO setup.
    /// </summary>
    public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff)
    {
      var stuff = orig as StuffModuleSetupAO;
      if (stuff == null)
        return null;

      // Wrappers are processed in parallel. Each one looks up its channel by comparing ChannelID
      // with its own ChannelID.Parameter cast to int.
      _configsAO.AsParallel().ForAll(item =>
      {
        int id = (int)item.ChannelID.Parameter;
        StuffChannelAO channel = stuff.Channels.Find(f=>f.ChannelID== id);
        item.WriteChangesTo(channel, diff);
      });
      
      return stuff;
    }

    #region Initializing



    /// <summary>
    /// Binds columns to wrapper properties by name, then sets editability. All columns start
    /// read-only. The channel column keeps the grid's default style, which HandleCellMouseClick
    /// treats as having no popup. The other columns get the editable style, but only High, Low and
    /// DataOffset become open for typing; the rest are changed only through popups.
    /// </summary>
    void InitializeBindings()
    {
      dvAO.InitializeSpreadForSetup();

      dvAO.AddEventCellFormatting_XObject();
      dvAO.AddEventCellParsing_XObject();

      dvAO.AutoGenerateColumns = false;
      dvAO.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
      dvAO.DataSource = _configsAO;

      colChannel.DataPropertyName = "ChannelID";
      colTypeAO.DataPropertyName = "Type";
      colHigh.DataPropertyName = "HighValue";
      colLow.DataPropertyName = "LowValue";
      colMeasuredParameter.DataPropertyName = "MeasuredParam";
      colModuleID.DataPropertyName = "ModuleID";
      colModuleType.DataPropertyName = "ModuleType";
      colDataOffset.DataPropertyName = "DataOffset";
      colDataType.DataPropertyName = "DataType";

      var fontCompact = new Font(dvAO.Font.FontFamily, 8f);
      var notEditables = new[] { colChannel };
      var editables = new[] { colHigh, colLow, colDataOffset };

      foreach (DataGridViewColumn cx in dvAO.Columns)
      {
        // Reset to read-only first, so only the columns listed in editables end up writable.
        cx.ReadOnly = true;
        if (notEditables.Contains(cx))
        {
          cx.DefaultCellStyle.Font = fontCompact;
          continue;
        }

        // Editable styling marks the cell as popup-capable even though the column stays read-only
        // for typing.
        cx.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
        if (!editables.Contains(cx))
          continue;

        //! if editable
        cx.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        cx.DefaultCellStyle.Font = fontCompact;
        cx.ReadOnly = false;
      }

    }


    /// <summary>
    /// Creates the popup menus and wires their Closing events. Most popups go through
    /// HandlePopupCloseWithRow. The measured-parameter popup has its own handler so that the
    /// PF-dependent state of Low and High is refreshed.
    /// </summary>
    void InitializePopups()
    {
      _cmMeasuredParam = new ContextMenu<PopupAnalogOutputParam>();
      _cmAnalogType = new ContextMenu<PopupAnalogType>();
      _cmModuleID = new ContextMenu<PopupAnalogOutputModuleID>();
      _cmModuleType = new ContextMenu<PopupAnalogOutputModuleType>();
      _cmDataType = new ContextMenu<PopupAnalogOutputDataType>();
      _cmPowerFactor = new ContextMenu<PopupAnalogOutputPf>();

      _cmMeasuredParam.Closing += CmMeasuredParam_Closing;
      _cmAnalogType.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmAnalogType.InnerControl, ee);
      _cmModuleID.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmModuleID.InnerControl, ee);
      _cmModuleType.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmModuleType.InnerControl, ee);
      _cmDataType.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmDataType.InnerControl, ee);
      _cmPowerFactor.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmPowerFactor.InnerControl, ee);

      // The ditto popup copies one displayed value into all selected writable cells.
      _cmDitto = new ContextMenu<PopupDitto>();
      _cmDitto.Closing += (ss, ee) =>
      {
        // Only a click on a menu item applies the value; closing the menu any other way leaves the
        // cells unchanged.
        if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
          return;

        var cells = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
        if (cells == null)
          return;

        foreach (var cell in cells)
        {
          // Read-only cells are skipped, so ditto affects only typable cells; Low and High in PF
          // rows are read-only and are skipped.
          if (cell.ReadOnly)
            continue;

          var xo = cell.Value as XObject;
          if (xo == null)
            continue;

          if (xo.Converter != null)
          {
            // The popup's value is parsed with the cell's own converter and kept only when its
            // runtime type matches the current parameter's type. For example, a parsed float
            // replaces a float parameter, while a null result or a different type leaves the
            // parameter unchanged.
            var src = xo.Converter.ParseHandler(_cmDitto.InnerControl.Value);
            if (src != null && src.GetType() == xo.Parameter.GetType())
              xo.Parameter = src;
          }

          // Assigning the XObject back to the cell lets the grid take the value again, even when
          // the parameter was left unchanged.
          cell.Value = xo;
        }

        //! update row style
        var list = cells.Select(f=>f.OwningRow).Distinct().ToList();
        foreach (var item in list)
        {
          item.DataGridView.InvalidateRow(item.Index);
        }
      };
    }


    #endregion

    /// <summary>
    /// Rebuilds the wrapper list from the setup's channels in ascending ChannelID order, then tags
    /// every XObject of a channel with an alias built from its ID. For example, channel 3 gives "AO
    /// Channel 3" on all eight of its values.
    /// </summary>
    void FillData(StuffModuleSetupAO data)
    {
      var task = data.Channels
        .OrderBy(f => f.ChannelID)
        .Select(f =>
        {
          var p = new StuffChannelAOWatch();
          p.ApplyChanges(f);
          return p;
        })
        .ToList();

      _configsAO = new BindingList<StuffChannelAOWatch>(task);

      //! for each channel id as well
      _configsAO.ToList().ForEach(f =>
      {
        string alias = string.Format("AO Channel {0}", f.ChannelID.Parameter);
        f.MeasuredParam.Alias = alias;
        f.Type.Alias = alias;
        f.LowValue.Alias = alias;
        f.HighValue.Alias = alias;
        f.ModuleID.Alias = alias;
        f.ModuleType.Alias = alias;
        f.DataOffset.Alias = alias;
        f.DataType.Alias = alias;
      });

      // Rebinding is needed because _configsAO is a new instance. Binding adds the rows, and
      // DvAO_RowsAdded then applies the PF read-only state to each one.
      dvAO.DataSource = _configsAO;
      dvAO.ClearSelection();
    }

    /// <summary>
    /// Shared by right-click (isDoubleClick false) and left double-click (true). It adjusts the
    /// selection, then may show the ditto popup for typable cells, then opens the popup that
    /// matches the clicked column's data property.
    /// </summary>
    void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
    {
      var cell = dv[e.ColumnIndex, e.RowIndex];
      // A cell being edited keeps its editor; no popup is shown.
      if (cell.IsInEditMode) return;

      // Cells that still carry the grid's default style, such as the channel column, get no popup.
      if (Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
        return; //! ignore no-style

      var xo = cell.Value as XObject;
      if (xo == null)
        return;

      var col = dv.Columns[e.ColumnIndex];

      //! editable cell on double click is left to the editor
      if (!cell.ReadOnly & isDoubleClick) return;

      // e.X and e.Y are relative to the cell, so subtracting them from the screen mouse position
      // gives the cell's top-left corner on screen; popups open at that rectangle.
      var rt = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y,
        dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

      string dp = col.DataPropertyName;

      // Clicking outside the selection selects just that cell. Clicking inside it keeps only the
      // cells in the same column whose converter is equivalent. For example, if Low of channels
      // 1–3 and High of channel 1 are selected and the user right-clicks Low of channel 2, only
      // the Low cells with matching converters stay selected.
      if (!dv.SelectedCells.Contains(cell))
      {
        dv.ClearSelection();
        dv.CurrentCell = cell;
        cell.Selected = true;
      }
      else
      {
        // Selection contains the selected cell
        // id it doesn't support the same value or converter mark it unselected
        var list = dv.SelectedCells;
        dv.ClearSelection();
        foreach (DataGridViewCell cl in list)
        {
          bool isSameColInd = cl.ColumnIndex == cell.ColumnIndex;
          bool isSameConverter = IsEquivalent(xo, cl.Value as XObject);
          cl.Selected = isSameColInd & isSameConverter;
        }
      }

      //! not use for any selected item
      if (Equals(xo.Converter, StuffChannelAOWatch.ConvNotUsed)) return;

      var selected = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
      // A typable cell gets the ditto popup, unless it uses a fixed provider. No return follows,
      // so the column checks below still run.
      if (!dv.Columns[e.ColumnIndex].ReadOnly && !cell.ReadOnly)
      {
        if (isDoubleClick) return; //! user like to edit
        if (StuffChannelAOWatch.IsFixedProvider(xo.Converter)) return;

        _cmDitto.InnerControl.Source = selected;
        _cmDitto.InnerControl.Value = cell.FormattedValue;
        _cmDitto.InnerControl.ValueTitle = col.HeaderText;
        _cmDitto.Show(rt);
      }


      // The measured-parameter popup opens only when the cell's parameter really is an
      // AnalogOutputParam.
      if (dp == @"MeasuredParam")
      {
        var br = xo.Parameter; AnalogOutputParam val;
        if (!(br is AnalogOutputParam)) return; val = (AnalogOutputParam)br;

        _cmMeasuredParam.InnerControl.Source = selected;
        _cmMeasuredParam.InnerControl.Value = val;
        _cmMeasuredParam.Show(rt);

        return;
      }

      // A High value opens the power-factor popup only when its converter is ProviderSinglePfForAO
      // and the same row's measured parameter is PF. The current parameter is cast to float as the
      // popup's value.
      if (dp == @"HighValue")
      {
        if (!(xo.Converter is ProviderSinglePfForAO)) return;

        var raw = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
        if (raw == null) return;

        var br = raw.Parameter; AnalogOutputParam val;
        if (!(br is AnalogOutputParam)) return; val = (AnalogOutputParam)br;
        if (val != AnalogOutputParam.PF) return;

        _cmPowerFactor.InnerControl.Source = selected;
        _cmPowerFactor.InnerControl.Value = (float)xo.Parameter;
        _cmPowerFactor.Show(rt);

        return;
      }

      // Same power-factor rule as for High, applied to the Low value.
      if (dp == @"LowValue")
      {

        if (!(xo.Converter is ProviderSinglePfForAO)) return;

        var raw = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
        if (raw == null) return;

        var br = raw.Parameter; AnalogOutputParam val;
        if (!(br is AnalogOutputParam)) return; val = (AnalogOutputParam)br;
        if (val != AnalogOutputParam.PF) return;

        _cmPowerFactor.InnerControl.Source = selected;
        _cmPowerFactor.InnerControl.Value = (float)xo.Parameter;
        _cmPowerFactor.Show(rt);

        return;
      }

      // The remaining columns open their enum popup when the parameter has the expected type.
      // DataOffset has no popup here and falls through.
      if (dp == @"Type")
      {
        var br = xo.Parameter; AnalogType val;
        if (!(br is AnalogType)) return; val = (AnalogType)br;

        _cmAnalogType.InnerControl.Source = selected;
        _cmAnalogType.InnerControl.Value = val;
        _cmAnalogType.Show(rt);

        return;
      }


      if (dp == @"ModuleID")
      {
        var br = xo.Parameter; AnalogOutputModuleID val;
        if (!(br is AnalogOutputModuleID)) return; val = (AnalogOutputModuleID)br;

        _cmModuleID.InnerControl.Source = selected;
        _cmModuleID.InnerControl.Value = val;
        _cmModuleID.Show(rt);

        return;
      }

      if (dp == @"ModuleType")
      {
        var br = xo.Parameter; AnalogOutputModuleType val;
        if (!(br is AnalogOutputModuleType)) return; val = (AnalogOutputModuleType)br;

        _cmModuleType.InnerControl.Source = selected;
        _cmModuleType.InnerControl.Value = val;
        _cmModuleType.Show(rt);

        return;
      }

      if (dp == @"DataType")
      {
        var br = xo.Parameter; AnalogOutputDataType val;
        if (!(br is AnalogOutputDataType)) return; val = (AnalogOutputDataType)br;

        _cmDataType.InnerControl.Source = selected;
        _cmDataType.InnerControl.Value = val;
        _cmDataType.Show(rt);
      }

    }

    /// <summary>
    /// Shared Closing handler for the enum popups. On an item click it assigns inner.Value to the
    /// XObject of every cell in Source, with no type check, and then invalidates the affected rows
    /// so they repaint.
    /// </summary>
    void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
    {
      if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
        return;

      var rows = inner.Source as List<DataGridViewCell>;
      if (rows == null)
        return;

      foreach (var row in rows)
      {
        var xo = row.Value as XObject;
        if (xo != null) xo.Parameter = inner.Value;
      }
      
      //! style
      var list = rows.Select(f => f.OwningRow).Distinct().ToList();
      foreach (var item in list)
        UpdateRowStyle(item.DataGridView, item.Index);
    }

    /// <summary>
    /// Decides whether two cells can share one popup. When neither converter is among the shared
    /// providers from GetProviders, the converters match by runtime type, and two null converters
    /// count as equal. Otherwise they must be the same converter by Equals. For example, two
    /// separate instances of an unlisted provider class are equivalent, but a listed provider
    /// matches only itself.
    /// </summary>
    bool IsEquivalent(XObject xoSrc, XObject xoDst)
    {
      if (xoSrc == null || xoDst == null) return false;
      var categories = StuffChannelAOWatch.GetProviders();

      if (categories.All(f => !Equals(f, xoSrc.Converter)))
      if (categories.All(f => !Equals(f, xoDst.Converter)))
        return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());

      return Equals(xoSrc.Converter, xoDst.Converter);
    }


    #region Grid U/I

    /// <summary>
    /// Repaints one row; a null or disposed grid is ignored.
    /// </summary>
    void UpdateRowStyle(DataGridView dv, int rowIndex)
    {
      if (dv == null || dv.IsDisposed)
        return;

      dv.InvalidateRow(rowIndex);
    }

    /// <summary>
    /// PF rows make Low and High read-only and centered, because those values are chosen from the
    /// power-factor popup. Other rows make them typable and right-aligned. Any exception, such as
    /// an out-of-range row index, is swallowed and the row is left as is.
    /// </summary>
    void UpdateRowStyleForPF(DataGridView dv, int rowIndex)
    {
      if (dv == null || dv.IsDisposed)
        return;

      try
      {
        var row = dv.Rows[rowIndex];
        var stuff = row.DataBoundItem as StuffChannelAOWatch;
        if (stuff == null) return; //! no data?

        var br = stuff.MeasuredParam?.Parameter; AnalogOutputParam mparam;
        if (!(br is AnalogOutputParam)) return; mparam = (AnalogOutputParam)br;

        var cxs = new DataGridViewCell[]
        {
          row.Cells[colLow.Index],
          row.Cells[colHigh.Index]
        };

        foreach (var cx in cxs)
        {
          cx.ReadOnly = mparam == AnalogOutputParam.PF;
          cx.Style.Alignment = mparam == AnalogOutputParam.PF ?
            DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleRight;
        }

        //! to update styles
        dv.InvalidateRow(rowIndex);
      }
      catch { }
    }

    #endregion

    #region Event cycle

    void UbClose_Click(object sender, EventArgs e)
    {
      Visible = false;
    }

    /// <summary>
    /// Shows a range tooltip when exactly one cell is selected and its converter provides a range
    /// and is not fixed. The restart flag starts true, so every early return hides the tooltip in
    /// the finally block.
    /// </summary>
    void DvAO_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
      var dv = sender as DataGridView;
      if (dv == null) return;

      bool restart = true;
      try
      {
        if (e.RowIndex < 0 || e.ColumnIndex < 0)
          return;

        if (dv.SelectedCells.Count != 1)
          return;

        var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
        if (xo == null) return;

        if (StuffChannelAOWatch.IsFixedProvider(xo.Converter))
          return;

        var ext = xo.Converter as IParseProviderRange;
        if (ext == null)
          return;

        restart = false;

        // The display rectangle is relative to the grid; offsetting it by the grid's position
        // makes it relative to usTitle, which contains the grid and is passed as the tooltip
        // owner.
        var rt = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
        rt.Offset(dv.Left, dv.Top);
        BizBinding.ShowToolTipWithRangeManual(usTitle, rt, ext);
      }
      finally
      {
        if (restart) BizBinding.HideToolTip();
      }
    }

    /// <summary>
    /// Typing is cancelled for cells whose converter is the not-used instance, compared by
    /// reference.
    /// </summary>
    void DvAO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
      if (e.RowIndex < 0) return;

      var dv = sender as DataGridView;
      if (dv == null) return;

      var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
      if (xo != null)
      if (xo.Converter == StuffChannelAOWatch.ConvNotUsed)
        e.Cancel = true;
    }

    void DvAO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      UpdateRowStyle(sender as DataGridView, e.RowIndex);
    }

    /// <summary>
    /// Picks each cell's style from its converter. A null converter gets the default style, a fixed
    /// provider the disabled style, and anything else the editable style. Editable cells are tinted
    /// with the XObject's BackColor, and their selection color is blended with it at 50.
    /// </summary>
    void DvAO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      var xo = e.Value as XObject;
      if (xo == null) return;

      if (xo.Converter == null)
      {
        e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
        return;
      }

      if (StuffChannelAOWatch.IsFixedProvider(xo.Converter))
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

    void DvAO_CellLeave(object sender, DataGridViewCellEventArgs e)
    {
      BizBinding.HideToolTip();
    }

    /// <summary>
    /// Only right-clicks on data cells open popups; header cells have negative indices and are
    /// ignored.
    /// </summary>
    void DvAO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      if (e.ColumnIndex < 0 || e.RowIndex < 0)
        return;

      if (e.Button != MouseButtons.Right)
        return;

      var dv = sender as DataGridView;
      if (dv == null) return;

      HandleCellMouseClick(dv, e, false);
    }

    /// <summary>
    /// Only left double-clicks on data cells are passed on; HandleCellMouseClick leaves typable
    /// cells to the editor.
    /// </summary>
    void DvAO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      if (e.ColumnIndex < 0 || e.RowIndex < 0)
        return;

      if (e.Button != MouseButtons.Left)
        return;

      var dv = sender as DataGridView;
      if (dv == null) return;

      HandleCellMouseClick(dv, e, true);
    }

    /// <summary>
    /// Paints the cell normally, then draws a combo marker on cells that open a choice popup: those
    /// with an enum converter, and Low or High in rows whose measured parameter is PF.
    /// </summary>
    void DvAO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
      var dv = sender as DataGridView;
      if (dv == null || e.ColumnIndex < 0)
        return;

      e.Paint(e.ClipBounds, e.PaintParts);
      // Handled stops the grid from painting over the marker after the default paint.
      e.Handled = true;

      if (e.RowIndex < 0) //! column header state
        return;
      
      var cell = dv[e.ColumnIndex, e.RowIndex];
      var xo = cell.Value as XObject;
      if (xo == null) return;

      if (xo.Converter is IParseEnum)
        ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

      var dp = dv.Columns[e.ColumnIndex].DataPropertyName;
      if (dp == @"LowValue" || dp == @"HighValue")
      {
        var xoCell = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
        if (xoCell == null) return;

        var br = xoCell.Parameter; AnalogOutputParam val;
        if (!(br is AnalogOutputParam)) return; val = (AnalogOutputParam)br;

        if (val == AnalogOutputParam.PF)
          ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
      }
    }

    /// <summary>
    /// Applies the PF rule to each new row. For example, RowIndex 0 with RowCount 4 updates rows 0
    /// through 3.
    /// </summary>
    void DvAO_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
    {
      var dv = sender as DataGridView;
      if (dv == null) return;

      var range = Enumerable.Range(e.RowIndex, e.RowCount);
      foreach (int index in range)
        UpdateRowStyleForPF(dv, index);
    }

    /// <summary>
    /// Writes the chosen measured parameter into the selected cells like HandlePopupCloseWithRow.
    /// It then re-runs the PF rule on each affected row, because switching to or from PF changes
    /// whether Low and High are typed or chosen.
    /// </summary>
    void CmMeasuredParam_Closing(object sender, ToolStripDropDownClosingEventArgs ee)
    {
      var inner = _cmMeasuredParam.InnerControl;
      if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
        return;

      var rows = inner.Source as List<DataGridViewCell>;
      if (rows == null)
        return;

      foreach (var row in rows)
      {
        var xo = row.Value as XObject;
        if (xo != null) xo.Parameter = inner.Value;
      }

      //! style
      var list = rows.Select(f => f.OwningRow).Distinct().ToList();
      foreach (var item in list)
        UpdateRowStyleForPF(item.DataGridView, item.Index);
    }

    #endregion

    #region Designer

    /// <summary>
    /// Disposes the designer container when disposing; the popup menus are not disposed here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout. ModuleID, ModuleType, DataOffset and DataType are hidden columns but stay
    /// bound. All columns start read-only here, and InitializeBindings later reopens High, Low and
    /// DataOffset.
    /// </summary>
    void InitializeComponent()
    {
      var headerStyle = new DataGridViewCellStyle();
      pMain = new Panel();
      usTitle = new UserGroupPanel();
      dvAO = new DataGridView();
      colChannel = new DataGridViewTextBoxColumn();
      colTypeAO = new DataGridViewTextBoxColumn();
      colLow = new DataGridViewTextBoxColumn();
      colHigh = new DataGridViewTextBoxColumn();
      colMeasuredParameter = new DataGridViewTextBoxColumn();
      colModuleID = new DataGridViewTextBoxColumn();
      colModuleType = new DataGridViewTextBoxColumn();
      colDataOffset = new DataGridViewTextBoxColumn();
      colDataType = new DataGridViewTextBoxColumn();
      ubClose = new UserButtonSide();
      usTop = new UserMenuTitle();
      pMain.SuspendLayout();
      usTitle.SuspendLayout();
      ((ISupportInitialize)dvAO).BeginInit();
      SuspendLayout();

      // pMain
      pMain.BackColor = Color.White;
      pMain.Controls.Add(usTitle);
      pMain.Controls.Add(ubClose);
      pMain.Controls.Add(usTop);
      pMain.Dock = DockStyle.Fill;
      pMain.ForeColor = Color.FromArgb(34, 41, 59);
      pMain.Location = new Point(1, 1);
      pMain.Name = "pMain";
      pMain.Padding = new Padding(5);
      pMain.Size = new Size(862, 255);
      pMain.TabIndex = 0;

      // usTitle
      usTitle.Alignment = StringAlignment.Near;
      usTitle.Controls.Add(dvAO);
      usTitle.Font = new Font("Segoe UI", 8f);
      usTitle.FontTitle = new Font("Segoe UI", 9f, FontStyle.Bold);
      usTitle.LineAlignment = StringAlignment.Near;
      usTitle.Location = new Point(10, 30);
      usTitle.Margin = new Padding(2, 3, 2, 8);
      usTitle.Name = "usTitle";
      usTitle.Padding = new Padding(9, 7, 5, 0);
      usTitle.Size = new Size(409, 215);
      usTitle.TabIndex = 2;
      usTitle.Title = "AO Channel Setup";

      // dvAO
      dvAO.AllowUserToAddRows = false;
      dvAO.AllowUserToDeleteRows = false;
      dvAO.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      dvAO.BackgroundColor = Color.FromArgb(235, 240, 247);
      dvAO.BorderStyle = BorderStyle.None;
      dvAO.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
      headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      headerStyle.BackColor = Color.FromArgb(214, 223, 236);
      headerStyle.Font = new Font("Segoe UI", 8f);
      headerStyle.ForeColor = SystemColors.WindowText;
      headerStyle.SelectionBackColor = Color.FromArgb(214, 223, 236);
      headerStyle.SelectionForeColor = SystemColors.WindowText;
      headerStyle.WrapMode = DataGridViewTriState.True;
      dvAO.ColumnHeadersDefaultCellStyle = headerStyle;
      dvAO.ColumnHeadersHeight = 35;
      dvAO.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      dvAO.Columns.AddRange(new DataGridViewColumn[]
      {
        colChannel, colTypeAO, colLow, colHigh, colMeasuredParameter,
        colModuleID, colModuleType, colDataOffset, colDataType
      });
      dvAO.EnableHeadersVisualStyles = false;
      dvAO.GridColor = Color.FromArgb(235, 240, 247);
      dvAO.Location = new Point(9, 33);
      dvAO.Name = "dvAO";
      dvAO.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
      dvAO.RowHeadersVisible = false;
      dvAO.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      dvAO.RowTemplate.Resizable = DataGridViewTriState.False;
      dvAO.SelectionMode = DataGridViewSelectionMode.CellSelect;
      dvAO.Size = new Size(391, 173);
      dvAO.TabIndex = 0;
      dvAO.TabStop = false;
      dvAO.CellBeginEdit += DvAO_CellBeginEdit;
      dvAO.CellEndEdit += DvAO_CellEndEdit;
      dvAO.CellEnter += DvAO_CellEnter;
      dvAO.CellFormatting += DvAO_CellFormatting;
      dvAO.CellLeave += DvAO_CellLeave;
      dvAO.CellMouseClick += DvAO_CellMouseClick;
      dvAO.CellMouseDoubleClick += DvAO_CellMouseDoubleClick;
      dvAO.CellPainting += DvAO_CellPainting;
      dvAO.RowsAdded += DvAO_RowsAdded;

      // colChannel
      colChannel.HeaderText = "Channel ID";
      colChannel.Name = "colChannel";
      colChannel.ReadOnly = true;
      colChannel.Resizable = DataGridViewTriState.False;
      colChannel.SortMode = DataGridViewColumnSortMode.NotSortable;
      colChannel.Width = 60;

      // colTypeAO
      colTypeAO.HeaderText = "Type [mA]";
      colTypeAO.Name = "colTypeAO";
      colTypeAO.ReadOnly = true;
      colTypeAO.Resizable = DataGridViewTriState.False;
      colTypeAO.SortMode = DataGridViewColumnSortMode.NotSortable;
      colTypeAO.Width = 80;

      // colLow
      colLow.HeaderText = "Low Value";
      colLow.Name = "colLow";
      colLow.ReadOnly = true;
      colLow.Resizable = DataGridViewTriState.False;
      colLow.SortMode = DataGridViewColumnSortMode.NotSortable;
      colLow.Width = 80;

      // colHigh
      colHigh.HeaderText = "High Value";
      colHigh.Name = "colHigh";
      colHigh.ReadOnly = true;
      colHigh.Resizable = DataGridViewTriState.False;
      colHigh.SortMode = DataGridViewColumnSortMode.NotSortable;
      colHigh.Width = 80;

      // colMeasuredParameter
      colMeasuredParameter.HeaderText = "Measured Parameter";
      colMeasuredParameter.Name = "colMeasuredParameter";
      colMeasuredParameter.ReadOnly = true;
      colMeasuredParameter.Resizable = DataGridViewTriState.False;
      colMeasuredParameter.SortMode = DataGridViewColumnSortMode.NotSortable;
      colMeasuredParameter.Width = 90;

      // colModuleID
      colModuleID.HeaderText = "Module ID";
      colModuleID.Name = "colModuleID";
      colModuleID.ReadOnly = true;
      colModuleID.Resizable = DataGridViewTriState.False;
      colModuleID.SortMode = DataGridViewColumnSortMode.NotSortable;
      colModuleID.Visible = false;
      colModuleID.Width = 80;

      // colModuleType
      colModuleType.HeaderText = "Module Type";
      colModuleType.Name = "colModuleType";
      colModuleType.ReadOnly = true;
      colModuleType.Resizable = DataGridViewTriState.False;
      colModuleType.SortMode = DataGridViewColumnSortMode.NotSortable;
      colModuleType.Visible = false;
      colModuleType.Width = 80;

      // colDataOffset
      colDataOffset.HeaderText = "Data Offset";
      colDataOffset.Name = "colDataOffset";
      colDataOffset.ReadOnly = true;
      colDataOffset.Resizable = DataGridViewTriState.False;
      colDataOffset.SortMode = DataGridViewColumnSortMode.NotSortable;
      colDataOffset.Visible = false;
      colDataOffset.Width = 70;

      // colDataType
      colDataType.HeaderText = "Data Type";
      colDataType.Name = "colDataType";
      colDataType.ReadOnly = true;
      colDataType.Resizable = DataGridViewTriState.False;
      colDataType.SortMode = DataGridViewColumnSortMode.NotSortable;
      colDataType.Visible = false;
      colDataType.Width = 80;

      // ubClose
      ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      ubClose.BorderCorner = 0;
      ubClose.BorderWidth = 0;
      ubClose.Font = new Font("Marlett", 9f);
      ubClose.ForeColor = Color.FromArgb(197, 210, 229);
      ubClose.Location = new Point(840, 6);
      ubClose.Name = "ubClose";
      ubClose.Offset = new Point(1, 0);
      ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
      ubClose.Size = new Size(16, 16);
      ubClose.TabIndex = 1;
      ubClose.TabStop = false;
      ubClose.Text = "r";
      ubClose.Click += UbClose_Click;

      // usTop
      usTop.Alignment = StringAlignment.Near;
      usTop.BackColor = Color.White;
      usTop.BorderColor = Color.White;
      usTop.BorderColorAlternative = Color.White;
      usTop.Dock = DockStyle.Top;
      usTop.Font = new Font("Segoe UI", 10f, FontStyle.Bold);
      usTop.ForeColor = Color.FromArgb(2, 101, 180);
      usTop.Location = new Point(5, 5);
      usTop.Margin = new Padding(0, 0, 0, 3);
      usTop.Name = "usTop";
      usTop.Offset = new Point(13, 0);
      usTop.Size = new Size(852, 17);
      usTop.TabIndex = 0;
      usTop.Text = "[00] Daldadex 3700-AO";

      // ModuleSetupAOSubView
      AutoScaleMode = AutoScaleMode.None;
      BackColor = Color.White;
      Controls.Add(pMain);
      Font = new Font("Segoe UI", 9f);
      Margin = new Padding(0, 0, 0, 10);
      Name = "ModuleSetupAOSubView";
      Padding = new Padding(1);
      Size = new Size(864, 257);
      pMain.ResumeLayout(false);
      usTitle.ResumeLayout(false);
      ((ISupportInitialize)dvAO).EndInit();
      ResumeLayout(false);
    }

    #endregion
  }
}
