using LanvoNix.Modbus.A2300.Extensions;
using System;

namespace LanvoNix.Modbus.A2300
{
    // Register blocks of the main unit's setups, each with the apply word in front of the data
    // (written last, like the dip/swell and DI/DO blocks). Multi-word values go high word first.

    /// <summary>
    /// Measurement setup: 20 words after the apply word at 1101.
    /// </summary>
    public sealed class BizA2300MeasurementConfig : ModbusHandlerSingle<StuffA2300MeasurementConfig>
    {
        public BizA2300MeasurementConfig() : base(1101, 20, new ushort[] { 1 }) { }

        public override StuffA2300MeasurementConfig ConvertFrom(UInt16[] b)
        {
            if (b == null || b.Length < Length) return null;
            return new StuffA2300MeasurementConfig
            {
                WiringMode = (WiringMode)b[0],
                MinimumMeasuredVoltage = b[1],
                PrimaryVoltage = IDeviceEx.ToUInt32(b, 2),
                SecondaryVoltage = b[4],
                DemandPowerSource = (DemandPowerSource)b[5],
                NumOfSubdemand = b[6],
                SubDemandUpdatePeriod = b[7],
                QMethod = (QMethod)b[8],
                RotatingSequence = (RotatingSequence)b[9],
                ZctMeasurementMethod = (ZctMeasurementMethod)b[10],
                ZctImpedance = (ZctImpedance)b[11],
                EnergyUnit = (EnergyUnit)b[12],
                SMethod = (SMethod)b[13],
                PowerFactorSign = (PowerFactorSign)b[14],
                PowerFactorInvalid = (PowerFactorInvalid)b[15],
                RefVoltageMode = (RefVoltageMode)b[16],
                RefVoltage = IDeviceEx.ToUInt32(b, 17),
                DemandSyncMode = (DemandSyncMode)b[19],
            };
        }

        public override UInt16[] ConvertTo(StuffA2300MeasurementConfig r)
        {
            if (r == null) return null;
            var b = new UInt16[Length];
            b[0] = (UInt16)r.WiringMode;
            b[1] = r.MinimumMeasuredVoltage;
            b[2] = (UInt16)(r.PrimaryVoltage >> 16);
            b[3] = (UInt16)(r.PrimaryVoltage & 0xFFFF);
            b[4] = r.SecondaryVoltage;
            b[5] = (UInt16)r.DemandPowerSource;
            b[6] = r.NumOfSubdemand;
            b[7] = r.SubDemandUpdatePeriod;
            b[8] = (UInt16)r.QMethod;
            b[9] = (UInt16)r.RotatingSequence;
            b[10] = (UInt16)r.ZctMeasurementMethod;
            b[11] = (UInt16)r.ZctImpedance;
            b[12] = (UInt16)r.EnergyUnit;
            b[13] = (UInt16)r.SMethod;
            b[14] = (UInt16)r.PowerFactorSign;
            b[15] = (UInt16)r.PowerFactorInvalid;
            b[16] = (UInt16)r.RefVoltageMode;
            b[17] = (UInt16)(r.RefVoltage >> 16);
            b[18] = (UInt16)(r.RefVoltage & 0xFFFF);
            b[19] = (UInt16)r.DemandSyncMode;
            return b;
        }
    }

    /// <summary>
    /// Ethernet setup: 12 words after the apply word at 1161. Addresses take two words, the MAC
    /// address three (read only, written back as read).
    /// </summary>
    public sealed class BizA2300NetworkConfig : ModbusHandlerSingle<StuffA2300NetworkConfig>
    {
        public BizA2300NetworkConfig() : base(1161, 12, new ushort[] { 1 }) { }

        public override StuffA2300NetworkConfig ConvertFrom(UInt16[] b)
        {
            if (b == null || b.Length < Length) return null;
            return new StuffA2300NetworkConfig
            {
                DhcpEnable = (EnableState)b[0],
                IPAddress = IDeviceEx.ToByteArray(b, 1, 2),
                SubnetMask = (CIDRType)b[3],
                Gateway = IDeviceEx.ToByteArray(b, 4, 2),
                ModbusTimeout = b[6],
                RstpDisable = (EnableState)b[7],
                EthernetMacAddress = IDeviceEx.ToByteArray(b, 8, 3),
                AccuraSearch = (EnableState)b[11],
            };
        }

        public override UInt16[] ConvertTo(StuffA2300NetworkConfig r)
        {
            if (r == null) return null;
            var b = new UInt16[Length];
            b[0] = (UInt16)r.DhcpEnable;
            if (r.IPAddress != null) IDeviceEx.SetByteArray(b, 1, 2, r.IPAddress);
            b[3] = (UInt16)r.SubnetMask;
            if (r.Gateway != null) IDeviceEx.SetByteArray(b, 4, 2, r.Gateway);
            b[6] = r.ModbusTimeout;
            b[7] = (UInt16)r.RstpDisable;
            if (r.EthernetMacAddress != null) IDeviceEx.SetByteArray(b, 8, 3, r.EthernetMacAddress);
            b[11] = (UInt16)r.AccuraSearch;
            return b;
        }
    }

    /// <summary>
    /// RS-485 setup: 4 words after the apply word at 1191.
    /// </summary>
    public sealed class BizA2300SerialConfig : ModbusHandlerSingle<StuffA2300SerialConfig>
    {
        public BizA2300SerialConfig() : base(1191, 4, new ushort[] { 1 }) { }

