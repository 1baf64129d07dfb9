/*
 * Turns typed get and set calls into Modbus holding-register and coil transfers on a wrapped
 * IModbus client, and decodes the raw words into Stuff and LEventData objects. Setup setters write
 * their data one register past a base address and then write 1 to that base address, which matches
 * getters that read the base register and ignore it. Summaries take one coil snapshot, fetch the
 * list of connected units, and then read extra register blocks for AI2 units. Event and chain
 * reads depend on call order: a selection register is written first, and the window after it is
 * read next. Bit fields are cut out of 32-bit words by ExtractBits.
 */
using LanvoNix.Modbus.A2700.Hull.Event;
using LanvoNix.Modbus.A2700.Hull.Info;
using LanvoNix.Modbus.A2700.Hull.Setup;
using LanvoNix.Modbus.A2700.Hull.Summary;
using LanvoNix.Modbus.A2700.Hull.Unit.Chain;
using LanvoNix.Modbus.A2700.Main;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;


namespace LanvoNix.Modbus.A2700.Hull
{
    public sealed class A2700Hull : A2700Core
    {
        /// <summary>
        /// Subunit IDs run from 1 to 15. GetListStuffOffset enumerates exactly this range, and the
        /// AI2 and unit-output methods drop or ignore IDs outside it.
        /// </summary>
        private const ushort ID_LOWER_LIO = 1, ID_UPPER_LIO = 15;
        /// <summary>
        /// Unit output channels run from 1 to 12, which matches the 12-coil stride per unit used by
        /// SetLUnitControlDigitalOutput.
        /// </summary>
        private const ushort CHNL_LOWER_LIO = 1, CHNL_UPPER_LIO = 12;
        /// <summary>
        /// Main output channels run from 1 to 9, which match the nine main DO coils that the
        /// summaries read from index 357.
        /// </summary>
        private const ushort CHNL_LOWER_LMH = 1, CHNL_UPPER_LMH = 9;

        public A2700Hull(IModbus iModbus)
        {
            _client = iModbus;
        }

        /// <summary>
        /// Lets a ModbusTcpClient be assigned where an A2700Hull is expected. A null client gives
        /// null, not a wrapper around null.
        /// </summary>
        public static implicit operator A2700Hull(ModbusTcpClient device)
        {
            if (device == null) return null;
            return new A2700Hull(device);
        }

        /// <summary>
        /// Reads 52 registers from 61501 in one request and cuts them into four slices. Words 0–11
        /// go to LM and words 12–23 to LMPartner, both through MakeMainInfoLM. Words 24–37 go to LD
        /// and words 38–51 to LDPartner, both through MakeMainInfoLD. So LMPartner starts at 61513,
        /// the register GetChainLIOWholeInfo reads for its second chain.
        /// </summary>
        public StuffLMainInfoWhole GetMainInfoLMLD()
        {
            ushort iAddr = 61501;
            ushort iSize = 52;
            var buffer = new ushort[iSize];
            _client.ReadHoldingRegisters(iAddr, iSize, buffer);
            return new StuffLMainInfoWhole()
            {
                LM = MakeMainInfoLM(buffer.Skip(0).Take(12).ToArray()),
                LD = MakeMainInfoLD(buffer.Skip(24).Take(14).ToArray()),
                LMPartner = MakeMainInfoLM(buffer.Skip(12).Take(12).ToArray()),
                LDPartner = MakeMainInfoLD(buffer.Skip(38).Take(14).ToArray()),
            };
        }

        public List<StuffLUnitInfoLIO> GetUnitInfoLIOListConnected()
        {
            _client.WriteSingleRegister(61552, 0);  //show only detected module
            // Reads 15 nine-register blocks from 61553 at a stride of 12; for example, ID 3 starts
            // at 61553 + 2*12 = 61577. The selection write above must come first. Null or invalid
            // entries are dropped, and the rest stay in ascending SubunitID order.
            return GetListStuffOffset(61553, 9, 12, MakeStuffUnitInfoLIO).Where(f => f != null && f.IsValid).ToList();
        }

        #region Main Setup

        public StuffLMainModbusSerialSetup GetLMainModbusSerialSetup()
        {
            var buffer = new ushort[5];
            // Five registers are read from 61857. Index 0 is the base register and is not mapped,
            // which matches the setter writing its data from 61858.
            _client.ReadHoldingRegisters(61857, 5, buffer);
            return new StuffLMainModbusSerialSetup()
            {
                DeviceAddr = buffer[1],
                BaudRate = (BaudRate)buffer[2],    //Modbus에서는 별도로 정리됨
                Parity = (Parity)buffer[3],
                StopBits = (StopBits)buffer[4],
            };
        }

