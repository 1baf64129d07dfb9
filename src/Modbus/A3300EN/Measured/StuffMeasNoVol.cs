/*
 * Decodes one block read from a Modbus device into a record of maximum and minimum readings.
 * BizMeasNoVol owns a single ModbusRegisterRead built with 15000 and 210. GetRegistersRead runs
 * ReadData on that reader through the given IModbus client, and MakeStuff then walks the reader's
 * Buffer at fixed indices and copies the values into a new StuffMeasNoVol. The two methods share
 * state only through that reader, so GetRegistersRead has to be called before MakeStuff for the
 * result to reflect the latest read.
 */
using LanvoNix.Modbus.A3300E;
using LanvoNix.Modbus.Serial;
using System;

namespace LanvoNix.Modbus.A3300EN.Measured
{
    /// <summary>
    /// Peak values only, as plain settable properties with no logic; it shares no base type with
    /// StuffMeasBase, so each property here is separate from its counterpart there.
    /// </summary>
    public class StuffMeasNoVol
    {
        public float Voltage_LN_A_Max { get; set; }
        public float Voltage_LN_B_Max { get; set; }
        public float Voltage_LN_C_Max { get; set; }
        public float Voltage_LN_Average_Max { get; set; }
        public float Voltage_LL_AB_Max { get; set; }
        public float Voltage_LL_BC_Max { get; set; }
        public float Voltage_LL_CA_Max { get; set; }
        public float Voltage_LL_Average_Max { get; set; }
        public float Voltage_THD_A_Max { get; set; }
        public float Voltage_THD_B_Max { get; set; }
        public float Voltage_THD_C_Max { get; set; }
        public float Voltage_LN_Unbalance_Max { get; set; }
        public float Voltage_LL_Unbalance_Max { get; set; }
        public float Voltage_U0_Unbalance_Max { get; set; }
        public float Voltage_U2_Unbalance_Max { get; set; }
        public float Temperature_Max { get; set; }

        public float ResidualVoltage_Max { get; set; }
        public float Frequency_Max { get; set; }

        public float Voltage_LN_A_Min { get; set; }
        public float Voltage_LN_B_Min { get; set; }
        public float Voltage_LN_C_Min { get; set; }
        public float Voltage_LN_Average_Min { get; set; }
        public float Voltage_LL_AB_Min { get; set; }
        public float Voltage_LL_BC_Min { get; set; }
        public float Voltage_LL_CA_Min { get; set; }
        public float Voltage_LL_Average_Min { get; set; }
        public float ResidualVoltage_Min { get; set; }
        public float Frequency_Min { get; set; }
        /* Current */
        public float Current_A_Max { get; set; }
        public float Current_B_Max { get; set; }
        public float Current_C_Max { get; set; }
        public float Current_Average_Max { get; set; }

        public float ResidualCurrent_Max { get; set; }

        public float KW_A_Max { get; set; }
        public float KW_B_Max { get; set; }
        public float KW_C_Max { get; set; }
        public float KW_Total_Max { get; set; }
        public float KVAR_A_Max { get; set; }
        public float KVAR_B_Max { get; set; }
        public float KVAR_C_Max { get; set; }
        public float KVAR_Total_Max { get; set; }
        public float KVA_A_Max { get; set; }
        public float KVA_B_Max { get; set; }
        public float KVA_C_Max { get; set; }
        public float KVA_Total_Max { get; set; }
        public float Power_Factor_A_Max { get; set; }
        public float Power_Factor_B_Max { get; set; }
        public float Power_Factor_C_Max { get; set; }
        public float Power_Factor_Total_Max { get; set; }
        /// <summary>
        /// Peak phase angles are PhaseAngle values that MakeStuff fills from one buffer entry each,
        /// while the float fields take two entries each.
        /// </summary>
        public PhaseAngle Phase_Angle_A_Max { get; set; }
        public PhaseAngle Phase_Angle_B_Max { get; set; }
        public PhaseAngle Phase_Angle_C_Max { get; set; }
        public PhaseAngle Phase_Angle_Total_Max { get; set; }

