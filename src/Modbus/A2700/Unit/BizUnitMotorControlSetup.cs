/*
 * Gathers the motor control setup of one subunit and decodes it into a StuffUnitMotorControlSetup.
 * Four single-register module-type and control-mode blocks sit at fixed addresses shifted by 700
 * per subunit. Four ModbusBrickUnitRead objects are built from fixed base addresses, with the
 * subunit id passed as a separate argument. GetBlocksRead yields the four plain blocks and then
 * every block of each brick. MakeStuff reads the plain Buffers and each brick's BlockValue,
 * unpacking enum values, bit flags and two starter lists. It does no reading itself, so the blocks
 * must be read before it runs.
 */
using LanvoNix.Modbus.Common;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary> Unit :: Motor Control :: Setup </summary>
    internal sealed class BizUnitMotorControlSetup : IBizGetter<StuffUnitMotorControlSetup>
    {
        /// <summary>
        /// Subunit id; it goes into SubunitID, into every brick, and into both starter list
        /// builders.
        /// </summary>
        private readonly ushort _id;
        private readonly ModbusBlockRead _getterTypeD;
        private readonly ModbusBlockRead _getterTypeDCH;
        private readonly ModbusBlockRead _getterTypeLC;
        private readonly ModbusBlockRead _getterCtrlMode;
        /// <summary>
        /// For the bricks, the constructor passes the subunit id in directly instead of adding a
        /// 700-register offset to their addresses.
        /// </summary>
        private readonly ModbusBrickUnitRead _getterMotor;
        private readonly ModbusBrickUnitRead _getterMain;
        private readonly ModbusBrickUnitRead _getterFunc;
        private readonly ModbusBrickUnitRead _getterValue;
        public BizUnitMotorControlSetup(ushort id)
        {
            _id = id;
            // Same 700-register stride as the plain blocks use: for id 2 the four type and mode
            // registers are 10738, 10744, 10786 and 10820.
            var ids = 700u * (id - 1u);
            /// 몽땅터를 이 주소에 두고 700 씩 늘리자
            _getterTypeD = new ModbusBlockRead(0, 10038 + ids, 1);
            _getterTypeDCH = new ModbusBlockRead(0, 10044 + ids, 1);
            _getterTypeLC = new ModbusBlockRead(0, 10086 + ids, 1);
            _getterCtrlMode = new ModbusBlockRead(0, 10120 + ids, 1);
            _getterMotor = new ModbusBrickUnitRead(0, 51391, 3, id);
            _getterMain = new ModbusBrickUnitRead(0, 51711, 45, id);
            _getterFunc = new ModbusBrickUnitRead(0, 52271, 113, id);
            _getterValue = new ModbusBrickUnitRead(0xFFFF, 52390, 153, id);
        }
        /// <summary>
        /// The plain blocks come first, then each brick's own blocks in motor, main, function,
        /// value order; each brick's GetBlocks decides how many blocks it contributes.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _getterTypeD;
            yield return _getterTypeDCH;
            yield return _getterTypeLC;
            yield return _getterCtrlMode;
            foreach (var item in _getterMotor.GetBlocks())
                yield return item;
            foreach (var item in _getterMain.GetBlocks())
                yield return item;
            foreach (var item in _getterFunc.GetBlocks())
                yield return item;
            foreach (var item in _getterValue.GetBlocks())
                yield return item;
        }
        public StuffUnitMotorControlSetup MakeStuff()
        {
            var obj = new StuffUnitMotorControlSetup();
            obj.SubunitID = _id;
            {
                // Slot 1 of the 3-register motor brick is the one decoded here, as the load type.
                obj.LoadType = (MotorType)_getterMotor.BlockValue.Buffer[1];
            }
            // All four of these locals take _getterMain.BlockValue, so they name one and the same
            // 45-register value. The register meant depends only on the index used with it, for
            // example 15 and 16 for the remote setup bit words, or 41 and 42 for the two value
            // words.
            var ServiceSupport = _getterMain.BlockValue;
            var RemoteInputSetupBit = _getterMain.BlockValue;
            var RemoteInputSetupValue_LocalLocalLocalAuto = _getterMain.BlockValue;
            var RemoteInputSetupValue_LocalLocalNetworkAuto = _getterMain.BlockValue;

            var FunctionSetting = _getterFunc.BlockValue;
            var Variables = _getterValue.BlockValue;
            {
                obj.ModuleTypeD = (ModuleTypeD)_getterTypeD.Buffer[0];
                obj.ModuleTypeDCH = (ModuleTypeDCH)_getterTypeDCH.Buffer[0];
                obj.ModuleTypeLC = (ModuleTypeLC)_getterTypeLC.Buffer[0];
                obj.MotorControlMode = (MotorControlMode)_getterCtrlMode.Buffer[0];
                obj.EmergencyStartFunction = (EnableState)ServiceSupport.Buffer[1];
                obj.StarterFunc = (StarterType)ServiceSupport.Buffer[2];
                obj.LCCheckFunc = (EnableState)ServiceSupport.Buffer[3];
                obj.ControlTransferMode = (TransferMode)ServiceSupport.Buffer[4];
                obj.TransitionTimeout = ServiceSupport.Buffer[5];
                obj.Step1Timeout = ServiceSupport.Buffer[6];
                obj.Step1EndThreshold = ServiceSupport.Buffer[7];
                obj.CTSensingPosition = (CtPosition)ServiceSupport.Buffer[8];
                obj.ControlDirectTransition = (OnOffType)ServiceSupport.Buffer[9];
                obj.SoftStopEnable = (EnableState)ServiceSupport.Buffer[10];
                obj.RunningDownTimeDelay = ServiceSupport.Buffer[11];
                obj.InverterOnTimeDelay = ServiceSupport.Buffer[12];
                obj.ActuatorType = (ActuatorType)ServiceSupport.Buffer[13];
                obj.ExecutionTimeout = ServiceSupport.Buffer[14];

                // Slots 15, 16 and 20 carry packed bit words, which are kept raw here and unpacked
                // further down.
                var LoRe = RemoteInputSetupBit.Buffer[15];
                var ReRe = RemoteInputSetupBit.Buffer[16];
                obj.StartLimitFunction = (EnableState)ServiceSupport.Buffer[17];
                obj.StartLimitAllowedStartNumber = ServiceSupport.Buffer[18];
                obj.StartLimitTimeWindow = ServiceSupport.Buffer[19];

                var StartCheckValue = RemoteInputSetupBit.Buffer[20];
                obj.AutoRestartFunction = (EnableState)ServiceSupport.Buffer[21];
                obj.AutoRestartEnableTime = ServiceSupport.Buffer[22];
                obj.AutoRestartDisableTime = ServiceSupport.Buffer[23];
                obj.AutoRestartTimeDelay = ServiceSupport.Buffer[24];

                obj.FaultResetMode = (ResetMode)ServiceSupport.Buffer[25];
                obj.FaultRemoteResetEnable = (EnableState)ServiceSupport.Buffer[26];
                obj.AutoResetGroup1Attempts = (AttemptCount)ServiceSupport.Buffer[27];
                obj.AutoResetGroup1TimeDelay = ServiceSupport.Buffer[28];
                obj.AutoResetGroup2Attempts = (AttemptCount)ServiceSupport.Buffer[29];
                obj.AutoResetGroup2TimeDelay = ServiceSupport.Buffer[30];
                obj.AutoResetGroup3Attempts = (AttemptCount)ServiceSupport.Buffer[31];
                obj.AutoResetGroup3TimeDelay = ServiceSupport.Buffer[32];

                // Slots 33 to 35 of the main brick are not mapped; decoding resumes at 36.
                obj.InverterSupport = (EnableState)ServiceSupport.Buffer[36];
                obj.InverterSelectButton = (InverterSelector)ServiceSupport.Buffer[37];
                obj.InverterAutoBypass = (EnableState)ServiceSupport.Buffer[38];
                obj.InverterFaultEnable = (InverterFaultType)ServiceSupport.Buffer[39];
                obj.InverterAlarmEnable = (InverterAlarmType)ServiceSupport.Buffer[40];

                {
                    // LoLo and ReLo are two more packed bit words, at slots 41 and 42, decoded
                    // with the same bit layout as LoRe and ReRe.
                    var LoLo = RemoteInputSetupValue_LocalLocalLocalAuto.Buffer[41];
                    var ReLo = RemoteInputSetupValue_LocalLocalNetworkAuto.Buffer[42];

                    obj.MotorControlBlocking = (EnableState)ServiceSupport.Buffer[43];

                    // Each flag isolates one bit. Because << binds tighter than &, LoRe & 0x0001
                    // << 2 is LoRe & 4, and the shift back turns the result into 0 or 1. With LoRe
                    // = 0x0105, StartDI, StartHMI1 and StartLC come out 1 and all other flags 0;
                    // bits 10 and up are ignored.
                    obj.LoRe_StartDI = (EnableState)((LoRe & 0x0001));
                    obj.LoRe_StopDI = (EnableState)((LoRe & 0x0001 << 1) >> 1);
                    obj.LoRe_StartHMI1 = (EnableState)((LoRe & 0x0001 << 2) >> 2);
                    obj.LoRe_StopHMI1 = (EnableState)((LoRe & 0x0001 << 3) >> 3);
                    obj.LoRe_StartHMI2 = (EnableState)((LoRe & 0x0001 << 4) >> 4);
                    obj.LoRe_StopHMI2 = (EnableState)((LoRe & 0x0001 << 5) >> 5);
                    obj.Hide_LoRe_StartNET = (EnableState)((LoRe & 0x0001 << 6) >> 6);
                    obj.LoRe_StopNET = (EnableState)((LoRe & 0x0001 << 7) >> 7);
                    obj.LoRe_StartLC = (EnableState)((LoRe & 0x0001 << 8) >> 8);
                    obj.LoRe_StopLC = (EnableState)((LoRe & 0x0001 << 9) >> 9);

                    obj.ReRe_StartDI = (EnableState)((ReRe & 0x0001));
                    obj.ReRe_StopDI = (EnableState)((ReRe & 0x0001 << 1) >> 1);
                    obj.ReRe_StartHMI1 = (EnableState)((ReRe & 0x0001 << 2) >> 2);
                    obj.ReRe_StopHMI1 = (EnableState)((ReRe & 0x0001 << 3) >> 3);
                    obj.ReRe_StartHMI2 = (EnableState)((ReRe & 0x0001 << 4) >> 4);
                    obj.ReRe_StopHMI2 = (EnableState)((ReRe & 0x0001 << 5) >> 5);
                    obj.Hide_ReRe_StartNET = (EnableState)((ReRe & 0x0001 << 6) >> 6);
                    obj.Hide_ReRe_StopNET = (EnableState)((ReRe & 0x0001 << 7) >> 7);
                    obj.ReRe_StartLC = (EnableState)((ReRe & 0x0001 << 8) >> 8);
                    obj.ReRe_StopLC = (EnableState)((ReRe & 0x0001 << 9) >> 9);

                    obj.LoLo_StartDI = (EnableState)((LoLo & 0x0001));
                    obj.LoLo_StopDI = (EnableState)((LoLo & 0x0001 << 1) >> 1);
                    obj.LoLo_StartHMI1 = (EnableState)((LoLo & 0x0001 << 2) >> 2);
                    obj.LoLo_StopHMI1 = (EnableState)((LoLo & 0x0001 << 3) >> 3);
                    obj.LoLo_StartHMI2 = (EnableState)((LoLo & 0x0001 << 4) >> 4);
                    obj.LoLo_StopHMI2 = (EnableState)((LoLo & 0x0001 << 5) >> 5);
                    obj.Hide_LoLo_StartNET = (EnableState)((LoLo & 0x0001 << 6) >> 6);
                    obj.LoLo_StopNET = (EnableState)((LoLo & 0x0001 << 7) >> 7);
                    obj.LoLo_StartLC = (EnableState)((LoLo & 0x0001 << 8) >> 8);
                    obj.LoLo_StopLC = (EnableState)((LoLo & 0x0001 << 9) >> 9);

                    obj.ReLo_StartDI = (EnableState)((ReLo & 0x0001));
                    obj.ReLo_StopDI = (EnableState)((ReLo & 0x0001 << 1) >> 1);
                    obj.ReLo_StartHMI1 = (EnableState)((ReLo & 0x0001 << 2) >> 2);
                    obj.ReLo_StopHMI1 = (EnableState)((ReLo & 0x0001 << 3) >> 3);
                    obj.ReLo_StartHMI2 = (EnableState)((ReLo & 0x0001 << 4) >> 4);
                    obj.ReLo_StopHMI2 = (EnableState)((ReLo & 0x0001 << 5) >> 5);
                    obj.Hide_ReLo_StartNET = (EnableState)((ReLo & 0x0001 << 6) >> 6);
                    obj.ReLo_StopNET = (EnableState)((ReLo & 0x0001 << 7) >> 7);
                    obj.ReLo_StartLC = (EnableState)((ReLo & 0x0001 << 8) >> 8);
                    obj.ReLo_StopLC = (EnableState)((ReLo & 0x0001 << 9) >> 9);
                }

                // StartCheckValue packs four 2-bit fields, at bits 0-1, 2-3, 4-5 and 6-7. For
                // 0x00E4 (binary 1110 0100) the four checks decode to 0, 1, 2 and 3 in order.
                obj.StartCommandCheck = (DiagnosticType)((StartCheckValue & 0x0003));
                obj.RunCheckBack = (DiagnosticType)((StartCheckValue & 0x000C) >> 2);
                obj.StopCommandCheck = (DiagnosticType)((StartCheckValue & 0x0030) >> 4);
                obj.StopCheckBack = (DiagnosticType)((StartCheckValue & 0x00C0) >> 6);

                {
                    // Hands the whole function brick buffer, together with the subunit id, to
                    // InnerMethods to build the starter function list.
                    var list = InnerMethods.MakeItemUnitStarterFuncList(_id, FunctionSetting.Buffer);
                    obj.ListStarterFunc = list;

                    // The timer list is built from the value brick and then searched by Order to
                    // fill the ten Variable_n properties.
                    var listVariable = InnerMethods.MakeItemUnitStarterTimerList(_id, Variables.Buffer);
                    obj.ListStarterTimer = listVariable;
                    // Orders 0 to 9 are looked up one by one; an order with no entry in the list
                    // leaves that property null.
                    obj.Variable_0 = GetVariable(listVariable, 0);
                    obj.Variable_1 = GetVariable(listVariable, 1);
                    obj.Variable_2 = GetVariable(listVariable, 2);
                    obj.Variable_3 = GetVariable(listVariable, 3);
                    obj.Variable_4 = GetVariable(listVariable, 4);
                    obj.Variable_5 = GetVariable(listVariable, 5);
                    obj.Variable_6 = GetVariable(listVariable, 6);
                    obj.Variable_7 = GetVariable(listVariable, 7);
                    obj.Variable_8 = GetVariable(listVariable, 8);
                    obj.Variable_9 = GetVariable(listVariable, 9);
                }

            }
            return obj;
        }
        /// <summary>
        /// Returns the Value of the first timer whose Order matches, or null when the list is null
        /// or holds no such order; if several entries share an order, the earliest one wins.
        /// </summary>
        private static ushort? GetVariable(List<ItemUnitStarterTimer> listVariable, ushort order)
        {
            if (listVariable == null)
                return null;

            var first = listVariable.FirstOrDefault(f => f.Order == order);
            if (first == null)
                return null;
            return first.Value;
        }
    }
}