        public void SetLMainModbusSerialSetup(StuffLMainModbusSerialSetup r)
        {
            var buffer = new ushort[4];
            buffer[0] = r.DeviceAddr;
            buffer[1] = (ushort)r.BaudRate;
            buffer[2] = (ushort)r.Parity;
            buffer[3] = (ushort)r.StopBits;
            // The four values go to 61858–61861, and then GetLMainBlocksForWrite writes 1 to
            // 61857. Both blocks go out in one multiblock call.
            var block = from m in GetLMainBlocksForWrite(61857, 5, buffer) select m;
            _client.ReadWriteExpandedMultiblockRegisters(block.ToArray());
        }

        public StuffLMainUISetupWhole GetLMainUISetupWhole()
        {
            var blockdev = new ModbusBlockRead(0, 61833, 5);
            var blockmodule = new ModbusBlockRead(0, 61842, 7);
            // Reads two windows in one multiblock request: 5 registers from 61833 and 7 from
            // 61842. Index 0 of each window is the base register and is skipped, so the ten LED
            // values come from indices 1–4 and 1–6.
            _client.ReadWriteExpandedMultiblockRegisters(new[] { blockdev, blockmodule });

            return new StuffLMainUISetupWhole()
            {
                DeviceLedPeriodLM = blockdev.Buffer[1],
                DeviceLedOnTimeLM = blockdev.Buffer[2],
                Rs485LedPeriodLM = blockdev.Buffer[3],
                Rs485LedOnTimeLM = blockdev.Buffer[4],
                Rs485LedPeriodLD = blockmodule.Buffer[1],
                Rs485LedOnTimeLD = blockmodule.Buffer[2],
                EventLedPeriodLD = blockmodule.Buffer[3],
                EventLedOnTimeLD = blockmodule.Buffer[4],
                ModuleLedPeriodLD = blockmodule.Buffer[5],
                ModuleLedOnTimeLD = blockmodule.Buffer[6]
            };
        }

        public void SetLMainUISetupWhole(StuffLMainUISetupWhole r)
        {
            var buffer = new ushort[] { r.DeviceLedPeriodLM, r.DeviceLedOnTimeLM, r.Rs485LedPeriodLM, r.Rs485LedOnTimeLM };
            var buffer1 = new ushort[] { r.Rs485LedPeriodLD, r.Rs485LedOnTimeLD, r.EventLedPeriodLD, r.EventLedOnTimeLD, r.ModuleLedPeriodLD, r.ModuleLedOnTimeLD };

            // Flattens both windows into one block array, in this order: data at 61834 (4 words),
            // 1 at 61833, data at 61843 (6 words), 1 at 61842.
            var blocks = from m in new[] { new { Addr = 61833u, Size = 5u, Buffer = buffer }, new { Addr = 61842u, Size = 7u, Buffer = buffer1 } }
                         from blk in GetLMainBlocksForWrite(m.Addr, m.Size, m.Buffer)
                         select blk;
            _client.ReadWriteExpandedMultiblockRegisters(blocks.ToArray());
        }

        public StuffLMainEventSetup GetLMainEventSetup()
        {
            var buffer = new ushort[4];
            _client.ReadHoldingRegisters(61871, 4, buffer);
            // The enable word holds one flag per bit, bits 0 to 11. For example, a word of 0x0009
            // gives Invalid and AI the value 1 and every other flag 0. Indices 2 and 3 are the AI
            // and AO dead bands.
            return new StuffLMainEventSetup()
            {
                EventEnable_Invalid = (EnableState)(buffer[1] & 0x0001),
                EventEnable_DI = (EnableState)((buffer[1] >> 1) & 0x0001),
                EventEnable_DO = (EnableState)((buffer[1] >> 2) & 0x0001),
                EventEnable_AI = (EnableState)((buffer[1] >> 3) & 0x0001),
                EventEnable_AO = (EnableState)((buffer[1] >> 4) & 0x0001),
                EventEnable_SetupChange = (EnableState)((buffer[1] >> 5) & 0x0001),
                EventEnable_ModuleConnection = (EnableState)((buffer[1] >> 6) & 0x0001),
                EventEnable_Redundancy = (EnableState)((buffer[1] >> 7) & 0x0001),
                EventEnable_SelfDiagnosis = (EnableState)((buffer[1] >> 8) & 0x0001),
                EventEnable_DataClear = (EnableState)((buffer[1] >> 9) & 0x0001),
                EventEnable_ModuleManagement = (EnableState)((buffer[1] >> 10) & 0x0001),
                EventEnable_ControlLogic = (EnableState)((buffer[1] >> 11) & 0x0001),
                EventDeadBandAI = buffer[2],
                EventDeadBandAO = buffer[3]
            };
        }

