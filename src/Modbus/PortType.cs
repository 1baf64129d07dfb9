using System.IO.Ports;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// How an RTU line is reached: a serial port, or a TCP gateway that passes RTU frames.
    /// </summary>
    public enum PortType
    {
        Serial = 0,
        RtuOverTcp = 1,
    }

    /// <summary>
    /// The serial settings of a line.
    /// </summary>
    public interface IPortEntry
    {
    }
}