        public override StuffA2300SerialConfig ConvertFrom(UInt16[] b)
        {
            if (b == null || b.Length < Length) return null;
            return new StuffA2300SerialConfig
            {
                DeviceAddr = b[0],
                BaudRate = (BaudRate)b[1],
                Parity = (Parity)b[2],
                StopBits = (StopBits)b[3],
            };
        }

        public override UInt16[] ConvertTo(StuffA2300SerialConfig r)
        {
            if (r == null) return null;
            return new UInt16[] { r.DeviceAddr, (UInt16)r.BaudRate, (UInt16)r.Parity, (UInt16)r.StopBits };
        }
    }

    /// <summary>
    /// NTP setup: 5 words after the apply word at 1201, the server address first.
    /// </summary>
    public sealed class BizA2300NtpConfig : ModbusHandlerSingle<StuffA2300NtpConfig>
    {
        public BizA2300NtpConfig() : base(1201, 5, new ushort[] { 1 }) { }

        public override StuffA2300NtpConfig ConvertFrom(UInt16[] b)
        {
            if (b == null || b.Length < Length) return null;
            return new StuffA2300NtpConfig
            {
                NtpServer = IDeviceEx.ToByteArray(b, 0, 2),
                NtpSyncMode = (NtpSyncMode)b[2],
                NtpSyncPeriod = b[3],
                NtpSyncMaxDrift = b[4],
            };
        }

        public override UInt16[] ConvertTo(StuffA2300NtpConfig r)
        {
            if (r == null) return null;
            var b = new UInt16[Length];
            if (r.NtpServer != null) IDeviceEx.SetByteArray(b, 0, 2, r.NtpServer);
            b[2] = (UInt16)r.NtpSyncMode;
            b[3] = r.NtpSyncPeriod;
            b[4] = r.NtpSyncMaxDrift;
            return b;
        }
    }

    /// <summary>
    /// Summer time setup: 10 words after the apply word at 1211.
    /// </summary>
    public sealed class BizA2300SummerTimeConfig : ModbusHandlerSingle<StuffA2300SummerTimeConfig>
    {
        public BizA2300SummerTimeConfig() : base(1211, 10, new ushort[] { 1 }) { }

        public override StuffA2300SummerTimeConfig ConvertFrom(UInt16[] b)
        {
            if (b == null || b.Length < Length) return null;
            return new StuffA2300SummerTimeConfig
            {
                Enable = (EnableState)b[0],
                StartMonth = (SummerTimeMonth)b[1],
                StartWeek = (SummerTimeWeek)b[2],
                StartDayOfWeek = (SummerTimeDayOfWeek)b[3],
                StartMinuteOfDay = b[4],
                EndMonth = (SummerTimeMonth)b[5],
                EndWeek = (SummerTimeWeek)b[6],
                EndDayOfWeek = (SummerTimeDayOfWeek)b[7],
                EndMinuteOfDay = b[8],
                TimeOffset = b[9],
            };
        }

        public override UInt16[] ConvertTo(StuffA2300SummerTimeConfig r)
        {
            if (r == null) return null;
            return new UInt16[]
            {
                (UInt16)r.Enable, (UInt16)r.StartMonth, (UInt16)r.StartWeek, (UInt16)r.StartDayOfWeek, r.StartMinuteOfDay,
                (UInt16)r.EndMonth, (UInt16)r.EndWeek, (UInt16)r.EndDayOfWeek, r.EndMinuteOfDay, r.TimeOffset,
            };
        }
    }

    /// <summary>
    /// LED setup: 4 words after the apply word at 1231.
    /// </summary>
    public sealed class BizA2300LedControlConfig : ModbusHandlerSingle<StuffA2300LedControlConfig>
    {
        public BizA2300LedControlConfig() : base(1231, 4, new ushort[] { 1 }) { }

        public override StuffA2300LedControlConfig ConvertFrom(UInt16[] b)
        {
            if (b == null || b.Length < Length) return null;
            return new StuffA2300LedControlConfig
            {
                EthernetLedPeriod = b[0],
                EthernetLedOnTime = b[1],
                ModuleLedBlink = (BlinkType)b[2],
                AlarmLedBlink = (BlinkType)b[3],
            };
        }

        public override UInt16[] ConvertTo(StuffA2300LedControlConfig r)
        {
            if (r == null) return null;
            return new UInt16[] { r.EthernetLedPeriod, r.EthernetLedOnTime, (UInt16)r.ModuleLedBlink, (UInt16)r.AlarmLedBlink };
        }
    }

    /// <summary>
    /// Hardware options: 3 words after the apply word at 1241.
    /// </summary>
    public sealed class BizA2300SystemConfig : ModbusHandlerSingle<StuffA2300SystemConfig>
    {
        public BizA2300SystemConfig() : base(1241, 3, new ushort[] { 1 }) { }

        public override StuffA2300SystemConfig ConvertFrom(UInt16[] b)
        {
            if (b == null || b.Length < Length) return null;
            return new StuffA2300SystemConfig
            {
                PowerType = (SystemPowerType)b[0],
                PcbRevision = (short)b[1],
                Inverter = (EnableState)b[2],
            };
        }

        public override UInt16[] ConvertTo(StuffA2300SystemConfig r)
        {
            if (r == null) return null;
            return new UInt16[] { (UInt16)r.PowerType, (UInt16)r.PcbRevision, (UInt16)r.Inverter };
        }
    }
}
