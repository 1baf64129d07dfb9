/*
 * Builds the Modbus blocks for one motor unit and turns their filled buffers into a
 * StuffUnitSummaryMotor. The constructor fixes every block's address from the unit id.
 * GetBlocksRead gives a caller the blocks in a fixed order. MakeStuff reads each Buffer by index,
 * so it must run only after those blocks have been transferred. MotorState and TotalLockState are
 * never read from registers; they arrive through the constructor and are copied to the result as
 * they are.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2700.Unit.Summary
{
    
    /// <summary>
    /// ユニット単位のサマリー情報を取得するクラスです。
    /// </summary>
    internal sealed class BizUnitSummaryMotor : IBizGetter<StuffUnitSummaryMotor>
    {
        private readonly ushort _id;
        /// <summary>
        /// Held only so that MakeStuff can copy them into the result; no register read sets them.
        /// </summary>
        private readonly MotorStateDetail _detail;
        private readonly TotalLockState _lockState;

        private readonly ModbusBlockWrite _wMotor;
        private readonly ModbusBlockRead _rState;
        private readonly ModbusBlockRead _rTypeP;
        private readonly ModbusBlockRead _rTypeD;
        private readonly ModbusBlockRead _rTypeLC1;
        private readonly ModbusBlockRead _rTypeLC2;
        private readonly ModbusBlockRead _rTypeINV;
        private readonly ModbusBlockRead _rOper1;
        private readonly ModbusBlockRead _rOper2;
        private readonly ModbusBlockRead _rHistory;
        private readonly ModbusBlockRead _rMeasure;
        private readonly ModbusBlockRead _rMotorUpdate;
        private readonly ModbusBlockRead _rMotorInv;

        public BizUnitSummaryMotor(ushort id, MotorStateDetail detail, TotalLockState lockState)
        {
            _id = id;
            _detail = detail;
            _lockState = lockState;

            // Each unit takes a stride of 700 registers counted from id 1: id 1 gives offset 0 and
            // id 3 gives 1400.
            var offset = 700u * (id - 1u);
            // The id is written as a one-word block, and the two reads at 51711 + 1 and 51711 + 37
            // share that fixed base with no per-unit offset.
            _wMotor = new ModbusBlockWrite(0u, 51711 + 0, new ushort[] { id });
            _rMotorUpdate = new ModbusBlockRead(0u, 51711 + 1, 1u);
            _rState = new ModbusBlockRead(0u, 10001 + 0 + offset, 3u);
            // The summed literals are offsets from the unit base: P at +13, D at +37, LC1 at +75,
            // LC2 at +85 and INV at +98.
            _rTypeP = new ModbusBlockRead(0u, 10001 + 13 + 0 + offset, 1u);
            _rTypeD = new ModbusBlockRead(0u, 10001 + 13 + 24 + offset, 1u);
            _rTypeLC1 = new ModbusBlockRead(0u, 10001 + 13 + 24 + 38 + 0 + offset, 1u);
            _rTypeLC2 = new ModbusBlockRead(0u, 10001 + 13 + 24 + 38 + 10 + offset, 1u);
            _rTypeINV = new ModbusBlockRead(0u, 10001 + 13 + 24 + 38 + 23 + 0 + offset, 1u);
            // The first operation block spans +117 to +121 (5 words), the second +131 to +132, and
            // the history block below +148 to +173.
            _rOper1 = new ModbusBlockRead(0u, 10001 + 13 + 24 + 38 + 23 + 19 + offset, 5u);
            _rOper2 = new ModbusBlockRead(0u, 10001 + 13 + 24 + 38 + 23 + 19 + 14 + offset, 2u);
            _rHistory = new ModbusBlockRead(0u, 10001 + 13 + 24 + 38 + 23 + 19 + 31 + 0 + offset, 26u);
            // The measurement block starts at +606 (148 + 26 + 432) and ends at +619, inside the
            // 700-register stride.
            _rMeasure = new ModbusBlockRead(0u, 10001 + 13 + 24 + 38 + 23 + 19 + 31 + 26 + 432 + 0 + offset, 14u);
            _rMotorInv = new ModbusBlockRead(0u, 51711u + 37, 1u);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // The write is yielded before every read, so a caller that runs the blocks in sequence
            // sends the id before any value is read.
            yield return _wMotor;
            yield return _rMotorUpdate;
            yield return _rState;
            yield return _rTypeP;
            yield return _rTypeD;
            yield return _rTypeLC1;
            yield return _rTypeLC2;
            yield return _rTypeINV;
            yield return _rOper1;
            yield return _rOper2;
            yield return _rHistory;
            yield return _rMeasure;
            yield return _rMotorInv;
        }


        /// <summary>
        /// Indexes every Buffer directly, so it assumes each block from GetBlocksRead has already
        /// been read.
        /// </summary>
        public StuffUnitSummaryMotor MakeStuff()
        {
            var para = new StuffUnitSummaryMotor();
            para.SubunitID = _id;
            para.MotorState = _detail;
            para.TotalLockState = _lockState;
            
            // Raw words are cast straight to enums, so a value with no named member is kept as its
            // plain number.
            para.OperationStateP = (OperationStateP)_rState.Buffer[0];
            para.LCMatchingStateP = (MatchingStateP)_rState.Buffer[1];
            para.LCCheckFunc = (EnableState)_rState.Buffer[2];

            para.ModuleTypeP = (ModuleTypeP)_rTypeP.Buffer[0];
            para.LCLockState = (LCLockState)_rTypeLC1.Buffer[0];
            para.ModuleTypeLC = (ModuleTypeLC)_rTypeLC2.Buffer[0];
            para.ModuleTypeINV = (ModuleTypeINV)_rTypeINV.Buffer[0];

            para.ModuleTypeD = (ModuleTypeD)_rTypeD.Buffer[0];

            para.MotorOperatingState = (OperatingState)_rOper1.Buffer[0];
            para.MotorInhibitState = (InhibitState)_rOper1.Buffer[1];
            para.MotorControlMode = (MotorControlMode)_rOper1.Buffer[2];
            para.DIStatus = _rOper1.Buffer[3];
            para.DOStatus = _rOper1.Buffer[4];

            para.NotReadyState = (NotReadyStatus)_rOper2.Buffer[1];

            // History values are word pairs: words 0 and 1 form StartsCount, and the pairs
            // continue up to words 24 and 25 for StartingTimeMin.
            para.StartsCount = IDeviceEx.ToUInt32(_rHistory.Buffer, 0); // NumOfMechanicalStarts 
            para.Run1DOCount = IDeviceEx.ToUInt32(_rHistory.Buffer, 2); // NumOfRunDOon
            para.Run2DOCount = IDeviceEx.ToUInt32(_rHistory.Buffer, 4); // NumOfSecondRunDOon
            para.StartsCountPerHour = IDeviceEx.ToUInt32(_rHistory.Buffer, 6); // StartsCountPerHour
            para.TotalOperTime = IDeviceEx.ToUInt32(_rHistory.Buffer, 8); // InstantaneousRunStateOnTime
            para.TotalNonOperTime = IDeviceEx.ToUInt32(_rHistory.Buffer, 10); // InstantaneousRunStateOffTime
            para.TotalStartingTime = IDeviceEx.ToUInt32(_rHistory.Buffer, 12); // InstantaneousStartupTime
            // Starting currents are multiplied by 100 after conversion, so a stored 1.5 becomes
            // 150; the starting times below are not scaled.
            para.StartingCurrentMax = IDeviceEx.ToFloat(_rHistory.Buffer, 14) * 100f; // MaximumStartingCurrent
            para.StartingCurrentAvg = IDeviceEx.ToFloat(_rHistory.Buffer, 16) * 100f; // AverageStartingCurrent
            para.StartingCurrentMin = IDeviceEx.ToFloat(_rHistory.Buffer, 18) * 100f; // MinimumStartingCurrent
            para.StartingTimeMax = IDeviceEx.ToFloat(_rHistory.Buffer, 20); // MaximumStartingTime
            para.StartingTimeAvg = IDeviceEx.ToFloat(_rHistory.Buffer, 22); // AverageStartingTime
            para.StartingTimeMin = IDeviceEx.ToFloat(_rHistory.Buffer, 24); // MinimumStartingTime

            // Measurements are decoded by Uint16ArrayEx.ToFloat with index 0 as the high word and
            // index 1 as the low word; words 12 and 13 are plain 16-bit counts.
            para.LastStartingTime = _rMeasure.Buffer.ToFloat(0, 1); // LastStartingTime
            para.LastStartingCurrent = _rMeasure.Buffer.ToFloat(2, 3); // LastStartingCurrent
            para.CurrentRatio = _rMeasure.Buffer.ToFloat(4, 5); // CurrentRatio
            para.TCU = _rMeasure.Buffer.ToFloat(6, 7); // ThermalCapacityUtilization
            para.TimeToTrip = _rMeasure.Buffer.ToFloat(8, 9); // TimeToTrip
            para.TimeToRestart = _rMeasure.Buffer.ToFloat(10, 11); // TimeToRestart
            para.StartsNumber = _rMeasure.Buffer[12]; // StartsNumber
            para.StartsLeftNumber = _rMeasure.Buffer[13]; // StartsLeftNumber

            para.InverterSupport = (EnableState)_rMotorInv.Buffer[0];

            return para;
        }
    }
}
