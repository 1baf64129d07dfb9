/*
 * Converts seven register words to and from a StuffA2300DipSwellConfig: two enable flags followed
 * by five voltage ratios taken as raw words. The base receives 951, 7 and a one-element array.
 */
using LanvoNix.Modbus.A2300.Extensions;
using System;

namespace LanvoNix.Modbus.A2300
{
    public sealed class BizA2300DipSwellConfig : ModbusHandlerSingle<StuffA2300DipSwellConfig>
    {
        public BizA2300DipSwellConfig()
            : base(951, 7, new ushort[] { 1 })
        {
        }

        public override StuffA2300DipSwellConfig ConvertFrom(UInt16[] buffer)
        {
            if (buffer == null || buffer.Length < Length)
            {
                return null;
            }
            else
            {
                var config = new StuffA2300DipSwellConfig();
                // Only an exact 1 counts as enabled; 0, 2 or any other word reads as Disable.
                config.DipEnable = buffer[0] == 1 ? EnableState.Enable : EnableState.Disable;
                config.SwellEnable = buffer[1] == 1 ? EnableState.Enable : EnableState.Disable;
                // The ratios are copied as unscaled ushort values in both directions.
                config.DipSwellReferVoltRatio = buffer[2];
                config.DipStartVoltageRatio = buffer[3];
                config.DipEndVoltageRatio = buffer[4];
                config.SwellStartVoltageRatio = buffer[5];
                config.SwellEndVoltageRatio = buffer[6];
                return config;
            }
        }

        /// <summary>
        /// Writes the numeric value of each EnableState member as it stands rather than a literal 1
        /// or 0, and returns null for a null config.
        /// </summary>
        public override UInt16[] ConvertTo(StuffA2300DipSwellConfig config)
        {
            if (config == null)
            {
                return null;
            }
            else
            {
                var buffer = new UInt16[Length];
                buffer[0] = (UInt16)config.DipEnable;
                buffer[1] = (UInt16)config.SwellEnable;
                buffer[2] = config.DipSwellReferVoltRatio;
                buffer[3] = config.DipStartVoltageRatio;
                buffer[4] = config.DipEndVoltageRatio;
                buffer[5] = config.SwellStartVoltageRatio;
                buffer[6] = config.SwellEndVoltageRatio;
                return buffer;
            }
        }

    }
}
