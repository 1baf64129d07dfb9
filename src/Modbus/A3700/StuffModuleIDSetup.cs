/*
 * Holds a count and five 16-bit module ID slots. The class does not tie Count to how many slots
 * hold a value.
 */
using System;

namespace LanvoNix.Modbus.A3700
{
    public class StuffModuleIDSetup
    {
        public UInt16 Count
        {
            get; set;
        }

        public UInt16 First
        {
            get; set;
        }

        public UInt16 Second
        {
            get; set;
        }

        public UInt16 Third
        {
            get; set;
        }

        public UInt16 Fourth
        {
            get; set;
        }

        public UInt16 Fifth
        {
            get; set;
        }

    }
}
