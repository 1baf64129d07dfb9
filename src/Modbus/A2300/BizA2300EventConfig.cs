/*
 * Reads and writes the event thresholds as five separate register blocks at 1481, 1491, 1501, 1511
 * and 1541, held in ListSetup in that order. ConvertFrom and ConvertTo treat the blocks as one
 * joined buffer of 2 + 8 + 3 + 1 + 4 = 18 words, so each field's buffer index depends on the sizes
 * and order of every earlier block. The MakeBuffer methods instead copy out the read buffer of a
 * single block by its position in ListSetup, so reordering the list changes every one of them.
 */
using LanvoNix.Modbus.A2300.Extensions;
using System;
using System.Linq;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300
{
    public sealed class BizA2300EventConfig : ModbusHandlerMany<StuffA2300EventConfig>
    {
        /// <summary>
        /// Each pair is a start address and a register count. The counts must agree with the index
        /// ranges used in the converters.
        /// </summary>
        private readonly UInt32 _addrVoltage = 1481, _sizeVoltage = 2;
        private readonly UInt32 _addrCurrent = 1491, _sizeCurrent = 8;
        private readonly UInt32 _addrTemp = 1501, _sizeTemp = 3;
        private readonly UInt32 _addrLeak = 1511, _sizeLeak = 1;
        private readonly UInt32 _addrPower = 1541, _sizePower = 4;

        public BizA2300EventConfig() 
        {
            // The voltage block is built with null in this position, while the other four share
            // this one-element array.
            ushort[] uid = new ushort[] { 1 };
            ListSetup = new List<ModbusBlobMainSetup>()
            {
                new ModbusBlobMainSetup(_addrVoltage, null, _sizeVoltage),
                new ModbusBlobMainSetup(_addrCurrent, uid, _sizeCurrent), 
                new ModbusBlobMainSetup(_addrTemp, uid, _sizeTemp),
                new ModbusBlobMainSetup(_addrLeak, uid, _sizeLeak),
                new ModbusBlobMainSetup(_addrPower, uid, _sizePower)
            };
        }

        public override StuffA2300EventConfig ConvertFrom(UInt16[] buffer)
        {
            // Unlike the single-block handlers, the length must match the summed size exactly, so
            // a longer buffer is rejected as well as a shorter one.
            int size = ListSetup.Sum(f => (int)f.BlobWrite.Length);
            if (buffer == null || buffer.Length != size)
            {
                return null;
            }
            else
            {
                var config = new StuffA2300EventConfig();

                // Voltage Event
                config.PhaseMissingDetectionMode = buffer[0] == 0 ? EnableState.Disable : EnableState.Enable;
                config.FuseFailDetectionMode = buffer[1] == 0 ? EnableState.Disable : EnableState.Enable;

                // Instantaneous Event
                config.InstantaneousOverEnable = (EnableState)buffer[2];
                config.InstantaneousOverStartRatio = buffer[3];
                config.InstantaneousOverEndRatio = buffer[4];
                config.InstantaneousOverDelayTime = buffer[5];
                config.Reserved1 = buffer[6];
                config.Reserved2 = buffer[7];

                // Demand Event
                config.DemandOverEnable = (EnableState)buffer[8];
                config.DemandOverStartRatio = buffer[9];

                // Temperature Event
                config.TemperatureOverEnable = (EnableState)buffer[10];
                config.TemperatureOverStartValue = buffer[11];
                config.TemperatureOverEndValue = buffer[12];

                // Leakage Current Event
                config.LeakageCurrentTimeThreshold = buffer[13];

                // Power Event
                config.PowerOverEnable = (PowerOverEventEnable)buffer[14];
                config.PowerOverStartRatio = buffer[15];
                config.PowerOverEndRatio = buffer[16];
                config.PowerOverDelayTime = buffer[17];

                return config;
            }
        }

        public override UInt16[] ConvertTo(StuffA2300EventConfig config)
        {
            if (config == null)
            {
                return null;
            }
            else
            {
                // Sizing from ListSetup keeps the array the same length that ConvertFrom demands,
                // so the result can be fed back through it.
                int size = ListSetup.Sum(f => (int)f.BlobWrite.Length);
                UInt16[] buffer = new UInt16[size];

                // Voltage Event
                buffer[0] = config.PhaseMissingDetectionMode == EnableState.Enable ? (UInt16)1 : (UInt16)0;
                buffer[1] = config.FuseFailDetectionMode == EnableState.Enable ? (UInt16)1 : (UInt16)0;

                // Instantaneous Event
                buffer[2] = (UInt16)config.InstantaneousOverEnable;
                buffer[3] = config.InstantaneousOverStartRatio;
                buffer[4] = config.InstantaneousOverEndRatio;
                buffer[5] = config.InstantaneousOverDelayTime;
                buffer[6] = config.Reserved1;
                buffer[7] = config.Reserved2;

                // Demand Event
                buffer[8] = (UInt16)config.DemandOverEnable;
                buffer[9] = config.DemandOverStartRatio;

                // Temperature Event
                buffer[10] = (UInt16)config.TemperatureOverEnable;
                buffer[11] = config.TemperatureOverStartValue;
                buffer[12] = config.TemperatureOverEndValue;

                // Leakage Current Event
                buffer[13] = config.LeakageCurrentTimeThreshold;

                // Power Event
                buffer[14] = (UInt16)config.PowerOverEnable;
                buffer[15] = config.PowerOverStartRatio;
                buffer[16] = config.PowerOverEndRatio;
                buffer[17] = config.PowerOverDelayTime;

                return buffer;
            }
        }

        /// <summary>
        /// Returns a copy of the first block's read buffer, or null if ListSetup has no element at
        /// that position. The four methods below do the same for positions 1 to 4.
        /// </summary>
        public ushort[] MakeBufferEventVoltage()
        {
            var buffer = ListSetup.ElementAtOrDefault(0);
            if (buffer == null)
                return null;
            return buffer.BlobRead.Buffer.ToArray();
        }

        public ushort[] MakeBufferEventCurrent()
        {
            var buffer = ListSetup.ElementAtOrDefault(1);
            if (buffer == null)
                return null;
            return buffer.BlobRead.Buffer.ToArray();
        }

        public ushort[] MakeBufferEventTemp()
        {
            var buffer = ListSetup.ElementAtOrDefault(2);
            if (buffer == null)
                return null;
            return buffer.BlobRead.Buffer.ToArray();
        }

        public ushort[] MakeBufferEventLeak()
        {
            var buffer = ListSetup.ElementAtOrDefault(3);
            if (buffer == null)
                return null;
            return buffer.BlobRead.Buffer.ToArray();
        }

        public ushort[] MakeBufferEventPower()
        {
            var buffer = ListSetup.ElementAtOrDefault(4);
            if (buffer == null)
                return null;
            return buffer.BlobRead.Buffer.ToArray();
        }
    }
}
