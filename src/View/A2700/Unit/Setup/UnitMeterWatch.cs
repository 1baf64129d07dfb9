/*
 * Keeps the display-only VoltagePhase field in step with MotorType and VoltagePhaseSelection in a
 * unit measurement setup view. The constructor locks three fields against editing, hides
 * comparison on two, and subscribes to changes on MotorType and VoltagePhaseSelection. A change to
 * the Parameter of either runs one shared routine that fits the selection to the motor type and
 * copies it into VoltagePhase. A flag makes both handlers ignore events while that routine writes.
 */
using System.ComponentModel;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public class UnitMeterWatch : Watchable<Modbus.A2700.Unit.StuffUnitMeasurementSetup>
    {
        /// <summary>
        /// True only while UpdateParameterViaMotorType runs, so any PropertyChanged that its
        /// SetValue calls raise is ignored instead of starting the update again.
        /// </summary>
        private bool _suspendChanges;

        public XObject SubunitID { get; set; }
        public XObject RatingCurrent { get; set; }
        public XObject MotorType { get; set; }
        public XObject VoltageTypeSelection { get; set; }
        public XObject VoltagePhase { get; set; }
        public XObject VoltagePhaseSelection { get; set; }
        public XObject CtPrimary { get; set; }
        public XObject CtSecondary { get; set; }
        public XObject CurrentDirection { get; set; }
        public XObject FullLoadCurrent1st { get; set; }
        public XObject FullLoadCurrent2nd { get; set; }
        public XObject MinimumMeasuredCurrent { get; set; }
        public XObject MinimumMeasuredZctCurrent { get; set; }
        public XObject StartToRunThreshold { get; set; }
        public XObject StartToRunTimeDelay { get; set; }
        public XObject StartToRunCondition { get; set; }

        public UnitMeterWatch()
        {
            RatingCurrent.DisplayOnly = true;
            VoltagePhase.DisplayOnly = true;
            VoltageTypeSelection.DisplayOnly = true;

            VoltagePhase.ShowComparison = false;
            VoltageTypeSelection.ShowComparison = false;

            MotorType.PropertyChanged += MotorType_PropertyChanged;
            VoltagePhaseSelection.PropertyChanged += VoltagePhaseSelection_PropertyChanged;
        }

        private void MotorType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_suspendChanges)
                return;

            // Only Parameter changes matter; events for other properties are ignored.
            if (e.PropertyName != nameof(MotorType.Parameter)) return;
            UpdateParameterViaMotorType(VoltagePhase, MotorType, VoltagePhaseSelection);
        }

        private void VoltagePhaseSelection_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_suspendChanges)
                return;

            if (e.PropertyName != nameof(VoltagePhaseSelection.Parameter)) return;
            UpdateParameterViaMotorType(VoltagePhase, MotorType, VoltagePhaseSelection);
        }

        private void UpdateParameterViaMotorType(XObject dest, XObject motor, XObject param)
        {
            _suspendChanges = true;
            try
            {
                // A motor value that is not a MotorType, such as DBNull, leaves every field
                // unchanged.
                if (!(motor.Parameter is Modbus.A2700.Unit.MotorType))
                    return;

                var motorType = (Modbus.A2700.Unit.MotorType)motor.Parameter;
                if (motorType == Modbus.A2700.Unit.MotorType.ThreePhaseMotor)
                {
                    // An empty selection leaves VoltagePhase as it was.
                    if (param.Parameter == System.DBNull.Value)
                        return;

                    // A selection of the wrong enum is reset to the three-phase default. For
                    // example, PhaseType.AB under ThreePhaseMotor becomes PhaseType3P.ABC, is
                    // marked Changed, and that value is then copied into VoltagePhase.
                    if (!(param.Parameter is Modbus.A2700.Unit.PhaseType3P))
                        param.SetValue(Modbus.A2700.Unit.PhaseType3P.ABC, XObjectState.Changed);

                    dest.SetValue((ushort)param.Parameter, XObjectState.Default);
                }
                else if (motorType == Modbus.A2700.Unit.MotorType.OnePhaseMotor)
                {
                    if (param.Parameter == System.DBNull.Value)
                        return;

                    if (!(param.Parameter is Modbus.A2700.Unit.PhaseType))
                        param.SetValue(Modbus.A2700.Unit.PhaseType.AB, XObjectState.Changed);

                    dest.SetValue((ushort)param.Parameter, XObjectState.Default);
                }
                else
                {
                    // Any other motor type clears VoltagePhase to DBNull with state Many instead
                    // of taking a phase value.
                    dest.SetValue(System.DBNull.Value, XObjectState.Many);
                }
            }
            finally
            {
                // Runs even after an early return, so the handlers start listening again.
                _suspendChanges = false;
            }
        }
    }
}
