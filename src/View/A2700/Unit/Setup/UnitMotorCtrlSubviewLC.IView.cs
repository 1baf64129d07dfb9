/*
 * Connects motor-control setup data to this user control's labels, variable slots and
 * starter-function combo box. The InitializeBinding methods register bindings on ViewSource once:
 * mode labels take colors from MotorControlMode, and the ten variable slots become enabled and
 * coloured by whether their value is a UInt16. Each Apply overload works on the shared ViewSource,
 * _lastConfigItem, _starterFunc and SubunitID. It resets or merges changes, rebuilds _starterFunc
 * and the combo's DataSource, rebinds the combo to StarterFunc, and refreshes slot titles and
 * limits through UpdateVariable. The combo's old data bindings are cleared before its DataSource
 * is replaced, and the binding is added again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup
{
    /// <summary>
    /// IVIew Implementation
    /// </summary>
    public partial class UnitMotorCtrlSubviewLC : UserControl
        , IView<StuffUnitMotorControlSetup, UnitMotorCtrlWatch>
        , IView<StuffUnitMotorControlSetup>
        , IViewAlterable<StuffUnitMotorControlSetup>
    {
        #region Initialization

        #region Binding

        /// <summary>
        /// Binds both mode labels to the single MotorControlMode source, so one value drives which
        /// of the two labels looks active.
        /// </summary>
        private void InitializeBinding_MotorControlMode() {	// Setup
            // Colors
            var cBas = Color.FromArgb(197, 210, 229);
            // The local and remote highlight colours are pale tints mixed via BlendWith with a
            // stronger green or orange, with 20 passed as the mix amount.
            var cLoc = Color.FromArgb(203, 228, 197).BlendWith(Color.FromArgb( 41, 206,   0), 20);
            var cRem = Color.FromArgb(229, 184, 107).BlendWith(Color.FromArgb(255, 140,  16), 20);
            var cDis =   Color.FromArgb( 98, 107, 122);
            var cEna =   _Constants.ColorEnabled;

            // Locals
            var modeLoc = new MotorControlMode[] {
                MotorControlMode.MccLocLopLoc ,
                MotorControlMode.MccLocLopRem };
            // Modes whose first segment is Rem light the remote label; the Loc ones in modeLoc
            // light the local label.
            var modeRem = new MotorControlMode[] {
                MotorControlMode.MccRemLopLoc ,
                MotorControlMode.MccRemLopRem };

            // Setup
            BizBinding.AddBinding2<UserLabel>(this.usMcc2Local, ViewSource.MotorControlMode, i => i.BackColorAlternative, c => c.Parameter,
                new ProviderViaMethod(null, e => FormatMotorControlMode(e, cLoc, cBas, modeLoc))
            );
            // Each label gets two bindings, back colour and fore colour, both computed by
            // FormatMotorControlMode from the same mode value.
            BizBinding.AddBinding2<UserLabel>(this.usMcc4Remote, ViewSource.MotorControlMode, i => i.BackColorAlternative, c => c.Parameter,
                new ProviderViaMethod(null, e => FormatMotorControlMode(e, cRem, cBas, modeRem))
            );
            // Fore colour switches between the enabled colour and the dim grey cDis, so the
            // inactive side also reads as disabled text.
            BizBinding.AddBinding2<UserLabel>(this.usMcc2Local, ViewSource.MotorControlMode, i => i.ForeColor, c => c.Parameter,
                new ProviderViaMethod(null, e => FormatMotorControlMode(e, cEna, cDis, modeLoc))
            );
            BizBinding.AddBinding2<UserLabel>(this.usMcc4Remote, ViewSource.MotorControlMode, i => i.ForeColor, c => c.Parameter,
                new ProviderViaMethod(null, e => FormatMotorControlMode(e, cEna, cDis, modeRem))
            );

        }

        /// <summary>
        /// If variable holds a value, enabled.
        /// </summary>
        private void InitializeBinding_UserStarterVariables() {	// Setup
            // Locals
            var linksBack = new List<ExpressionPair<UserShapeMulti>>
                {
                    new ExpressionPair<UserShapeMulti>(c => c.BorderColorAlternative, i => i.BackColor, false, false),
                };
            // One entry per variable slot 0 to 9, pairing title shape, value text box and source
            // object; UpdateVariable keeps a parallel array in the same order.
            var states = new[] {
                    new {   Title = this.usVariable0, Value = this.utbVariable0, XObject = ViewSource.Variable_0},
                    new {   Title = this.usVariable1, Value = this.utbVariable1, XObject = ViewSource.Variable_1},
                    new {   Title = this.usVariable2, Value = this.utbVariable2, XObject = ViewSource.Variable_2},
                    new {   Title = this.usVariable3, Value = this.utbVariable3, XObject = ViewSource.Variable_3},
                    new {   Title = this.usVariable4, Value = this.utbVariable4, XObject = ViewSource.Variable_4},
                    new {   Title = this.usVariable5, Value = this.utbVariable5, XObject = ViewSource.Variable_5},
                    new {   Title = this.usVariable6, Value = this.utbVariable6, XObject = ViewSource.Variable_6},
                    new {   Title = this.usVariable7, Value = this.utbVariable7, XObject = ViewSource.Variable_7},
                    new {   Title = this.usVariable8, Value = this.utbVariable8, XObject = ViewSource.Variable_8},
                    new {   Title = this.usVariable9, Value = this.utbVariable9, XObject = ViewSource.Variable_9}};

            // Converters
            var parseActive = new ProviderViaMethod(
                null,
                e => e is UInt16
            );
            // A slot whose value is not a UInt16, such as null, is drawn in the disabled colour.
            var parseColor = new ProviderViaMethod(
                null,
                e => (e is UInt16) ? _Constants.ColorEnabled : _Constants.ColorDisabled
            );

            // Setup
            foreach(var state in states) {
                // Binds the title shape through linksBack, which pairs BorderColorAlternative with
                // BackColor, and passes the shared heading text usTitleVariable.Text.
                BizBinding.AddBindings<UserShapeMulti>(
                    state.Title, state.XObject, linksBack, null, true, this.usTitleVariable.Text
                );
                // The text box uses a ProviderUshortExponent with argument 1; UpdateVariable later
                // sets Maximum and Minimum on the slot's converter when it is of this type.
                BizBinding.AddBindings<UserTextBox>(
                    state.Value, state.XObject, _Constants.ExprUtb, new ProviderUshortExponent(1), false
                );
                // Enabled is true only while the slot holds a UInt16, so empty slots cannot be
                // edited.
                BizBinding.AddBinding2<UserShapeMulti>(state.Title, state.XObject, f => f.Enabled, f => f.Parameter, parseActive);
                BizBinding.AddBinding2<UserTextBox>(state.Value, state.XObject, f => f.Enabled, f => f.Parameter, parseActive);
                BizBinding.AddBinding2<UserShapeMulti>(state.Title, state.XObject, f => f.ForeColor, f => f.Parameter, parseColor);
                BizBinding.AddBinding2<UserShapeMulti>(state.Title, state.XObject, f => f.ForeColorSub, f => f.Parameter, parseColor);
                BizBinding.AddBinding2<UserTextBox>(state.Value, state.XObject, f => f.ForeColor, f => f.Parameter, parseColor);
            }
        }

        #endregion


        #endregion

        #region Functions

        /// <summary>
        /// Alterable applies.
        /// </summary>
        /// <param name="data">Incoming data source to display.</param>
        public void Apply(List<StuffUnitMotorControlSetup> data) {
            // Handle empty data.
            if(data == null || data.Count <= 0) {
                // With no data, pending changes are dropped, the remembered config becomes an
                // empty list, and the combo is left with no items.
                ViewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitMotorControlSetup>();

                this._starterFunc.Clear();
                this.cboStarterFunc.DataSource =
                    this._starterFunc
                    .Select(f => new { Name = f.Value, Value = f.Key}).ToList();

                // Passing null sets every slot title to the unused text and its limits to 0..0.
                UpdateVariable(null);

                return;
            }

            // Apply alters to items.
            this.cboStarterFunc.DataBindings.Clear();
            // All received items are merged into ViewSource, whatever their count.
            ViewSource.MergeChanges(data, null);
            this._lastConfigItem = data;
            // Only a single selected item fills the starter list and the variable names; with two
            // or more items the combo is left empty.
            if(data.Count == 1) {
                // Determine data types.
                var cur = data[0];
                // SubunitID is taken only in the single-item case, so with several items it keeps
                // its previous value.
                this.SubunitID = cur.SubunitID;

                // Handle empty starter list.
                var type = cur.ListStarterFunc;
                // An item with no starter list of its own falls back to every StarterType value.
                if(type == null || type.Count <= 0) {
                    this._starterFunc.Clear();
                    // Each enum value is mapped to its general type, duplicates removed and the
                    // result sorted, so every general type appears once with its display string.
                    Enum.GetValues(typeof(StarterType)).OfType<StarterType>()
                        .Select(f => f.ToGeneralStarterType()).Distinct()
                        .OrderBy(f => f)
                        .ToList().ForEach(i => this._starterFunc.Add(i, i.ToDisplayString()))
                        ;
                } else {
                    this._starterFunc.Clear();
                    type.ForEach(i => this._starterFunc.Add(i.StarterType, i.StarterName));
                }
                // Combo items are built as anonymous objects, with Name holding the display text
                // and Value the starter type key.
                this.cboStarterFunc.DataSource =
                    this._starterFunc
                    .Select(f => new { Name = f.Value, Value = f.Key}).ToList();

                UpdateVariable(cur);
            } else {
                this._starterFunc.Clear();
                this.cboStarterFunc.DataSource =
                    this._starterFunc
                    .Select(f => new { Name = f.Value, Value = f.Key}).ToList();

                UpdateVariable(null);
            }

            // The binding is added after DataSource is set, so it works against the new item list.
            BizBinding.AddBindings<ComboBox>(this.cboStarterFunc, ViewSource.StarterFunc, _Constants.ExprCbo);
        }

        /// <summary>
        /// View gets changed by alterData.
        /// </summary>
        /// <param name="src">Data display.</param>
        /// <param name="alterations">Changes to apply.</param>
        public void Apply(StuffUnitMotorControlSetup src, List<YAlteration> alterations) {
            // Apply alters to item
            if(src == null) {
                // A null source is handled like empty data in the list overload, except that the
                // combo binding is still re-added below.
                ViewSource.ResetChanges();
                this._lastConfigItem = new List<StuffUnitMotorControlSetup>();

                this._starterFunc.Clear();
                this.cboStarterFunc.DataSource =
                    this._starterFunc
                    .Select(f => new { Name = f.Value, Value = f.Key}).ToList();
            } else {
                // Old combo bindings are removed before DataSource is replaced.
                this.cboStarterFunc.DataBindings.Clear();
                this.SubunitID = src.SubunitID;
                // Changes are reset before the alterations are applied, so afterwards only these
                // alterations are marked in ViewSource.
                ViewSource.ResetChanges();
                YAlterationEx.ApplyChanges(ViewSource, src, alterations);
                // The stored config is the result of applying the alterations to src through
                // YAlterationEx.Update, not src itself.
                this._lastConfigItem = new List<StuffUnitMotorControlSetup> {
                    YAlterationEx.Update(src, alterations)
                };

                // Determine data types.
                var type = src.ListStarterFunc;
                if(type == null || type.Count <= 0) {
                    this._starterFunc.Clear();
                    Enum.GetValues(typeof(StarterType)).OfType<StarterType>()
                        .Select(f => f.ToGeneralStarterType()).Distinct()
                        .OrderBy(f => f)
                        .ToList().ForEach(i => this._starterFunc.Add(i, i.ToDisplayString()))
                        ;
                } else {
                    this._starterFunc.Clear();
                    type.ForEach(i => this._starterFunc.Add(i.StarterType, i.StarterName));
                }
                this.cboStarterFunc.DataSource =
                    this._starterFunc
                    .Select(f => new { Name = f.Value, Value = f.Key}).ToList();
            }

            BizBinding.AddBindings<ComboBox>(this.cboStarterFunc, ViewSource.StarterFunc, _Constants.ExprCbo);
            // Runs in both branches; with a null src every slot is reset to the unused state.
            UpdateVariable(src);
        }

        /// <summary>
        /// Determines whether to show or hide the close button.
        /// </summary>
        /// <param name="isVisible">Truth value; eh?</param>
        public void ShowCloseButton(Boolean isVisible) => this.ubClose.Visible = isVisible;

        /// <summary>
        /// Any value that is not a MotorControlMode becomes the enum's default value before the
        /// check. For example, MccRemLopLoc checked against modeLoc returns the base colour.
        /// </summary>
        private static Object FormatMotorControlMode(Object e, Color alter, Color @base, params MotorControlMode[] modes)
            => modes.Contains((e as MotorControlMode?).GetValueOrDefault()) ? alter : @base;

        /// <summary>
        /// Enable gives Checked, any other EnableState gives Unchecked, and a non-EnableState gives
        /// Indeterminate.
        /// </summary>
        private static Object FormatUserButtonToggle(Object e) => (e is EnableState)
            ? ((EnableState) e == EnableState.Enable ? CheckState.Checked : CheckState.Unchecked)
            : CheckState.Indeterminate;

        /// <summary>
        /// Reverse of FormatUserButtonToggle, but Indeterminate or a non-CheckState yields
        /// DBNull.Value instead of an EnableState.
        /// </summary>
        private static Object ParseUserButtonToggle(Object e) {
            if(e is CheckState) {
                switch((CheckState) e) {
                    case CheckState.Unchecked: return EnableState.Disable;
                    case CheckState.Checked: return EnableState.Enable;
                    case CheckState.Indeterminate:
                    default: return DBNull.Value;
                }
            } else return DBNull.Value;
        }

        //---------------------------------------------------------------------
        private static String GetString(UserGroupLabel groupLabel, params UserLabel[] controls) {
            // Text matched by _regex in the group title is replaced with spaces; the label texts
            // are then joined with spaces and set after a dash, as "group ― label1 label2".
            var name1 = _regex.Replace(groupLabel.Text, " ");
            var name2 = String.Join(" ", controls.Select(f => f.Text).ToList());
            return ViewAutoLayout.Cell(String.Format("{0} ― {1}", name1, name2), groupLabel, controls);
        }

        /// <summary>
        /// Sets each slot's title and input limits from the ListStarterTimer entry whose
        /// SubvariableID matches the slot number.
        /// </summary>
        private void UpdateVariable(StuffUnitMotorControlSetup curr) {
            var stateList = new[] {
                    new {             Key = (UInt16) 0 , Title = this.usVariable0, XObject = ViewSource.Variable_0},
                    new {             Key = (UInt16) 1 , Title = this.usVariable1, XObject = ViewSource.Variable_1},
                    new {             Key = (UInt16) 2 , Title = this.usVariable2, XObject = ViewSource.Variable_2},
                    new {             Key = (UInt16) 3 , Title = this.usVariable3, XObject = ViewSource.Variable_3},
                    new {             Key = (UInt16) 4 , Title = this.usVariable4, XObject = ViewSource.Variable_4},
                    new {             Key = (UInt16) 5 , Title = this.usVariable5, XObject = ViewSource.Variable_5},
                    new {             Key = (UInt16) 6 , Title = this.usVariable6, XObject = ViewSource.Variable_6},
                    new {             Key = (UInt16) 7 , Title = this.usVariable7, XObject = ViewSource.Variable_7},
                    new {             Key = (UInt16) 8 , Title = this.usVariable8, XObject = ViewSource.Variable_8},
                    new {             Key = (UInt16) 9 , Title = this.usVariable9, XObject = ViewSource.Variable_9} };

            // Each slot starts at name TEXT_UNUSED and limits 0..0. Any continue inside the try
            // still runs the finally block, so skipped slots are reset rather than left showing
            // old values.
            foreach(var item in stateList) {
                var max = (UInt16) 0;
                var min = (UInt16) 0;
                var name = _Constants.TEXT_UNUSED;
                try {
                    if(curr == null) continue;
                    // Only the first timer with a matching SubvariableID is used; a missing entry
                    // or a blank ValueName leaves the slot unused.
                    var it = curr.ListStarterTimer.FirstOrDefault(f => f.SubvariableID == item.Key);
                    if(it == null) continue;
                    if(String.IsNullOrWhiteSpace(it.ValueName)) continue;

                    max = it.Max;
                    min = it.Min;
                    name = it.ValueName;
                } finally {
                    item.Title.Text = name;
                    // Limits are written only when the slot's converter is a
                    // ProviderUshortExponent; other converters keep their own limits.
                    var x = item.XObject.Converter as ProviderUshortExponent;
                    if(x != null) {
                        x.Maximum = max;
                        x.Minimum = min;
                    }
                }
            }
        }

        #endregion

        #region Event handler belows

        /// <summary>
        /// Hide instead of Close.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UbClose_Click(Object sender, EventArgs e) => this.Visible = false;

        #endregion
    }
}
