using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary>
    /// One of the 80 custom event setups, selected by its index in the unit brick at 5201: source,
    /// module ID and type, detection, data type, data offset (Etc) or phase (other sources), delay,
    /// notification (ID &lt;&lt; 8 | channel), threshold, hysteresis, low limit (floats),
    /// description (10 words) and the notification module type.
    /// </summary>
    public sealed class BizCustomEventSetup : IBizGetter<StuffCustomEventSetup>, IBizSetter<StuffCustomEventSetup>, IBizBackup
    {
        private readonly ModbusBrickUnitReadWrite _rwCustomEvent;

        public ushort EventIndex { get; private set; }

        public BizCustomEventSetup(ushort index)
        {
            EventIndex = index;
            _rwCustomEvent = new ModbusBrickUnitReadWrite(0, 5201, 27, index);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead() => _rwCustomEvent.GetReadBlocks();

        public IEnumerable<IModbusBlock> GetBlocksWrite() => _rwCustomEvent.GetWriteBlocks();

        public StuffCustomEventSetup MakeStuff()
        {
            var b = _rwCustomEvent.BlockRead.Buffer;
            var r = new StuffCustomEventSetup
            {
                Index = EventIndex,
                SourceType = (CustomEventSourceType)b[0],
                ModuleID = b[1],
                ModuleType = (CustomEventModuleType)b[2],
                EventType = (CustomEventDetection)b[3],
                DataType = (CustomEventDataType)b[4],
                DelayMsec = b[6],
                NotificationID = (ushort)(b[7] >> 8),
                NotificationChannel = (ushort)(b[7] & 0xFF),
                Threshold = b.ToFloat(8),
                Hysteresis = b.ToFloat(10),
                LowLimit = b.ToFloat(12),
                Description = b.ToByteArray(14, 10),
                NotificationModuleType = (NotificationModuleType)(short)b[24],
            };
            // For Etc sources word 5 holds a data offset; for the others it holds the phase.
            if (r.SourceType == CustomEventSourceType.Etc)
                r.DataOffset = b[5];
            else
                r.DataPhase = (CustomEventPhaseType)b[5];
            return r;
        }

        public void FillData(StuffCustomEventSetup r)
        {
            var b = _rwCustomEvent.BlockWrite.Buffer;
            b[0] = (ushort)r.SourceType;
            b[1] = r.ModuleID;
            b[2] = (ushort)r.ModuleType;
            b[3] = (ushort)r.EventType;
            b[4] = (ushort)r.DataType;
            b[5] = r.SourceType == CustomEventSourceType.Etc ? r.DataOffset : (ushort)r.DataPhase;
            b[6] = r.DelayMsec;
            b[7] = (ushort)((r.NotificationID << 8) | (r.NotificationChannel & 0xFF));
            r.Threshold.ToUshortArray(b, 8);
            r.Hysteresis.ToUshortArray(b, 10);
            r.LowLimit.ToUshortArray(b, 12);
            b.SetByteArray(14, 10, r.Description);
            b[24] = (ushort)r.NotificationModuleType;
        }

        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwCustomEvent.BlockRead;
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwCustomEvent.BlockWrite;
        }
    }
}
