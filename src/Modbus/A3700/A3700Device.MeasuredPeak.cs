/*
 * Decodes the peak readings of an A3700 device, each a maximum or minimum with a timestamp, from
 * raw 16-bit register arrays into the Measured.Peak result types. There is one builder per kind of
 * reading: the main electrical block, analog inputs, analog outputs, the reduced MakePeakA4D2 and
 * MakePeakA2D4 variants, DC values, RTD channels and leakage-current channels. Each builder maps
 * fixed register offsets to properties, reading floats through IDeviceEx.ToFloat and timestamps
 * through IDeviceEx.ToUInt32, and the builders keep no state of their own. The caller reads the
 * registers first and must pass arrays that reach the highest offset each builder uses. The main
 * block takes values and timestamps as two separate arrays; every other builder reads both from
 * one array.
 */
namespace LanvoNix.Modbus.A3700
{
    public partial class A3700Device : IDevice
    {
        /// <summary>
        /// Builds the main peak record from two arrays: data holds the maximum and minimum values,
        /// and time holds the matching timestamps. A 32-bit float or timestamp spans two 16-bit
        /// registers, so offsets step by two. The exception is the phase-angle fields, which take
        /// one register each, cast straight to MeasuredPFSign2 and get no timestamp. data is
        /// indexed directly up to 277, so it must have at least 278 elements, or the indexing
        /// throws IndexOutOfRangeException.
        /// </summary>
        private Measured.Peak.MeasuredPeakMain MakePeakMain(ushort[] data, ushort[] time)
        {
            // data is read in contiguous groups: voltage maxima at 0–35, voltage minima at 36–55,
            // current and power maxima plus phase angles at 56–101, demand maxima at 138–169,
            // harmonic figures at 202–231, and current and power minima at 232–277. Registers
            // 102–137 and 170–201 are never read. Timestamps share the data offsets through
            // Power_Factor_Total_Max (96 in both arrays). From the demand group onward, each
            // timestamp sits eight registers below its value: Demand_KW_A_Max comes from data 138
            // with its stamp at time 130, and Current_A_Min from data 232 with its stamp at 224.
            Measured.Peak.MeasuredPeakMain result = new Measured.Peak.MeasuredPeakMain()
            {
                Voltage_LN_A_Max = IDeviceEx.ToFloat(data, 0),
                Voltage_LN_B_Max = IDeviceEx.ToFloat(data, 2),
                Voltage_LN_C_Max = IDeviceEx.ToFloat(data, 4),
                Voltage_LN_Average_Max = IDeviceEx.ToFloat(data, 6),
                Voltage_LL_AB_Max = IDeviceEx.ToFloat(data, 8),
                Voltage_LL_BC_Max = IDeviceEx.ToFloat(data, 10),
                Voltage_LL_CA_Max = IDeviceEx.ToFloat(data, 12),
                Voltage_LL_Average_Max = IDeviceEx.ToFloat(data, 14),
                Voltage_THD_A_Max = IDeviceEx.ToFloat(data, 16),
                Voltage_THD_B_Max = IDeviceEx.ToFloat(data, 18),
                Voltage_THD_C_Max = IDeviceEx.ToFloat(data, 20),
                Voltage_LN_Unbalance_Max = IDeviceEx.ToFloat(data, 22),
                Voltage_LL_Unbalance_Max = IDeviceEx.ToFloat(data, 24),
                Voltage_U0_Unbalance_Max = IDeviceEx.ToFloat(data, 26),
                Voltage_U2_Unbalance_Max = IDeviceEx.ToFloat(data, 28),
                Temperature_Max = IDeviceEx.ToFloat(data, 30),
                ResidualVoltage_Max = IDeviceEx.ToFloat(data, 32),
                Frequency_Max = IDeviceEx.ToFloat(data, 34),

                Voltage_LN_A_Min = IDeviceEx.ToFloat(data, 36),
                Voltage_LN_B_Min = IDeviceEx.ToFloat(data, 38),
                Voltage_LN_C_Min = IDeviceEx.ToFloat(data, 40),
                Voltage_LN_Average_Min = IDeviceEx.ToFloat(data, 42),
                Voltage_LL_AB_Min = IDeviceEx.ToFloat(data, 44),
                Voltage_LL_BC_Min = IDeviceEx.ToFloat(data, 46),
                Voltage_LL_CA_Min = IDeviceEx.ToFloat(data, 48),
                Voltage_LL_Average_Min = IDeviceEx.ToFloat(data, 50),
                ResidualVoltage_Min = IDeviceEx.ToFloat(data, 52),
                Frequency_Min = IDeviceEx.ToFloat(data, 54),

                Current_A_Max = IDeviceEx.ToFloat(data, 56),
                Current_B_Max = IDeviceEx.ToFloat(data, 58),
                Current_C_Max = IDeviceEx.ToFloat(data, 60),
                Current_Average_Max = IDeviceEx.ToFloat(data, 62),
                ResidualCurrent_Max = IDeviceEx.ToFloat(data, 64),
                KW_A_Max = IDeviceEx.ToFloat(data, 66),
                KW_B_Max = IDeviceEx.ToFloat(data, 68),
                KW_C_Max = IDeviceEx.ToFloat(data, 70),
                KW_Total_Max = IDeviceEx.ToFloat(data, 72),
                KVAR_A_Max = IDeviceEx.ToFloat(data, 74),
                KVAR_B_Max = IDeviceEx.ToFloat(data, 76),
                KVAR_C_Max = IDeviceEx.ToFloat(data, 78),
                KVAR_Total_Max = IDeviceEx.ToFloat(data, 80),
                KVA_A_Max = IDeviceEx.ToFloat(data, 82),
                KVA_B_Max = IDeviceEx.ToFloat(data, 84),
                KVA_C_Max = IDeviceEx.ToFloat(data, 86),
                KVA_Total_Max = IDeviceEx.ToFloat(data, 88),
                Power_Factor_A_Max = IDeviceEx.ToFloat(data, 90),
                Power_Factor_B_Max = IDeviceEx.ToFloat(data, 92),
                Power_Factor_C_Max = IDeviceEx.ToFloat(data, 94),
                Power_Factor_Total_Max = IDeviceEx.ToFloat(data, 96),
                Phase_Angle_A_Max = (Measured.MeasuredPFSign2)data[98],
                Phase_Angle_B_Max = (Measured.MeasuredPFSign2)data[99],
                Phase_Angle_C_Max = (Measured.MeasuredPFSign2)data[100],
                Phase_Angle_Total_Max = (Measured.MeasuredPFSign2)data[101],

                Demand_KW_A_Max = IDeviceEx.ToFloat(data, 138),
                Demand_KW_B_Max = IDeviceEx.ToFloat(data, 140),
                Demand_KW_C_Max = IDeviceEx.ToFloat(data, 142),
                Demand_KW_Total_Max = IDeviceEx.ToFloat(data, 144),
                Demand_KVAR_A_Max = IDeviceEx.ToFloat(data, 146),
                Demand_KVAR_B_Max = IDeviceEx.ToFloat(data, 148),
                Demand_KVAR_C_Max = IDeviceEx.ToFloat(data, 150),
                Demand_KVAR_Total_Max = IDeviceEx.ToFloat(data, 152),
                Demand_KVA_A_Max = IDeviceEx.ToFloat(data, 154),
                Demand_KVA_B_Max = IDeviceEx.ToFloat(data, 156),
                Demand_KVA_C_Max = IDeviceEx.ToFloat(data, 158),
                Demand_KVA_Total_Max = IDeviceEx.ToFloat(data, 160),
                Demand_Current_A_Max = IDeviceEx.ToFloat(data, 162),
                Demand_Current_B_Max = IDeviceEx.ToFloat(data, 164),
                Demand_Current_C_Max = IDeviceEx.ToFloat(data, 166),
                Demand_Current_Average_Max = IDeviceEx.ToFloat(data, 168),

                Current_THD_A_Max = IDeviceEx.ToFloat(data, 202),
                Current_THD_B_Max = IDeviceEx.ToFloat(data, 204),
                Current_THD_C_Max = IDeviceEx.ToFloat(data, 206),
                Current_TDD_A_Max = IDeviceEx.ToFloat(data, 208),
                Current_TDD_B_Max = IDeviceEx.ToFloat(data, 210),
                Current_TDD_C_Max = IDeviceEx.ToFloat(data, 212),
                Current_Unbalance_Max = IDeviceEx.ToFloat(data, 214),
                Current_U0_Unbalance_Max = IDeviceEx.ToFloat(data, 216),
                Current_U2_Unbalance_Max = IDeviceEx.ToFloat(data, 218),
                Crest_Factor_A_Max = IDeviceEx.ToFloat(data, 220),
                Crest_Factor_B_Max = IDeviceEx.ToFloat(data, 222),
                Crest_Factor_C_Max = IDeviceEx.ToFloat(data, 224),
                K_Factor_A_Max = IDeviceEx.ToFloat(data, 226),
                K_Factor_B_Max = IDeviceEx.ToFloat(data, 228),
                K_Factor_C_Max = IDeviceEx.ToFloat(data, 230),

                Current_A_Min = IDeviceEx.ToFloat(data, 232),
                Current_B_Min = IDeviceEx.ToFloat(data, 234),
                Current_C_Min = IDeviceEx.ToFloat(data, 236),
                Current_Average_Min = IDeviceEx.ToFloat(data, 238),
                ResidualCurrent_Min = IDeviceEx.ToFloat(data, 240),
                KW_A_Min = IDeviceEx.ToFloat(data, 242),
                KW_B_Min = IDeviceEx.ToFloat(data, 244),
                KW_C_Min = IDeviceEx.ToFloat(data, 246),
                KW_Total_Min = IDeviceEx.ToFloat(data, 248),
                KVAR_A_Min = IDeviceEx.ToFloat(data, 250),
                KVAR_B_Min = IDeviceEx.ToFloat(data, 252),
                KVAR_C_Min = IDeviceEx.ToFloat(data, 254),
                KVAR_Total_Min = IDeviceEx.ToFloat(data, 256),
                KVA_A_Min = IDeviceEx.ToFloat(data, 258),
                KVA_B_Min = IDeviceEx.ToFloat(data, 260),
                KVA_C_Min = IDeviceEx.ToFloat(data, 262),
                KVA_Total_Min = IDeviceEx.ToFloat(data, 264),
                Power_Factor_A_Min = IDeviceEx.ToFloat(data, 266),
                Power_Factor_B_Min = IDeviceEx.ToFloat(data, 268),
                Power_Factor_C_Min = IDeviceEx.ToFloat(data, 270),
                Power_Factor_Total_Min = IDeviceEx.ToFloat(data, 272),
                Phase_Angle_A_Min = (Measured.MeasuredPFSign2)data[274],
                Phase_Angle_B_Min = (Measured.MeasuredPFSign2)data[275],
                Phase_Angle_C_Min = (Measured.MeasuredPFSign2)data[276],
                Phase_Angle_Total_Min = (Measured.MeasuredPFSign2)data[277],

                Voltage_LN_A_Max_Timestamp = IDeviceEx.ToUInt32(time, 0),
                Voltage_LN_B_Max_Timestamp = IDeviceEx.ToUInt32(time, 2),
                Voltage_LN_C_Max_Timestamp = IDeviceEx.ToUInt32(time, 4),
                Voltage_LN_Average_Max_Timestamp = IDeviceEx.ToUInt32(time, 6),
                Voltage_LL_AB_Max_Timestamp = IDeviceEx.ToUInt32(time, 8),
                Voltage_LL_BC_Max_Timestamp = IDeviceEx.ToUInt32(time, 10),
                Voltage_LL_CA_Max_Timestamp = IDeviceEx.ToUInt32(time, 12),
                Voltage_LL_Average_Max_Timestamp = IDeviceEx.ToUInt32(time, 14),
                Voltage_THD_A_Max_Timestamp = IDeviceEx.ToUInt32(time, 16),
                Voltage_THD_B_Max_Timestamp = IDeviceEx.ToUInt32(time, 18),
                Voltage_THD_C_Max_Timestamp = IDeviceEx.ToUInt32(time, 20),
                Voltage_LN_Unbalance_Max_Timestamp = IDeviceEx.ToUInt32(time, 22),
                Voltage_LL_Unbalance_Max_Timestamp = IDeviceEx.ToUInt32(time, 24),
                Voltage_U0_Unbalance_Max_Timestamp = IDeviceEx.ToUInt32(time, 26),
                Voltage_U2_Unbalance_Max_Timestamp = IDeviceEx.ToUInt32(time, 28),
                Temperature_Max_Timestamp = IDeviceEx.ToUInt32(time, 30),
                ResidualVoltage_Max_Timestamp = IDeviceEx.ToUInt32(time, 32),
                Frequency_Max_Timestamp = IDeviceEx.ToUInt32(time, 34),

                Voltage_LN_A_Min_Timestamp = IDeviceEx.ToUInt32(time, 36),
                Voltage_LN_B_Min_Timestamp = IDeviceEx.ToUInt32(time, 38),
                Voltage_LN_C_Min_Timestamp = IDeviceEx.ToUInt32(time, 40),
                Voltage_LN_Average_Min_Timestamp = IDeviceEx.ToUInt32(time, 42),
                Voltage_LL_AB_Min_Timestamp = IDeviceEx.ToUInt32(time, 44),
                Voltage_LL_BC_Min_Timestamp = IDeviceEx.ToUInt32(time, 46),
                Voltage_LL_CA_Min_Timestamp = IDeviceEx.ToUInt32(time, 48),
                Voltage_LL_Average_Min_Timestamp = IDeviceEx.ToUInt32(time, 50),
                ResidualVoltage_Min_Timestamp = IDeviceEx.ToUInt32(time, 52),
                Frequency_Min_Timestamp = IDeviceEx.ToUInt32(time, 54),

                Current_A_Max_Timestamp = IDeviceEx.ToUInt32(time, 56),
                Current_B_Max_Timestamp = IDeviceEx.ToUInt32(time, 58),
                Current_C_Max_Timestamp = IDeviceEx.ToUInt32(time, 60),
                Current_Average_Max_Timestamp = IDeviceEx.ToUInt32(time, 62),
                ResidualCurrent_Max_Timestamp = IDeviceEx.ToUInt32(time, 64),
                KW_A_Max_Timestamp = IDeviceEx.ToUInt32(time, 66),
                KW_B_Max_Timestamp = IDeviceEx.ToUInt32(time, 68),
                KW_C_Max_Timestamp = IDeviceEx.ToUInt32(time, 70),
                KW_Total_Max_Timestamp = IDeviceEx.ToUInt32(time, 72),
                KVAR_A_Max_Timestamp = IDeviceEx.ToUInt32(time, 74),
                KVAR_B_Max_Timestamp = IDeviceEx.ToUInt32(time, 76),
                KVAR_C_Max_Timestamp = IDeviceEx.ToUInt32(time, 78),
                KVAR_Total_Max_Timestamp = IDeviceEx.ToUInt32(time, 80),
                KVA_A_Max_Timestamp = IDeviceEx.ToUInt32(time, 82),
                KVA_B_Max_Timestamp = IDeviceEx.ToUInt32(time, 84),
                KVA_C_Max_Timestamp = IDeviceEx.ToUInt32(time, 86),
                KVA_Total_Max_Timestamp = IDeviceEx.ToUInt32(time, 88),
                Power_Factor_A_Max_Timestamp = IDeviceEx.ToUInt32(time, 90),
                Power_Factor_B_Max_Timestamp = IDeviceEx.ToUInt32(time, 92),
                Power_Factor_C_Max_Timestamp = IDeviceEx.ToUInt32(time, 94),
                Power_Factor_Total_Max_Timestamp = IDeviceEx.ToUInt32(time, 96),

                Demand_KW_A_Max_Timestamp = IDeviceEx.ToUInt32(time, 130),
                Demand_KW_B_Max_Timestamp = IDeviceEx.ToUInt32(time, 132),
                Demand_KW_C_Max_Timestamp = IDeviceEx.ToUInt32(time, 134),
                Demand_KW_Total_Max_Timestamp = IDeviceEx.ToUInt32(time, 136),
                Demand_KVAR_A_Max_Timestamp = IDeviceEx.ToUInt32(time, 138),
                Demand_KVAR_B_Max_Timestamp = IDeviceEx.ToUInt32(time, 140),
                Demand_KVAR_C_Max_Timestamp = IDeviceEx.ToUInt32(time, 142),
                Demand_KVAR_Total_Max_Timestamp = IDeviceEx.ToUInt32(time, 144),
                Demand_KVA_A_Max_Timestamp = IDeviceEx.ToUInt32(time, 146),
                Demand_KVA_B_Max_Timestamp = IDeviceEx.ToUInt32(time, 148),
                Demand_KVA_C_Max_Timestamp = IDeviceEx.ToUInt32(time, 150),
                Demand_KVA_Total_Max_Timestamp = IDeviceEx.ToUInt32(time, 152),
                Demand_Current_A_Max_Timestamp = IDeviceEx.ToUInt32(time, 154),
                Demand_Current_B_Max_Timestamp = IDeviceEx.ToUInt32(time, 156),
                Demand_Current_C_Max_Timestamp = IDeviceEx.ToUInt32(time, 158),
                Demand_Current_Average_Max_Timestamp = IDeviceEx.ToUInt32(time, 160),

                Current_THD_A_Max_Timestamp = IDeviceEx.ToUInt32(time, 194),
                Current_THD_B_Max_Timestamp = IDeviceEx.ToUInt32(time, 196),
                Current_THD_C_Max_Timestamp = IDeviceEx.ToUInt32(time, 198),
                Current_TDD_A_Max_Timestamp = IDeviceEx.ToUInt32(time, 200),
                Current_TDD_B_Max_Timestamp = IDeviceEx.ToUInt32(time, 202),
                Current_TDD_C_Max_Timestamp = IDeviceEx.ToUInt32(time, 204),
                Current_Unbalance_Max_Timestamp = IDeviceEx.ToUInt32(time, 206),
                Current_U0_Unbalance_Max_Timestamp = IDeviceEx.ToUInt32(time, 208),
                Current_U2_Unbalance_Max_Timestamp = IDeviceEx.ToUInt32(time, 210),
                Crest_Factor_A_Max_Timestamp = IDeviceEx.ToUInt32(time, 212),
                Crest_Factor_B_Max_Timestamp = IDeviceEx.ToUInt32(time, 214),
                Crest_Factor_C_Max_Timestamp = IDeviceEx.ToUInt32(time, 216),
                K_Factor_A_Max_Timestamp = IDeviceEx.ToUInt32(time, 218),
                K_Factor_B_Max_Timestamp = IDeviceEx.ToUInt32(time, 220),
                K_Factor_C_Max_Timestamp = IDeviceEx.ToUInt32(time, 222),

                Current_A_Min_Timestamp = IDeviceEx.ToUInt32(time, 224),
                Current_B_Min_Timestamp = IDeviceEx.ToUInt32(time, 226),
                Current_C_Min_Timestamp = IDeviceEx.ToUInt32(time, 228),
                Current_Average_Min_Timestamp = IDeviceEx.ToUInt32(time, 230),
                ResidualCurrent_Min_Timestamp = IDeviceEx.ToUInt32(time, 232),
                KW_A_Min_Timestamp = IDeviceEx.ToUInt32(time, 234),
                KW_B_Min_Timestamp = IDeviceEx.ToUInt32(time, 236),
                KW_C_Min_Timestamp = IDeviceEx.ToUInt32(time, 238),
                KW_Total_Min_Timestamp = IDeviceEx.ToUInt32(time, 240),
                KVAR_A_Min_Timestamp = IDeviceEx.ToUInt32(time, 242),
                KVAR_B_Min_Timestamp = IDeviceEx.ToUInt32(time, 244),
                KVAR_C_Min_Timestamp = IDeviceEx.ToUInt32(time, 246),
                KVAR_Total_Min_Timestamp = IDeviceEx.ToUInt32(time, 248),
                KVA_A_Min_Timestamp = IDeviceEx.ToUInt32(time, 250),
                KVA_B_Min_Timestamp = IDeviceEx.ToUInt32(time, 252),
                KVA_C_Min_Timestamp = IDeviceEx.ToUInt32(time, 254),
                KVA_Total_Min_Timestamp = IDeviceEx.ToUInt32(time, 256),
                Power_Factor_A_Min_Timestamp = IDeviceEx.ToUInt32(time, 258),
                Power_Factor_B_Min_Timestamp = IDeviceEx.ToUInt32(time, 260),
                Power_Factor_C_Min_Timestamp = IDeviceEx.ToUInt32(time, 262),
                Power_Factor_Total_Min_Timestamp = IDeviceEx.ToUInt32(time, 264),
            };

            return result;
        }