        public float Demand_KW_A_Max { get; set; }
        public float Demand_KW_B_Max { get; set; }
        public float Demand_KW_C_Max { get; set; }
        public float Demand_KW_Total_Max { get; set; }
        public float Demand_KVAR_A_Max { get; set; }
        public float Demand_KVAR_B_Max { get; set; }
        public float Demand_KVAR_C_Max { get; set; }
        public float Demand_KVAR_Total_Max { get; set; }
        public float Demand_KVA_A_Max { get; set; }
        public float Demand_KVA_B_Max { get; set; }
        public float Demand_KVA_C_Max { get; set; }
        public float Demand_KVA_Total_Max { get; set; }

        public float Demand_Current_A_Max { get; set; }
        public float Demand_Current_B_Max { get; set; }
        public float Demand_Current_C_Max { get; set; }
        public float Demand_Current_Average_Max { get; set; }


        public float Current_THD_A_Max { get; set; }
        public float Current_THD_B_Max { get; set; }
        public float Current_THD_C_Max { get; set; }

        public float Current_TDD_A_Max { get; set; }
        public float Current_TDD_B_Max { get; set; }
        public float Current_TDD_C_Max { get; set; }

        public float Current_Unbalance_Max { get; set; }
        public float Current_U0_Unbalance_Max { get; set; }
        public float Current_U2_Unbalance_Max { get; set; }
        public float Crest_Factor_A_Max { get; set; }
        public float Crest_Factor_B_Max { get; set; }
        public float Crest_Factor_C_Max { get; set; }
        public float K_Factor_A_Max { get; set; }
        public float K_Factor_B_Max { get; set; }
        public float K_Factor_C_Max { get; set; }
        public float Current_A_Min { get; set; }
        public float Current_B_Min { get; set; }
        public float Current_C_Min { get; set; }
        public float Current_Average_Min { get; set; }

        public float ResidualCurrent_Min { get; set; }
        public float KW_A_Min { get; set; }
        public float KW_B_Min { get; set; }
        public float KW_C_Min { get; set; }
        public float KW_Total_Min { get; set; }
        public float KVAR_A_Min { get; set; }
        public float KVAR_B_Min { get; set; }
        public float KVAR_C_Min { get; set; }
        public float KVAR_Total_Min { get; set; }
        public float KVA_A_Min { get; set; }
        public float KVA_B_Min { get; set; }
        public float KVA_C_Min { get; set; }
        public float KVA_Total_Min { get; set; }
        public float Power_Factor_A_Min { get; set; }
        public float Power_Factor_B_Min { get; set; }
        public float Power_Factor_C_Min { get; set; }
        public float Power_Factor_Total_Min { get; set; }
        public PhaseAngle Phase_Angle_A_Min { get; set; }
        public PhaseAngle Phase_Angle_B_Min { get; set; }
        public PhaseAngle Phase_Angle_C_Min { get; set; }
        public PhaseAngle Phase_Angle_Total_Min { get; set; }
    }

    /// <summary>
    /// One instance can serve repeated read-then-decode cycles, because the reader is built once in
    /// the constructor and MakeStuff returns a new object on each call.
    /// </summary>
    public sealed class BizMeasNoVol : IBizGetterRtu<StuffMeasNoVol>
    {
        /// <summary>
        /// The only state of the class: GetRegistersRead acts on this reader and MakeStuff reads
        /// its Buffer, so both methods work through this one instance.
        /// </summary>
        private readonly ModbusRegisterRead _rMeasPeak;

        public BizMeasNoVol()
        {
            // MakeStuff reads Buffer indices from 0 up to 209 (255 − 46), so the buffer this
            // reader provides must cover at least 210 entries; changing either argument moves or
            // shortens the block that every fixed index below depends on.
            _rMeasPeak = new ModbusRegisterRead(15000, 210);
        }

        public void GetRegistersRead(IModbus client)
        {
            // Nothing here catches exceptions, so a failure raised by ReadData reaches the caller,
            // and MakeStuff should not be called as if the read had succeeded.
            _rMeasPeak.ReadData(client);
        }

