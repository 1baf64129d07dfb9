/*
 * Translates the measurement setup between Modbus register buffers and a flat settings object, and
 * gives display labels for the setup enums. BizMainMeasurementSetup owns four register blocks: a
 * read-only voltage divider block, a voltage type brick, and separate AC and DC measurement
 * bricks. To read, callers read the blocks from GetBlocksRead and then call MakeStuff to decode
 * the buffers into a StuffMainMeasurementSetup. To write, they call FillData with an edited object
 * and then send the blocks from GetBlocksWrite or GetBlocksWriteSmart. BackupMode is fixed at
 * construction and limits which bricks are written, backed up and restored, while the section list
 * from the last FillData call narrows the smart write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Main
{
    /// <summary>
    /// Extension methods that turn each setup enum into the label shown to users. A value with no
    /// named member falls to the default branch, which prints the enum's numeric text wrapped in
    /// brackets or quotes.
    /// </summary>
    public static class StuffMainMeasurementSetupEx
    {
        /// <summary>
        /// Gives the wiring mode label for lists. An unknown raw value such as 9, cast from a
        /// register, comes out as "(9)".
        /// </summary>
        public static string ToDisplayString(this WiringModeAc it)
        {
            switch (it)
            {
                case WiringModeAc.WiringAc3P4W: return "3P4W";
                case WiringModeAc.WiringAc3P3W: return "3P3W";
                case WiringModeAc.WiringAc1P2W: return "1P2W";
                case WiringModeAc.WiringAc1P3W: return "1P3W";
                default: return string.Format("({0})", it);
            }
        }

        /// <summary>
        /// Gives the same labels as ToDisplayString, except that an unknown wiring mode yields an
        /// em dash instead of the bracketed number, so a graph shows a placeholder rather than a
        /// raw code.
        /// </summary>
        public static string ToDisplayStringForGraph(this WiringModeAc it)
        {
            switch (it)
            {
                case WiringModeAc.WiringAc3P4W: return "3P4W";
                case WiringModeAc.WiringAc3P3W: return "3P3W";
                case WiringModeAc.WiringAc1P2W: return "1P2W";
                case WiringModeAc.WiringAc1P3W: return "1P3W";
                default: return "—";
            }
        }

        /// <summary>
        /// Bipolar and Unipolar share this enum with the wire-count modes and get plain word
        /// labels.
        /// </summary>
        public static string ToDisplayString(this WiringModeDc it)
        {
            switch (it)
            {
                case WiringModeDc.Wiring1Dc2W: return "1DC2W";
                case WiringModeDc.Wiring2Dc3W: return "2DC3W";
                case WiringModeDc.Wiring3Dc4W: return "3DC4W";
                case WiringModeDc.Bipolar: return "Bipolar";
                case WiringModeDc.Unipolar: return "Unipolar";
                default: return string.Format("({0})", it);
            }
        }

        public static string ToDisplayString(this RefVoltageModeAc it)
        {
            switch (it)
            {
                case RefVoltageModeAc.LL: return "Line to Line";
                case RefVoltageModeAc.LN: return "Line to Neutral";
                default: return string.Format("({0})", it);
            }
        }

        public static string ToDisplayString(this PhasePowerCalcAc it)
        {
            switch (it)
            {
                case PhasePowerCalcAc.Fundamental: return "Fundamental";
                // The Harmonics member is labelled RMS, so the text shown does not match the
                // member name.
                case PhasePowerCalcAc.Harmonics: return "RMS";
                default: return string.Format("({0})", it);
            }
        }


        public static string ToDisplayString(this TotalPowerCalcAc it)
        {
            switch (it)
            {
                case TotalPowerCalcAc.Arithmetic: return "Arithmetic Sum";
                case TotalPowerCalcAc.Vector: return "Vector Sum";
                default: return string.Format("({0})", it);
            }
        }

        public static string ToDisplayString(this SubFrameTypeDc it)
        {
            switch (it)
            {
                case SubFrameTypeDc.SubFrame60Hz: return "60 Hz";
                case SubFrameTypeDc.SubFrame50Hz: return "50 Hz";
                default: return string.Format("({0})", it);
            }
        }

        public static string ToDisplayString(this DemandPowerSourceDc it)
        {
            switch (it)
            {
                case DemandPowerSourceDc.Dc: return "DC";
                case DemandPowerSourceDc.Real: return "Real";
                default: return string.Format("({0})", it);
            }
        }

        public static string ToDisplayString(this DemandCurrentSourceDc it)
        {
            switch (it)
            {
                case DemandCurrentSourceDc.Dc: return "DC";
                case DemandCurrentSourceDc.Rms: return "RMS";
                default: return string.Format("({0})", it);
            }
        }

        public static string ToDisplayString(this PowerFactorSignAc it)
        {
            switch (it)
            {
                case PowerFactorSignAc.SignOff: return "Unsigned";
                case PowerFactorSignAc.SignOn: return "Signed";
                default: return string.Format("({0})", it);
            }
        }

        public static string ToDisplayString(this PowerFactorNoLoadAc it)
        {
            switch (it)
            {
                case PowerFactorNoLoadAc.Display0: return "PF=0";
                case PowerFactorNoLoadAc.Display1: return "PF=1";
                // This method, and the TrendDataTypeDc and DemandSyncMode labels, quote an unknown
                // value, e.g. '5', instead of bracketing it.
                default: return string.Format("'{0}'", it);
            }
        }

        public static string ToDisplayString(this TrendDataTypeDc it)
        {
            switch (it)
            {
                case TrendDataTypeDc.DcCycle: return "DC";
                case TrendDataTypeDc.RmsCycle: return "RMS";
                default: return string.Format("'{0}'", it);
            }
        }

        public static string ToDisplayString(this FrequencyType it)
        {
            switch(it)
            {
                case FrequencyType.Freq60Hz: return "60 Hz";
                case FrequencyType.Freq50Hz: return "50 Hz";
                default: return string.Format("({0})", it);
            }
        }

        public static string ToDisplayString(this DemandSyncMode it)
        {
            switch (it)
            {
                case DemandSyncMode.HourlyAutoSync: return "Hourly Auto";
                case DemandSyncMode.ManualSync: return "Manual";
                default: return string.Format("'{0}'", it);
            }
        }
    }


    /// <summary>
    /// Flat, decoded copy of the measurement setup, filled by BizMainMeasurementSetup.MakeStuff and
    /// consumed by its FillData. The Section attribute tags which write group a property belongs
    /// to, matching the sections that GetBlocksWriteSmart accepts. Browsable(false) hides a
    /// property from a property grid without changing what is read or written.
    /// </summary>
    public sealed class StuffMainMeasurementSetup
    {
        /// <summary>
        /// Stored in the voltage type brick, the only property in the Main_Voltage section.
        /// </summary>
        [Section(SectionType.Main_Voltage)]
        public VoltageType VoltageType { get; set; }
        /// <summary>
        /// Has no section because it is decoded from the read-only divider block, and FillDataInner
        /// writes no register for it.
        /// </summary>
        public EnableState VoltageDivider { get; set; }

        #region AC
        [Section(SectionType.Main_MeasureAc)]
        public WiringModeAc AcWiringMode { get; set; }
        [Section(SectionType.Main_MeasureAc)]
        public ushort AcVoltageMinMeasure { get; set; }

        /// <summary>
        /// Held in two registers, high word first, so values above 65535 survive the round trip.
        /// </summary>
        [Section(SectionType.Main_MeasureAc)]
        public uint AcVoltagePrimary { get; set; }
        [Section(SectionType.Main_MeasureAc)]
        public ushort AcVoltageSecondary { get; set; }

        [Section(SectionType.Main_MeasureAc)]
        public RefVoltageModeAc AcRefVoltageMode { get; set; }
        [Section(SectionType.Main_MeasureAc)]
        public uint AcRefVoltage { get; set; }

        [Section(SectionType.Main_MeasureAc)]
        [Browsable(false)]
        public RotatingSequenceAc AcRotatingSequence { get; set; }
        [Section(SectionType.Main_MeasureAc)]
        [Browsable(false)]
        public FrequencyType AcFrequencyDefault { get; set; }

        [Section(SectionType.Main_MeasureAc)]
        public ushort AcDemandSubInterval { get; set; }
        [Section(SectionType.Main_MeasureAc)]
        public ushort AcDemandSubIntervalNum { get; set; }

        [Section(SectionType.Main_MeasureAc)]
        public DemandPowerType AcDemandPowerType { get; set; }


        [Section(SectionType.Main_MeasureAc)]
        public PhasePowerCalcAc AcPhasePowerCalc { get; set; }
        [Section(SectionType.Main_MeasureAc)]
        public TotalPowerCalcAc AcTotalPowerCalc { get; set; }
        [Section(SectionType.Main_MeasureAc)]
        public PowerFactorSignAc AcPowerFactorSign { get; set; }

        [Section(SectionType.Main_MeasureAc)]
        public PowerFactorNoLoadAc AcPowerFactorNoLoad { get; set; }

        [Section(SectionType.Main_MeasureAc)]
        [Browsable(false)]
        public ushort AcMaxHarmonicOrder { get; set; }

        [Section(SectionType.Main_MeasureAc)]
        public ushort AcThermalDemandRespIndex { get; set; }

        [Section(SectionType.Main_MeasureAc)]
        public DemandSyncMode AcDemandSyncMode { get; set; }
        #endregion

        #region DC
        [Section(SectionType.Main_MeasureDc)]
        public WiringModeDc DcWiringMode { get; set; }
        [Section(SectionType.Main_MeasureDc)]
        public ushort DcVoltageMinMeasure { get; set; }

        [Section(SectionType.Main_MeasureDc)]
        public uint DcRefVoltage { get; set; }

        [Section(SectionType.Main_MeasureDc)]
        public SubFrameTypeDc DcSubFrameType { get; set; }
        [Section(SectionType.Main_MeasureDc)]
        [Browsable(false)]
        public ushort DcDemandSubInterval { get; set; }
        [Section(SectionType.Main_MeasureDc)]
        [Browsable(false)]
        public ushort DcDemandSubIntervalNum { get; set; }
        [Section(SectionType.Main_MeasureDc)]
        [Browsable(false)]
        public DemandPowerSourceDc DcDemandPowerSource { get; set; }

        [Section(SectionType.Main_MeasureDc)]
        [Browsable(false)]
        public DemandPowerType DcDemandPowerType { get; set; }
        [Section(SectionType.Main_MeasureDc)]
        [Browsable(false)]
        public DemandCurrentSourceDc DcDemandCurrentSource { get; set; }
        [Section(SectionType.Main_MeasureDc)]
        [Browsable(false)]
        public PowerCalcDc DcPowerCalc { get; set; }
        [Section(SectionType.Main_MeasureDc)]
        [Browsable(false)]
        public ushort DcMaxHarmonicOrder { get; set; }
        [Section(SectionType.Main_MeasureDc)]
        [Browsable(false)]
        public ushort DcThermalDemandRespIndex { get; set; }

        [Section(SectionType.Main_MeasureDc)]
        public TrendDataTypeDc DcTrendDataType { get; set; }

        /// <summary>
        /// Separate from VoltageDivider: this value is stored in the DC brick at index 14 and is
        /// written back with it.
        /// </summary>
        [Section(SectionType.Main_MeasureDc)]
        public EnableState DcVoltageDividerEnable { get; set; }
        #endregion
    }


    /// <summary>
    /// Owns the register blocks for the measurement setup and converts between them and
    /// StuffMainMeasurementSetup. Its buffers are shared state. Reads fill the BlockRead buffers
    /// that MakeStuff decodes, and FillData fills the BlockWrite buffers that the write, smart
    /// write and restore methods hand out.
    /// </summary>
    public sealed class BizMainMeasurementSetup : IBizGetter<StuffMainMeasurementSetup>, IBizSetterSmart<StuffMainMeasurementSetup>, IBizBackup
    {
        /// <summary>
        /// Set once by the constructor. AC or DC restricts writes, backup and restore to that
        /// brick, while null or any other value selects every brick.
        /// </summary>
        public VoltageType? BackupMode { get; private set; }

        #region Block
        /// <summary>
        /// A single read-only register with no matching write block.
        /// </summary>
        private readonly ModbusBlockRead _rVoltageDivider;

        private readonly ModbusBrickMainReadWrite _rwVoltageType;
        private readonly ModbusBrickUnitReadWriteSpecial _rwAcMeasurement;
        private readonly ModbusBrickUnitReadWriteSpecial _rwDcMeasurement;
        #endregion Block

        /// <summary>
        /// Builds the bricks with fixed register addresses and sizes. It is reached only through
        /// the public constructor, which then sets BackupMode.
        /// </summary>
        private BizMainMeasurementSetup()
        {
            // The two maps are identical except for their last entry, which is what separates the
            // AC brick from the DC brick at the same shared addresses.
            ushort[] vregmapAc = new ushort[] { 100, 2, 0 };
            ushort[] vregmapDc = new ushort[] { 100, 2, 1 };

            _rVoltageDivider = new ModbusBlockRead(0, 108, 1);

            _rwVoltageType = new ModbusBrickMainReadWrite(0, 0x1069, 2, 1);
            // The AC and DC bricks share both address arguments and differ in the map and in size,
            // 22 against 17. MakeStuff and FillDataInner use indexes 0 to 19 of the AC buffer and
            // 0 to 14 of the DC buffer.
            _rwAcMeasurement = new ModbusBrickUnitReadWriteSpecial(UInt16.MaxValue, 0xF231, vregmapAc, 0xF23B, 22, 1);
            _rwDcMeasurement = new ModbusBrickUnitReadWriteSpecial(UInt16.MaxValue, 0xF231, vregmapDc, 0xF23B, 17, 1);
        }

        public BizMainMeasurementSetup(VoltageType? backupMode) : this()
        {
            BackupMode = backupMode;
        }

        /// <summary>
        /// Returns every read block, whatever BackupMode is, in the order divider, voltage type,
        /// AC, DC. Because this is an iterator, the list is built only when enumeration begins.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            List<IModbusBlock> listBlk =
                new IEnumerable<IModbusBlock>[]
                {
                    new[] { _rVoltageDivider },
                    _rwVoltageType.GetReadBlocks(), _rwAcMeasurement.GetReadBlocks(), _rwDcMeasurement.GetReadBlocks()
                }.SelectMany(f=>f).ToList();

            foreach (var r in listBlk) yield return r;
        }

        /// <summary>
        /// Chooses the bricks to write from BackupMode. In AC or DC mode only that measurement
        /// brick is sent and the voltage type register is left as it is. Otherwise the voltage type
        /// goes first, then AC, then DC.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            var listBlk = (BackupMode) switch
            {
                VoltageType.AC => new IModbusBrick[] { _rwAcMeasurement },
                VoltageType.DC => new IModbusBrick[] { _rwDcMeasurement },
                _ => new IModbusBrick[] { _rwVoltageType, _rwAcMeasurement, _rwDcMeasurement },
            };

            foreach (var r in listBlk.SelectMany(f=>f.GetWriteBlocks())) yield return r;
        }


        /// <summary>
        /// Holds the sections passed to the last FillData call. The plain overload sets it to null,
        /// which makes GetBlocksWriteSmart fall back to the full write.
        /// </summary>
        List<SectionType>? _sections = null;

        /// <summary>
        /// Writes only the bricks whose sections were named in the last FillData call, so FillData
        /// must run first for the selection to match the data.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            // A null or empty list means no selection, so the result depends on BackupMode exactly
            // as in GetBlocksWrite.
            if (_sections is null || _sections.Any() == false) return GetBlocksWrite();

            // Sorting by enum value makes the write order follow SectionType's declared order
            // rather than the caller's list order, and BackupMode is ignored on this path. A
            // section listed twice is not deduplicated and yields its blocks twice. Any other
            // section maps to null and is dropped.
            var listBlk = _sections.OrderBy(f => f).
                Select(f => f switch
                {
                    SectionType.Main_Voltage => _rwVoltageType.GetWriteBlocks(),
                    SectionType.Main_MeasureAc => _rwAcMeasurement.GetWriteBlocks(),
                    SectionType.Main_MeasureDc => _rwDcMeasurement.GetWriteBlocks(),
                    _ => null,
                }).Where(f => f != null).ToList();

            return listBlk.SelectMany(f => f!);
        }

        /// <summary>
        /// Decodes the last read buffers into a new settings object, so the blocks from
        /// GetBlocksRead must have been read first. Each register is cast straight to its enum
        /// without a range check. An undefined code survives as an unnamed enum value and is shown
        /// through the default branch of ToDisplayString.
        /// </summary>
        public StuffMainMeasurementSetup MakeStuff()
        {
            // The indexes here mirror FillDataInner one for one. The 32-bit values start at AC
            // indexes 2 and 6 and at DC index 2 and also occupy the next register, which is why
            // the following field skips an index.
            return new StuffMainMeasurementSetup
            {
                VoltageType = (VoltageType)_rwVoltageType.BlockRead.Buffer[0],

                AcWiringMode = (WiringModeAc)_rwAcMeasurement.BlockRead.Buffer[0],
                AcVoltageMinMeasure = _rwAcMeasurement.BlockRead.Buffer[1],

                AcVoltagePrimary = _rwAcMeasurement.BlockRead.Buffer.ToUInt32(2),
                AcVoltageSecondary = _rwAcMeasurement.BlockRead.Buffer[4],

                AcRefVoltageMode = (RefVoltageModeAc)_rwAcMeasurement.BlockRead.Buffer[5],
                AcRefVoltage = _rwAcMeasurement.BlockRead.Buffer.ToUInt32(6),

                AcRotatingSequence = (RotatingSequenceAc)_rwAcMeasurement.BlockRead.Buffer[8],
                AcFrequencyDefault = (FrequencyType)_rwAcMeasurement.BlockRead.Buffer[9],

                AcDemandSubInterval = _rwAcMeasurement.BlockRead.Buffer[10],
                AcDemandSubIntervalNum = _rwAcMeasurement.BlockRead.Buffer[11],

                AcDemandPowerType = (DemandPowerType)_rwAcMeasurement.BlockRead.Buffer[12],

                AcPhasePowerCalc = (PhasePowerCalcAc)_rwAcMeasurement.BlockRead.Buffer[13],
                AcTotalPowerCalc = (TotalPowerCalcAc)_rwAcMeasurement.BlockRead.Buffer[14],

                AcPowerFactorSign = (PowerFactorSignAc)_rwAcMeasurement.BlockRead.Buffer[15],
                AcPowerFactorNoLoad = (PowerFactorNoLoadAc)_rwAcMeasurement.BlockRead.Buffer[16],

                AcMaxHarmonicOrder = _rwAcMeasurement.BlockRead.Buffer[17],

                AcThermalDemandRespIndex = _rwAcMeasurement.BlockRead.Buffer[18],
                AcDemandSyncMode = (DemandSyncMode)_rwAcMeasurement.BlockRead.Buffer[19],

                DcWiringMode = (WiringModeDc)_rwDcMeasurement.BlockRead.Buffer[0],
                DcVoltageMinMeasure = _rwDcMeasurement.BlockRead.Buffer[1],

                DcRefVoltage = _rwDcMeasurement.BlockRead.Buffer.ToUInt32(2),

                DcSubFrameType = (SubFrameTypeDc)_rwDcMeasurement.BlockRead.Buffer[4],
                DcDemandSubInterval = _rwDcMeasurement.BlockRead.Buffer[5],
                DcDemandSubIntervalNum = _rwDcMeasurement.BlockRead.Buffer[6],

                DcDemandPowerSource = (DemandPowerSourceDc)_rwDcMeasurement.BlockRead.Buffer[7],

                DcDemandPowerType = (DemandPowerType)_rwDcMeasurement.BlockRead.Buffer[8],
                DcPowerCalc = (PowerCalcDc)_rwDcMeasurement.BlockRead.Buffer[9],

                DcMaxHarmonicOrder = _rwDcMeasurement.BlockRead.Buffer[10],
                DcDemandCurrentSource = (DemandCurrentSourceDc)_rwDcMeasurement.BlockRead.Buffer[11],
                DcThermalDemandRespIndex = _rwDcMeasurement.BlockRead.Buffer[12],

                DcTrendDataType = (TrendDataTypeDc)_rwDcMeasurement.BlockRead.Buffer[13],

                DcVoltageDividerEnable = (EnableState)_rwDcMeasurement.BlockRead.Buffer[14],
                VoltageDivider = (EnableState)_rVoltageDivider.Buffer[0],
            };
        }


        /// <summary>
        /// Stores the values to write and clears any section selection, so a later smart write
        /// sends the full BackupMode set.
        /// </summary>
        public void FillData(StuffMainMeasurementSetup r)
        {
            _sections = null;
            FillDataInner(r);
        }
        /// <summary>
        /// Stores the values and keeps the caller's list by reference, so changing that list
        /// afterwards changes what GetBlocksWriteSmart sends.
        /// </summary>
        public void FillData(StuffMainMeasurementSetup r, List<SectionType> sections)
        {
            _sections = sections;
            FillDataInner(r);
        }

        /// <summary>
        /// Fills every write buffer (voltage type, AC and DC) regardless of BackupMode or sections.
        /// The write methods decide later which buffers are sent.
        /// </summary>
        private void FillDataInner(StuffMainMeasurementSetup r)
        {
            _rwVoltageType.BlockWrite.Buffer[0] = (ushort)r.VoltageType;

            _rwAcMeasurement.BlockWrite.Buffer[0] = (ushort)r.AcWiringMode;
            _rwAcMeasurement.BlockWrite.Buffer[1] = r.AcVoltageMinMeasure;

            // Splits the 32-bit value high word first: 0x00012345 puts 0x0001 at index 2 and
            // 0x2345 at index 3.
            _rwAcMeasurement.BlockWrite.Buffer[2] = (ushort)(r.AcVoltagePrimary >> 16);
            _rwAcMeasurement.BlockWrite.Buffer[3] = (ushort)(r.AcVoltagePrimary & 0xffff);
            _rwAcMeasurement.BlockWrite.Buffer[4] = r.AcVoltageSecondary;

            _rwAcMeasurement.BlockWrite.Buffer[5] = (ushort)r.AcRefVoltageMode;
            _rwAcMeasurement.BlockWrite.Buffer[6] = (ushort)(r.AcRefVoltage >> 16);
            _rwAcMeasurement.BlockWrite.Buffer[7] = (ushort)(r.AcRefVoltage & 0xffff);

            _rwAcMeasurement.BlockWrite.Buffer[8] = (ushort)r.AcRotatingSequence;
            _rwAcMeasurement.BlockWrite.Buffer[9] = (ushort)r.AcFrequencyDefault;

            _rwAcMeasurement.BlockWrite.Buffer[10] = r.AcDemandSubInterval;
            _rwAcMeasurement.BlockWrite.Buffer[11] = r.AcDemandSubIntervalNum;

            _rwAcMeasurement.BlockWrite.Buffer[12] = (ushort)r.AcDemandPowerType;

            _rwAcMeasurement.BlockWrite.Buffer[13] = (ushort)r.AcPhasePowerCalc;
            _rwAcMeasurement.BlockWrite.Buffer[14] = (ushort)r.AcTotalPowerCalc;

            _rwAcMeasurement.BlockWrite.Buffer[15] = (ushort)r.AcPowerFactorSign;
            _rwAcMeasurement.BlockWrite.Buffer[16] = (ushort)r.AcPowerFactorNoLoad;

            _rwAcMeasurement.BlockWrite.Buffer[17] = r.AcMaxHarmonicOrder;

            _rwAcMeasurement.BlockWrite.Buffer[18] = r.AcThermalDemandRespIndex;
            _rwAcMeasurement.BlockWrite.Buffer[19] = (ushort)r.AcDemandSyncMode;

            // The DC brick has its own index space starting at 0, independent of the AC layout.
            _rwDcMeasurement.BlockWrite.Buffer[0] = (ushort)r.DcWiringMode;
            _rwDcMeasurement.BlockWrite.Buffer[1] = r.DcVoltageMinMeasure;

            _rwDcMeasurement.BlockWrite.Buffer[2] = (ushort)(r.DcRefVoltage >> 16);
            _rwDcMeasurement.BlockWrite.Buffer[3] = (ushort)(r.DcRefVoltage & 0xffff);

            _rwDcMeasurement.BlockWrite.Buffer[4] = (ushort)r.DcSubFrameType;
            _rwDcMeasurement.BlockWrite.Buffer[5] = r.DcDemandSubInterval;
            _rwDcMeasurement.BlockWrite.Buffer[6] = r.DcDemandSubIntervalNum;

            _rwDcMeasurement.BlockWrite.Buffer[7] = (ushort)r.DcDemandPowerSource;

            _rwDcMeasurement.BlockWrite.Buffer[8] = (ushort)r.DcDemandPowerType;
            _rwDcMeasurement.BlockWrite.Buffer[9] = (ushort)r.DcPowerCalc;

            _rwDcMeasurement.BlockWrite.Buffer[10] = r.DcMaxHarmonicOrder;
            _rwDcMeasurement.BlockWrite.Buffer[11] = (ushort)r.DcDemandCurrentSource;
            _rwDcMeasurement.BlockWrite.Buffer[12] = r.DcThermalDemandRespIndex;

            _rwDcMeasurement.BlockWrite.Buffer[13] = (ushort)r.DcTrendDataType;

            _rwDcMeasurement.BlockWrite.Buffer[14] = (ushort)r.DcVoltageDividerEnable;
        }

        /// <summary>
        /// Returns the read blocks to save for a backup. Unlike GetBlocksWrite, the voltage type is
        /// included in every mode, followed by the AC brick, the DC brick or both, as chosen by
        /// BackupMode.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwVoltageType.BlockRead;

            switch (BackupMode)
            {
                case VoltageType.AC:
                    yield return _rwAcMeasurement.BlockRead;
                    break;
                case VoltageType.DC:
                    yield return _rwDcMeasurement.BlockRead;
                    break;
                default:
                    yield return _rwAcMeasurement.BlockRead;
                    yield return _rwDcMeasurement.BlockRead;
                    break;
            }
        }

        /// <summary>
        /// Returns the write blocks for a restore, in the same order and selection as
        /// GetBlockBackup, so the two sequences match by position. Their buffers hold whatever
        /// FillData last stored.
        /// </summary>
        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwVoltageType.BlockWrite;

            switch (BackupMode)
            {
                case VoltageType.AC:
                    yield return _rwAcMeasurement.BlockWrite;
                    break;
                case VoltageType.DC:
                    yield return _rwDcMeasurement.BlockWrite;
                    break;
                default:
                    yield return _rwAcMeasurement.BlockWrite;
                    yield return _rwDcMeasurement.BlockWrite;
                    break;
            }
        }
    }
}
