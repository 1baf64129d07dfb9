/*
 * Turns raw Modbus register blocks into typed measurement objects, one private builder per module
 * kind (three- and two-block CT, DC voltage/current, DC meter, smoke, gas, digital in/out, analog
 * out, temperature). Each builder creates a fresh result, reads fixed register offsets from the
 * ushort array it is given, and returns the object without touching any shared state, so the calls
 * are independent and can come in any order. Multi-register values go through the ToFloat and
 * ToInt32 extensions. Single registers are read by direct indexing, which throws
 * IndexOutOfRangeException if the array is shorter than the highest offset used.
 */
using System.Linq;
using System.Management;
using LanvoNix.Modbus.A2300.Measured;
using System.Windows.Forms;

namespace LanvoNix.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        /// <summary>
        /// Reads three identical 50-register blocks starting at registers 0, 50 and 100, then a
        /// digital-input word at 149. The array must hold at least 150 registers. A field's offset
        /// inside its block is the same for all three blocks: KW sits at block offset 16, so it is
        /// read from 16, 66 and 116.
        /// </summary>
        private MeasuredDataCT1P3F MakeDataCT1P3F(ushort[] data)
        {
            MeasuredDataCT1P3F d = new MeasuredDataCT1P3F();
            d.Current_1st = data.ToFloat(0);
            d.Fundamental_Current_1st = data.ToFloat(2);
            d.Current_THD_1st = data.ToFloat(4);
            d.Current_TDD_1st = data.ToFloat(6);
            d.Current_Phasor_X_1st = data.ToFloat(8);
            d.Current_Phasor_Y_1st = data.ToFloat(10);
            d.Crest_Factor_1st = data.ToFloat(12);
            d.K_Factor_1st = data.ToFloat(14);
            d.KW_1st = data.ToFloat(16);
            d.KVAR_1st = data.ToFloat(18);
            d.KVA_1st = data.ToFloat(20);
            d.ZCT_Current_1st = data.ToFloat(22);
            // The energy counters use ToInt32 rather than ToFloat, but still sit two registers
            // apart (24 through 34), like the float fields around them.
            d.KWh_Received_1st = data.ToInt32(24);
            d.KWh_Delivered_1st = data.ToInt32(26);
            d.KWh_Net_1st = data.ToInt32(28);
            d.KVARh_Received_1st = data.ToInt32(30);
            d.KVARh_Delivered_1st = data.ToInt32(32);
            d.KVAh_1st = data.ToInt32(34);
            d.Demand_KW_1st = data.ToFloat(36);
            d.Demand_KW_Prediction_1st = data.ToFloat(38);
            d.Demand_Current_1st = data.ToFloat(40);
            d.Demand_Current_Prediction_1st = data.ToFloat(42);
            d.Power_Factor_1st = data.ToFloat(44);
            // Register 46 packs two fields. The low byte is the leakage flag, which is true only
            // when it equals exactly 1. The high byte is the phase: for example, 0x0201 gives a
            // flag of true and a phase value of 2.
            d.Leakage_Over_Current_Detected_1st = (byte)(data[46] & 0xFF) == 0x01;
            d.Phase_1st = (MeasuredPhaseType)((data[46] >> 8) & 0xFF);
            // The sign in register 48 is used only when register 47 equals 1. Otherwise the enum
            // is given 0xFFFF, so a caller can tell that no sign was reported.
            d.Power_Factor_Sign_1st = (MeasuredPFSign2)(data[47] == 1 ? data[48] : 0xFFFF);
            // The second block repeats the first block's layout shifted by 50: leakage and phase
            // come from 96, and the sign pair from 97 and 98.
            d.Current_2nd = data.ToFloat(50);
            d.Fundamental_Current_2nd = data.ToFloat(52);
            d.Current_THD_2nd = data.ToFloat(54);
            d.Current_TDD_2nd = data.ToFloat(56);
            d.Current_Phasor_X_2nd = data.ToFloat(58);
            d.Current_Phasor_Y_2nd = data.ToFloat(60);
            d.Crest_Factor_2nd = data.ToFloat(62);
            d.K_Factor_2nd = data.ToFloat(64);
            d.KW_2nd = data.ToFloat(66);
            d.KVAR_2nd = data.ToFloat(68);
            d.KVA_2nd = data.ToFloat(70);
            d.ZCT_Current_2nd = data.ToFloat(72);
            d.KWh_Received_2nd = data.ToInt32(74);
            d.KWh_Delivered_2nd = data.ToInt32(76);
            d.KWh_Net_2nd = data.ToInt32(78);
            d.KVARh_Received_2nd = data.ToInt32(80);
            d.KVARh_Delivered_2nd = data.ToInt32(82);
            d.KVAh_2nd = data.ToInt32(84);
            d.Demand_KW_2nd = data.ToFloat(86);
            d.Demand_KW_Prediction_2nd = data.ToFloat(88);
            d.Demand_Current_2nd = data.ToFloat(90);
            d.Demand_Current_Prediction_2nd = data.ToFloat(92);
            d.Power_Factor_2nd = data.ToFloat(94);
            d.Leakage_Over_Current_Detected_2nd = (byte)(data[96] & 0xFF) == 0x01;
            d.Phase_2nd = (MeasuredPhaseType)((data[96] >> 8) & 0xFF);
            d.Power_Factor_Sign_2nd = (MeasuredPFSign2)(data[97] == 1 ? data[98] : 0xFFFF);
            // The third block is shifted by 100, so its packed leakage/phase word is 146 and its
            // sign pair is 147 and 148.
            d.Current_3rd = data.ToFloat(100);
            d.Fundamental_Current_3rd = data.ToFloat(102);
            d.Current_THD_3rd = data.ToFloat(104);
            d.Current_TDD_3rd = data.ToFloat(106);
            d.Current_Phasor_X_3rd = data.ToFloat(108);
            d.Current_Phasor_Y_3rd = data.ToFloat(110);
            d.Crest_Factor_3rd = data.ToFloat(112);
            d.K_Factor_3rd = data.ToFloat(114);
            d.KW_3rd = data.ToFloat(116);
            d.KVAR_3rd = data.ToFloat(118);
            d.KVA_3rd = data.ToFloat(120);
            d.ZCT_Current_3rd = data.ToFloat(122);
            d.KWh_Received_3rd = data.ToInt32(124);
            d.KWh_Delivered_3rd = data.ToInt32(126);
            d.KWh_Net_3rd = data.ToInt32(128);
            d.KVARh_Received_3rd = data.ToInt32(130);
            d.KVARh_Delivered_3rd = data.ToInt32(132);
            d.KVAh_3rd = data.ToInt32(134);
            d.Demand_KW_3rd = data.ToFloat(136);
            d.Demand_KW_Prediction_3rd = data.ToFloat(138);
            d.Demand_Current_3rd = data.ToFloat(140);
            d.Demand_Current_Prediction_3rd = data.ToFloat(142);
            d.Power_Factor_3rd = data.ToFloat(144);
            d.Leakage_Over_Current_Detected_3rd = (byte)(data[146] & 0xFF) == 0x01;
            d.Phase_3rd = (MeasuredPhaseType)((data[146] >> 8) & 0xFF);
            d.Power_Factor_Sign_3rd = (MeasuredPFSign2)(data[147] == 1 ? data[148] : 0xFFFF);
            
            // Each of the low four bits of register 149 becomes one input state, 0 or 1. For
            // example, 0x000A gives DI1=0, DI2=1, DI3=0 and DI4=1. Higher bits are ignored.
            d.DI_State_01 = (ushort)(data[149] & 0x1);
            d.DI_State_02 = (ushort)((data[149] >> 1) & 0x1);
            d.DI_State_03 = (ushort)((data[149] >> 2) & 0x1);
            d.DI_State_04 = (ushort)((data[149] >> 3) & 0x1);

            return d;
        } // CT1P3F

        /// <summary>
        /// Reads two 55-register blocks starting at 0 and 55, then a single ZCT current and leakage
        /// flag after both. Unlike the three-block layout, each block adds Sum and Net counters, so
        /// the energy values fill 22 through 38 and everything after them moves down. A
        /// second-block offset is always the first-block offset plus 55: for example, KW is read
        /// from 16 and 71. The highest register read is 112, so at least 113 are needed.
        /// </summary>
        private MeasuredDataCT1P2F MakeDataCT1P2F(ushort[] data)
        {
            MeasuredDataCT1P2F d = new MeasuredDataCT1P2F();
            d.Current_1st = data.ToFloat(0);
            d.Fundamental_Current_1st = data.ToFloat(2);
            d.Current_THD_1st = data.ToFloat(4);
            d.Current_TDD_1st = data.ToFloat(6);
            d.Current_Phasor_X_1st = data.ToFloat(8);
            d.Current_Phasor_Y_1st = data.ToFloat(10);
            d.Crest_Factor_1st = data.ToFloat(12);
            d.K_Factor_1st = data.ToFloat(14);
            d.KW_1st = data.ToFloat(16);
            d.KVAR_1st = data.ToFloat(18);
            d.KVA_1st = data.ToFloat(20);
            d.KWh_Received_1st = data.ToInt32(22);
            d.KWh_Delivered_1st = data.ToInt32(24);
            d.KWh_Sum_1st = data.ToInt32(26);
            d.KWh_Net_1st = data.ToInt32(28);
            d.KVARh_Received_1st = data.ToInt32(30);
            d.KVARh_Delivered_1st = data.ToInt32(32);
            d.KVARh_Sum_1st = data.ToInt32(34);
            d.KVARh_Net_1st = data.ToInt32(36);
            d.KVAh_1st = data.ToInt32(38);
            d.Demand_KW_1st = data.ToFloat(40);
            d.Demand_KW_Prediction_1st = data.ToFloat(42);
            d.Demand_Current_1st = data.ToFloat(44);
            d.Demand_Current_Prediction_1st = data.ToFloat(46);
            d.Power_Factor_1st = data.ToFloat(48);
            // Here the phase is the whole register cast to the enum, not the high byte of a packed
            // word as in the three-block builder.
            d.Phase_1st = (MeasuredPhaseType)data[50];
            // This uses the same rule as the three-block builder: the sign in 52 counts only when
            // 51 equals 1, and otherwise the value is 0xFFFF.
            d.Power_Factor_Sign_1st = (MeasuredPFSign2)(data[51] == 1 ? data[52] : 0xFFFF);
            d.Current_2nd = data.ToFloat(55);
            d.Fundamental_Current_2nd = data.ToFloat(57);
            d.Current_THD_2nd = data.ToFloat(59);
            d.Current_TDD_2nd = data.ToFloat(61);
            d.Current_Phasor_X_2nd = data.ToFloat(63);
            d.Current_Phasor_Y_2nd = data.ToFloat(65);
            d.Crest_Factor_2nd = data.ToFloat(67);
            d.K_Factor_2nd = data.ToFloat(69);
            d.KW_2nd = data.ToFloat(71);
            d.KVAR_2nd = data.ToFloat(73);
            d.KVA_2nd = data.ToFloat(75);
            d.KWh_Received_2nd = data.ToInt32(77);
            d.KWh_Delivered_2nd = data.ToInt32(79);
            d.KWh_Sum_2nd = data.ToInt32(81);
            d.KWh_Net_2nd = data.ToInt32(83);
            d.KVARh_Received_2nd = data.ToInt32(85);
            d.KVARh_Delivered_2nd = data.ToInt32(87);
            d.KVARh_Sum_2nd = data.ToInt32(89);
            d.KVARh_Net_2nd = data.ToInt32(91);
            d.KVAh_2nd = data.ToInt32(93);
            d.Demand_KW_2nd = data.ToFloat(95);
            d.Demand_KW_Prediction_2nd = data.ToFloat(97);
            d.Demand_Current_2nd = data.ToFloat(99);
            d.Demand_Current_Prediction_2nd = data.ToFloat(101);
            d.Power_Factor_2nd = data.ToFloat(103);
            d.Phase_2nd = (MeasuredPhaseType)data[105];
            d.Power_Factor_Sign_2nd = (MeasuredPFSign2)(data[106] == 1 ? data[107] : 0xFFFF);
            // In this layout the ZCT current and leakage flag appear only once, after both blocks.
            // The flag is true only when register 112 equals exactly 1.
            d.ZCT_Current = data.ToFloat(110);
            d.Leakage_Over_Current_Detected = data[112] == 0x01;
            return d;
        } // CT1P2F
        /// <summary>
        /// Reads eight channels spaced five registers apart. Channel n (1 to 8) starts at 5·(n−1),
        /// with Port read at +1 and Conv at +3, so channel 3 reads 11 and 13. The first register of
        /// each channel is not read.
        /// </summary>
        private MeasuredDataVDC MakeDataVDC(ushort[] data)
        {
            MeasuredDataVDC d = new MeasuredDataVDC();
            d.Channel_1_Port = data.ToFloat(1);
            d.Channel_1_Conv = data.ToFloat(3);
            d.Channel_2_Port = data.ToFloat(6);
            d.Channel_2_Conv = data.ToFloat(8);
            d.Channel_3_Port = data.ToFloat(11);
            d.Channel_3_Conv = data.ToFloat(13);
            d.Channel_4_Port = data.ToFloat(16);
            d.Channel_4_Conv = data.ToFloat(18);
            d.Channel_5_Port = data.ToFloat(21);
            d.Channel_5_Conv = data.ToFloat(23);
            d.Channel_6_Port = data.ToFloat(26);
            d.Channel_6_Conv = data.ToFloat(28);
            d.Channel_7_Port = data.ToFloat(31);
            d.Channel_7_Conv = data.ToFloat(33);
            d.Channel_8_Port = data.ToFloat(36);
            d.Channel_8_Conv = data.ToFloat(38);
            return d;
        }       // VDC
        /// <summary>
        /// This uses the same five-register channel layout as the DC voltage and analog output
        /// builders; only the result type differs.
        /// </summary>
        private MeasuredDataIDC MakeDataIDC(ushort[] data)
        {
            MeasuredDataIDC d = new MeasuredDataIDC();
            d.Channel_1_Port = data.ToFloat(1);
            d.Channel_1_Conv = data.ToFloat(3);
            d.Channel_2_Port = data.ToFloat(6);
            d.Channel_2_Conv = data.ToFloat(8);
            d.Channel_3_Port = data.ToFloat(11);
            d.Channel_3_Conv = data.ToFloat(13);
            d.Channel_4_Port = data.ToFloat(16);
            d.Channel_4_Conv = data.ToFloat(18);
            d.Channel_5_Port = data.ToFloat(21);
            d.Channel_5_Conv = data.ToFloat(23);
            d.Channel_6_Port = data.ToFloat(26);
            d.Channel_6_Conv = data.ToFloat(28);
            d.Channel_7_Port = data.ToFloat(31);
            d.Channel_7_Conv = data.ToFloat(33);
            d.Channel_8_Port = data.ToFloat(36);
            d.Channel_8_Conv = data.ToFloat(38);
            return d;
        }       // IDC

        /// <summary>
        /// Fixed DC readings fill registers 1 through 45. Registers 46 through 68 are copied as
        /// Reserved, and the event mode, state and pulse counts follow at 69 through 72. From 77
        /// onward, a waveform area is read whose shape depends on the event mode and the sample
        /// count in register 73.
        /// </summary>
        private MeasuredDataDCM MakeDataDCM(ushort[] data)
        {
            MeasuredDataDCM d = new MeasuredDataDCM();
            d.DCVoltage = data.ToFloat(1);
            d.DCCurrent = data.ToFloat(3);
            d.DCPower = data.ToFloat(5);
            d.DCEnergy = data.ToInt32(7);
            d.Temperature = data.ToFloat(9);
            d.CapPositive = data.ToFloat(11);
            d.CapNegative = data.ToFloat(13);
            d.CapPosMax = data.ToFloat(15);
            d.CapPosMin = data.ToFloat(17);
            d.CapPosAvg = data.ToFloat(19);
            d.CapNegMax = data.ToFloat(21);
            d.CapNegMin = data.ToFloat(23);
            d.CapNegAvg = data.ToFloat(25);
            d.VoltMax = data.ToFloat(27);
            d.VoltMin = data.ToFloat(29);
            d.VoltAvg = data.ToFloat(31);
            d.CurrPosMax = data.ToFloat(33);
            d.CurrPosAvg = data.ToFloat(35);
            d.CntCycle = data.ToFloat(37);
            d.EnergyValidity = (EnergyValidityDCM)data[39];
            d.DCEnergyReceived = data.ToInt32(40);
            d.DCEnergyDelivered = data.ToInt32(42);
            d.DCEnergySum = data.ToInt32(44);
            // Skip and Take do not throw on a short array. If fewer than 69 registers are
            // supplied, Reserved simply holds fewer than 23 values.
            d.Reserved = data.Skip(46).Take(23).ToArray();
            d.EventDetectMode = (EventDetectModeDCM)data[69];

            d.StateValue = data[70];
            d.NumberOfOutputPulse = data[71];
            d.NumberOfRemnantPulse = data[72];

            // The voltage type is a single register at 74, and its scale is read as a float
            // starting at 75. That is why the waveform area starts at 77.
            d.DCVoltageType = data[74];
            d.DCVoltageScale = data.ToFloat(75);
            // The sample count is clamped in each branch before use: to 60 in the single-signal
            // modes and to 30 when voltage and current share the area.
            ushort length = data[73];
            switch (d.EventDetectMode)
            {
                // In voltage-only mode, up to 60 voltage samples are read from registers 77
                // through 136. The current array is set to empty rather than null, so callers can
                // read its Length without checking.
                case EventDetectModeDCM.V_10ms:
                    if (length > 60) length = 60;
                    d.NumberOfValidData = length;
                    // Casting ushort to short reinterprets values above 32767 as negative numbers.
                    // For example, 0xFFFE becomes −2, which lets the samples carry signed
                    // readings.
                    d.DCVoltageData = data.Skip(77).Take(length).Select(f => (short)f).ToArray();
                    d.DCCurrentData = new short[0];
                    break;
                // This is the mirror of the voltage-only case: the same 77 through 136 range fills
                // the current array, and the voltage array is empty.
                case EventDetectModeDCM.I_10ms:
                    if (length > 60) length = 60;
                    d.NumberOfValidData = length;
                    d.DCVoltageData = new short[0];
                    d.DCCurrentData = data.Skip(77).Take(length).Select(f => (short)f).ToArray();
                    break;
                // Any other mode value, including numbers with no named enum member, splits the
                // area in half. Up to 30 voltage samples are read from 77 through 106 and up to 30
                // current samples from 107 through 136. A count of 45 is therefore clamped to 30
                // for both arrays. If the array ends early, the arrays can hold fewer samples than
                // NumberOfValidData.
                default:
                    if (length > 30) length = 30;
                    d.NumberOfValidData = length;
                    d.DCVoltageData = data.Skip(77).Take(length).Select(f => (short)f).ToArray();
                    d.DCCurrentData = data.Skip(107).Take(length).Select(f => (short)f).ToArray();
                    break;
            }
            return d;
        }       // DCM
        /// <summary>
        /// Float readings start at registers 0, 2, 4, 6, 8 and 10. Each one is kept only when its
        /// validity register (32 for smoke, 34 through 38 for the analog inputs) equals exactly 1,
        /// and is null otherwise. For example, if data[35] is 0, Analog_Input_2 is null whatever
        /// registers 4 and 5 contain. The threshold registers (33 and 39 through 43) are copied
        /// raw, without that check.
        /// </summary>
        private MeasuredDataSMOKE MakeDataSMOKE(ushort[] data)
        {
            MeasuredDataSMOKE d = new MeasuredDataSMOKE();
            d.Smoke_Density = data[32] == 0x01 ? data.ToFloat(0) : null;
            d.Analog_Input_1 = data[34] == 0x01 ? data.ToFloat(2) : null;
            d.Analog_Input_2 = data[35] == 0x01 ? data.ToFloat(4) : null;
            d.Analog_Input_3 = data[36] == 0x01 ? data.ToFloat(6) : null;
            d.Analog_Input_4 = data[37] == 0x01 ? data.ToFloat(8) : null;
            d.Analog_Input_5 = data[38] == 0x01 ? data.ToFloat(10) : null;
            d.Smoke_Density_Exceeded_Threshold = data[33];
            d.Analog_Input_1_Exceeded_Threshold = data[39];
            d.Analog_Input_2_Exceeded_Threshold = data[40];
            d.Analog_Input_3_Exceeded_Threshold = data[41];
            d.Analog_Input_4_Exceeded_Threshold = data[42];
            d.Analog_Input_5_Exceeded_Threshold = data[43];
            return d;
        }    // SMOKE
        /// <summary>
        /// Uses the same positions as the smoke layout: the ppm value at 0 is kept only when
        /// register 32 equals 1. The LED status at 44 and remote setup at 45 are cast straight to
        /// enums. An enum cast does not validate, so values outside the named members pass through
        /// unchanged.
        /// </summary>
        private MeasuredDataGAS MakeDataGAS(ushort[] data)
        {
            MeasuredDataGAS d = new MeasuredDataGAS();
            d.Gas_Ppm = data[32] == 0x01 ? data.ToFloat(0) : null;
            d.Gas_Led_Status = (OnOffType)data[44];
            d.Gas_Remote_Setup_Enable = (EnableType)data[45];
            return d;
        }     // GAS
        /// <summary>
        /// Reads sixteen channels spaced five registers apart. Channel n starts at 5·(n−1), with
        /// status at +1, on-hold at +2, off-hold at +3 and pulse count at +4, so channel 10 reads
        /// 46 through 49. The base register of each channel is not read, and the highest register
        /// read is 79.
        /// </summary>
        private MeasuredDataDI MakeDataDI(ushort[] data)
        {
            MeasuredDataDI d = new MeasuredDataDI();
            d.Channel_01_Status = data[1];
            d.Channel_01_On_Hold = data[2];
            d.Channel_01_Off_Hold = data[3];
            d.Channel_01_Num_Pulse = data[4];
            d.Channel_02_Status = data[6];
            d.Channel_02_On_Hold = data[7];
            d.Channel_02_Off_Hold = data[8];
            d.Channel_02_Num_Pulse = data[9];
            d.Channel_03_Status = data[11];
            d.Channel_03_On_Hold = data[12];
            d.Channel_03_Off_Hold = data[13];
            d.Channel_03_Num_Pulse = data[14];
            d.Channel_04_Status = data[16];
            d.Channel_04_On_Hold = data[17];
            d.Channel_04_Off_Hold = data[18];
            d.Channel_04_Num_Pulse = data[19];
            d.Channel_05_Status = data[21];
            d.Channel_05_On_Hold = data[22];
            d.Channel_05_Off_Hold = data[23];
            d.Channel_05_Num_Pulse = data[24];
            d.Channel_06_Status = data[26];
            d.Channel_06_On_Hold = data[27];
            d.Channel_06_Off_Hold = data[28];
            d.Channel_06_Num_Pulse = data[29];
            d.Channel_07_Status = data[31];
            d.Channel_07_On_Hold = data[32];
            d.Channel_07_Off_Hold = data[33];
            d.Channel_07_Num_Pulse = data[34];
            d.Channel_08_Status = data[36];
            d.Channel_08_On_Hold = data[37];
            d.Channel_08_Off_Hold = data[38];
            d.Channel_08_Num_Pulse = data[39];
            d.Channel_09_Status = data[41];
            d.Channel_09_On_Hold = data[42];
            d.Channel_09_Off_Hold = data[43];
            d.Channel_09_Num_Pulse = data[44];
            d.Channel_10_Status = data[46];
            d.Channel_10_On_Hold = data[47];
            d.Channel_10_Off_Hold = data[48];
            d.Channel_10_Num_Pulse = data[49];
            d.Channel_11_Status = data[51];
            d.Channel_11_On_Hold = data[52];
            d.Channel_11_Off_Hold = data[53];
            d.Channel_11_Num_Pulse = data[54];
            d.Channel_12_Status = data[56];
            d.Channel_12_On_Hold = data[57];
            d.Channel_12_Off_Hold = data[58];
            d.Channel_12_Num_Pulse = data[59];
            d.Channel_13_Status = data[61];
            d.Channel_13_On_Hold = data[62];
            d.Channel_13_Off_Hold = data[63];
            d.Channel_13_Num_Pulse = data[64];
            d.Channel_14_Status = data[66];
            d.Channel_14_On_Hold = data[67];
            d.Channel_14_Off_Hold = data[68];
            d.Channel_14_Num_Pulse = data[69];
            d.Channel_15_Status = data[71];
            d.Channel_15_On_Hold = data[72];
            d.Channel_15_Off_Hold = data[73];
            d.Channel_15_Num_Pulse = data[74];
            d.Channel_16_Status = data[76];
            d.Channel_16_On_Hold = data[77];
            d.Channel_16_Off_Hold = data[78];
            d.Channel_16_Num_Pulse = data[79];
            return d;
        }       // DI
        /// <summary>
        /// Reads eight channels spaced four registers apart. Channel n starts at 4·(n−1), with
        /// status at +1, output pulse count at +2 and remaining pulses at +3, so channel 5 reads 17
        /// through 19. The highest register read is 31.
        /// </summary>
        private MeasuredDataDO MakeDataDO(ushort[] data)
        {
            MeasuredDataDO d = new MeasuredDataDO();
            d.Channel_1_Status = data[1];
            d.Channel_1_Num_Pulse = data[2];
            d.Channel_1_Rem_Pulse = data[3];
            d.Channel_2_Status = data[5];
            d.Channel_2_Num_Pulse = data[6];
            d.Channel_2_Rem_Pulse = data[7];
            d.Channel_3_Status = data[9];
            d.Channel_3_Num_Pulse = data[10];
            d.Channel_3_Rem_Pulse = data[11];
            d.Channel_4_Status = data[13];
            d.Channel_4_Num_Pulse = data[14];
            d.Channel_4_Rem_Pulse = data[15];
            d.Channel_5_Status = data[17];
            d.Channel_5_Num_Pulse = data[18];
            d.Channel_5_Rem_Pulse = data[19];
            d.Channel_6_Status = data[21];
            d.Channel_6_Num_Pulse = data[22];
            d.Channel_6_Rem_Pulse = data[23];
            d.Channel_7_Status = data[25];
            d.Channel_7_Num_Pulse = data[26];
            d.Channel_7_Rem_Pulse = data[27];
            d.Channel_8_Status = data[29];
            d.Channel_8_Num_Pulse = data[30];
            d.Channel_8_Rem_Pulse = data[31];
            return d;
        }       // DO
        /// <summary>
        /// This uses the same five-register channel layout as the DC voltage and current builders,
        /// with Port at 5·(n−1)+1 and Conv at 5·(n−1)+3.
        /// </summary>
        private MeasuredDataAO MakeDataAO(ushort[] data)
        {
            MeasuredDataAO d = new MeasuredDataAO();
            d.Channel_1_Port = data.ToFloat(1);
            d.Channel_1_Conv = data.ToFloat(3);
            d.Channel_2_Port = data.ToFloat(6);
            d.Channel_2_Conv = data.ToFloat(8);
            d.Channel_3_Port = data.ToFloat(11);
            d.Channel_3_Conv = data.ToFloat(13);
            d.Channel_4_Port = data.ToFloat(16);
            d.Channel_4_Conv = data.ToFloat(18);
            d.Channel_5_Port = data.ToFloat(21);
            d.Channel_5_Conv = data.ToFloat(23);
            d.Channel_6_Port = data.ToFloat(26);
            d.Channel_6_Conv = data.ToFloat(28);
            d.Channel_7_Port = data.ToFloat(31);
            d.Channel_7_Conv = data.ToFloat(33);
            d.Channel_8_Port = data.ToFloat(36);
            d.Channel_8_Conv = data.ToFloat(38);
            return d;
        }       // AO
        /// <summary>
        /// The three temperatures are floats starting at 0, 2 and 4. Status, LED and remote-enable
        /// are single registers at 6, 7 and 8, and the last two are cast to enums without any range
        /// check.
        /// </summary>
        private MeasuredDataTEMP MakeDataTEMP(ushort[] data)
        {
            MeasuredDataTEMP d = new MeasuredDataTEMP();
            d.In_Temperature = data.ToFloat(0);
            d.Out_Temperature = data.ToFloat(2);
            d.Temperature_Difference = data.ToFloat(4);
            d.Status = data[6];
            d.Led_Status = (OnOffType)data[7];
            d.Remote_Setup_Enable = (EnableType)data[8];
            return d;
        }    // TEMP
    }
}
