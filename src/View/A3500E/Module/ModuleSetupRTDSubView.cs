/*
 * Shows and edits the setup of one RTD module: a grid of per-channel watch objects bound to a
 * BindingList, plus a combo box bound to the module's sensor type. Apply loads a
 * StuffModuleSetupRTD through FillData, or clears the view when given any other type.
 * GetChangesLambda and GetConfigFrom compare the watches with a source setup, or write them back
 * into it, matching channels by ID. Mouse clicks on grid cells open a ditto popup or a wire-type
 * popup, and their Closing handlers write the chosen value into the captured cells. Formatting and
 * painting handlers colour each cell according to its converter's state.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;
using LanvoNix.View.A3500E.Module;
using LanvoNix.View.A3700N;
using LanvoNix.View.A3700N.Module;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using StuffSenseRTD = LanvoNix.Modbus.A3700N.Module.StuffSenseRTD;

namespace LanvoNix.View.A3500E.Module {
    [ToolboxItem(false)]
    public partial class ModuleSetupRTDSubView : UserControl, IModuleSetupSubView, IRenewableTempUnit {
        /// <summary>
        /// Set to UInt16.MaxValue when Apply receives a setup that is not RTD; it is stamped onto
        /// every change entry returned by GetChangesLambda.
        /// </summary>
        public UInt16 ModuleID { get; set; }
        public ModuleType ModuleType { get { return ModuleType.RTD; } }

        /// <summary>
        /// Stays null until FillData or RenewTempUnit sets it; RenewTempUnit compares against it so
        /// that it skips a repaint when the unit has not changed.
        /// </summary>
        private TempUnit? _tempUnit = null;
        /// <summary>
        /// FillData replaces this list rather than refilling it, so it must also reassign
        /// dvRTD.DataSource.
        /// </summary>
        private BindingList<StuffChannelRTDWatch> _configsRTD = new BindingList<StuffChannelRTDWatch>();
        /// <summary>
        /// Bound once in InitializeBindings, so later loads update it in place through ApplyChanges
        /// and ResetChanges; replacing the instance would leave cboSenseType bound to the old one.
        /// </summary>
        private StuffSenseRTDWatch _configSense = new StuffSenseRTDWatch();

        /// <summary>
        /// Each popup's InnerControl.Source holds the list of grid cells captured when the popup
        /// was shown, and its Closing handler writes into those cells.
        /// </summary>
        private ContextMenu<PopupDitto> _cmDitto;
        private ContextMenu<PopupWireType> _cmWireType;

        public ModuleSetupRTDSubView() {
            // InitializeComponent must run first, because the two calls after it use dvRTD, the
            // columns and the combo box it creates.
            InitializeComponent();
            InitializeBindings();
            InitializePopups();

            this.SetStyleRoundedBorder(_ConstantsModule.Boarder);
        }

        public void Apply(StuffModuleSetup src, DaldadexType alias) {
            var stuff = src as StuffModuleSetupRTD;
            ModuleID = stuff == null ? UInt16.MaxValue : stuff.ModuleID;

            // The header text is replaced only when the title is non-blank; otherwise the previous
            // title stays.
            var title = _ConstantsModule.GetTitle(src, alias);
            if (!String.IsNullOrWhiteSpace(title)) usTop.Text = title;

            // A null or non-RTD setup resets the sense changes and empties the grid, leaving
            // ModuleID at UInt16.MaxValue.
            if (stuff == null) {
                _configSense.ResetChanges();
                _configsRTD.Clear();
                dvRTD.Rows.Clear();
                return;
            }

            FillData(stuff);
        }

        public void ShowCloseButton(Boolean isVisible) {
            ubClose.Visible = isVisible;
        }

        /// <summary>
        /// The explicit interface member simply forwards to Control.Visible.
        /// </summary>
        Boolean IModuleSetupSubView.Visible {
            get { return this.Visible; }
            set { this.Visible = value; }
        }

        public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider, WatchableDiffType diff) {
            var ret = new List<XChangesCore>();

            var stuff = data as StuffModuleSetupRTD;
            if (stuff == null) return ret;

            var vList = _configsRTD.ToList();
            // Pairs each source channel with the watch of the same ChannelID and drops channels
            // that have no watch; for example, source channels 0 to 3 with watches only for 0 and
            // 1 yield diffs for 0 and 1 only.
            var tups = stuff.Channels
                .Select(f => new { Config = f, View = vList.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
                .Where(f => (f.View != null))
                .ToList();

            var lsts = tups
                .Select(f => new {
                    Changes = f.View.GetChangesFrom<StuffChannelRTD>(new[] { f.Config }, provider, diff).ToList() })
                .ToList();

            var ws = _configSense.GetChangesFrom<StuffSenseRTD>(new[] { stuff.Sense }, provider, diff).ToList();

            foreach (var m in lsts) {
                foreach (var n in m.Changes) n.ModuleID = ModuleID;
            }
            foreach (var p in ws) p.ModuleID = ModuleID;

            // Channel changes come first, followed by the sense changes; an empty list is returned
            // for a non-RTD setup.
            ret = lsts.SelectMany(f => f.Changes).ToList();
            ret.AddRange(ws);
            return ret;
        }

        public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff) {
            var stuff = orig as StuffModuleSetupRTD;
            // The source setup is modified in place and the same object is returned; a non-RTD
            // setup gives null.
            if (stuff == null) return null;

            // Each watch looks up its own destination channel by ID, so the parallel writes go to
            // separate channel objects.
            _configsRTD.AsParallel().ForAll(item => {
                var index = (Int32)item.ChannelID.Parameter;
                var dest = stuff.Channels.Find(f => (f.ChannelID == index));

                item.WriteChangesTo(dest, diff);
            });

            _configSense.WriteChangesTo(stuff.Sense, diff);
            return stuff;
        }

        public void RenewTempUnit(TempUnit? unit) {
            if (_tempUnit == unit) return;

            // A null unit is stored as the enum's default value; Invalidate makes the grid
            // reformat its cells under the new unit.
            _tempUnit = unit.GetValueOrDefault();
            dvRTD.Invalidate();
        }

        #region Private Methods.

        private void InitializeBindings() {
            // The combo box is filled with the names of the SenseType enum values.
            this.cboSenseType.InitializeEnums<SenseType>(f => f.ToString());

            dvRTD.InitializeSpreadForSetup();
            dvRTD.AddEventCellFormatting_XObject();
            dvRTD.AddEventCellParsing_XObject();

            dvRTD.AutoGenerateColumns = false;
            // AutoGenerateColumns is off, so only the two designer columns show; DataPropertyName
            // maps them to the ChannelID and WireType properties.
            dvRTD.DataSource = _configsRTD;
            dvRTD.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            this.colChannel.DataPropertyName = "ChannelID";
            this.colWireType.DataPropertyName = "WireType";

            var fontBold = new Font(dvRTD.Font.FontFamily, 9.0F);
            var columnsBold = new[] { colChannel };

            foreach (DataGridViewColumn dvc in dvRTD.Columns) {
                // Every column is forced read-only, so values change only through the popups.
                dvc.ReadOnly = true;

                // The channel column gets a 9-point font of the grid's family; all other columns
                // get the editable style.
                if (columnsBold.Contains(dvc)) {
                    dvc.DefaultCellStyle.Font = fontBold;
                    continue;
                }

                dvc.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
            }

            var binds = new List<ExpressionPair<ComboBox>>();
            // The combo's SelectedValue is bound to the sense type's Parameter, and its BackColor
            // follows the value's BackColor.
            binds.Add(new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, true));
            binds.Add(new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false));

            BizBinding.AddBindings(_configSense.Type, binds, cboSenseType, uslSenseType, usTitle2.Text, new ProviderEnum<SenseType>());
        }

        private void InitializePopups() {
            _cmWireType = new ContextMenu<PopupWireType>();
            _cmWireType.Closing += (ss, ee) => HandlePopupCloseWithRow<WiringRTD>(_cmWireType.InnerControl, ee);

            _cmDitto = new ContextMenu<PopupDitto>();
            // Acts only when an item is clicked; dismissing the popup any other way changes
            // nothing.
            _cmDitto.Closing += (ss, ee) => {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

                var dcs = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (dcs == null) return;

                foreach (var c in dcs) {
                    if (c.ReadOnly) continue;

                    var xo = c.Value as XObject;
                    if (xo == null) continue;

                    // The ditto text is parsed with each cell's own converter, and the result is
                    // kept only when its runtime type matches the current Parameter, so cells of a
                    // different kind keep their value.
                    if (xo.Converter != null) {
                        var o = xo.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (o != null && o.GetType() == xo.Parameter.GetType()) xo.Parameter = o;
                    }

                    // Assigning the XObject back to Value pushes it through the grid again; after
                    // that, each affected row is invalidated once.
                    c.Value = xo;
                }

                var dvrs = dcs.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var r in dvrs) {
                    r.DataGridView.InvalidateRow(r.Index);
                }
            };
        }

        private void FillData(StuffModuleSetupRTD data) {
            var unit = data.TemperatureUnit;
            // Channels are sorted by ID, so source channels 2, 0, 1 become grid rows 0, 1, 2; each
            // WireType alias becomes text such as "RTD Channel 2".
            var watches = data.Channels
                .OrderBy(f => f.ChannelID)
                .Select(f => {
                    var ret = new StuffChannelRTDWatch(unit);
                    ret.ApplyChanges(f);

                    return ret;
                })
                .ToList();
            _configsRTD = new BindingList<StuffChannelRTDWatch>(watches);

            _configsRTD.ToList().ForEach(f => {
                var alias = String.Format("RTD Channel {0}", f.ChannelID.Parameter);
                f.WireType.Alias = alias;
            });

            dvRTD.DataSource = _configsRTD;
            // Clears the selection that rebinding leaves, so no cell is highlighted after a load.
            dvRTD.ClearSelection();

            _tempUnit = data.TemperatureUnit;
            _configSense.ApplyChanges(data.Sense);
        }

        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, Boolean isDoubleClick) {
            var dc = dv[e.ColumnIndex, e.RowIndex];
            if (dc.IsInEditMode) return;

            // Skips cells formatted with StyleDefault, which CellFormatting applies when a cell
            // has no converter.
            if (Object.Equals(dc.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;

            // XObject can be null if _CellFormatting() is not implemented and its style is applied manually.
            var xo = dc.Value as XObject;
            if (xo == null) return;

            var dgvc = dv.Columns[e.ColumnIndex];
            // A double-click on a column that is not read-only does nothing.
            if (!dgvc.ReadOnly & isDoubleClick) return;

            // Note that Control.BoundsRectangle is unusable since there has been no resize event.
            // And, note that Control.MousePosition.Y does not match with e.Y when scrolled.
            var r = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            var head = dgvc.DataPropertyName;

            // Clicking outside the selection selects only that cell. Clicking inside it narrows
            // the selection to cells in the same column whose XObject IsEquivalent to the clicked
            // one, so a multi-cell popup only touches compatible cells.
            if (!dv.SelectedCells.Contains(dc)) {
                dv.ClearSelection();
                dv.CurrentCell = dc;
                dc.Selected = true;
            } else {
                var cells = dv.SelectedCells;
                dv.ClearSelection();

                foreach (DataGridViewCell c in cells) {
                    var flagOne = (c.ColumnIndex == dc.ColumnIndex);
                    var flagTwo = IsEquivalent(xo, c.Value as XObject);
                    c.Selected = (flagOne && flagTwo);
                }
            }

            // Cells using ConvNotUsed keep the adjusted selection but open no popup.
            if (Object.Equals(xo.Converter, StuffChannelRTDWatch.ConvNotUsed)) return;

            var dcs = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            if (!dv.Columns[e.ColumnIndex].ReadOnly) {
                if (isDoubleClick) return;

                // Do not show when converter is at Fixed State. (i.e. Not supporting Temperature Unit)
                if (StuffChannelRTDWatch.IsFixedProvider(xo.Converter)) return;

                _cmDitto.InnerControl.Source = dcs;
                _cmDitto.InnerControl.Value = dc.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = dgvc.HeaderText;

                _cmDitto.Show(r);
            } else {
                // Among read-only columns, only WireType cells holding a WiringRTD open the
                // wire-type popup, preset to the current wiring.
                if (head == "WireType") {
                    if (!(xo.Parameter is WiringRTD)) return;

                    _cmWireType.InnerControl.Source = dcs;
                    _cmWireType.InnerControl.Value = (WiringRTD)xo.Parameter;

                    _cmWireType.Show(r);
                }
            }
        }

        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee) {
            // Only an item click applies the value; the value is then assigned to every captured
            // XObject cell without a type check.
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var dcs = inner.Source as List<DataGridViewCell>;
            if (dcs == null) return;

            foreach (var c in dcs) {
                var xo = c.Value as XObject;
                if (xo != null) xo.Parameter = inner.Value;
            }

            var dvrs = dcs.Select(f => f.OwningRow).Distinct().ToList();
            // Each owning row is repainted once, even when several of its cells changed.
            foreach (var r in dvrs) UpdateRowStyle(r.DataGridView, r.Index);
        }

        private Boolean IsEquivalent(XObject xoSrc, XObject xoDst) {
            if ((xoSrc == null) || (xoDst == null)) return false;

            var ps = StuffChannelRTDWatch.GetProviders();
            // When neither converter is one of the shared providers from GetProviders, converters
            // count as equal if they share a runtime type, and two null converters also count as
            // equal; otherwise they must be the same provider.
            var b = (ps.All(f => !Object.Equals(f, xoSrc.Converter)) && ps.All(f => !Object.Equals(f, xoDst.Converter)));

            return b ? Object.Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType()) : Object.Equals(xoSrc.Converter, xoDst.Converter);
        }

        private void UpdateRowStyle(DataGridView dv, Int32 rowIndex) {
            // Guards against a null sender cast and a grid already disposed.
            if (dv == null || dv.IsDisposed) return;

            dv.InvalidateRow(rowIndex);
        }

        #endregion

        #region Formed Events.

        private void UbClose_Click(Object sender, EventArgs e) {
            // Only hides the control; it is not disposed.
            this.Visible = false;
        }

        private void DvRTD_CellEnter(Object sender, DataGridViewCellEventArgs e) {
            var dv = sender as DataGridView;
            if (dv == null) return;

            // Stays true on every early return, so the finally block hides any tooltip unless a
            // range tooltip was shown.
            var isPopUpToHide = true;
            try {
                if ((e.RowIndex < 0) || (e.ColumnIndex < 0)) return;
                if (dv.SelectedCells.Count != 1) return;

                var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xo == null) return;

                // The provider maintains state and have to return if it is Fixed.
                if (StuffChannelRTDWatch.IsFixedProvider(xo.Converter)) return;

                var prvr = xo.Converter as IParseProviderRange;
                if (prvr == null) return;

                isPopUpToHide = false;

                var r = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // Shifts the rectangle from grid coordinates into usTitle1 coordinates, the grid's
                // parent, where the tooltip is placed.
                r.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(usTitle1, r, prvr);
            }
            finally {
                if (isPopUpToHide) BizBinding.HideToolTip();
            }
        }

        private void DvRTD_CellBeginEdit(Object sender, DataGridViewCellCancelEventArgs e) {
            if (e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            // Blocks editing of channel values whose converter is ConvNotUsed.
            if (xo != null && (Object)xo.Converter == (Object)StuffChannelRTDWatch.ConvNotUsed) e.Cancel = true;
        }

        private void DvRTD_CellEndEdit(Object sender, DataGridViewCellEventArgs e) {
            // Repainting the row makes CellFormatting apply the colours that match the edited
            // value.
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }

        private void DvRTD_CellFormatting(Object sender, DataGridViewCellFormattingEventArgs e) {
            var xo = e.Value as XObject;
            if (xo == null) return;

            // A null converter gets the default style, a fixed provider the disabled style, and
            // any other converter the editable style.
            if (xo.Converter == null) {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
                return;
            }

            if (StuffChannelRTDWatch.IsFixedProvider(xo.Converter)) {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
                return;
            }

            e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);

            // For RTD WireType, as DGV background colour needs to be updated from multiple lambda.
            // We cannot blend successfully upon them. It must be blended here.
            if (e.CellStyle.BackColor != xo.BackColor) {
                e.CellStyle.BackColor = xo.BackColor;
                e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xo.BackColor, 50);
            }
        }

        private void DvRTD_CellLeave(Object sender, DataGridViewCellEventArgs e) {
            BizBinding.HideToolTip();
        }

        private void DvRTD_CellMouseClick(Object sender, DataGridViewCellMouseEventArgs e) {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // A right click on a data cell opens the popups; header clicks are ignored.
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClick(dv, e, false);
        }

        private void DvRTD_CellMouseDoubleClick(Object sender, DataGridViewCellMouseEventArgs e) {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Only a left double-click reaches the shared handler, which returns early for columns
            // that are not read-only.
            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClick(dv, e, true);
        }

        private void DvRTD_CellPainting(Object sender, DataGridViewCellPaintingEventArgs e) {
            var dv = sender as DataGridView;
            // Row-header cells (column -1) return early and keep default painting.
            if (dv == null || e.ColumnIndex < 0) return;

            // Draw general style.
            e.Paint(e.ClipBounds, e.PaintParts);
            // Handled stops the grid from painting the cell again over what was drawn here,
            // including the marker.
            e.Handled = true;

            if (e.RowIndex < 0) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xo = cell.Value as XObject;
            if (xo == null) return;

            // Cells whose converter is an IParseEnum get a drop-down marker, drawn to match the
            // cell's selection state.
            if (xo.Converter is IParseEnum) ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
        }

        #endregion
    }
}
