
/*
 * Declares two watch classes built on Watchable, one for the main system setup and one for the
 * Modbus serial setup, each exposing its settings as settable XObject properties.
 */
using LanvoNix.View;
using LanvoNix.Modbus.A2700.Hull.Setup;


namespace LanvoNix.View.A2700.Hull.Setup

{
    public class LMainSystemSetupWatch : Watchable <StuffLMainSystemSetup>
    {
        public XObject OperationMode { get; set; }
        public XObject DigitalOperator { get; set; }
        
        public XObject AnalogDeadBand { get; set; }
        public XObject AlarmThreshold { get; set; }


       
    }

    /// <summary>
    /// Its type argument is the Modbus serial setup, so these four properties hold serial link
    /// settings rather than system settings.
    /// </summary>
    public class LMainRS485SetupWatch : Watchable<StuffLMainModbusSerialSetup>
    {
        public XObject DeviceAddr { get; set; }
        public XObject BaudRate { get; set; }

        public XObject Parity { get; set; }

        public XObject StopBits { get; set; }


    }
}
