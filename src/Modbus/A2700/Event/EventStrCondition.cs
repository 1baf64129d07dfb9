/*
 * Int-backed display condition; the default zero is Normal and TimeOnly is 1.
 */
using System;

namespace LanvoNix.Modbus.A2700.Event
{
    public enum EventStrCondition
    {
        Normal = 0,
        TimeOnly = 1
    }
}
