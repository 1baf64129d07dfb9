/*
 * Wraps a Modbus client to read and write an energy meter's holding registers. Each getter reads
 * one contiguous register block and decodes fixed offsets into a settings or measurement object.
 * Each setter encodes such an object back into a block. Every operation goes through the single
 * IModbus instance given at construction, with no caching, so each getter is a fresh bus round
 * trip. The measurement, user interface, energy and serial writers share one pattern: they write
 * the data block starting one register after a base address, then write 1 to the base register.
 * The backup methods chain those getters and setters per selected category.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Modbus.A3000F.DataBackup;
using System.Threading;
using LanvoNix.Properties;

namespace LanvoNix.Modbus.A3000F
{
    /// <summary>
    /// Register addresses are hard-coded per method. In each getter, buffer[i] is the register at
    /// the start address plus i. Each offset table must therefore stay in step with the block start
    /// and length it reads.
    /// </summary>
    public class A3000FDevice
    {
        #region Constructor Methods...

        /// <summary>
        /// Every method dereferences this field, and the constructor does not check it for null. A
        /// null client therefore fails with a NullReferenceException on the first device call
        /// rather than at construction.
        /// </summary>
        private readonly IModbus _client = null;

        public A3000FDevice(IModbus iModbus) => _client = iModbus;

        /// <summary>
        /// A null ModbusRtuClient converts to a null device instead of a wrapper around a null
        /// client. Any other client is wrapped in a new instance on each conversion.
        /// </summary>
        public static implicit operator A3000FDevice(ModbusRtuClient device) => device == null ? null : new A3000FDevice(device);

        /// <summary>
        /// Reads one register at address 1 and returns true only if it holds exactly 3000. Any
        /// other value returns false, while a bus failure surfaces as whatever exception the client
        /// throws.
        /// </summary>
        public bool IsValidDevice()
        {
            var reg = new ushort[1];
            _client.ReadHoldingRegisters(1, 1, reg);

            return reg[0] == 3000;
        }

        /// <summary>
        /// Writes 1 to register 10300, the same register that UnlockControl and GetRemoteLockSetup
        /// read.
        /// </summary>
        public void LockControl()
        {
            _client.WriteSingleRegister(10300, 1);
        }

        /// <summary>
        /// Unlocking is skipped when register 10300 already reads 0. Otherwise four fixed values
        /// are written to that one register in this exact order, as separate single-register
        /// writes.
        /// </summary>
        public void UnlockControl()
        {
            var reg = new ushort[1];
            _client.ReadHoldingRegisters(10300, 1, reg);

            if (reg[0] == 0)
                return;

            // The first and last values are shared with UnlockSetup; only the third value differs
            // between the two sequences.
            _client.WriteSingleRegister(10300, 0x08fc);
            _client.WriteSingleRegister(10300, 0x0);
            _client.WriteSingleRegister(10300, 0x0640);
            _client.WriteSingleRegister(10300, 0x1);
        }

        /// <summary>
        /// Writes 1 to register 10100, the register that UnlockSetup and GetRemoteLockSetup read.
        /// </summary>
        public void LockSetup()
        {
            _client.WriteSingleRegister(10100, 1);
        }

        /// <summary>
        /// Same shape as UnlockControl but on register 10100: it returns early on 0, otherwise it
        /// sends the four-write sequence.
        /// </summary>
        public void UnlockSetup()
        {
            var reg = new ushort[1];
            _client.ReadHoldingRegisters(10100, 1, reg);

            if (reg[0] == 0)
                return;

            _client.WriteSingleRegister(10100, 0x08fc);
            _client.WriteSingleRegister(10100, 0x0);
            _client.WriteSingleRegister(10100, 0x02bc);
            _client.WriteSingleRegister(10100, 0x1);
        }

        /// <summary>
        /// Makes two separate one-register reads, 10300 for the control lock and 10100 for the
        /// setup lock. The raw values are cast straight to LockType; C# enum casts do not validate,
        /// so an unexpected device value is kept as an undefined enum value.
        /// </summary>
        public StuffMainRemoteLockSetup GetRemoteLockSetup()
        {
            var buffer = new ushort[1];
            _client.ReadHoldingRegisters(10300, 1, buffer);

            var buffer2 = new ushort[1];
            _client.ReadHoldingRegisters(10100, 1, buffer2);

            return new StuffMainRemoteLockSetup
            {
                ControlLock = (LockType)buffer[0],
                SetupLock = (LockType)buffer2[0],
            };
        }

        /// <summary>
        /// Reads 22 registers starting at 10001, so buffer[i] is register 10001 + i; for example,
        /// PcbVersion at index 21 is register 10022. Index 20 feeds the serial number together with
        /// indices 1 and 2, and the vendor name comes from the ten registers at indices 3 through
        /// 12.
        /// </summary>
        public StuffMainInfo GetSystemInfo()
        {
            var buffer = new ushort[22];
            _client.ReadHoldingRegisters(10001, 19 + 3, buffer);

            return new StuffMainInfo
            {
                ProductID = buffer[0],
                SerialNumber = IDeviceEx.ToSerialNumber(buffer, 20, 1, 2),
                VendorName = IDeviceEx.ToStringWithAsciiEncoding(buffer, 3, 10),
                HardwareVersion = buffer[13],
                FirmwareVersion = buffer[14],
                MapVersion = buffer[15],
                BootloaderVersion = buffer[16],
                PcbID1 = buffer[17],
                PcbID2 = buffer[18],
                CtType = (CtType)buffer[19],
                PcbVersion = buffer[21],
            };
        }

        /// <summary>
        /// Reads 27 registers from 10150, so buffer[0] is the base register that
        /// SetMeasurementSetup writes 1 to; it is not decoded here. Each index here is one higher
        /// than the matching index in SetMeasurementSetup. Register 25 packs two fields: a value of
        /// 0x0102 decodes to PowerFactorSign 1 from the high byte and PowerFactorInvalid 2 from the
        /// low byte.
        /// </summary>
        public StuffMainMeasSetup GetMeasurementSetup()
        {
            var index = 10150u;

            var buffer = IModbusEx.ReadHoldingRegisters(_client, index, 27);

            return new StuffMainMeasSetup
            {
                WiringMode = (WiringMode)buffer[1],
                MinimumMeasuredVoltage = buffer[3],
                PrimaryVoltage = IDeviceEx.ToUInt32(buffer, 4),
                SecondaryVoltage = buffer[6],
                PrimaryCurrent = IDeviceEx.ToUInt32(buffer, 7),
                SecondaryCurrent = buffer[9],
                DemandEvaluationPowerSource = (DemandEvaluationPowerSource)buffer[10],
                NumOfSubdemand = buffer[11],
                SubDemandUpdatePeriod = buffer[12],
                QMethod = (QMethod)buffer[14],
                SMethod = (SMethod)buffer[15],
                MinimumMeasuredCurrent = buffer[19],
                PowerFactorSign = (PowerFactorSign)(ushort)(buffer[25] >> 8),
                PowerFactorInvalid = (PowerFactorInvalid)(ushort)(buffer[25] & 0xFF),
                ReactivePowerSign = (ReactivePowerSign)buffer[26]
            };
        }

        /// <summary>
        /// buffer[k] goes to register 10151 + k, so each slot is one lower than the index
        /// GetMeasurementSetup reads the same field from. Slots this class does not map are written
        /// as zero, overwriting whatever the device held there.
        /// </summary>
        public void SetMeasurementSetup(StuffMainMeasSetup r)
        {
            var buffer = new ushort[26];

            buffer[0] = (ushort)r.WiringMode;
            buffer[1] = 0;
            buffer[2] = r.MinimumMeasuredVoltage;
            // 32-bit values are split high word first. For example, 70000 (0x00011170) becomes
            // buffer[3] = 1 and buffer[4] = 0x1170 (4464).
            buffer[3] = (ushort)(r.PrimaryVoltage >> 16);
            buffer[4] = (ushort)(r.PrimaryVoltage & 0xFFFF);
            buffer[5] = r.SecondaryVoltage;
            buffer[6] = (ushort)(r.PrimaryCurrent >> 16);
            buffer[7] = (ushort)(r.PrimaryCurrent & 0xFFFF);
            buffer[8] = r.SecondaryCurrent;
            buffer[9] = (ushort)r.DemandEvaluationPowerSource;
            buffer[10] = r.NumOfSubdemand;
            buffer[11] = r.SubDemandUpdatePeriod;
            buffer[12] = 0;
            buffer[13] = (ushort)r.QMethod;
            buffer[14] = (ushort)r.SMethod;
            buffer[15] = 0;
            buffer[16] = 0;
            buffer[17] = 0;
            buffer[18] = r.MinimumMeasuredCurrent;
            buffer[19] = 0;
            buffer[20] = 0;
            buffer[21] = 0;
            buffer[22] = 0;
            buffer[23] = 0;
            // Shift binds tighter than &, which binds tighter than |, so this is (sign << 8) |
            // (invalid & 0xFF). Sign 1 with invalid 2 gives 0x0102, the inverse of the decode in
            // GetMeasurementSetup. A sign above 255 would spill past 16 bits and be cut off by the
            // ushort cast.
            int v = (UInt16)r.PowerFactorSign << 8 | (UInt16)r.PowerFactorInvalid & 0xFF;
            buffer[24] = (UInt16)v;
            buffer[25] = (ushort)r.ReactivePowerSign;

            // The 26-register block is written before 1 is written to base register 10150; the two
            // writes are separate requests in that order.
            _client.WriteMultipleRegisters(10150 + 1, 26, buffer);
            _client.WriteSingleRegister(10150, 1);
        }

        /// <summary>
        /// Reads 14 registers from 10200, but only indices 5, 6 and 10 through 13 are decoded.
        /// Index 0 is the base register that the setter writes 1 to.
        /// </summary>
        public StuffMainUserInterfaceSetup GetUserInterfaceSetup()
        {
            var buffer = IModbusEx.ReadHoldingRegisters(_client, 10200, 14);
            return new StuffMainUserInterfaceSetup
            {
                SetupExitTimeout = buffer[5],
                EnergyDisplayType = (EnergyDisplayType)buffer[6],
                FndBrightness = buffer[10],
                LedBrightness = buffer[11],
                MaxMinMode = (OnOffState)buffer[12],
                MaxMinTimeout = buffer[13],
            };
        }

        /// <summary>
        /// buffer[k] targets register 10201 + k, one below the Get index. Slots 0 to 3 are never
        /// assigned, so they keep the array default of 0 and are written as zero.
        /// </summary>
        public void SetUserInterfaceSetup(StuffMainUserInterfaceSetup r)
        {
            var buffer = new ushort[13];

            buffer[4] = r.SetupExitTimeout;
            buffer[5] = (ushort)r.EnergyDisplayType;
            buffer[6] = 0;
            buffer[7] = 0;
            buffer[8] = 0;
            buffer[9] = r.FndBrightness;
            buffer[10] = r.LedBrightness;
            buffer[11] = (ushort)r.MaxMinMode;
            buffer[12] = r.MaxMinTimeout;

            // The 13-register block is written first, then 1 is written to base register 10200.
            _client.WriteMultipleRegisters(10200 + 1, 13, buffer);
            _client.WriteSingleRegister(10200, 1);
        }

        /// <summary>
        /// Reads two unrelated blocks. DemoMode comes from the single register 10314. The timeout
        /// comes from indices 2 and 3 of the four registers read at 19100, which are registers
        /// 19102 and 19103.
        /// </summary>
        public StuffMainControlSetup GetMeasurementControl()
        {
            var r = new StuffMainControlSetup();

            var buffer = IModbusEx.ReadHoldingRegisters(_client, 10314, 1);
            var buffer2 = IModbusEx.ReadHoldingRegisters(_client, 19100, 4);

            r.DemoMode = (DemoModeA3000Type)buffer[0];
            r.DemoModeTimeout = IDeviceEx.ToUInt32(buffer2, 2);

            return r;
        }

        /// <summary>
        /// Unlike the other setters, the timeout goes to 19100 + 2 rather than base + 1. That
        /// matches the index 2 that GetMeasurementControl decodes from.
        /// </summary>
        public void SetMeasurementControl(StuffMainControlSetup r)
        {
            ushort[] buffer = new ushort[2];
            // The timeout is split high word first; for example, 100000 (0x000186A0) becomes
            // 0x0001 and 0x86A0.
            buffer[0] = (ushort)(r.DemoModeTimeout >> 16);
            buffer[1] = (ushort)(r.DemoModeTimeout & 0xFFFF);

            _client.WriteMultipleRegisters(19100 + 2, 2, buffer);

            // The order is: timeout words, then 1 to register 19100, then the demo mode value to
            // 10314.
            _client.WriteSingleRegister(19100, 1);
            _client.WriteSingleRegister(10314, (ushort)r.DemoMode);

            // Blocks the calling thread for 250 ms after the last write before returning.
            Thread.Sleep(250);
        }

        /// <summary>
        /// Reads 142 + 71 + 71 = 284 registers from 11010 in one block. The highest offset decoded,
        /// Frequency at 280 to 281, fits inside it.
        /// </summary>
        public StuffMeasData GetMeasData()
        {
            var index = 11010u;
            var buffer = IModbusEx.ReadHoldingRegisters(_client, index, 142 + 71 + 71);

            return MakeStuffMeasData(buffer);
        }

        /// <summary>
        /// Only index 0 equal to 1 is accepted. Any other value throws a bare Exception with no
        /// message before any field is decoded, so callers cannot tell this case apart from other
        /// failures by type.
        /// </summary>
        StuffMeasData MakeStuffMeasData(ushort[] buffer)
        {
            var validity = buffer[0] == 1;
            if (!validity)
                throw new Exception();

            // Floats and 32-bit integers each take two consecutive registers at even offsets.
            // Ranges such as 120 to 141, 150 to 191 and 208 to 279 are read but not decoded.
            return new StuffMeasData
            {
                Validity = validity,

                VLNA = IDeviceEx.ToFloat(buffer, 4),
                VLNB = IDeviceEx.ToFloat(buffer, 6),
                VLNC = IDeviceEx.ToFloat(buffer, 8),
                VLNAverage = IDeviceEx.ToFloat(buffer, 10),
                IA = IDeviceEx.ToFloat(buffer, 12),
                IB = IDeviceEx.ToFloat(buffer, 14),
                IC = IDeviceEx.ToFloat(buffer, 16),
                IAverage = IDeviceEx.ToFloat(buffer, 18),
                VLLAB = IDeviceEx.ToFloat(buffer, 20),
                VLLBC = IDeviceEx.ToFloat(buffer, 22),
                VLLCA = IDeviceEx.ToFloat(buffer, 24),
                VLLAverage = IDeviceEx.ToFloat(buffer, 26),
                PA = IDeviceEx.ToFloat(buffer, 28),
                PB = IDeviceEx.ToFloat(buffer, 30),
                PC = IDeviceEx.ToFloat(buffer, 32),
                PTotal = IDeviceEx.ToFloat(buffer, 34),
                QA = IDeviceEx.ToFloat(buffer, 36),
                QB = IDeviceEx.ToFloat(buffer, 38),
                QC = IDeviceEx.ToFloat(buffer, 40),
                QTotal = IDeviceEx.ToFloat(buffer, 42),
                SA = IDeviceEx.ToFloat(buffer, 44),
                SB = IDeviceEx.ToFloat(buffer, 46),
                SC = IDeviceEx.ToFloat(buffer, 48),
                STotal = IDeviceEx.ToFloat(buffer, 50),
                PfA = IDeviceEx.ToFloat(buffer, 52),
                PfB = IDeviceEx.ToFloat(buffer, 54),
                PfC = IDeviceEx.ToFloat(buffer, 56),
                PfTotal = IDeviceEx.ToFloat(buffer, 58),
                PfStatusA = (PhaseAngle)buffer[60],
                PfStatusB = (PhaseAngle)buffer[61],
                PfStatusC = (PhaseAngle)buffer[62],
                PfStatusTotal = (PhaseAngle)buffer[63],

                PERec = IDeviceEx.ToInt32(buffer, 64),
                PEDel = IDeviceEx.ToInt32(buffer, 66),
                PESum = IDeviceEx.ToInt32(buffer, 68),
                PENet = IDeviceEx.ToInt32(buffer, 70),
                QERec = IDeviceEx.ToInt32(buffer, 72),
                QEDel = IDeviceEx.ToInt32(buffer, 74),
                QESum = IDeviceEx.ToInt32(buffer, 76),
                QENet = IDeviceEx.ToInt32(buffer, 78),
                SE = IDeviceEx.ToInt32(buffer, 80),
                PERecA = IDeviceEx.ToInt32(buffer, 82),
                PERecB = IDeviceEx.ToInt32(buffer, 84),
                PERecC = IDeviceEx.ToInt32(buffer, 86),
                PEDelA = IDeviceEx.ToInt32(buffer, 88),
                PEDelB = IDeviceEx.ToInt32(buffer, 90),
                PEDelC = IDeviceEx.ToInt32(buffer, 92),
                QEPosA = IDeviceEx.ToInt32(buffer, 94),
                QEPosB = IDeviceEx.ToInt32(buffer, 96),
                QEPosC = IDeviceEx.ToInt32(buffer, 98),
                QENegA = IDeviceEx.ToInt32(buffer, 100),
                QENegB = IDeviceEx.ToInt32(buffer, 102),
                QENegC = IDeviceEx.ToInt32(buffer, 104),
                SEA = IDeviceEx.ToInt32(buffer, 106),
                SEB = IDeviceEx.ToInt32(buffer, 108),
                SEC = IDeviceEx.ToInt32(buffer, 110),

                PDemandA = IDeviceEx.ToFloat(buffer, 112),
                PDemandB = IDeviceEx.ToFloat(buffer, 114),
                PDemandC = IDeviceEx.ToFloat(buffer, 116),
                PDemandTotal = IDeviceEx.ToFloat(buffer, 118),
                IDemandA = IDeviceEx.ToFloat(buffer, 142),
                IDemandB = IDeviceEx.ToFloat(buffer, 144),
                IDemandC = IDeviceEx.ToFloat(buffer, 146),
                IDemandAverage = IDeviceEx.ToFloat(buffer, 148),

                VFundA = IDeviceEx.ToFloat(buffer, 192),
                VFundB = IDeviceEx.ToFloat(buffer, 194),
                VFundC = IDeviceEx.ToFloat(buffer, 196),
                VFundAverage = IDeviceEx.ToFloat(buffer, 198),
                IFundA = IDeviceEx.ToFloat(buffer, 200),
                IFundB = IDeviceEx.ToFloat(buffer, 202),
                IFundC = IDeviceEx.ToFloat(buffer, 204),
                IFundAverage = IDeviceEx.ToFloat(buffer, 206),
                Frequency = IDeviceEx.ToFloat(buffer, 280),
            };
        }

        /// <summary>
        /// Reads 242 registers from 15000; the last pair decoded sits at offsets 240 and 241.
        /// Unlike GetMeasData, no validity flag is checked before decoding.
        /// </summary>
        public StuffMeasNonVolatile GetMeasNonVolatile()
        {
            var index = 15000u;
            var buffer = IModbusEx.ReadHoldingRegisters(_client, index, 242);

            return MakeStuffMeasNonVolatile(buffer);
        }

        /// <summary>
        /// Offsets here match the register offsets listed beside each property of
        /// StuffMeasNonVolatile. Gaps such as 16 to 33 and 134 to 163 are skipped.
        /// </summary>
        StuffMeasNonVolatile MakeStuffMeasNonVolatile(ushort[] buffer)
        {
            return new StuffMeasNonVolatile
            {
                VLNA_Max = IDeviceEx.ToFloat(buffer, 0),
                VLNB_Max = IDeviceEx.ToFloat(buffer, 2),
                VLNC_Max = IDeviceEx.ToFloat(buffer, 4),
                VLNAverage_Max = IDeviceEx.ToFloat(buffer, 6),
                VLLAB_Max = IDeviceEx.ToFloat(buffer, 8),
                VLLBC_Max = IDeviceEx.ToFloat(buffer, 10),
                VLLCA_Max = IDeviceEx.ToFloat(buffer, 12),
                VLLAverage_Max = IDeviceEx.ToFloat(buffer, 14),
                Frequency_Max = IDeviceEx.ToFloat(buffer, 34),

                VLNA_Min = IDeviceEx.ToFloat(buffer, 36),
                VLNB_Min = IDeviceEx.ToFloat(buffer, 38),
                VLNC_Min = IDeviceEx.ToFloat(buffer, 40),
                VLNAverage_Min = IDeviceEx.ToFloat(buffer, 42),
                VLLAB_Min = IDeviceEx.ToFloat(buffer, 44),
                VLLBC_Min = IDeviceEx.ToFloat(buffer, 46),
                VLLCA_Min = IDeviceEx.ToFloat(buffer, 48),
                VLLAverage_Min = IDeviceEx.ToFloat(buffer, 50),
                Frequency_Min = IDeviceEx.ToFloat(buffer, 54),

                IA_Max = IDeviceEx.ToFloat(buffer, 56),
                IB_Max = IDeviceEx.ToFloat(buffer, 58),
                IC_Max = IDeviceEx.ToFloat(buffer, 60),
                IAverage_Max = IDeviceEx.ToFloat(buffer, 62),
                PA_Max = IDeviceEx.ToFloat(buffer, 66),
                PB_Max = IDeviceEx.ToFloat(buffer, 68),
                PC_Max = IDeviceEx.ToFloat(buffer, 70),
                PTotal_Max = IDeviceEx.ToFloat(buffer, 72),
                QA_Max = IDeviceEx.ToFloat(buffer, 74),
                QB_Max = IDeviceEx.ToFloat(buffer, 76),
                QC_Max = IDeviceEx.ToFloat(buffer, 78),
                QTotal_Max = IDeviceEx.ToFloat(buffer, 80),
                SA_Max = IDeviceEx.ToFloat(buffer, 82),
                SB_Max = IDeviceEx.ToFloat(buffer, 84),
                SC_Max = IDeviceEx.ToFloat(buffer, 86),
                STotal_Max = IDeviceEx.ToFloat(buffer, 88),
                PfA_Max = IDeviceEx.ToFloat(buffer, 90),
                PfB_Max = IDeviceEx.ToFloat(buffer, 92),
                PfC_Max = IDeviceEx.ToFloat(buffer, 94),
                PfTotal_Max = IDeviceEx.ToFloat(buffer, 96),
                PfStatusA_Max = (PhaseAngle)buffer[98],
                PfStatusB_Max = (PhaseAngle)buffer[99],
                PfStatusC_Max = (PhaseAngle)buffer[100],
                PfStatusTotal_Max = (PhaseAngle)buffer[101],
                PDemandA_Max = IDeviceEx.ToFloat(buffer, 102),
                PDemandB_Max = IDeviceEx.ToFloat(buffer, 104),
                PDemandC_Max = IDeviceEx.ToFloat(buffer, 106),
                PDemandTotal_Max = IDeviceEx.ToFloat(buffer, 108),
                IDemandA_Max = IDeviceEx.ToFloat(buffer, 126),
                IDemandB_Max = IDeviceEx.ToFloat(buffer, 128),
                IDemandC_Max = IDeviceEx.ToFloat(buffer, 130),
                IDemandAverage_Max = IDeviceEx.ToFloat(buffer, 132),

                IA_Min = IDeviceEx.ToFloat(buffer, 164),
                IB_Min = IDeviceEx.ToFloat(buffer, 166),
                IC_Min = IDeviceEx.ToFloat(buffer, 168),
                IAverage_Min = IDeviceEx.ToFloat(buffer, 170),
                PA_Min = IDeviceEx.ToFloat(buffer, 174),
                PB_Min = IDeviceEx.ToFloat(buffer, 176),
                PC_Min = IDeviceEx.ToFloat(buffer, 178),
                PTotal_Min = IDeviceEx.ToFloat(buffer, 180),
                QA_Min = IDeviceEx.ToFloat(buffer, 182),
                QB_Min = IDeviceEx.ToFloat(buffer, 184),
                QC_Min = IDeviceEx.ToFloat(buffer, 186),
                QTotal_Min = IDeviceEx.ToFloat(buffer, 188),
                SA_Min = IDeviceEx.ToFloat(buffer, 190),
                SB_Min = IDeviceEx.ToFloat(buffer, 192),
                SC_Min = IDeviceEx.ToFloat(buffer, 194),
                STotal_Min = IDeviceEx.ToFloat(buffer, 196),
                PfA_Min = IDeviceEx.ToFloat(buffer, 198),
                PfB_Min = IDeviceEx.ToFloat(buffer, 200),
                PfC_Min = IDeviceEx.ToFloat(buffer, 202),
                PfTotal_Min = IDeviceEx.ToFloat(buffer, 204),
                PfStatusA_Min = (PhaseAngle)buffer[206],
                PfStatusB_Min = (PhaseAngle)buffer[207],
                PfStatusC_Min = (PhaseAngle)buffer[208],
                PfStatusTotal_Min = (PhaseAngle)buffer[209],

                VFundA_Max = IDeviceEx.ToFloat(buffer, 210),
                VFundB_Max = IDeviceEx.ToFloat(buffer, 212),
                VFundC_Max = IDeviceEx.ToFloat(buffer, 214),
                VFundAverage_Max = IDeviceEx.ToFloat(buffer, 216),
                IFundA_Max = IDeviceEx.ToFloat(buffer, 218),
                IFundB_Max = IDeviceEx.ToFloat(buffer, 220),
                IFundC_Max = IDeviceEx.ToFloat(buffer, 222),
                IFundAverage_Max = IDeviceEx.ToFloat(buffer, 224),
                VFundA_Min = IDeviceEx.ToFloat(buffer, 226),
                VFundB_Min = IDeviceEx.ToFloat(buffer, 228),
                VFundC_Min = IDeviceEx.ToFloat(buffer, 230),
                VFundAverage_Min = IDeviceEx.ToFloat(buffer, 232),
                IFundA_Min = IDeviceEx.ToFloat(buffer, 234),
                IFundB_Min = IDeviceEx.ToFloat(buffer, 236),
                IFundC_Min = IDeviceEx.ToFloat(buffer, 238),
                IFundAverage_Min = IDeviceEx.ToFloat(buffer, 240),
            };
        }

        /// <summary>
        /// Each of these five commands writes 1 to its own register between 10310 and 10315.
        /// Register 10314 is skipped because it holds the demo mode value.
        /// </summary>
        public void SetSyncDemand() => _client.WriteSingleRegister(10310, 1);
        public void ResetDemand() => _client.WriteSingleRegister(10311, 1);
        public void ResetPeak() => _client.WriteSingleRegister(10312, 1);
        public void ResetEnergy() => _client.WriteSingleRegister(10313, 1);
        public void ResetPeakDemand() => _client.WriteSingleRegister(10315, 1);

        /// <summary>
        /// Writes four fixed values to register 10330 one at a time, in array order.
        /// </summary>
        public void ResetUpdateData()
        {
            var buffer = new ushort[] { 2014, 6, 23, 90 };

            for (byte i = 0; i < buffer.Length; i++)
            {
                _client.WriteSingleRegister(10330, buffer[i]);
                // The pause also follows the last write, so the call blocks the calling thread for
                // about four seconds.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Writes 512 to register 65001.
        /// </summary>
        public void SetSystemCommandReboot()
        {
            // Any exception from the write is swallowed, so the caller gets no indication of
            // whether the command reached the device.
            try
            {
                _client.WriteSingleRegister(65001, 512 + 0);
            }
            catch
            {
                // Do nothing!
            }
        }

        /// <summary>
        /// Categories is set to the caller's list object itself. Each section is read from the
        /// device only if its category is in the list, and unlisted sections keep their default
        /// values. Duplicate entries make no difference because only Contains is checked.
        /// </summary>
        public BackupData GetBackupDataWhole(List<BackupCategory> listCate, byte deviceAddr)
        {
            var red = new BackupData
            {
                DeviceAddress = deviceAddr,
                Categories = listCate
            };

            if (listCate.Contains(BackupCategory.Measurement))
                red.Measurement = GetMeasurementSetup();

            if (listCate.Contains(BackupCategory.Energy))
                red.EnergyLevel = GetEnergyLevelSetup();

            if (listCate.Contains(BackupCategory.UserInterface))
                red.UserInterface = GetUserInterfaceSetup();

            if (listCate.Contains(BackupCategory.Network))
                red.Network = GetSerialSetup();

            return red;
        }

        /// <summary>
        /// Sections are written in a fixed order (measurement, energy, user interface, network)
        /// regardless of list order. Selection uses the listCate argument, not data.Categories. A
        /// listed category whose section in data is null fails with a NullReferenceException inside
        /// the matching setter.
        /// </summary>
        public void SetBackupDataWhole(BackupData data, List<BackupCategory> listCate)
        {
            if (listCate.Contains(BackupCategory.Measurement))
                SetMeasurementSetup(data.Measurement);
            if (listCate.Contains(BackupCategory.Energy))
                SetEnergyLevelSetup(data.EnergyLevel);
            if (listCate.Contains(BackupCategory.UserInterface))
                SetUserInterfaceSetup(data.UserInterface);
            if (listCate.Contains(BackupCategory.Network))
                SetSerialSetup(data.Network);
        }

        /// <summary>
        /// Reads 31 registers from 10400. Index 0 is the base register and is not decoded, and the
        /// fifteen 32-bit counters start at index 1.
        /// </summary>
        public StuffMainEnergyLevelSetup GetEnergyLevelSetup()
        {
            var buffer = IModbusEx.ReadHoldingRegisters(_client, 10400, 31);

            return new StuffMainEnergyLevelSetup
            {
                KWhRecA = IDeviceEx.ToInt32(buffer, 1),
                KWhRecB = IDeviceEx.ToInt32(buffer, 3),
                KWhRecC = IDeviceEx.ToInt32(buffer, 5),
                KWhDelA = IDeviceEx.ToInt32(buffer, 7),
                KWhDelB = IDeviceEx.ToInt32(buffer, 9),
                KWhDelC = IDeviceEx.ToInt32(buffer, 11),
                KVARhPositiveA = IDeviceEx.ToInt32(buffer, 13),
                KVARhPositiveB = IDeviceEx.ToInt32(buffer, 15),
                KVARhPositiveC = IDeviceEx.ToInt32(buffer, 17),
                KVARhNegativeA = IDeviceEx.ToInt32(buffer, 19),
                KVARhNegativeB = IDeviceEx.ToInt32(buffer, 21),
                KVARhNegativeC = IDeviceEx.ToInt32(buffer, 23),
                KVAhRecA = IDeviceEx.ToInt32(buffer, 25),
                KVAhRecB = IDeviceEx.ToInt32(buffer, 27),
                KVAhRecC = IDeviceEx.ToInt32(buffer, 29)
            };
        }

        /// <summary>
        /// buffer[k] targets register 10401 + k, one below the index GetEnergyLevelSetup decodes
        /// from. Each value is split high word first; for example, 123456 (0x0001E240) becomes 1
        /// and 0xE240 (57920).
        /// </summary>
        public void SetEnergyLevelSetup(StuffMainEnergyLevelSetup r)
        {
            var buffer = new ushort[30];

            // If these values are signed, >> is an arithmetic shift, so a negative value such as
            // -1 is sent as 0xFFFF, 0xFFFF through the ushort truncation.
            buffer[0] = (ushort)(r.KWhRecA >> 16);
            buffer[1] = (ushort)(r.KWhRecA & 0XFFFF);
            buffer[2] = (ushort)(r.KWhRecB >> 16);
            buffer[3] = (ushort)(r.KWhRecB & 0XFFFF);
            buffer[4] = (ushort)(r.KWhRecC >> 16);
            buffer[5] = (ushort)(r.KWhRecC & 0XFFFF);
            buffer[6] = (ushort)(r.KWhDelA >> 16);
            buffer[7] = (ushort)(r.KWhDelA & 0XFFFF);
            buffer[8] = (ushort)(r.KWhDelB >> 16);
            buffer[9] = (ushort)(r.KWhDelB & 0XFFFF);
            buffer[10] = (ushort)(r.KWhDelC >> 16);
            buffer[11] = (ushort)(r.KWhDelC & 0XFFFF);
            buffer[12] = (ushort)(r.KVARhPositiveA >> 16);
            buffer[13] = (ushort)(r.KVARhPositiveA & 0XFFFF);
            buffer[14] = (ushort)(r.KVARhPositiveB >> 16);
            buffer[15] = (ushort)(r.KVARhPositiveB & 0XFFFF);
            buffer[16] = (ushort)(r.KVARhPositiveC >> 16);
            buffer[17] = (ushort)(r.KVARhPositiveC & 0XFFFF);
            buffer[18] = (ushort)(r.KVARhNegativeA >> 16);
            buffer[19] = (ushort)(r.KVARhNegativeA & 0XFFFF);
            buffer[20] = (ushort)(r.KVARhNegativeB >> 16);
            buffer[21] = (ushort)(r.KVARhNegativeB & 0XFFFF);
            buffer[22] = (ushort)(r.KVARhNegativeC >> 16);
            buffer[23] = (ushort)(r.KVARhNegativeC & 0XFFFF);
            buffer[24] = (ushort)(r.KVAhRecA >> 16);
            buffer[25] = (ushort)(r.KVAhRecA & 0XFFFF);
            buffer[26] = (ushort)(r.KVAhRecB >> 16);
            buffer[27] = (ushort)(r.KVAhRecB & 0XFFFF);
            buffer[28] = (ushort)(r.KVAhRecC >> 16);
            buffer[29] = (ushort)(r.KVAhRecC & 0XFFFF);

            // The 30-register block is written first, then 1 is written to base register 10400.
            _client.WriteMultipleRegisters(10400 + 1, 30, buffer);
            _client.WriteSingleRegister(10400, 1);
        }

        /// <summary>
        /// Reads 5 registers from 10250. Index 0 is the base register and is not decoded, and the
        /// four serial fields sit at indices 1 to 4.
        /// </summary>
        public StuffMainSerialSetup GetSerialSetup()
        {
            var buffer = IModbusEx.ReadHoldingRegisters(_client, 10250, 5);

            return new StuffMainSerialSetup
            {
                DeviceAddr = buffer[1],
                BaudRate = (BaudRate)buffer[2],
                Parity = (UserParity)buffer[3],
                StopBits = (UserStopBits)buffer[4],
            };
        }

        /// <summary>
        /// buffer[k] targets register 10251 + k, one below the Get index. The four values are
        /// written as a block, then 1 is written to base register 10250.
        /// </summary>
        public void SetSerialSetup(StuffMainSerialSetup r)
        {
            var buffer = new ushort[4];

            buffer[0] = r.DeviceAddr;
            buffer[1] = (ushort)r.BaudRate;
            buffer[2] = (ushort)r.Parity;
            buffer[3] = (ushort)r.StopBits;

            _client.WriteMultipleRegisters(10250 + 1, 4, buffer);
            _client.WriteSingleRegister(10250, 1);
        }
        #endregion
    }

    /// <summary>
    /// Holds the raw lock register values decoded by GetRemoteLockSetup: register 10300 for control
    /// and 10100 for setup.
    /// </summary>
    public class StuffMainRemoteLockSetup
    {
        public LockType ControlLock { get; set; }
        public LockType SetupLock { get; set; }
    }

    /// <summary>
    /// Each trailing number is the register offset from 15000 that MakeStuffMeasNonVolatile decodes
    /// into that property. A float spans two offsets and a phase status spans one.
    /// </summary>
    public class StuffMeasNonVolatile
    {
        public Single VLNA_Max { get; set; }        // 0 ~ 1
        public Single VLNB_Max { get; set; }        // 2 ~ 3
        public Single VLNC_Max { get; set; }        // 4 ~ 5
        public Single VLNAverage_Max { get; set; }      // 6~7
        public Single VLLAB_Max { get; set; }       // 8 ~ 9
        public Single VLLBC_Max { get; set; }       // 10 ~ 11
        public Single VLLCA_Max { get; set; }       // 12 ~ 13
        public Single VLLAverage_Max { get; set; }      // 14 ~ 15
        public Single Frequency_Max { get;set; }        // 34 ~ 35

        public Single VLNA_Min { get; set; }        // 36 ~ 37
        public Single VLNB_Min { get; set; }        // 38 ~ 39
        public Single VLNC_Min { get; set; }        // 40 ~ 41
        public Single VLNAverage_Min { get; set; }      // 42~43
        public Single VLLAB_Min { get; set; }       // 44 ~ 45
        public Single VLLBC_Min { get; set; }       // 46 ~ 47
        public Single VLLCA_Min { get; set; }       // 48 ~ 49
        public Single VLLAverage_Min { get; set; }      // 50 ~ 51
        public Single Frequency_Min { get; set; }       // 54 ~ 55

        public Single IA_Max { get; set; }          // 56 ~ 57
        public Single IB_Max { get; set; }          // 58 ~ 59
        public Single IC_Max { get; set; }          // 60 ~ 61
        public Single IAverage_Max { get; set; }            // 62~ 63
        public Single PA_Max { get; set; }          // 66 ~ 67
        public Single PB_Max { get; set; }          // 68 ~ 69
        public Single PC_Max { get; set; }          // 70 ~ 71
        public Single PTotal_Max { get; set; }          // 72 ~ 73
        public Single QA_Max { get; set; }          // 74 ~ 75
        public Single QB_Max { get; set; }          // 76 ~ 77
        public Single QC_Max { get; set; }          // 78 ~ 79
        public Single QTotal_Max { get; set; }          // 80 ~ 81
        public Single SA_Max { get; set; }          // 82 ~ 83
        public Single SB_Max { get; set; }          // 84 ~ 85
        public Single SC_Max { get; set; }          // 86 ~ 87
        public Single STotal_Max { get; set; }          // 88 ~ 89
        public Single PfA_Max { get; set; }         // 90 ~ 91
        public Single PfB_Max { get; set; }         // 92 ~ 93
        public Single PfC_Max { get; set; }         // 94 ~ 95
        public Single PfTotal_Max { get; set; }         // 96 ~ 97
        public PhaseAngle PfStatusA_Max { get; set; }   // 98
        public PhaseAngle PfStatusB_Max { get; set; }   // 99
        public PhaseAngle PfStatusC_Max { get; set; } // 100
        public PhaseAngle PfStatusTotal_Max { get; set; } // 101
        public Single PDemandA_Max { get; set; }        // 102 ~ 103
        public Single PDemandB_Max { get; set; }        // 104 ~ 105
        public Single PDemandC_Max { get; set; }        // 106 ~ 107
        public Single PDemandTotal_Max { get; set; }        // 108 ~ 109
        public Single IDemandA_Max { get; set; }        // 126 ~ 127
        public Single IDemandB_Max { get; set; }        // 128 ~ 129
        public Single IDemandC_Max { get; set; }        // 130 ~ 131
        public Single IDemandAverage_Max { get; set; }      // 132 ~ 133

        public Single IA_Min { get; set; }          // 164 ~ 165
        public Single IB_Min { get; set; }          // 166 ~ 167
        public Single IC_Min { get; set; }          // 168 ~ 169
        public Single IAverage_Min { get; set; }            // 170 ~ 171
        public Single PA_Min { get; set; }          // 174 ~ 175
        public Single PB_Min { get; set; }          // 176 ~ 177
        public Single PC_Min { get; set; }          //178 ~ 179
        public Single PTotal_Min { get; set; }              // 180  ~ 181
        public Single QA_Min { get; set; }          // 182 ~ 183
        public Single QB_Min { get; set; }          // 184  ~ 185
        public Single QC_Min { get; set; }          // 186 ~ 187
        public Single QTotal_Min { get; set; }              // 188 ~ 189
        public Single SA_Min { get; set; }          // 190 ~ 191
        public Single SB_Min { get; set; }          // 192  ~ 193
        public Single SC_Min { get; set; }          // 194 ~ 195
        public Single STotal_Min { get; set; }              // 196 ~ 197
        public Single PfA_Min { get; set; }         //  198 ~ 199
        public Single PfB_Min { get; set; }         // 200 ~ 201
        public Single PfC_Min { get; set; }         // 202 ~ 203
        public Single PfTotal_Min { get; set; }         // 204 ~ 205
        public PhaseAngle PfStatusA_Min { get; set; }   // 206
        public PhaseAngle PfStatusB_Min { get; set; }   // 207
        public PhaseAngle PfStatusC_Min { get; set; }   // 208
        public PhaseAngle PfStatusTotal_Min { get; set; }   // 209
        public Single VFundA_Max { get; set; }      // 210 ~ 211
        public Single VFundB_Max { get; set; }      // 212 ~ 213
        public Single VFundC_Max { get; set; }      // 214 ~ 215
        public Single VFundAverage_Max { get; set; }// 216 ~ 217
        public Single IFundA_Max { get; set; }      // 218 ~ 219
        public Single IFundB_Max { get; set; }      // 220 ~ 221
        public Single IFundC_Max { get; set; }      // 222 ~ 223
        public Single IFundAverage_Max { get; set; }    // 224 ~ 225
        public Single VFundA_Min { get; set; }      // 226 ~ 227
        public Single VFundB_Min { get; set; }      // 228 ~ 229
        public Single VFundC_Min { get; set; }      // 230 ~ 231
        public Single VFundAverage_Min { get; set; }    // 232 ~ 233
        public Single IFundA_Min { get; set; }      // 234 ~ 235
        public Single IFundB_Min { get; set; }      // 236 ~ 237
        public Single IFundC_Min { get; set; }      // 238 ~ 239
        public Single IFundAverage_Min { get; set; }    // 240 ~ 241
    }
}