        public void SetLMainEventSetup(StuffLMainEventSetup r)
        {
            // Rebuilds the getter's bit layout by shifting each flag into its position. The round
            // trip holds only while each EnableState converts to 0 or 1, since a larger value
            // would carry into the next flag's bit.
            var eventEnable = (int)r.EventEnable_Invalid
                + ((int)r.EventEnable_DI << 1)
                + ((int)r.EventEnable_DO << 2)
                + ((int)r.EventEnable_AI << 3)
                + ((int)r.EventEnable_AO << 4)
                + ((int)r.EventEnable_SetupChange << 5)
                + ((int)r.EventEnable_ModuleConnection << 6)
                + ((int)r.EventEnable_Redundancy << 7)
                + ((int)r.EventEnable_SelfDiagnosis << 8)
                + ((int)r.EventEnable_DataClear << 9)
                + ((int)r.EventEnable_ModuleManagement << 10)
                + ((int)r.EventEnable_ControlLogic << 11);

            var buffer = new ushort[3];
            buffer[0] = (ushort)eventEnable;
            buffer[1] = r.EventDeadBandAI;
            buffer[2] = r.EventDeadBandAO;
            // The enable word and both dead bands go to 61872–61874, and then 1 is written to
            // 61871.
            var block = from m in GetLMainBlocksForWrite(61871, 4, buffer) select m;
            _client.ReadWriteExpandedMultiblockRegisters(block.ToArray());
        }

        public StuffLMainSystemSetup GetLMainSystemSetup()
        {
            var buffer = new ushort[5];
            // Reads 5 registers from 64010 and skips the base register. The setter writes
            // 64011–64014 and then 1 to 64010.
            _client.ReadHoldingRegisters(64010, 5, buffer);
            return new StuffLMainSystemSetup()
            {
                OperationMode = (OperationModeLM)buffer[1],
                DigitalOperator = (DigitalOperatorLM)buffer[2],
                AnalogDeadBand = buffer[3],
                AlarmThreshold = buffer[4]
            };
        }

        public void SetLMainSystemSetup(StuffLMainSystemSetup r)
        {
            var buffer = new ushort[4];
            buffer[0] = (ushort)r.OperationMode;
            buffer[1] = (ushort)r.DigitalOperator;
            buffer[2] = r.AnalogDeadBand;
            buffer[3] = r.AlarmThreshold;
            var block = from m in GetLMainBlocksForWrite(64010, 5, buffer) select m;
            _client.ReadWriteExpandedMultiblockRegisters(block.ToArray());
        }

