/*
 * Reads and writes registers on an A2700 device through an IModbus client. It turns raw register
 * words into summary, measurement, supercapacitor and layout objects for the main unit and its
 * subunits, and it sends motor, fault-reset and inverter frequency commands. Most per-unit reads
 * follow one pattern: build one request object per subunit, pass the whole set to ProcessGetter
 * with the request and response size limits, then call MakeStuff on each object. The subunits to
 * query come from one of three sources: the connected-unit list, a scan of the ID range, or a
 * 40-entry state table that is read first and filtered. Feedback reads write the subunit ID to a
 * command's base register before reading the registers after it, so that write must come first.
 */
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.A2700.Main.Summary;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus.A2700.Unit.Summary;
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2700
{
    public sealed class A2700Summary : A2700Core
    {
        public A2700Summary(IModbus iModbus)
        {
            // Stores the client in the field inherited from A2700Core, which every read and write
            // below goes through.
            _client = iModbus;
        }

        public static implicit operator A2700Summary(ModbusTcpClient device)
        {
            // A null client converts to a null summary instead of a wrapper around null, so
            // callers can test the result directly.
            if (device is null) return null;
            return new A2700Summary(device);
        }

        public MeasuredData GetMeasuredData(List<ushort> subunitIDs)
        {
            // A null list is treated as empty: Main and UnitIDListValid are still filled, but
            // Units stays empty.
            if (subunitIDs is null) subunitIDs = new List<ushort>();
            var ret = new MeasuredData();

            // ID 0 stands for the main unit and always leads UnitIDListValid, ahead of the
            // connected subunit IDs.
            ret.UnitIDListValid.Add(0);

            ret.Main = GetMainMeasuredData();

            var info = GetUnitPListConnected();
            var ids = info.Select(f => f.SubunitID).ToList();
            ret.UnitIDListValid.AddRange(ids);

            // Intersect keeps the order of the connected list and yields each ID once. For
            // example, connected [3,1,5] and requested [5,5,3,9] give [3,5], so IDs that are not
            // connected are dropped silently.
            var ids2 = ids.Intersect(subunitIDs.Distinct()).ToList();

            var units = GetUnitMeasuredDataList(ids2);
            ret.Units.AddRange(units);

            return ret;
        }

        private StuffMainMeasuredData GetMainMeasuredData()
        {
            var biz = new BizMainMeasuredData();
            // All request objects are filled by the single ProcessGetter call, and MakeStuff is
            // only called after that call returns.
            _client.ProcessGetter(new[] { biz }, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);
            return biz.MakeStuff();
        }

        private List<StuffUnitMeasuredData> GetUnitMeasuredDataList(List<ushort> subunitIDs)
        {
            // One request object per ID, so the result list has the same order and count as the
            // IDs passed in; an empty list gives an empty result.
            var bizs = subunitIDs.Select(id => new BizUnitMeasuredData(id)).ToArray();
            _client.ProcessGetter(bizs, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);
            return bizs.Select(f => f.MakeStuff()).ToList();
        }

        public MeasuredSupercap GetMeasuredSupercap(List<ushort> subunitIDs)
        {
            if (subunitIDs is null) subunitIDs = new List<ushort>();
            var ret = new MeasuredSupercap();

            ret.UnitIDListValid.Add(0);

            ret.Main = GetMainMeasuredSupercap();

            var info = GetUnitPListConnected();
            
            var ids = info.Select(f => f.SubunitID).ToList();
            ret.UnitIDListValid.AddRange(ids);

            // Same selection as GetMeasuredData. Intersect already removes duplicates, so no
            // separate Distinct is applied here.
            var ids2 = ids.Intersect(subunitIDs).ToList();

            var units = GetUnitMeasuredSupercapList(ids2);
            ret.Units.AddRange(units);

            return ret;
        }

        private StuffMainSupercapData GetMainMeasuredSupercap()
        {
            // Reads 12 consecutive registers from address 3500. Offsets 0 to 3 hold four
            // single-word values, and offsets 4, 6, 8 and 10 each start a two-word value read with
            // ToUInt32.
            var buff = _client.ReadExpanded(0, 3500, 12);
           
            return new StuffMainSupercapData()
            {
                CapacitanceInit = buff[0],
                CapacitanceLast = buff[1],
                DischargingTimeInit = buff[2],
                DischargingTimeLast = buff[3],

                CapacitanceInit_Utc = buff.ToUInt32(4),
                CapacitanceLast_Utc = buff.ToUInt32(6),
                DischargingTimeInit_Utc = buff.ToUInt32(8),
                DischargingTimeLast_Utc = buff.ToUInt32(10),
            };
        }

        private List<StuffUnitSupercapData> GetUnitMeasuredSupercapList(List<ushort> subunitIDs)
        {
            // Both validity flags are passed as true here, whereas GetMeasuredSupercapAlter passes
            // the per-unit flags read during its scan.
            var bizs = subunitIDs.Select(id => new BizUnitMeasuredSupercap(id, true, true)).ToArray();
            _client.ProcessGetter(bizs, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);
            return bizs.Select(f => f.MakeStuff()).ToList();
        }

        public MeasuredSupercap GetMeasuredSupercapAlter(List<ushort> subunitIDs)
        {
            if (subunitIDs is null) subunitIDs = new List<ushort>();
            
            // Scans the whole ID range rather than using the connected list, and it also returns
            // per-unit PC and INV validity.
            var units = GetUnitInfoSupercapListConnected();
            // Filtering the scanned units with Contains keeps scan order and gives each ID once,
            // even if the request repeats it.
            var units2 = units.Where(f => subunitIDs.Contains(f.SubunitID)).ToList();

            var bizs = units2.Select(id => new BizUnitMeasuredSupercap(id.SubunitID, id.IsValidPC, id.IsValidINV)).ToArray();
            _client.ProcessGetter(bizs, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);
            var units3 = bizs.Select(f => f.MakeStuff()).ToList();

            var ret = new MeasuredSupercap();
            ret.UnitIDListValid.Add(0);
            // The main supercap block is read only after the unit reads finish, which is the
            // reverse of the order in GetMeasuredSupercap.
            ret.Main = GetMainMeasuredSupercap();
            // UnitIDListValid lists every valid unit from the scan, not only the requested ones.
            ret.UnitIDListValid.AddRange(units.Select(f=>f.SubunitID));
            ret.Units.AddRange(units3);

            return ret;
        }

        private List<StuffUnitInfoSupercap> GetUnitInfoSupercapListConnected()
        {
            // The range is inclusive at both ends, so the count is ID_UPPER - ID_LOWER + 1. For
            // example, bounds of 1 and 40 would give IDs 1 through 40.
            var bizs = Enumerable.Range(ID_LOWER, ID_UPPER - ID_LOWER + 1)
                .Select(f=>(ushort)f)
                .Select(id => new BizUnitInfoSupercap(id)).ToArray();            
            _client.ProcessGetter(bizs, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);
            // This query is lazy: MakeStuff runs once per object inside the ToList on the return
            // line.
            var stuffs = bizs.Select(f => f.MakeStuff());
            
            // A unit counts as present if its PC state is Operating or its INV state is any
            // nonzero value.
            bool IsValid(StuffUnitInfoSupercap f) => f.OperationStatePC == OperationStateP.Operating || f.OperationStateINV != 0;
            return stuffs.Where(f => IsValid(f)).ToList();
        }

        public StuffMainSummaryEvent GetMainSummaryEvent()
        {
            // Blocks at 4295, 4298 and 51421 are fetched in one multiblock read, and each block
            // then exposes its own Buffer.
            var block1 = new ModbusMultiblockPair2(4295, 2); 
            var block2 = new ModbusMultiblockPair2(4298, 2); 
            var block3 = new ModbusMultiblockPair2(51421, 7); 
            _client.ReadMultiblockRegisters(block1, block2, block3);

            var ret = new StuffMainSummaryEvent();

            var stateMain = (AlarmStateM)block1.Buffer[0];
            var stateMainlED = (UnitEventLedStatus)block1.Buffer[1];

            // Bits of the alarm word give occurrence, the count word gives the count, and offset 1
            // of block3 gives the function setting for Dip.
            ret.Dip.Occurrence = stateMain.HasFlag(AlarmStateM.Dip);
            ret.Dip.Count = block2.Buffer[0];
            ret.Dip.Function = (AlarmEnableType)block3.Buffer[1];

            // Swell uses the second count word and offset 4 of block3.
            ret.Swell.Occurrence = stateMain.HasFlag(AlarmStateM.Swell);
            ret.Swell.Count = block2.Buffer[1];
            ret.Swell.Function = (AlarmEnableType)block3.Buffer[4];

            return ret;
        }

        public List<StuffUnitSummaryEvent> GetUnitSummaryEventList()
        {
            // The table at 50001 holds one 16-bit state per unit for 40 units. The table at 50101
            // holds 80 registers, which is one 32-bit state per unit.
            ushort mdval = 50001, mdvalExt = 50101;
            ushort mdval_length = 40, mdvalExt_length = 40 * 2;
            var block = new ModbusBlockRead(0, mdval, mdval_length);
            var blockExt = new ModbusBlockRead(0, mdvalExt, mdvalExt_length);
            _client.ReadWriteExpandedMultiblockRegisters(block, blockExt);

            // The 32-bit table is used only if at least one of its registers is nonzero; otherwise
            // the 16-bit table is used.
            bool isValidExt = blockExt.Buffer.Any(f => f != 0);

            // Index idx maps to unit ID idx+1. For example, idx 3 is unit 4, read from register 3
            // of the short table or registers 6 and 7 of the 32-bit table. Units in either invalid
            // state are skipped before any per-unit request is made.
            var bizs = Enumerable.Range(0, 40)
                .Select(idx => new { UnitID = (ushort)(idx + 1), State = (MotorStateDetail)(isValidExt ? blockExt.Buffer.ToUInt32(idx * 2) : block.Buffer[idx]) })
                .Where(f => f.State != MotorStateDetail.Invalid && f.State != MotorStateDetail.InvalidAlter)
                .Select(f => new BizUnitSummaryEvent(f.UnitID))
                .ToList();
            _client.ProcessGetter(bizs, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);
            var stuffs = bizs
                .Select(f => f.MakeStuff());
            // A second filter runs after the per-unit read and keeps only units whose reported
            // state is Operating.
            return stuffs
                .Where(f => f.OperationStateP == OperationStateP.Operating)
                .ToList();
        }


        public StuffMainSummaryMeasure GetMainSummaryMeasure()
        {
            // Each two-register block is decoded with ToFloat or ToUInt32. block06 is a single
            // register cast to PhaseState.
            var block01 = new ModbusMultiblockPair2(4017, 2);
            var block02 = new ModbusMultiblockPair2(4071, 2);
            var block03 = new ModbusMultiblockPair2(4079, 2);
            var block04 = new ModbusMultiblockPair2(4143, 2);
            var block05 = new ModbusMultiblockPair2(4167, 2);
            var block06 = new ModbusMultiblockPair2(4172, 1);
            var block07 = new ModbusMultiblockPair2(4189, 2);
            var block08 = new ModbusMultiblockPair2(4295, 2);
            var block09 = new ModbusMultiblockPair2(51421, 7);
            _client.ReadMultiblockRegisters(block01, block02, block03, block04, block05, block06, block07, block08, block09);

            var ret = new StuffMainSummaryMeasure();
            ret.Voltage_LL_Average = block01.Buffer.ToFloat(0);
            ret.Frequency = block02.Buffer.ToFloat(0);
            ret.Current_Average = block03.Buffer.ToFloat(0);
            ret.KW_Total = block04.Buffer.ToFloat(0);
            ret.Power_Factor_Total = block05.Buffer.ToFloat(0);
            ret.Phase_Angle_State_Total = (PhaseState)block06.Buffer[0];
            ret.KWh_Received = block07.Buffer.ToUInt32(0);

            var ms1 = (AlarmStateM)block08.Buffer[0];
            var ms2 = (EventStateM)block08.Buffer[1];
            var ms3 = (AlarmEnableType)block09.Buffer[1];
            var ms4 = (AlarmEnableType)block09.Buffer[4];

            // Flags are combined with OR, and a false test adds 0. For example, a Dip alarm bit
            // with ms3 equal to LatchedAlarm gives Detected | FunctionEnableLatchedAlarm. Because
            // ms3 holds one value, at most one of the two enable flags is set.
            ret.Dip |= ms1.HasFlag(AlarmStateM.Dip) ? SummaryStateM.Detected : 0;
            ret.Dip |= ms3 == AlarmEnableType.Alarm ? SummaryStateM.FunctionEnableAlarm : 0;
            ret.Dip |= ms3 == AlarmEnableType.LatchedAlarm ? SummaryStateM.FunctionEnableLatchedAlarm : 0;

            ret.Swell |= ms1.HasFlag(AlarmStateM.Swell) ? SummaryStateM.Detected : 0;
            ret.Swell |= ms4 == AlarmEnableType.Alarm ? SummaryStateM.FunctionEnableAlarm : 0;
            ret.Swell |= ms4 == AlarmEnableType.LatchedAlarm ? SummaryStateM.FunctionEnableLatchedAlarm : 0;

            // TotalState is Detected if any alarm bit is set at all, and Occured only if the event
            // word equals Event.
            ret.TotalState |= ms1 != 0 ? SummaryStateM.Detected : 0;
            ret.TotalState |= ms2 == EventStateM.Event ? SummaryStateM.Occured : 0;

            return ret;
        }

        public List<StuffUnitSummaryMeasure> GetUnitSummaryMeasureList()
        {
            ushort mdval = 50001, mdvalExt = 50101;
            ushort mdval_length = 40, mdvalExt_length = 40 * 2;
            // The lock table holds one register per unit, indexed like the state tables, and it is
            // read in the same call.
            ushort lock_valve_state = 44700 + 1;
            ushort lock_valve_state_length = 40;

            var block = new ModbusBlockRead(0, mdval, mdval_length);
            var blockExt = new ModbusBlockRead(0, mdvalExt, mdvalExt_length);
            var blockLock = new ModbusBlockRead(0, lock_valve_state, lock_valve_state_length);
            _client.ReadWriteExpandedMultiblockRegisters(block, blockExt, blockLock);

            bool isValidExt = blockExt.Buffer.Any(f => f != 0);

            // Same unit selection as GetUnitSummaryEventList. Here the decoded state and lock
            // value are also passed to each request object.
            var bizs = Enumerable.Range(0, 40)
                .Select(idx => new { UnitID = (ushort)(idx + 1), State = (MotorStateDetail)(isValidExt ? blockExt.Buffer.ToUInt32(idx * 2) : block.Buffer[idx]), Lock = (TotalLockState)blockLock.Buffer[idx] })
                .Where(f => f.State != MotorStateDetail.Invalid && f.State != MotorStateDetail.InvalidAlter)
                .Select(f => new BizUnitSummaryMeasure(f.UnitID, f.State, f.Lock))
                .ToList();      
            _client.ProcessGetter(bizs, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);          
            var stuffs = bizs
                .Select(f => f.MakeStuff())
                .ToList(); 
            return stuffs
                .Where(f => f.OperationStateP == OperationStateP.Operating)
                .ToList();
        }

        public List<StuffUnitSummaryMotor> GetUnitSummaryMotorList()
        {
            ushort mdval = 50001, mdvalExt = 50101;
            ushort mdval_length = 40, mdvalExt_length = 40 * 2;
            ushort lock_valve_state = 44700 + 1;
            ushort lock_valve_state_length = 40;

            var block = new ModbusBlockRead(0, mdval, mdval_length);
            var blockExt = new ModbusBlockRead(0, mdvalExt, mdvalExt_length);
            var blockLock = new ModbusBlockRead(0, lock_valve_state, lock_valve_state_length);
            _client.ReadWriteExpandedMultiblockRegisters(block, blockExt, blockLock);

            bool isValidExt = blockExt.Buffer.Any(f => f != 0);

            // Same selection as GetUnitSummaryMeasureList, feeding motor-summary request objects
            // instead.
            var bizs = Enumerable.Range(0, 40)
                .Select(idx => new { UnitID = (ushort)(idx + 1), State = (MotorStateDetail)(isValidExt ? blockExt.Buffer.ToUInt32(idx * 2) : block.Buffer[idx]), Lock = (TotalLockState)blockLock.Buffer[idx] })
                .Where(f => f.State != MotorStateDetail.Invalid && f.State != MotorStateDetail.InvalidAlter)
                .Select(f => new BizUnitSummaryMotor(f.UnitID, f.State, f.Lock))
                .ToList();           
            _client.ProcessGetter(bizs, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);
            var stuffs = bizs
                .Select(f => f.MakeStuff())
                .ToList();
            // Only units reporting Operating after the per-unit read are returned.
            return stuffs.Where(f => f.OperationStateP == OperationStateP.Operating).ToList();
        }

        public void SetUnitCommandMotorControl(ushort id, CommandMotorControlType controlType)
        {
            ushort address = 55006;
            ushort length = 3;
            var buff = new ushort[length];

            // Three consecutive registers from 55006 are written in one request: subunit ID,
            // command code, then 1.
            buff[0] = id;
            buff[1] = (ushort)controlType;
            buff[2] = 1;

            _client.WriteMultipleRegisters(address, length, buff);
        }

        public StuffUnitFeedbackMotorControl GetUnitFeedbackMotorControl(ushort id)
        {
            ushort address = 55006;
            ushort length = 3;
            var buff = new ushort[length - 1];
            
            // Writing the ID to 55006 selects the unit. The following read of 55007 and 55008
            // depends on that write happening first.
            _client.WriteSingleRegister(address, id);
            _client.ReadHoldingRegisters(address + 1u, length - 1u, buff);

            var ret = new StuffUnitFeedbackMotorControl();
            ret.SubunitID = id;
            ret.Result = (MotorControlCommandResult)buff[0];
            // The second word is bit-packed: bits 0 to 3 hold the command, bits 4 to 7 the result,
            // and bits 8 to 15 the reject cause. For example, 0x0312 gives command 2, result 1 and
            // cause 3.
            ret.FeedbackCommand = (MotorControlFeedbackCommandType)(buff[1] & 0xf);
            ret.FeedbackResult = (MotorControlFeedbackResult)((buff[1] >> 4) & 0xf);
            ret.FeedbackRejectCause = (MotorControlFeedbackRejectCause)((buff[1] >> 8) & 0xff);

            return ret;
        }

        public void SetUnitCommandFaultReset(ushort id)
        {
            ushort address = 55011;
            ushort length = 2;
            var buff = new ushort[length];

            // Two registers from 55011 are written together: subunit ID, then 1.
            buff[0] = id;
            buff[1] = 1;

            _client.WriteMultipleRegisters(address, length, buff);            
        }

        public StuffUnitFeedbackFaultReset GetUnitFeedbackFaultReset(ushort id)
        {
            ushort address = 55011;
            ushort length = 2;
            var buff = new ushort[length - 1];

            // Selects the unit at 55011, then reads the single result register at 55012.
            _client.WriteSingleRegister(address, id);
            _client.ReadHoldingRegisters(address + 1u, length - 1u, buff);

            var ret = new StuffUnitFeedbackFaultReset();
            ret.SubunitID = id;
            ret.Result = (FaultResetCommandResult)buff[0];

            return ret;
        }

        public StuffMainLayoutTwo GetMainLayoutTwo()
        {
            ushort mcname = 51001, mcname_length = 15;
            ushort refCurrent = 51373, refCurrent_length = 2;
            ushort currentAvg = 4079, currentAvg_length = 2;
            ushort stateMain = 4295, stateMain_length = 2;

            var blocks = new ModbusMultiblockPair[]
            {
                new ModbusMultiblockPair(mcname, mcname_length),
                new ModbusMultiblockPair(refCurrent, refCurrent_length),
                new ModbusMultiblockPair(currentAvg, currentAvg_length),
                new ModbusMultiblockPair(stateMain, stateMain_length),
            };
            // All blocks land back to back in one buffer of 15+2+2+2 = 21 words. The name takes
            // offsets 0 to 14, the reference current 15 and 16, the average current 17 and 18, and
            // the state words 19 and 20.
            ushort length = (ushort)blocks.Sum(f => f.Length);
            var buff = new ushort[length];
            
            _client.ReadMultiblockRegisters(blocks, buff);

            var ret = new StuffMainLayoutTwo();
            // The 15 name registers are decoded as ASCII, with the NUL character passed as the
            // extra argument.
            ret.MccName = buff.ToStringWithAsciiEncoding(0, 15, new[] { '\0' });
            // The raw 32-bit value is scaled by 0.1, so a raw 1234 gives 123.4.
            ret.RefCurrent = buff.ToUInt32(15) * 0.1f;
            ret.CurrentAvg = buff.ToFloat(17);
            ret.AlarmState = (MainAlarmState)buff[19];
            ret.EventState = (MainCautionState)buff[20];

            return ret;
        }

        public List<StuffUnitLayoutTwo> GetUnitLayoutTwoList()
        {
            ushort mdval = 50001, mdvalExt = 50101;
            ushort mdval_length = 40, mdvalExt_length = 40 * 2;
            ushort lock_valve_state = 44700 + 1;
            ushort lock_valve_state_length = 40;

            var block = new ModbusBlockRead(0, mdval, mdval_length);
            var blockExt = new ModbusBlockRead(0, mdvalExt, mdvalExt_length);
            var blockLock = new ModbusBlockRead(0, lock_valve_state, lock_valve_state_length);
            _client.ReadWriteExpandedMultiblockRegisters(block, blockExt, blockLock);

            bool isValidExt = blockExt.Buffer.Any(f => f != 0);

            // Same state and lock decoding as the other unit lists. Units in either invalid state
            // are skipped, and only units reporting Operating are returned.
            var bizs = Enumerable.Range(0, 40)
                .Select(idx => new { UnitID = (ushort)(idx + 1), State = (MotorStateDetail)(isValidExt ? blockExt.Buffer.ToUInt32(idx * 2) : block.Buffer[idx]), Lock = (TotalLockState)blockLock.Buffer[idx] })
                .Where(f => f.State != MotorStateDetail.Invalid && f.State != MotorStateDetail.InvalidAlter)
                .Select(f => new BizUnitLayoutTwo(f.UnitID, f.State, f.Lock))
                .ToList();
            _client.ProcessGetter(bizs, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);

            return bizs
                .Select(f => f.MakeStuff())
                .Where(f => f.OperationStateP == OperationStateP.Operating)
                .ToList();
        }

        public void SetUnitInverterFreqControl(ushort unitID, ushort frequency, bool writeFlash)
        {
            ushort address = 55021;
            // With writeFlash set, a third register holding the fixed value 42405 is written after
            // unit ID and frequency. Without it, only the first two registers from 55021 are
            // written.
            if (writeFlash)
            {
                ushort[] buff = { unitID, frequency, 42405 };
                _client.WriteMultipleRegisters(address, (ushort)buff.Length, buff);
            }
            else
            {
                ushort[] buff = { unitID, frequency };
                _client.WriteMultipleRegisters(address, (ushort)buff.Length, buff);
            }            
        }

    }
}