        /// <summary>
        /// Analog-input peaks for six channels, read from four sections of 24 registers each.
        /// Maxima start at 2, minima at 26, maximum timestamps at 50 and minimum timestamps at 74,
        /// so channel n reads 2n, 24 + 2n, 48 + 2n and 72 + 2n. Channel 3, for example, uses 6, 30,
        /// 54 and 78. Registers 0 and 1 are not read, and the highest offset read is 84.
        /// </summary>
        private Measured.Peak.MeasuredPeakAI MakePeakAI(ushort[] data)
        {
            // Only the first 12 of each section's 24 registers are used here; the second 12 hold
            // the analog-output slots that MakePeakAO reads.
            return new Measured.Peak.MeasuredPeakAI()
            {
                AI_Channel1_Max = IDeviceEx.ToFloat(data, 2),
                AI_Channel2_Max = IDeviceEx.ToFloat(data, 4),
                AI_Channel3_Max = IDeviceEx.ToFloat(data, 6),
                AI_Channel4_Max = IDeviceEx.ToFloat(data, 8),
                AI_Channel5_Max = IDeviceEx.ToFloat(data, 10),
                AI_Channel6_Max = IDeviceEx.ToFloat(data, 12),

                AI_Channel1_Min = IDeviceEx.ToFloat(data, 26),
                AI_Channel2_Min = IDeviceEx.ToFloat(data, 28),
                AI_Channel3_Min = IDeviceEx.ToFloat(data, 30),
                AI_Channel4_Min = IDeviceEx.ToFloat(data, 32),
                AI_Channel5_Min = IDeviceEx.ToFloat(data, 34),
                AI_Channel6_Min = IDeviceEx.ToFloat(data, 36),

                AI_Channel1_Max_Timestamp = IDeviceEx.ToUInt32(data, 50),
                AI_Channel2_Max_Timestamp = IDeviceEx.ToUInt32(data, 52),
                AI_Channel3_Max_Timestamp = IDeviceEx.ToUInt32(data, 54),
                AI_Channel4_Max_Timestamp = IDeviceEx.ToUInt32(data, 56),
                AI_Channel5_Max_Timestamp = IDeviceEx.ToUInt32(data, 58),
                AI_Channel6_Max_Timestamp = IDeviceEx.ToUInt32(data, 60),

                AI_Channel1_Min_Timestamp = IDeviceEx.ToUInt32(data, 74),
                AI_Channel2_Min_Timestamp = IDeviceEx.ToUInt32(data, 76),
                AI_Channel3_Min_Timestamp = IDeviceEx.ToUInt32(data, 78),
                AI_Channel4_Min_Timestamp = IDeviceEx.ToUInt32(data, 80),
                AI_Channel5_Min_Timestamp = IDeviceEx.ToUInt32(data, 82),
                AI_Channel6_Min_Timestamp = IDeviceEx.ToUInt32(data, 84),
            };
        }