        public StuffLSummaryWhole GetLSummary()
        {
            // Coil access is optional on the client. Without IModbusCoil the summary returns null
            // instead of throwing.
            var coil = _client as IModbusCoil;
            if (coil == null) return null;

            // One snapshot of 547 coils from 50003 serves every field. Index 0 is the mismatch
            // alarm, 7–24 are main DI, and 357–365 are main DO, which are coils 50360–50368, the
            // same ones SetLMainControlDigitalOutput writes. The per-unit slices start at 27 and
            // 367.
            var buffer = LanvoNix.Modbus.IModbusEx.ReadCoils(coil, 50003, 547);
            var list = new List<StuffLUnitSummary>();
            // The unit list is fetched after the coil read, so coil states and module types come
            // from two separate reads.
            var infoList = GetUnitInfoLIOListConnected();
            foreach (var info in infoList)
                if (info.ModuleType == ModuleTypeLIO.DIO)
                {
                    // Each unit owns 22 DI coils from index 27 and 12 DO coils from index 367. For
                    // SubunitID 2 that is DI indices 49–59 and DO indices 379–384. For ID 15 the
                    // DO slice ends at index 540, inside the 547 coils read.
                    var offsetDI = 27 + (info.SubunitID - 1) * 22;
                    var offsetDO = 367 + (info.SubunitID - 1) * 12;
                    var q = new StuffLUnitSummaryDIO()
                    {
                        SubunitID = info.SubunitID,
                        DIStatus = buffer.From(offsetDI, 11),    //no used (offsetDI+11) 12,13,14,15,16,17,18,19,20,21,22 => DI1,2,3,4,5,6,7,8,9,10,11
                        DOStatus = buffer.From(offsetDO, 6),    //no used (offsetDO+6),7,8,9,10,11 => OUT1,2,3,4,5,6
                    };
                    list.Add(q);
                }
            // AI2 values are not in the coil snapshot, so their IDs are collected for a separate
            // register read.
            var listAI2 = (from f in infoList
                           where f.ModuleType == ModuleTypeLIO.AI2
                           select f.SubunitID).ToList();

            var listOut = GetLSummaryAI2(listAI2);
            if (listOut.Any())
            {
                list.AddRange(listOut);
                // Sorting is needed only when AI2 entries are appended, because the DIO entries
                // already follow the ascending ID order of the unit list.
                list = list.OrderBy(f => f.SubunitID).ToList();
            }

            return new StuffLSummaryWhole()
            {
                Main = new StuffLMainSummary()
                {
                    MismatchAlarm = buffer[0],
                    DIStatus = buffer.From(7, 18),
                    DOStatus = buffer.From(357, 9)
                },
                Units = list
            };
        }

        /// <summary>
        /// Uses the same coil layout and DIO slicing as GetLSummary but skips the AI2 register
        /// read, so Units holds only DIO entries.
        /// </summary>
        public StuffLSummaryWhole GetLSummaryDIO()
        {
            var coil = _client as IModbusCoil;
            if (coil == null) return null;

            var buffer = LanvoNix.Modbus.IModbusEx.ReadCoils(coil, 50003, 547);
            var list = new List<StuffLUnitSummary>();
            var infoList = GetUnitInfoLIOListConnected();
            foreach (var info in infoList)
                if (info.ModuleType == ModuleTypeLIO.DIO)
                {
                    var offsetDI = 27 + (info.SubunitID - 1) * 22;
                    var offsetDO = 367 + (info.SubunitID - 1) * 12;
                    var q = new StuffLUnitSummaryDIO()
                    {
                        SubunitID = info.SubunitID,
                        DIStatus = buffer.From(offsetDI, 11),    //no used (offsetDI+11) 12,13,14,15,16,17,18,19,20,21,22 => DI1,2,3,4,5,6,7,8,9,10,11
                        DOStatus = buffer.From(offsetDO, 6),    //no used (offsetDO+6),7,8,9,10,11 => OUT1,2,3,4,5,6
                    };
                    list.Add(q);
                }

            return new StuffLSummaryWhole()
            {
                Main = new StuffLMainSummary()
                {
                    MismatchAlarm = buffer[0],
                    DIStatus = buffer.From(7, 18),
                    DOStatus = buffer.From(357, 9)
                },
                Units = list
            };
        }

        private List<StuffLUnitSummaryAI2> GetLSummaryAI2(List<ushort> idList)
        {
            // Null or empty input returns an empty list without any bus traffic.
            if (idList == null || !idList.Any()) return new List<StuffLUnitSummaryAI2>();

            // Drops IDs outside 1–15. Each remaining ID maps to 24 registers at 63271 + 24*(ID-1);
            // for example, ID 2 reads 63295–63318. All blocks are sent in one call.
            var linkList = (from f in idList
                            where ID_LOWER_LIO <= f && f <= ID_UPPER_LIO
                            select new { ID = f, Block = new ModbusBlockRead(0, 63271 + 24 * (uint)(f - 1), 24) }
                            ).ToList();
            var items = linkList.Select(f => f.Block).ToArray();
            _client.ReadWriteExpandedMultiblockRegisters(items);

            // Entries whose buffer is not exactly 24 words are discarded, because
            // MakeStuffUnitSummaryAI2 returns null for them.
            return (from f in linkList
                        let res = MakeStuffUnitSummaryAI2(f.ID, f.Block?.Buffer)
                        where res != null
                        select res).ToList();
        }

