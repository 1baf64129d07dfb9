/*
 * Decodes peak readings, maxima and minima with their timestamps, for the analog module types.
 * Each class pairs a static MakeWords layout with a static MakeStuff decoder, and BizMeasPeak
 * registers that pair by module type. Every layout here uses four equal blocks at offsets 0, 200,
 * 300 and 500, holding max values, min values, max timestamps and min timestamps in the same
 * channel order. Floats and timestamps each take two registers, so the value at offset k has its
 * max timestamp at 300 + k, and the min value at 200 + k has its timestamp at 500 + k. Output and
 * input values are multiplied by 1000, while user-scaled values pass through unchanged.
 */
namespace LanvoNix.Modbus.A3700N.Measure.Peak
{
    /// <summary>
    /// Common base for the peak records, so each decoder's result can travel as StuffMeas and be
    /// tagged with module ID and type by BizMeasPeak.
    /// </summary>
    public abstract class StuffMeasPeak : StuffMeas
    {
    }

    public class StuffMeasPeakA2D4 : StuffMeasPeak
    {
        /// <summary>
        /// Multiplier for raw output values: a raw 0.0125 becomes 12.5. User-scaled values are not
        /// multiplied.
        /// </summary>
        static readonly float SCALE = 1000;

        public float AO_UserScaledValue1_Max { get; set; }
        public float AO_UserScaledValue2_Max { get; set; }
        public float AO_UserScaledValue1_Min { get; set; }
        public float AO_UserScaledValue2_Min { get; set; }
        public float AO_OutputValue1_Max { get; set; }
        public float AO_OutputValue2_Max { get; set; }
        public float AO_OutputValue1_Min { get; set; }
        public float AO_OutputValue2_Min { get; set; }
        public uint AO_UserScaledValue1_Max_Timestamp { get; set; }
        public uint AO_UserScaledValue2_Max_Timestamp { get; set; }
        public uint AO_UserScaledValue1_Min_Timestamp { get; set; }
        public uint AO_UserScaledValue2_Min_Timestamp { get; set; }
        public uint AO_OutputValue1_Max_Timestamp { get; set; }
        public uint AO_OutputValue2_Max_Timestamp { get; set; }
        public uint AO_OutputValue1_Min_Timestamp { get; set; }
        public uint AO_OutputValue2_Min_Timestamp { get; set; }

        #region Para
        /// <summary>
        /// Four blocks of 8 registers each: two user-scaled floats, then two output floats,
        /// repeated at every offset.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 8);
            yield return new ModbusBlockMeas(200, 8);
            yield return new ModbusBlockMeas(300, 8);
            yield return new ModbusBlockMeas(500, 8);
        }

