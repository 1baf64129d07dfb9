/*
 * Reads and writes the main unit's measurement setup (wiring, voltage and current scaling, demand
 * and power options) and the sliding reference voltage switch. GetBlocksRead also fetches the
 * device information registers. MakeStuff uses them to add the rated current and to decide from
 * the application version whether sliding reference voltage is offered. FillData only fills write
 * buffers. GetBlocksWrite then returns a one-register write to 6001 first, followed by the
 * measurement and sliding blocks. Backup and restore cover just those two bricks.
 */
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Main
{
    public sealed class BizMainMeasurementSetup : IBizGetter<StuffMainMeasurementSetup>, IBizSetter<StuffMainMeasurementSetup>, IBizBackup
    {
        /// <summary>
        /// Same range as BizMainInfo's first block. Only indices 7 and 8, the start of the
        /// application version, are used here.
        /// </summary>
        private readonly ModbusBlockRead _rInfoM;
        /// <summary>
        /// Seven registers from 51. Only index 6, the rated current, is used.
        /// </summary>
        private readonly ModbusBlockRead _rInfoMcu;
        /// <summary>
        /// One register holding _MyConstants.MAIN at 6001, the address where the measurement brick
        /// also starts. Its buffer is set here and never changed by FillData.
        /// </summary>
        private readonly ModbusBlockWrite _wMcu;
        /// <summary>
        /// The measurement brick spans 42 registers. Buffer indices 1, 13, 40 and 41 are neither
        /// decoded in MakeStuff nor filled in FillData.
        /// </summary>
        private readonly ModbusBrickUnitReadWrite _rwMeasurement;
        /// <summary>
        /// Index 0 of this brick holds the sliding reference voltage enable state.
        /// </summary>
        private readonly ModbusBrickMainReadWrite _rwSlidingRefVoltage;

        public BizMainMeasurementSetup()
        {
            _rInfoM = new ModbusBlockRead(0, 1, 40);
            _rInfoMcu = new ModbusBlockRead(0, 51, 7);
            _wMcu = new ModbusBlockWrite(0, 6001, new ushort[] {
                _MyConstants.MAIN
            });
            _rwMeasurement = new ModbusBrickUnitReadWrite(0, 6001, 42, _MyConstants.MAIN, _MyConstants.MAIN);
            _rwSlidingRefVoltage = new ModbusBrickMainReadWrite(0, 5521, 2, 1);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            foreach (var r in _rwMeasurement.GetReadBlocks()) yield return r;
            foreach (var r in _rwSlidingRefVoltage.GetReadBlocks()) yield return r;
            yield return _rInfoM;
            yield return _rInfoMcu;
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            // This is an iterator, so nothing here runs until the caller enumerates. The
            // measurement write blocks are then collected before the first yield.
            var listBlk = new[] {
                _rwMeasurement.GetWriteBlocks(),
            }.SelectMany(f => f).ToList();
            // Order of blocks sent: the MAIN register at 6001, then the measurement brick's
            // blocks, then the sliding brick's blocks.
            yield return _wMcu;
            foreach (var r in listBlk) yield return r;
            foreach (var r in _rwSlidingRefVoltage.GetWriteBlocks()) yield return r;
        }

        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwMeasurement.BlockRead;
            yield return _rwSlidingRefVoltage.BlockRead;
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwMeasurement.BlockWrite;
            yield return _rwSlidingRefVoltage.BlockWrite;
        }

        public StuffMainMeasurementSetup MakeStuff()
        {
            var buf = _rwMeasurement.BlockRead.Buffer;
            // Both registers must pass on their own: first ≥ 1 and second ≥ 7. So 1 and 7 gives
            // true, 1 and 6 gives false, and 0 and 9 gives false.
            var isValidSlidingReferenceVoltage = (_rInfoM.Buffer[7] >= 1) &&
                                                 !(_rInfoM.Buffer[8] < 7);
            // The 32-bit values each take two consecutive indices: 2–3, 4–5, 14–15, 16–17 and
            // 20–21. FillData writes the high word first. RatedCurrent and the validity flag come
            // from the info blocks, not the measurement brick.
            return new StuffMainMeasurementSetup
            {
                WiringMode = (WiringMode) buf[0],
                RefVoltage = IDeviceEx.ToUInt32(buf, 2),
                VoltagePrimary = IDeviceEx.ToUInt32(buf, 4),
                VoltageSecondary = buf[6],
                VoltageMinMeasure = buf[7],
                RefVoltageMode = (RefVoltageMode) buf[8],
                VoltagePhaseSelection = (PhaseSelection) buf[9],
                VoltagePolarityA = (Polarity) buf[10],
                VoltagePolarityB = (Polarity) buf[11],
                VoltagePolarityC = (Polarity) buf[12],
                CurrentReference = IDeviceEx.ToUInt32(buf, 14),
                CurrentPrimary = IDeviceEx.ToUInt32(buf, 16),
                CurrentSecondary = buf[18],
                CurrentMinMeasure = buf[19],
                TddNominalCurrent = IDeviceEx.ToUInt32(buf, 20),
                TddReferenceSelection = (TddReference) buf[22],
                CurrentPhaseSelection = (PhaseSelection) buf[23],
                CurrentDirectionA = (PhaseDirection) buf[24],
                CurrentDirectionB = (PhaseDirection) buf[25],
                CurrentDirectionC = (PhaseDirection) buf[26],
                DemandSyncMode = (DemandSyncMode) buf[27],
                DemandSubIntervalNum = buf[28],
                DemandSubInterval = buf[29],
                ThermalDemandRespIndex = buf[30],
                DemandPowerType = (DemandPowerType) buf[31],
                PhasePowerCalc = (PhasePowerCalc) buf[32],
                TotalPowerCalc = (TotalPowerCalc) buf[33],
                PowerFactorNoLoad = (PowerFactorNoLoad) buf[34],
                PowerFactorSign = (SignType) buf[35],
                ReactivePowerSign = (SignType) buf[36],
                FrequencyDefault = (FrequencyType) buf[37],
                MaxHarmonicOrder = buf[38],
                RotatingSequence = (RotatingSequence) buf[39],
                RatedCurrent = _rInfoMcu.Buffer[6],
                SlidingRefVoltage = (EnableState) _rwSlidingRefVoltage.BlockRead.Buffer[0],
                IsValidSlidingReferenceVoltage = isValidSlidingReferenceVoltage,
            };
        }

        /// <summary>
        /// Fills only write buffers. RatedCurrent and IsValidSlidingReferenceVoltage are read-only
        /// values and are not written back.
        /// </summary>
        public void FillData(StuffMainMeasurementSetup r)
        {
            _rwMeasurement.BlockWrite.Buffer[0] = (ushort) r.WiringMode;
            // Splits into high and low words. RefVoltage 70000 = 0x00011170 gives index 2 = 1 and
            // index 3 = 0x1170 = 4464.
            _rwMeasurement.BlockWrite.Buffer[2] = (ushort) (r.RefVoltage >> 16);
            _rwMeasurement.BlockWrite.Buffer[3] = (ushort) (r.RefVoltage & 0xFFFF);
            _rwMeasurement.BlockWrite.Buffer[4] = (ushort) (r.VoltagePrimary >> 16);
            _rwMeasurement.BlockWrite.Buffer[5] = (ushort) (r.VoltagePrimary & 0xFFFF);
            _rwMeasurement.BlockWrite.Buffer[6] = r.VoltageSecondary;
            _rwMeasurement.BlockWrite.Buffer[7] = r.VoltageMinMeasure;
            _rwMeasurement.BlockWrite.Buffer[8] = (ushort) r.RefVoltageMode;
            _rwMeasurement.BlockWrite.Buffer[9] = (ushort) r.VoltagePhaseSelection;
            _rwMeasurement.BlockWrite.Buffer[10] = (ushort) r.VoltagePolarityA;
            _rwMeasurement.BlockWrite.Buffer[11] = (ushort) r.VoltagePolarityB;
            _rwMeasurement.BlockWrite.Buffer[12] = (ushort) r.VoltagePolarityC;
            _rwMeasurement.BlockWrite.Buffer[14] = (ushort) (r.CurrentReference >> 16);
            _rwMeasurement.BlockWrite.Buffer[15] = (ushort) (r.CurrentReference & 0xFFFF);
            _rwMeasurement.BlockWrite.Buffer[16] = (ushort) (r.CurrentPrimary >> 16);
            _rwMeasurement.BlockWrite.Buffer[17] = (ushort) (r.CurrentPrimary & 0xFFFF);
            _rwMeasurement.BlockWrite.Buffer[18] = r.CurrentSecondary;
            _rwMeasurement.BlockWrite.Buffer[19] = r.CurrentMinMeasure;
            _rwMeasurement.BlockWrite.Buffer[20] = (ushort) (r.TddNominalCurrent >> 16);
            _rwMeasurement.BlockWrite.Buffer[21] = (ushort) (r.TddNominalCurrent & 0xFFFF);
            _rwMeasurement.BlockWrite.Buffer[22] = (ushort) r.TddReferenceSelection;
            _rwMeasurement.BlockWrite.Buffer[23] = (ushort) r.CurrentPhaseSelection;
            _rwMeasurement.BlockWrite.Buffer[24] = (ushort) r.CurrentDirectionA;
            _rwMeasurement.BlockWrite.Buffer[25] = (ushort) r.CurrentDirectionB;
            _rwMeasurement.BlockWrite.Buffer[26] = (ushort) r.CurrentDirectionC;
            _rwMeasurement.BlockWrite.Buffer[27] = (ushort) r.DemandSyncMode;
            _rwMeasurement.BlockWrite.Buffer[28] = r.DemandSubIntervalNum;
            _rwMeasurement.BlockWrite.Buffer[29] = r.DemandSubInterval;
            _rwMeasurement.BlockWrite.Buffer[30] = r.ThermalDemandRespIndex;
            _rwMeasurement.BlockWrite.Buffer[31] = (ushort) r.DemandPowerType;
            _rwMeasurement.BlockWrite.Buffer[32] = (ushort) r.PhasePowerCalc;
            _rwMeasurement.BlockWrite.Buffer[33] = (ushort) r.TotalPowerCalc;
            _rwMeasurement.BlockWrite.Buffer[34] = (ushort) r.PowerFactorNoLoad;
            _rwMeasurement.BlockWrite.Buffer[35] = (ushort) r.PowerFactorSign;
            _rwMeasurement.BlockWrite.Buffer[36] = (ushort) r.ReactivePowerSign;
            _rwMeasurement.BlockWrite.Buffer[37] = (ushort) r.FrequencyDefault;
            _rwMeasurement.BlockWrite.Buffer[38] = r.MaxHarmonicOrder;
            _rwMeasurement.BlockWrite.Buffer[39] = (ushort) r.RotatingSequence;

            // Only index 0 of the sliding brick is set; its other register is left as it was.
            _rwSlidingRefVoltage.BlockWrite.Buffer[0] = (ushort) r.SlidingRefVoltage;
        }
    }
}
