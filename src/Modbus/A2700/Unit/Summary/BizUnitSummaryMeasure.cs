/*
 * Builds a per-subunit summary of a motor unit from Modbus registers. The constructor lays out
 * three single-register writes and a set of reads. GetBlocksRead hands them out as one sequence,
 * and MakeStuff decodes the filled read buffers into a StuffUnitSummaryMeasure. Most reads sit in
 * a 700-register span per subunit. The protection, motor-setup and limit windows sit at fixed
 * addresses, each just after a write that carries the subunit id. MakeStuff indexes every read
 * buffer, so it belongs after the blocks have run, and the motor detail and lock state come from
 * the caller, not from the device.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2700.Unit.Summary
{
    /// <summary>
    /// 측정, 보호, 동작시간제한, 운전제어동작사유 값 표시.
    /// </summary>
    /// <seealso cref="LanvoNix.Modbus.Common.IBizGetter{StuffUnitSummaryMeasure}" />
    /// <seealso cref="LanvoNix.Modbus.Common.IBizGetter" />
    internal sealed class BizUnitSummaryMeasure : IBizGetter<StuffUnitSummaryMeasure>
    {
        #region Contructor

        /// <summary>
        /// 서브유닛 번호.
        /// </summary>
        private readonly ushort _id;

        /// <summary>
        /// Motor state detail given by the caller; copied into the result and also a source of the
        /// Event, Alarm and Fault bits of TotalState.
        /// </summary>
        private readonly MotorStateDetail _detail;
        /// <summary>
        /// Lock state given by the caller and copied unchanged into TotalLockState; no register
        /// read feeds it.
        /// </summary>
        private readonly TotalLockState _lockState;

        /// <param name="id">The identifier.</param>
        public BizUnitSummaryMeasure(ushort id, MotorStateDetail detail, TotalLockState lockState)
        {
            _id = id;
            _detail = detail;
            _lockState = lockState;

            const uint overhead = 700;
            // Computed in uint with ids counted from 1: id 1 gives offset 0 and id 3 gives 1400,
            // which moves _rStateP from 10001 to 11401.
            uint offset = overhead * (id - 1u);

            #region Writes

            // Writes the subunit id into the register just before the 88-register protection
            // window at 51542; that window carries no per-unit offset, so this id is what ties its
            // contents to this subunit.
            _wProtect = new ModbusBlockWrite(
                0,
                addr: 51541,
                buffer: new ushort[]
                {
                    id
                }
                );

            // Same pattern for the motor setup registers from 51712 to 51748, which are read as
            // single registers after this id write.
            _wMotor = new ModbusBlockWrite(
                0,
                addr: 51711,
                buffer: new ushort[]
                {
                    id
                }
                );

            // Same pattern for the 13-register limit window starting at 51772.
            _wLimit = new ModbusBlockWrite(
                0,
                addr: 51771,
                buffer: new ushort[]
                {
                    id
                }
                );

            #endregion

            #region Reads

            // Three registers: [0] operation state, [1] lock-control matching state and [2] check
            // function enable, all decoded in MakeStuff.
            _rStateP = new ModbusBlockRead(0, 10001 + offset, 3);
            _rTypeP = new ModbusBlockRead(0, 10014 + offset, 1);
            _rTypeD = new ModbusBlockRead(0, 10038 + offset, 1);
            _rTypeDCH = new ModbusBlockRead(0, 10044 + offset, 1);
            _rTypeLC1 = new ModbusBlockRead(0, 10076 + offset, 1);
            _rTypeLC2 = new ModbusBlockRead(0, 10086 + offset, 1);
            _rOperState = new ModbusBlockRead(0, 10118 + offset, 1);
            _rOperCtrlMode = new ModbusBlockRead(0, 10120 + offset, 1);
            // _rOper1 holds fault flags, alarm flags and maintenance status at 10123 to 10125;
            // _rOper2 covers 10129 to 10133 and _rOper3 the alternate alarm flags at 10136, so the
            // registers between them are not read.
            _rOper1 = new ModbusBlockRead(0, 10123 + offset, 3);
            _rOper2 = new ModbusBlockRead(0, 10129 + offset, 5);
            _rOper3 = new ModbusBlockRead(0, 10136 + offset, 1);
            // Four registers whose buffer order is frequency, mode, state, command.
            _rInverter = new ModbusBlockRead(0, 10141 + offset, 4);
            // Each measurement read spans two registers, which MakeStuff passes to
            // IDeviceEx.ToFloat starting at index 0.
            _rMeasCurr = new ModbusBlockRead(0, 10463 + offset, 2);
            _rMeasZCurr = new ModbusBlockRead(0, 10487 + offset, 2);
            _rMeasPower = new ModbusBlockRead(0, 10531 + offset, 2);
            _rMeasTcu = new ModbusBlockRead(0, 10613 + offset, 2);
            _rMeasVolt = new ModbusBlockRead(0, 10637 + offset, 2);
            _rMeasFreq = new ModbusBlockRead(0, 10673 + offset, 2);
            // 88 registers from 51542, so Buffer[i] is register 51542 + i; for example Buffer[85],
            // used for IOCR readiness, is register 51627.
            _rProtectAll = new ModbusBlockRead(0, 51542, 88);
            _rMotorUpdate = new ModbusBlockRead(0, 51712, 1);
            _rMotorSttFunc = new ModbusBlockRead(0, 51714, 1);
            // _rMotorCtrlPerm and _rMotorCheckErr are decoded bit by bit in MakeStuff rather than
            // as whole values.
            _rMotorCtrlPerm = new ModbusBlockRead(0, 51727, 1);
            _rMotorCheckErr = new ModbusBlockRead(0, 51732, 1);
            _rMotorRmtReset = new ModbusBlockRead(0, 51738, 1);
            _rMotorInv = new ModbusBlockRead(0, 51748, 1);
            // 13 registers from 51772; the limit states are taken from indexes 1, 3, 5, 7 and 10,
            // which are registers 51773, 51775, 51777, 51779 and 51782.
            _rLimitAll = new ModbusBlockRead(0, 51772, 13);

            #endregion
        }

        #endregion

        #region Instance blocks

        /// <summary>
        /// Single-register writes of the subunit id; see the constructor for the window each one
        /// precedes.
        /// </summary>
        private readonly ModbusBlockWrite _wProtect;

        private readonly ModbusBlockWrite _wMotor;
        private readonly ModbusBlockWrite _wLimit;
        /// <summary>
        /// Read blocks whose Buffer arrays MakeStuff decodes; each buffer index is the register
        /// offset from that block's start address.
        /// </summary>
        private readonly ModbusBlockRead _rStateP;
        private readonly ModbusBlockRead _rTypeP;
        private readonly ModbusBlockRead _rTypeD;
        private readonly ModbusBlockRead _rTypeDCH;
        private readonly ModbusBlockRead _rTypeLC1;
        private readonly ModbusBlockRead _rTypeLC2;
        private readonly ModbusBlockRead _rOperState;
        private readonly ModbusBlockRead _rOperCtrlMode;
        private readonly ModbusBlockRead _rOper1;
        private readonly ModbusBlockRead _rOper2;
        private readonly ModbusBlockRead _rOper3;
        private readonly ModbusBlockRead _rInverter;
        private readonly ModbusBlockRead _rMeasCurr;
        private readonly ModbusBlockRead _rMeasZCurr;
        private readonly ModbusBlockRead _rMeasPower;
        private readonly ModbusBlockRead _rMeasTcu;
        private readonly ModbusBlockRead _rMeasVolt;
        private readonly ModbusBlockRead _rMeasFreq;
        private readonly ModbusBlockRead _rProtectAll;
        private readonly ModbusBlockRead _rMotorUpdate;
        private readonly ModbusBlockRead _rMotorSttFunc;
        private readonly ModbusBlockRead _rMotorCtrlPerm;
        private readonly ModbusBlockRead _rMotorCheckErr;
        private readonly ModbusBlockRead _rMotorRmtReset;
        private readonly ModbusBlockRead _rMotorInv;
        private readonly ModbusBlockRead _rLimitAll;

        #endregion

        #region Interface IBizGetter

        /// <summary>
        /// 액세스 하려는 블럭 리스트 생성.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // The three id writes are yielded ahead of every read, so a caller that runs the
            // blocks in sequence order selects the subunit before the fixed-address windows are
            // read; the sequence holds writes as well as reads.
            yield return _wProtect;
            yield return _wMotor;
            yield return _wLimit;
            // Each read block that MakeStuff indexes must appear here, otherwise its Buffer would
            // not be filled from the device before decoding.
            yield return _rStateP;
            yield return _rTypeP;
            yield return _rTypeD;
            yield return _rTypeDCH;
            yield return _rTypeLC1;
            yield return _rTypeLC2;
            yield return _rOperState;
            yield return _rOperCtrlMode;
            yield return _rOper1;
            yield return _rOper2;
            yield return _rOper3;
            yield return _rInverter;
            yield return _rMeasCurr;
            yield return _rMeasZCurr;
            yield return _rMeasPower;
            yield return _rMeasTcu;
            yield return _rMeasVolt;
            yield return _rMeasFreq;
            yield return _rProtectAll;
            yield return _rMotorUpdate;
            yield return _rMotorSttFunc;
            yield return _rMotorCtrlPerm;
            yield return _rMotorCheckErr;
            yield return _rMotorRmtReset;
            yield return _rMotorInv;
            yield return _rLimitAll;
        }

        /// <summary>
        /// 모든 트랜잭션이 성공적으로 수행된 후 호출되는 확장 함수.
        /// <see cref="StuffUnitSummaryMeasure"/>를 반환한다.
        /// </summary>
        public StuffUnitSummaryMeasure MakeStuff()
        {
            // Flag properties below are built with |=, so each condition only adds its flag and
            // several flags can hold at once on one property.
            StuffUnitSummaryMeasure rtn = new StuffUnitSummaryMeasure();
            #region Prepare

            // Subunit id and the two caller-supplied states pass through unchanged.
            rtn.SubunitID = _id;
            rtn.MotorState = _detail;
            rtn.TotalLockState = _lockState;

            // Raw registers are cast to flag enums once here so the protection, limit and command
            // sections below can test them with HasFlag.
            ProtectionStateFault fault = (ProtectionStateFault) _rOper1.Buffer[0];
            ProtectionStateAlarm alarm = (ProtectionStateAlarm) _rOper1.Buffer[1];
            MaintenanceStatus mstate = (MaintenanceStatus) _rOper1.Buffer[2];

            ControlCommandErrorStatus cerr = (ControlCommandErrorStatus) _rOper2.Buffer[0];
            UnitEventLedStatus uled = (UnitEventLedStatus) _rOper2.Buffer[1];
            ProtectionStateFaultAlter falter = (ProtectionStateFaultAlter) _rOper2.Buffer[2];
            ushort rempowerState = _rOper2.Buffer[3];
            NotReadyStatus notReady = (NotReadyStatus) _rOper2.Buffer[4];

            ProtectionStateAlarmAlter aalter = (ProtectionStateAlarmAlter) _rOper3.Buffer[0];

            #endregion

            //param1
            rtn.CurrentAverage = IDeviceEx.ToFloat(_rMeasCurr.Buffer, 0);
            // Register addresses come from the constructor; each value is decoded from index 0 of
            // its own two-register buffer.
            rtn.CurrentGround = IDeviceEx.ToFloat(_rMeasZCurr.Buffer, 0);
            rtn.KWTotal = IDeviceEx.ToFloat(_rMeasPower.Buffer, 0);
            rtn.TCU = IDeviceEx.ToFloat(_rMeasTcu.Buffer, 0);
            rtn.VoltageAverageLL = IDeviceEx.ToFloat(_rMeasVolt.Buffer, 0);
            rtn.Frequency = IDeviceEx.ToFloat(_rMeasFreq.Buffer, 0);

            //param3
            rtn.Thr |= fault.HasFlag(ProtectionStateFault.THR) ? SummaryStateP.Fault : 0;
            // Each protection element takes Fault and Alarm from the shared flag registers and
            // Lock and readiness from its own registers in _rProtectAll: lock value 1 adds Lock,
            // status 1 adds Ready, status 2 adds NonReady. With the THR fault bit set, Buffer[1] =
            // 1 and Buffer[2] = 2, Thr gets Fault | Lock | NonReady; a status of 0 or 3 adds
            // neither readiness flag.
            rtn.Thr |= alarm.HasFlag(ProtectionStateAlarm.THR) ? SummaryStateP.Alarm : 0;
            rtn.Thr |= _rProtectAll.Buffer[1] == 1 ? SummaryStateP.Lock : 0;
            rtn.Thr |= _rProtectAll.Buffer[2] == 1 ? SummaryStateP.Ready : 0;
            rtn.Thr |= _rProtectAll.Buffer[2] == 2 ? SummaryStateP.NonReady : 0;
            rtn.Ocr |= fault.HasFlag(ProtectionStateFault.OCR) ? SummaryStateP.Fault : 0;
            rtn.Ocr |= alarm.HasFlag(ProtectionStateAlarm.OCR) ? SummaryStateP.Alarm : 0;
            rtn.Ocr |= _rProtectAll.Buffer[12] == 1 ? SummaryStateP.Lock : 0;
            rtn.Ocr |= _rProtectAll.Buffer[13] == 1 ? SummaryStateP.Ready : 0;
            rtn.Ocr |= _rProtectAll.Buffer[13] == 2 ? SummaryStateP.NonReady : 0;
            rtn.Pocr |= fault.HasFlag(ProtectionStateFault.POCR) ? SummaryStateP.Fault : 0;
            rtn.Pocr |= alarm.HasFlag(ProtectionStateAlarm.POCR) ? SummaryStateP.Alarm : 0;
            rtn.Pocr |= _rProtectAll.Buffer[18] == 1 ? SummaryStateP.Lock : 0;
            rtn.Pocr |= _rProtectAll.Buffer[19] == 1 ? SummaryStateP.Ready : 0;
            rtn.Pocr |= _rProtectAll.Buffer[19] == 2 ? SummaryStateP.NonReady : 0;
            // PSR has no alarm bit or readiness register here, so it can gain only Fault and Lock.
            rtn.Psr |= fault.HasFlag(ProtectionStateFault.PSR) ? SummaryStateP.Fault : 0;
            rtn.Psr |= _rProtectAll.Buffer[25] == 1 ? SummaryStateP.Lock : 0;
            rtn.Ubcr |= fault.HasFlag(ProtectionStateFault.UBCR) ? SummaryStateP.Fault : 0;
            rtn.Ubcr |= alarm.HasFlag(ProtectionStateAlarm.UBCR) ? SummaryStateP.Alarm : 0;
            rtn.Ubcr |= _rProtectAll.Buffer[26] == 1 ? SummaryStateP.Lock : 0;
            rtn.Ubcr |= _rProtectAll.Buffer[27] == 1 ? SummaryStateP.Ready : 0;
            rtn.Ubcr |= _rProtectAll.Buffer[27] == 2 ? SummaryStateP.NonReady : 0;
            rtn.Jam |= fault.HasFlag(ProtectionStateFault.JAM) ? SummaryStateP.Fault : 0;
            rtn.Jam |= alarm.HasFlag(ProtectionStateAlarm.JAM) ? SummaryStateP.Alarm : 0;
            rtn.Jam |= _rProtectAll.Buffer[35] == 1 ? SummaryStateP.Lock : 0;
            rtn.Jam |= _rProtectAll.Buffer[36] == 1 ? SummaryStateP.Ready : 0;
            rtn.Jam |= _rProtectAll.Buffer[36] == 2 ? SummaryStateP.NonReady : 0;
            rtn.GrZct |= fault.HasFlag(ProtectionStateFault.GR_ZCT) ? SummaryStateP.Fault : 0;
            rtn.GrZct |= alarm.HasFlag(ProtectionStateAlarm.GR_ZCT) ? SummaryStateP.Alarm : 0;
            rtn.GrZct |= _rProtectAll.Buffer[42] == 1 ? SummaryStateP.Lock : 0;
            rtn.GrZct |= _rProtectAll.Buffer[43] == 1 ? SummaryStateP.Ready : 0;
            rtn.GrZct |= _rProtectAll.Buffer[43] == 2 ? SummaryStateP.NonReady : 0;
            rtn.GrCt |= fault.HasFlag(ProtectionStateFault.GR_CT) ? SummaryStateP.Fault : 0;
            rtn.GrCt |= alarm.HasFlag(ProtectionStateAlarm.GR_CT) ? SummaryStateP.Alarm : 0;
            rtn.GrCt |= _rProtectAll.Buffer[50] == 1 ? SummaryStateP.Lock : 0;
            rtn.GrCt |= _rProtectAll.Buffer[51] == 1 ? SummaryStateP.Ready : 0;
            rtn.GrCt |= _rProtectAll.Buffer[51] == 2 ? SummaryStateP.NonReady : 0;
            rtn.Ucr |= fault.HasFlag(ProtectionStateFault.UCR) ? SummaryStateP.Fault : 0;
            rtn.Ucr |= alarm.HasFlag(ProtectionStateAlarm.UCR) ? SummaryStateP.Alarm : 0;
            rtn.Ucr |= _rProtectAll.Buffer[58] == 1 ? SummaryStateP.Lock : 0;
            rtn.Ucr |= _rProtectAll.Buffer[59] == 1 ? SummaryStateP.Ready : 0;
            rtn.Ucr |= _rProtectAll.Buffer[59] == 2 ? SummaryStateP.NonReady : 0;
            rtn.Lsr |= fault.HasFlag(ProtectionStateFault.LSR) ? SummaryStateP.Fault : 0;
            rtn.Lsr |= alarm.HasFlag(ProtectionStateAlarm.LSR) ? SummaryStateP.Alarm : 0;
            rtn.Lsr |= _rProtectAll.Buffer[64] == 1 ? SummaryStateP.Lock : 0;
            rtn.Lsr |= _rProtectAll.Buffer[65] == 1 ? SummaryStateP.Ready : 0;
            rtn.Lsr |= _rProtectAll.Buffer[65] == 2 ? SummaryStateP.NonReady : 0;
            // MCS, IOCR and LTOCR take their fault and alarm bits from the alternate flag
            // registers, _rOper2[2] and _rOper3[0], not from the main ones.
            rtn.Mcs |= falter.HasFlag(ProtectionStateFaultAlter.MCS) ? SummaryStateP.Fault : 0;
            rtn.Mcs |= _rProtectAll.Buffer[66] == 1 ? SummaryStateP.Lock : 0;
            rtn.Iocr |= falter.HasFlag(ProtectionStateFaultAlter.IOCR) ? SummaryStateP.Fault : 0;
            rtn.Iocr |= aalter.HasFlag(ProtectionStateAlarmAlter.IOCR) ? SummaryStateP.Alarm : 0;
            rtn.Iocr |= _rProtectAll.Buffer[69] == 1 ? SummaryStateP.Lock : 0;
            // IOCR readiness comes from Buffer[85] (register 51627), well away from its lock
            // register at Buffer[69].
            rtn.Iocr |= _rProtectAll.Buffer[85] == 1 ? SummaryStateP.Ready : 0;
            rtn.Iocr |= _rProtectAll.Buffer[85] == 2 ? SummaryStateP.NonReady : 0;
            // Like MCS, LTOCR can gain only Fault and Lock.
            rtn.Ltocr |= falter.HasFlag(ProtectionStateFaultAlter.LTOCR) ? SummaryStateP.Fault : 0;
            rtn.Ltocr |= _rProtectAll.Buffer[81] == 1 ? SummaryStateP.Lock : 0;

            //param4
            rtn.OperTimeLimit |= mstate.HasFlag(MaintenanceStatus.Caution_OperatingTimeLimit)
                ? SummaryStateP.Event
                : 0;
            // Each operating limit maps its caution bit to Event and its alarm bit to Alarm from
            // the maintenance status register; then limit value 1 adds Normal and 2 adds Ready.
            // Caution and alarm bits both set give Event | Alarm.
            rtn.OperTimeLimit |= mstate.HasFlag(MaintenanceStatus.Alarm_OperatingTimeLimit) ? SummaryStateP.Alarm : 0;
            rtn.OperTimeLimit |= _rLimitAll.Buffer[1] == 1 ? SummaryStateP.Normal : 0;
            rtn.OperTimeLimit |= _rLimitAll.Buffer[1] == 2 ? SummaryStateP.Ready : 0;
            rtn.NonOperTimeLimit |= mstate.HasFlag(MaintenanceStatus.Caution_NonOperatingTimeLimit)
                ? SummaryStateP.Event
                : 0;
            rtn.NonOperTimeLimit |= mstate.HasFlag(MaintenanceStatus.Alarm_NonOperatingTimeLimit)
                ? SummaryStateP.Alarm
                : 0;
            rtn.NonOperTimeLimit |= _rLimitAll.Buffer[3] == 1 ? SummaryStateP.Normal : 0;
            rtn.NonOperTimeLimit |= _rLimitAll.Buffer[3] == 2 ? SummaryStateP.Ready : 0;
            rtn.StartsCountLimit |= mstate.HasFlag(MaintenanceStatus.Caution_StartsCountLimit)
                ? SummaryStateP.Event
                : 0;
            rtn.StartsCountLimit |= mstate.HasFlag(MaintenanceStatus.Alarm_StartsCountLimit) ? SummaryStateP.Alarm : 0;
            rtn.StartsCountLimit |= _rLimitAll.Buffer[5] == 1 ? SummaryStateP.Normal : 0;
            rtn.StartsCountLimit |= _rLimitAll.Buffer[5] == 2 ? SummaryStateP.Ready : 0;
            rtn.AvgStartCurrLimit |= mstate.HasFlag(MaintenanceStatus.Caution_AverageStartingCurrentLimit)
                ? SummaryStateP.Event
                : 0;
            rtn.AvgStartCurrLimit |= mstate.HasFlag(MaintenanceStatus.Alarm_AverageStartingCurrentLimit)
                ? SummaryStateP.Alarm
                : 0;
            rtn.AvgStartCurrLimit |= _rLimitAll.Buffer[7] == 1 ? SummaryStateP.Normal : 0;
            rtn.AvgStartCurrLimit |= _rLimitAll.Buffer[7] == 2 ? SummaryStateP.Ready : 0;
            rtn.AvgStartTimeLimit |= mstate.HasFlag(MaintenanceStatus.Caution_AverageStartingTimeLimit)
                ? SummaryStateP.Event
                : 0;
            rtn.AvgStartTimeLimit |= mstate.HasFlag(MaintenanceStatus.Alarm_AverageStartingTimeLimit)
                ? SummaryStateP.Alarm
                : 0;
            rtn.AvgStartTimeLimit |= _rLimitAll.Buffer[10] == 1 ? SummaryStateP.Normal : 0;
            rtn.AvgStartTimeLimit |= _rLimitAll.Buffer[10] == 2 ? SummaryStateP.Ready : 0;

            //param5
            ushort motor = _rMotorCheckErr.Buffer[0];
            // The command-check register packs four 2-bit fields: bits 0-1 start command check,
            // 2-3 run check-back, 4-5 stop command check, 6-7 stop check-back. In each field 0b10
            // adds Lock and 0b01 adds NonReady; 00 and 11 add neither. For motor = 0x26
            // (0b0010_0110), start command check gets Lock, run check-back NonReady, stop command
            // check Lock and stop check-back nothing.
            rtn.StartCommandCheck |= cerr.HasFlag(ControlCommandErrorStatus.Fault_StartCommandCheckError)
                ? SummaryStateP.Fault
                : 0;
            rtn.StartCommandCheck |= cerr.HasFlag(ControlCommandErrorStatus.Alarm_StartCommandCheckError)
                ? SummaryStateP.Alarm
                : 0;
            rtn.StartCommandCheck |= (motor & 0b11) == 0b_10 ? SummaryStateP.Lock : 0;
            rtn.StartCommandCheck |= (motor & 0b11) == 0b_01 ? SummaryStateP.NonReady : 0;
            rtn.RunCheckBack |= cerr.HasFlag(ControlCommandErrorStatus.Fault_RunCheckBackError)
                ? SummaryStateP.Fault
                : 0;
            rtn.RunCheckBack |= cerr.HasFlag(ControlCommandErrorStatus.Alarm_RunCheckBackError)
                ? SummaryStateP.Alarm
                : 0;
            // Shifting right by 2 brings the run check-back field down to bits 0-1 before the
            // mask; the stop fields below shift by 4 and 6 the same way.
            rtn.RunCheckBack |= ((motor >> 2) & 0b11) == 0b_10 ? SummaryStateP.Lock : 0;
            rtn.RunCheckBack |= ((motor >> 2) & 0b11) == 0b_01 ? SummaryStateP.NonReady : 0;
            rtn.StopCommandCheck |= cerr.HasFlag(ControlCommandErrorStatus.Fault_StopCommandCheckError)
                ? SummaryStateP.Fault
                : 0;
            rtn.StopCommandCheck |= cerr.HasFlag(ControlCommandErrorStatus.Alarm_StopCommandCheckError)
                ? SummaryStateP.Alarm
                : 0;
            rtn.StopCommandCheck |= ((motor >> 4) & 0b11) == 0b_10 ? SummaryStateP.Lock : 0;
            rtn.StopCommandCheck |= ((motor >> 4) & 0b11) == 0b_01 ? SummaryStateP.NonReady : 0;
            rtn.StopCheckBack |= cerr.HasFlag(ControlCommandErrorStatus.Fault_StopCheckBackError)
                ? SummaryStateP.Fault
                : 0;
            rtn.StopCheckBack |= cerr.HasFlag(ControlCommandErrorStatus.Alarm_StopCheckBackError)
                ? SummaryStateP.Alarm
                : 0;
            rtn.StopCheckBack |= ((motor >> 6) & 0b11) == 0b_10 ? SummaryStateP.Lock : 0;
            rtn.StopCheckBack |= ((motor >> 6) & 0b11) == 0b_01 ? SummaryStateP.NonReady : 0;

            //unit - total status
            rtn.TotalState |= uled == UnitEventLedStatus.Event ? SummaryStateP.Event : 0;
            // Besides the LED check above, which compares the whole register for equality with
            // Event rather than testing a flag, TotalState takes Event, Alarm and Fault from the
            // caller-supplied motor detail, not from registers read here.
            rtn.TotalState |= _detail.HasFlag(MotorStateDetail.Event) ? SummaryStateP.Event : 0;
            rtn.TotalState |= _detail.HasFlag(MotorStateDetail.Alarm) ? SummaryStateP.Alarm : 0;
            rtn.TotalState |= _detail.HasFlag(MotorStateDetail.Fault) ? SummaryStateP.Fault : 0;

            //param6
            var mode = (StarterType) _rMotorSttFunc.Buffer[0];
            // The raw starter function is folded into a general starter type first, so the
            // two-speed and reverse checks below compare against the normalized value.
            mode = StuffUnitMotorControlSetupEx.ToGeneralStarterType(mode);
            // Only bit 7 of the control permission register is kept, so prem is 0 or 1; raw 0x0080
            // gives 1 and 0x007F gives 0.
            var prem = (EnableState) ((_rMotorCtrlPerm.Buffer[0] >> 7) & 1);
            // The remote reset register is cast whole without masking, so only a value equal to
            // EnableState.Enable sets HasReset.
            var prst = (EnableState) _rMotorRmtReset.Buffer[0];
            MotorControlMode modemon;
            {
                // One raw control-mode value feeds both the local comparison value and the result
                // property.
                var m = _rOperCtrlMode.Buffer[0];
                modemon = (MotorControlMode) m;
                rtn.MotorControlMode = (MotorControlMode) m;
            }
            // Run commands are offered only in MccRemLopRem mode, and Run2 also needs a two-speed
            // or reverse starter. Stop is offered in that mode or whenever the bit-7 permission is
            // enabled, so HasStop can be true while both run flags are false.
            rtn.HasRun1 = modemon == MotorControlMode.MccRemLopRem;
            rtn.HasRun2 = modemon == MotorControlMode.MccRemLopRem &&
                          (mode == StarterType.TwoSpeedStarter || mode == StarterType.ReverseStarter);
            rtn.HasStop = (modemon == MotorControlMode.MccRemLopRem) || (prem == EnableState.Enable);
            rtn.HasReset = prst == EnableState.Enable;

            //module - signal controller
            rtn.OperationStateP = (OperationStateP) _rStateP.Buffer[0];
            // Module type and inverter values are cast straight from single registers with no
            // range check; a number outside an enum's defined members still casts.
            rtn.ModuleTypeD = (ModuleTypeD) _rTypeD.Buffer[0];
            rtn.ModuleTypeDCH = (ModuleTypeDCH) _rTypeDCH.Buffer[0];
            // Frequency and state stay raw ushort values; only mode and command are cast to enums.
            rtn.InverterFreq = _rInverter.Buffer[0];
            rtn.InverterMode = (InverterMode) _rInverter.Buffer[1];
            rtn.InverterState = _rInverter.Buffer[2];
            rtn.InverterCommand = (InverterCommand) _rInverter.Buffer[3];

            //module - power meter
            rtn.ModuleTypeP = (ModuleTypeP) _rTypeP.Buffer[0];
            // Matching state and check function come from indexes 1 and 2 of the same
            // three-register block that supplied OperationStateP.
            rtn.LCMatchingStateP = (MatchingStateP) _rStateP.Buffer[1];
            rtn.LCCheckFunc = (EnableState) _rStateP.Buffer[2];

            //module - lock control module
            rtn.LCLockState = (LCLockState) _rTypeLC1.Buffer[0];
            // Lock state and module type of the lock control module come from two separate
            // single-register reads 10 registers apart.
            rtn.ModuleTypeLC = (ModuleTypeLC) _rTypeLC2.Buffer[0];

            //module - motor operating manager
            rtn.MotorOperatingState = (OperatingState) _rOperState.Buffer[0];

            //param10
            rtn.InverterSupport = (EnableState) _rMotorInv.Buffer[0];
            rtn.InverterFreq = _rInverter.Buffer[0];
            rtn.InverterMode = (InverterMode) _rInverter.Buffer[1];
            rtn.InverterState = _rInverter.Buffer[2];
            rtn.InverterCommand = (InverterCommand) _rInverter.Buffer[3];

            // A new object is built on each call, so each call after fresh transactions yields its
            // own independent snapshot.
            return rtn;
        }

        #endregion
    }
}
