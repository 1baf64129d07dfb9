/*
 * Moves one module's AC voltage measurement setup between a Modbus word buffer and an editable
 * object. BizUnitVolMeasurementSetup owns one read/write brick and hands its blocks to the caller
 * for transfer. MakeStuff decodes the read buffer into a new StuffUnitVolMeasurementSetup, and
 * FillData encodes an object into the write buffer. Both methods only touch buffers, so the read
 * blocks must be transferred before MakeStuff and the write blocks sent after FillData.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A2500.Main;

namespace LanvoNix.Modbus.A2500.Module
{
    /// <summary>
    /// ModuleID and Model come from the Biz object; every other property maps to one of the words 0
    /// to 19 of the brick buffer.
    /// </summary>
    public class StuffUnitVolMeasurementSetup : IStuff, IAddress
    {
        /// <summary>
        /// The attributes keep this value out of XML output and hide it from property grids, so it
        /// is neither saved nor edited with the settings.
        /// </summary>
        [XmlIgnore]
		[Browsable(false)]
        public string IPAddress { get; set; }

        public ushort ModuleID { get; set; }
        public string Model { get; set; }
        public WiringModeAc AcWiringMode { get; set; }
        public ushort AcVoltageMinMeasure { get; set; }
        public uint AcVoltagePrimary { get; set; }
        public ushort AcVoltageSecondary { get; set; }
        public RefVoltageModeAc AcRefVoltageMode { get; set; }
        public uint AcRefVoltage { get; set; }
        public RotatingSequenceAc AcRotatingSequence { get; set; }
        public FrequencyType AcFrequencyDefault { get; set; }
        public ushort AcDemandSubInterval { get; set; }
        public ushort AcDemandSubIntervalNum { get; set; }
        public DemandPowerType AcDemandPowerType { get; set; }
        public PhasePowerCalcAc AcPhasePowerCalc { get; set; }
        public TotalPowerCalcAc AcTotalPowerCalc { get; set; }
        public PowerFactorSignAc AcPowerFactorSign { get; set; }
        public PowerFactorNoLoadAc AcPowerFactorNoLoad { get; set; }
        public ushort AcMaxHarmonicOrder { get; set; }
        public ushort AcThermalDemandRespIndex { get; set; }
        public DemandSyncMode AcDemandSyncMode { get; set; }
    }

    /// <summary>
    /// Apart from its id and model, all of its state lives in the brick's buffers, so the last read
    /// or FillData call decides what they hold.
    /// </summary>
    public class BizUnitVolMeasurementSetup : IBizGetter<StuffUnitVolMeasurementSetup>, IBizSetter<StuffUnitVolMeasurementSetup>, IBizBackup
    {
        /// <summary>
        /// This one brick serves both directions. MakeStuff decodes BlockRead, FillData encodes
        /// into BlockWrite, and backup and restore hand out these same two blocks.
        /// </summary>
        private readonly ModbusBrickUnitReadWrite _rwMeas;

        public ushort ModuleID { get; private set; }
        public string Model { get; private set; }
        
        public BizUnitVolMeasurementSetup(ushort id, string model)
        {
            ModuleID = id;
            Model = model;
            _rwMeas = new ModbusBrickUnitReadWrite(0, 4501, 22, id, 16);
        }
        
        /// <summary>
        /// This is a lazy iterator, so the brick is asked for its read blocks again on every
        /// enumeration.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IModbusBlock> GetBlocksRead()
        {
            foreach (var r in _rwMeas.GetReadBlocks())
                yield return r;
        }

        public System.Collections.Generic.IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            foreach (var r in _rwMeas.GetWriteBlocks())
                yield return r;
        }

        /// <summary>
        /// Decodes whatever the read buffer holds at call time. Enum casts are unchecked, so a word
        /// with no matching member still gives a value that prints as its number. ToUInt32 consumes
        /// two words, which is why words 3 and 7 have no property of their own.
        /// </summary>
        public StuffUnitVolMeasurementSetup MakeStuff()
        {
            return new StuffUnitVolMeasurementSetup
            {
                ModuleID = ModuleID,
                Model = Model,

                AcWiringMode = (WiringModeAc)_rwMeas.BlockRead.Buffer[0],
                AcVoltageMinMeasure = _rwMeas.BlockRead.Buffer[1],
                AcVoltagePrimary = _rwMeas.BlockRead.Buffer.ToUInt32(2),
                AcVoltageSecondary = _rwMeas.BlockRead.Buffer[4],
                AcRefVoltageMode = (RefVoltageModeAc)_rwMeas.BlockRead.Buffer[5],
                AcRefVoltage = _rwMeas.BlockRead.Buffer.ToUInt32(6),
                AcRotatingSequence = (RotatingSequenceAc)_rwMeas.BlockRead.Buffer[8],
                AcFrequencyDefault = (FrequencyType)_rwMeas.BlockRead.Buffer[9],
                AcDemandSubInterval = _rwMeas.BlockRead.Buffer[10],
                AcDemandSubIntervalNum = _rwMeas.BlockRead.Buffer[11],
                AcDemandPowerType = (DemandPowerType)_rwMeas.BlockRead.Buffer[12],
                AcPhasePowerCalc = (PhasePowerCalcAc)_rwMeas.BlockRead.Buffer[13],
                AcTotalPowerCalc = (TotalPowerCalcAc)_rwMeas.BlockRead.Buffer[14],
                AcPowerFactorSign = (PowerFactorSignAc)_rwMeas.BlockRead.Buffer[15],
                AcPowerFactorNoLoad = (PowerFactorNoLoadAc)_rwMeas.BlockRead.Buffer[16],
                AcMaxHarmonicOrder = _rwMeas.BlockRead.Buffer[17],
                AcThermalDemandRespIndex = _rwMeas.BlockRead.Buffer[18],
                AcDemandSyncMode = (DemandSyncMode)_rwMeas.BlockRead.Buffer[19],
            };
        }

        /// <summary>
        /// Only stages words; nothing reaches the device until the blocks from GetBlocksWrite are
        /// transferred. Enum values are written as their underlying numbers without range checks.
        /// </summary>
        public void FillData(StuffUnitVolMeasurementSetup r)
        {
            _rwMeas.BlockWrite.Buffer[0] = (ushort)r.AcWiringMode;
            _rwMeas.BlockWrite.Buffer[1] = r.AcVoltageMinMeasure;
            // The 32-bit value goes high word first, into the slots MakeStuff reads with
            // ToUInt32(2). For example, 100000 (0x000186A0) gives word 2 = 1 and word 3 = 0x86A0
            // (34464).
            _rwMeas.BlockWrite.Buffer[2] = (ushort)(r.AcVoltagePrimary >> 16);
            _rwMeas.BlockWrite.Buffer[3] = (ushort)(r.AcVoltagePrimary & 0xFFFF);
            _rwMeas.BlockWrite.Buffer[4] = r.AcVoltageSecondary;
            _rwMeas.BlockWrite.Buffer[5] = (ushort)r.AcRefVoltageMode;
            _rwMeas.BlockWrite.Buffer[6] = (ushort)(r.AcRefVoltage >> 16);
            _rwMeas.BlockWrite.Buffer[7] = (ushort)(r.AcRefVoltage & 0xFFFF);
            _rwMeas.BlockWrite.Buffer[8] = (ushort)r.AcRotatingSequence;
            _rwMeas.BlockWrite.Buffer[9] = (ushort)r.AcFrequencyDefault;
            _rwMeas.BlockWrite.Buffer[10] = r.AcDemandSubInterval;
            _rwMeas.BlockWrite.Buffer[11] = r.AcDemandSubIntervalNum;
            _rwMeas.BlockWrite.Buffer[12] = (ushort)r.AcDemandPowerType;
            _rwMeas.BlockWrite.Buffer[13] = (ushort)r.AcPhasePowerCalc;
            _rwMeas.BlockWrite.Buffer[14] = (ushort)r.AcTotalPowerCalc;
            _rwMeas.BlockWrite.Buffer[15] = (ushort)r.AcPowerFactorSign;
            _rwMeas.BlockWrite.Buffer[16] = (ushort)r.AcPowerFactorNoLoad;
            _rwMeas.BlockWrite.Buffer[17] = r.AcMaxHarmonicOrder;
            _rwMeas.BlockWrite.Buffer[18] = r.AcThermalDemandRespIndex;
            _rwMeas.BlockWrite.Buffer[19] = (ushort)r.AcDemandSyncMode;
        }

        /// <summary>
        /// Backup hands out the read block, the one whose words MakeStuff decodes.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwMeas.BlockRead;
        }

        /// <summary>
        /// Restore hands out the write block, the same one FillData fills.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwMeas.BlockWrite;
        }
    }
}