        /// <summary>
        /// Receives the combined buffer built from the MakeWords blocks and returns a fresh record
        /// per call.
        /// </summary>
        public static StuffMeasPeakA2D4 MakeStuff(ushort[] buffer)
        {
            // Requires at least 600 entries; the highest words read here are 506 and 507, below
            // that bound.
            if (buffer == null || buffer.Length < 300 * 2)
                return null;

            var st = new StuffMeasPeakA2D4();
            st.AO_UserScaledValue1_Max = IDeviceEx.ToFloat(buffer, 0);
            st.AO_UserScaledValue2_Max = IDeviceEx.ToFloat(buffer, 2);
            // Output values follow the user-scaled pair at offsets 4 and 6 and are multiplied by
            // SCALE.
            st.AO_OutputValue1_Max = IDeviceEx.ToFloat(buffer, 4) * SCALE;
            st.AO_OutputValue2_Max = IDeviceEx.ToFloat(buffer, 6) * SCALE;
            st.AO_UserScaledValue1_Min = IDeviceEx.ToFloat(buffer, 200);
            st.AO_UserScaledValue2_Min = IDeviceEx.ToFloat(buffer, 202);
            st.AO_OutputValue1_Min = IDeviceEx.ToFloat(buffer, 204) * SCALE;
            st.AO_OutputValue2_Min = IDeviceEx.ToFloat(buffer, 206) * SCALE;
            // Max timestamps follow the value order: 300 pairs with the value at 0, and 304 with
            // the output max at 4.
            st.AO_UserScaledValue1_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 300);
            st.AO_UserScaledValue2_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 302);
            st.AO_OutputValue1_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 304);
            st.AO_OutputValue2_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 306);
            // Min timestamps at 500 + k belong to the min values at 200 + k, so 504 pairs with the
            // output min at 204.
            st.AO_UserScaledValue1_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 500);
            st.AO_UserScaledValue2_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 502);
            st.AO_OutputValue1_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 504);
            st.AO_OutputValue2_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 506);

            return st;
        }
        #endregion
    }

    public class StuffMeasPeakA4D2 : StuffMeasPeak
    {
        /// <summary>
        /// Same multiplier as in StuffMeasPeakA2D4, applied only to output values.
        /// </summary>
        static readonly float SCALE = 1000;

        public float AO_UserScaledValue1_Max { get; set; }
        public float AO_UserScaledValue2_Max { get; set; }
        public float AO_UserScaledValue3_Max { get; set; }
        public float AO_UserScaledValue4_Max { get; set; }
        public float AO_UserScaledValue1_Min { get; set; }
        public float AO_UserScaledValue2_Min { get; set; }
        public float AO_UserScaledValue3_Min { get; set; }
        public float AO_UserScaledValue4_Min { get; set; }
        public float AO_OutputValue1_Max { get; set; }
        public float AO_OutputValue2_Max { get; set; }
        public float AO_OutputValue3_Max { get; set; }
        public float AO_OutputValue4_Max { get; set; }
        public float AO_OutputValue1_Min { get; set; }
        public float AO_OutputValue2_Min { get; set; }
        public float AO_OutputValue3_Min { get; set; }
        public float AO_OutputValue4_Min { get; set; }
        public uint AO_UserScaledValue1_Max_Timestamp { get; set; }
        public uint AO_UserScaledValue2_Max_Timestamp { get; set; }
        public uint AO_UserScaledValue3_Max_Timestamp { get; set; }
        public uint AO_UserScaledValue4_Max_Timestamp { get; set; }
        public uint AO_UserScaledValue1_Min_Timestamp { get; set; }
        public uint AO_UserScaledValue2_Min_Timestamp { get; set; }
        public uint AO_UserScaledValue3_Min_Timestamp { get; set; }
        public uint AO_UserScaledValue4_Min_Timestamp { get; set; }
        public uint AO_OutputValue1_Max_Timestamp { get; set; }
        public uint AO_OutputValue2_Max_Timestamp { get; set; }
        public uint AO_OutputValue3_Max_Timestamp { get; set; }
        public uint AO_OutputValue4_Max_Timestamp { get; set; }
        public uint AO_OutputValue1_Min_Timestamp { get; set; }
        public uint AO_OutputValue2_Min_Timestamp { get; set; }
        public uint AO_OutputValue3_Min_Timestamp { get; set; }
        public uint AO_OutputValue4_Min_Timestamp { get; set; }

        #region Para
        /// <summary>
        /// 16 registers per block: four user-scaled floats at offsets 0 to 6, then four output
        /// floats at 8 to 14.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 16);
            yield return new ModbusBlockMeas(200, 16);
            yield return new ModbusBlockMeas(300, 16);
            yield return new ModbusBlockMeas(500, 16);
        }

        public static StuffMeasPeakA4D2 MakeStuff(ushort[] buffer)
        {
            // Same 600-entry minimum as the other decoders; the last words read are 514 and 515.
            if (buffer == null || buffer.Length < 300 * 2)
                return null;

            var st = new StuffMeasPeakA4D2();
            st.AO_UserScaledValue1_Max = IDeviceEx.ToFloat(buffer, 0);
            st.AO_UserScaledValue2_Max = IDeviceEx.ToFloat(buffer, 2);
            st.AO_UserScaledValue3_Max = IDeviceEx.ToFloat(buffer, 4);
            st.AO_UserScaledValue4_Max = IDeviceEx.ToFloat(buffer, 6);
            // Output values start at offset 8, after the four user-scaled floats, and are
            // multiplied by SCALE.
            st.AO_OutputValue1_Max = IDeviceEx.ToFloat(buffer, 8) * SCALE;
            st.AO_OutputValue2_Max = IDeviceEx.ToFloat(buffer, 10) * SCALE;
            st.AO_OutputValue3_Max = IDeviceEx.ToFloat(buffer, 12) * SCALE;
            st.AO_OutputValue4_Max = IDeviceEx.ToFloat(buffer, 14) * SCALE;
            // Min user-scaled values occupy 200 to 206; each assignment reads its own fixed
            // offset, so the statement order has no effect.
            st.AO_UserScaledValue2_Min = IDeviceEx.ToFloat(buffer, 202);
            st.AO_UserScaledValue1_Min = IDeviceEx.ToFloat(buffer, 200);
            st.AO_UserScaledValue3_Min = IDeviceEx.ToFloat(buffer, 204);
            st.AO_UserScaledValue4_Min = IDeviceEx.ToFloat(buffer, 206);
            st.AO_OutputValue1_Min = IDeviceEx.ToFloat(buffer, 208) * SCALE;
            st.AO_OutputValue2_Min = IDeviceEx.ToFloat(buffer, 210) * SCALE;
            st.AO_OutputValue3_Min = IDeviceEx.ToFloat(buffer, 212) * SCALE;
            st.AO_OutputValue4_Min = IDeviceEx.ToFloat(buffer, 214) * SCALE;
            // Max timestamps at 300 to 314 mirror the max values at 0 to 14; for example, 308
            // belongs to the output value at 8.
            st.AO_UserScaledValue1_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 300);
            st.AO_UserScaledValue2_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 302);
            st.AO_UserScaledValue3_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 304);
            st.AO_UserScaledValue4_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 306);
            st.AO_OutputValue1_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 308);
            st.AO_OutputValue2_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 310);
            st.AO_OutputValue3_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 312);
            st.AO_OutputValue4_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 314);
            // Min timestamps at 500 to 514 mirror the min values at 200 to 214.
            st.AO_UserScaledValue1_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 500);
            st.AO_UserScaledValue2_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 502);
            st.AO_UserScaledValue3_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 504);
            st.AO_UserScaledValue4_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 506);
            st.AO_OutputValue1_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 508);
            st.AO_OutputValue2_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 510);
            st.AO_OutputValue3_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 512);
            st.AO_OutputValue4_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 514);

            return st;
        }
        #endregion
    }

    public class StuffMeasPeakAI : StuffMeasPeak
    {
        /// <summary>
        /// Multiplier for raw input values; user-scaled values are used as read.
        /// </summary>
        static readonly float SCALE = 1000;

        public float UserScaledValue1_Max { get; set; }
        public float UserScaledValue2_Max { get; set; }
        public float UserScaledValue3_Max { get; set; }
        public float UserScaledValue4_Max { get; set; }
        public float UserScaledValue5_Max { get; set; }
        public float UserScaledValue6_Max { get; set; }

        public float UserScaledValue1_Min { get; set; }
        public float UserScaledValue2_Min { get; set; }
        public float UserScaledValue3_Min { get; set; }
        public float UserScaledValue4_Min { get; set; }
        public float UserScaledValue5_Min { get; set; }
        public float UserScaledValue6_Min { get; set; }

        public float InputValue1_Max { get; set; }
        public float InputValue2_Max { get; set; }
        public float InputValue3_Max { get; set; }
        public float InputValue4_Max { get; set; }
        public float InputValue5_Max { get; set; }
        public float InputValue6_Max { get; set; }

        public float InputValue1_Min { get; set; }
        public float InputValue2_Min { get; set; }
        public float InputValue3_Min { get; set; }
        public float InputValue4_Min { get; set; }
        public float InputValue5_Min { get; set; }
        public float InputValue6_Min { get; set; }

        public uint UserScaledValue1_Max_Timestamp { get; set; }
        public uint UserScaledValue2_Max_Timestamp { get; set; }
        public uint UserScaledValue3_Max_Timestamp { get; set; }
        public uint UserScaledValue4_Max_Timestamp { get; set; }
        public uint UserScaledValue5_Max_Timestamp { get; set; }
        public uint UserScaledValue6_Max_Timestamp { get; set; }

        public uint UserScaledValue1_Min_Timestamp { get; set; }
        public uint UserScaledValue2_Min_Timestamp { get; set; }
        public uint UserScaledValue3_Min_Timestamp { get; set; }
        public uint UserScaledValue4_Min_Timestamp { get; set; }
        public uint UserScaledValue5_Min_Timestamp { get; set; }
        public uint UserScaledValue6_Min_Timestamp { get; set; }

        public uint InputValue1_Max_Timestamp { get; set; }
        public uint InputValue2_Max_Timestamp { get; set; }
        public uint InputValue3_Max_Timestamp { get; set; }
        public uint InputValue4_Max_Timestamp { get; set; }
        public uint InputValue5_Max_Timestamp { get; set; }
        public uint InputValue6_Max_Timestamp { get; set; }

        public uint InputValue1_Min_Timestamp { get; set; }
        public uint InputValue2_Min_Timestamp { get; set; }
        public uint InputValue3_Min_Timestamp { get; set; }
        public uint InputValue4_Min_Timestamp { get; set; }
        public uint InputValue5_Min_Timestamp { get; set; }
        public uint InputValue6_Min_Timestamp { get; set; }

        #region Para
        /// <summary>
        /// 24 registers per block: six user-scaled floats at offsets 0 to 10, then six input floats
        /// at 12 to 22.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 24);
            yield return new ModbusBlockMeas(200, 24);
            yield return new ModbusBlockMeas(300, 24);
            yield return new ModbusBlockMeas(500, 24);
        }

        public static StuffMeasPeakAI MakeStuff(ushort[] buffer)
        {
            // Same 600-entry minimum; the highest words read are 522 and 523.
            if (buffer == null || buffer.Length < 300 * 2)
                return null;

            var st = new StuffMeasPeakAI();
            st.UserScaledValue1_Max = IDeviceEx.ToFloat(buffer, 0);
            st.UserScaledValue2_Max = IDeviceEx.ToFloat(buffer, 2);
            st.UserScaledValue3_Max = IDeviceEx.ToFloat(buffer, 4);
            st.UserScaledValue4_Max = IDeviceEx.ToFloat(buffer, 6);
            st.UserScaledValue5_Max = IDeviceEx.ToFloat(buffer, 8);
            st.UserScaledValue6_Max = IDeviceEx.ToFloat(buffer, 10);
            // Input values begin at offset 12 and are multiplied by SCALE, so a raw 0.004 becomes
            // 4.
            st.InputValue1_Max = IDeviceEx.ToFloat(buffer, 12) * SCALE;
            st.InputValue2_Max = IDeviceEx.ToFloat(buffer, 14) * SCALE;
            st.InputValue3_Max = IDeviceEx.ToFloat(buffer, 16) * SCALE;
            st.InputValue4_Max = IDeviceEx.ToFloat(buffer, 18) * SCALE;
            st.InputValue5_Max = IDeviceEx.ToFloat(buffer, 20) * SCALE;
            st.InputValue6_Max = IDeviceEx.ToFloat(buffer, 22) * SCALE;
            // The min block mirrors the max block with 200 added to every offset.
            st.UserScaledValue1_Min = IDeviceEx.ToFloat(buffer, 200);
            st.UserScaledValue2_Min = IDeviceEx.ToFloat(buffer, 202);
            st.UserScaledValue3_Min = IDeviceEx.ToFloat(buffer, 204);
            st.UserScaledValue4_Min = IDeviceEx.ToFloat(buffer, 206);
            st.UserScaledValue5_Min = IDeviceEx.ToFloat(buffer, 208);
            st.UserScaledValue6_Min = IDeviceEx.ToFloat(buffer, 210);
            st.InputValue1_Min = IDeviceEx.ToFloat(buffer, 212) * SCALE;
            st.InputValue2_Min = IDeviceEx.ToFloat(buffer, 214) * SCALE;
            st.InputValue3_Min = IDeviceEx.ToFloat(buffer, 216) * SCALE;
            st.InputValue4_Min = IDeviceEx.ToFloat(buffer, 218) * SCALE;
            st.InputValue5_Min = IDeviceEx.ToFloat(buffer, 220) * SCALE;
            st.InputValue6_Min = IDeviceEx.ToFloat(buffer, 222) * SCALE;
            // Max timestamps at 300 + k pair with the max values at k, so 312 belongs to
            // InputValue1_Max at 12.
            st.UserScaledValue1_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 300);
            st.UserScaledValue2_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 302);
            st.UserScaledValue3_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 304);
            st.UserScaledValue4_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 306);
            st.UserScaledValue5_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 308);
            st.UserScaledValue6_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 310);
            st.InputValue1_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 312);
            st.InputValue2_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 314);
            st.InputValue3_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 316);
            st.InputValue4_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 318);
            st.InputValue5_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 320);
            st.InputValue6_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 322);
            // Min timestamps at 500 + k pair with the min values at 200 + k; for example, 512
            // pairs with InputValue1_Min at 212.
            st.UserScaledValue1_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 500);
            st.UserScaledValue2_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 502);
            st.UserScaledValue3_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 504);
            st.UserScaledValue4_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 506);
            st.UserScaledValue5_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 508);
            st.UserScaledValue6_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 510);
            st.InputValue1_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 512);
            st.InputValue2_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 514);
            st.InputValue3_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 516);
            st.InputValue4_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 518);
            st.InputValue5_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 520);
            st.InputValue6_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 522);

            return st;
        }
        #endregion
    }
}
