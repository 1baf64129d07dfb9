/*
 * Holds a single setting, the PCB version, as a 16-bit value.
 */
using System;

namespace LanvoNix.Modbus.A3700
{ 
    public class StuffSystemSetup
    {
        public UInt16 PcbVersion
        {
            get; set;
        }
    }
}
