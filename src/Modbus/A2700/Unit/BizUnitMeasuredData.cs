/*
 * Reads the measured values of one subunit over Modbus and packs them into a
 * StuffUnitMeasuredData. The constructor fixes four read blocks whose start addresses shift by 700
 * registers per subunit id. GetBlocksRead hands out those same four blocks for reading, and
 * MakeStuff decodes their Buffers at fixed offsets. MakeStuff does no reading of its own, so it
 * reflects whatever the Buffers hold when it is called, and the blocks must have been read first.
 */
using LanvoNix.Modbus.Common;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary> Unit :: Measured </summary>
    internal sealed class BizUnitMeasuredData : IBizGetter<StuffUnitMeasuredData>
    {
        /// <summary>
        /// Subunit id as given to the constructor; it is copied unchanged into SubunitID of every
        /// result.
        /// </summary>
        private readonly ushort _id;
        /// <summary>
        /// Two registers, one module type per slot, used in this class only to decide RTD_Validity.
        /// </summary>
        private readonly ModbusBlockRead _rRtdValid;
        /// <summary>
        /// Six registers holding the three RTD channel values, two slots per channel.
        /// </summary>
        private readonly ModbusBlockRead _rRtdValue;
        /// <summary>
        /// Main measured block of 167 registers; MakeStuff reads slots 0 through 166, so the count
        /// and the last offset must change together.
        /// </summary>
        private readonly ModbusBlockRead _rMeasure;
        /// <summary>
        /// A 53-register block that starts right where _rMeasure ends (10455 + 167 = 10622),
        /// holding the inverter flag, voltages and frequency.
        /// </summary>
        private readonly ModbusBlockRead _rMeasureInv;
        /// <summary>
        /// Computes all block addresses once. For id 1 the offset is 0, and for id 3 it is 1400, so
        /// _rMeasure starts at 11855. The arithmetic is unsigned, so in the default unchecked
        /// context an id of 0 wraps to a huge offset rather than throwing.
        /// </summary>
        public BizUnitMeasuredData(ushort id)
        {
            /// 700개의 모드버스 변수 차이
            var ids = 700u * (id - 1u);
            _id = id;
            // The last constructor argument is the register count; each count here equals the
            // number of Buffer slots MakeStuff reads from that block.
            _rRtdValid = new ModbusBlockRead(0, 10074 + ids, 2);
            _rRtdValue = new ModbusBlockRead(0, 10105 + ids, 6);
            /// Unit :: Measured 의 전체 ID 순서대로
            _rMeasure = new ModbusBlockRead(0, 10455 + ids, 167);
            _rMeasureInv = new ModbusBlockRead(0, 10622 + ids, 53);
        }
        /// <summary>
        /// Iterator that yields the same four block instances, in the same order, on every
        /// enumeration; it only hands them out and reads nothing itself.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rRtdValid;
            yield return _rRtdValue;
            yield return _rMeasure;
            yield return _rMeasureInv;
        }
        /// <summary>
        /// Builds a new result object on each call by pulling values out of the four Buffers at
        /// fixed slot offsets; it never talks to the device, so it returns whatever those Buffers
        /// currently contain.
        /// </summary>
        public StuffUnitMeasuredData MakeStuff()
        {
            var obj = new StuffUnitMeasuredData();
            obj.SubunitID = _id;
            // Slots 0 and 1 are single-register values taken as they are. From slot 2 on, each
            // 32-bit value spans two slots, so offsets advance by 2 (Current_A at 2-3, Current_B
            // at 4-5).
            obj.Data_Validity = _rMeasure.Buffer[0];
            obj.Heart_Beat = _rMeasure.Buffer[1];
            obj.Current_A = IDeviceEx.ToFloat(_rMeasure.Buffer, 2);
            obj.Current_B = IDeviceEx.ToFloat(_rMeasure.Buffer, 4);
            obj.Current_C = IDeviceEx.ToFloat(_rMeasure.Buffer, 6);
            obj.Current_Average = IDeviceEx.ToFloat(_rMeasure.Buffer, 8);
            obj.Current_Fundamental_A = IDeviceEx.ToFloat(_rMeasure.Buffer, 10);
            obj.Current_Fundamental_B = IDeviceEx.ToFloat(_rMeasure.Buffer, 12);
            obj.Current_Fundamental_C = IDeviceEx.ToFloat(_rMeasure.Buffer, 14);
            obj.Current_Fundamental_Average = IDeviceEx.ToFloat(_rMeasure.Buffer, 16);
            obj.Current_Fundamental_Phase_A_X = IDeviceEx.ToFloat(_rMeasure.Buffer, 18);
            obj.Current_Fundamental_Phase_A_Y = IDeviceEx.ToFloat(_rMeasure.Buffer, 20);
            obj.Current_Fundamental_Phase_B_X = IDeviceEx.ToFloat(_rMeasure.Buffer, 22);
            obj.Current_Fundamental_Phase_B_Y = IDeviceEx.ToFloat(_rMeasure.Buffer, 24);
            obj.Current_Fundamental_Phase_C_X = IDeviceEx.ToFloat(_rMeasure.Buffer, 26);
            obj.Current_Fundamental_Phase_C_Y = IDeviceEx.ToFloat(_rMeasure.Buffer, 28);
            obj.Residual_Ground_Current = IDeviceEx.ToFloat(_rMeasure.Buffer, 30);
            obj.Ground_Current = IDeviceEx.ToFloat(_rMeasure.Buffer, 32);
            obj.Current_Positive_Sequence = IDeviceEx.ToFloat(_rMeasure.Buffer, 34);
            obj.Current_Negative_Sequence = IDeviceEx.ToFloat(_rMeasure.Buffer, 36);
            obj.Current_Zero_Sequence = IDeviceEx.ToFloat(_rMeasure.Buffer, 38);
            obj.Current_Unbalance = IDeviceEx.ToFloat(_rMeasure.Buffer, 40);
            obj.Current_Unbalance_U0 = IDeviceEx.ToFloat(_rMeasure.Buffer, 42);
            obj.Current_Unbalance_U2 = IDeviceEx.ToFloat(_rMeasure.Buffer, 44);
            obj.Current_Thd_A = IDeviceEx.ToFloat(_rMeasure.Buffer, 46);
            obj.Current_Thd_B = IDeviceEx.ToFloat(_rMeasure.Buffer, 48);
            obj.Current_Thd_C = IDeviceEx.ToFloat(_rMeasure.Buffer, 50);
            obj.Current_Tdd_A = IDeviceEx.ToFloat(_rMeasure.Buffer, 52);
            obj.Current_Tdd_B = IDeviceEx.ToFloat(_rMeasure.Buffer, 54);
            obj.Current_Tdd_C = IDeviceEx.ToFloat(_rMeasure.Buffer, 56);
            obj.Current_Crest_Factor_A = IDeviceEx.ToFloat(_rMeasure.Buffer, 58);
            obj.Current_Crest_Factor_B = IDeviceEx.ToFloat(_rMeasure.Buffer, 60);
            obj.Current_Crest_Factor_C = IDeviceEx.ToFloat(_rMeasure.Buffer, 62);
            obj.Current_K_Factor_A = IDeviceEx.ToFloat(_rMeasure.Buffer, 64);
            obj.Current_K_Factor_B = IDeviceEx.ToFloat(_rMeasure.Buffer, 66);
            obj.Current_K_Factor_C = IDeviceEx.ToFloat(_rMeasure.Buffer, 68);
            obj.KW_A = IDeviceEx.ToFloat(_rMeasure.Buffer, 70);
            obj.KW_B = IDeviceEx.ToFloat(_rMeasure.Buffer, 72);
            obj.KW_C = IDeviceEx.ToFloat(_rMeasure.Buffer, 74);
            obj.KW_total = IDeviceEx.ToFloat(_rMeasure.Buffer, 76);
            obj.KVAR_A = IDeviceEx.ToFloat(_rMeasure.Buffer, 78);
            obj.KVAR_B = IDeviceEx.ToFloat(_rMeasure.Buffer, 80);
            obj.KVAR_C = IDeviceEx.ToFloat(_rMeasure.Buffer, 82);
            obj.KVAR_total = IDeviceEx.ToFloat(_rMeasure.Buffer, 84);
            obj.KVA_A = IDeviceEx.ToFloat(_rMeasure.Buffer, 86);
            obj.KVA_B = IDeviceEx.ToFloat(_rMeasure.Buffer, 88);
            obj.KVA_C = IDeviceEx.ToFloat(_rMeasure.Buffer, 90);
            obj.KVA_total = IDeviceEx.ToFloat(_rMeasure.Buffer, 92);
            obj.Power_Factor_A = IDeviceEx.ToFloat(_rMeasure.Buffer, 94);
            obj.Power_Factor_B = IDeviceEx.ToFloat(_rMeasure.Buffer, 96);
            obj.Power_Factor_C = IDeviceEx.ToFloat(_rMeasure.Buffer, 98);
            obj.Power_Factor_Total = IDeviceEx.ToFloat(_rMeasure.Buffer, 100);
            // Four single-register enum states sit at 102 to 105, after which the two-slot values
            // resume at 106.
            obj.Phase_Angle_State_A = (PhaseState)_rMeasure.Buffer[102];
            obj.Phase_Angle_State_B = (PhaseState)_rMeasure.Buffer[103];
            obj.Phase_Angle_State_C = (PhaseState)_rMeasure.Buffer[104];
            obj.Phase_Angle_State_Total = (PhaseState)_rMeasure.Buffer[105];
            obj.Demand_KW_A = IDeviceEx.ToFloat(_rMeasure.Buffer, 106);
            obj.Demand_KW_B = IDeviceEx.ToFloat(_rMeasure.Buffer, 108);
            obj.Demand_KW_C = IDeviceEx.ToFloat(_rMeasure.Buffer, 110);
            obj.Demand_KW_Total = IDeviceEx.ToFloat(_rMeasure.Buffer, 112);
            obj.Demand_Current_A = IDeviceEx.ToFloat(_rMeasure.Buffer, 114);
            obj.Demand_Current_B = IDeviceEx.ToFloat(_rMeasure.Buffer, 116);
            obj.Demand_Current_C = IDeviceEx.ToFloat(_rMeasure.Buffer, 118);
            obj.Demand_Current_Average = IDeviceEx.ToFloat(_rMeasure.Buffer, 120);
            // Received, Delivered and KVAh decode as unsigned, while Net and Sum decode as signed,
            // so only Net and Sum can come out negative.
            obj.KWh_Received = IDeviceEx.ToUInt32(_rMeasure.Buffer, 122);
            obj.KWh_Delivered = IDeviceEx.ToUInt32(_rMeasure.Buffer, 124);
            obj.KWh_Net = IDeviceEx.ToInt32(_rMeasure.Buffer, 126);
            obj.KWh_Sum = IDeviceEx.ToInt32(_rMeasure.Buffer, 128);
            obj.KVARh_Received = IDeviceEx.ToUInt32(_rMeasure.Buffer, 130);
            obj.KVARh_Delivered = IDeviceEx.ToUInt32(_rMeasure.Buffer, 132);
            obj.KVARh_Net = IDeviceEx.ToInt32(_rMeasure.Buffer, 134);
            obj.KVARh_Sum = IDeviceEx.ToInt32(_rMeasure.Buffer, 136);
            obj.KVAh = IDeviceEx.ToUInt32(_rMeasure.Buffer, 138);
            obj.Accura_2750_Temperature = IDeviceEx.ToFloat(_rMeasure.Buffer, 140);
            // Motor_State takes one slot at 142, which moves the following two-slot values onto
            // odd offsets 143 to 149. Ldo_In_Voltage then takes the single slot 151, which brings
            // them back to even offsets from 152.
            obj.Motor_State = (MeasuredMotorState)_rMeasure.Buffer[142];
            obj.Start_Current_Max = IDeviceEx.ToFloat(_rMeasure.Buffer, 143);
            obj.Starting_Time = IDeviceEx.ToUInt32(_rMeasure.Buffer, 145);
            obj.Running_Current_Max = IDeviceEx.ToFloat(_rMeasure.Buffer, 147);
            obj.Run_Time = IDeviceEx.ToUInt32(_rMeasure.Buffer, 149);
            obj.Ldo_In_Voltage = _rMeasure.Buffer[151];
            obj.Motor_Last_Starting_Time = IDeviceEx.ToFloat(_rMeasure.Buffer, 152);
            obj.Motor_Last_Starting_Current_Ratio = IDeviceEx.ToFloat(_rMeasure.Buffer, 154);
            obj.Current_Ratio = IDeviceEx.ToFloat(_rMeasure.Buffer, 156);
            obj.TCU = IDeviceEx.ToFloat(_rMeasure.Buffer, 158);
            obj.Time_To_Trip = IDeviceEx.ToFloat(_rMeasure.Buffer, 160);
            obj.Time_To_Restart = IDeviceEx.ToFloat(_rMeasure.Buffer, 162);
            // The last three slots, 164 to 166, are single-register values; 166 is the final slot
            // of the 167-register block.
            obj.Starts_Number_Within_Time_Window = _rMeasure.Buffer[164];
            obj.Starts_Left_Number = _rMeasure.Buffer[165];
            obj.Zct_Current_Validity = _rMeasure.Buffer[166];
            // The flag is true only when slot 0 equals exactly 1; a 0, a 2 or any other value
            // gives false.
            obj.InverterUsingFlag = _rMeasureInv.Buffer[0] == 1;
            obj.Voltage_LN_A = IDeviceEx.ToFloat(_rMeasureInv.Buffer, 1);
            obj.Voltage_LN_B = IDeviceEx.ToFloat(_rMeasureInv.Buffer, 3);
            obj.Voltage_LN_C = IDeviceEx.ToFloat(_rMeasureInv.Buffer, 5);
            obj.Voltage_LN_Average = IDeviceEx.ToFloat(_rMeasureInv.Buffer, 7);
            obj.Voltage_LL_AB = IDeviceEx.ToFloat(_rMeasureInv.Buffer, 9);
            obj.Voltage_LL_BC = IDeviceEx.ToFloat(_rMeasureInv.Buffer, 11);
            obj.Voltage_LL_CA = IDeviceEx.ToFloat(_rMeasureInv.Buffer, 13);
            obj.Voltage_LL_Average = IDeviceEx.ToFloat(_rMeasureInv.Buffer, 15);
            obj.Voltage_Fundamental_A = IDeviceEx.ToFloat(_rMeasureInv.Buffer, 17);
            obj.Voltage_Fundamental_B = IDeviceEx.ToFloat(_rMeasureInv.Buffer, 19);
            obj.Voltage_Fundamental_C = IDeviceEx.ToFloat(_rMeasureInv.Buffer, 21);
            obj.Voltage_Fundamental_Average = IDeviceEx.ToFloat(_rMeasureInv.Buffer, 23);
            // Offsets jump from 23 to 37 here; the registers in between are fetched with the
            // block, but no field is taken from them.
            obj.Voltage_Positive_Sequence = IDeviceEx.ToFloat(_rMeasureInv.Buffer, 37);
            obj.Voltage_Negative_Sequence = IDeviceEx.ToFloat(_rMeasureInv.Buffer, 39);
            obj.Voltage_Zero_Sequence = IDeviceEx.ToFloat(_rMeasureInv.Buffer, 41);
            obj.Voltage_Unbalance_LN = IDeviceEx.ToFloat(_rMeasureInv.Buffer, 43);
            obj.Voltage_Unbalance_LL = IDeviceEx.ToFloat(_rMeasureInv.Buffer, 45);
            obj.Voltage_Unbalance_U0 = IDeviceEx.ToFloat(_rMeasureInv.Buffer, 47);
            obj.Voltage_Unbalance_U2 = IDeviceEx.ToFloat(_rMeasureInv.Buffer, 49);
            // Frequency at slots 51-52 is the last value in the 53-register block.
            obj.Frequency = IDeviceEx.ToFloat(_rMeasureInv.Buffer, 51);

            /// 모듈 종류
            var modD = (ModuleTypeLCM)_rRtdValid.Buffer[0];
            var modC = (ModuleTypeLCM)_rRtdValid.Buffer[1];
            // RTD readings count as valid when either of the two module slots reports an RTD
            // module; the three channel values below are decoded whatever this flag says.
            obj.RTD_Validity = modD == ModuleTypeLCM.RTD || modC == ModuleTypeLCM.RTD;
            obj.RTD_Channel1 = IDeviceEx.ToFloat(_rRtdValue.Buffer, 0);
            obj.RTD_Channel2 = IDeviceEx.ToFloat(_rRtdValue.Buffer, 2);
            obj.RTD_Channel3 = IDeviceEx.ToFloat(_rRtdValue.Buffer, 4);

            return obj;
        }
    }
}