        public void SetLMainControlDigitalOutput(ushort chnlID, bool enabled)
        {
            var coil = _client as IModbusCoil;
            if (coil == null) return;

            // Out-of-range channels, like clients without coil support, are ignored silently.
            // Channel 1 maps to coil 50360, which is index 357 of the summary snapshot.
            if (!(CHNL_LOWER_LMH <= chnlID && chnlID <= CHNL_UPPER_LMH)) return;
            coil.WriteSingleCoil(50360u + chnlID - 1u, enabled);
        }

        public void SetLUnitControlDigitalOutput(ushort unitID, ushort chnlID, bool enabled)
        {
            var coil = _client as IModbusCoil;
            if (coil == null) return;

            if (!(ID_LOWER_LIO <= unitID && unitID <= ID_UPPER_LIO)) return;
            if (!(CHNL_LOWER_LIO <= chnlID && chnlID <= CHNL_UPPER_LIO)) return;

            // Each unit gets 12 consecutive coils from 50370. For unit 3, channel 5 the offset is
            // 2*12 + 4 = 28, giving coil 50398.
            var offset = (unitID - 1) * 12 + (chnlID - 1);
            coil.WriteSingleCoil((uint)(50370 + offset), enabled);
        }

        private void SetLEventIndexSelection(uint indexSelection)
        {
            ushort addr = 63700 + 2;
            ushort size = 2;
            // Writes the 32-bit index high word first into 63702 and 63703, the same two registers
            // GetLEventList sets before reading its status window.
            var buffer = new ushort[2]
            {
                (ushort)(indexSelection>>16), (ushort)(indexSelection&0x0000_FFFF)
            };
            _client.WriteMultipleRegisters(addr, size, buffer);

        }

        public List<LEventData> GetLEventList(uint lastIndex, int count, ushort portOrder, CancellationToken token)
        {
            //indexSelection
            var buffer1 = new ushort[]
            {
                (ushort)(lastIndex>>16), (ushort)(lastIndex&0x0000_FFFF), 2
            };
            // Writes the port selection to 63700 first, then the index and a trailing 2 to
            // 63702–63704. The status window 63701–63709 is then read back.
            _client.WriteSingleRegister(63700, portOrder);
            _client.WriteMultipleRegisters(63702, 3, buffer1);

            uint statusAddr = 63701;
            uint statusSize = 9;
            // In the status window, words 1–2 form indexStatus, word 4 is the event count, words
            // 5–6 are the begin offset and words 7–8 are the end offset.
            var buffer = LanvoNix.Modbus.IModbusEx.ReadHoldingRegisters(_client, statusAddr, statusSize);
            var indexStatus = buffer.ToUInt32(1);   //currentRegisterAddr의 단계서 만들어지는 index값
            var count1 = buffer[4];  //buffer에서 총 100개가 만들어진다.(이벤트 발생된 이벤트 횟수)
            var offsetBegin = buffer.ToUInt32(5);
            var offsetEnd = buffer.ToUInt32(7);
            var list = new List<LEventData>();

            // A zero count returns an empty list before any event record is read.
            if (count1 == 0) return list;

            if (offsetBegin > offsetEnd)  //순환발생 (0~32767(end) -> (begin~65535(32768)) -> 0~32767)
            {
                // When the buffer has wrapped, a lastIndex from offsetEnd up to 32766 means
                // nothing new. For example, with begin 100 and end 50, lastIndex 60 returns empty
                // while lastIndex 40 goes on to read.
                if (offsetEnd <= lastIndex && lastIndex < 32767)
                    return list;
            }
            else
            {
                // Without wrapping, any lastIndex past offsetEnd returns empty. For example, with
                // begin 10 and end 50, lastIndex 60 stops here.
                if (lastIndex > offsetEnd) return list;
            }

            var startAddr = 63710;
            var size = 20;

            // Writes lastIndex again to 63702–63703, without the trailing word, just before the
            // record loop.
            SetLEventIndexSelection(lastIndex);
            while (true)
            {
                // Each pass reads one 20-register record from 63710 and decodes it. Word 1 of the
                // record says how many records remain. The loop ends when that reaches 0, or, when
                // count is positive, once the list holds more than count events.
                var buffer2 = LanvoNix.Modbus.IModbusEx.ReadHoldingRegisters(_client, (uint)startAddr, (uint)size);
                var evt = MakeEventData(buffer2);

                if (evt != null) list.Add(evt);

                var remainedCount = buffer2[1];
                if (remainedCount <= 0) break;
                if (count > 0 && list.Count > count) break;
            }
            // Records are collected in read order and then reversed, so the last one read comes
            // first.
            list.Reverse();
            return list;
        }

