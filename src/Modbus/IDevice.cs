using System;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// Marks a meter model's device class (the class that reads and writes that model's settings
    /// through an IModbus). The lock and unlock calls differ from model to model and are called on
    /// the model's own class, so the mark asks for none of them.
    /// </summary>
    public interface IDevice
    {
    }

    /// <summary>
    /// Offset from UTC in minutes, at a given UTC instant (time zone plus summer time).
    /// </summary>
    public interface ITimeConverter
    {
        int GetTimeOffset(DateTime utc);
    }

    /// <summary>
    /// Summer time offset in minutes at a given UTC instant, for a time zone offset in minutes.
    /// </summary>
    public interface IDstConverter
    {
        ushort GetDstOffset(DateTime utc, short timezoneOffset);
    }
}
