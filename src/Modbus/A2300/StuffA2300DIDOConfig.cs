/*
 * Holds the digital output setup that BizA2300DIDOConfig reads and writes, with Parameter
 * interpreted through ParameterOther according to Mode.
 */
using System;

namespace LanvoNix.Modbus.A2300
{
    public class StuffA2300DIDOConfig
    {
        public DigitalOutputMode Mode { get; set; }
        public UInt16 OnTime { get; set; }
        public UInt16 Period { get; set; }
        public UInt16 Parameter { get; set; }
        public UInt16 CountablePulseScale { get; set; }
        public UInt16 CountablePulseLimit { get; set; }
        public UInt16 SubunitIDLinked { get; set; }
        public Polarity Polarity { get; set; }
        /// <summary>
        /// The getter picks CountablePulseParam only in CountablePulse mode and DigitalOutputParam
        /// otherwise. The setter ignores values of any other type without error.
        /// </summary>
        public object ParameterOther
        {
            get
            {
                if (Mode == DigitalOutputMode.CountablePulse)
                    return (CountablePulseParam)Parameter;
                else
                    return (DigitalOutputParam)Parameter;
            }
            set
            {
                if (value is CountablePulseParam || value is DigitalOutputParam)
                    Parameter = (UInt16)value;
            }
        }
    }
}
