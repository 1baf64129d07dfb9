/*
 * Holds one 16-bit value so that it prints as binary text; a ushort converts to it implicitly, and
 * two instances are equal when their values match.
 */
using System;

namespace LanvoNix.Modbus.A2300.Measured
{
public struct MeasuredBinary
{
    public ushort Value { get; set; }

    public MeasuredBinary(ushort v)
    {
        this.Value = v;
    }

    public static implicit operator MeasuredBinary(ushort v)
    {
        return new MeasuredBinary(v);
    }

    public override bool Equals(object obj)
    {
        return obj is MeasuredBinary measuredBinary && Value == measuredBinary.Value;
    }

    public override int GetHashCode()
    {
        return -1937169414 + Value.GetHashCode();
    }

    public override string ToString()
    {
        // No leading zeros: 5 prints as 101.
        return Convert.ToString(this.Value, 2);
    }
}
}
