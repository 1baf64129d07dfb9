/*
 * Holds max and min readings, each with a timestamp, for one outside temperature and six inside
 * temperature and humidity slots. It also holds NumberOfTsen, six validity flags and the
 * temperature unit. MakeWords lists the register blocks to read, and MakeStuff decodes one array
 * whose offsets match those blocks. Values and timestamps take two registers each; the count, the
 * validity flags and the unit take one register each.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    public class StuffMeasTempPeak : StuffMeasPeak
    {
        #region Property
        /// <summary>
        /// Copied straight from register 0. MakeStuff does not use it to limit the slots it
        /// decodes, so it fills all six slots from the buffer every time.
        /// </summary>
        public ushort NumberOfTsen { get; set; }
        /// <summary>
        /// Validity1 to Validity6 come from registers 1 to 6, and each is cast straight to
        /// TsenValidity.
        /// </summary>
        public TsenValidity Validity1 { get; set; }
        public TsenValidity Validity2 { get; set; }
        public TsenValidity Validity3 { get; set; }
        public TsenValidity Validity4 { get; set; }
        public TsenValidity Validity5 { get; set; }
        public TsenValidity Validity6 { get; set; }


        #region Tsen Chn1
        public float TempOutside_Max { get; set; }
        public float TempInside1_Max { get; set; }
        public float TempInside2_Max { get; set; }
        public float TempInside3_Max { get; set; }
        public float TempInside4_Max { get; set; }
        public float TempInside5_Max { get; set; }
        public float TempInside6_Max { get; set; }

        public float TempOutside_Min { get; set; }
        public float TempInside1_Min { get; set; }
        public float TempInside2_Min { get; set; }
        public float TempInside3_Min { get; set; }
        public float TempInside4_Min { get; set; }
        public float TempInside5_Min { get; set; }
        public float TempInside6_Min { get; set; }


        public float Humidity1_Max { get; set; }
        public float Humidity2_Max { get; set; }
        public float Humidity3_Max { get; set; }
        public float Humidity4_Max { get; set; }
        public float Humidity5_Max { get; set; }
        public float Humidity6_Max { get; set; }

        public float Humidity1_Min { get; set; }
        public float Humidity2_Min { get; set; }
        public float Humidity3_Min { get; set; }
        public float Humidity4_Min { get; set; }
        public float Humidity5_Min { get; set; }
        public float Humidity6_Min { get; set; }



        public uint TempOutside_Max_TimeStamp { get; set; }
        public uint TempInside1_Max_TimeStamp { get; set; }
        public uint TempInside2_Max_TimeStamp { get; set; }
        public uint TempInside3_Max_TimeStamp { get; set; }
        public uint TempInside4_Max_TimeStamp { get; set; }
        public uint TempInside5_Max_TimeStamp { get; set; }
        public uint TempInside6_Max_TimeStamp { get; set; }

        public uint TempOutside_Min_TimeStamp { get; set; }
        public uint TempInside1_Min_TimeStamp { get; set; }
        public uint TempInside2_Min_TimeStamp { get; set; }
        public uint TempInside3_Min_TimeStamp { get; set; }
        public uint TempInside4_Min_TimeStamp { get; set; }
        public uint TempInside5_Min_TimeStamp { get; set; }
        public uint TempInside6_Min_TimeStamp { get; set; }


        public uint Humidity1_Max_TimeStamp { get; set; }
        public uint Humidity2_Max_TimeStamp { get; set; }
        public uint Humidity3_Max_TimeStamp { get; set; }
        public uint Humidity4_Max_TimeStamp { get; set; }
        public uint Humidity5_Max_TimeStamp { get; set; }
        public uint Humidity6_Max_TimeStamp { get; set; }

        public uint Humidity1_Min_TimeStamp { get; set; }
        public uint Humidity2_Min_TimeStamp { get; set; }
        public uint Humidity3_Min_TimeStamp { get; set; }
        public uint Humidity4_Min_TimeStamp { get; set; }
        public uint Humidity5_Min_TimeStamp { get; set; }
        public uint Humidity6_Min_TimeStamp { get; set; }

        #endregion

        /// <summary>
        /// Read from the single register at 491, apart from the four value blocks.
        /// </summary>
        public TempUnit TempUnit { get; set; }
        #endregion


        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // 34 registers cover the count and validity flags at 0 to 6, register 7, which
            // MakeStuff does not read, and the 13 max floats at 8 to 33.
            yield return new ModbusBlockMeas(0, 34); //NumberOfTsen, Validity1~6, Value 
            // Each of these blocks holds 13 entries of two registers each, 26 registers in all.
            // The order is the outside temperature first, then the inside temperature and humidity
            // for slots 1 to 6. The min values start at 100, the max timestamps at 200 and the min
            // timestamps at 300.
            yield return new ModbusBlockMeas(100, 26);
            yield return new ModbusBlockMeas(200, 26);
            yield return new ModbusBlockMeas(300, 26);
            // Only the unit register is read here. It is the highest register read, and the
            // 500-register length check in MakeStuff covers it.
            yield return new ModbusBlockMeas(491, 1);
        }
        public static StuffMeasTempPeak MakeStuff(ushort[] data)
        {
            // A null or short array returns null instead of a partial record.
            if (data == null || data.Length < 500) return null;

            var stuff = new StuffMeasTempPeak();

            stuff.NumberOfTsen = data[0];
            stuff.Validity1 = (TsenValidity)data[1];
            stuff.Validity2 = (TsenValidity)data[2];
            stuff.Validity3 = (TsenValidity)data[3];
            stuff.Validity4 = (TsenValidity)data[4];
            stuff.Validity5 = (TsenValidity)data[5];
            stuff.Validity6 = (TsenValidity)data[6];
            // The max block mixes the slots. After the outside temperature at 8, slot k's inside
            // temperature sits at 8 + 4k − 2 and its humidity at 8 + 4k, so slot 3 uses 18 and 20.
            stuff.TempOutside_Max = data.ToFloat(8 + 0);
            stuff.TempInside1_Max = data.ToFloat(8 + 2);
            stuff.Humidity1_Max = data.ToFloat(8 + 4);
            stuff.TempInside2_Max = data.ToFloat(8 + 6);
            stuff.Humidity2_Max = data.ToFloat(8 + 8);
            stuff.TempInside3_Max = data.ToFloat(8 + 10);
            stuff.Humidity3_Max = data.ToFloat(8 + 12);
            stuff.TempInside4_Max = data.ToFloat(8 + 14);
            stuff.Humidity4_Max = data.ToFloat(8 + 16);
            stuff.TempInside5_Max = data.ToFloat(8 + 18);
            stuff.Humidity5_Max = data.ToFloat(8 + 20);
            stuff.TempInside6_Max = data.ToFloat(8 + 22);
            stuff.Humidity6_Max = data.ToFloat(8 + 24);

            // The min values repeat the same mixed order from 100, so slot k's humidity is at 100
            // + 4k; slot 6 reads 124 and 125.
            stuff.TempOutside_Min = data.ToFloat(100 + 0);
            stuff.TempInside1_Min = data.ToFloat(100 + 2);
            stuff.Humidity1_Min = data.ToFloat(100 + 4);
            stuff.TempInside2_Min = data.ToFloat(100 + 6);
            stuff.Humidity2_Min = data.ToFloat(100 + 8);
            stuff.TempInside3_Min = data.ToFloat(100 + 10);
            stuff.Humidity3_Min = data.ToFloat(100 + 12);
            stuff.TempInside4_Min = data.ToFloat(100 + 14);
            stuff.Humidity4_Min = data.ToFloat(100 + 16);
            stuff.TempInside5_Min = data.ToFloat(100 + 18);
            stuff.Humidity5_Min = data.ToFloat(100 + 20);
            stuff.TempInside6_Min = data.ToFloat(100 + 22);
            stuff.Humidity6_Min = data.ToFloat(100 + 24);


            // Timestamps follow the same order as the values and are read as unsigned 32-bit
            // register pairs.
            stuff.TempOutside_Max_TimeStamp = data.ToUInt32(200 + 0);
            stuff.TempInside1_Max_TimeStamp = data.ToUInt32(200 + 2);
            stuff.Humidity1_Max_TimeStamp = data.ToUInt32(200 + 4);
            stuff.TempInside2_Max_TimeStamp = data.ToUInt32(200 + 6);
            stuff.Humidity2_Max_TimeStamp = data.ToUInt32(200 + 8);
            stuff.TempInside3_Max_TimeStamp = data.ToUInt32(200 + 10);
            stuff.Humidity3_Max_TimeStamp = data.ToUInt32(200 + 12);
            stuff.TempInside4_Max_TimeStamp = data.ToUInt32(200 + 14);
            stuff.Humidity4_Max_TimeStamp = data.ToUInt32(200 + 16);
            stuff.TempInside5_Max_TimeStamp = data.ToUInt32(200 + 18);
            stuff.Humidity5_Max_TimeStamp = data.ToUInt32(200 + 20);
            stuff.TempInside6_Max_TimeStamp = data.ToUInt32(200 + 22);
            stuff.Humidity6_Max_TimeStamp = data.ToUInt32(200 + 24);

            stuff.TempOutside_Min_TimeStamp = data.ToUInt32(300 + 0);
            stuff.TempInside1_Min_TimeStamp = data.ToUInt32(300 + 2);
            stuff.Humidity1_Min_TimeStamp = data.ToUInt32(300 + 4);
            stuff.TempInside2_Min_TimeStamp = data.ToUInt32(300 + 6);
            stuff.Humidity2_Min_TimeStamp = data.ToUInt32(300 + 8);
            stuff.TempInside3_Min_TimeStamp = data.ToUInt32(300 + 10);
            stuff.Humidity3_Min_TimeStamp = data.ToUInt32(300 + 12);
            stuff.TempInside4_Min_TimeStamp = data.ToUInt32(300 + 14);
            stuff.Humidity4_Min_TimeStamp = data.ToUInt32(300 + 16);
            stuff.TempInside5_Min_TimeStamp = data.ToUInt32(300 + 18);
            stuff.Humidity5_Min_TimeStamp = data.ToUInt32(300 + 20);
            stuff.TempInside6_Min_TimeStamp = data.ToUInt32(300 + 22);
            stuff.Humidity6_Min_TimeStamp = data.ToUInt32(300 + 24);

            // Cast straight to TempUnit. This is the only field taken from outside the four value
            // blocks.
            stuff.TempUnit = (TempUnit)data[491];
            // IsConnected is not set here, so it keeps its default of true.
            return stuff;
        }
    }
}