        /// <summary>
        /// Builds a new StuffMeasNoVol from the current Buffer without touching the device, so two
        /// calls with no GetRegistersRead in between decode the same buffer contents. Each float is
        /// read at the start of a two-entry step, and each PhaseAngle is cast from a single entry
        /// without any check in this method.
        /// </summary>
        public StuffMeasNoVol MakeStuff()
        {
            StuffMeasNoVol a = new StuffMeasNoVol();

            // voltage
            a.Voltage_LN_A_Max = _rMeasPeak.Buffer.ToFloat(0);
            // Floats step by 2 through the buffer: Voltage_LN_A_Max is at 0, this one is at 2, and
            // the run ends with Voltage_LL_Average_Max at 14, so inserting a field shifts every
            // later index.
            a.Voltage_LN_B_Max = _rMeasPeak.Buffer.ToFloat(2);
            a.Voltage_LN_C_Max = _rMeasPeak.Buffer.ToFloat(4);
            a.Voltage_LN_Average_Max = _rMeasPeak.Buffer.ToFloat(6);
            a.Voltage_LL_AB_Max = _rMeasPeak.Buffer.ToFloat(8);
            a.Voltage_LL_BC_Max = _rMeasPeak.Buffer.ToFloat(10);
            a.Voltage_LL_CA_Max = _rMeasPeak.Buffer.ToFloat(12);
            a.Voltage_LL_Average_Max = _rMeasPeak.Buffer.ToFloat(14);
            
            // Indices 16 through 33 are not read, so Frequency_Max comes from 34 and the Min group
            // starts right after it at 36.
            a.Frequency_Max = _rMeasPeak.Buffer.ToFloat(34);
            a.Voltage_LN_A_Min = _rMeasPeak.Buffer.ToFloat(36);
            a.Voltage_LN_B_Min = _rMeasPeak.Buffer.ToFloat(38);
            a.Voltage_LN_C_Min = _rMeasPeak.Buffer.ToFloat(40);
            a.Voltage_LN_Average_Min = _rMeasPeak.Buffer.ToFloat(42);
            a.Voltage_LL_AB_Min = _rMeasPeak.Buffer.ToFloat(44);
            a.Voltage_LL_BC_Min = _rMeasPeak.Buffer.ToFloat(46);
            a.Voltage_LL_CA_Min = _rMeasPeak.Buffer.ToFloat(48);
            a.Voltage_LL_Average_Min = _rMeasPeak.Buffer.ToFloat(50);
            // Indices 52 and 53 are skipped, between Voltage_LL_Average_Min at 50 and
            // Frequency_Min at 54.
            a.Frequency_Min = _rMeasPeak.Buffer.ToFloat(54);

            // Current
            a.Current_A_Max = _rMeasPeak.Buffer.ToFloat(56);
            a.Current_B_Max = _rMeasPeak.Buffer.ToFloat(58);
            a.Current_C_Max = _rMeasPeak.Buffer.ToFloat(60);
            a.Current_Average_Max = _rMeasPeak.Buffer.ToFloat(62);
            // Indices 64 and 65 are skipped, so the KW maxima start at 66, after
            // Current_Average_Max at 62.
            a.KW_A_Max = _rMeasPeak.Buffer.ToFloat(66);
            a.KW_B_Max = _rMeasPeak.Buffer.ToFloat(68);
            a.KW_C_Max = _rMeasPeak.Buffer.ToFloat(70);
            a.KW_Total_Max = _rMeasPeak.Buffer.ToFloat(72);
            a.KVAR_A_Max = _rMeasPeak.Buffer.ToFloat(74);
            a.KVAR_B_Max = _rMeasPeak.Buffer.ToFloat(76);
            a.KVAR_C_Max = _rMeasPeak.Buffer.ToFloat(78);
            a.KVAR_Total_Max = _rMeasPeak.Buffer.ToFloat(80);
            a.KVA_A_Max = _rMeasPeak.Buffer.ToFloat(82);
            a.KVA_B_Max = _rMeasPeak.Buffer.ToFloat(84);
            a.KVA_C_Max = _rMeasPeak.Buffer.ToFloat(86);
            a.KVA_Total_Max = _rMeasPeak.Buffer.ToFloat(88);
            a.Power_Factor_A_Max = _rMeasPeak.Buffer.ToFloat(90);
            a.Power_Factor_B_Max = _rMeasPeak.Buffer.ToFloat(92);
            a.Power_Factor_C_Max = _rMeasPeak.Buffer.ToFloat(94);
            a.Power_Factor_Total_Max = _rMeasPeak.Buffer.ToFloat(96);
            // Each angle takes one entry, from 98 to 101, which is why the next float starts at
            // 102 and not at 106.
            a.Phase_Angle_A_Max = (PhaseAngle)_rMeasPeak.Buffer[98];
            a.Phase_Angle_B_Max = (PhaseAngle)_rMeasPeak.Buffer[99];
            a.Phase_Angle_C_Max = (PhaseAngle)_rMeasPeak.Buffer[100];
            a.Phase_Angle_Total_Max = (PhaseAngle)_rMeasPeak.Buffer[101];
            a.Demand_KW_A_Max = _rMeasPeak.Buffer.ToFloat(102);
            a.Demand_KW_B_Max = _rMeasPeak.Buffer.ToFloat(104);
            a.Demand_KW_C_Max = _rMeasPeak.Buffer.ToFloat(106);
            a.Demand_KW_Total_Max = _rMeasPeak.Buffer.ToFloat(108);
            // Indices 110 through 125 are not read, so the demand-current maxima jump from
            // Demand_KW_Total_Max at 108 to 126.
            a.Demand_Current_A_Max = _rMeasPeak.Buffer.ToFloat(126);
            a.Demand_Current_B_Max = _rMeasPeak.Buffer.ToFloat(128);
            a.Demand_Current_C_Max = _rMeasPeak.Buffer.ToFloat(130);
            a.Demand_Current_Average_Max = _rMeasPeak.Buffer.ToFloat(132);


            // Min indices are written as a number minus 46, after a gap of 134 through 163;
            // Current_A_Min resolves to 164 (210 − 46) and Current_Average_Min to 170 (216 − 46).
            a.Current_A_Min = _rMeasPeak.Buffer.ToFloat(210 - 46);
            a.Current_B_Min = _rMeasPeak.Buffer.ToFloat(212 - 46);
            a.Current_C_Min = _rMeasPeak.Buffer.ToFloat(214 - 46);
            a.Current_Average_Min = _rMeasPeak.Buffer.ToFloat(216 - 46);

            // Indices 172 and 173 are skipped, so KW_A_Min comes from 174 (220 − 46), and the run
            // then steps by 2 up to Power_Factor_Total_Min at 204 (250 − 46).
            a.KW_A_Min = _rMeasPeak.Buffer.ToFloat(220 - 46);
            a.KW_B_Min = _rMeasPeak.Buffer.ToFloat(222 - 46);
            a.KW_C_Min = _rMeasPeak.Buffer.ToFloat(224 - 46);
            a.KW_Total_Min = _rMeasPeak.Buffer.ToFloat(226 - 46);
            a.KVAR_A_Min = _rMeasPeak.Buffer.ToFloat(228 - 46);
            a.KVAR_B_Min = _rMeasPeak.Buffer.ToFloat(230 - 46);
            a.KVAR_C_Min = _rMeasPeak.Buffer.ToFloat(232 - 46);
            a.KVAR_Total_Min = _rMeasPeak.Buffer.ToFloat(234 - 46);
            a.KVA_A_Min = _rMeasPeak.Buffer.ToFloat(236 - 46);
            a.KVA_B_Min = _rMeasPeak.Buffer.ToFloat(238 - 46);
            a.KVA_C_Min = _rMeasPeak.Buffer.ToFloat(240 - 46);
            a.KVA_Total_Min = _rMeasPeak.Buffer.ToFloat(242 - 46);
            a.Power_Factor_A_Min = _rMeasPeak.Buffer.ToFloat(244 - 46);
            a.Power_Factor_B_Min = _rMeasPeak.Buffer.ToFloat(246 - 46);
            a.Power_Factor_C_Min = _rMeasPeak.Buffer.ToFloat(248 - 46);
            a.Power_Factor_Total_Min = _rMeasPeak.Buffer.ToFloat(250 - 46);
            // As with the maxima, each minimum angle takes one entry, from 206 to 209, and 209 is
            // the highest index MakeStuff reads.
            a.Phase_Angle_A_Min = (PhaseAngle)_rMeasPeak.Buffer[252 - 46];
            a.Phase_Angle_B_Min = (PhaseAngle)_rMeasPeak.Buffer[253 - 46];
            a.Phase_Angle_C_Min = (PhaseAngle)_rMeasPeak.Buffer[254 - 46];
            a.Phase_Angle_Total_Min = (PhaseAngle)_rMeasPeak.Buffer[255 - 46];

            // Properties not assigned above, such as Temperature_Max or the THD maxima, keep their
            // type's default in the returned object.
            return a;
        }
    }

}