        /// <summary>
        /// Builds one read block per ID 1–15 at addr + (ID-1)*offset. It splits the blocks into
        /// chunks within REQUEST_PACKET_MAX_SIZE and RESPONSE_PACKET_MAX_SIZE and sends one
        /// multiblock call per chunk. Then it passes each ID and its buffer to converter in ID
        /// order. The converter runs for all 15 IDs, and filtering is left to the caller.
        /// </summary>
        private List<T> GetListStuffOffset<T>(uint addr, uint size, uint offset, Func<ushort, ushort[], T> converter)
        {
            var linkList = (from id in (from i in Enumerable.Range(1, 15) select (ushort)i)
                            select new { ID = id, Block = new ModbusBlockRead(0, addr + (uint)(id - 1) * offset, size) }).ToList();
            var items = (from m in linkList select m.Block as IModbusBlock).ToArray();

            var items1Chunks = IModbusEx.SplitBlock(items, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);

            foreach (var items1 in items1Chunks)
                _client.ReadWriteExpandedMultiblockRegisters(items1.ToArray());

            return (from f in linkList select converter(f.ID, f.Block.Buffer)).ToList();
        }
        #endregion

        /// <summary>
        /// Returns two write blocks: the data at addr+1 with size-1 words, then the single value 1
        /// at addr. For example, with 61857 and size 5 the data goes to 61858–61861 and 61857 comes
        /// after it. Callers send both blocks in one multiblock call.
        /// </summary>
        private static IEnumerable<IModbusBlock> GetLMainBlocksForWrite(uint addr, uint size, ushort[] buffer)
        {
            yield return new ModbusBlockWrite(0, addr + 1, size - 1, buffer);
            yield return new ModbusBlockWrite(0, addr, new ushort[] { 1 });
        }

        #region Make은 구조체 및 클래스의 포맷 변경 및 데이타 형식의 변경을 수행한다. 
        /// <summary>
        /// Fills fields from fixed indices of a 12-word slice. The serial number combines words 1,
        /// 2 and 3, and words 5–7 and 11 are not mapped.
        /// </summary>
        private static StuffLMainInfoLM MakeMainInfoLM(ushort[] buffer)
        {
            return new StuffLMainInfoLM()
            {
                OperationState = (OperStateLM)buffer[0],
                SerialNumber = buffer.ToSerialNumber(1, 2, 3),
                HardwareRevision = buffer[4],
                PcbVersion = buffer[8],
                ApplicationVersion = buffer[9],
                BootloaderVersion = buffer[10]
            };
        }

        /// <summary>
        /// Uses words 0 to 8 of a 14-word slice; words 9–13 are not mapped.
        /// </summary>
        private static StuffLMainInfoLD MakeMainInfoLD(ushort[] buffer)
        {
            return new StuffLMainInfoLD()
            {
                OperationState = (OperStateLD)buffer[0],
                SerialNumber = buffer.ToSerialNumber(1, 2, 3),
                HardwareRevision = buffer[4],
                ApplicationVersion = buffer[5],
                KernelVersion = buffer[6],
                BootloaderVersion = buffer[7],
                PcbVersion = buffer[8]
            };
        }

        /// <summary>
        /// Maps all nine words of one unit block. The serial number takes words 4, 2 and 3 in that
        /// order, unlike the main decoders, which use 1, 2 and 3.
        /// </summary>
        private static StuffLUnitInfoLIO MakeStuffUnitInfoLIO(ushort id, ushort[] buffer)
        {
            return new StuffLUnitInfoLIO()
            {
                SubunitID = id,
                OperationState = (OperStateLIO)buffer[0],
                ModuleType = (ModuleTypeLIO)buffer[1],
                SerialNumber = buffer.ToSerialNumber(4, 2, 3),
                ApplicationVersion = buffer[5],
                BootloaderVersion = buffer[6],
                HardwareRevision = buffer[7],
                PcbVersion = buffer[8]
            };
        }

