/*
 * Reads one subunit's protection settings over Modbus and maps them into a
 * StuffUnitProtectionSetup. A three-register module block moves 700 registers per subunit, and two
 * brick reads sit at fixed start addresses and are given the subunit id. GetBlocksRead yields the
 * module block, then the motor blocks, then the protection blocks. MakeStuff decodes those same
 * objects, so it reflects whatever was last read into them. Most values are copied as raw register
 * words, while selector words are cast straight to enums, which C# does without range checks, so
 * an unknown word becomes an unnamed enum value.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Unit
{
    using Common;
    using ModbusBrickUnitRead = LanvoNix.Modbus.A2700.ModbusBrickUnitRead;

    /// <summary>
    /// Getter only: it offers no write path for these settings.
    /// </summary>
    internal sealed class BizUnitProtectionSetup : IBizGetter<StuffUnitProtectionSetup>
    {
        /// <summary>
        /// Subunit id, copied into the result as SubunitID and used both for the address offset and
        /// for the brick reads.
        /// </summary>
        private readonly ushort _id;

        /// <summary>
        /// Three consecutive registers, holding module type, rating current and motor FLC in that
        /// order.
        /// </summary>
        private readonly ModbusBlockRead _getterModuleP;
        /// <summary>
        /// 91-register protection range, which MakeStuff reads by fixed index through
        /// BlockValue.Buffer.
        /// </summary>
        private readonly ModbusBrickUnitRead _getterProtect;
        /// <summary>
        /// 17-register motor range, from which MakeStuff decodes the load type at index 1 and the
        /// LSR threshold and delay at 13 and 14.
        /// </summary>
        private readonly ModbusBrickUnitRead _getterMotor;

        public BizUnitProtectionSetup(ushort id)
        {
            _id = id;

            // Id 1 gives offset 0 and id 2 gives 700, so the module block for id 2 starts at
            // 10714.
            var ofsD = 700u * (id - 1u);

            _getterModuleP = new ModbusBlockRead(0u, 10014 + ofsD, 3);

            // Both brick reads use the same start address for every subunit, and the id is passed
            // to ModbusBrickUnitRead along with the address and count.
            _getterProtect = new ModbusBrickUnitRead(0u, 51541, 91, id);
            // LSR settings are split across ranges: threshold and delay come from this motor
            // range, while the LSR fault and alarm functions come from the protection range at 64
            // and 65.
            _getterMotor = new ModbusBrickUnitRead(0u, 51391, 17, id);
        }

        /// <summary>
        /// Yields the module block first, then every block each brick read returns, and the caller
        /// receives them in this order.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _getterModuleP;
            foreach (var item in _getterMotor.GetBlocks()) yield return item;
            foreach (var item in _getterProtect.GetBlocks()) yield return item;
        }

        /// <summary>
        /// Fields of one function are not always adjacent. The PSR fault function sits at 25 while
        /// its threshold, run enable and delay sit at 72 to 74, and the OCR startup blocking, curve
        /// type and time multiplier sit at 84, 88 and 89. A new field therefore goes by its
        /// register index, not by its group.
        /// </summary>
        public StuffUnitProtectionSetup MakeStuff()
        {
            // Protection fields are read from index 1 onward: THR at 1 to 11, OCR at 12 to 17,
            // POCR at 18 to 24, the PSR function at 25, UBCR at 26 to 33, JAM at 35 to 41, GrZct
            // at 42 to 49, GrCt at 50 to 57, UCR at 58 to 63 and the LSR functions at 64 and 65.
            // MCS, IOCR, the rest of PSR, UVR, LTOCR and further OCR and IOCR settings then follow
            // up to index 89.
            return new StuffUnitProtectionSetup
            {
                SubunitID = _id,
                ModuleTypeP = (ModuleTypeP)_getterModuleP.Buffer[0],
                RatingCurrent = _getterModuleP.Buffer[1],
                MotorFlc = _getterModuleP.Buffer[2],

                // [Prot. Setup]
                LoadType = (MotorType)_getterMotor.BlockValue.Buffer[1],
                LsrThreshold = _getterMotor.BlockValue.Buffer[13],
                LsrTimeDelay = _getterMotor.BlockValue.Buffer[14],

                // for thr
                ThrFaultFunction = (FaultEnableType)_getterProtect.BlockValue.Buffer[1],
                ThrAlarmFunction = (AlarmEnableType)_getterProtect.BlockValue.Buffer[2],
                ThrAlarmThreshold = _getterProtect.BlockValue.Buffer[3],
                ThrMotorTripClass = _getterProtect.BlockValue.Buffer[4],
                ThrServiceFactor = _getterProtect.BlockValue.Buffer[5],
                ThrCurrentUnbalanceFactor = _getterProtect.BlockValue.Buffer[6],
                ThrInputCurrent = (InputCurrentType)_getterProtect.BlockValue.Buffer[7],
                ThrCoolingMode = (ThrCoolingModeType)_getterProtect.BlockValue.Buffer[8],
                ThrFaultResetTimeout = _getterProtect.BlockValue.Buffer[9],
                ThrPauseTime = _getterProtect.BlockValue.Buffer[10],
                ThrRestartLevel = _getterProtect.BlockValue.Buffer[11],

                // for ocr
                OcrFaultFunction = (FaultEnableType)_getterProtect.BlockValue.Buffer[12],
                OcrAlarmFunction = (AlarmEnableType)_getterProtect.BlockValue.Buffer[13],
                OcrFaultThreshold = _getterProtect.BlockValue.Buffer[14],
                OcrFaultTimeDelay = _getterProtect.BlockValue.Buffer[15],
                OcrAlarmThreshold = _getterProtect.BlockValue.Buffer[16],
                OcrAlarmTimeDelay = _getterProtect.BlockValue.Buffer[17],
                
                // for pocr
                PocrFaultFunction = (FaultEnableType)_getterProtect.BlockValue.Buffer[18],
                PocrAlarmFunction = (AlarmEnableType)_getterProtect.BlockValue.Buffer[19],
                PocrFaultThreshold = _getterProtect.BlockValue.Buffer[20],
                PocrFaultTimeDelay = _getterProtect.BlockValue.Buffer[21],
                PocrAlarmThreshold = _getterProtect.BlockValue.Buffer[22],
                PocrStartupTimeDelay = _getterProtect.BlockValue.Buffer[23],
                PocrCalculationMethod = (CurrentCalculation)_getterProtect.BlockValue.Buffer[24],

                // for psr
                PsrFaultFunction = (FaultEnableType)_getterProtect.BlockValue.Buffer[25],

                // for ubcr
                UbcrFaultFunction = (FaultEnableType)_getterProtect.BlockValue.Buffer[26],
                UbcrAlarmFunction = (AlarmEnableType)_getterProtect.BlockValue.Buffer[27],
                UbcrFaultThreshold = _getterProtect.BlockValue.Buffer[28],
                UbcrFaultTimeDelay = _getterProtect.BlockValue.Buffer[29],
                UbcrAlarmThreshold = _getterProtect.BlockValue.Buffer[30],
                UbcrAlarmTimeDelay = _getterProtect.BlockValue.Buffer[31],
                UbcrStartupTimeDelay = _getterProtect.BlockValue.Buffer[32],
                UbcrCalculationMethod = (CurrentCalculation)_getterProtect.BlockValue.Buffer[33],

                // for jam
                JamFaultFunction = (FaultEnableType)_getterProtect.BlockValue.Buffer[35],
                JamAlarmFunction = (AlarmEnableType)_getterProtect.BlockValue.Buffer[36],
                JamFaultThreshold = _getterProtect.BlockValue.Buffer[37],
                JamFaultTimeDelay = _getterProtect.BlockValue.Buffer[38],
                JamAlarmThreshold = _getterProtect.BlockValue.Buffer[39],
                JamAlarmTimeDelay = _getterProtect.BlockValue.Buffer[40],
                JamCalculationMethod = (JamCalculation)_getterProtect.BlockValue.Buffer[41],

                // for grzct
                GrZctFaultFunction = (FaultEnableType)_getterProtect.BlockValue.Buffer[42],
                GrZctAlarmFunction = (AlarmEnableType)_getterProtect.BlockValue.Buffer[43],
                GrZctFaultThreshold = _getterProtect.BlockValue.Buffer[44],
                GrZctFaultTimeDelay = _getterProtect.BlockValue.Buffer[45],
                GrZctAlarmThreshold = _getterProtect.BlockValue.Buffer[46],
                GrZctAlarmTimeDelay = _getterProtect.BlockValue.Buffer[47],
                GrZctStartupBlocking = (StartupBlockingType)_getterProtect.BlockValue.Buffer[48],
                GrZctStartupTimeDelay = _getterProtect.BlockValue.Buffer[49],

                // for grct
                GrCtFaultFunction = (FaultEnableType)_getterProtect.BlockValue.Buffer[50],
                GrCtAlarmFunction = (AlarmEnableType)_getterProtect.BlockValue.Buffer[51],
                GrCtFaultThreshold = _getterProtect.BlockValue.Buffer[52],
                GrCtFaultTimeDelay = _getterProtect.BlockValue.Buffer[53],
                GrCtAlarmThreshold = _getterProtect.BlockValue.Buffer[54],
                GrCtAlarmTimeDelay = _getterProtect.BlockValue.Buffer[55],
                GrCtStartupBlocking = (StartupBlockingType)_getterProtect.BlockValue.Buffer[56],
                GrCtStartupTimeDelay = _getterProtect.BlockValue.Buffer[57],

                // for ucr
                UcrFaultFunction = (FaultEnableType)_getterProtect.BlockValue.Buffer[58],
                UcrAlarmFunction = (AlarmEnableType)_getterProtect.BlockValue.Buffer[59],
                UcrFaultThreshold = _getterProtect.BlockValue.Buffer[60],
                UcrFaultTimeDelay = _getterProtect.BlockValue.Buffer[61],
                UcrAlarmThreshold = _getterProtect.BlockValue.Buffer[62],
                UcrAlarmTimeDelay = _getterProtect.BlockValue.Buffer[63],

                // for lsr
                LsrFaultFunction = (FaultEnableType)_getterProtect.BlockValue.Buffer[64],
                LsrAlarmFunction = (AlarmEnableType)_getterProtect.BlockValue.Buffer[65],

                // etc
                McsFaultFunction = (FaultEnableType)_getterProtect.BlockValue.Buffer[66],
                McsFaultThreshold = _getterProtect.BlockValue.Buffer[67],
                McsFaultTimeDelay = _getterProtect.BlockValue.Buffer[68],

                IocrFaultFunction = (FaultEnableType)_getterProtect.BlockValue.Buffer[69],
                IocrFaultThreshold = _getterProtect.BlockValue.Buffer[70],
                IocrFaultTimeDelay = _getterProtect.BlockValue.Buffer[71],

                PsrFaultThreshold = _getterProtect.BlockValue.Buffer[72],
                PsrRunEnable = (EnableType)_getterProtect.BlockValue.Buffer[73],
                PsrFaultTimeDelay = _getterProtect.BlockValue.Buffer[74],

                UvrFaultFunction = (FaultEnableType)_getterProtect.BlockValue.Buffer[75],
                UvrAlarmFunction = (AlarmEnableType)_getterProtect.BlockValue.Buffer[76],
                UvrFaultThreshold = _getterProtect.BlockValue.Buffer[77],
                UvrFaultTimeDelay = _getterProtect.BlockValue.Buffer[78],
                UvrAlarmThreshold = _getterProtect.BlockValue.Buffer[79],
                UvrAlarmTimeDelay = _getterProtect.BlockValue.Buffer[80],

                LtocrFaultFunction = (FaultEnableType)_getterProtect.BlockValue.Buffer[81],
                LtocrFaultThreshold = _getterProtect.BlockValue.Buffer[82],
                LtocrFaultTimeDelay = _getterProtect.BlockValue.Buffer[83],

                OcrStartupBlocking = (EnableType)_getterProtect.BlockValue.Buffer[84],
                IocrAlarmFunction = (AlarmEnableType)_getterProtect.BlockValue.Buffer[85],

                IocrAlarmThreshold = _getterProtect.BlockValue.Buffer[86],
                IocrAlarmTimeDelay = _getterProtect.BlockValue.Buffer[87],
                OcrCurveType = (OcrCurveType)_getterProtect.BlockValue.Buffer[88],
                OcrTimeMultiplier = _getterProtect.BlockValue.Buffer[89],

            };
        }
    }
}
