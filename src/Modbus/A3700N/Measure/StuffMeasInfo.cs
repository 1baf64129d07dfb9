using System;
using System.Collections.Generic;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.Measure
{
    /// <summary>
    /// Header of one measured-data frame: the aggregation it was taken with, its index, its time
    /// span, the units and ratios the main values are shown with, and the type of each module slot.
    /// </summary>
    public sealed class StuffMeasInfo
    {
        public AggregationType Aggregation { get; set; }
        public ushort FetchedIndex { get; set; }
        /// <summary>
        /// Frames still waiting to be read after this one (auto-increment reading).
        /// </summary>
        public ushort RemainingCount { get; set; }
        public DateTime StartUtc { get; set; }
        public DateTime EndUtc { get; set; }
        public TempUnit TemperatureUnit { get; set; }
        public EnergyUnit EnergyUnit { get; set; }
        public WiringMode WiringMode { get; set; }
        public float CurrentRatio { get; set; }
        public bool SlidingRefVoltage { get; set; }
        /// <summary>
        /// ModuleType codes of slots MODULE_MIN..MODULE_MAX; the position gives the module ID.
        /// </summary>
        public ushort[] ModuleTypes { get; set; } = new ushort[0];
    }

    /// <summary>
    /// Reads the frame header from the aggregation register on: 9901 aggregation, 9902 update
    /// mode, 9903 fetched index, 9904 fetch index select, 9905 frames remaining, 9906 start and
    /// 9908 end (UTC seconds), 9910 temperature unit, 9911 energy unit, 9912 wiring mode, 9913
    /// current ratio (float), 9915 sliding reference voltage, 9916.. the module types.
    /// </summary>
    public sealed class BizMeasuredDataInfo : IBizGetter<StuffMeasInfo>
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private readonly ModbusBlockRead _rInfo = new ModbusBlockRead(0, 9901, 15u + _MyConstants.MODULE_COUNT);

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rInfo;
        }

        public StuffMeasInfo MakeStuff()
        {
            var buf = _rInfo.Buffer;
            var types = new ushort[_MyConstants.MODULE_COUNT];
            Array.Copy(buf, 15, types, 0, types.Length);
            return new StuffMeasInfo
            {
                Aggregation = (AggregationType)buf[0],
                FetchedIndex = buf[2],
                RemainingCount = buf[4],
                StartUtc = Epoch.AddSeconds(buf.ToUInt32(5)),
                EndUtc = Epoch.AddSeconds(buf.ToUInt32(7)),
                TemperatureUnit = (TempUnit)buf[9],
                EnergyUnit = (EnergyUnit)buf[10],
                WiringMode = (WiringMode)buf[11],
                CurrentRatio = buf.ToFloat(12),
                SlidingRefVoltage = buf[14] != 0,
                ModuleTypes = types,
            };
        }
    }
}