        /// <summary>
        /// Analog-output peaks use the same four-section layout as MakePeakAI, shifted twelve
        /// registers into each section, right after the six input slots. Maxima sit at 14–24,
        /// minima at 38–48 and timestamps at 62–72 and 86–96, so channel n reads 12 + 2n, 36 + 2n,
        /// 60 + 2n and 84 + 2n. Channel 1, for example, maps to 14, 38, 62 and 86, and the highest
        /// offset read is 96.
        /// </summary>
        private Measured.Peak.MeasuredPeakAO MakePeakAO(ushort[] data)
        {
            // Each section holds six maxima or timestamps two registers apart, so the six channels
            // cover twelve registers per section.
            return new Measured.Peak.MeasuredPeakAO()
            {
                AO_Channel1_Max = IDeviceEx.ToFloat(data, 14),
                AO_Channel2_Max = IDeviceEx.ToFloat(data, 16),
                AO_Channel3_Max = IDeviceEx.ToFloat(data, 18),
                AO_Channel4_Max = IDeviceEx.ToFloat(data, 20),
                AO_Channel5_Max = IDeviceEx.ToFloat(data, 22),
                AO_Channel6_Max = IDeviceEx.ToFloat(data, 24),

                AO_Channel1_Min = IDeviceEx.ToFloat(data, 38),
                AO_Channel2_Min = IDeviceEx.ToFloat(data, 40),
                AO_Channel3_Min = IDeviceEx.ToFloat(data, 42),
                AO_Channel4_Min = IDeviceEx.ToFloat(data, 44),
                AO_Channel5_Min = IDeviceEx.ToFloat(data, 46),
                AO_Channel6_Min = IDeviceEx.ToFloat(data, 48),

                AO_Channel1_Max_Timestamp = IDeviceEx.ToUInt32(data, 62),
                AO_Channel2_Max_Timestamp = IDeviceEx.ToUInt32(data, 64),
                AO_Channel3_Max_Timestamp = IDeviceEx.ToUInt32(data, 66),
                AO_Channel4_Max_Timestamp = IDeviceEx.ToUInt32(data, 68),
                AO_Channel5_Max_Timestamp = IDeviceEx.ToUInt32(data, 70),
                AO_Channel6_Max_Timestamp = IDeviceEx.ToUInt32(data, 72),

                AO_Channel1_Min_Timestamp = IDeviceEx.ToUInt32(data, 86),
                AO_Channel2_Min_Timestamp = IDeviceEx.ToUInt32(data, 88),
                AO_Channel3_Min_Timestamp = IDeviceEx.ToUInt32(data, 90),
                AO_Channel4_Min_Timestamp = IDeviceEx.ToUInt32(data, 92),
                AO_Channel5_Min_Timestamp = IDeviceEx.ToUInt32(data, 94),
                AO_Channel6_Min_Timestamp = IDeviceEx.ToUInt32(data, 96),
            };
        }

