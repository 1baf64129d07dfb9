/*
 * Colors the starter-timing labels and their input controls to show which settings apply to the
 * starter type picked in the starter combo box, and releases designer components on disposal. The
 * selection handler works out four colors from the mapped starter type and from _lastConfigItem,
 * then applies each color to a label and its matching input. Only ForeColor changes here; the
 * controls' Enabled state is not touched.
 */
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public partial class UnitMotorCtrlSubviewLC : UserControl, IView<StuffUnitMotorControlSetup, UnitMotorCtrlWatch>, IViewAlterable<StuffUnitMotorControlSetup>
    {
        /// <summary>
        /// Runs on every selection change, so colors always follow the current combo value.
        /// </summary>
        private void CboStarterFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The as-cast gives null when SelectedValue is null or is not a StarterType, and that
            // case falls into the all-enabled branch.
            StarterType? starterType = cboStarterFunc.SelectedValue as StarterType?;

            // With no usable selection, all five label/input pairs get the enabled color.
            if (starterType == null)
            {
                // Transition
                usTransitionTimeout.ForeColor = _Constants.ColorEnabled;
                // Step 1
                usStep1Timeout.ForeColor = _Constants.ColorEnabled;
                // Step 1 Level
                usStep1EndLevel.ForeColor = _Constants.ColorEnabled;
                // CT Position
                usCtPosition.ForeColor = _Constants.ColorEnabled;
                // Control direct transition
                usControlDirectTransition.ForeColor = _Constants.ColorEnabled;

                // Transition
                utbTransitionTimeout.ForeColor = _Constants.ColorEnabled;
                // Step 1
                utbStep1Timeout.ForeColor = _Constants.ColorEnabled;
                // Step 1 Level
                utbStep1EndLevel.ForeColor = _Constants.ColorEnabled;
                // CT Position
                cboCtPosition.ForeColor = _Constants.ColorEnabled;
                // Control direct transition
                cboControlDirectTransition.ForeColor = _Constants.ColorEnabled;
            }
            else
            {
                // The arrays below are checked against this mapped value, not the raw selection.
                StarterType type = starterType.Value.ToGeneralStarterType();

                // Starter types that color the transition timeout as enabled.
                StarterType[] uc1 = { StarterType.ReverseStarter, StarterType.TwoStepStarter,
                             StarterType.TwoSpeedStarter, StarterType.CustomStarter };

                // TwoStepStarter is the only type that enables step 1 timeout, step 1 end level
                // and CT position.
                StarterType[] uc2_4 = { StarterType.TwoStepStarter };

                // Starter types that color the control-direct-transition pair as enabled.
                StarterType[] unEnableComponent = { StarterType.ReverseStarter,
                                             StarterType.TwoSpeedStarter, StarterType.CustomStarter };

                // True only when _lastConfigItem has exactly one item whose ListStarterTimer is
                // non-empty; a null list compares false. When true, it forces transition and step
                // 1 to the disabled color whatever the type. For example, a two-step starter then
                // has only step 1 level and CT position enabled.
                bool isDCSWithMultipleItem = _lastConfigItem?.Count == 1 && _lastConfigItem[0].ListStarterTimer?.Count > 0;

                // Transition
                Color c1 = (isDCSWithMultipleItem || !uc1.Contains(type)) ? _Constants.ColorDisabled : _Constants.ColorEnabled;
                // Step 1
                Color c2 = (isDCSWithMultipleItem || !uc2_4.Contains(type)) ? _Constants.ColorDisabled : _Constants.ColorEnabled;

                // Step 1 Level
                Color c3 = uc2_4.Contains(type) ? _Constants.ColorEnabled : _Constants.ColorDisabled;

                // Control direct transition
                Color c4 = unEnableComponent.Contains(type) ? _Constants.ColorEnabled : _Constants.ColorDisabled;

                // Transition
                usTransitionTimeout.ForeColor = c1;
                // Step 1
                usStep1Timeout.ForeColor = c2;
                // Step 1 Level
                usStep1EndLevel.ForeColor = c3;
                // CT Position
                usCtPosition.ForeColor = c3;
                // Control direct transition
                usControlDirectTransition.ForeColor = c4;

                // Transition
                utbTransitionTimeout.ForeColor = c1;
                // Step 1
                utbStep1Timeout.ForeColor = c2;
                // Step 1 Level
                utbStep1EndLevel.ForeColor = c3;
                // CT Position
                cboCtPosition.ForeColor = c3;
                // Control direct transition
                cboControlDirectTransition.ForeColor = c4;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
