/*
 * Translates between a flat block of 21 Modbus register words and a StuffA2300AggregationConfig,
 * one register index per field. The constructor hands the base handler 1411, 21 and a one-element
 * array, and both converters size and check buffers against the inherited Length. The layout is
 * five groups of three words, each a source followed by a 32-bit period, then the default source
 * at index 15 and the five shift offsets at indices 16 to 20.
 */
using LanvoNix.Modbus.A2300.Extensions;
using System;

namespace LanvoNix.Modbus.A2300
{
    public sealed class BizA2300AggregationConfig : ModbusHandlerSingle<StuffA2300AggregationConfig>
    {
        public BizA2300AggregationConfig()
            : base(1411, 21, new ushort[] { 1 })
        {
        }

        /// <summary>
        /// Returns null for a null array or one shorter than Length, and ignores any extra trailing
        /// words. The enum casts accept any number, so an unknown source code passes through
        /// unchecked.
        /// </summary>
        public override StuffA2300AggregationConfig ConvertFrom(UInt16[] data)
        {
            if (data == null || data.Length < Length)
            {
                return null;
            }
            else
            {
                var info = new StuffA2300AggregationConfig();
                info.Aggregation11Source = (AggregationSource)data[0];
                // Each period is read from the two words after its source, the same positions that
                // ConvertTo writes high word first.
                info.Aggregation11Period = IDeviceEx.ToUInt32(data, 1);
                info.Aggregation12Source = (AggregationSource)data[3];
                info.Aggregation12Period = IDeviceEx.ToUInt32(data, 4);
                info.Aggregation13Source = (AggregationSource)data[6];
                info.Aggregation13Period = IDeviceEx.ToUInt32(data, 7);
                info.Aggregation14Source = (AggregationSource)data[9];
                info.Aggregation14Period = IDeviceEx.ToUInt32(data, 10);
                info.Aggregation15Source = (AggregationSource)data[12];
                info.Aggregation15Period = IDeviceEx.ToUInt32(data, 13);
                info.DefaultAggregation = (AggregationSource)data[15];
                info.Aggregation11ShiftOffset = data[16];
                info.Aggregation12ShiftOffset = data[17];
                info.Aggregation13ShiftOffset = data[18];
                info.Aggregation14ShiftOffset = data[19];
                info.Aggregation15ShiftOffset = data[20];
                return info;
            }
        }

        /// <summary>
        /// Splits each period high word first: a period of 90000 (0x00015F90) gives info[1] = 1 and
        /// info[2] = 24464. A null config yields null rather than a zeroed buffer.
        /// </summary>
        public override UInt16[] ConvertTo(StuffA2300AggregationConfig config)
        {
            if (config == null)
            {
                return null;
            }
            else
            {
                UInt16[] info = new UInt16[Length];
                info[0] = (UInt16)config.Aggregation11Source;
                info[1] = (UInt16)(config.Aggregation11Period >> 16);
                info[2] = (UInt16)(config.Aggregation11Period & 0xFFFF);
                info[3] = (UInt16)config.Aggregation12Source;
                info[4] = (UInt16)(config.Aggregation12Period >> 16);
                info[5] = (UInt16)(config.Aggregation12Period & 0xFFFF);
                info[6] = (UInt16)config.Aggregation13Source;
                info[7] = (UInt16)(config.Aggregation13Period >> 16);
                info[8] = (UInt16)(config.Aggregation13Period & 0xFFFF);
                info[9] = (UInt16)config.Aggregation14Source;
                info[10] = (UInt16)(config.Aggregation14Period >> 16);
                info[11] = (UInt16)(config.Aggregation14Period & 0xFFFF);
                info[12] = (UInt16)config.Aggregation15Source;
                info[13] = (UInt16)(config.Aggregation15Period >> 16);
                info[14] = (UInt16)(config.Aggregation15Period & 0xFFFF);
                info[15] = (UInt16)config.DefaultAggregation;
                info[16] = config.Aggregation11ShiftOffset;
                info[17] = config.Aggregation12ShiftOffset;
                info[18] = config.Aggregation13ShiftOffset;
                info[19] = config.Aggregation14ShiftOffset;
                info[20] = config.Aggregation15ShiftOffset;
                return info;
            }
        }
    }
}