        /// <summary>
        /// Reads only the first four analog-output channels, at exactly the offsets MakePeakAO uses
        /// for them. The slots of channels 5 and 6 (22, 24, 46, 48, 70, 72, 94 and 96) are ignored,
        /// so the array needs to reach only offset 92.
        /// </summary>
        private Measured.Peak.MeasuredPeakA4D2 MakePeakA4D2(ushort[] data)
        {
            // Changing an offset here should keep it in step with the same channel in MakePeakAO
            // and MakePeakA2D4, since all three read one layout.
            return new Measured.Peak.MeasuredPeakA4D2()
            {
                AO_Channel1_Max = IDeviceEx.ToFloat(data, 14),
                AO_Channel2_Max = IDeviceEx.ToFloat(data, 16),
                AO_Channel3_Max = IDeviceEx.ToFloat(data, 18),
                AO_Channel4_Max = IDeviceEx.ToFloat(data, 20),

                AO_Channel1_Min = IDeviceEx.ToFloat(data, 38),
                AO_Channel2_Min = IDeviceEx.ToFloat(data, 40),
                AO_Channel3_Min = IDeviceEx.ToFloat(data, 42),
                AO_Channel4_Min = IDeviceEx.ToFloat(data, 44),

                AO_Channel1_Max_Timestamp = IDeviceEx.ToUInt32(data, 62),
                AO_Channel2_Max_Timestamp = IDeviceEx.ToUInt32(data, 64),
                AO_Channel3_Max_Timestamp = IDeviceEx.ToUInt32(data, 66),
                AO_Channel4_Max_Timestamp = IDeviceEx.ToUInt32(data, 68),

                AO_Channel1_Min_Timestamp = IDeviceEx.ToUInt32(data, 86),
                AO_Channel2_Min_Timestamp = IDeviceEx.ToUInt32(data, 88),
                AO_Channel3_Min_Timestamp = IDeviceEx.ToUInt32(data, 90),
                AO_Channel4_Min_Timestamp = IDeviceEx.ToUInt32(data, 92),
            };
        }