        /// <summary>
        /// Takes one 20-register event record. Words 4–5 form a 32-bit header: bits 31–28 give the
        /// source, bits 27–23 give the type, and the low bits are split differently per type. For
        /// example, a header of 0x1080_0000 yields source 1 and type 1.
        /// </summary>
        public static LEventData MakeEventData(ushort[] data)
        {
            var value = data.ToUInt32(4);
            var src = (LEventSource)(ushort)(ExtractBits(value, 31, 28));
            var type = (LEventType)(ushort)(ExtractBits(value, 27, 23));

            LEventData evt = null;
            switch (type)
            {
                // DI and DO share one layout: the state in bits 22–20, the module in bits 19–16
                // and the channel in the low 16 bits.
                case LEventType.DI:
                    evt = new LEventData01DI()
                    {
                        State = (LEventDIState)(ushort)(ExtractBits(value, 22, 20)),
                        ModuleID = (ushort)(ExtractBits(value, 19, 16)),
                        ChannelID = (ushort)(ExtractBits(value, 15, 0))
                    };
                    break;
                case LEventType.DO:
                    evt = new LEventData02DO()
                    {
                        State = (LEventDOState)(ushort)(ExtractBits(value, 22, 20)),
                        ModuleID = (ushort)(ExtractBits(value, 19, 16)),
                        ChannelID = (ushort)(ExtractBits(value, 15, 0))
                    };
                    break;
                // AI and AO use a 7-bit module field and carry old and new values as 32-bit
                // numbers from words 10–11 and 12–13.
                case LEventType.AI:
                    evt = new LEventData03AI()
                    {
                        ModuleID = (ushort)(ExtractBits(value, 22, 16)),
                        ChannelID = (ushort)(ExtractBits(value, 15, 0)),
                        OldValue = data.ToUInt32(10),
                        NewValue = data.ToUInt32(12)
                    };
                    break;
                case LEventType.AO:
                    evt = new LEventData04AO()
                    {
                        ModuleID = (ushort)(ExtractBits(value, 22, 16)),
                        ChannelID = (ushort)(ExtractBits(value, 15, 0)),
                        OldValue = data.ToUInt32(10),
                        NewValue = data.ToUInt32(12)
                    };
                    break;
                // Setup change splits the low half further: the module in bits 15–10 and the setup
                // source in bits 3–0. Bits 9–4 are not read here.
                case LEventType.SetupChange:
                    evt = new LEventData05SetupChange()
                    {
                        SetupParameter = (LEventSetupParameter)(ExtractBits(value, 22, 16)),
                        ModuleID = (ushort)(ExtractBits(value, 15, 10)),
                        SetupSource = (LEventSetupSource)(ExtractBits(value, 3, 0)),
                        OldValue = data.ToUInt32(10),
                        NewValue = data.ToUInt32(12)
                    };
                    break;
                case LEventType.ModuleConnection:
                    evt = new LEventData06ModuleConnection()
                    {
                        ModuleType = (LEventModuleType)(ushort)(ExtractBits(value, 22, 19)),
                        Detail1 = data.ToUInt32(10)
                    };
                    break;
                case LEventType.Redundancy:
                    evt = new LEventData07Redundancy()
                    {
                        ErrorType = (LEventRedundancyError)(ushort)(ExtractBits(value, 22, 19)),
                        Detail1 = data.ToUInt32(10),
                        Detail2 = data.ToUInt32(12)
                    };
                    break;
                case LEventType.SelfDiagnosis:
                    evt = new LEventData08SelfDiagnosis()
                    {
                        SelfDiagnosisType = (LEventSelfDiagnosis)(ushort)(ExtractBits(value, 22, 16))
                    };
                    break;
                case LEventType.DataClear:
                    evt = new LEventData09DataClear()
                    {
                        ClearType = (LEventClearType)(ushort)(ExtractBits(value, 22, 19)),
                        ClearSource = (LEventClearSource)(ushort)(ExtractBits(value, 18, 16))
                    };
                    break;
                // Module management reads five 32-bit details from words 10 through 19, the whole
                // rest of the record.
                case LEventType.ModuleManagement:
                    evt = new LEventData10ModuleManagement()
                    {
                        ManagementType = (LEventManagementType)(ushort)(ExtractBits(value, 18, 16)),
                        Detail1 = data.ToUInt32(10),
                        Detail2 = data.ToUInt32(12),
                        Detail3 = data.ToUInt32(14),
                        Detail4 = data.ToUInt32(16),
                        Detail5 = data.ToUInt32(18)
                    };
                    break;
                case LEventType.System:
                    evt = new LEventData12System();
                    break;
                // Unrecognised types still produce an object, so evt is never null below and
                // GetLEventList never drops a decoded record.
                default:
                    evt = new LEventData00Unknown();
                    break;
            }

            // FetchedIndex comes from words 2–3 of each record.
            evt.FetchedIndex = data.ToUInt32(2);
            evt.EventSource = src;
            // Words 6–7 are whole seconds added to the constructed base date, and word 8 adds
            // milliseconds. For example, 60 seconds with word 8 at 250 gives 600,000,000 +
            // 2,500,000 ticks, that is 00:01:00.250. The resulting DateTime has unspecified kind.
            evt.EventTime = (new DateTime(1970, 1, 1)).AddTicks(data.ToInt32(6) * 10000000L + data[8] * 10000L);
            // Contents keeps the 16 words from index 4 onward, including the header.
            evt.Contents = data.Skip(4).ToArray();
            return evt;
        }
        #endregion

