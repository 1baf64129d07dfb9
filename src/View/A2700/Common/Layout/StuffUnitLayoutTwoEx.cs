/*
 * Extension methods that reduce a StuffUnitLayoutTwo record to inner-area display states: lock,
 * motor, control mode and event flags. Each method reads only fields of the record and returns a
 * fallback for a null record, so callers need no null check. The methods share no state and may be
 * called in any order.
 */
namespace LanvoNix.View.A2700.Common.Layout
{
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A2700.Unit;
    using LanvoNix.Presentation.A2700;

    public static class StuffUnitLayoutTwoEx
    {
        /// <summary>
        /// The checks run in order, so a failed LC match wins over the lock state: with LCCheckFunc
        /// Enable and LCMatchingStateP not Matched, the result is NoLC even for an enabled, locked
        /// unit.
        /// </summary>
        public static InnerAreaStateLock GetStateLock (this StuffUnitLayoutTwo it)
        {
            if (it == null)
                return InnerAreaStateLock.Invalid;
            if (it.LCCheckFunc == EnableState.Enable && it.LCMatchingStateP != MatchingStateP.Matched)
                return InnerAreaStateLock.NoLC;
            // When the lock is not enabled the result is Invalid, whatever IsLocked would report.
            if (!TotalLockStateEx.IsEnabled (it.TotalLockState))
                return InnerAreaStateLock.Invalid;
            if (TotalLockStateEx.IsLocked (it.TotalLockState))
                return InnerAreaStateLock.Lock;
            return InnerAreaStateLock.Unlock;
        }

        /// <summary>
        /// Each operating state and its Test_ and 2 variants fold into one motor state; any other
        /// value maps to NotReady.
        /// </summary>
        public static InnerAreaStateMotor GetStateMotor (this StuffUnitLayoutTwo it)
        {
            if (it == null)
                return InnerAreaStateMotor.Invalid;
            switch (it.MotorOperationState)
            {
                case OperatingState.Stop:
                case OperatingState.Test_Stop:
                    return InnerAreaStateMotor.Stop;

                case OperatingState.Starting:
                case OperatingState.Test_Starting:
                case OperatingState.Starting2:
                case OperatingState.Test_Starting2:
                    return InnerAreaStateMotor.Start;

                case OperatingState.Running:
                case OperatingState.Test_Running:
                case OperatingState.Running2:
                case OperatingState.Test_Running2:
                    return InnerAreaStateMotor.Run;

                default:
                    return InnerAreaStateMotor.NotReady;
            }
        }

        /// <summary>
        /// A null record or an A2750P module yields Off before MotorControlMode is read.
        /// </summary>
        public static InnerAreaStateMode GetStateMode (this StuffUnitLayoutTwo it)
        {
            if (it == null)
                return InnerAreaStateMode.Off;
            if (it.ModuleTypeP == ModuleTypeP.A2750P)
                return InnerAreaStateMode.Off;

            // With the LC check enabled on an A2750LCNew module the four combined modes pass
            // through unchanged; otherwise only the Mcc part decides, so MccRemLopLoc gives
            // MccRemLopLoc here but Remote below.
            if (it.LCCheckFunc == EnableState.Enable && it.ModuleTypeLC == ModuleTypeLC.A2750LCNew)
            {
                switch (it.MotorControlMode)
                {
                    case MotorControlMode.MccLocLopRem:
                        return InnerAreaStateMode.MccLocLopRem;

                    case MotorControlMode.MccRemLopRem:
                        return InnerAreaStateMode.MccRemLopRem;

                    case MotorControlMode.MccLocLopLoc:
                        return InnerAreaStateMode.MccLocLopLoc;

                    case MotorControlMode.MccRemLopLoc:
                        return InnerAreaStateMode.MccRemLopLoc;

                    case MotorControlMode.Off:
                    default:
                        return InnerAreaStateMode.Off;
                }
            }
            else
            {
                switch (it.MotorControlMode)
                {
                    case MotorControlMode.MccLocLopLoc:
                        return InnerAreaStateMode.Local;

                    case MotorControlMode.MccLocLopRem:
                        return InnerAreaStateMode.Local;

                    case MotorControlMode.MccRemLopLoc:
                        return InnerAreaStateMode.Remote;

                    case MotorControlMode.MccRemLopRem:
                        return InnerAreaStateMode.Remote;

                    case MotorControlMode.Off:
                        return InnerAreaStateMode.Off;

                    default:
                        return InnerAreaStateMode.Off;
                }
            }
        }

        /// <summary>
        /// Builds a flag set rather than picking one value, so a detail with both Alarm and Fault
        /// gives Alarm | Fault, and one with none of the three gives None.
        /// </summary>
        public static InnerAreaStateEvent GetStateEvent (this StuffUnitLayoutTwo it)
        {
            if (it == null)
                return InnerAreaStateEvent.None;
            var a = InnerAreaStateEvent.None;
            if (it.MotorDetail.HasFlag (MotorStateDetail.Event))
                a |= InnerAreaStateEvent.Caution;
            if (it.MotorDetail.HasFlag (MotorStateDetail.Alarm))
                a |= InnerAreaStateEvent.Alarm;
            if (it.MotorDetail.HasFlag (MotorStateDetail.Fault))
                a |= InnerAreaStateEvent.Fault;
            return a;
        }
    }
}