        /// <summary>
        /// The same mapping cut down to the first two analog-output channels: maxima at 14 and 16,
        /// minima at 38 and 40, and timestamps at 62, 64, 86 and 88. Everything past offset 88 is
        /// ignored.
        /// </summary>
        private Measured.Peak.MeasuredPeakA2D4 MakePeakA2D4(ushort[] data)
        {
            return new Measured.Peak.MeasuredPeakA2D4()
            {
                AO_Channel1_Max = IDeviceEx.ToFloat(data, 14),
                AO_Channel2_Max = IDeviceEx.ToFloat(data, 16),

                AO_Channel1_Min = IDeviceEx.ToFloat(data, 38),
                AO_Channel2_Min = IDeviceEx.ToFloat(data, 40),

                AO_Channel1_Max_Timestamp = IDeviceEx.ToUInt32(data, 62),
                AO_Channel2_Max_Timestamp = IDeviceEx.ToUInt32(data, 64),

                AO_Channel1_Min_Timestamp = IDeviceEx.ToUInt32(data, 86),
                AO_Channel2_Min_Timestamp = IDeviceEx.ToUInt32(data, 88),
            };
        }

        /// <summary>
        /// DC peaks use the section starts of MakePeakAI (2, 26, 50 and 74) for three values, in
        /// the order DC voltage, DC current, battery current. Battery current, for example, has its
        /// maximum at 6, its minimum at 30 and its timestamps at 54 and 78. The remaining registers
        /// of each section are not read, and the highest offset read is 78.
        /// </summary>
        private Measured.Peak.MeasuredPeakDC MakePeakDC(ushort[] data)
        {
            return new Measured.Peak.MeasuredPeakDC()
            {
                DC_Voltage_Max = IDeviceEx.ToFloat(data, 2),
                DC_Current_Max = IDeviceEx.ToFloat(data, 4),
                Battery_Current_Max = IDeviceEx.ToFloat(data, 6),

                DC_Voltage_Min = IDeviceEx.ToFloat(data, 26),
                DC_Current_Min = IDeviceEx.ToFloat(data, 28),
                Battery_Current_Min = IDeviceEx.ToFloat(data, 30),

                DC_Voltage_Max_Timestamp = IDeviceEx.ToUInt32(data, 50),
                DC_Current_Max_Timestamp = IDeviceEx.ToUInt32(data, 52),
                Battery_Current_Max_Timestamp = IDeviceEx.ToUInt32(data, 54),

                DC_Voltage_Min_Timestamp = IDeviceEx.ToUInt32(data, 74),
                DC_Current_Min_Timestamp = IDeviceEx.ToUInt32(data, 76),
                Battery_Current_Min_Timestamp = IDeviceEx.ToUInt32(data, 78),
            };
        }

