/*
 * Selects which register map layout is served on the Ethernet and serial ports, each set
 * independently. A label helper names the two known maps.
 */
using System;

namespace LanvoNix.Modbus.A3700
{ 
    public static class StuffModbusMapSetupEx
    {
        public static String ToDisplayString(this ModbusMapType it)
        {
            switch (it)
            {
                case ModbusMapType.A3700Map: return "A3700 Map";
                case ModbusMapType.A3500Map: return "A3500 Map";
            }

            return String.Format("'{0}'", it);
        }
    }
    public class StuffModbusMapSetup
    {
        public ModbusMapType MapEthernet
        {
            get; set;
        }
        public ModbusMapType MapSerialComm
        {
            get; set;
        }
    }
}
