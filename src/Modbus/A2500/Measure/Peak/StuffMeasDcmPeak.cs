using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    /// <summary>
    /// Peak record of a DC module: voltage and current phase at 0 and 1, the maxima at the
    /// StuffMeasDcm offsets (2..13), the minima 50 words later, time stamps 80 words after each.
    /// </summary>
    public class StuffMeasDcmPeak : StuffMeasPeak
    {
        public PhaseType VoltageInfo { get; set; }
        public PhaseType CurrentInfo { get; set; }
        public float VDC_Max { get; set; }
        public float VRms_Max { get; set; }
        public float IDC_Max { get; set; }
        public float IRms_Max { get; set; }
        public float PDC_Max { get; set; }
        public float PReal_Max { get; set; }
        public float VDC_Min { get; set; }
        public float VRms_Min { get; set; }
        public float IDC_Min { get; set; }
        public float IRms_Min { get; set; }
        public float PDC_Min { get; set; }
        public float PReal_Min { get; set; }
        public uint VDC_Max_TimeStamp { get; set; }
        public uint VRms_Max_TimeStamp { get; set; }
        public uint IDC_Max_TimeStamp { get; set; }
        public uint IRms_Max_TimeStamp { get; set; }
        public uint PDC_Max_TimeStamp { get; set; }
        public uint PReal_Max_TimeStamp { get; set; }
        public uint VDC_Min_TimeStamp { get; set; }
        public uint VRms_Min_TimeStamp { get; set; }
        public uint IDC_Min_TimeStamp { get; set; }
        public uint IRms_Min_TimeStamp { get; set; }
        public uint PDC_Min_TimeStamp { get; set; }
        public uint PReal_Min_TimeStamp { get; set; }

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 2);
            yield return new ModbusBlockMeas(2, 12);
            yield return new ModbusBlockMeas(52, 12);
            yield return new ModbusBlockMeas(82, 12);
            yield return new ModbusBlockMeas(132, 12);
        }

        public static StuffMeasDcmPeak MakeStuff(ushort[] data)
        {
            if (data == null || data.Length < 500) return null;

            var a = new StuffMeasDcmPeak();
            a.VoltageInfo = (PhaseType)data[0];
            a.CurrentInfo = (PhaseType)data[1];
            a.VDC_Max = data.ToFloat(2);
            a.VRms_Max = data.ToFloat(4);
            a.IDC_Max = data.ToFloat(6);
            a.IRms_Max = data.ToFloat(8);
            a.PDC_Max = data.ToFloat(10);
            a.PReal_Max = data.ToFloat(12);
            a.VDC_Min = data.ToFloat(52);
            a.VRms_Min = data.ToFloat(54);
            a.IDC_Min = data.ToFloat(56);
            a.IRms_Min = data.ToFloat(58);
            a.PDC_Min = data.ToFloat(60);
            a.PReal_Min = data.ToFloat(62);
            a.VDC_Max_TimeStamp = data.ToUInt32(82);
            a.VRms_Max_TimeStamp = data.ToUInt32(84);
            a.IDC_Max_TimeStamp = data.ToUInt32(86);
            a.IRms_Max_TimeStamp = data.ToUInt32(88);
            a.PDC_Max_TimeStamp = data.ToUInt32(90);
            a.PReal_Max_TimeStamp = data.ToUInt32(92);
            a.VDC_Min_TimeStamp = data.ToUInt32(132);
            a.VRms_Min_TimeStamp = data.ToUInt32(134);
            a.IDC_Min_TimeStamp = data.ToUInt32(136);
            a.IRms_Min_TimeStamp = data.ToUInt32(138);
            a.PDC_Min_TimeStamp = data.ToUInt32(140);
            a.PReal_Min_TimeStamp = data.ToUInt32(142);

            return a;
        }
    }
}