        /// <summary>
        /// RTD peaks for three channels, where each channel takes two floats per section,
        /// resistance then temperature. For maxima, channel 1 uses 2 and 4, channel 2 uses 6 and 8,
        /// and channel 3 uses 10 and 12; minima repeat the pattern 24 registers later. Value fields
        /// are set only when the resistance passes the open-circuit check, but every timestamp is
        /// always set.
        /// </summary>
        private Measured.Peak.MeasuredPeakRTD MakePeakRTD(ushort[] data)
        {
            // Built statement by statement rather than with an object initializer, because the
            // resistance and temperature fields are assigned conditionally.
            Measured.Peak.MeasuredPeakRTD result = new Measured.Peak.MeasuredPeakRTD();
            // The resistances are read first because they decide whether a channel's values are
            // kept at all. The matching temperature is read only inside the check.
            float Channel1_Resistance_Max = IDeviceEx.ToFloat(data, 2);
            float Channel2_Resistance_Max = IDeviceEx.ToFloat(data, 6);
            float Channel3_Resistance_Max = IDeviceEx.ToFloat(data, 10);
            // A resistance at or above RTD_OPEN_VALUE leaves both the resistance and the
            // temperature of that channel as the new MeasuredPeakRTD holds them. A NaN is skipped
            // the same way, because any comparison with NaN is false. If only channel 2 is at or
            // over the limit, data 6 and 8 go unused while channels 1 and 3 are still filled.
            if (Channel1_Resistance_Max < RTD_OPEN_VALUE)
            {
                result.Channel1_Resistance_Max = Channel1_Resistance_Max;
                result.Channel1_Temperature_Max = IDeviceEx.ToFloat(data, 4);
            }
            if (Channel2_Resistance_Max < RTD_OPEN_VALUE)
            {
                result.Channel2_Resistance_Max = Channel2_Resistance_Max;
                result.Channel2_Temperature_Max = IDeviceEx.ToFloat(data, 8);
            }
            if (Channel3_Resistance_Max < RTD_OPEN_VALUE)
            {
                result.Channel3_Resistance_Max = IDeviceEx.ToFloat(data, 10);
                result.Channel3_Temperature_Max = IDeviceEx.ToFloat(data, 12);
            }

            // Minima use the same per-channel check, 24 registers after the maxima: resistances at
            // 26, 30 and 34, temperatures at 28, 32 and 36. Each check is independent, so a
            // channel can keep its maximum and drop its minimum, or the reverse.
            float Channel1_Resistance_Min = IDeviceEx.ToFloat(data, 26);
            float Channel2_Resistance_Min = IDeviceEx.ToFloat(data, 30);
            float Channel3_Resistance_Min = IDeviceEx.ToFloat(data, 34);
            if (Channel1_Resistance_Min < RTD_OPEN_VALUE)
            {
                result.Channel1_Resistance_Min = Channel1_Resistance_Min;
                result.Channel1_Temperature_Min = IDeviceEx.ToFloat(data, 28);
            }
            if (Channel2_Resistance_Min < RTD_OPEN_VALUE)
            {
                result.Channel2_Resistance_Min = Channel2_Resistance_Min;
                result.Channel2_Temperature_Min = IDeviceEx.ToFloat(data, 32);
            }
            if (Channel3_Resistance_Min < RTD_OPEN_VALUE)
            {
                result.Channel3_Resistance_Min = Channel3_Resistance_Min;
                result.Channel3_Temperature_Min = IDeviceEx.ToFloat(data, 36);
            }

            // Timestamps are assigned unconditionally, so a channel whose values were skipped
            // above still receives its timestamps from the array. Each channel has separate
            // resistance and temperature stamps, in the same order as the values: resistance, then
            // temperature, channel 1 first.
            result.Channel1_Resistance_Max_Timestamp = IDeviceEx.ToUInt32(data, 50);
            result.Channel1_Temperature_Max_Timestamp = IDeviceEx.ToUInt32(data, 52);
            result.Channel2_Resistance_Max_Timestamp = IDeviceEx.ToUInt32(data, 54);
            result.Channel2_Temperature_Max_Timestamp = IDeviceEx.ToUInt32(data, 56);
            result.Channel3_Resistance_Max_Timestamp = IDeviceEx.ToUInt32(data, 58);
            result.Channel3_Temperature_Max_Timestamp = IDeviceEx.ToUInt32(data, 60);

            // Minimum timestamps start 24 registers after the maximum ones, matching the section
            // spacing of the values. Offset 84 is the highest register this builder reads.
            result.Channel1_Resistance_Min_Timestamp = IDeviceEx.ToUInt32(data, 74);
            result.Channel1_Temperature_Min_Timestamp = IDeviceEx.ToUInt32(data, 76);
            result.Channel2_Resistance_Min_Timestamp = IDeviceEx.ToUInt32(data, 78);
            result.Channel2_Temperature_Min_Timestamp = IDeviceEx.ToUInt32(data, 80);
            result.Channel3_Resistance_Min_Timestamp = IDeviceEx.ToUInt32(data, 82);
            result.Channel3_Temperature_Min_Timestamp = IDeviceEx.ToUInt32(data, 84);

            // The returned record can therefore carry timestamps for channels whose resistance and
            // temperature fields were left unset.
            return result;
        }

