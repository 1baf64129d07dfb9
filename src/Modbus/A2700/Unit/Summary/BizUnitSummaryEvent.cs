/*
 * Builds an event summary for one subunit from a fixed set of Modbus blocks. The constructor lays
 * out four single-value write blocks carrying the subunit id and sixteen read blocks, some shifted
 * by a per-unit offset and some at one shared address for every unit. GetBlocksRead hands all
 * twenty out in a fixed order. Once their buffers are filled, MakeStuff decodes counts, status
 * flag words, enable settings and packed bit fields into a new StuffUnitSummaryEvent, reflecting
 * whatever the buffers hold when it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2700.Unit.Summary
{
    internal sealed class BizUnitSummaryEvent : IBizGetter<StuffUnitSummaryEvent>
    {
        /// <summary>
        /// 1-based subunit id; it is both the value carried by the four write blocks and the base
        /// of the per-unit read offset.
        /// </summary>
        private readonly ushort _id;

        /// <summary>
        /// Each write block targets the register just before a shared read range (51541 before
        /// 51542, 51711 before 51712, 51771 before 51772, 51831 before 51832) and carries the id as
        /// its only value.
        /// </summary>
        private readonly ModbusBlockWrite _wProtect;
        private readonly ModbusBlockWrite _wMotor;
        private readonly ModbusBlockWrite _wLimit;
        private readonly ModbusBlockWrite _wDInput;

        /// <summary>
        /// Per-unit reads: their addresses are shifted by the id-based offset, so each subunit has
        /// its own copy of these registers.
        /// </summary>
        private readonly ModbusBlockRead _rState;
        private readonly ModbusBlockRead _rTypeP;
        private readonly ModbusBlockRead _rTypeINV;
        private readonly ModbusBlockRead _rOper1;
        private readonly ModbusBlockRead _rOper2;
        private readonly ModbusBlockRead _rOper3;
        private readonly ModbusBlockRead _rOper4;
        private readonly ModbusBlockRead _rCountPart;
        private readonly ModbusBlockRead _rCountAll;

        /// <summary>
        /// Shared reads: fixed addresses with no offset, the same for every id. Their lengths bound
        /// the indexes MakeStuff may use, for example index 85 of the 88-register protection block
        /// and index 10 of the 13-register maintenance block.
        /// </summary>
        private readonly ModbusBlockRead _rProtectAll;
        private readonly ModbusBlockRead _rMotorUpdate;
        private readonly ModbusBlockRead _rMotorCheckErr;
        private readonly ModbusBlockRead _rMotorInv;
        private readonly ModbusBlockRead _rMntAll;
        private readonly ModbusBlockRead _rDInputAll;
        private readonly ModbusBlockRead _rDInputInv;

        public BizUnitSummaryEvent(ushort id)
        {
            this._id = id;

            // Each subunit spans 700 registers: id 1 gives offset 0, so _rState reads 10001, while
            // id 3 gives 700 × 2 = 1400, so _rState reads 11401. The arithmetic is unsigned, so id
            // is expected to be at least 1, since 0u - 1u wraps around.
            var offset = 700u * (id - 1u);
            this._wProtect = new ModbusBlockWrite(0, 51541, new ushort[] { id });
            this._wMotor   = new ModbusBlockWrite(0, 51711, new ushort[] { id });
            this._wLimit   = new ModbusBlockWrite(0, 51771, new ushort[] { id });
            this._wDInput  = new ModbusBlockWrite(0, 51831, new ushort[] { id });

            this._rState    = new ModbusBlockRead(0, 10001 + offset, 1);
            this._rTypeP    = new ModbusBlockRead(0, 10014 + offset, 1);
            this._rTypeINV  = new ModbusBlockRead(0, 10099 + offset, 1);
            this._rOper1    = new ModbusBlockRead(0, 10123 + offset, 3);
            this._rOper2    = new ModbusBlockRead(0, 10129 + offset, 1);
            this._rOper3    = new ModbusBlockRead(0, 10131 + offset, 1);
            this._rOper4    = new ModbusBlockRead(0, 10136 + offset, 1);
            this._rCountPart= new ModbusBlockRead(0, 10415 + offset, 7);
            // _rCountPart covers 10415 to 10421 and _rCountAll starts right after at 10422, so the
            // two count blocks together span 40 contiguous registers.
            this._rCountAll = new ModbusBlockRead(0, 10422 + offset, 33);

            this._rProtectAll = new ModbusBlockRead(0, 51542, 88);
            this._rMotorUpdate   = new ModbusBlockRead(0, 51712, 1);
            this._rMotorCheckErr = new ModbusBlockRead(0, 51732, 1);
            this._rMotorInv      = new ModbusBlockRead(0, 51748, 1);
            this._rMntAll        = new ModbusBlockRead(0, 51772, 13);
            this._rDInputAll     = new ModbusBlockRead(0, 51832, 11);
            this._rDInputInv     = new ModbusBlockRead(0, 51844, 5);
        }

        /// <summary>
        /// Yields the four id-carrying write blocks first, then every read block. MakeStuff indexes
        /// all of these read buffers, so each of them must be filled before it is called.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _wProtect;
            yield return _wMotor;
            yield return _wLimit;
            yield return _wDInput;
            yield return _rState;
            yield return _rTypeP;
            yield return _rTypeINV;
            yield return _rOper1;
            yield return _rOper2;
            yield return _rOper3;
            yield return _rOper4;
            yield return _rCountPart;
            yield return _rCountAll;
            yield return _rProtectAll;
            yield return _rMotorUpdate;
            yield return _rMotorCheckErr;
            yield return _rMotorInv;
            yield return _rMntAll;
            yield return _rDInputAll;
            yield return _rDInputInv;
        }

        /// <summary>
        /// Reads each buffer by fixed index with no length checks, so every index used must stay
        /// within the block lengths set in the constructor.
        /// </summary>
        public StuffUnitSummaryEvent MakeStuff()
        {
            var u = new StuffUnitSummaryEvent();
            u.SubunitID = _id;

            // Raw register values are cast straight to enums; a value with no named member keeps
            // its number rather than failing.
            u.OperationStateP  = (OperationStateP) _rState.Buffer[0];                      
            u.ModuleTypeP      = (ModuleTypeP) _rTypeP.Buffer[0];
            u.ModuleTypeINV    = (ModuleTypeINV) _rTypeINV.Buffer[0];
            u.InverterSupport  = (EnableState) _rMotorInv.Buffer[0];

            // The IOCR alarm and LTOCR fault counts come from the smaller block. In _rCountAll,
            // the MCS and IOCR fault counts are at 0 and 1, alarm counts sit at 3 to 16 and fault
            // counts at 18 to 32, and PSR has only a fault count.
            u.Iocr.AlarmCount      = _rCountPart.Buffer[1];

            u.Ltocr.FaultCount     = _rCountPart.Buffer[5];

            u.Mcs.FaultCount       = _rCountAll.Buffer[0];
            u.Iocr.FaultCount      = _rCountAll.Buffer[1];
            u.Thr.AlarmCount       = _rCountAll.Buffer[3];
            u.Ocr.AlarmCount       = _rCountAll.Buffer[4];
            u.Pocr.AlarmCount      = _rCountAll.Buffer[5];
            u.Ubcr.AlarmCount      = _rCountAll.Buffer[6];
            u.Lsr.AlarmCount       = _rCountAll.Buffer[7];
            u.Jam.AlarmCount       = _rCountAll.Buffer[8];
            u.GrZct.AlarmCount     = _rCountAll.Buffer[9];
            u.GrCt.AlarmCount      = _rCountAll.Buffer[10];
            u.Ucr.AlarmCount       = _rCountAll.Buffer[11];
            u.StartCommandCheck.AlarmCount = _rCountAll.Buffer[13];
            u.RunCheckBack.AlarmCount      = _rCountAll.Buffer[14];
            u.StopCommandCheck.AlarmCount  = _rCountAll.Buffer[15];
            u.StopCheckBack.AlarmCount     = _rCountAll.Buffer[16];

            u.Thr.FaultCount       = _rCountAll.Buffer[18];
            u.Ocr.FaultCount       = _rCountAll.Buffer[19];
            u.Pocr.FaultCount      = _rCountAll.Buffer[20];
            u.Psr.FaultCount       = _rCountAll.Buffer[21];
            u.Ubcr.FaultCount      = _rCountAll.Buffer[22];
            u.Lsr.FaultCount       = _rCountAll.Buffer[23];
            u.Jam.FaultCount       = _rCountAll.Buffer[24];
            u.GrZct.FaultCount     = _rCountAll.Buffer[25];
            u.GrCt.FaultCount      = _rCountAll.Buffer[26];
            u.Ucr.FaultCount       = _rCountAll.Buffer[27];
            u.StartCommandCheck.FaultCount = _rCountAll.Buffer[29];
            u.RunCheckBack.FaultCount      = _rCountAll.Buffer[30];
            u.StopCommandCheck.FaultCount  = _rCountAll.Buffer[31];
            u.StopCheckBack.FaultCount     = _rCountAll.Buffer[32];

            // Three status words come from _rOper1 (fault, alarm and maintenance bits). The MCS,
            // IOCR and LTOCR fault bits and the IOCR alarm bit are taken from the separate words
            // in _rOper3 and _rOper4.
            var st1 = (ProtectionStateFault) _rOper1.Buffer[0];
            var st2 = (ProtectionStateAlarm) _rOper1.Buffer[1];
            var st3 = (MaintenanceStatus) _rOper1.Buffer[2];
            var st4 = (ProtectionStateFaultAlter) _rOper3.Buffer[0];
            var st5 = (ProtectionStateAlarmAlter) _rOper4.Buffer[0];

            u.Thr.FaultOccurrence  = st1.HasFlag(ProtectionStateFault.THR);
            u.Ocr.FaultOccurrence  = st1.HasFlag(ProtectionStateFault.OCR);
            u.Pocr.FaultOccurrence = st1.HasFlag(ProtectionStateFault.POCR);
            u.Psr.FaultOccurrence  = st1.HasFlag(ProtectionStateFault.PSR);
            u.Ubcr.FaultOccurrence = st1.HasFlag(ProtectionStateFault.UBCR);
            u.Jam.FaultOccurrence  = st1.HasFlag(ProtectionStateFault.JAM);
            u.Lsr.FaultOccurrence  = st1.HasFlag(ProtectionStateFault.LSR);
            u.GrZct.FaultOccurrence= st1.HasFlag(ProtectionStateFault.GR_ZCT);
            u.GrCt.FaultOccurrence = st1.HasFlag(ProtectionStateFault.GR_CT);
            u.Ucr.FaultOccurrence  = st1.HasFlag(ProtectionStateFault.UCR);
            u.Mcs.FaultOccurrence  = st4.HasFlag(ProtectionStateFaultAlter.MCS);
            u.Iocr.FaultOccurrence = st4.HasFlag(ProtectionStateFaultAlter.IOCR);
            u.Ltocr.FaultOccurrence = st4.HasFlag(ProtectionStateFaultAlter.LTOCR);

            u.Thr.AlarmOccurrence  = st2.HasFlag(ProtectionStateAlarm.THR);
            u.Ocr.AlarmOccurrence  = st2.HasFlag(ProtectionStateAlarm.OCR);
            u.Pocr.AlarmOccurrence = st2.HasFlag(ProtectionStateAlarm.POCR);
            u.Ubcr.AlarmOccurrence = st2.HasFlag(ProtectionStateAlarm.UBCR);
            u.Jam.AlarmOccurrence  = st2.HasFlag(ProtectionStateAlarm.JAM);
            u.GrZct.AlarmOccurrence= st2.HasFlag(ProtectionStateAlarm.GR_ZCT);
            u.GrCt.AlarmOccurrence = st2.HasFlag(ProtectionStateAlarm.GR_CT);
            u.Ucr.AlarmOccurrence  = st2.HasFlag(ProtectionStateAlarm.UCR);
            u.Iocr.AlarmOccurrence  = st5.HasFlag(ProtectionStateAlarmAlter.IOCR);

            // A maintenance item counts as occurring when either its caution bit or its alarm bit
            // is set. For example, a word with only the operating-time caution bit still marks
            // OperTimeLimit as occurring.
            u.OperTimeLimit.Occurrence      = st3.HasFlag(MaintenanceStatus.Caution_OperatingTimeLimit) || st3.HasFlag(MaintenanceStatus.Alarm_OperatingTimeLimit);
            u.NonOperTimeLimit.Occurrence   = st3.HasFlag(MaintenanceStatus.Caution_NonOperatingTimeLimit) || st3.HasFlag(MaintenanceStatus.Alarm_NonOperatingTimeLimit);
            u.StartsCountLimit.Occurrence   = st3.HasFlag(MaintenanceStatus.Caution_StartsCountLimit) || st3.HasFlag(MaintenanceStatus.Alarm_StartsCountLimit);
            u.AvgStartCurrLimit.Occurrence  = st3.HasFlag(MaintenanceStatus.Caution_AverageStartingCurrentLimit) || st3.HasFlag(MaintenanceStatus.Alarm_AverageStartingCurrentLimit);
            u.AvgStartTimeLimit.Occurrence  = st3.HasFlag(MaintenanceStatus.Caution_AverageStartingTimeLimit) || st3.HasFlag(MaintenanceStatus.Alarm_AverageStartingTimeLimit);

            // The command error word from _rOper2 is folded the same way: an occurrence is either
            // the alarm bit or the fault bit being set.
            var st6 = (ControlCommandErrorStatus) _rOper2.Buffer[0];

            u.StartCommandCheck.Occurrence = st6.HasFlag(ControlCommandErrorStatus.Alarm_StartCommandCheckError) || st6.HasFlag(ControlCommandErrorStatus.Fault_StartCommandCheckError);
            u.RunCheckBack.Occurrence      = st6.HasFlag(ControlCommandErrorStatus.Alarm_RunCheckBackError) || st6.HasFlag(ControlCommandErrorStatus.Fault_RunCheckBackError);
            u.StopCommandCheck.Occurrence  = st6.HasFlag(ControlCommandErrorStatus.Alarm_StopCommandCheckError) || st6.HasFlag(ControlCommandErrorStatus.Fault_StopCommandCheckError);
            u.StopCheckBack.Occurrence     = st6.HasFlag(ControlCommandErrorStatus.Alarm_StopCheckBackError) || st6.HasFlag(ControlCommandErrorStatus.Fault_StopCheckBackError);

            // Which input-use registers are collected depends on module type and inverter support.
            // For modules other than A2750PC and A2750PC_ACB, only index 1 of _rDInputAll is
            // taken. For those two modules, indexes 1 to 10 are taken, and the five inverter
            // registers are added only when inverter support is Enable and the inverter module
            // type is not Unuse. The two middle branches build the same list.
            var inputs = new List<DigitalInputUse>();
            if (u.ModuleTypeP != ModuleTypeP.A2750PC && u.ModuleTypeP != ModuleTypeP.A2750PC_ACB)
            {
                inputs.Add((DigitalInputUse) _rDInputAll.Buffer[1]);

            }
            else if (u.InverterSupport != EnableState.Enable)
            {
                // Skip(1) drops index 0 of the 11-register block, leaving 10 input uses.
                inputs.AddRange(_rDInputAll.Buffer.Skip(1).Select(f => (DigitalInputUse)f));
            }
            else if (u.ModuleTypeINV == ModuleTypeINV.Unuse)
            {
                inputs.AddRange(_rDInputAll.Buffer.Skip(1).Select(f => (DigitalInputUse)f));
            }
            else 
            {
                inputs.AddRange(_rDInputAll.Buffer.Skip(1).Select(f => (DigitalInputUse)f));
                inputs.AddRange(_rDInputInv.Buffer.Select(f => (DigitalInputUse)f));
            }

            // Each input-driven function is enabled when any collected input is assigned to it,
            // while its occurrence comes from the status words. For example, if index 1 holds
            // MccbTrip, MccbTrip.FaultFunction becomes Enable.
            var isExt_Alarm = inputs.Any(f => f == DigitalInputUse.ExternalAlarm);
            u.ExternalAlarm.AlarmFunction = isExt_Alarm ? AlarmEnableType.Alarm  : AlarmEnableType.Disable;
            u.ExternalAlarm.Occurrence    = st2.HasFlag(ProtectionStateAlarm.ExternalAlarm);

            var isTrip = inputs.Any(f => f == DigitalInputUse.MccbTrip);
            u.MccbTrip.FaultFunction = isTrip ? FaultEnableType.Enable : FaultEnableType.Disable;
            u.MccbTrip.Occurrence = st1.HasFlag(ProtectionStateFault.MccbTrip);

            var isTrip1 = inputs.Any(f => f == DigitalInputUse.InvMccbTrip);
            u.InvMccbTrip.FaultFunction = isTrip1 ? FaultEnableType.Enable : FaultEnableType.Disable;
            u.InvMccbTrip.Occurrence = st1.HasFlag(ProtectionStateFault.MccbTripInverter);

            var isFault1 = inputs.Any(f => f == DigitalInputUse.InvFault1);
            u.InvFault1.FaultFunction = isFault1 ? FaultEnableType.Enable : FaultEnableType.Disable;
            u.InvFault1.Occurrence = st1.HasFlag(ProtectionStateFault.InverterFault1);

            var isFault2 = inputs.Any(f => f == DigitalInputUse.InvFault2);
            u.InvFault2.FaultFunction = isFault2 ? FaultEnableType.Enable : FaultEnableType.Disable;
            u.InvFault2.Occurrence = st1.HasFlag(ProtectionStateFault.InverterFault2);

            // Enable settings are cast from irregularly spaced indexes of the 88-register
            // protection block, so each index is tied to its own protection.
            u.Thr.FaultFunction   = (FaultEnableType) _rProtectAll.Buffer[1];
            u.Thr.AlarmFunction   = (AlarmEnableType) _rProtectAll.Buffer[2];
            u.Ocr.FaultFunction   = (FaultEnableType) _rProtectAll.Buffer[12];
            u.Ocr.AlarmFunction   = (AlarmEnableType) _rProtectAll.Buffer[13];
            u.Pocr.FaultFunction  = (FaultEnableType) _rProtectAll.Buffer[18];
            u.Pocr.AlarmFunction  = (AlarmEnableType) _rProtectAll.Buffer[19];
            u.Psr.FaultFunction   = (FaultEnableType) _rProtectAll.Buffer[25];
            u.Ubcr.FaultFunction  = (FaultEnableType) _rProtectAll.Buffer[26];
            u.Ubcr.AlarmFunction  = (AlarmEnableType) _rProtectAll.Buffer[27];
            u.Jam.FaultFunction   = (FaultEnableType) _rProtectAll.Buffer[35];
            u.Jam.AlarmFunction   = (AlarmEnableType) _rProtectAll.Buffer[36];
            u.GrZct.FaultFunction = (FaultEnableType) _rProtectAll.Buffer[42];
            u.GrZct.AlarmFunction = (AlarmEnableType) _rProtectAll.Buffer[43];
            u.GrCt.FaultFunction  = (FaultEnableType) _rProtectAll.Buffer[50];
            u.GrCt.AlarmFunction  = (AlarmEnableType) _rProtectAll.Buffer[51];
            u.Ucr.FaultFunction   = (FaultEnableType) _rProtectAll.Buffer[58];
            u.Ucr.AlarmFunction   = (AlarmEnableType) _rProtectAll.Buffer[59];
            u.Lsr.FaultFunction   = (FaultEnableType) _rProtectAll.Buffer[64];
            u.Lsr.AlarmFunction   = (AlarmEnableType) _rProtectAll.Buffer[65];
            u.Mcs.FaultFunction   = (FaultEnableType) _rProtectAll.Buffer[66];
            u.Iocr.FaultFunction  = (FaultEnableType) _rProtectAll.Buffer[69];
            u.Ltocr.FaultFunction = (FaultEnableType) _rProtectAll.Buffer[81];
            u.Iocr.AlarmFunction = (AlarmEnableType)_rProtectAll.Buffer[85];

            // One register packs the four command-check diagnostics as 2-bit fields, lowest bits
            // first. For 0x93 (binary 1001 0011), StartCommandCheck gets 3, RunCheckBack 0,
            // StopCommandCheck 1 and StopCheckBack 2.
            var tmp = _rMotorCheckErr.Buffer[0];
            u.StartCommandCheck.Function = (DiagnosticType) ((tmp >> 0) & 0b11);
            u.RunCheckBack.Function      = (DiagnosticType) ((tmp >> 2) & 0b11);
            u.StopCommandCheck.Function  = (DiagnosticType) ((tmp >> 4) & 0b11);
            u.StopCheckBack.Function     = (DiagnosticType) ((tmp >> 6) & 0b11);

            // Maintenance enables sit at indexes 1, 3, 5 and 7 of _rMntAll, but the average
            // starting time one is at 10, not 9.
            u.OperTimeLimit.Function     = (EventEnable) _rMntAll.Buffer[1];
            u.NonOperTimeLimit.Function  = (EventEnable) _rMntAll.Buffer[3];
            u.StartsCountLimit.Function  = (EventEnable) _rMntAll.Buffer[5];
            u.AvgStartCurrLimit.Function = (EventEnable) _rMntAll.Buffer[7];
            u.AvgStartTimeLimit.Function = (EventEnable) _rMntAll.Buffer[10];

            return u;
        }
    }
}
