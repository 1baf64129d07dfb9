/*
 * Shows and edits the digital output (DO) and digital input (DI) channel settings of one module in
 * two grids. Apply wraps each channel of a StuffModuleSetupDIO in a watch row, binds the rows to
 * dvDO and dvDI through BindingLists, and clears both grids when the setup is of another kind.
 * GetChangesLambda and GetConfigFrom later match these rows back to the setup's channels by
 * channel ID, either to collect change records stamped with ModuleID or to write the edits into
 * the setup. Right-clicks open either a ditto popup for typed columns or an enum picker for the
 * selected cells of one column, and the popups' Closing handlers write the chosen value into each
 * cell's XObject and repaint the affected rows. Formatting and painting handlers style each cell
 * by the kind of converter its XObject has.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Presentation;
using LanvoNix.View;
using LanvoNix.View.A3700N;
using LanvoNix.View.A3500E.Popups;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.View.Common;

namespace LanvoNix.View.A3500E.Module
{
    /// <summary>
    /// Implements IModuleSetupSubView for DIO modules only; ModuleType is fixed, and rows are keyed
    /// by the ChannelID parameter of each watch object.
    /// </summary>
    [ToolboxItem(false)]
    public class ModuleSetupDIOSubView : UserControl, IModuleSetupSubView
    {

        #region Binding List

        /// <summary>
        /// DO watch rows shown in dvDO; FillDataDO replaces this list on each Apply and points the
        /// grid's DataSource at the new instance.
        /// </summary>
        private BindingList<StuffChannelDOWatch> _configsDO;

        /// <summary>
        /// DI watch rows shown in dvDI, replaced and rebound by FillDataDI in the same way as the
        /// DO list.
        /// </summary>
        private BindingList<StuffChannelDIWatch> _configsDI;
        #endregion

        #region Holder Context Menu

        /// <summary>
        /// Shared by both grids: copies one typed value into every selected, non-read-only cell of
        /// a typed-edit column.
        /// </summary>
        private ContextMenu<PopupDitto> _cmDitto;

        /// <summary>
        /// Picker for the DO Type column; its Closing handler stores a TypeDO3500E into the
        /// selected cells.
        /// </summary>
        private ContextMenu<PopupTypeDO3500E> _cmTypeDO;

        /// <summary>
        /// Picker for the DO HoldMode column; its Closing handler stores a HoldModeDO value.
        /// </summary>
        private ContextMenu<PopupHoldModeDO3500E> _cmHoldModeDO;

        /// <summary>
        /// Opened only from the DO InterruptEnable column; its title comes from a DisplayName
        /// attribute when one is present.
        /// </summary>
        private ContextMenu<PopupEnableState> _cmInterrupt;
        /// <summary>
        /// Picker for the DO EnergyParameter column.
        /// </summary>
        private ContextMenu<PopupEnergyParameter> _cmEnergyParam;

        /// <summary>
        /// Polarity picker used by both the DO and the DI grids, so its cell list always comes from
        /// whichever grid was clicked last.
        /// </summary>
        private ContextMenu<PopupPolarity> _cmPolarity;
        #endregion

        #region Initialize

        /// <summary>
        /// Set by Apply to the module's ID, or to ushort.MaxValue when the source is not a DIO
        /// setup; GetChangesLambda copies it onto every change record.
        /// </summary>
        public ushort ModuleID { get; set; }

        public ModuleType ModuleType { get { return ModuleType.DIO; } }

        /// <summary>
        /// The order matters: the lists must exist before the bindings use them as DataSource, the
        /// designer must have created the grids and columns before the bindings configure them, and
        /// the popups must exist before any click.
        /// </summary>
        public ModuleSetupDIOSubView()
        {
            // Placeholder lists so the grids have a DataSource before the first Apply; FillDataDO
            // and FillDataDI replace them.
            _configsDO = new BindingList<StuffChannelDOWatch>();
            _configsDI = new BindingList<StuffChannelDIWatch>();
            InitializeComponent();
            InitializeBindingsDO();
            InitializeBindingsDI();
            InitializePopups();
            this.SetStyleRoundedBorder(_ConstantsModule.Boarder);
        }
        #endregion

        /// <summary>
        /// Loads a module setup into the view; any source that is not a StuffModuleSetupDIO,
        /// including null, empties both lists and grids.
        /// </summary>
        public void Apply(StuffModuleSetup src, DaldadexType alias)
        {
            StuffModuleSetupDIO dio = src as StuffModuleSetupDIO;
            // ushort.MaxValue marks that no DIO module is shown, and change records built
            // afterwards would carry it.
            ModuleID = dio == null ? ushort.MaxValue : dio.ModuleID;
            // A blank title leaves the previous header text in place, which is the designer's
            // placeholder text on the first call.
            string strTitle = _ConstantsModule.GetTitle(src, alias);
            if (!string.IsNullOrWhiteSpace(strTitle))
                usTop.Text = strTitle;

            if (dio == null)
            {
                _configsDO.Clear();
                _configsDI.Clear();
                dvDO.Rows.Clear();
                dvDI.Rows.Clear();
            }
            else
            {
                // Each fill rebuilds its list sorted by channel ID and rebinds the grid, so
                // earlier unsaved edits in the rows are dropped.
                FillDataDO(dio.Channels_DO);
                FillDataDI(dio.Channels_DI);
            }
        }

        #region Common Methods

        public void ShowCloseButton(bool isVisible)
        {
            this.ubClose.Visible = isVisible;
        }
        /// <summary>
        /// Builds change records by pairing each channel of the given setup with the watch row
        /// whose ChannelID parameter equals that channel's ID and asking the row to diff against
        /// it. Channels without a matching row are skipped. DO changes come before DI changes, and
        /// a non-DIO setup yields an empty list, never null.
        /// </summary>
        public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider, WatchableDiffType diff)
        {
            List<XChangesCore> Result = new List<XChangesCore>();

            StuffModuleSetupDIO stuff = data as StuffModuleSetupDIO;
            if (stuff == null) return Result;

            // A snapshot of the bound rows, so the lookup below does not walk the BindingList
            // itself.
            List<StuffChannelDOWatch> vListDO = _configsDO.ToList();
            // Example: if the setup holds DO channels 0 to 3 but only rows 0 and 1 are bound,
            // channels 2 and 3 drop out at the Where and add no changes.
            var vResultxDO = (from f in stuff.Channels_DO
                         select new
                         {
                             Config = f,
                             View = vListDO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)),
                         })
                         .Where(f => f.View != null)
                         .Select(f => new
                         {
                             Changes = f.View.GetChangesFrom(new StuffChannelDO[] { f.Config }, provider, diff).ToList(),
                         })
                         .ToList();

            // Same pairing for the DI channels, using the DI rows and StuffChannelDI.
            List<StuffChannelDIWatch> vListDI = _configsDI.ToList();
            var vResultxDI = (from f in stuff.Channels_DI
                         select new
                         {
                             Config = f,
                             View = vListDI.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)),
                         })
                         .Where(f => f.View != null)
                         .Select(f => new
                         {
                             Changes = f.View.GetChangesFrom(new StuffChannelDI[] { f.Config }, provider, diff).ToList(),
                         })
                         .ToList();

            // Both sides are lists that have already been materialised, so enumerating vResultx
            // twice yields the same Change lists; this is why the ModuleID stamp below also shows
            // in the flattened result.
            var vResultx = vResultxDO.Concat(vResultxDI);

            // Each record receives this view's ModuleID, since the watch rows only know
            // channel-level data.
            foreach (var vInner in vResultx)
                foreach (XChangesCore vItem in vInner.Changes)
                    vItem.ModuleID = ModuleID;

            Result = vResultx.SelectMany(f => f.Changes).ToList();
            return Result;
        }

        /// <summary>
        /// Writes the edits from every bound row into the matching channel of orig and returns that
        /// same object, changed in place. It returns null when orig is not a DIO setup.
        /// </summary>
        public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff)
        {
            StuffModuleSetupDIO stuff = orig as StuffModuleSetupDIO;
            if (stuff == null) return null;

            // PLINQ runs WriteChangesTo for different rows concurrently on pool threads; when no
            // channel has the row's ID, Find returns null and that null is passed on.
            _configsDO.AsParallel().ForAll(item => {
                // An unboxing cast: ChannelID.Parameter must hold a boxed int, otherwise an
                // InvalidCastException is thrown inside ForAll and surfaces as an
                // AggregateException.
                int id = (int)item.ChannelID.Parameter;
                var vFirst = stuff.Channels_DO.Find(f => f.ChannelID == id);
                item.WriteChangesTo(vFirst, diff);
            });

            // The same write-back for the DI rows against Channels_DI.
            _configsDI.AsParallel().ForAll(item => {
                int id = (int)item.ChannelID.Parameter;
                var vFirst = stuff.Channels_DI.Find(f => f.ChannelID == id);
                item.WriteChangesTo(vFirst, diff);
            });

            return stuff;
        }

        #endregion

        #region Initialize

        /// <summary>
        /// Binds dvDO to the DO list and maps each designer column to a watch property by name. It
        /// then sets per-column read-only flags and styles, which decide later whether a cell is
        /// typed into or changed through a popup.
        /// </summary>
        private void InitializeBindingsDO()
        {
            _ExtensionsView.InitializeSpreadForSetup(dvDO);
            dvDO.AddEventCellFormatting_XObject();
            dvDO.AddEventCellParsing_XObject();
            // With auto-generation off, only the designer's columns appear, and each shows data
            // only if its DataPropertyName below matches a StuffChannelDOWatch property name
            // exactly.
            dvDO.AutoGenerateColumns = false;
            dvDO.DataSource = _configsDO;

            dvDO.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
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

            // A 9pt font in the grid's family, used for the channel column and the typed-edit
            // columns.
            Font fontChannel = new Font(dvDO.Font.FontFamily, 9f);
            // The channel column keeps the grid's default style, which HandleCellMouseClickDO
            // uses, through the style tag, to ignore clicks on it.
            DataGridViewTextBoxColumn[] restChannel = {
                colChannelDO,
            };
            // Only these columns accept typed input; any other non-channel column stays read-only
            // and can change only through a popup.
            DataGridViewTextBoxColumn[] editable = {
                colPeriod,
                colOnTime,
                colMaxCommand,
                colCountLimit,
                colEnergyScale,
                colHoldTimeDO,
            };
            // Every column is first made read-only. The channel column only gets the font; all
            // other columns get StyleEditable, and the ones in the editable list are also
            // right-aligned and made writable. Example: colTypeDO ends up styled as editable but
            // stays read-only, so a right-click on it opens the Type picker.
            foreach (DataGridViewColumn item in dvDO.Columns)
            {
                item.ReadOnly = true;
                if (restChannel.Contains(item))
                {
                    item.DefaultCellStyle.Font = fontChannel;
                }
                else
                {
                    item.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                    if (editable.Contains(item))
                    {
                        item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        item.DefaultCellStyle.Font = fontChannel;
                        item.ReadOnly = false;
                    }
                }
            }
        }
        /// <summary>
        /// DI version of the binding setup: only MinPulseWidth is typed into, Polarity goes through
        /// its popup, and the channel column stays inert.
        /// </summary>
        private void InitializeBindingsDI()
        {
            _ExtensionsView.InitializeSpreadForSetup(dvDI);
            dvDI.AddEventCellFormatting_XObject();
            dvDI.AddEventCellParsing_XObject();
            dvDI.AutoGenerateColumns = false;
            dvDI.DataSource = _configsDI;

            dvDI.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
            colChannelDI.DataPropertyName = "ChannelID";
            colPolarityDI.DataPropertyName = "Polarity";
            colMinPulseWidth.DataPropertyName = "MinPulseWidth";

            Font fontChannel = new Font(dvDI.Font.FontFamily, 9f);
            DataGridViewTextBoxColumn[] restChannel = {
                colChannelDI,
            };
            DataGridViewTextBoxColumn[] editable = {
                colMinPulseWidth,
            };
            foreach (DataGridViewColumn item in dvDI.Columns)
            {
                item.ReadOnly = true;
                if (restChannel.Contains(item))
                {
                    item.DefaultCellStyle.Font = fontChannel;
                }
                else
                {
                    item.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                    if (editable.Contains(item))
                    {
                        item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        item.DefaultCellStyle.Font = fontChannel;
                        item.ReadOnly = false;
                    }
                }
            }
        }

        /// <summary>
        /// Creates the popups and their Closing handlers. Each enum popup forwards to
        /// HandlePopupCloseWithRow with the enum type it carries, while the ditto popup parses text
        /// through each cell's converter.
        /// </summary>
        private void InitializePopups()
        {
            _cmPolarity = new ContextMenu<PopupPolarity>();
            _cmTypeDO = new ContextMenu<PopupTypeDO3500E>();
            _cmHoldModeDO = new ContextMenu<PopupHoldModeDO3500E>();
            _cmInterrupt = new ContextMenu<PopupEnableState>();
            _cmEnergyParam = new ContextMenu<PopupEnergyParameter>();

            // The type argument is the value type of that popup's menu data; on close it is
            // assigned unchanged as the Parameter of each selected XObject.
            _cmTypeDO.Closing += (ss, ee) => HandlePopupCloseWithRow<TypeDO3500E>(_cmTypeDO.InnerControl, ee);
            _cmHoldModeDO.Closing += (ss, ee) => HandlePopupCloseWithRow<HoldModeDO>(_cmHoldModeDO.InnerControl, ee);
            _cmPolarity.Closing += (ss, ee) => HandlePopupCloseWithRow<Polarity>(_cmPolarity.InnerControl, ee);
            _cmInterrupt.Closing += (ss, ee) => HandlePopupCloseWithRow<EnableState>(_cmInterrupt.InnerControl, ee);
            _cmEnergyParam.Closing += (ss, ee) => HandlePopupCloseWithRow<EnergyParameter>(_cmEnergyParam.InnerControl, ee);

            _cmDitto = new ContextMenu<PopupDitto>();
            _cmDitto.Closing += (ss, ee) =>
                {
                    // Only a click on a menu item applies the value; closing the popup any other
                    // way leaves the cells unchanged.
                    if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
                    // Source is the list of selected cells that the click handler set just before
                    // showing the popup.
                    List<DataGridViewCell> vListCell = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                    if (vListCell == null) return;
                    foreach (DataGridViewCell item in vListCell)
                    {
                        // Read-only cells in the list keep their value, although IsEquivalent
                        // chose them as part of the selection.
                        if (item.ReadOnly) continue;
                        XObject xo = item.Value as XObject;
                        if (xo == null) continue;
                        // The parsed value is stored only if it is non-null and has exactly the
                        // runtime type of the current Parameter. Example: a cell holding a ushort
                        // keeps its old value if ParseHandler returns an int. Cells with no
                        // converter are not parsed at all.
                        if (xo.Converter != null)
                        {
                            object vProcessed = xo.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                            if ((vProcessed != null) && (vProcessed.GetType() == xo.Parameter.GetType()))
                                xo.Parameter = vProcessed;
                        }
                        // The XObject is assigned back to the cell even when its Parameter did not
                        // change.
                        item.Value = xo;
                    }
                    // Several selected cells can share a row, so each row is repainted only once.
                    List<DataGridViewRow> vListRow =
                        (
                            from f in vListCell
                            select f.OwningRow
                        )
                        .Distinct()
                        .ToList();
                    foreach (var item in vListRow)
                    {
                        item.DataGridView.InvalidateRow(item.Index);
                    }
                };
        }

        #endregion

        #region Binding List Filling

        /// <summary>
        /// Rebuilds the DO rows sorted by channel ID, one watch object per channel created by
        /// CreateWatchDO, labels every value with its channel, and rebinds the grid.
        /// </summary>
        private void FillDataDO(List<StuffChannelDO> data)
        {
            List<StuffChannelDOWatch> list =
                (
                    from f in data.OrderBy(f => f.ChannelID)
                    select CreateWatchDO(f)
                )
                .ToList();

            _configsDO = new BindingList<StuffChannelDOWatch>(list);
            // Every XObject in a row gets the same alias; for example, channel 2 yields "DO
            // Channel 2" on all eleven value fields. ChannelID itself gets no alias.
            _configsDO.ToList().ForEach(f =>
            {
                string strAlias = string.Format("DO Channel {0}", f.ChannelID.Parameter);
                f.Polarity.Alias = strAlias;
                f.Type.Alias = strAlias;
                f.HoldMode.Alias = strAlias;
                f.Period.Alias = strAlias;
                f.OnTime.Alias = strAlias;
                f.HoldTime.Alias = strAlias;
                f.InterruptEnable.Alias = strAlias;
                f.EnergyParameter.Alias = strAlias;
                f.MaxCommand.Alias = strAlias;
                f.CountLimit.Alias = strAlias;
                f.EnergyScale.Alias = strAlias;
            });
            // Rebinding is needed because _configsDO now refers to a new list; ClearSelection
            // drops the selection the grid makes on its own after binding.
            dvDO.DataSource = _configsDO;
            dvDO.ClearSelection();
        }
        /// <summary>
        /// DI counterpart of FillDataDO: sorts, wraps, sets aliases such as "DI Channel 0" on
        /// Polarity and MinPulseWidth, and rebinds dvDI.
        /// </summary>
        private void FillDataDI(List<StuffChannelDI> data)
        {
            List<StuffChannelDIWatch> list =
                (
                    from f in data.OrderBy(f => f.ChannelID)
                    select CreateWatchDI(f)
                )
                .ToList();

            _configsDI = new BindingList<StuffChannelDIWatch>(list);
            _configsDI.ToList().ForEach(f =>
            {
                string strAlias = string.Format("DI Channel {0}", f.ChannelID.Parameter);
                f.Polarity.Alias = strAlias;
                f.MinPulseWidth.Alias = strAlias;
            });
            dvDI.DataSource = _configsDI;
            dvDI.ClearSelection();
        }

        /// <summary>
        /// Creates an empty watch row and copies the channel's values into it through ApplyChanges.
        /// </summary>
        private static StuffChannelDOWatch CreateWatchDO(StuffChannelDO src)
        {
            StuffChannelDOWatch watch = new StuffChannelDOWatch();
            watch.ApplyChanges(src);
            return watch;
        }
        private static StuffChannelDIWatch CreateWatchDI(StuffChannelDI src)
        {
            StuffChannelDIWatch watch = new StuffChannelDIWatch();
            watch.ApplyChanges(src);
            return watch;
        }
        #endregion

        #region Cell Mouse Click

        /// <summary>
        /// Decides whether two cells can stay selected together. If neither converter is one of the
        /// DO provider instances, the converters only need the same runtime type; otherwise the
        /// very same provider is required. Example: two cells whose converters are both null are
        /// both outside the list, both types come out null, and the cells count as equivalent. A
        /// null XObject on either side gives false.
        /// </summary>
        bool IsEquivalentDO(XObject xoSrc, XObject xoDst)
        {
            if ((xoSrc == null) || (xoDst == null)) return false;
            IEnumerable<IParseProvider> parsers = StuffChannelDOWatch.GetProviders();
            if (
                parsers.All(f => !object.Equals(f, xoSrc.Converter))
                &&
                parsers.All(f => !object.Equals(f, xoDst.Converter))
                )
                return object.Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
            return object.Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// The same equivalence rule, checked against the DI provider list.
        /// </summary>
        bool IsEquivalentDI(XObject xoSrc, XObject xoDst)
        {
            if ((xoSrc == null) || (xoDst == null)) return false;
            IEnumerable<IParseProvider> parsers = StuffChannelDIWatch.GetProviders();
            if (
                parsers.All(f => !object.Equals(f, xoSrc.Converter))
                &&
                parsers.All(f => !object.Equals(f, xoDst.Converter))
                )
                return object.Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
            return object.Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Shared path for a right single-click and a left double-click on a DO cell. It narrows
        /// the selection to equivalent cells in the clicked column, then opens the ditto popup for
        /// typed-edit columns or the matching enum picker for popup columns, passing the selected
        /// cells as the popup's Source.
        /// </summary>
        private void HandleCellMouseClickDO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            // Cells whose inherited style still has StyleDefault's tag do not react;
            // InitializeBindingsDO leaves only the channel column without StyleEditable.
            if (object.Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;
            XObject xo = cell.Value as XObject;
            if (xo == null) return;

            DataGridViewColumn column = dv.Columns[e.ColumnIndex];
            // A double-click on a typed-edit column is left to the grid's own in-place editing.
            if ((!column.ReadOnly) & isDoubleClick) return;

            // The popup anchor is the clicked cell's rectangle in screen coordinates. Example:
            // with the mouse at (500, 300) and the click at (12, 5) inside the cell, the rectangle
            // starts at (488, 295) and has the column's width and the row's height.
            Rectangle rect = new Rectangle(
                Control.MousePosition.X - e.X
                , Control.MousePosition.Y - e.Y
                , dv.Columns[e.ColumnIndex].Width
                , dv.Rows[e.RowIndex].Height
                );

            string vProp = column.DataPropertyName;
            // A click on an unselected cell makes it the only selection. A click inside the
            // selection keeps only the cells in the same column that are equivalent to it, so one
            // popup never spans different columns or unrelated converters.
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                // SelectedCells returns a new collection on each access, so sc still holds the
                // previous selection after ClearSelection.
                DataGridViewSelectedCellCollection sc = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell item in sc)
                {
                    bool result1 = item.ColumnIndex == cell.ColumnIndex;
                    bool result2 = IsEquivalentDO(xo, item.Value as XObject);
                    item.Selected = result1 & result2;
                }
            }



            // A NotUsed cell can still change the selection above, but it never opens a popup.
            if (object.Equals(xo.Converter, StuffChannelDOWatch.ConvNotUsed)) return;


            // Read after the selection was narrowed; this exact list becomes the Source of
            // whichever popup opens.
            List<DataGridViewCell> vCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // None of the typed-edit properties match the enum branches below, so after the ditto
            // popup opens, the chain that follows does nothing.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                if (StuffChannelDOWatch.IsFixedProvider(xo.Converter)) return;
                _cmDitto.InnerControl.Source = vCells;
                // The popup starts from the displayed text, not the raw Parameter, and its Closing
                // handler parses that text back.
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = column.HeaderText;
                _cmDitto.Show(rect);
            }

            // The enum picker is chosen by the column's DataPropertyName. Each branch returns
            // without a popup when the cell's Parameter is not of that enum type, and otherwise
            // passes the cells and the current value to the picker.
            TypeDO3500E tpDO3500E;
            HoldModeDO hmDO;
            Polarity polarity;
            EnergyParameter enmParam;
            EnableState enbInterrupt;
            if (vProp == "Type")
            {
                if (xo.Parameter is TypeDO3500E)
                    tpDO3500E = (TypeDO3500E)xo.Parameter;
                else
                    return;
                _cmTypeDO.InnerControl.Source = vCells;
                _cmTypeDO.InnerControl.Value = tpDO3500E;
                _cmTypeDO.Show(rect);
            }
            else
            if (vProp == "HoldMode")
            {
                if (xo.Parameter is HoldModeDO)
                    hmDO = (HoldModeDO)xo.Parameter;
                else
                    return;
                _cmHoldModeDO.InnerControl.Source = vCells;
                _cmHoldModeDO.InnerControl.Value = hmDO;
                _cmHoldModeDO.Show(rect);
            }
            else
            if (vProp == "Polarity")
            {
                if (xo.Parameter is Polarity)
                    polarity = (Polarity)xo.Parameter;
                else
                    return;
                _cmPolarity.InnerControl.Source = vCells;
                _cmPolarity.InnerControl.Value = polarity;
                _cmPolarity.Show(rect);
            }
            else
            if (vProp == "EnergyParameter")
            {
                if (xo.Parameter is EnergyParameter)
                    enmParam = (EnergyParameter)xo.Parameter;
                else
                    return;
                _cmEnergyParam.InnerControl.Source = vCells;
                _cmEnergyParam.InnerControl.Value = enmParam;
                _cmEnergyParam.Show(rect);
            }
            else
            if (vProp == "InterruptEnable")
            {
                if (xo.Parameter is EnableState)
                    enbInterrupt = (EnableState)xo.Parameter;
                else
                    return;
                // The popup title prefers a DisplayName on the watch property and falls back to
                // the column header, "Interrupt Enable".
                DisplayNameAttribute attr = typeof(StuffChannelDOWatch)
                    .GetProperty(column.DataPropertyName)
                    .GetCustomAttributes(true)
                    .OfType<DisplayNameAttribute>()
                    .FirstOrDefault();
                _cmInterrupt.InnerControl.Source = vCells;
                _cmInterrupt.InnerControl.Value = enbInterrupt;
                _cmInterrupt.InnerControl.Title = (attr == null ? null : attr.DisplayName) ?? column.HeaderText;
                _cmInterrupt.Show(rect);
            }
        }

        /// <summary>
        /// DI version of the click path: MinPulseWidth cells get the ditto popup and Polarity cells
        /// get the polarity picker, with the same selection narrowing through IsEquivalentDI.
        /// </summary>
        private void HandleCellMouseClickDI(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (object.Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;
            XObject xo = cell.Value as XObject;
            if (xo == null) return;

            DataGridViewColumn column = dv.Columns[e.ColumnIndex];
            if ((!column.ReadOnly) & isDoubleClick) return;

            Rectangle rect = new Rectangle(
                Control.MousePosition.X - e.X
                , Control.MousePosition.Y - e.Y
                , dv.Columns[e.ColumnIndex].Width
                , dv.Rows[e.RowIndex].Height
                );

            string vProp = column.DataPropertyName;
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                DataGridViewSelectedCellCollection sc = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell item in sc)
                {
                    bool result1 = item.ColumnIndex == cell.ColumnIndex;
                    bool result2 = IsEquivalentDI(xo, item.Value as XObject);
                    item.Selected = result1 & result2;
                }
            }



            if (object.Equals(xo.Converter, StuffChannelDIWatch.ConvNotUsed)) return;


            List<DataGridViewCell> vCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                if (StuffChannelDIWatch.IsFixedProvider(xo.Converter)) return;
                _cmDitto.InnerControl.Source = vCells;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = column.HeaderText;
                _cmDitto.Show(rect);
            }

            Polarity polarity;
            if (vProp == "Polarity")
            {
                if (xo.Parameter is Polarity)
                    polarity = (Polarity)xo.Parameter;
                else
                    return;
                _cmPolarity.InnerControl.Source = vCells;
                _cmPolarity.InnerControl.Value = polarity;
                _cmPolarity.Show(rect);
            }
        }

        /// <summary>
        /// Closing handler shared by the enum pickers. Unlike the ditto handler, it does not skip
        /// read-only cells or check types: the chosen value becomes the Parameter of every XObject
        /// in the list, and each affected row is then repainted.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> vListCell = inner.Source as List<DataGridViewCell>;
            if (vListCell == null) return;
            foreach (DataGridViewCell item in vListCell)
            {
                XObject xo = item.Value as XObject;
                if (xo == null) continue;
                xo.Parameter = inner.Value;
            }
            List<DataGridViewRow> vListRow =
                (
                    from f in vListCell
                    select f.OwningRow
                )
                .Distinct()
                .ToList();
            foreach (var item in vListRow) UpdateRowStyle(item.DataGridView, item.Index);
        }

        #endregion

        #region Common Handler

        /// <summary>
        /// Repaints a row so the formatting handlers see new values. A null sender, for example one
        /// that is not a DataGridView, or a disposed grid is ignored.
        /// </summary>
        private void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            if ((dv == null) || dv.IsDisposed) return;
            dv.InvalidateRow(rowIndex);
        }

        #endregion

        #region Sub Control Event Handler

        /// <summary>
        /// Only hides the control; its data and bindings stay in place for a later Apply.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// Shows a range tooltip for a single selected DO cell whose converter is an
        /// IParseProviderRange and not a fixed provider. Every early return leaves vIsToolTipHidden
        /// true, so the finally block hides any tooltip still showing.
        /// </summary>
        private void DvDO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            bool vIsToolTipHidden = true;
            try
            {
                if ((e.RowIndex < 0) || (e.ColumnIndex < 0)) return;
                if (dv.SelectedCells.Count != 1) return;
                XObject xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xo == null) return;
                if (StuffChannelDOWatch.IsFixedProvider(xo.Converter)) return;
                IParseProviderRange range = xo.Converter as IParseProviderRange;
                if (range == null) return;

                vIsToolTipHidden = false;
                Rectangle rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // GetCellDisplayRectangle is relative to the grid; moving it by the grid's Left
                // and Top makes it relative to usTitle1, the panel that holds dvDO and is passed
                // as the tooltip owner.
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(this.usTitle1, rect, range);
            }
            finally
            {
                if (vIsToolTipHidden) BizBinding.HideToolTip();
            }
        }
        /// <summary>
        /// Editing is refused for cells whose converter is the NotUsed provider, even in typed-edit
        /// columns.
        /// </summary>
        private void DvDO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            XObject xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if ((xo != null) && (xo.Converter == StuffChannelDOWatch.ConvNotUsed)) e.Cancel = true;
        }
        /// <summary>
        /// Repaints the row after an edit so the cell's formatting is run again.
        /// </summary>
        private void DvDO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }

        /// <summary>
        /// Chooses the cell style from the converter: none gives StyleDefault, a fixed provider
        /// gives the disabled style, and any other gives StyleEditable tinted with the XObject's
        /// BackColor. In that case the selection colour is blended with the tint, using a weight of
        /// 50.
        /// </summary>
        private void DvDO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            XObject xo = e.Value as XObject;
            if (xo == null) return;
            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            }
            else if (StuffChannelDOWatch.IsFixedProvider(xo.Converter))
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
            }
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

        /// <summary>
        /// Leaving a cell always hides the tooltip, whatever CellEnter showed.
        /// </summary>
        private void DvDO_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Only right-clicks on data cells open popups; clicks on headers (index -1) and left
        /// single-clicks keep the grid's normal behaviour.
        /// </summary>
        private void DvDO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.ColumnIndex < 0) || (e.RowIndex < 0)) return;
            if (e.Button != MouseButtons.Right) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClickDO(dv, e, false);
        }
        /// <summary>
        /// A left double-click on a popup column opens its picker; on typed-edit columns it returns
        /// early in HandleCellMouseClickDO.
        /// </summary>
        private void DvDO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.ColumnIndex < 0) || (e.RowIndex < 0)) return;
            if (e.Button != MouseButtons.Left) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClickDO(dv, e, true);
        }
        /// <summary>
        /// Paints the cell the default way first and marks it handled, then draws overlays on top.
        /// Row-header cells (column -1) are left to the grid, and column headers stop after the
        /// default paint.
        /// </summary>
        private void DvDO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            if (e.ColumnIndex < 0) return;
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            if (e.RowIndex < 0) return;
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            XObject xo = cell.Value as XObject;
            if (xo == null) return;
            // Cells with an enum converter get a drop-down marker, shown differently when the cell
            // is selected.
            if (xo.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            string vProp = dv.Columns[e.ColumnIndex].DataPropertyName;
            // For HoldTime, a ushort value equal to an AnnotationRemark's Value gets that remark's
            // text drawn over the cell; only InfinityHoldTime is checked, and any other value
            // draws nothing.
            if (vProp == "HoldTime")
            {
                if (object.Equals(xo.Converter, StuffChannelDOWatch.ConvNotUsed)) return;
                ushort vUshort;
                if (xo.Parameter is ushort)
                    vUshort = (ushort)xo.Parameter;
                else
                    return;
                AnnotationRemark vRemark = new AnnotationRemark[]
                {
                    AnnotationRemark.InfinityHoldTime,
                }
                .FirstOrDefault(f => f.Value == vUshort);
                if (vRemark == null) return;

                // Inflate(-3, 0) makes the rectangle 6 px narrower, 3 px on each side, so the text
                // does not touch the cell borders.
                Rectangle rect = e.CellBounds;
                rect.Inflate(-3, 0);
                // The brush, format and 8pt font are created and disposed on each paint of such a
                // cell.
                using (SolidBrush brush = new SolidBrush(ViewMethods.CellRemarkColor))
                using (StringFormat format = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                using (Font fontRemark = new Font(dv.Font.FontFamily, 8f))
                {
                    e.Graphics.DrawString(vRemark.Remark, fontRemark, brush, rect, format);
                }
            }
        }

        /// <summary>
        /// DI version of the range tooltip; the rectangle is made relative to usTitle2, the panel
        /// that holds dvDI.
        /// </summary>
        private void DvDI_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            bool vIsToolTipHidden = true;
            try
            {
                if ((e.RowIndex < 0) || (e.ColumnIndex < 0)) return;
                if (dv.SelectedCells.Count != 1) return;
                XObject xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xo == null) return;
                if (StuffChannelDIWatch.IsFixedProvider(xo.Converter)) return;
                IParseProviderRange range = xo.Converter as IParseProviderRange;
                if (range == null) return;

                vIsToolTipHidden = false;
                Rectangle rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(this.usTitle2, rect, range);
            }
            finally
            {
                if (vIsToolTipHidden) BizBinding.HideToolTip();
            }
        }
        /// <summary>
        /// Editing is refused for DI cells whose converter is the DI NotUsed provider.
        /// </summary>
        private void DvDI_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            XObject xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if ((xo != null) && (xo.Converter == StuffChannelDIWatch.ConvNotUsed)) e.Cancel = true;
        }


        /// <summary>
        /// Repaints the edited DI row.
        /// </summary>
        private void DvDI_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }
        /// <summary>
        /// Same three-way style choice as the DO grid, checked against the DI fixed providers.
        /// </summary>
        private void DvDI_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            XObject xo = e.Value as XObject;
            if (xo == null) return;
            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            }
            else if (StuffChannelDIWatch.IsFixedProvider(xo.Converter))
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
            }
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
        /// <summary>
        /// Hides the tooltip when leaving a DI cell.
        /// </summary>
        private void DvDI_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }


        /// <summary>
        /// Right-clicks on DI data cells open the DI popups.
        /// </summary>
        private void DvDI_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.ColumnIndex < 0) || (e.RowIndex < 0)) return;
            if (e.Button != MouseButtons.Right) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClickDI(dv, e, false);
        }
        /// <summary>
        /// Left double-clicks on DI popup columns open the polarity picker.
        /// </summary>
        private void DvDI_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.ColumnIndex < 0) || (e.RowIndex < 0)) return;
            if (e.Button != MouseButtons.Left) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClickDI(dv, e, true);
        }
        /// <summary>
        /// Default paint plus the drop-down marker for enum cells; the DI grid draws no remark
        /// text.
        /// </summary>
        private void DvDI_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            if (e.ColumnIndex < 0) return;
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            if (e.RowIndex < 0) return;
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            XObject xo = cell.Value as XObject;
            if (xo == null) return;
            if (xo.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
        }
        #endregion

        #region Component Designer generated code

        private IContainer components = null;

        /// <summary>
        /// Fills the control inside its 1 px padding and holds the title bar, the close button and
        /// both group panels.
        /// </summary>
        private Panel pMain;
        private UserMenuTitle usTop;
        private UserButtonSide ubClose;
        /// <summary>
        /// Holds dvDO and sits below usTitle2, which holds the DI grid.
        /// </summary>
        private UserGroupPanel usTitle1;
        private DataGridView dvDO;
        private UserGroupPanel usTitle2;
        private DataGridView dvDI;
        /// <summary>
        /// The designer gives these columns no DataPropertyName; InitializeBindingsDO and
        /// InitializeBindingsDI set it, which is why they must run after InitializeComponent.
        /// </summary>
        private DataGridViewTextBoxColumn colChannelDI;
        private DataGridViewTextBoxColumn colPolarityDI;
        private DataGridViewTextBoxColumn colMinPulseWidth;
        private DataGridViewTextBoxColumn colChannelDO;
        private DataGridViewTextBoxColumn colPolarityDO;
        private DataGridViewTextBoxColumn colTypeDO;
        private DataGridViewTextBoxColumn colHoldModeDO;
        private DataGridViewTextBoxColumn colPeriod;
        private DataGridViewTextBoxColumn colOnTime;
        private DataGridViewTextBoxColumn colHoldTimeDO;
        private DataGridViewTextBoxColumn colInterruptEnable;
        private DataGridViewTextBoxColumn colEnergyScale;
        private DataGridViewTextBoxColumn colEnergyParameter;
        private DataGridViewTextBoxColumn colMaxCommand;
        private DataGridViewTextBoxColumn colCountLimit;

        /// <summary>
        /// Disposes the designer container when there is one, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the DI group panel with its three-column grid at the top, the DO
        /// group panel with its twelve-column grid below, and a close button and title bar above
        /// both. It also wires every grid and button event handler. The ReadOnly flags set here are
        /// overridden by the loops in InitializeBindingsDO and InitializeBindingsDI, and usTop's
        /// text stays only until Apply receives a non-blank title.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.pMain = new Panel();
            this.usTitle2 = new UserGroupPanel();
            this.dvDI = new DataGridView();
            this.colChannelDI = new DataGridViewTextBoxColumn();
            this.colPolarityDI = new DataGridViewTextBoxColumn();
            this.colMinPulseWidth = new DataGridViewTextBoxColumn();
            this.usTitle1 = new UserGroupPanel();
            this.dvDO = new DataGridView();
            this.ubClose = new UserButtonSide();
            this.usTop = new UserMenuTitle();
            this.colChannelDO = new DataGridViewTextBoxColumn();
            this.colPolarityDO = new DataGridViewTextBoxColumn();
            this.colTypeDO = new DataGridViewTextBoxColumn();
            this.colHoldModeDO = new DataGridViewTextBoxColumn();
            this.colPeriod = new DataGridViewTextBoxColumn();
            this.colOnTime = new DataGridViewTextBoxColumn();
            this.colHoldTimeDO = new DataGridViewTextBoxColumn();
            this.colInterruptEnable = new DataGridViewTextBoxColumn();
            this.colEnergyScale = new DataGridViewTextBoxColumn();
            this.colEnergyParameter = new DataGridViewTextBoxColumn();
            this.colMaxCommand = new DataGridViewTextBoxColumn();
            this.colCountLimit = new DataGridViewTextBoxColumn();
            this.pMain.SuspendLayout();
            this.usTitle2.SuspendLayout();
            ((ISupportInitialize)(this.dvDI)).BeginInit();
            this.usTitle1.SuspendLayout();
            ((ISupportInitialize)(this.dvDO)).BeginInit();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = Color.White;
            this.pMain.Controls.Add(this.usTitle2);
            this.pMain.Controls.Add(this.usTitle1);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.usTop);
            this.pMain.Dock = DockStyle.Fill;
            this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
            this.pMain.Location = new Point(1, 1);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new Padding(5);
            this.pMain.Size = new Size(862, 435);
            this.pMain.TabIndex = 0;
            // 
            // usTitle2
            // 
            this.usTitle2.Alignment = StringAlignment.Near;
            this.usTitle2.Controls.Add(this.dvDI);
            this.usTitle2.Font = new Font("Segoe UI", 8f);
            this.usTitle2.FontTitle = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usTitle2.LineAlignment = StringAlignment.Near;
            this.usTitle2.Location = new Point(10, 30);
            this.usTitle2.Margin = new Padding(2, 3, 2, 8);
            this.usTitle2.Name = "usTitle2";
            this.usTitle2.Padding = new Padding(9, 7, 5, 0);
            this.usTitle2.Size = new Size(259, 261);
            this.usTitle2.TabIndex = 3;
            this.usTitle2.Title = "DI Channel Setup";
            // 
            // dvDI
            // 
            this.dvDI.AllowUserToAddRows = false;
            this.dvDI.AllowUserToDeleteRows = false;
            this.dvDI.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dvDI.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvDI.BorderStyle = BorderStyle.None;
            this.dvDI.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8f);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dvDI.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvDI.ColumnHeadersHeight = 35;
            this.dvDI.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvDI.Columns.AddRange(new DataGridViewColumn[] {
                this.colChannelDI,
                this.colPolarityDI,
                this.colMinPulseWidth});
            this.dvDI.EnableHeadersVisualStyles = false;
            this.dvDI.GridColor = Color.FromArgb(235, 240, 247);
            this.dvDI.Location = new Point(9, 33);
            this.dvDI.Name = "dvDI";
            this.dvDI.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvDI.RowHeadersVisible = false;
            this.dvDI.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvDI.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvDI.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvDI.Size = new Size(241, 219);
            this.dvDI.TabIndex = 0;
            this.dvDI.TabStop = false;
            this.dvDI.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.DvDI_CellBeginEdit);
            this.dvDI.CellEndEdit += new DataGridViewCellEventHandler(this.DvDI_CellEndEdit);
            this.dvDI.CellEnter += new DataGridViewCellEventHandler(this.DvDI_CellEnter);
            this.dvDI.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvDI_CellFormatting);
            this.dvDI.CellLeave += new DataGridViewCellEventHandler(this.DvDI_CellLeave);
            this.dvDI.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvDI_CellMouseClick);
            this.dvDI.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DvDI_CellMouseDoubleClick);
            this.dvDI.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvDI_CellPainting);
            // 
            // colChannelDI
            // 
            this.colChannelDI.HeaderText = "Channel ID";
            this.colChannelDI.Name = "colChannelDI";
            this.colChannelDI.Resizable = DataGridViewTriState.False;
            this.colChannelDI.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colChannelDI.Width = 60;
            // 
            // colPolarityDI
            // 
            this.colPolarityDI.HeaderText = "Polarity";
            this.colPolarityDI.Name = "colPolarityDI";
            this.colPolarityDI.ReadOnly = true;
            this.colPolarityDI.Resizable = DataGridViewTriState.False;
            this.colPolarityDI.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colPolarityDI.Width = 85;
            // 
            // colMinPulseWidth
            // 
            this.colMinPulseWidth.HeaderText = "Min. Pulse Width [msec]";
            this.colMinPulseWidth.Name = "colMinPulseWidth";
            this.colMinPulseWidth.ReadOnly = true;
            this.colMinPulseWidth.Resizable = DataGridViewTriState.False;
            this.colMinPulseWidth.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMinPulseWidth.Width = 95;
            // 
            // usTitle1
            // 
            this.usTitle1.Alignment = StringAlignment.Near;
            this.usTitle1.Controls.Add(this.dvDO);
            this.usTitle1.Font = new Font("Segoe UI", 8f);
            this.usTitle1.FontTitle = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usTitle1.LineAlignment = StringAlignment.Near;
            this.usTitle1.Location = new Point(10, 302);
            this.usTitle1.Margin = new Padding(2, 3, 2, 8);
            this.usTitle1.Name = "usTitle1";
            this.usTitle1.Padding = new Padding(9, 7, 5, 0);
            this.usTitle1.Size = new Size(844, 123);
            this.usTitle1.TabIndex = 2;
            this.usTitle1.Title = "DO Channel Setup";
            // 
            // dvDO
            // 
            this.dvDO.AllowUserToAddRows = false;
            this.dvDO.AllowUserToDeleteRows = false;
            this.dvDO.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dvDO.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvDO.BorderStyle = BorderStyle.None;
            this.dvDO.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 8f);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dvDO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvDO.ColumnHeadersHeight = 35;
            this.dvDO.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvDO.Columns.AddRange(new DataGridViewColumn[] {
                this.colChannelDO,
                this.colPolarityDO,
                this.colTypeDO,
                this.colHoldModeDO,
                this.colPeriod,
                this.colOnTime,
                this.colHoldTimeDO,
                this.colInterruptEnable,
                this.colEnergyScale,
                this.colEnergyParameter,
                this.colMaxCommand,
                this.colCountLimit});
            this.dvDO.EnableHeadersVisualStyles = false;
            this.dvDO.GridColor = Color.FromArgb(235, 240, 247);
            this.dvDO.Location = new Point(9, 33);
            this.dvDO.Name = "dvDO";
            this.dvDO.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvDO.RowHeadersVisible = false;
            this.dvDO.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvDO.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvDO.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvDO.Size = new Size(826, 81);
            this.dvDO.TabIndex = 1;
            this.dvDO.TabStop = false;
            this.dvDO.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.DvDO_CellBeginEdit);
            this.dvDO.CellEndEdit += new DataGridViewCellEventHandler(this.DvDO_CellEndEdit);
            this.dvDO.CellEnter += new DataGridViewCellEventHandler(this.DvDO_CellEnter);
            this.dvDO.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvDO_CellFormatting);
            this.dvDO.CellLeave += new DataGridViewCellEventHandler(this.DvDO_CellLeave);
            this.dvDO.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvDO_CellMouseClick);
            this.dvDO.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DvDO_CellMouseDoubleClick);
            this.dvDO.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvDO_CellPainting);
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Marlett", 9f);
            this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new Point(840, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new Point(1, 0);
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.BorderColor = Color.White;
            this.usTop.BorderColorAlternative = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 10f, FontStyle.Bold);
            this.usTop.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTop.Location = new Point(5, 5);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(13, 0);
            this.usTop.Size = new Size(852, 17);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "[00] Daldadex 3700-DIO";
            // 
            // colChannelDO
            // 
            this.colChannelDO.HeaderText = "Channel ID";
            this.colChannelDO.Name = "colChannelDO";
            this.colChannelDO.Resizable = DataGridViewTriState.False;
            this.colChannelDO.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colChannelDO.Width = 60;
            // 
            // colPolarityDO
            // 
            this.colPolarityDO.HeaderText = "Polarity";
            this.colPolarityDO.Name = "colPolarityDO";
            this.colPolarityDO.ReadOnly = true;
            this.colPolarityDO.Resizable = DataGridViewTriState.False;
            this.colPolarityDO.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colPolarityDO.Width = 55;
            // 
            // colTypeDO
            // 
            this.colTypeDO.HeaderText = "Type";
            this.colTypeDO.Name = "colTypeDO";
            this.colTypeDO.ReadOnly = true;
            this.colTypeDO.Resizable = DataGridViewTriState.False;
            this.colTypeDO.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTypeDO.Width = 90;
            // 
            // colHoldModeDO
            // 
            this.colHoldModeDO.HeaderText = "Hold Mode";
            this.colHoldModeDO.Name = "colHoldModeDO";
            this.colHoldModeDO.ReadOnly = true;
            this.colHoldModeDO.Resizable = DataGridViewTriState.False;
            this.colHoldModeDO.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colHoldModeDO.Width = 90;
            // 
            // colPeriod
            // 
            this.colPeriod.HeaderText = "Period [sec]";
            this.colPeriod.Name = "colPeriod";
            this.colPeriod.ReadOnly = true;
            this.colPeriod.Resizable = DataGridViewTriState.False;
            this.colPeriod.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colPeriod.Width = 55;
            // 
            // colOnTime
            // 
            this.colOnTime.HeaderText = "On Time [sec]";
            this.colOnTime.Name = "colOnTime";
            this.colOnTime.ReadOnly = true;
            this.colOnTime.Resizable = DataGridViewTriState.False;
            this.colOnTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colOnTime.Width = 55;
            // 
            // colHoldTimeDO
            // 
            this.colHoldTimeDO.HeaderText = "Hold Time [sec]";
            this.colHoldTimeDO.Name = "colHoldTimeDO";
            this.colHoldTimeDO.ReadOnly = true;
            this.colHoldTimeDO.Resizable = DataGridViewTriState.False;
            this.colHoldTimeDO.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colHoldTimeDO.Width = 69;
            // 
            // colInterruptEnable
            // 
            this.colInterruptEnable.HeaderText = "Interrupt Enable";
            this.colInterruptEnable.Name = "colInterruptEnable";
            this.colInterruptEnable.ReadOnly = true;
            this.colInterruptEnable.Resizable = DataGridViewTriState.False;
            this.colInterruptEnable.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colInterruptEnable.Width = 55;
            // 
            // colEnergyScale
            // 
            this.colEnergyScale.HeaderText = "Energy Scale [kWh/Pulse]";
            this.colEnergyScale.Name = "colEnergyScale";
            this.colEnergyScale.Resizable = DataGridViewTriState.False;
            this.colEnergyScale.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colEnergyScale.Width = 80;
            // 
            // colEnergyParameter
            // 
            this.colEnergyParameter.HeaderText = "Energy Parameter";
            this.colEnergyParameter.Name = "colEnergyParameter";
            this.colEnergyParameter.ReadOnly = true;
            this.colEnergyParameter.Resizable = DataGridViewTriState.False;
            this.colEnergyParameter.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colMaxCommand
            // 
            this.colMaxCommand.HeaderText = "Max Command";
            this.colMaxCommand.Name = "colMaxCommand";
            this.colMaxCommand.ReadOnly = true;
            this.colMaxCommand.Resizable = DataGridViewTriState.False;
            this.colMaxCommand.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMaxCommand.Width = 60;
            // 
            // colCountLimit
            // 
            this.colCountLimit.HeaderText = "Count Limit";
            this.colCountLimit.Name = "colCountLimit";
            this.colCountLimit.ReadOnly = true;
            this.colCountLimit.Resizable = DataGridViewTriState.False;
            this.colCountLimit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colCountLimit.Width = 55;
            // 
            // ModuleSetupDIOSubView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pMain);
            this.Font = new Font("Segoe UI", 9f);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "ModuleSetupDIOSubView";
            this.Padding = new Padding(1);
            this.Size = new Size(864, 437);
            this.pMain.ResumeLayout(false);
            this.usTitle2.ResumeLayout(false);
            ((ISupportInitialize)(this.dvDI)).EndInit();
            this.usTitle1.ResumeLayout(false);
            ((ISupportInitialize)(this.dvDO)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
