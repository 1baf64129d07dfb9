/*
 * Maps eight consecutive register words to the fields of a StuffA2300DIDOConfig and back, in the
 * order mode, on-time, period, parameter, pulse scale, pulse limit, linked subunit ID and
 * polarity; the base receives 931, 8 and a one-element array.
 */
using LanvoNix.Modbus.A2300.Extensions;
using System;

namespace LanvoNix.Modbus.A2300
{
    public sealed class BizA2300DIDOConfig : ModbusHandlerSingle<StuffA2300DIDOConfig>
    {
        public BizA2300DIDOConfig()
            : base(931, 8, new ushort[] { 1 })
        {
        }


        /// <summary>
        /// A null array or one with fewer than Length words gives null. Mode and Polarity are cast
        /// without range checks.
        /// </summary>
        public override StuffA2300DIDOConfig ConvertFrom(UInt16[] data)
        {
            if (data == null || data.Length < Length)
            {
                return null;
            }
            else
            {
                var config = new StuffA2300DIDOConfig();
                config.Mode = (DigitalOutputMode)data[0];
                config.OnTime = data[1];
                config.Period = data[2]; 
                config.Parameter = data[3]; 
                config.CountablePulseScale = data[4];
                config.CountablePulseLimit = data[5]; 
                config.SubunitIDLinked = data[6]; 
                config.Polarity = (Polarity)data[7]; 
                return config;
            }
        }

        /// <summary>
        /// Builds a fresh array of Length words using the same indices as ConvertFrom, so a value
        /// read and then written lands back in its original position.
        /// </summary>
        public override UInt16[] ConvertTo(StuffA2300DIDOConfig r)
        {
            if (r == null)
            {
                return null;
            }
            else
            {
                UInt16[] buffer = new UInt16[Length];               
                buffer[0] = (UInt16)r.Mode;
                buffer[1] = r.OnTime;
                buffer[2] = r.Period;
                buffer[3] = r.Parameter;
                buffer[4] = r.CountablePulseScale;
                buffer[5] = r.CountablePulseLimit;
                buffer[6] = r.SubunitIDLinked;
                buffer[7] = (UInt16)r.Polarity;
                return buffer;
            }
        }
    }
}
