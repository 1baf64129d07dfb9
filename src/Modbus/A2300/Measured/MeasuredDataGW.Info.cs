/*
 * Decodes one gateway slot from raw registers: a flag word says whether the slot is present and
 * what type it holds, and reflection writes the matching numbered DataType_NN and DataValue_NN
 * properties.
 */
using System;

namespace LanvoNix.Modbus.A2300.Measured
{
    public sealed partial class MeasuredDataGW : MeasuredDataSubunit, IMeasuredDataInfo
    {
        public void SetValue(int i, int bits, ushort[] data)
        {
            // Bit 3 (value 8) gates the slot; when it is clear, both properties keep their earlier
            // values rather than being cleared.
            if ((bits & 8) != 8) return;

            GatewayDataType type = (GatewayDataType)(ushort)(bits & 7);

            // i is zero-based, so i = 0 selects DataType_01; from i = 60 no property exists and
            // the write is skipped without error.
            var t = this.GetType().GetProperty(string.Format("DataType_{0:D2}", i + 1));
            if (t != null) t.SetValue(this, type);

            object value;
            switch (type)
            {
                case GatewayDataType.INT16: value = (short)data[0]; break;
                case GatewayDataType.UINT16: value = data[0]; break;
                case GatewayDataType.INT32: value = IDeviceEx.ToInt32(data, 0, 1); break;
                case GatewayDataType.UINT32: value = IDeviceEx.ToUInt32(data, 0, 1); break;
                case GatewayDataType.FLOAT32: value = IDeviceEx.ToFloat(data, 0, 1); break;
                case GatewayDataType.Binary: value = (MeasuredBinary)data[0]; break;
                // An unmatched type code is still stored in DataType_NN, but the value written
                // next is null.
                default: value = null; break;
            }

            var p = this.GetType().GetProperty(string.Format("DataValue_{0:D2}", i + 1));
            if (p != null) p.SetValue(this, value);
        }
    }

    public class MeasuredDataInfo
    {
        public ushort MeasuredDataIndex { get; set; }

        public AggregationSelection AggregationSelection { get; set; }

        public DateTime StartFrameUtc { get; set; }

        public DateTime EndFrameUtc { get; set; }
    }
}
