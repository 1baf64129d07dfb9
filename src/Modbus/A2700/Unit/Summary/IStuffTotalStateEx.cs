/*
 * Derives one combined UnitTotalState for a unit summary by OR-ing five independent parts: lock,
 * motor, inverter, control mode and events. GetOperState is the entry point and holds the null
 * guard; the helpers after the lock one read the state without checking and rely on that guard.
 * Each helper returns None when its part does not apply, which leaves the other bits unchanged.
 */
namespace LanvoNix.Modbus.A2700.Unit.Summary
{
    //拡張メソッド
    public static class IStuffTotalStateEx
    {
        public static UnitTotalState GetOperState(this IStuffTotalState it)
        {
            if (it == null) return UnitTotalState.None;

            UnitTotalState r = UnitTotalState.None;

            //ロック
            r |= GetStateLock(it);

            //モータ状態
            r |= GetStateMotor(it);

            //インバータ状態
            r |= GetStateInverter(it);

            //LCまたはLOPの制御方法(OFF/REM/LOC)
            r |= GetStateMode(it);

            //イベント
            r |= GetStateEvent(it);

            return r;
        }

        private static UnitTotalState GetStateLock(IStuffTotalState it)
        {
            if (it == null) return UnitTotalState.None;

            // The connector check takes precedence over the lock setting: with checking on and no
            // match, LC_NoLC is returned even when TotalLockState is disabled or locked.
            if (it.LCCheckFunc == EnableState.Enable && !(it.LCMatchingStateP == MatchingStateP.Matched))
                return UnitTotalState.LC_NoLC;//ロックコネクタ検出機能有効で、ロックコネクタ未接続の場合

            if (!TotalLockStateEx.IsEnabled(it.TotalLockState))
                return UnitTotalState.None;//ロックコネクタ装着しない（Any）の場合

            if (TotalLockStateEx.IsLocked(it.TotalLockState))
                return UnitTotalState.LC_Lock;

            return UnitTotalState.LC_Unlock;
        }

        private static UnitTotalState GetStateMotor(IStuffTotalState it)
        {
            // Each listed state, test variants included, maps to its plain counterpart; any other
            // value, raw unnamed numbers included, becomes Motor_Fault, so this part never returns
            // None.
            switch (it.MotorOperatingState)
            {
                case OperatingState.Stop:
                case OperatingState.Test_Stop:
                    return UnitTotalState.Motor_Stop;

                case OperatingState.Starting:
                case OperatingState.Starting2:
                case OperatingState.Test_Starting:
                case OperatingState.Test_Starting2:
                    return UnitTotalState.Motor_Start;

                case OperatingState.Running:
                case OperatingState.Running2:
                case OperatingState.Test_Running:
                case OperatingState.Test_Running2:
                    return UnitTotalState.Motor_Run;

                default:
                    return UnitTotalState.Motor_Fault;
            }
        }

        private static UnitTotalState GetStateInverter(IStuffTotalState it)
        {
            // The order matters: without inverter support no flag is set; otherwise a missing
            // Inverter flag means bypass, and Auto is checked only after that.
            if (it.InverterSupport != EnableState.Enable) return UnitTotalState.None; 
            if (!it.MotorState.HasFlag(MotorStateDetail.Inverter)) return UnitTotalState.Inv_Bypass; 
            if (it.MotorState.HasFlag(MotorStateDetail.Auto)) return UnitTotalState.Inv_Auto; 
            return UnitTotalState.Inv_Manual;
        }

        private static UnitTotalState GetStateMode(IStuffTotalState it)
        {
            // A unit whose P module type is A2750P contributes no mode flag.
            if (it.ModuleTypeP == ModuleTypeP.A2750P) return UnitTotalState.None;

            // Only a new-type connector with checking on gets the four-way MCC/LOP flags;
            // otherwise the mode follows the MCC side alone, so MccLocLopRem yields Mode_Loc and
            // MccRemLopLoc yields Mode_Rem.
            if (it.LCCheckFunc == EnableState.Enable && it.ModuleTypeLC == ModuleTypeLC.A2750LCNew)
            {
                switch(it.MotorControlMode)
                {
                    case MotorControlMode.MccLocLopRem: return UnitTotalState.Mode_MccLocLopRem;
                    case MotorControlMode.MccRemLopRem: return UnitTotalState.Mode_MccRemLopRem;
                    case MotorControlMode.MccLocLopLoc: return UnitTotalState.Mode_MccLocLopLoc;
                    case MotorControlMode.MccRemLopLoc: return UnitTotalState.Mode_MccRemLopLoc;
                    default: return UnitTotalState.None;
                }
            }

            switch(it.MotorControlMode)
            {
                case MotorControlMode.MccLocLopLoc: return UnitTotalState.Mode_Loc;
                case MotorControlMode.MccLocLopRem: return UnitTotalState.Mode_Loc;
                case MotorControlMode.MccRemLopLoc: return UnitTotalState.Mode_Rem;
                case MotorControlMode.MccRemLopRem: return UnitTotalState.Mode_Rem;
            }
            return UnitTotalState.None;
        }

        private static UnitTotalState GetStateEvent(IStuffTotalState it)
        {
            // Flags add up instead of one being chosen: Alarm and Fault both set give Event_Alarm
            // | Event_Fault.
            UnitTotalState r = UnitTotalState.None;

            if (it.MotorState.HasFlag(MotorStateDetail.Event))
                r |= UnitTotalState.Event_Caution;

            if (it.MotorState.HasFlag(MotorStateDetail.Alarm))
                r |= UnitTotalState.Event_Alarm;

            if (it.MotorState.HasFlag(MotorStateDetail.Fault))
                r |= UnitTotalState.Event_Fault;

            return r;
        }
    }
}
