/*
 * Holds an outside temperature, up to six sensor slots, and digital input and output words,
 * decoded from 16-bit Modbus words. MakeWords asks for words 0 to 69 and the single word 491, and
 * MakeStuff reads them from a buffer indexed by absolute address. Sensor slots are parsed at a
 * fixed 10-word stride whatever NumberOfTsen holds.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Main.Meas;

namespace LanvoNix.Modbus.A2500.Measure
{
    public class StuffMeasTemp : StuffMeas
    {
        public float TempOutside { get; set; }
        /// <summary>
        /// Read from word 2 but not used to limit parsing; all six slots are filled from the buffer
        /// regardless.
        /// </summary>
        public UInt16 NumberOfTsen { get; set; }

        /// <summary>
        /// Slot n begins at word 4 plus 10 times (n minus 1). Validity sits there, then inside
        /// temperature, difference and humidity at plus 2, plus 4 and plus 6; slot 3, for example,
        /// uses 24, 26, 28 and 30.
        /// </summary>
        public TsenValidity Validity1 { get; set; }
        public float TempInside1 { get; set; }
        public float TempDiff1 { get; set; }
        public float Humidity1 { get; set; }

        public TsenValidity Validity2 { get; set; }
        public float TempInside2 { get; set; }
        public float TempDiff2 { get; set; }
        public float Humidity2 { get; set; }

        public TsenValidity Validity3 { get; set; }
        public float TempInside3 { get; set; }
        public float TempDiff3 { get; set; }
        public float Humidity3 { get; set; }

        public TsenValidity Validity4 { get; set; }
        public float TempInside4 { get; set; }
        public float TempDiff4 { get; set; }
        public float Humidity4 { get; set; }

        public TsenValidity Validity5 { get; set; }
        public float TempInside5 { get; set; }
        public float TempDiff5 { get; set; }
        public float Humidity5 { get; set; }

        public TsenValidity Validity6 { get; set; }
        public float TempInside6 { get; set; }
        public float TempDiff6 { get; set; }
        public float Humidity6 { get; set; }

        /// <summary>
        /// Words 64 to 69 are read as-is, one word per property in declaration order.
        /// </summary>
        public UInt16 DIState { get; set; }
        public UInt16 DIOnHold { get; set; }
        public UInt16 DIOffHold { get; set; }
        public UInt16 DINumberOfPulse { get; set; }
        public UInt16 DOState { get; set; }
        public UInt16 DONumberOfPulse { get; set; }
        /// <summary>
        /// Read from word 491, which is fetched as its own one-word block; the 500-word minimum in
        /// MakeStuff keeps that index in range.
        /// </summary>
        public TempUnit TempUnit { get; set; }

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 70);
            yield return new ModbusBlockMeas(491, 1);
        }

        public static StuffMeasTemp MakeStuff(UInt16[] buffer)
        {
            if (buffer == null) return null;
            if (buffer.Length < 500) return null;

            var m = new StuffMeasTemp();

            m.TempOutside = IDeviceEx.ToFloat(buffer, 0);
            m.NumberOfTsen = buffer[2];
            // Each validity is cast straight from its word, so values with no named TsenValidity
            // member pass through.
            m.Validity1 = (TsenValidity)buffer[4];
            m.TempInside1 = IDeviceEx.ToFloat(buffer, 6);
            m.TempDiff1 = IDeviceEx.ToFloat(buffer, 8);
            m.Humidity1 = IDeviceEx.ToFloat(buffer, 10);
            m.Validity2 = (TsenValidity)buffer[14];
            m.TempInside2 = IDeviceEx.ToFloat(buffer, 16);
            m.TempDiff2 = IDeviceEx.ToFloat(buffer, 18);
            m.Humidity2 = IDeviceEx.ToFloat(buffer, 20);
            m.Validity3 = (TsenValidity)buffer[24];
            m.TempInside3 = IDeviceEx.ToFloat(buffer, 26);
            m.TempDiff3 = IDeviceEx.ToFloat(buffer, 28);
            m.Humidity3 = IDeviceEx.ToFloat(buffer, 30);
            m.Validity4 = (TsenValidity)buffer[34];
            m.TempInside4 = IDeviceEx.ToFloat(buffer, 36);
            m.TempDiff4 = IDeviceEx.ToFloat(buffer, 38);
            m.Humidity4 = IDeviceEx.ToFloat(buffer, 40);
            m.Validity5 = (TsenValidity)buffer[44];
            m.TempInside5 = IDeviceEx.ToFloat(buffer, 46);
            m.TempDiff5 = IDeviceEx.ToFloat(buffer, 48);
            m.Humidity5 = IDeviceEx.ToFloat(buffer, 50);
            m.Validity6 = (TsenValidity)buffer[54];
            m.TempInside6 = IDeviceEx.ToFloat(buffer, 56);
            m.TempDiff6 = IDeviceEx.ToFloat(buffer, 58);
            m.Humidity6 = IDeviceEx.ToFloat(buffer, 60);
            m.DIState = buffer[64];
            m.DIOnHold = buffer[65];
            m.DIOffHold = buffer[66];
            m.DINumberOfPulse = buffer[67];
            m.DOState = buffer[68];
            m.DONumberOfPulse = buffer[69];
            m.TempUnit = (TempUnit)buffer[491];
            return m;
        }
    }
}
