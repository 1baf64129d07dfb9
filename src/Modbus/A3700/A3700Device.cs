/*
 * Wraps a Modbus client to drive an A3700 device through fixed holding-register addresses:
 * unlocking and relocking the setup and control areas, pulling recorded measurement frames, and
 * decoding a snapshot of status and I/O modules. Every method goes straight through the one
 * injected client and keeps no other state, so each call is a complete read or write exchange on
 * its own. Recorded data is fetched by writing an aggregation selection and an execute word to the
 * 11001 block and then reading it back. The snapshot reads 62001 onward plus a 54101 block, then
 * decodes each slot by the type word it reports. Several writers address words inside the snapshot
 * block: 62003 is its FaultTest word, and the SetClearHold addresses are each slot's hold-clear
 * word.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Measured.Abbr;
using LanvoNix.Modbus.A3700.Measured.Recorder;

namespace LanvoNix.Modbus.A3700
{
    public partial class A3700Device : IDevice
    {
        /// <summary>
        /// The only link to the device, set once in the constructor and used by every method, so
        /// all calls on one instance share a single client.
        /// </summary>
        private readonly IModbus _client = null;

        /// <summary>
        /// Takes any IModbus implementation and only stores it; nothing is sent to the device until
        /// a method is called.
        /// </summary>
        public A3700Device(IModbus iModbus)
        {
            _client = iModbus;
        }

        /// <summary>
        /// Lets a ModbusTcpClient be assigned directly wherever an A3700Device is expected; a null
        /// client yields a null device rather than a wrapper around null.
        /// </summary>
        public static implicit operator A3700Device(ModbusTcpClient device)
        {
            if (device == null) return null;
            return new A3700Device(device);
        }

        #region UnlockSetup

        /// <summary>
        /// Reads register 2000 first and stops if it already holds 0. Otherwise it writes the four
        /// values 2300, 0, 700, 1 to that same register, one write at a time, and then reads it
        /// once more. All four writes go to one address in this order, so reordering them or
        /// merging them into one multiple-register write changes what the device receives.
        /// </summary>
        public void UnlockSetup()
        {
            // One-word buffer reused for both reads; only its first element is inspected.
            var buffer = new ushort[1];

            // 가장먼저 Read(2000번) 해본다.. 이미 Unlock 되어있으면 쓰지 않기 위함..
            _client.ReadHoldingRegisters(2000, 1, buffer);
            if (buffer[0] == 0) return;

            // Unlock Magic...
            _client.WriteSingleRegister(2000, 2300);
            _client.WriteSingleRegister(2000, 0);
            _client.WriteSingleRegister(2000, 700);
            _client.WriteSingleRegister(2000, 1);

            // read 2000번은 꼭 했어야 한다... (ex)Source, chiller) 하지만 Instrument(2000이 2100으로 바뀜)에서는 불가
            _client.ReadHoldingRegisters(2000, 1, buffer);

        }

        /// <summary>
        /// Writes 65535 to register 2000; afterwards UnlockSetup sees a nonzero value there and
        /// runs its write sequence again.
        /// </summary>
        public void LockSetup()
        {
            _client.WriteSingleRegister(2000, 65535);
        }

        #endregion

        #region UnlockControl

        /// <summary>
        /// Same pattern as UnlockSetup but on register 2400, with 1600 in place of 700 and no
        /// read-back after the writes.
        /// </summary>
        public void UnlockControl()
        {
            var buffer = new ushort[1];

            // 가장먼저 Read(2400번) 해본다.. 이미 Unlock 되어있으면 쓰지 않기 위함..(tap changer 또는 STATCOM에서는 1을 읽음:2400번이 UnlockCode가 아니라... 2015)
            _client.ReadHoldingRegisters(2400, 1, buffer);
            if (buffer[0] == 0) return;

            // Unlock Magic...
            _client.WriteSingleRegister(2400, 2300);
            _client.WriteSingleRegister(2400, 0);
            _client.WriteSingleRegister(2400, 1600);
            _client.WriteSingleRegister(2400, 1);
        }

        /// <summary>
        /// Writes 65535 to 2400, the register UnlockControl checks for 0 before unlocking.
        /// </summary>
        public void LockControl()
        {
            _client.WriteSingleRegister(2400, 65535);
        }

        #endregion

        /// <summary>
        /// Collects every recorded frame between the oldest and newest index the device reports for
        /// the given aggregation, both bounds inclusive, optionally starting at startIndex. Each
        /// index costs a full request/response round of GetMeasuredDataForRec, so a range of n
        /// indices means n such rounds after the initial index query. Indices where the device
        /// reports no data are left out, so the list can be shorter than the range or empty.
        /// Example: device reports 10..14 and startIndex is 12, so frames 12, 13 and 14 are
        /// requested.
        /// </summary>
        public List<MeasuredDataForRec> GetMeasuredData_AutoIncrement(AggregationSelection aggr, uint? startIndex)
        {
            var result = new List<MeasuredDataForRec>();

            // Item1 is the oldest available index and Item2 the newest; if Item2 is below Item1
            // the loop body never runs and an empty list comes back.
            var indice = GetMeasuredDataIndice(aggr);

            var currIndex = indice.Item1;

            while (currIndex <= indice.Item2)
            {
                // Indices below startIndex are stepped over one at a time rather than jumped past;
                // a null startIndex fetches the whole range.
                if (startIndex.HasValue && currIndex < startIndex.Value)
                {
                    currIndex++;
                    continue;//startIndex 미만이면 skip...
                }

                // The oldest and newest values returned with each frame are discarded here; the
                // range fixed by the first query is used for the whole loop.
                var newer = GetMeasuredDataForRec(aggr, currIndex, out uint _, out uint _);

                if (newer != null)
                {
                    // Writes each index that produced a frame to the console.
                    Console.WriteLine(currIndex);
                    result.Add(newer);
                }

                currIndex++;
            }


            return result;
        }

        /// <summary>
        /// Writes the aggregation selection to 11001, then 0 to 11005, then reads 91 registers from
        /// 11001. It returns the two 32-bit values at buffer offsets 6 and 8 (registers 11007 and
        /// 11009) as (oldest, newest). The selection is written before the 11005 write, the same
        /// order GetMeasuredDataForRec uses.
        /// </summary>
        public Tuple<uint, uint> GetMeasuredDataIndice(AggregationSelection aggr)
        {
            //start setting. // moduleMask는 설정하지 말자!
            _client.WriteSingleRegister(11001, (ushort)aggr); //Max speed (150ms) 에서만 가능!!

            //bringing data...
            _client.WriteSingleRegister(11005, 0); //exe 커맨드 

            var buffer = _client.ReadHoldingRegisters(11001, 91);//한번에 가져오고 싶어도 못 가져옴!//데이터가 들어옴... writeId,packetIndex(순서번호)
            // Each value spans two registers and is assembled by the ToUInt32 extension at word
            // offsets 6 and 8.
            return Tuple.Create(buffer.ToUInt32(6), buffer.ToUInt32(8));
        }

        /// <summary>
        /// Requests one recorded frame by writing the aggregation selection, the execute word 0 and
        /// prevIndex split into two words, then reading the 91-register header block. oldestIndex
        /// and newestIndex are assigned before the data check, so callers get them even when the
        /// method returns null. prevIndex must have a value, since .Value throws
        /// InvalidOperationException on null. When data is present, a second 316-register read from
        /// 11101 is decoded by MakeDataMain into the frame's single module.
        /// </summary>
        public MeasuredDataForRec GetMeasuredDataForRec(AggregationSelection aggr, uint? prevIndex, out uint oldestIndex, out uint newestIndex)
        {
            //start setting. // moduleMask는 설정하지 말자!
            _client.WriteSingleRegister(11001, (ushort)aggr); //Max speed (150ms) 에서만 가능!!
            _client.WriteSingleRegister(11005, 0); //exe 커맨드 
            // prevIndex goes high word first to 11003 and low word to 11004; e.g. 0x00012345
            // becomes { 0x0001, 0x2345 }.
            _client.WriteMultipleRegisters(11003, 2, new ushort[] { (ushort)(prevIndex.Value >> 16), (ushort)(prevIndex.Value & 0xffff) });

            // The header is read from 11001, so buffer[n] is register 11001 + n: buffer[0] echoes
            // the aggregation selection and buffer[14] (register 11015) is the has-data word.
            var buffer = _client.ReadHoldingRegisters(11001, 91);//한번에 가져오고 싶어도 못 가져옴!

            oldestIndex = buffer.ToUInt32(6);
            newestIndex = buffer.ToUInt32(8);

            // Any nonzero value at offset 14 counts as data present; zero returns null with the
            // out parameters already set.
            var hasData = buffer[14] != 0;
            if (!hasData) return null;

            // Start and end times are whole seconds since the Unix epoch as a signed 32-bit value
            // plus a separate millisecond word. E.g. 1,000 seconds with 250 ms adds 1000 ×
            // 10,000,000 + 250 × 10,000 ticks, i.e. 1000.25 s after the epoch. The long literals
            // keep both multiplications in 64-bit arithmetic.
            var dataInfo = new MeasuredDataInfo()
            {
                MeasuredDataIndex = buffer.ToUInt32(12),
                StartFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(buffer.ToInt32(33) * 10000000L + buffer[35] * 10000L),
                EndFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(buffer.ToInt32(36) * 10000000L + buffer[38] * 10000L),
                AggregationSelection = (AggregationSelection)buffer[0]
            };

            var dataForRec = new MeasuredDataForRec()
            {
                Info = dataInfo
            };

            // The measurement body is a separate 316-register read from 11101, made only after the
            // header shows data. buffer is reused for it, so header words are no longer available
            // past this point.
            buffer = _client.ReadHoldingRegisters(11101, 316);
            var dataMain_ = MakeDataMain(buffer);

            //mod_16은 항상 가져온다.
            dataMain_.Validity = true;

            // This frame always carries exactly the one module built above.
            dataForRec.Modules.Add(dataMain_);

            return dataForRec;

        }

        /// <summary>
        /// Reads register 62005, the word GetAbbreviationData decodes as TotalAlarm from buffer[4].
        /// Only the value 1 gives true; any other value gives false.
        /// </summary>
        public bool GetAbbreviationTotalAlarm()
        {
            var buffer = new ushort[1];
            _client.ReadHoldingRegisters(62005, 1, buffer);
            return buffer[0] == 1 ? true : false;
        }

        /// <summary>
        /// Builds a snapshot from two reads: 100 registers from 62001 hold status, measurements and
        /// four module slots, and 28 registers from 54101 hold a 7-word block per slot for
        /// output-channel data. In the main buffer, index n is register 62001 + n.
        /// </summary>
        public AbbrData GetAbbreviationData()
        {
            var abbrData = new AbbrData();

            ushort[] buffer = new ushort[100];
            _client.ReadHoldingRegisters(62001, 100, buffer);

            // 28 = 4 slots × 7 words; slot i's block starts at i * 7.
            ushort[] bufferDO = new ushort[28];
            _client.ReadHoldingRegisters(54101, 28, bufferDO);

            var info = new AbbrDataInfo()
            {
                MeasurementIndex = buffer[0],
                FaultTest = (FaultTestSelection)buffer[2]
            };

            // Fault words are kept both whole and split into one flag per bit, bit 0 first; e.g. a
            // module-fault word of 0b00101 sets MeasuredModuleFault and ModuleFault2 and clears
            // the rest.
            var main = new AbbrDataMain();
            main.ModuleFault = buffer[1];
            main.MeasuredModuleFault = (FaultState)(buffer[1] & 0b1);
            main.ModuleFault1 = (FaultState)(buffer[1] >> 1 & 0b1);
            main.ModuleFault2 = (FaultState)(buffer[1] >> 2 & 0b1);
            main.ModuleFault3 = (FaultState)(buffer[1] >> 3 & 0b1);
            main.ModuleFault4 = (FaultState)(buffer[1] >> 4 & 0b1);
            main.NetworkFault = buffer[3];
            main.EhternetPortFault1 = (FaultState)(buffer[3] & 0b1);
            main.EhternetPortFault2 = (FaultState)(buffer[3] >> 1 & 0b1);
            main.NtpSyncError = (FaultState)(buffer[3] >> 2 & 0b1);
            main.LoopBrokenError = (FaultState)(buffer[3] >> 3 & 0b1);
            main.TotalAlarm = (FaultState)(buffer[4]);
            // Each float spans two registers, so the pairs starting at 5 and at 64 to 76 step by
            // two.
            main.Temperature = buffer.ToFloat(5);
            main.Voltage_LL_AB = buffer.ToFloat(64);
            main.CurrentA = buffer.ToFloat(66);
            main.KW_Total = buffer.ToFloat(68);
            main.PowerFactorA = buffer.ToFloat(70);
            main.Frequency = buffer.ToFloat(72);
            main.CurrentUnbalance = buffer.ToFloat(74);
            main.KVAR_Total = buffer.ToFloat(76);
            // Dip status and dip start event come from words 93 and 94, cast directly to
            // DipStatus.
            main.DipStatus = ((DipStatus)(buffer[93]));
            main.DipStartEvent = ((DipStatus)(buffer[94]));

            abbrData.Info = info;
            abbrData.Main = main;

            // Start of each slot's block in the main buffer, i.e. registers 62020, 62035, 62050
            // and 62079; the first word of each block is its module type.
            int[] moduleOffsets = new int[] { 19, 34, 49, 78 };
            int offsetDO = 7;

            for (int i = 0; i < 4; i++)//4개의 module
            {
                var offset = moduleOffsets[i];
                // A type value matching none of the cases adds nothing, so Modules holds only
                // recognised slots and may have fewer than four entries.
                ModuleTypeInfo kind = (ModuleTypeInfo)(buffer[offset]);

                switch (kind)
                {
                    case ModuleTypeInfo.DIO:
                        // DIO, DC and DO slots also receive the 54101 buffer and their slot's
                        // 7-word offset; the other types decode from the main buffer alone.
                        var dataDIO = MakeAbbrDIO(buffer, offset, bufferDO, i * offsetDO);
                        // ModuleID is the 1-based slot position, the same numbering SetClearHold
                        // takes.
                        dataDIO.ModuleID = (ushort)(i + 1);
                        dataDIO.ModuleType = kind;
                        abbrData.Modules.Add(dataDIO);

                        break;
                    case ModuleTypeInfo.DI:
                        var dataDI = MakeAbbrDI(buffer, offset);
                        dataDI.ModuleID = (ushort)(i + 1);
                        dataDI.ModuleType = kind;
                        abbrData.Modules.Add(dataDI);

                        break;
                    case ModuleTypeInfo.AI:
                        var dataAI = MakeAbbrAI(buffer, offset);
                        dataAI.ModuleID = (ushort)(i + 1);
                        dataAI.ModuleType = kind;
                        abbrData.Modules.Add(dataAI);

                        break;
                    case ModuleTypeInfo.AO:
                        var dataAO = MakeAbbrAO(buffer, offset);
                        dataAO.ModuleID = (ushort)(i + 1);
                        dataAO.ModuleType = kind;
                        abbrData.Modules.Add(dataAO);

                        break;
                    case ModuleTypeInfo.RTD:
                        var dataRTD = MakeAbbrRTD(buffer, offset);
                        dataRTD.ModuleID = (ushort)(i + 1);
                        dataRTD.ModuleType = kind;
                        abbrData.Modules.Add(dataRTD);

                        break;
                    case ModuleTypeInfo.DC:
                        var dataDC = MakeAbbrDC(buffer, offset, bufferDO, i * offsetDO);
                        dataDC.ModuleID = (ushort)(i + 1);
                        dataDC.ModuleType = kind;
                        abbrData.Modules.Add(dataDC);

                        break;
                    case ModuleTypeInfo.DO:
                        var dataDO = MakeAbbrDO(buffer, offset, bufferDO, i * offsetDO);
                        dataDO.ModuleID = (ushort)(i + 1);
                        dataDO.ModuleType = kind;
                        abbrData.Modules.Add(dataDO);

                        break;
                }
            }

            return abbrData;
        }

        /// <summary>
        /// Decodes an 8-channel digital-input slot. Words at offset+1 to offset+4 hold status,
        /// rising hold, falling hold and duality error, and offset+14 holds the hold-clear word,
        /// one bit per channel with channel 1 at bit 0. Output remaining times come from the 54101
        /// block only when its first word matches this type.
        /// </summary>
        private AbbrDataDIO MakeAbbrDIO(ushort[] data, int offset, ushort[] data2, int offset2)
        {
            var dataDIO = new AbbrDataDIO();

            var DI_Status = data[offset + 1];
            var DI_RisingHold = data[offset + 2];
            var DI_FallingHold = data[offset + 3];
            var DI_DualityError = data[offset + 4];
            var DI_AckHoldClear = data[offset + 14];

            dataDIO.DI_Status = DI_Status;
            dataDIO.DI_RisingHold = DI_RisingHold;
            dataDIO.DI_FallingHold = DI_FallingHold;
            dataDIO.DI_DualityError = DI_DualityError;
            dataDIO.DI_AckHoldClear = DI_AckHoldClear;
            // Only bits 0 to 7 are split out; higher bits remain only in the raw DI_Status field.
            // E.g. status 0x0005 gives channel 1 = 1, channel 2 = 0, channel 3 = 1.
            dataDIO.Status_DI_Channel1 = (ushort)(DI_Status & 0b1);
            dataDIO.Status_DI_Channel2 = (ushort)(DI_Status >> 1 & 0b1);
            dataDIO.Status_DI_Channel3 = (ushort)(DI_Status >> 2 & 0b1);
            dataDIO.Status_DI_Channel4 = (ushort)(DI_Status >> 3 & 0b1);
            dataDIO.Status_DI_Channel5 = (ushort)(DI_Status >> 4 & 0b1);
            dataDIO.Status_DI_Channel6 = (ushort)(DI_Status >> 5 & 0b1);
            dataDIO.Status_DI_Channel7 = (ushort)(DI_Status >> 6 & 0b1);
            dataDIO.Status_DI_Channel8 = (ushort)(DI_Status >> 7 & 0b1);
            dataDIO.RisingHold_DI_Channel1 = (HoldingStatus)(DI_RisingHold & 0b1);
            dataDIO.RisingHold_DI_Channel2 = (HoldingStatus)(DI_RisingHold >> 1 & 0b1);
            dataDIO.RisingHold_DI_Channel3 = (HoldingStatus)(DI_RisingHold >> 2 & 0b1);
            dataDIO.RisingHold_DI_Channel4 = (HoldingStatus)(DI_RisingHold >> 3 & 0b1);
            dataDIO.RisingHold_DI_Channel5 = (HoldingStatus)(DI_RisingHold >> 4 & 0b1);
            dataDIO.RisingHold_DI_Channel6 = (HoldingStatus)(DI_RisingHold >> 5 & 0b1);
            dataDIO.RisingHold_DI_Channel7 = (HoldingStatus)(DI_RisingHold >> 6 & 0b1);
            dataDIO.RisingHold_DI_Channel8 = (HoldingStatus)(DI_RisingHold >> 7 & 0b1);
            dataDIO.FallingHold_DI_Channel1 = (HoldingStatus)(DI_FallingHold & 0b1);
            dataDIO.FallingHold_DI_Channel2 = (HoldingStatus)(DI_FallingHold >> 1 & 0b1);
            dataDIO.FallingHold_DI_Channel3 = (HoldingStatus)(DI_FallingHold >> 2 & 0b1);
            dataDIO.FallingHold_DI_Channel4 = (HoldingStatus)(DI_FallingHold >> 3 & 0b1);
            dataDIO.FallingHold_DI_Channel5 = (HoldingStatus)(DI_FallingHold >> 4 & 0b1);
            dataDIO.FallingHold_DI_Channel6 = (HoldingStatus)(DI_FallingHold >> 5 & 0b1);
            dataDIO.FallingHold_DI_Channel7 = (HoldingStatus)(DI_FallingHold >> 6 & 0b1);
            dataDIO.FallingHold_DI_Channel8 = (HoldingStatus)(DI_FallingHold >> 7 & 0b1);
            dataDIO.DualityError_DI_Channel1 = (DualityError)(DI_DualityError & 0b1);
            dataDIO.DualityError_DI_Channel2 = (DualityError)(DI_DualityError >> 1 & 0b1);
            dataDIO.DualityError_DI_Channel3 = (DualityError)(DI_DualityError >> 2 & 0b1);
            dataDIO.DualityError_DI_Channel4 = (DualityError)(DI_DualityError >> 3 & 0b1);
            dataDIO.DualityError_DI_Channel5 = (DualityError)(DI_DualityError >> 4 & 0b1);
            dataDIO.DualityError_DI_Channel6 = (DualityError)(DI_DualityError >> 5 & 0b1);
            dataDIO.DualityError_DI_Channel7 = (DualityError)(DI_DualityError >> 6 & 0b1);
            dataDIO.DualityError_DI_Channel8 = (DualityError)(DI_DualityError >> 7 & 0b1);
            dataDIO.AckHoldClear_DI_Channel1 = (HoldClear)(DI_AckHoldClear & 0b1);
            dataDIO.AckHoldClear_DI_Channel2 = (HoldClear)(DI_AckHoldClear >> 1 & 0b1);
            dataDIO.AckHoldClear_DI_Channel3 = (HoldClear)(DI_AckHoldClear >> 2 & 0b1);
            dataDIO.AckHoldClear_DI_Channel4 = (HoldClear)(DI_AckHoldClear >> 3 & 0b1);
            dataDIO.AckHoldClear_DI_Channel5 = (HoldClear)(DI_AckHoldClear >> 4 & 0b1);
            dataDIO.AckHoldClear_DI_Channel6 = (HoldClear)(DI_AckHoldClear >> 5 & 0b1);
            dataDIO.AckHoldClear_DI_Channel7 = (HoldClear)(DI_AckHoldClear >> 6 & 0b1);
            dataDIO.AckHoldClear_DI_Channel8 = (HoldClear)(DI_AckHoldClear >> 7 & 0b1);

            // The block's first word needs high byte 2 and low byte 1 here; e.g. 0x0201 passes,
            // while 0x0203 does not and both remaining times keep their default values.
            bool isDigitalOut = ((ushort)(data2[offset2] >> 8)) == 2;
            bool isThisDigitalOut = ((ushort)(data2[offset2] & 0xff)) == 1;

            if (isDigitalOut && isThisDigitalOut)//0x0201: 8, 0x0202: 8
            {
                dataDIO.RemainTime_DO_Channel1 = data2[offset2 + 1];
                dataDIO.RemainTime_DO_Channel2 = data2[offset2 + 2];
            }

            return dataDIO;
        }

        /// <summary>
        /// Same word layout as MakeAbbrDIO, but 12 channels are taken from bits 0 to 11 and no
        /// output block is consulted.
        /// </summary>
        private AbbrDataDI MakeAbbrDI(ushort[] data, int offset)
        {
            var dataDI = new AbbrDataDI();

            var DI_Status = data[offset + 1];
            var DI_RisingHold = data[offset + 2];
            var DI_FallingHold = data[offset + 3];
            var DI_DualityError = data[offset + 4];
            var DI_AckHoldClear = data[offset + 14];

            dataDI.DI_Status = DI_Status;
            dataDI.DI_RisingHold = DI_RisingHold;
            dataDI.DI_FallingHold = DI_FallingHold;
            dataDI.DI_DualityError = DI_DualityError;
            dataDI.DI_AckHoldClear = DI_AckHoldClear;
            dataDI.Status_DI_Channel1 = (ushort)(DI_Status & 0b1);
            dataDI.Status_DI_Channel2 = (ushort)(DI_Status >> 1 & 0b1);
            dataDI.Status_DI_Channel3 = (ushort)(DI_Status >> 2 & 0b1);
            dataDI.Status_DI_Channel4 = (ushort)(DI_Status >> 3 & 0b1);
            dataDI.Status_DI_Channel5 = (ushort)(DI_Status >> 4 & 0b1);
            dataDI.Status_DI_Channel6 = (ushort)(DI_Status >> 5 & 0b1);
            dataDI.Status_DI_Channel7 = (ushort)(DI_Status >> 6 & 0b1);
            dataDI.Status_DI_Channel8 = (ushort)(DI_Status >> 7 & 0b1);
            dataDI.Status_DI_Channel9 = (ushort)(DI_Status >> 8 & 0b1);
            dataDI.Status_DI_Channel10 = (ushort)(DI_Status >> 9 & 0b1);
            dataDI.Status_DI_Channel11 = (ushort)(DI_Status >> 10 & 0b1);
            dataDI.Status_DI_Channel12 = (ushort)(DI_Status >> 11 & 0b1);
            dataDI.RisingHold_DI_Channel1 = (HoldingStatus)(DI_RisingHold & 0b1);
            dataDI.RisingHold_DI_Channel2 = (HoldingStatus)(DI_RisingHold >> 1 & 0b1);
            dataDI.RisingHold_DI_Channel3 = (HoldingStatus)(DI_RisingHold >> 2 & 0b1);
            dataDI.RisingHold_DI_Channel4 = (HoldingStatus)(DI_RisingHold >> 3 & 0b1);
            dataDI.RisingHold_DI_Channel5 = (HoldingStatus)(DI_RisingHold >> 4 & 0b1);
            dataDI.RisingHold_DI_Channel6 = (HoldingStatus)(DI_RisingHold >> 5 & 0b1);
            dataDI.RisingHold_DI_Channel7 = (HoldingStatus)(DI_RisingHold >> 6 & 0b1);
            dataDI.RisingHold_DI_Channel8 = (HoldingStatus)(DI_RisingHold >> 7 & 0b1);
            dataDI.RisingHold_DI_Channel9 = (HoldingStatus)(DI_RisingHold >> 8 & 0b1);
            dataDI.RisingHold_DI_Channel10 = (HoldingStatus)(DI_RisingHold >> 9 & 0b1);
            dataDI.RisingHold_DI_Channel11 = (HoldingStatus)(DI_RisingHold >> 10 & 0b1);
            dataDI.RisingHold_DI_Channel12 = (HoldingStatus)(DI_RisingHold >> 11 & 0b1);
            dataDI.FallingHold_DI_Channel1 = (HoldingStatus)(DI_FallingHold & 0b1);
            dataDI.FallingHold_DI_Channel2 = (HoldingStatus)(DI_FallingHold >> 1 & 0b1);
            dataDI.FallingHold_DI_Channel3 = (HoldingStatus)(DI_FallingHold >> 2 & 0b1);
            dataDI.FallingHold_DI_Channel4 = (HoldingStatus)(DI_FallingHold >> 3 & 0b1);
            dataDI.FallingHold_DI_Channel5 = (HoldingStatus)(DI_FallingHold >> 4 & 0b1);
            dataDI.FallingHold_DI_Channel6 = (HoldingStatus)(DI_FallingHold >> 5 & 0b1);
            dataDI.FallingHold_DI_Channel7 = (HoldingStatus)(DI_FallingHold >> 6 & 0b1);
            dataDI.FallingHold_DI_Channel8 = (HoldingStatus)(DI_FallingHold >> 7 & 0b1);
            dataDI.FallingHold_DI_Channel9 = (HoldingStatus)(DI_FallingHold >> 8 & 0b1);
            dataDI.FallingHold_DI_Channel10 = (HoldingStatus)(DI_FallingHold >> 9 & 0b1);
            dataDI.FallingHold_DI_Channel11 = (HoldingStatus)(DI_FallingHold >> 10 & 0b1);
            dataDI.FallingHold_DI_Channel12 = (HoldingStatus)(DI_FallingHold >> 11 & 0b1);
            dataDI.DualityError_DI_Channel1 = (DualityError)(DI_DualityError & 0b1);
            dataDI.DualityError_DI_Channel2 = (DualityError)(DI_DualityError >> 1 & 0b1);
            dataDI.DualityError_DI_Channel3 = (DualityError)(DI_DualityError >> 2 & 0b1);
            dataDI.DualityError_DI_Channel4 = (DualityError)(DI_DualityError >> 3 & 0b1);
            dataDI.DualityError_DI_Channel5 = (DualityError)(DI_DualityError >> 4 & 0b1);
            dataDI.DualityError_DI_Channel6 = (DualityError)(DI_DualityError >> 5 & 0b1);
            dataDI.DualityError_DI_Channel7 = (DualityError)(DI_DualityError >> 6 & 0b1);
            dataDI.DualityError_DI_Channel8 = (DualityError)(DI_DualityError >> 7 & 0b1);
            dataDI.DualityError_DI_Channel9 = (DualityError)(DI_DualityError >> 8 & 0b1);
            dataDI.DualityError_DI_Channel10 = (DualityError)(DI_DualityError >> 9 & 0b1);
            dataDI.DualityError_DI_Channel11 = (DualityError)(DI_DualityError >> 10 & 0b1);
            dataDI.DualityError_DI_Channel12 = (DualityError)(DI_DualityError >> 11 & 0b1);
            dataDI.AckHoldClear_DI_Channel1 = (HoldClear)(DI_AckHoldClear & 0b1);
            dataDI.AckHoldClear_DI_Channel2 = (HoldClear)(DI_AckHoldClear >> 1 & 0b1);
            dataDI.AckHoldClear_DI_Channel3 = (HoldClear)(DI_AckHoldClear >> 2 & 0b1);
            dataDI.AckHoldClear_DI_Channel4 = (HoldClear)(DI_AckHoldClear >> 3 & 0b1);
            dataDI.AckHoldClear_DI_Channel5 = (HoldClear)(DI_AckHoldClear >> 4 & 0b1);
            dataDI.AckHoldClear_DI_Channel6 = (HoldClear)(DI_AckHoldClear >> 5 & 0b1);
            dataDI.AckHoldClear_DI_Channel7 = (HoldClear)(DI_AckHoldClear >> 6 & 0b1);
            dataDI.AckHoldClear_DI_Channel8 = (HoldClear)(DI_AckHoldClear >> 7 & 0b1);
            dataDI.AckHoldClear_DI_Channel9 = (HoldClear)(DI_AckHoldClear >> 8 & 0b1);
            dataDI.AckHoldClear_DI_Channel10 = (HoldClear)(DI_AckHoldClear >> 9 & 0b1);
            dataDI.AckHoldClear_DI_Channel11 = (HoldClear)(DI_AckHoldClear >> 10 & 0b1);
            dataDI.AckHoldClear_DI_Channel12 = (HoldClear)(DI_AckHoldClear >> 11 & 0b1);

            return dataDI;
        }

        /// <summary>
        /// Reads six floats at two-register steps from offset+1 to offset+11, covering words
        /// offset+1 through offset+12.
        /// </summary>
        private AbbrDataAI MakeAbbrAI(ushort[] data, int offset)
        {
            var dataAI = new AbbrDataAI();

            dataAI.UserScaledValue1 = data.ToFloat(offset + 1);
            dataAI.UserScaledValue2 = data.ToFloat(offset + 3);
            dataAI.UserScaledValue3 = data.ToFloat(offset + 5);
            dataAI.UserScaledValue4 = data.ToFloat(offset + 7);
            dataAI.UserScaledValue5 = data.ToFloat(offset + 9);
            dataAI.UserScaledValue6 = data.ToFloat(offset + 11);

            return dataAI;
        }

        /// <summary>
        /// Uses the same word layout as MakeAbbrAI; only the result type differs.
        /// </summary>
        private AbbrDataAO MakeAbbrAO(ushort[] data, int offset)
        {
            var dataAO = new AbbrDataAO();

            dataAO.UserScaledValue1 = data.ToFloat(offset + 1);
            dataAO.UserScaledValue2 = data.ToFloat(offset + 3);
            dataAO.UserScaledValue3 = data.ToFloat(offset + 5);
            dataAO.UserScaledValue4 = data.ToFloat(offset + 7);
            dataAO.UserScaledValue5 = data.ToFloat(offset + 9);
            dataAO.UserScaledValue6 = data.ToFloat(offset + 11);

            return dataAO;
        }

        /// <summary>
        /// The validity word at offset+7 gates each temperature: a channel's float is read only
        /// when its bit is set, otherwise that temperature keeps its default. E.g. validity 0b101
        /// fills Temperature1 and Temperature3 only.
        /// </summary>
        private AbbrDataRTD MakeAbbrRTD(ushort[] data, int offset)
        {
            var dataRTD = new AbbrDataRTD();

            dataRTD.ChannelValidity = data[offset + 7];
            dataRTD.ChannelValidity1 = ((data[offset + 7] & 0b1) == 0b1);
            dataRTD.ChannelValidity2 = ((data[offset + 7] >> 1 & 0b1) == 0b1);
            dataRTD.ChannelValidity3 = ((data[offset + 7] >> 2 & 0b1) == 0b1);

            if (dataRTD.ChannelValidity1) dataRTD.Temperature1 = data.ToFloat(offset + 1);
            if (dataRTD.ChannelValidity2) dataRTD.Temperature2 = data.ToFloat(offset + 3);
            if (dataRTD.ChannelValidity3) dataRTD.Temperature3 = data.ToFloat(offset + 5);

            return dataRTD;
        }
        /// <summary>
        /// A DC slot holds three floats at offset+1, +3 and +5, followed by four digital-input
        /// channels whose status, hold and error words sit at offset+7 to offset+10. The hold-clear
        /// word stays at offset+14, as in the other input types.
        /// </summary>
        private AbbrDataDC MakeAbbrDC(ushort[] data, int offset, ushort[] data2, int offset2)
        {
            var dataDC = new AbbrDataDC();

            dataDC.Voltage = data.ToFloat(offset + 1);
            dataDC.Current = data.ToFloat(offset + 3);
            dataDC.Battery = data.ToFloat(offset + 5);


            var DI_Status = data[offset + 7];
            var DI_RisingHold = data[offset + 8];
            var DI_FallingHold = data[offset + 9];
            var DI_DualityError = data[offset + 10];
            var DI_AckHoldClear = data[offset + 14];

            dataDC.DI_Status = DI_Status;
            dataDC.DI_RisingHold = DI_RisingHold;
            dataDC.DI_FallingHold = DI_FallingHold;
            dataDC.DI_DualityError = DI_DualityError;
            dataDC.DI_AckHoldClear = DI_AckHoldClear;
            dataDC.Status_DI_Channel1 = (ushort)(DI_Status & 0b1);
            dataDC.Status_DI_Channel2 = (ushort)(DI_Status >> 1 & 0b1);
            dataDC.Status_DI_Channel3 = (ushort)(DI_Status >> 2 & 0b1);
            dataDC.Status_DI_Channel4 = (ushort)(DI_Status >> 3 & 0b1);
            dataDC.RisingHold_DI_Channel1 = (HoldingStatus)(DI_RisingHold & 0b1);
            dataDC.RisingHold_DI_Channel2 = (HoldingStatus)(DI_RisingHold >> 1 & 0b1);
            dataDC.RisingHold_DI_Channel3 = (HoldingStatus)(DI_RisingHold >> 2 & 0b1);
            dataDC.RisingHold_DI_Channel4 = (HoldingStatus)(DI_RisingHold >> 3 & 0b1);
            dataDC.FallingHold_DI_Channel1 = (HoldingStatus)(DI_FallingHold & 0b1);
            dataDC.FallingHold_DI_Channel2 = (HoldingStatus)(DI_FallingHold >> 1 & 0b1);
            dataDC.FallingHold_DI_Channel3 = (HoldingStatus)(DI_FallingHold >> 2 & 0b1);
            dataDC.FallingHold_DI_Channel4 = (HoldingStatus)(DI_FallingHold >> 3 & 0b1);
            dataDC.DualityError_DI_Channel1 = (DualityError)(DI_DualityError & 0b1);
            dataDC.DualityError_DI_Channel2 = (DualityError)(DI_DualityError >> 1 & 0b1);
            dataDC.DualityError_DI_Channel3 = (DualityError)(DI_DualityError >> 2 & 0b1);
            dataDC.DualityError_DI_Channel4 = (DualityError)(DI_DualityError >> 3 & 0b1);
            dataDC.AckHoldClear_DI_Channel1 = (HoldClear)(DI_AckHoldClear & 0b1);
            dataDC.AckHoldClear_DI_Channel2 = (HoldClear)(DI_AckHoldClear >> 1 & 0b1);
            dataDC.AckHoldClear_DI_Channel3 = (HoldClear)(DI_AckHoldClear >> 2 & 0b1);
            dataDC.AckHoldClear_DI_Channel4 = (HoldClear)(DI_AckHoldClear >> 3 & 0b1);

            bool isDigitalOut = ((ushort)(data2[offset2] >> 8)) == 2;
            // Here the low byte must be 8 (e.g. 0x0208), and only the first remaining time is
            // taken.
            bool isThisDigitalOut = ((ushort)(data2[offset2] & 0xff)) == 8;

            if (isDigitalOut && isThisDigitalOut)//0x0201: 8, 0x0202: 8
            {
                dataDC.RemainTime_DO_Channel1 = data2[offset2 + 1];
            }

            return dataDC;
        }

        /// <summary>
        /// Output remaining times come from the 54101 block: a first word of 0x0203 yields six
        /// values from the next six words, and any other first word leaves all six at their
        /// defaults.
        /// </summary>
        private AbbrDataDO MakeAbbrDO(ushort[] data, int offset, ushort[] data2, int offset2)
        {
            var dataDO = new AbbrDataDO();

            bool isDigitalOut = ((ushort)(data2[offset2] >> 8)) == 2;
            bool isThisDigitalOut = ((ushort)(data2[offset2] & 0xff)) == 3;

            if (isDigitalOut && isThisDigitalOut)//0x0201: 8, 0x0202: 8
            {
                dataDO.RemainTime_DO_Channel1 = data2[offset2 + 1];
                dataDO.RemainTime_DO_Channel2 = data2[offset2 + 2];
                dataDO.RemainTime_DO_Channel3 = data2[offset2 + 3];
                dataDO.RemainTime_DO_Channel4 = data2[offset2 + 4];
                dataDO.RemainTime_DO_Channel5 = data2[offset2 + 5];
                dataDO.RemainTime_DO_Channel6 = data2[offset2 + 6];
            }

            return dataDO;
        }

        /// <summary>
        /// Writes the selection to 62003, the word GetAbbreviationData reads back as Info.FaultTest
        /// from buffer[2].
        /// </summary>
        public void SetFaultTestSelection(FaultTestSelection selection)
        {
            _client.WriteSingleRegister(62003, (ushort)selection);
        }

        /// <summary>
        /// moduleID picks the slot (1 to 4) and r the channel bit. The address list is each slot's
        /// hold-clear word, which GetAbbreviationData reads at slot offset + 14 (62001 + 19 + 14 =
        /// 62034 for slot 1). Example: moduleID 2 and r 3 write 4 (bit 2) to 62049.
        /// </summary>
        public void SetClearHold(ushort moduleID, ushort r)
        {
            var moduleMask = new ushort[] { 62034, 62049, 62064, 62093 };
            // Any moduleID above 4 uses the fourth slot's address; moduleID 0 indexes -1 and
            // throws IndexOutOfRangeException.
            ushort addr = moduleID > 4 ? moduleMask[3] : moduleMask[moduleID - 1];
            // Each call writes a word with exactly one bit set; r from 1 to 16 maps to bits 0 to
            // 15.
            ushort val = (ushort)(1 << (r - 1));
            _client.WriteSingleRegister(addr, val);
        }
        /// <summary>
        /// Issues one fixed write and reads nothing back to confirm it.
        /// </summary>
        public void SetClearDipStartEvent()
        {
            _client.WriteSingleRegister(62096, 1);
        }
    }
}
