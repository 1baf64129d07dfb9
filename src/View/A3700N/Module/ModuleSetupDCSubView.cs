/*
 * Shows one DC module's setup as three grids, for DO, DI and DC channels, each bound to a
 * BindingList of watch wrappers built from the setup's channel lists. Apply rebuilds those lists
 * and rebinds the grids. Users type into the right-aligned numeric columns, or change read-only
 * enum columns through popups opened by right-click or left double-click; a popup writes its value
 * into every selected cell that was kept after filtering to the clicked column. GetChangesLambda
 * and GetConfigFrom match the wrappers back to setup channels, by channel ID for DO and DI and by
 * channel type for DC, to report or write back edits. Formatting and painting handlers colour
 * cells by converter and draw unit and remark hints.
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
    public partial class ModuleSetupDCSubView : UserControl, IModuleSetupSubView
    {
        #region Field(s).

        /// <summary>
        /// Backing lists for the three grids. The constructor binds empty lists; each FillData
        /// method replaces the field with a new list and rebinds its grid, so only the current
        /// instance reflects what is on screen.
        /// </summary>
        private BindingList<StuffChannelDOWatch> _configsDO;
        private BindingList<StuffChannelDIWatch> _configsDI;
        private BindingList<StuffChannelDCWatch> _configsDC;

        /// <summary>
        /// Popup for inline-editable columns: on an item click it parses its text value through
        /// each selected cell's own converter and copies the result into every writable selected
        /// cell.
        /// </summary>
        private ContextMenu<PopupDitto> _cmDitto;
        /// <summary>
        /// Enum popups, one per kind of choice. InitializePopups routes each one's Closing event to
        /// HandlePopupCloseWithRow, which writes the popup's Value into the Parameter of every cell
        /// listed in its Source.
        /// </summary>
        private ContextMenu<PopupEventTriggerAI> _cmEventTriggerDC;
        private ContextMenu<PopupSign> _cmSign;
        private ContextMenu<PopupEventTriggerDI> _cmEventTriggerDI;
        private ContextMenu<PopupTypeDO> _cmTypeDO;
        private ContextMenu<PopupHoldModeDO> _cmHoldModeDO;
        private ContextMenu<PopupPolarity> _cmPolarity;
        private ContextMenu<PopupEnableState> _cmInterrupt;
        private ContextMenu<PopupEnergyParameter> _cmEnergyParam;

        #endregion

        #region Property(s).

        /// <summary>
        /// Set by Apply from the setup data; GetChangesLambda stamps it onto every change record it
        /// returns.
        /// </summary>
        public ushort ModuleID { get; set; }

        /// <summary>
        /// Always reports DC, whatever data was last applied.
        /// </summary>
        public ModuleType ModuleType
        {
            get { return ModuleType.DC; }
        }

        /// <summary>
        /// Explicit interface member that forwards to Control.Visible, so hiding the view through
        /// the interface hides the control itself.
        /// </summary>
        bool IModuleSetupSubView.Visible
        {
            get { return this.Visible; }
            set { this.Visible = value; }
        }

        #endregion

        #region Constructor(s).

        public ModuleSetupDCSubView()
        {
            // The lists must exist before the binding methods below assign them as grid data
            // sources.
            _configsDO = new BindingList<StuffChannelDOWatch>();
            _configsDI = new BindingList<StuffChannelDIWatch>();
            _configsDC = new BindingList<StuffChannelDCWatch>();

            // Must run before the InitializeBindings calls, which set DataPropertyName and styles
            // on the columns this creates.
            InitializeComponent();

            InitializeBindingsDO();
            InitializeBindingsDI();
            InitializeBindingsDC();

            // Popups are created after the grids are bound; their closing handlers act on grid
            // cells passed to them later through Source.
            InitializePopups();

            this.SetStyleRoundedBorder(_ConstantsModule.Boarder,
                false, false, false, false, 0, DashStyle.Solid);
        }

        #endregion

        #region Method(s).

        /// <summary>
        /// Loads a setup into the three grids. Any input that is not a StuffModuleSetupDC, null
        /// included, clears the view instead of filling it.
        /// </summary>
        public void Apply(StuffModuleSetup src)
        {
            var data = src as StuffModuleSetupDC;
            // Without DC data the ID falls back to 65535, the largest ushort value, which
            // GetChangesLambda would then copy into change records.
            this.ModuleID = data == null ? (ushort)65535 : data.ModuleID;

            // A blank or whitespace title leaves the previous header text in place.
            var strTitle = _ConstantsModule.GetTitle(src);
            if (!string.IsNullOrWhiteSpace(strTitle))
                usTop.Text = strTitle;

            // Both the backing lists and the grid rows are cleared, so no rows from an earlier
            // module remain when the new setup is not DC data.
            if (data == null)
            {
                _configsDO.Clear();
                _configsDI.Clear();
                _configsDC.Clear();

                dvDO.Rows.Clear();
                dvDI.Rows.Clear();
                dvDC.Rows.Clear();
            }
            else
            {
                // Each Fill call builds new wrappers from the given lists, so any unsaved edits
                // held in the previous wrappers are discarded.
                FillDataDO(data.Channels_DO);
                FillDataDI(data.Channels_DI);
                FillDataDC(data.Channels_DC);
            }
        }

        #endregion

        #region Method(s) - IModuleSetupSubView

        /// <summary>
        /// Only toggles the close button; the button's handler hides this view.
        /// </summary>
        public void ShowCloseButton(bool isVisible)
        {
            this.ubClose.Visible = isVisible;
        }

        /// <summary>
        /// Builds the list of differences between the grid wrappers and the given setup. For each
        /// channel in the data it looks up the wrapper with the same channel ID (DO, DI) or channel
        /// type (DC), asks that wrapper for its changes against the single config, and flattens
        /// everything into one list stamped with ModuleID.
        /// </summary>
        public List<XChangesCore> GetChangesLambda(StuffModuleSetup data,
            List<IParseProvider> provider, WatchableDiffType diff)
        {
            var instance = data as StuffModuleSetupDC;
            // Non-DC input yields an empty list rather than null, so callers can always enumerate
            // the result.
            if (instance == null)
                return new List<XChangesCore>();

            #region Compare DO

            // Snapshot of the current wrapper references for the lookups below.
            var listDO = _configsDO.ToList();

            // A data channel with no matching wrapper is dropped by the Where, and duplicate
            // wrapper IDs resolve to the first. Example: data channels 1, 2 and 9 with wrappers 1
            // and 2 produce two change lists; channel 9 contributes nothing.
            var fromDO = instance.Channels_DO
                .Select(f => new
                {
                    Config = f,
                    View = (from g in listDO where f.ChannelID.Equals(g.ChannelID.Parameter) select g).
                        FirstOrDefault()
                })
                .Where(f => f.View != null)
                .Select(f => new { Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diff).ToList() })
                .ToList();

            #endregion

            #region Compare DI

            var listDI = _configsDI.ToList();

            // Same matching as DO, keyed on the DI channel ID.
            var fromDI = instance.Channels_DI
                .Select(f => new
                {
                    Config = f,
                    View = (from g in listDI where f.ChannelID.Equals(g.ChannelID.Parameter) select g).
                        FirstOrDefault()
                })
                .Where(f => f.View != null)
                .Select(f => new { Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diff).ToList() })
                .ToList();

            #endregion

            #region Compare DC

            var listDC = _configsDC.ToList();

            // DC rows are keyed by ChannelType rather than a numeric ID, mirroring the alias and
            // lookup used in FillDataDC and GetConfigFrom.
            var fromDC = instance.Channels_DC
                .Select(f => new
                {
                    Config = f,
                    View = (from g in listDC where f.ChannelType.Equals(g.ChannelType.Parameter) select g).
                        FirstOrDefault()
                })
                .Where(f => f.View != null)
                .Select(f => new { Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diff).ToList() })
                .ToList();

            #endregion

            // Concat to a single list.

            var merge = fromDO.Concat(fromDI).Concat(fromDC);
            // The three sources were materialised with ToList, so ModuleID set here stays on the
            // same change objects that the SelectMany below returns.
            foreach (var f in merge)
            {
                foreach (var g in f.Changes)
                    g.ModuleID = ModuleID;
            }
            // Flattens the per-channel lists in DO, DI, DC order.
            return merge.SelectMany(f => f.Changes).ToList();
        }

        /// <summary>
        /// Instance of DataSource
        /// </summary>
        /// <param name="orig">An origianl data that will be modify.</param>
        /// <param name="diff">Filter option.</param>
        public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff)
        {
            #region Grid Value Change

            // Writes grid edits into orig itself and returns that same instance; a non-DC orig
            // yields null and nothing is written.
            var stuff = orig as StuffModuleSetupDC;
            if (stuff == null)
                return null;

            // 1. DO
            _configsDO.AsParallel().ForAll(item =>
            {
                // Parameter is unboxed to int to compare against the channel IDs in the setup
                // list.
                var id = (int)item.ChannelID.Parameter;
                // List.Find returns null when no channel has this ID, and that null is what
                // WriteChangesTo receives.
                var data = stuff.Channels_DO.Find(f => f.ChannelID == id);
                item.WriteChangesTo(data, diff);
            });

            // 2. DI
            _configsDI.AsParallel().ForAll(item =>
            {
                var id = (int)item.ChannelID.Parameter;
                var data = stuff.Channels_DI.Find(f => f.ChannelID == id);
                item.WriteChangesTo(data, diff);
            });

            // 3. DC
            _configsDC.AsParallel().ForAll(item =>
            {
                // DC wrappers are matched on DCType, as in GetChangesLambda.
                var chnl = (DCType)item.ChannelType.Parameter;
                var data = stuff.Channels_DC.Find(f => f.ChannelType == chnl);
                item.WriteChangesTo(data, diff);
            });
            // Returns the mutated original, not a copy.
            return stuff;

            #endregion
        }

        #endregion

        #region Method(s) - On method(s)

        /// <summary>
        /// Binds the DO grid to its wrapper list and sets up per-column editability. Every column
        /// starts read-only; the channel column only gets a larger font, the rest get the editable
        /// style, and the listed numeric columns are made writable and right-aligned. Columns left
        /// read-only with the editable style are changed through the popups in
        /// HandleCellMouseClickDO.
        /// </summary>
        private void InitializeBindingsDO()
        {
            dvDO.InitializeSpreadForSetup();

            dvDO.AddEventCellFormatting_XObject();
            dvDO.AddEventCellParsing_XObject();

            // Must be false so only the designer columns appear instead of one column per wrapper
            // property.
            dvDO.AutoGenerateColumns = false;
            // Binds the empty list; FillDataDO later rebinds to a new list.
            dvDO.DataSource = _configsDO;
            dvDO.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            // These strings must match the wrapper's property names; the click and paint handlers
            // compare DataPropertyName against the same strings, so a rename has to change both.
            colChannelDO.DataPropertyName = "ChannelID";
            colPolarityDO.DataPropertyName = "Polarity";
            colTypeDO.DataPropertyName = "Type";
            colHoldModeDO.DataPropertyName = "HoldMode";
            colPeriod.DataPropertyName = "Period";
            colOnTime.DataPropertyName = "OnTime";
            colHoldTimeDO.DataPropertyName = "HoldTime";
            colInterruptEnable.DataPropertyName = "InterruptEnable";
            colEnergyScale.DataPropertyName = "EnergyScale";
            colEnergyParameter.DataPropertyName = "EnergyParameter";
            colMaxCommand.DataPropertyName = "MaxCommand";
            colCountLimit.DataPropertyName = "CountLimit";

            // Despite its name, this is just a 9-point font in the grid's family; no colour is
            // set.
            var strFontRed = new Font(dvDO.Font.FontFamily, 9f);
            var strColRed = new[] { colChannelDO };
            var strColLight = new[]
            {
                colPeriod, colOnTime, colMaxCommand, colCountLimit, colEnergyScale,
                colHoldTimeDO
            };

            // Example: colPeriod becomes read-only, then gets the editable style, then is found in
            // strColLight and made writable and right-aligned; colTypeDO keeps the editable style
            // but stays read-only, so it is changed only through its popup.
            foreach (DataGridViewColumn f in dvDO.Columns)
            {
                f.ReadOnly = true;

                // LINQ Contains on the array compares column references.
                if (strColRed.Contains(f))
                {
                    f.DefaultCellStyle.Font = strFontRed;
                    continue;
                }

                f.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (strColLight.Contains(f))
                {
                    f.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    f.DefaultCellStyle.Font = strFontRed;
                    f.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Same setup as the DO grid for the DI channels: the channel column is read-only with a
        /// larger font, minimum pulse width and hold time are inline-editable, and polarity and
        /// event trigger stay read-only for their popups.
        /// </summary>
        private void InitializeBindingsDI()
        {
            dvDI.InitializeSpreadForSetup();

            dvDI.AddEventCellFormatting_XObject();
            dvDI.AddEventCellParsing_XObject();

            dvDI.AutoGenerateColumns = false;
            dvDI.DataSource = _configsDI;
            dvDI.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            colChannelDI.DataPropertyName = "ChannelID";
            colPolarityDI.DataPropertyName = "Polarity";
            colEventTriggerDI.DataPropertyName = "EventTrigger";
            colMinPulseWidth.DataPropertyName = "MinPulseWidth";
            colHoldTimeDI.DataPropertyName = "HoldTime";

            // Again only a 9-point font; the name says nothing about colour.
            var strFontRed = new Font(dvDI.Font.FontFamily, 9f);
            var strColRed = new[] { colChannelDI };
            var strColLight = new[] { colMinPulseWidth, colHoldTimeDI };

            foreach (DataGridViewColumn f in dvDI.Columns)
            {
                f.ReadOnly = true;

                if (strColRed.Contains(f))
                {
                    f.DefaultCellStyle.Font = strFontRed;
                    continue;
                }

                f.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (strColLight.Contains(f))
                {
                    f.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    f.DefaultCellStyle.Font = strFontRed;
                    f.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Sets up the DC grid like the other two, except that the channel column is also
        /// right-aligned and all numeric setting columns are inline-editable, leaving Sign and the
        /// two Trigger columns for popups.
        /// </summary>
        private void InitializeBindingsDC()
        {
            dvDC.InitializeSpreadForSetup();
            // The sub-header grid is only styled, never bound. Its column widths line up over the
            // DC groups: 60 + 90 + 100 + 60 + 100 = 410 for the base columns, where the two
            // columns without an explicit width keep the default of 100, and 60 + 70 + 65 + 65 +
            // 65 = 325 for each event group.
            dvSubHeader.InitializeSpreadForSetup();

            dvDC.AddEventCellFormatting_XObject();
            dvDC.AddEventCellParsing_XObject();

            dvDC.AutoGenerateColumns = false;
            dvDC.DataSource = _configsDC;
            dvDC.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            // The channel column binds ChannelType, which the painting handler reads to choose
            // footnote markers and units.
            colChannelDC.DataPropertyName = "ChannelType";
            colShuntRatedCurrent.DataPropertyName = "ShuntRatedCurrent";
            colShuntOutputVoltage.DataPropertyName = "ShuntOutputVoltage";
            colSign.DataPropertyName = "Sign";
            colMinMeas.DataPropertyName = "MinMeasuredValue";
            colTrigger1.DataPropertyName = "Trigger1";
            colTimeDelay1.DataPropertyName = "TimeDelay1";
            colThreshold1.DataPropertyName = "Threshold1";
            colHysteresis1.DataPropertyName = "Hysteresis1";
            colLowLimit1.DataPropertyName = "LowLimit1";
            colTrigger2.DataPropertyName = "Trigger2";
            colTimeDelay2.DataPropertyName = "TimeDelay2";
            colThreshold2.DataPropertyName = "Threshold2";
            colHysteresis2.DataPropertyName = "Hysteresis2";
            colLowLimit2.DataPropertyName = "LowLimit2";

            // A plain 9-point font, used for the channel column and the editable numeric columns.
            var strFontRed = new Font(dvDC.Font.FontFamily, 9f);
            var strColRed = new[] { colChannelDC };

            var strRightAlign = new[]
            {
                colMinMeas, colShuntRatedCurrent, colShuntOutputVoltage, colTimeDelay1,
                colThreshold1, colHysteresis1, colLowLimit1, colTimeDelay2, colThreshold2,
                colHysteresis2, colLowLimit2
            };

            foreach (DataGridViewColumn f in dvDC.Columns)
            {
                f.ReadOnly = true;

                if (strColRed.Contains(f))
                {
                    f.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    f.DefaultCellStyle.Font = strFontRed;
                    continue;
                }

                f.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (strRightAlign.Contains(f))
                {
                    f.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    f.DefaultCellStyle.Font = strFontRed;
                    f.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Creates the popups and attaches their closing handlers. The enum popups all share
        /// HandlePopupCloseWithRow; the ditto popup has its own handler because it parses text per
        /// cell instead of assigning one typed value.
        /// </summary>
        private void InitializePopups()
        {
            _cmEventTriggerDC = new ContextMenu<PopupEventTriggerAI>();
            _cmSign = new ContextMenu<PopupSign>();
            _cmPolarity = new ContextMenu<PopupPolarity>();
            _cmEventTriggerDI = new ContextMenu<PopupEventTriggerDI>();
            _cmTypeDO = new ContextMenu<PopupTypeDO>();
            _cmHoldModeDO = new ContextMenu<PopupHoldModeDO>();
            _cmInterrupt = new ContextMenu<PopupEnableState>();
            _cmEnergyParam = new ContextMenu<PopupEnergyParameter>();

            // The lambda passes the popup's inner control as IMenuData<T>, so the value written
            // into the cells has that popup's enum type.
            _cmTypeDO.Closing += (ss, ee) =>
                HandlePopupCloseWithRow(_cmTypeDO.InnerControl, ee);

            _cmHoldModeDO.Closing += (ss, ee) =>
                HandlePopupCloseWithRow(_cmHoldModeDO.InnerControl, ee);

            _cmPolarity.Closing += (ss, ee) =>
                HandlePopupCloseWithRow(_cmPolarity.InnerControl, ee);

            _cmInterrupt.Closing += (ss, ee) =>
                HandlePopupCloseWithRow(_cmInterrupt.InnerControl, ee);

            _cmEnergyParam.Closing += (ss, ee) =>
                HandlePopupCloseWithRow(_cmEnergyParam.InnerControl, ee);

            _cmEventTriggerDI.Closing += (ss, ee) =>
                HandlePopupCloseWithRow(_cmEventTriggerDI.InnerControl, ee);

            _cmEventTriggerDC.Closing += (ss, ee) =>
                HandlePopupCloseWithRow(_cmEventTriggerDC.InnerControl, ee);

            _cmSign.Closing += (ss, ee) =>
                HandlePopupCloseWithRow(_cmSign.InnerControl, ee);

            // The ditto handler copies a text value into every selected writable cell and then
            // repaints the affected rows.
            _cmDitto = new ContextMenu<PopupDitto>();
            _cmDitto.Closing += (ss, ee) =>
            {
                // Only when item is clicked.
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                    return;

                // Source holds the selected cells that a click handler stored just before showing
                // the popup.
                var listOfCells = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (listOfCells == null)
                    return;

                foreach (var f in listOfCells)
                {
                    // Read-only cells are skipped, so a ditto never touches the popup-driven enum
                    // columns even if they were selected.
                    if (f.ReadOnly)
                        continue;

                    // Cells whose value is not an XObject are left as they are.
                    var src1 = f.Value as XObject;
                    if (src1 == null)
                        continue;

                    // Check the content to be IParseEnum or not.
                    if (src1.Converter != null)
                    {
                        // The parsed value is accepted only if it has the same runtime type as the
                        // current Parameter. Example: a float cell receiving a parse result of
                        // type float is updated; a null result or a value of another type leaves
                        // the Parameter unchanged.
                        var newValue = src1.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (newValue != null && newValue.GetType() == src1.Parameter.GetType())
                            src1.Parameter = newValue;
                    }

                    // Update cell value for XObject will not raise any handler.
                    f.Value = src1;
                }

                // Update style for rows.
                var uniqueRow = listOfCells.Select(f => f.OwningRow).Distinct().ToList();
                // InvalidateRow makes the grid rerun CellFormatting and CellPainting, so colours
                // and remark text reflect the new values; each row is repainted once even when
                // several of its cells changed.
                foreach (var f in uniqueRow)
                {
                    f.DataGridView.InvalidateRow(f.Index);
                }
            };
        }

        #endregion

        #region Method(s) - From Cell Click

        /// <summary>
        /// Rebuilds the DO list in ascending channel order, gives every editable wrapper property a
        /// tooltip alias naming its channel, and rebinds the grid. Example: input channels 3, 1, 2
        /// appear as rows 1, 2, 3, and row 1's properties get the alias "DO Channel 1".
        /// </summary>
        private void FillDataDO(List<StuffChannelDO> data)
        {
            // 1. Sort from smallest channel.
            var listOfWatch = data.OrderBy(f => f.ChannelID).Select(f =>
            {
                // ApplyChanges copies the channel's values into the wrapper, which is what the
                // grid then shows and edits.
                var n = new StuffChannelDOWatch();
                n.ApplyChanges(f);
                return n;
            }).ToList();
            // A new list replaces the field; the grid keeps showing the previous list until the
            // DataSource assignment below.
            _configsDO = new BindingList<StuffChannelDOWatch>(listOfWatch);

            // 2. Assign Alias for tooltips.
            _configsDO.ToList().ForEach(f =>
            {
                // The alias uses the channel ID's Parameter value formatted as text.
                var alias = String.Format("DO Channel {0}", f.ChannelID.Parameter);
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

            // 3. This line of code is enough to fill the grid, not call the Fill().
            dvDO.DataSource = _configsDO;
            // Clears the selection the grid may apply when it is rebound, so no cell is
            // highlighted.
            dvDO.ClearSelection();
        }

        /// <summary>
        /// Same steps as FillDataDO for the DI channels, sorted by channel ID, with aliases of the
        /// form "DI Channel n".
        /// </summary>
        private void FillDataDI(List<StuffChannelDI> data)
        {
            // 1. Sort from smallest channel.
            var listOfWatch = data.OrderBy(f => f.ChannelID).Select(f =>
            {
                var n = new StuffChannelDIWatch();
                n.ApplyChanges(f);
                return n;
            }).ToList();
            // Replaces the field; the grid is rebound to it below.
            _configsDI = new BindingList<StuffChannelDIWatch>(listOfWatch);

            // 2. Assign Alias for tooltips.
            _configsDI.ToList().ForEach(f =>
            {
                var alias = String.Format("DI Channel {0}", f.ChannelID.Parameter);
                f.Polarity.Alias = alias;
                f.EventTrigger.Alias = alias;
                f.MinPulseWidth.Alias = alias;
                f.HoldTime.Alias = alias;
            });

            // 3. This line of code is enough to fill the grid, not call the Fill().
            dvDI.DataSource = _configsDI;
            dvDI.ClearSelection();
        }

        /// <summary>
        /// Unlike DO and DI, DC rows keep the order of the input list, and the alias is built from
        /// the channel type instead of an ID.
        /// </summary>
        private void FillDataDC(List<StuffChannelDC> data)
        {
            // 1. Keep the original order.
            var listOfWatch = data.Select(f =>
            {
                var n = new StuffChannelDCWatch();
                n.ApplyChanges(f);
                return n;
            }).ToList();
            _configsDC = new BindingList<StuffChannelDCWatch>(listOfWatch);

            // 2. Assign Alias for tooltips.
            _configsDC.ToList().ForEach(f =>
            {
                // The alias uses the channel type's Parameter value formatted as text.
                var alias = String.Format("DC Channel {0}", f.ChannelType.Parameter);
                f.ShuntRatedCurrent.Alias = alias;
                f.ShuntOutputVoltage.Alias = alias;
                f.Sign.Alias = alias;
                f.MinMeasuredValue.Alias = alias;
                f.Trigger1.Alias = alias;
                f.TimeDelay1.Alias = alias;
                f.Threshold1.Alias = alias;
                f.Hysteresis1.Alias = alias;
                f.LowLimit1.Alias = alias;
                f.Trigger2.Alias = alias;
                f.TimeDelay2.Alias = alias;
                f.Threshold2.Alias = alias;
                f.Hysteresis2.Alias = alias;
                f.LowLimit2.Alias = alias;
            });

            // 3. This line of code is enough to fill the grid, not call the Fill().
            dvDC.DataSource = _configsDC;
            // Leaves the freshly bound DC grid with no selected cell.
            dvDC.ClearSelection();
        }

        // ----

        private void HandleCellMouseClickDO(DataGridView dv, DataGridViewCellMouseEventArgs e,
            bool isDoubleClick)
        {
            // On Double Click, SelectedCell could be [aaa...a]11 instead of [1]11.
            var TargetCell = dv[e.ColumnIndex, e.RowIndex];
            // A cell in edit mode gets no popup, so the click does not interrupt typing.
            if (TargetCell.IsInEditMode) // Avoid any popup on editing mode.
                return;

            // Check style to use a state as Default.
            if (Equals(TargetCell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;

            // Check the content to be IParseEnum or not.
            var src1 = TargetCell.Value as XObject;
            // Only XObject values carry a converter, which every step below depends on.
            if (src1 == null)
                return;

            var TargetColumn = dv.Columns[e.ColumnIndex];
            // A double-click on an inline-editable column returns before the selection is touched,
            // leaving the grid's own handling of that double-click alone.
            if (!TargetColumn.ReadOnly && isDoubleClick)
                return;

            // Rebuilds the cell's screen rectangle: e.X and e.Y are the click offsets inside the
            // cell, so subtracting them from the mouse's screen position gives the cell's corner.
            // Example: mouse at (500, 300) and click at (12, 5) give a rectangle at (488, 295)
            // sized to the cell.
            var rect = new Rectangle()
            {
                X = Control.MousePosition.X - e.X,
                Y = Control.MousePosition.Y - e.Y,
                Width = dv.Columns[e.ColumnIndex].Width,
                Height = dv.Rows[e.RowIndex].Height
            };

            // Check non-select another cells.
            var property = TargetColumn.DataPropertyName;

            // Multi-Selection
            if (!dv.SelectedCells.Contains(TargetCell))
            {
                // Clicking outside the current selection selects only the clicked cell and makes
                // it current.
                dv.ClearSelection();
                dv.CurrentCell = TargetCell;
                TargetCell.Selected = true;
            }
            else
            {
                // Clicking inside a selection keeps only cells in the clicked column whose
                // converters count as equivalent. Example: three Period cells plus a Type cell
                // selected, right-click on a Period cell, leaves the Period cells selected when
                // their converters are equivalent and drops the Type cell.
                var isSameCell = false;

                // The selection is read before ClearSelection so the loop can reselect the kept
                // subset.
                var listSelectCell = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell f in listSelectCell)
                {
                    isSameCell = f.ColumnIndex == TargetCell.ColumnIndex;
                    var isEqui = IsEquivalentDO(src1, f.Value as XObject);

                    f.Selected = (isSameCell && isEqui);
                }
            }

            // Not-used cells still change the selection but open no popup.
            if (Equals(src1.Converter, StuffChannelDOWatch.ConvNotUsed))
                return;

            // Set params to context menu.
            var listOfCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // Writable columns are handled with the ditto popup, which is opened only by
            // right-click and never for fixed converters.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick)
                    return;

                if (StuffChannelDOWatch.IsFixedProvider(src1.Converter))
                    return;

                _cmDitto.InnerControl.Source = listOfCells;
                // The popup starts with the clicked cell's formatted text and the column header as
                // its title.
                _cmDitto.InnerControl.Value = TargetCell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = TargetColumn.HeaderText;
                _cmDitto.Show(rect);

                return;
            }

            // Read-only columns open the popup for their property; the nullable cast yields null
            // when Parameter is not a boxed TypeDO, and then nothing is shown.
            if (property == "Type")
            {
                var param1 = src1.Parameter as TypeDO?;
                if (param1 == null)
                    return;

                _cmTypeDO.InnerControl.Source = listOfCells;
                _cmTypeDO.InnerControl.Value = param1.Value;
                _cmTypeDO.Show(rect);

                return;
            }
            // Same pattern for the hold mode popup.
            if (property == "HoldMode")
            {
                var param1 = src1.Parameter as HoldModeDO?;
                if (param1 == null)
                    return;

                _cmHoldModeDO.InnerControl.Source = listOfCells;
                _cmHoldModeDO.InnerControl.Value = param1.Value;
                _cmHoldModeDO.Show(rect);

                return;
            }
            // Polarity shares one popup with the DI grid; Source decides which grid's cells are
            // updated.
            if (property == "Polarity")
            {
                var param1 = src1.Parameter as Polarity?;
                if (param1 == null)
                    return;

                _cmPolarity.InnerControl.Source = listOfCells;
                _cmPolarity.InnerControl.Value = param1.Value;
                _cmPolarity.Show(rect);

                return;
            }
            // Energy parameter popup, guarded like the others by the Parameter's type.
            if (property == "EnergyParameter")
            {
                var param1 = src1.Parameter as EnergyParameter?;
                if (param1 == null)
                    return;

                _cmEnergyParam.InnerControl.Source = listOfCells;
                _cmEnergyParam.InnerControl.Value = param1.Value;
                _cmEnergyParam.Show(rect);

                return;
            }
            // Read-only columns that match no branch here, such as the channel column, only have
            // their selection changed.
            if (property == "InterruptEnable")
            {
                var param1 = src1.Parameter as EnableState?;
                if (param1 == null)
                    return;

                // The popup title comes from a DisplayNameAttribute on the wrapper property when
                // one exists, otherwise from the column header, for example "Interrupt Enable".
                var attr = typeof(StuffChannelDOWatch).GetProperty(TargetColumn.DataPropertyName).
                        GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();

                _cmInterrupt.InnerControl.Source = listOfCells;
                _cmInterrupt.InnerControl.Value = param1.Value;
                _cmInterrupt.InnerControl.Title = (attr == null ? null : attr.DisplayName) ?? TargetColumn.HeaderText;
                _cmInterrupt.Show(rect);

                return;
            }
        }

        /// <summary>
        /// Same click flow as HandleCellMouseClickDO for the DI grid, checked against the DI
        /// wrapper's converters; of the read-only columns only Polarity and EventTrigger open a
        /// popup.
        /// </summary>
        private void HandleCellMouseClickDI(DataGridView dv, DataGridViewCellMouseEventArgs e,
            bool isDoubleClick)
        {
            // On Double Click, SelectedCell could be [aaa...a]11 instead of [1]11.
            var TargetCell = dv[e.ColumnIndex, e.RowIndex];
            if (TargetCell.IsInEditMode) // Avoid any popup on editing mode.
                return;

            // Check style to use a state as Default.
            if (Equals(TargetCell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;

            // Check the content to be IParseEnum or not.
            var src1 = TargetCell.Value as XObject;
            if (src1 == null)
                return;

            // Double-click on a writable DI column is left to the grid, as in the DO handler.
            var TargetColumn = dv.Columns[e.ColumnIndex];
            if (!TargetColumn.ReadOnly && isDoubleClick)
                return;

            // Screen rectangle of the clicked cell, derived the same way as in the DO handler.
            var rect = new Rectangle()
            {
                X = Control.MousePosition.X - e.X,
                Y = Control.MousePosition.Y - e.Y,
                Width = dv.Columns[e.ColumnIndex].Width,
                Height = dv.Rows[e.RowIndex].Height
            };

            // Check non-select another cells.
            var property = TargetColumn.DataPropertyName;

            // Multi-Selection
            if (!dv.SelectedCells.Contains(TargetCell))
            {
                dv.ClearSelection();
                dv.CurrentCell = TargetCell;
                TargetCell.Selected = true;
            }
            else
            {
                // The selection is read before clearing so the kept subset can be reselected.
                var listSelectCell = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell f in listSelectCell)
                {
                    var isSameCell = f.ColumnIndex == TargetCell.ColumnIndex;
                    var isEqui = IsEquivalentDI(src1, f.Value as XObject);

                    f.Selected = (isSameCell && isEqui);
                }
            }

            if (Equals(src1.Converter, StuffChannelDIWatch.ConvNotUsed))
                return;

            // Set params to context menu.
            var listOfCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // Writable DI columns use the ditto popup on right-click, except cells with a fixed
            // converter.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick)
                    return;

                if (StuffChannelDIWatch.IsFixedProvider(src1.Converter))
                    return;

                _cmDitto.InnerControl.Source = listOfCells;
                _cmDitto.InnerControl.Value = TargetCell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = TargetColumn.HeaderText;
                _cmDitto.Show(rect);

                return;
            }

            // Polarity values are shown in the shared polarity popup.
            if (property == "Polarity")
            {
                var param1 = src1.Parameter as Polarity?;
                if (param1 == null)
                    return;

                _cmPolarity.InnerControl.Source = listOfCells;
                _cmPolarity.InnerControl.Value = param1.Value;
                _cmPolarity.Show(rect);

                return;
            }
            // The DI event trigger column uses its own enum popup.
            if (property == "EventTrigger")
            {
                var param1 = src1.Parameter as EventTriggerDI?;
                if (param1 == null)
                    return;

                _cmEventTriggerDI.InnerControl.Source = listOfCells;
                _cmEventTriggerDI.InnerControl.Value = param1.Value;
                _cmEventTriggerDI.Show(rect);

                return;
            }
        }

        /// <summary>
        /// Same click flow for the DC grid with the DC wrapper's converters; of the read-only
        /// columns only the trigger and sign columns open popups.
        /// </summary>
        private void HandleCellMouseClickDC(DataGridView dv, DataGridViewCellMouseEventArgs e,
            bool isDoubleClick)
        {
            // On Double Click, SelectedCell could be [aaa...a]11 instead of [1]11.
            var TargetCell = dv[e.ColumnIndex, e.RowIndex];
            if (TargetCell.IsInEditMode) // Avoid any popup on editing mode.
                return;

            // Check style to use a state as Default.
            if (Equals(TargetCell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;

            // Check the content to be IParseEnum or not.
            var src1 = TargetCell.Value as XObject;
            if (src1 == null)
                return;

            var TargetColumn = dv.Columns[e.ColumnIndex];
            if (!TargetColumn.ReadOnly && isDoubleClick)
                return;

            // Screen rectangle of the clicked cell, as in the DO handler.
            var rect = new Rectangle()
            {
                X = Control.MousePosition.X - e.X,
                Y = Control.MousePosition.Y - e.Y,
                Width = dv.Columns[e.ColumnIndex].Width,
                Height = dv.Rows[e.RowIndex].Height
            };

            // Check non-select another cells.
            var property = TargetColumn.DataPropertyName;

            // Multi-Selection
            if (!dv.SelectedCells.Contains(TargetCell))
            {
                // A click outside the selection makes the clicked cell the only selected cell.
                dv.ClearSelection();
                dv.CurrentCell = TargetCell;
                TargetCell.Selected = true;
            }
            else
            {
                var isSameCell = false;

                var listSelectCell = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell f in listSelectCell)
                {
                    isSameCell = f.ColumnIndex == TargetCell.ColumnIndex;
                    var isEqui = IsEquivalentDI(src1, f.Value as XObject);

                    f.Selected = (isSameCell && isEqui);
                }
            }

            // Not-used DC cells open nothing.
            if (Equals(src1.Converter, StuffChannelDCWatch.ConvNotUsed))
                return;

            // Set params to context menu.
            var listOfCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // Writable DC numeric columns use the ditto popup on right-click unless the converter
            // is fixed.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick)
                    return;

                if (StuffChannelDCWatch.IsFixedProvider(src1.Converter))
                    return;

                _cmDitto.InnerControl.Source = listOfCells;
                _cmDitto.InnerControl.Value = TargetCell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = TargetColumn.HeaderText;
                _cmDitto.Show(rect);

                return;
            }

            // Both event groups share one trigger popup; because Source holds only cells kept in
            // the clicked column, the value lands in whichever group was clicked.
            if (property == "Trigger1" || property == "Trigger2")
            {
                var src2 = src1.Parameter as EventTriggerAI?;
                if (src2 == null)
                    return;

                _cmEventTriggerDC.InnerControl.Source = listOfCells;
                _cmEventTriggerDC.InnerControl.Value = src2.Value;
                _cmEventTriggerDC.Show(rect);

                return;
            }
            // Sign values use the sign popup when Parameter is a boxed SignType2.
            if (property == "Sign")
            {
                var src2 = src1.Parameter as SignType2?;
                if (src2 == null)
                    return;

                _cmSign.InnerControl.Source = listOfCells;
                _cmSign.InnerControl.Value = src2.Value;
                _cmSign.Show(rect);

                return;
            }
        }

        /// <summary>
        /// Applies an enum popup's choice. Only a close caused by clicking an item writes anything,
        /// so dismissing the popup leaves the cells unchanged. The value is assigned to each cell's
        /// XObject Parameter without a type check, then each distinct row is repainted once; three
        /// cells in two rows cause two repaints.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            // Only when item is clicked.
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            // Source is the selected-cell list stored by the click handler that opened this popup.
            var listOfCells = inner.Source as List<DataGridViewCell>;
            if (listOfCells == null)
                return;

            // Update content.
            foreach (var f in listOfCells)
            {
                // Keep this form because T is not a reference type.
                var src1 = f.Value as XObject;
                // Cells without an XObject value are skipped.
                if (src1 != null)
                    src1.Parameter = inner.Value;
            }

            // Update style for rows.
            var uniqueRow = listOfCells.Select(f => f.OwningRow).Distinct().ToList();
            // Repaints through UpdateRowStyle so formatting handlers restyle the rows.
            foreach (var f in uniqueRow)
                UpdateRowStyle(f.DataGridView, f.Index);
        }

        // ----

        private bool IsEquivalentDO(XObject xoSrc, XObject xoDst)
        {
            // Decides whether two DO cells can share a popup edit; either side missing means not
            // equivalent.
            if (xoSrc == null || xoDst == null)
                return false;

            // When neither converter is one of the wrapper's providers, the cells match if their
            // converters have the same type; otherwise both must be the same converter by Equals.
            // Example: two cells with different instances of one unlisted range converter class
            // match, while a listed provider matches only itself.
            var list = StuffChannelDOWatch.GetProviders();

            if (list.All(f => !Equals(f, xoSrc.Converter)) &&
                list.All(f => !Equals(f, xoDst.Converter)))
            {
                return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
            }
            return Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Same rule as IsEquivalentDO using the DI wrapper's provider list.
        /// </summary>
        private bool IsEquivalentDI(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null)
                return false;

            var list = StuffChannelDIWatch.GetProviders();

            if (list.All(f => !Equals(f, xoSrc.Converter)) &&
                list.All(f => !Equals(f, xoDst.Converter)))
            {
                return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
            }
            return Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Same rule as IsEquivalentDO using the DC wrapper's provider list.
        /// </summary>
        private bool IsEquivalentDC(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null)
                return false;

            var list = StuffChannelDCWatch.GetProviders();

            if (list.All(f => !Equals(f, xoSrc.Converter)) &&
                list.All(f => !Equals(f, xoDst.Converter)))
            {
                return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
            }
            return Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Repaints a row unless its grid is gone; a null or disposed grid is ignored.
        /// </summary>
        private void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            if (dv == null || dv.IsDisposed)
                return;

            // trigger cell style evnet.
            dv.InvalidateRow(rowIndex);
        }

        #endregion

        #region Window Event(s)

        /// <summary>
        /// Hides the view rather than closing or disposing it, so it can be shown again with its
        /// data intact.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        #endregion

        #region DataGridView Event(s)

        /// <summary>
        /// Shows the allowed-range tooltip when one range-limited cell is entered, and hides any
        /// tooltip in every other case.
        /// </summary>
        private void DvDO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // Every early return inside the try passes through the finally, so the tooltip is
            // hidden unless the show path below cleared this flag.
            var toolTipVisible = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                // With a multi-cell selection the tooltip is hidden instead of shown.
                if (dv.SelectedCells.Count != 1)
                    return;

                var cell = dv[e.ColumnIndex, e.RowIndex];

                var xObject = cell.Value as XObject;
                if (xObject == null)
                    return;

                // Fixed-value cells get no range tooltip.
                if (StuffChannelDOWatch.IsFixedProvider(xObject.Converter))
                    return;

                var range = xObject.Converter as IParseProviderRange;
                if (range == null)
                    return;

                toolTipVisible = false;

                // The display rectangle is relative to the grid; offsetting by the grid's position
                // makes it relative to usTitle1, which hosts dvDO. Example: a cell at (20, 40) in
                // a grid placed at (9, 33) becomes (29, 73).
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);

                usTitle1.ShowToolTipWithRangeManual(rect, range);
            }
            finally
            {
                if (toolTipVisible)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Blocks inline editing of cells whose converter marks them not used; header rows are
        /// ignored.
        /// </summary>
        private void DvDO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // From float to XObject.
            var src = dv[e.ColumnIndex, e.RowIndex].Value as XObject;

            // Not Used
            if (src != null && Equals(src.Converter, StuffChannelDOWatch.ConvNotUsed))
                e.Cancel = true;
        }

        /// <summary>
        /// Repaints the edited row so formatting reflects the committed value.
        /// </summary>
        private void DvDO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            UpdateRowStyle(dv, e.RowIndex);
        }

        /// <summary>
        /// Chooses a cell's style from its XObject's converter: no converter gives the default
        /// style, a fixed converter the disabled style, and anything else the editable style tinted
        /// with the XObject's own back colour.
        /// </summary>
        private void DvDO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // From float to XObject.
            var src = e.Value as XObject;
            if (src == null)
                return;

            // Defensive coding.
            if (src.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
                return;
            }

            // Disabled style
            if (StuffChannelDOWatch.IsFixedProvider(src.Converter))
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
            else
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
                // Only a differing colour is applied, with the selection colour blended 50 toward
                // it so selected cells still show the tint.
                if (e.CellStyle.BackColor != src.BackColor)
                {
                    e.CellStyle.BackColor = src.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(src.BackColor, 50);
                }
            }
        }

        /// <summary>
        /// Leaving any cell hides the range tooltip shown by CellEnter.
        /// </summary>
        private void DvDO_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Right-click on a data cell opens the popup flow in single-click mode.
        /// </summary>
        private void DvDO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClickDO(dv, e, false);
        }

        /// <summary>
        /// Left double-click runs the same flow in double-click mode, which the handler ignores for
        /// writable columns.
        /// </summary>
        private void DvDO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClickDO(dv, e, true);
        }

        /// <summary>
        /// Paints each data cell normally, then overlays hints: a combo marker for enum converters
        /// and a remark for a special hold time value.
        /// </summary>
        private void DvDO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // With Content.
            var dv = sender as DataGridView;
            // Row header cells are left to the grid because Handled stays false for them.
            if (dv == null)
                return;

            // Header Cell.
            if (e.ColumnIndex < 0)
                return;

            // Default paint.
            e.Paint(e.ClipBounds, e.PaintParts);
            // Handled stops the grid from painting the cell again over the overlays drawn below.
            e.Handled = true;

            // Except Header.
            if (e.RowIndex < 0)
                return;

            // Column headers returned above after the default paint, so only data cells reach
            // here.
            var cell = dv[e.ColumnIndex, e.RowIndex];
            var content = cell.Value as XObject;
            if (content == null)
                return;

            // Draw a combo marker to clarify, it's from HandleCellMouseClick().
            if (content.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            var property = dv.Columns[e.ColumnIndex].DataPropertyName;
            // Hold time remarks are drawn only for used cells whose Parameter is a ushort.
            if (property == "HoldTime")
            {
                if (Equals(content.Converter, StuffChannelDOWatch.ConvNotUsed))
                    return;

                var param = content.Parameter as ushort?;
                if (param == null)
                    return;

                var value = param.Value;
                // The one-element array plus FirstOrDefault yields the remark only when the value
                // equals its Value, and null otherwise.
                var remark = new[] { AnnotationRemark.InfinityHoldTime }.FirstOrDefault(f => f.Value == value);
                if (remark == null)
                    return;

                // Inset 3 pixels left and right so the remark does not touch the cell borders.
                var rect = e.CellBounds;
                rect.Inflate(-3, 0);

                // Brush, format and font are created and disposed for each painted cell.
                using (var brush = new SolidBrush(ViewMethods.CellRemarkColor))
                using (var format = new StringFormat()
                {
                    Alignment = StringAlignment.Near,
                    LineAlignment = StringAlignment.Near
                })
                using (var font = new Font(dv.Font.FontFamily, 8f))
                    e.Graphics.DrawString(remark.Remark, font, brush, rect, format);
            }
        }

        /// <summary>
        /// Cancels inline editing of DI cells whose converter marks them not used.
        /// </summary>
        private void DvDI_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // From float to XObject.
            var src = dv[e.ColumnIndex, e.RowIndex].Value as XObject;

            // Not Used
            if (src != null && Equals(src.Converter, StuffChannelDIWatch.ConvNotUsed))
                e.Cancel = true;
        }

        /// <summary>
        /// Range tooltip for the DI grid, following the same rules as DvDO_CellEnter.
        /// </summary>
        private void DvDI_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // Hidden in the finally block unless a tooltip is actually shown.
            var toolTipVisible = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                if (dv.SelectedCells.Count != 1)
                    return;

                var cell = dv[e.ColumnIndex, e.RowIndex];

                var xObject = cell.Value as XObject;
                if (xObject == null)
                    return;

                if (StuffChannelDIWatch.IsFixedProvider(xObject.Converter))
                    return;

                var range = xObject.Converter as IParseProviderRange;
                if (range == null)
                    return;

                toolTipVisible = false;

                // Offset into usTitle2's coordinates, the panel that hosts dvDI.
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);

                usTitle2.ShowToolTipWithRangeManual(rect, range);
            }
            finally
            {
                if (toolTipVisible)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Repaints the edited DI row.
        /// </summary>
        private void DvDI_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            UpdateRowStyle(dv, e.RowIndex);
        }

        /// <summary>
        /// Same style rules as DvDO_CellFormatting, judged against the DI wrapper's fixed
        /// converters.
        /// </summary>
        private void DvDI_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // From float to XObject.
            var src = e.Value as XObject;
            if (src == null)
                return;

            // Defensive coding.
            if (src.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
                return;
            }

            // Disabled style
            if (StuffChannelDIWatch.IsFixedProvider(src.Converter))
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
            else
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
                // Tint only when the colour differs, blending the selection colour 50 toward it.
                if (e.CellStyle.BackColor != src.BackColor)
                {
                    e.CellStyle.BackColor = src.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(src.BackColor, 50);
                }
            }
        }

        /// <summary>
        /// Hides the tooltip on leaving a DI cell.
        /// </summary>
        private void DvDI_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Right-click opens the DI popup flow.
        /// </summary>
        private void DvDI_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClickDI(dv, e, false);
        }

        /// <summary>
        /// Left double-click runs the DI flow in double-click mode.
        /// </summary>
        private void DvDI_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClickDI(dv, e, true);
        }

        /// <summary>
        /// Same painting as the DO grid, with the DI hold time remark.
        /// </summary>
        private void DvDI_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // With Content.
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // Header Cell.
            if (e.ColumnIndex < 0)
                return;

            // Default paint.
            e.Paint(e.ClipBounds, e.PaintParts);
            // Prevents the grid from painting over the overlays.
            e.Handled = true;

            // Except Header.
            if (e.RowIndex < 0)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var content = cell.Value as XObject;
            if (content == null)
                return;

            // Draw a combo marker to clarify, it's from HandleCellMouseClick().
            if (content.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            var property = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (property == "HoldTime")
            {
                if (Equals(content.Converter, StuffChannelDIWatch.ConvNotUsed))
                    return;

                var param = content.Parameter as ushort?;
                if (param == null)
                    return;

                var value = param.Value;
                // Matches the DI-specific remark value.
                var remark = new[] { AnnotationRemark.InfinityHoldTimeDI }.FirstOrDefault(f => f.Value == value);
                if (remark == null)
                    return;

                // 3-pixel horizontal inset for the remark text.
                var rect = e.CellBounds;
                rect.Inflate(-3, 0);

                using (var brush = new SolidBrush(ViewMethods.CellRemarkColor))
                using (var format = new StringFormat()
                {
                    Alignment = StringAlignment.Near,
                    LineAlignment = StringAlignment.Near
                })
                using (var font = new Font(dv.Font.FontFamily, 8f))
                    e.Graphics.DrawString(remark.Remark, font, brush, rect, format);
            }
        }

        /// <summary>
        /// Cancels inline editing of DC cells whose converter marks them not used.
        /// </summary>
        private void DvDC_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // From float to XObject.
            var src = dv[e.ColumnIndex, e.RowIndex].Value as XObject;

            // Not Used
            if (src != null && Equals(src.Converter, StuffChannelDCWatch.ConvNotUsed))
                e.Cancel = true;
        }

        /// <summary>
        /// Range tooltip for the DC grid, following the same rules as DvDO_CellEnter.
        /// </summary>
        private void DvDC_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // Hidden in the finally block unless a tooltip is shown.
            var toolTipVisible = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                if (dv.SelectedCells.Count != 1)
                    return;

                var cell = dv[e.ColumnIndex, e.RowIndex];

                var xObject = cell.Value as XObject;
                if (xObject == null)
                    return;

                if (StuffChannelDCWatch.IsFixedProvider(xObject.Converter))
                    return;

                var range = xObject.Converter as IParseProviderRange;
                if (range == null)
                    return;

                toolTipVisible = false;

                // Offset into usTitle3's coordinates, the panel that hosts dvDC beneath the
                // sub-header grid.
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);

                usTitle3.ShowToolTipWithRangeManual(rect, range);
            }
            finally
            {
                if (toolTipVisible)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Repaints the edited DC row.
        /// </summary>
        private void DvDC_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            UpdateRowStyle(dv, e.RowIndex);
        }

        /// <summary>
        /// Same style rules as DvDO_CellFormatting, judged against the DC wrapper's fixed
        /// converters.
        /// </summary>
        private void DvDC_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // From float to XObject.
            var src = e.Value as XObject;
            if (src == null)
                return;

            // Defensive coding.
            if (src.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
                return;
            }

            // Disabled style
            if (StuffChannelDCWatch.IsFixedProvider(src.Converter))
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
            else
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
                // Tint only when the colour differs, blending the selection colour 50 toward it.
                if (e.CellStyle.BackColor != src.BackColor)
                {
                    e.CellStyle.BackColor = src.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(src.BackColor, 50);
                }
            }
        }

        /// <summary>
        /// Hides the tooltip on leaving a DC cell.
        /// </summary>
        private void DvDC_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Right-click opens the DC popup flow.
        /// </summary>
        private void DvDC_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClickDC(dv, e, false);
        }

        /// <summary>
        /// Left double-click runs the DC flow in double-click mode.
        /// </summary>
        private void DvDC_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClickDC(dv, e, true);
        }

        /// <summary>
        /// Paints DC cells normally, then overlays footnote markers, combo markers, unit suffixes
        /// and, in the minimum-measured column, the value converted to volts or amps.
        /// </summary>
        private void DvDC_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // With Content.
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // Header Cell.
            if (e.ColumnIndex < 0)
                return;

            // Default paint.
            e.Paint(e.ClipBounds, e.PaintParts);
            // Keeps the grid from repainting over the overlays.
            e.Handled = true;

            // Except Header.
            if (e.RowIndex < 0)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var content = cell.Value as XObject;
            if (content == null)
                return;

            var property = dv.Columns[e.ColumnIndex].DataPropertyName;
            // The channel column shows a footnote marker that refers to the notes in label1: "2)"
            // for VOUT rows and "1)" for every other channel type.
            if (property == "ChannelType")
            {
                var param = content.Parameter as DCType?;
                if (param == null)
                    return;

                // Example: a VOUT row shows "2)"; any other type shows "1)".
                var sig = param.Value == DCType.VOUT ? "2)" : "1)";

                var rect = e.CellBounds;
                rect.Inflate(-3, 0);

                using (var brush = new SolidBrush(Color.DarkRed))
                using (var format = new StringFormat()
                {
                    Alignment = StringAlignment.Near,
                    LineAlignment = StringAlignment.Near
                })
                using (var font = new Font(dv.Font.FontFamily, 8f, FontStyle.Regular))
                    e.Graphics.DrawString(sig, font, brush, rect, format);
            }

            // Draw a combo marker to clarify, it's from HandleCellMouseClick().
            if (content.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            // Threshold and low limit cells show a unit taken from the same row's channel type:
            // [V] for VOUT and [A] otherwise.
            if (property == "Threshold1" || 
                property == "Threshold2" ||
                property == "LowLimit1" ||
                property == "LowLimit2")
            {
                var param = content.Parameter as float?;
                if (param == null)
                    return;

                // The channel type is read from the same row's channel column, so unit labels
                // follow each row.
                var yType = dv[colChannelDC.Index, e.RowIndex].Value as XObject;
                if (yType == null)
                    return;

                var xType = yType.Parameter as DCType?;
                if (xType == null)
                    return;

                // Example: in a VOUT row a threshold of 12 is labelled [V].
                var sig = xType.Value == DCType.VOUT ? "[V]" : "[A]";

                var rect = e.CellBounds;
                rect.Inflate(-3, 0);

                using (var brush = new SolidBrush(ViewMethods.CellRemarkColor))
                using (var format = new StringFormat()
                {
                    Alignment = StringAlignment.Near,
                    LineAlignment = StringAlignment.Near
                })
                using (var font = new Font(dv.Font.FontFamily, 8f))
                    e.Graphics.DrawString(sig, font, brush, rect, format);
            }
            else if (property == "Hysteresis1" ||
                     property == "Hysteresis2")
            {
                // Hysteresis cells get the same unit rule as thresholds.
                var param = content.Parameter as float?;
                if (param == null)
                    return;

                var yType = dv[colChannelDC.Index, e.RowIndex].Value as XObject;
                if (yType == null)
                    return;

                var xType = yType.Parameter as DCType?;
                if (xType == null)
                    return;

                // [V] for VOUT rows, [A] otherwise.
                var sig = xType.Value == DCType.VOUT ? "[V]" : "[A]";

                var rect = e.CellBounds;
                rect.Inflate(-3, 0);

                using (var brush = new SolidBrush(ViewMethods.CellRemarkColor))
                using (var format = new StringFormat()
                {
                    Alignment = StringAlignment.Near,
                    LineAlignment = StringAlignment.Near
                })
                using (var font = new Font(dv.Font.FontFamily, 8f))
                    e.Graphics.DrawString(sig, font, brush, rect, format);
            }
            else if (property == "MinMeasuredValue")
            {
                // The minimum-measured cell shows its percentage converted to an absolute value.
                var param = content.Parameter as float?;
                if (param == null)
                    return;

                // The row's channel XObject is used both for the type check and to find the
                // matching wrapper.
                var ye = dv[colChannelDC.Index, e.RowIndex].Value;
                var yType = ye as XObject;
                if (yType == null)
                    return;

                var xType = yType.Parameter as DCType?;
                if (xType == null)
                    return;

                // Finds the wrapper whose ChannelType equals this row's channel value, to read the
                // shunt settings of the same channel.
                var configWatch = _configsDC.ToList().FirstOrDefault(f => f.ChannelType.Equals(yType));

                // Parameters are unboxed to float, so these properties must hold float values.
                var minValue = (float)configWatch.MinMeasuredValue.Parameter; //% of FS
                var shuntCurrent = (float)configWatch.ShuntRatedCurrent.Parameter;
                var shuntVoltage = (float)configWatch.ShuntOutputVoltage.Parameter;

                // The conversion depends on the channel type stored in the wrapper.
                if ((DCType)configWatch.ChannelType.Parameter == DCType.VOUT)
                {
                    //  VOUT
                    // FS is 200 [V]
                    var valueVolt = minValue * 2;
                    // With a 200 V full scale, each percent is 2 V. Example: a minimum of 5 %
                    // gives 10, drawn as "10 [V]" with one decimal at most.
                    var msgVolt = string.Format("{0} [V]", Math.Round(valueVolt,1));

                    // # Draw string [lb,rt]
                    using (var brush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (var format = new StringFormat()
                    {
                        Alignment = StringAlignment.Near,
                        LineAlignment = StringAlignment.Near
                    })
                    using (var font = new Font(dv.Font.FontFamily, 7f))
                        e.Graphics.DrawString(msgVolt, font, brush, e.CellBounds, format);
                }
                else
                {
                    // IIN
                    var valueAmps = minValue * shuntCurrent / shuntVoltage / 1000;
                    // For other channel types amps are minValue × rated current ÷ shunt voltage ÷
                    // 1000. Example: 50 × 100 ÷ 50 ÷ 1000 = 0.1, shown as "0.1 [A]"; the second
                    // line prints minValue itself with an [mV] suffix, here "50 [mV]".
                    var valueMili = minValue;
                    // Both strings are rounded to one decimal place.
                    var msgAmps = string.Format("{0} [A]", Math.Round(valueAmps,1));
                    var msgVolt = string.Format("{0} [mV]", Math.Round(valueMili,1));
                    
                    // # Draw string [lb,rt]
                    using (var brush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (var format = new StringFormat()
                    {
                        Alignment = StringAlignment.Near,
                        LineAlignment = StringAlignment.Near
                    })
                    using (var font = new Font(dv.Font.FontFamily, 7f))
                    {
                        // The amps line is drawn at the top of the cell; switching LineAlignment
                        // to Far then draws the mV line at the bottom of the same cell.
                        e.Graphics.DrawString(msgAmps, font, brush, e.CellBounds, format);
                        format.LineAlignment = StringAlignment.Far;
                        e.Graphics.DrawString(msgVolt, font, brush, e.CellBounds, format);
                    }
                }
            }
        }

        #endregion
    }
}
