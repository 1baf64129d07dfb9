/*
 * Holds the RTD sensor type alone; a new instance starts as PT100.
 */
using LanvoNix.Modbus.Common;
using System;
using System.ComponentModel;

namespace LanvoNix.Modbus.A3700N.Module
{
    public class StuffSenseRTD
    {
        [DisplayName("Sense Type")]
        public SenseType Type { get; set; } = SenseType.PT100;
    }
}