        /// <summary>
        /// Leakage-current peaks of the six channels in the layout of MakePeakAI: max at 2, min at
        /// 26, max timestamps at 50, min timestamps at 74.
        /// </summary>
        private Measured.Peak.MeasuredPeakELD MakePeakELD(ushort[] data)
        {
            // Channel n reads its maximum at 2n, its minimum at 24 + 2n and its timestamps at 48 +
            // 2n and 72 + 2n; channel 4, for example, uses 8, 32, 56 and 80.
            return new Measured.Peak.MeasuredPeakELD()
            {
                Channel1_Leakage_Current_Max = IDeviceEx.ToFloat(data, 2),
                Channel2_Leakage_Current_Max = IDeviceEx.ToFloat(data, 4),
                Channel3_Leakage_Current_Max = IDeviceEx.ToFloat(data, 6),
                Channel4_Leakage_Current_Max = IDeviceEx.ToFloat(data, 8),
                Channel5_Leakage_Current_Max = IDeviceEx.ToFloat(data, 10),
                Channel6_Leakage_Current_Max = IDeviceEx.ToFloat(data, 12),

                Channel1_Leakage_Current_Min = IDeviceEx.ToFloat(data, 26),
                Channel2_Leakage_Current_Min = IDeviceEx.ToFloat(data, 28),
                Channel3_Leakage_Current_Min = IDeviceEx.ToFloat(data, 30),
                Channel4_Leakage_Current_Min = IDeviceEx.ToFloat(data, 32),
                Channel5_Leakage_Current_Min = IDeviceEx.ToFloat(data, 34),
                Channel6_Leakage_Current_Min = IDeviceEx.ToFloat(data, 36),

                Channel1_Leakage_Current_Max_Timestamp = IDeviceEx.ToUInt32(data, 50),
                Channel2_Leakage_Current_Max_Timestamp = IDeviceEx.ToUInt32(data, 52),
                Channel3_Leakage_Current_Max_Timestamp = IDeviceEx.ToUInt32(data, 54),
                Channel4_Leakage_Current_Max_Timestamp = IDeviceEx.ToUInt32(data, 56),
                Channel5_Leakage_Current_Max_Timestamp = IDeviceEx.ToUInt32(data, 58),
                Channel6_Leakage_Current_Max_Timestamp = IDeviceEx.ToUInt32(data, 60),

                Channel1_Leakage_Current_Min_Timestamp = IDeviceEx.ToUInt32(data, 74),
                Channel2_Leakage_Current_Min_Timestamp = IDeviceEx.ToUInt32(data, 76),
                Channel3_Leakage_Current_Min_Timestamp = IDeviceEx.ToUInt32(data, 78),
                Channel4_Leakage_Current_Min_Timestamp = IDeviceEx.ToUInt32(data, 80),
                Channel5_Leakage_Current_Min_Timestamp = IDeviceEx.ToUInt32(data, 82),
                Channel6_Leakage_Current_Min_Timestamp = IDeviceEx.ToUInt32(data, 84),
            };
        }
    }
}
