using System.Collections.Generic;
using LanvoNix.Modbus.Serial;

namespace LanvoNix.Modbus.A2750LM.Measure
{
    /// <summary>
    /// Measured data of one unit: the main unit (LM) or one A2750IO module.
    /// </summary>
    public abstract class StuffMeas : IStuff
    {
        public ushort ModuleID { get; set; }
        public abstract ModuleTypeLIO ModuleType { get; }

        /// <summary>
        /// Fills the values of the unit from its measurement slot (from the value words on).
        /// </summary>
        public abstract void FillRegister(ushort[] buffer, int offset);

        internal static ChannelState ToChannels(ushort[] b, int i) => (ChannelState)(((uint)b[i] << 16) | b[i + 1]);
    }

    public class StuffMeasLM : StuffMeas
    {
        public override ModuleTypeLIO ModuleType => ModuleTypeLIO.LM;
        public ChannelState DIStatus { get; set; }
        public ChannelState DOStatus { get; set; }

        public override void FillRegister(ushort[] b, int o)
        {
            DIStatus = ToChannels(b, o);
            DOStatus = ToChannels(b, o + 2);
        }
    }

    public class StuffMeasDI : StuffMeas
    {
        public override ModuleTypeLIO ModuleType => ModuleTypeLIO.DI;
        public ChannelState DIStatus { get; set; }
        public override void FillRegister(ushort[] b, int o) => DIStatus = ToChannels(b, o);
    }

    public class StuffMeasDI2 : StuffMeasDI
    {
        public override ModuleTypeLIO ModuleType => ModuleTypeLIO.DI2;
    }

    public class StuffMeasDO : StuffMeas
    {
        public override ModuleTypeLIO ModuleType => ModuleTypeLIO.DO;
        public ChannelState DOStatus { get; set; }
        public override void FillRegister(ushort[] b, int o) => DOStatus = ToChannels(b, o);
    }

    public class StuffMeasDO2 : StuffMeasDO
    {
        public override ModuleTypeLIO ModuleType => ModuleTypeLIO.DO2;
    }

    public class StuffMeasDIO : StuffMeasLM
    {
        public override ModuleTypeLIO ModuleType => ModuleTypeLIO.DIO;
    }

    /// <summary>
    /// Analog inputs as raw words, scaled by the view (ConvStdAI).
    /// </summary>
    public class StuffMeasAI : StuffMeas
    {
        public override ModuleTypeLIO ModuleType => ModuleTypeLIO.AI;
        public ushort AIValue01 { get; set; }
        public ushort AIValue02 { get; set; }
        public ushort AIValue03 { get; set; }
        public ushort AIValue04 { get; set; }
        public ushort AIValue05 { get; set; }
        public ushort AIValue06 { get; set; }

        public override void FillRegister(ushort[] b, int o)
        {
            AIValue01 = b[o]; AIValue02 = b[o + 1]; AIValue03 = b[o + 2];
            AIValue04 = b[o + 3]; AIValue05 = b[o + 4]; AIValue06 = b[o + 5];
        }
    }

    public class StuffMeasAI2 : StuffMeasAI
    {
        public override ModuleTypeLIO ModuleType => ModuleTypeLIO.AI2;
        public ushort AIValue07 { get; set; }
        public ushort AIValue08 { get; set; }
        public ushort AIValue09 { get; set; }
        public ushort AIValue10 { get; set; }
        public ushort AIValue11 { get; set; }
        public ushort AIValue12 { get; set; }

        public override void FillRegister(ushort[] b, int o)
        {
            base.FillRegister(b, o);
            AIValue07 = b[o + 6]; AIValue08 = b[o + 7]; AIValue09 = b[o + 8];
            AIValue10 = b[o + 9]; AIValue11 = b[o + 10]; AIValue12 = b[o + 11];
        }
    }

    /// <summary>
    /// RTD module: 8 resistances (0.1 Ω a count) then 8 temperatures (0.1 °C a count, signed).
    /// </summary>
    public class StuffMeasRTD : StuffMeas
    {
        public override ModuleTypeLIO ModuleType => ModuleTypeLIO.RTD2;
        public RtdSensorType SenseType { get; set; }
        public float Resistance1 { get; set; }
        public float Resistance2 { get; set; }
        public float Resistance3 { get; set; }
        public float Resistance4 { get; set; }
        public float Resistance5 { get; set; }
        public float Resistance6 { get; set; }
        public float Resistance7 { get; set; }
        public float Resistance8 { get; set; }
        public float Temperature1 { get; set; }
        public float Temperature2 { get; set; }
        public float Temperature3 { get; set; }
        public float Temperature4 { get; set; }
        public float Temperature5 { get; set; }
        public float Temperature6 { get; set; }
        public float Temperature7 { get; set; }
        public float Temperature8 { get; set; }

        public override void FillRegister(ushort[] b, int o)
        {
            float r(int i) => b[o + i] / 10f;
            float t(int i) => (short)b[o + 8 + i] / 10f;
            Resistance1 = r(0); Resistance2 = r(1); Resistance3 = r(2); Resistance4 = r(3);
            Resistance5 = r(4); Resistance6 = r(5); Resistance7 = r(6); Resistance8 = r(7);
            Temperature1 = t(0); Temperature2 = t(1); Temperature3 = t(2); Temperature4 = t(3);
            Temperature5 = t(4); Temperature6 = t(5); Temperature7 = t(6); Temperature8 = t(7);
        }
    }

    public sealed class StuffMeasWhole
    {
        public StuffMeasLM Main { get; set; }
        public List<StuffMeas> Modules { get; set; }
    }

    /// <summary>
    /// Measurement area from 3000: the main unit's DI and DO status (3000-3003), then 16 module
    /// slots of 16 registers from 3010: id, type (ModuleTypeLIO), IOMode, values from the fourth
    /// word. A slot whose IOMode is NoExist holds no module.
    /// </summary>
    public class BizMeas : RegisterBlock, IBizGetterRtu<StuffMeasWhole>
    {
        const int Slots = 16, Size = 16, First = 10;

        public BizMeas() : base(3000, First + Slots * Size) { }

        public StuffMeasWhole MakeStuff()
        {
            var main = new StuffMeasLM();
            main.FillRegister(Buffer, 0);
            var whole = new StuffMeasWhole { Main = main, Modules = new List<StuffMeas>() };
            for (int i = 0; i < Slots; i++)
            {
                int o = First + i * Size;
                if ((IOMode)Buffer[o + 2] == IOMode.NoExist) continue;
                var m = Create((ModuleTypeLIO)Buffer[o + 1]);
                if (m == null) continue;
                m.ModuleID = Buffer[o];
                m.FillRegister(Buffer, o + 3);
                whole.Modules.Add(m);
            }
            return whole;
        }

        static StuffMeas Create(ModuleTypeLIO type)
        {
            switch (type)
            {
                case ModuleTypeLIO.DI: return new StuffMeasDI();
                case ModuleTypeLIO.DI2: return new StuffMeasDI2();
                case ModuleTypeLIO.DO: return new StuffMeasDO();
                case ModuleTypeLIO.DO2: return new StuffMeasDO2();
                case ModuleTypeLIO.DIO: return new StuffMeasDIO();
                case ModuleTypeLIO.AI: return new StuffMeasAI();
                case ModuleTypeLIO.AI2: return new StuffMeasAI2();
                case ModuleTypeLIO.RTD2: return new StuffMeasRTD();
                default: return null;
            }
        }
    }
}
