/*
 * Converts a tri-state check value into an enable state, builds a layout cell caption from a group
 * label and its labels, and fills ten variable rows from the starter timers of a setup. It also
 * recolours the transition and two-step controls whenever the starter function selection changes.
 * UpdateVariable shows a row's name and bounds only when a timer with that setting number and a
 * non-blank name exists. Otherwise it resets the row. The recolouring reads the _lastConfigItem
 * field to decide whether timers are present.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public partial class UnitMotorCtrlSubviewLCNew : UserControl, IView<StuffUnitMotorControlSetup, UnitMotorCtrlWatch>,
        IView<StuffUnitMotorControlSetup>, IViewAlterable<StuffUnitMotorControlSetup> {

        /// <summary>
        /// Unchecked maps to Disable and Checked maps to Enable. Indeterminate and any input that
        /// is not a CheckState both give DBNull.Value, so callers get no value rather than a
        /// guessed state.
        /// </summary>
        private static object ParseUserButtonToggle(object e) {
            if (e is CheckState) {
                switch ((CheckState)e) {
                    case CheckState.Unchecked:
                        return EnableState.Disable;
                    case CheckState.Checked:
                        return EnableState.Enable;
                    case CheckState.Indeterminate:
                        return DBNull.Value;
                }
            }
            return DBNull.Value;
        }

        /// <summary>
        /// The caption is the group text with every _regex match replaced by one space, then " ― ",
        /// then the label texts joined by spaces. For example, group "Motor" with labels "Max" and
        /// "Min" gives "Motor ― Max Min" when _regex matches nothing.
        /// </summary>
        private static string GetString(UserGroupLabel groupLabel, params UserLabel[] controls) {
            return ViewAutoLayout.Cell(_regex.Replace(groupLabel.Text, " ") + " ― " +
                   string.Join(" ", controls.Select(f => f.Text).ToList()), groupLabel, controls);
        }

        private void UpdateVariable(StuffUnitMotorControlSetup curr) {
            // Keys are zero-based row indexes, while timers are matched on SettingNumber == Key +
            // 1, so row 0 shows setting 1 and row 9 shows setting 10.
            KeyTitleField<ushort, UserShapeMulti, XObject>[] variables = new[] {
                        new KeyTitleField<ushort, UserShapeMulti, XObject>(0, usVariable0, ViewSource.Variable_0),
                        new KeyTitleField<ushort, UserShapeMulti, XObject>(1, usVariable1, ViewSource.Variable_1),
                        new KeyTitleField<ushort, UserShapeMulti, XObject>(2, usVariable2, ViewSource.Variable_2),
                        new KeyTitleField<ushort, UserShapeMulti, XObject>(3, usVariable3, ViewSource.Variable_3),
                        new KeyTitleField<ushort, UserShapeMulti, XObject>(4, usVariable4, ViewSource.Variable_4),
                        new KeyTitleField<ushort, UserShapeMulti, XObject>(5, usVariable5, ViewSource.Variable_5),
                        new KeyTitleField<ushort, UserShapeMulti, XObject>(6, usVariable6, ViewSource.Variable_6),
                        new KeyTitleField<ushort, UserShapeMulti, XObject>(7, usVariable7, ViewSource.Variable_7),
                        new KeyTitleField<ushort, UserShapeMulti, XObject>(8, usVariable8, ViewSource.Variable_8),
                        new KeyTitleField<ushort, UserShapeMulti, XObject>(9, usVariable9, ViewSource.Variable_9),
                    };

            foreach (var variable in variables) {
                ushort max = 0x0;
                ushort min = 0x0;
                string name = _Constants.TEXT_UNUSED;

                // Every continue still runs the finally block. When curr is null, no timer
                // matches, or the name is blank, the row is written as TEXT_UNUSED with bounds 0
                // and 0, which clears values left from an earlier setup.
                try {
                    if (curr == null) {
                        continue;
                    }

                    // If several timers share a setting number, only the first one is used.
                    var timer = curr.ListStarterTimer.FirstOrDefault(r => r.SettingNumber == variable.Key + 1);
                    if (timer == null) {
                        continue;
                    }
                    if (string.IsNullOrWhiteSpace(timer.ValueName)) {
                        continue;
                    }

                    max = timer.Max;
                    min = timer.Min;
                    name = timer.ValueName;
                } finally {
                    variable.Title.Text = name;
                    // Bounds are applied only when the converter is a ProviderUshortExponent; any
                    // other converter keeps its own limits.
                    var provider = variable.XObject.Converter as ProviderUshortExponent;
                    if (provider != null) {
                        provider.Maximum = max;
                        provider.Minimum = min;
                    }
                }
            }
        }

		/// <summary>
		/// Hides the control instead of disposing it, so it can be shown again with its current
		/// values.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e) {
		    Visible = false;
		}

        private void CboStarterFunc_SelectedIndexChanged(object sender, EventArgs e) {
            var starterType = cboStarterFunc.SelectedValue as StarterType?;
            if (starterType != null) {
                var generalType = starterType.Value.ToGeneralStarterType();

                StarterType[] transitionTypes = {
                    StarterType.ReverseStarter,
                    StarterType.TwoStepStarter,
                    StarterType.TwoSpeedStarter,
                    StarterType.CustomStarter,
                };

                StarterType[] twoStepTypes = {
                    StarterType.TwoStepStarter,
                };

                StarterType[] directTransitionTypes = {
                    StarterType.ReverseStarter,
                    StarterType.TwoSpeedStarter,
                    StarterType.CustomStarter,
                };

                // True only when exactly one config item is held and it has at least one timer. In
                // that case the transition timeout and step-1 timeout are greyed for every starter
                // type.
                bool hasTimers = _lastConfigItem != null && _lastConfigItem.Count == 1 &&
                          _lastConfigItem[0].ListStarterTimer != null && _lastConfigItem[0].ListStarterTimer.Count > 0;

                // Colours are chosen from the general type, not the selected type. For example, a
                // general TwoStepStarter with no timers enables the transition, step-1 timeout and
                // two-step colours, and disables the direct transition colour.
                var transitionColor = hasTimers || !transitionTypes.Contains(generalType) ? _Constants.ColorDisabled : _Constants.ColorEnabled;
                var step1TimeoutColor = hasTimers || !twoStepTypes.Contains(generalType) ? _Constants.ColorDisabled : _Constants.ColorEnabled;
                var twoStepColor = twoStepTypes.Contains(generalType) ? _Constants.ColorEnabled : _Constants.ColorDisabled;

                var directTransitionColor = directTransitionTypes.Contains(generalType) ? _Constants.ColorEnabled : _Constants.ColorDisabled;


                // Only ForeColor changes here; each label and its matching input get the same
                // colour, and the Enabled property is left untouched.
                usTransitionTimeout.ForeColor = transitionColor;
                usStep1Timeout.ForeColor = step1TimeoutColor;

                usStep1EndLevel.ForeColor = twoStepColor;
                usCtPosition.ForeColor = twoStepColor;

                usControlDirectTransition.ForeColor = directTransitionColor;


                utbTransitionTimeout.ForeColor = transitionColor;
                utbStep1Timeout.ForeColor = step1TimeoutColor;

                utbStep1EndLevel.ForeColor = twoStepColor;
                cboCtPosition.ForeColor = twoStepColor;

                cboControlDirectTransition.ForeColor = directTransitionColor;

            } else {
                // With no StarterType selected, every related label and input is shown in the
                // enabled colour.
                usTransitionTimeout.ForeColor = _Constants.ColorEnabled;
                usStep1Timeout.ForeColor = _Constants.ColorEnabled;
                usStep1EndLevel.ForeColor = _Constants.ColorEnabled;
                usCtPosition.ForeColor = _Constants.ColorEnabled;
                usControlDirectTransition.ForeColor = _Constants.ColorEnabled;

                utbTransitionTimeout.ForeColor = _Constants.ColorEnabled;
                utbStep1Timeout.ForeColor = _Constants.ColorEnabled;
                utbStep1EndLevel.ForeColor = _Constants.ColorEnabled;
                cboCtPosition.ForeColor = _Constants.ColorEnabled;
                cboControlDirectTransition.ForeColor = _Constants.ColorEnabled;
            }
        }

        /// <summary>
        /// Releases the designer components container before the base control is disposed.
        /// </summary>
        protected override void Dispose(Boolean disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
