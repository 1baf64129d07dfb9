/*
 * Reads and writes one subunit's user-interface setup as a StuffUnitUISetupWhole: LED timing,
 * control confirmation, local display, keypad and LCD keypad options. Four brick ranges at fixed
 * addresses are paired one to one with four write bricks of the same address and count. Three
 * single-register module-type blocks move 700 registers per subunit. Reading goes through
 * GetBlocksRead and MakeStuff; writing puts values into the write bricks' buffers in FillData, and
 * GetBlocksWrite yields the write bricks' blocks. Module types are only read and never written.
 */
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2700.Unit
{
    using Common;
    using ModbusBrickUnitRead = LanvoNix.Modbus.A2700.ModbusBrickUnitRead;

    /// <summary>
    /// Implements both getter and setter, and each read brick shares its start address and register
    /// count with its write brick.
    /// </summary>
    internal sealed class BizUnitUISetupWhole : IBizGetter<StuffUnitUISetupWhole>, IBizSetter<StuffUnitUISetupWhole>
    {
        private readonly ushort _id;

        /// <summary>
        /// Module-type words for the P, D and LC variants, which MakeStuff reads and FillData does
        /// not write back.
        /// </summary>
        private readonly ModbusBlockRead _getterModuleTypePC;
        private readonly ModbusBlockRead _getterModuleTypeDC;
        private readonly ModbusBlockRead _getterModuleTypeLC;
        /// <summary>
        /// Read bricks for the C, P, D and L ranges, holding 16, 6, 15 and 9 registers.
        /// </summary>
        private readonly ModbusBrickUnitRead _getterC;
        private readonly ModbusBrickUnitRead _getterP;
        private readonly ModbusBrickUnitRead _getterD;
        private readonly ModbusBrickUnitRead _getterL;

        /// <summary>
        /// Write bricks mirror the read bricks' start addresses and counts for the same subunit id.
        /// </summary>
        private readonly ModbusBrickUnitWrite _setterC;
        private readonly ModbusBrickUnitWrite _setterP;
        private readonly ModbusBrickUnitWrite _setterD;
        private readonly ModbusBrickUnitWrite _setterL;

        public BizUnitUISetupWhole(ushort id)
        {
            _id = id;

            // Id 1 gives offset 0, and id 4 gives 2100, placing the LC module type at 10086 + 2100
            // = 12186.
            var ofsD = 700u * (id - 1u);

            _getterModuleTypePC = new ModbusBlockRead(0u, 10014 + ofsD, 1);
            _getterModuleTypeDC = new ModbusBlockRead(0u, 10038 + ofsD, 1);
            _getterModuleTypeLC = new ModbusBlockRead(0u, 10086 + ofsD, 1);

            // These start addresses are the same for every subunit, and the id is passed to each
            // brick.
            _getterC = new ModbusBrickUnitRead(0u, 51221, 16, id);
            _getterP = new ModbusBrickUnitRead(0u, 51241, 6, id);
            _getterD = new ModbusBrickUnitRead(0u, 51251, 15, id);
            _getterL = new ModbusBrickUnitRead(0u, 51271, 9, id);

            _setterC = new ModbusBrickUnitWrite(0u, 51221, 16, id, 1);
            _setterP = new ModbusBrickUnitWrite(0u, 51241, 6, id, 1);
            _setterD = new ModbusBrickUnitWrite(0u, 51251, 15, id, 1);
            _setterL = new ModbusBrickUnitWrite(0u, 51271, 9, id, 1);
        }

        /// <summary>
        /// Yields every block of the four read bricks in C, P, D, L order, then the three
        /// module-type blocks. The LINQ chain is deferred, so GetBlocks runs only when the caller
        /// enumerates the result.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            return new ModbusBrickUnitRead[] { _getterC, _getterP, _getterD, _getterL }
                .SelectMany(f => f.GetBlocks())
                .Concat(new IModbusBlock[]
                {
                    _getterModuleTypePC, _getterModuleTypeDC, _getterModuleTypeLC,
                });
        }

        /// <summary>
        /// Read buffers are mapped from index 1, and FillData writes the same field at one index
        /// lower. For example, EventLedPeriodC is read at C index 1 and written at C index 0, and
        /// BuzzerOnTimeLC is read at L index 7 and written at L index 6. Each keypad's buzzer word
        /// is unpacked with HasFlag, so Button and FaultAlarm each become Enable when their bit is
        /// set and Disable otherwise.
        /// </summary>
        public StuffUnitUISetupWhole MakeStuff()
        {
            return new StuffUnitUISetupWhole
            {
                SubunitID = _id,
                ModuleTypeP = (ModuleTypeP)_getterModuleTypePC.Buffer[0],
                ModuleTypeD = (ModuleTypeD)_getterModuleTypeDC.Buffer[0],
                ModuleTypeLC = (ModuleTypeLC)_getterModuleTypeLC.Buffer[0],

                // [LED Setup]
                // for [Event/Comm. Setup]
                EventLedPeriodC = _getterC.BlockValue.Buffer[1],
                EventLedOnTimeC = _getterC.BlockValue.Buffer[2],
                CommLedPeriodC = _getterC.BlockValue.Buffer[3],
                CommLedOnTimeC = _getterC.BlockValue.Buffer[4],

                // for [Alarm Setup]
                AlarmLedPeriodC = _getterC.BlockValue.Buffer[5],
                AlarmLedOnTimeC = _getterC.BlockValue.Buffer[6],

                // for [Fault Setup]
                FaultLedPeriodC = _getterC.BlockValue.Buffer[7],
                FaultLedOnTimeC = _getterC.BlockValue.Buffer[8],

                // for [Device Status Setup]
                DeviceLedPeriodC = _getterC.BlockValue.Buffer[9],
                DeviceLedOnTimeC = _getterC.BlockValue.Buffer[10],

                // for [Control Setup]
                ControlButtonTimeDelay = _getterC.BlockValue.Buffer[11],
                RunConfirmWindow = (EnableState)_getterC.BlockValue.Buffer[12],
                StopConfirmWindow = (EnableState)_getterC.BlockValue.Buffer[13],
                StopExtensionTime = _getterC.BlockValue.Buffer[14],

                // [Local display (LCD) Setup]
                LcdBacklightTimeoutP = _getterP.BlockValue.Buffer[1],
                SetupExitTimeoutP = _getterP.BlockValue.Buffer[2],
                SelfRotationDisplayP = (SelfRotationP)_getterP.BlockValue.Buffer[3],
                PageOfRemoteControlP = (PageTypeP)_getterP.BlockValue.Buffer[4],

                // [Local Keypad Setup]
                LcdBacklightTimeoutD = _getterD.BlockValue.Buffer[1],
                LcdBacklightBrightnessD = _getterD.BlockValue.Buffer[2],
                LcdBacklightContrastD = _getterD.BlockValue.Buffer[3],
                LcdDisplayControlD = (DisplayControlD)_getterD.BlockValue.Buffer[4],
                ModeOfControlD = (ModeTypeD)_getterD.BlockValue.Buffer[5],
                ColumnOfModeD = (ColumnTypeD)_getterD.BlockValue.Buffer[6],
                PageOfColumnD = (PageTypeD)_getterD.BlockValue.Buffer[7],
                LcdForcesBlinkD = (BlinkModeD)_getterD.BlockValue.Buffer[8],
                BuzzerForButtonD = ((BuzzerFunctionD)_getterD.BlockValue.Buffer[9]).HasFlag(BuzzerFunctionD.Button) ? EnableState.Enable : EnableState.Disable,
                BuzzerForFaultAlarmD = ((BuzzerFunctionD)_getterD.BlockValue.Buffer[9]).HasFlag(BuzzerFunctionD.FaultAlarm) ? EnableState.Enable : EnableState.Disable,
                BuzzerPeriodD = _getterD.BlockValue.Buffer[10],
                BuzzerOnTimeD = _getterD.BlockValue.Buffer[11],
                SetupExitTimeoutD = _getterD.BlockValue.Buffer[12],
                MotorLedD = (MotorLEDTypeD)_getterD.BlockValue.Buffer[13],

                // [LCD Keypad Setup]
                Run1LedColorLC = (LedColorLC)_getterL.BlockValue.Buffer[1],
                Run2LedColorLC = (LedColorLC)_getterL.BlockValue.Buffer[2],
                StopLedColorLC = (LedColorLC)_getterL.BlockValue.Buffer[3],
                TestResetLedColorLC = (LedColorLC)_getterL.BlockValue.Buffer[4],
                BuzzerForButtonLC = ((BuzzerFunctionLC)_getterL.BlockValue.Buffer[5]).HasFlag(BuzzerFunctionLC.Button) ? EnableState.Enable : EnableState.Disable,
                BuzzerForFaultAlarmLC = ((BuzzerFunctionLC)_getterL.BlockValue.Buffer[5]).HasFlag(BuzzerFunctionLC.FaultAlarm) ? EnableState.Enable : EnableState.Disable,
                BuzzerPeriodLC = _getterL.BlockValue.Buffer[6],
                BuzzerOnTimeLC = _getterL.BlockValue.Buffer[7],
            };
        }

        /// <summary>
        /// Yields the blocks of the four write bricks in C, P, D, L order, deferred like
        /// GetBlocksRead, and includes no module-type block.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            return new ModbusBrickUnitWrite[] { _setterC, _setterP, _setterD, _setterL }
                .SelectMany(f => f.GetBlocks());
        }

        /// <summary>
        /// Copies r into the write buffers starting at index 0, casting enum fields to their ushort
        /// value. A null r throws NullReferenceException on the first property access, before any
        /// buffer is changed.
        /// </summary>
        public void FillData(StuffUnitUISetupWhole r)
        {
            _setterC.BlockValue.Buffer[0] = r.EventLedPeriodC;
            _setterC.BlockValue.Buffer[1] = r.EventLedOnTimeC;
            _setterC.BlockValue.Buffer[2] = r.CommLedPeriodC;
            _setterC.BlockValue.Buffer[3] = r.CommLedOnTimeC;
            _setterC.BlockValue.Buffer[4] = r.AlarmLedPeriodC;
            _setterC.BlockValue.Buffer[5] = r.AlarmLedOnTimeC;
            _setterC.BlockValue.Buffer[6] = r.FaultLedPeriodC;
            _setterC.BlockValue.Buffer[7] = r.FaultLedOnTimeC;
            _setterC.BlockValue.Buffer[8] = r.DeviceLedPeriodC;
            _setterC.BlockValue.Buffer[9] = r.DeviceLedOnTimeC;
            _setterC.BlockValue.Buffer[10] = r.ControlButtonTimeDelay;
            _setterC.BlockValue.Buffer[11] = (ushort)r.RunConfirmWindow;
            _setterC.BlockValue.Buffer[12] = (ushort)r.StopConfirmWindow;
            _setterC.BlockValue.Buffer[13] = r.StopExtensionTime;

            _setterP.BlockValue.Buffer[0] = r.LcdBacklightTimeoutP;
            _setterP.BlockValue.Buffer[1] = r.SetupExitTimeoutP;
            _setterP.BlockValue.Buffer[2] = (ushort)r.SelfRotationDisplayP;
            _setterP.BlockValue.Buffer[3] = (ushort)r.PageOfRemoteControlP;

            _setterD.BlockValue.Buffer[0] = r.LcdBacklightTimeoutD;
            _setterD.BlockValue.Buffer[1] = r.LcdBacklightBrightnessD;
            _setterD.BlockValue.Buffer[2] = r.LcdBacklightContrastD;
            _setterD.BlockValue.Buffer[3] = (ushort)r.LcdDisplayControlD;
            _setterD.BlockValue.Buffer[4] = (ushort)r.ModeOfControlD;
            _setterD.BlockValue.Buffer[5] = (ushort)r.ColumnOfModeD;
            _setterD.BlockValue.Buffer[6] = (ushort)r.PageOfColumnD;
            _setterD.BlockValue.Buffer[7] = (ushort)r.LcdForcesBlinkD;
            // Packs the two keypad buzzer switches into one flag word that starts at None. With
            // button Enable and fault alarm Disable, only the Button bit is set; with both
            // Disable, the word stays None. MakeStuff unpacks this same word with HasFlag.
            var buzzerD = BuzzerFunctionD.None;
            if (r.BuzzerForButtonD == EnableState.Enable) buzzerD |= BuzzerFunctionD.Button;
            if (r.BuzzerForFaultAlarmD == EnableState.Enable) buzzerD |= BuzzerFunctionD.FaultAlarm;
            _setterD.BlockValue.Buffer[8] = (ushort)buzzerD;
            _setterD.BlockValue.Buffer[9] = r.BuzzerPeriodD;
            _setterD.BlockValue.Buffer[10] = r.BuzzerOnTimeD;
            _setterD.BlockValue.Buffer[11] = r.SetupExitTimeoutD;
            _setterD.BlockValue.Buffer[12] = (ushort)r.MotorLedD;

            _setterL.BlockValue.Buffer[0] = (ushort)r.Run1LedColorLC;
            _setterL.BlockValue.Buffer[1] = (ushort)r.Run2LedColorLC;
            _setterL.BlockValue.Buffer[2] = (ushort)r.StopLedColorLC;
            _setterL.BlockValue.Buffer[3] = (ushort)r.TestResetLedColorLC;
            // The LC keypad word is packed the same way, using BuzzerFunctionLC.
            var buzzerL = BuzzerFunctionLC.None;
            if (r.BuzzerForButtonLC == EnableState.Enable) buzzerL |= BuzzerFunctionLC.Button;
            if (r.BuzzerForFaultAlarmLC == EnableState.Enable) buzzerL |= BuzzerFunctionLC.FaultAlarm;
            _setterL.BlockValue.Buffer[4] = (ushort)buzzerL;
            _setterL.BlockValue.Buffer[5] = r.BuzzerPeriodLC;
            _setterL.BlockValue.Buffer[6] = r.BuzzerOnTimeLC;
        }
    }
}
