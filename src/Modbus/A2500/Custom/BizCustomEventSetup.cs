/*
 * Maps one custom event's settings between a StuffCustomEventSetup object and the word buffers of
 * a single ModbusBrickUnitReadWrite. MakeStuff decodes whatever the read block's buffer holds, so
 * its result is meaningful only after that block has been filled. FillData only stages values in
 * the write buffer, and those values leave through GetBlocksWrite or GetBlockRestore. These
 * buffers are the only state the methods share.
 */
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Custom
{
    public sealed class BizCustomEventSetup : IBizGetter<StuffCustomEventSetup>, IBizSetter<StuffCustomEventSetup>, IBizBackup
    {
        private readonly ModbusBrickUnitReadWrite _rwCustomEvent;

        /// <summary>
        /// Set only by the constructor and copied into each decoded object's Index, so it always
        /// agrees with the index the brick unit was built with.
        /// </summary>
        public ushort EventIndex { get; private set; }

        public BizCustomEventSetup(ushort index)
        {
            EventIndex = index;

            _rwCustomEvent = new ModbusBrickUnitReadWrite(0, 5201, 26, index);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            foreach (var r in _rwCustomEvent.GetReadBlocks())
            { yield return r; }
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            foreach (var r in _rwCustomEvent.GetWriteBlocks())
            { yield return r; }
        }

        public StuffCustomEventSetup MakeStuff()
        {
            var r = new StuffCustomEventSetup()
            {
                Index = EventIndex,
            };

            r.SourceType = (CustomEventSourceType)_rwCustomEvent.BlockRead.Buffer[0];
            r.ModuleID = _rwCustomEvent.BlockRead.Buffer[1];
            r.ModuleType = (CustomEventModuleType)_rwCustomEvent.BlockRead.Buffer[2];
            r.EventType = (CustomEventDetection)_rwCustomEvent.BlockRead.Buffer[3];
            var dataType = (CustomEventDataType)_rwCustomEvent.BlockRead.Buffer[4];
            r.DataType = dataType;
            // Word 5 has two meanings. For Etc sources it holds a data offset and the phase is
            // pinned to A; for any other source it holds the phase and the offset reads as 0.
            // FillData makes the same choice, so the pair round-trips.
            if (r.SourceType == CustomEventSourceType.Etc)
            {
                r.DataOffset = _rwCustomEvent.BlockRead.Buffer[5];
                r.DataPhase = CustomEventPhaseType.A;
            }
            else
            {
                r.DataOffset = 0;
                r.DataPhase = (CustomEventPhaseType)_rwCustomEvent.BlockRead.Buffer[5];
            }
            r.DelayMsec = _rwCustomEvent.BlockRead.Buffer[6];

            //  Buffer[7] 는 Reserved
            r.Threshold = IDeviceEx.ToFloat(_rwCustomEvent.BlockRead.Buffer, 8);
            r.Hysteresis = IDeviceEx.ToFloat(_rwCustomEvent.BlockRead.Buffer, 10);
            r.LowThreshold = IDeviceEx.ToFloat(_rwCustomEvent.BlockRead.Buffer, 12);
            // The description spans ten words, 14 to 23, handed to IDeviceEx as a byte array.
            r.Description = IDeviceEx.ToByteArray(_rwCustomEvent.BlockRead.Buffer, 14, 10);

            //  과거 펌웨어의 데이터 오류 수정
            if (r.SourceType == CustomEventSourceType.Voltage)
            {
                // After these three branches, ModuleID is 100 exactly when ModuleType is MCU.
                // Voltage sources become module 100 with MCU, ID 100 becomes MCU, and an MCU with
                // any other ID becomes CM1P.
                r.ModuleID = 100;
                r.ModuleType = CustomEventModuleType.MCU;
            }
            else if (r.ModuleID == 100 && r.ModuleType != CustomEventModuleType.MCU)
            {
                r.ModuleType = CustomEventModuleType.MCU;
            }
            else if (r.ModuleID != 100 && r.ModuleType == CustomEventModuleType.MCU)
            {
                r.ModuleType = CustomEventModuleType.CM1P; //  임시로 1P라고 설정.
            }

            return r;
        }

        public void FillData(StuffCustomEventSetup r)
        {
            // Writes the layout MakeStuff reads, but without the module corrections, so ModuleID
            // and ModuleType go out exactly as given.
            _rwCustomEvent.BlockWrite.Buffer[0] = (ushort)r.SourceType;
            _rwCustomEvent.BlockWrite.Buffer[1] = r.ModuleID;
            _rwCustomEvent.BlockWrite.Buffer[2] = (ushort)r.ModuleType;
            _rwCustomEvent.BlockWrite.Buffer[3] = (ushort)r.EventType;
            _rwCustomEvent.BlockWrite.Buffer[4] = (ushort)r.DataType;
            _rwCustomEvent.BlockWrite.Buffer[5] = (r.SourceType == CustomEventSourceType.Etc) ? r.DataOffset : (ushort)r.DataPhase;
            _rwCustomEvent.BlockWrite.Buffer[6] = r.DelayMsec;
            // Each float becomes two words, high word first, stored at words 8–9, 10–11 and 12–13.
            var th = ToWords(r.Threshold);
            var hys = ToWords(r.Hysteresis);
            var low = ToWords(r.LowThreshold);
            _rwCustomEvent.BlockWrite.Buffer[8] = th[0];
            _rwCustomEvent.BlockWrite.Buffer[9] = th[1];
            _rwCustomEvent.BlockWrite.Buffer[8 + 2] = hys[0];
            _rwCustomEvent.BlockWrite.Buffer[9 + 2] = hys[1];
            _rwCustomEvent.BlockWrite.Buffer[8 + 4] = low[0];
            _rwCustomEvent.BlockWrite.Buffer[9 + 4] = low[1];
            IDeviceEx.SetByteArray(_rwCustomEvent.BlockWrite.Buffer, 14, 10, r.Description);
        }

        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwCustomEvent.BlockRead;
        }
        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwCustomEvent.BlockWrite;
        }

        /// <summary>
        /// On a little-endian host, where BitConverter puts the lowest byte first, this returns the
        /// upper 16 bits first. For example, 1.0f is 0x3F800000, with bytes 00 00 80 3F, giving {
        /// 0x3F80, 0x0000 }.
        /// </summary>
        internal static ushort[] ToWords(float value)
        {
            var bytes = BitConverter.GetBytes(value);
            return new ushort[]
            {
                (ushort)((bytes[3] << 8) | bytes[2]),
                (ushort)((bytes[1] << 8) | bytes[0]),
            };
        }
    }
}
