using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Header of one measured-data frame: the aggregation it was taken with, its index, its time
    /// span, and the measurement type of the MCU and of each of the 40 module slots.
    /// </summary>
    public sealed class StuffMeasInfo
    {
        public AggregationType Aggregation { get; set; }
        public ushort FetchedIndex { get; set; }
        public DateTime StartUtc { get; set; }
        public DateTime EndUtc { get; set; }
        public MeasMcuType McuType { get; set; }
        /// <summary>
        /// Frames still waiting to be read after this one (auto-increment reading).
        /// </summary>
        public ushort RemainingCount { get; set; }
        /// <summary>
        /// MeasModuleType codes; the position is the module ID.
        /// </summary>
        public ushort[] ModuleTypes { get; set; } = new ushort[0];
        public VoltageType ModuleVoltage { get; set; }
        public ushort ModuleWiring { get; set; }
    }

    /// <summary>
    /// Reads the frame header that follows the aggregation (9901) and update-mode (9902) registers:
    /// 9903 index, 9904 start and 9906 end (UTC seconds), 9908 MCU type, 9909 frames remaining, 9910.. the module types.
    /// </summary>
    public sealed class BizMeasuredDataInfo : IBizGetter<StuffMeasInfo>
    {
        private readonly VoltageType _moduleVoltage;
        private readonly ushort _moduleWiring;
        private readonly ModbusBlockRead _rInfo = new ModbusBlockRead(0, 9901, 9 + _MyConstants.MODULE_COUNT);

        public BizMeasuredDataInfo(VoltageType moduleVoltage, ushort moduleWiring)
        {
            _moduleVoltage = moduleVoltage;
            _moduleWiring = moduleWiring;
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rInfo;
        }

        public StuffMeasInfo MakeStuff()
        {
            var buf = _rInfo.Buffer;
            var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            var types = new ushort[_MyConstants.MODULE_COUNT];
            Array.Copy(buf, 9, types, 0, types.Length);
            return new StuffMeasInfo
            {
                Aggregation = (AggregationType)buf[0],
                FetchedIndex = buf[2],
                StartUtc = epoch.AddSeconds(buf.ToUInt32(3)),
                EndUtc = epoch.AddSeconds(buf.ToUInt32(5)),
                McuType = (MeasMcuType)buf[7],
                RemainingCount = buf[8],
                ModuleTypes = types,
                ModuleVoltage = _moduleVoltage,
                ModuleWiring = _moduleWiring,
            };
        }
    }
}