        #region Unit Chain
        public StuffChainLIOWhole GetChainLIOWholeInfo()
        {
            var chainLIOWhole = new StuffChainLIOWhole();
            uint addrCh0 = 61733, addrCh1 = 61734, size = 98;
            var buffer1 = new ushort[size];
            var buffer2 = new ushort[size];
            var lmBuffer1 = new ushort[1];
            var lmBuffer2 = new ushort[1];
            // The chain window at 61734 shows whichever chain is selected in 61733, so each
            // selection write must come before its 98-register read. The single register read next
            // is word 0 of the LM block, the operation state that MakeMainInfoLM decodes.
            _client.WriteSingleRegister(addrCh0, 1);
            _client.ReadHoldingRegisters(addrCh1, size, buffer1);
            _client.ReadHoldingRegisters(61501, 1, lmBuffer1);

            _client.WriteSingleRegister(addrCh0, 2);    //채널1이 1(보이는 채널),2가 채널2, 
            _client.ReadHoldingRegisters(addrCh1, size, buffer2);
            // 61513 is where LMPartner starts in GetMainInfoLMLD, so the second chain is paired
            // with that block's operation-state word. The selection stays at 2 after this method
            // returns.
            _client.ReadHoldingRegisters(61513, 1, lmBuffer2);

            chainLIOWhole.LM1 = StuffChainLIO.MakeStuff(buffer1, lmBuffer1);
            chainLIOWhole.LM2 = StuffChainLIO.MakeStuff(buffer2, lmBuffer2);
            return chainLIOWhole;
        }

        /// <summary>
        /// LD에서 Setup Mode Enter Timeout 30초가 존재하므로 연결 수정 후에 수행해준다. 
        /// </summary>
        public void SaveModuleChainInfo()
        {
            _client.WriteSingleRegister(61832, 1);  //저장
        }

        #endregion

        internal static StuffLUnitSummaryAI2 MakeStuffUnitSummaryAI2(ushort id, ushort[] buffer)
        {
            // A missing buffer, or one of any other length, returns null, and GetLSummaryAI2 drops
            // it.
            if (buffer?.Length != 24) return null;

            // Twelve channels of two words each fill the 24 words, and channel n starts at word
            // 2*(n-1).
            return new StuffLUnitSummaryAI2()
            {
                SubunitID = id,
                AIStatus01 = buffer.ToFloat(0),
                AIStatus02 = buffer.ToFloat(2),
                AIStatus03 = buffer.ToFloat(4),
                AIStatus04 = buffer.ToFloat(6),
                AIStatus05 = buffer.ToFloat(8),
                AIStatus06 = buffer.ToFloat(10),
                AIStatus07 = buffer.ToFloat(12),
                AIStatus08 = buffer.ToFloat(14),
                AIStatus09 = buffer.ToFloat(16),
                AIStatus10 = buffer.ToFloat(18),
                AIStatus11 = buffer.ToFloat(20),
                AIStatus12 = buffer.ToFloat(22)
            };
        }

        internal static int PowerOfTwo(byte exponent)
        {
            // Multiplies exponent copies of 2 onto 1, so exponent 0 gives 1 and exponent 4 gives
            // 16.
            return Enumerable.Repeat(2, exponent).Aggregate(1, (f, g) => f * g);
        }

        internal static int ExtractBits(uint value, byte upper, byte lower)
        {
            // Shifts the field down to bit 0 and masks it to upper-lower+1 bits. For bits 27–23
            // the width is 5 and the mask is 31. upper must not be below lower.
            return (int)((value >> lower) & (PowerOfTwo((byte)(upper - lower + 1)) - 1));
        }
    }
}
