/*
 * Flags with one bit per channel: channel n is 1 << (n - 1), so Ch01 is bit 0 and Ch24 is bit 23,
 * and all 24 channels fit in the low 24 bits.
 */
using System;
namespace LanvoNix.Modbus.A2700.Hull.Summary
{
    /// <summary>
    /// [Flags] lets channels combine, so Ch01 | Ch03 is 0x5; None (0) means no channel is set.
    /// </summary>
    [Flags]
    public enum ChannelStateH
    {
        None = 0x00_0000,
        Ch01 = 0x00_0001,
        Ch02 = 0x00_0002,
        Ch03 = 0x00_0004,
        Ch04 = 0x00_0008,
        Ch05 = 0x00_0010,
        Ch06 = 0x00_0020,
        Ch07 = 0x00_0040,
        Ch08 = 0x00_0080,
        Ch09 = 0x00_0100,
        Ch10 = 0x00_0200,
        Ch11 = 0x00_0400,
        Ch12 = 0x00_0800,
        Ch13 = 0x00_1000,
        Ch14 = 0x00_2000,
        Ch15 = 0x00_4000,
        Ch16 = 0x00_8000,
        Ch17 = 0x01_0000,
        Ch18 = 0x02_0000,
        Ch19 = 0x04_0000,
        Ch20 = 0x08_0000,
        Ch21 = 0x10_0000,
        Ch22 = 0x20_0000,
        Ch23 = 0x40_0000,
        Ch24 = 0x80_0000,
    }
}
