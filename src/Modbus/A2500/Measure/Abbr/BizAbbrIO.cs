/*
 * Reads the 50-register block of one IO module slot and decodes it according to the board type
 * code in its first register. Slots 1 to 4 are the only accepted slots. An out-of-range slot
 * requests no block and produces null. For a valid slot, MakeStuff switches on the type code to
 * build a DI, AI, RTD or DO result; any other code also gives null. ReadBit and ReadTwoBits pull
 * single bits or bit pairs out of packed status registers.
 */
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.Modbus.A2500.Measure.Abbr
{
    public class BizAbbrIO : IBizGetter<StuffAbbrIO>
    {
        // "measure" data blocks.
        readonly ModbusBlockRead _rData;

        public ushort ID { get; private set; }

        // construction.
        public BizAbbrIO(ushort id) // id : from 1.
        {
            ID = id;

            // Each slot occupies 50 registers: id 1 starts at 64100, id 2 at 64150, id 4 at 64250.
            // For id 0, (id - 1) is the int -1, which gives 64050, but such a block is never
            // requested.
            uint startAddress = (uint)(64100 + (id - 1) * 50);
            _rData = new ModbusBlockRead(0, startAddress, 50); // 설비 타입 확인용도.        
        }

        // IBix<Stuff> implements.
        // ...............................................................................

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // An invalid ID yields no blocks, so MakeStuff repeats the check and returns null
            // instead of decoding a buffer that was never read.
            return IsValidID(ID) ? new[] { _rData } : Enumerable.Empty<IModbusBlock>();
        }

        public StuffAbbrIO MakeStuff()
        {
            if (!IsValidID(ID)) return null;

            // Register 0 carries the board type. A code that matches none of the four cases falls
            // through to the null return at the end.
            ModuleIOBoard moduleType = (ModuleIOBoard)_rData.Buffer[0];
            switch (moduleType)
            {
                // For DI, registers 1 and 2 hold channels 1-11 and 12-22 in bits 0-10. Registers
                // 3-4 hold rising holds and registers 5-6 hold falling holds, in the same layout.
                // Every value is 0 or 1.
                case ModuleIOBoard.DI: return new StuffAbbrIODI()
                {
                    ModuleID = ID,
                    ModelName = "IO-DI",
                    ModelNameShort = "IO-DI",
                    Logical_01 = ReadBit(_rData.Buffer, 1, 0),
                    Logical_02 = ReadBit(_rData.Buffer, 1, 1),
                    Logical_03 = ReadBit(_rData.Buffer, 1, 2),
                    Logical_04 = ReadBit(_rData.Buffer, 1, 3),
                    Logical_05 = ReadBit(_rData.Buffer, 1, 4),
                    Logical_06 = ReadBit(_rData.Buffer, 1, 5),
                    Logical_07 = ReadBit(_rData.Buffer, 1, 6),
                    Logical_08 = ReadBit(_rData.Buffer, 1, 7),
                    Logical_09 = ReadBit(_rData.Buffer, 1, 8),
                    Logical_10 = ReadBit(_rData.Buffer, 1, 9),
                    Logical_11 = ReadBit(_rData.Buffer, 1, 10),
                    Logical_12 = ReadBit(_rData.Buffer, 2, 0),
                    Logical_13 = ReadBit(_rData.Buffer, 2, 1),
                    Logical_14 = ReadBit(_rData.Buffer, 2, 2),
                    Logical_15 = ReadBit(_rData.Buffer, 2, 3),
                    Logical_16 = ReadBit(_rData.Buffer, 2, 4),
                    Logical_17 = ReadBit(_rData.Buffer, 2, 5),
                    Logical_18 = ReadBit(_rData.Buffer, 2, 6),
                    Logical_19 = ReadBit(_rData.Buffer, 2, 7),
                    Logical_20 = ReadBit(_rData.Buffer, 2, 8),
                    Logical_21 = ReadBit(_rData.Buffer, 2, 9),
                    Logical_22 = ReadBit(_rData.Buffer, 2, 10),

                    RisingHold_01 = ReadBit(_rData.Buffer, 3, 0),
                    RisingHold_02 = ReadBit(_rData.Buffer, 3, 1),
                    RisingHold_03 = ReadBit(_rData.Buffer, 3, 2),
                    RisingHold_04 = ReadBit(_rData.Buffer, 3, 3),
                    RisingHold_05 = ReadBit(_rData.Buffer, 3, 4),
                    RisingHold_06 = ReadBit(_rData.Buffer, 3, 5),
                    RisingHold_07 = ReadBit(_rData.Buffer, 3, 6),
                    RisingHold_08 = ReadBit(_rData.Buffer, 3, 7),
                    RisingHold_09 = ReadBit(_rData.Buffer, 3, 8),
                    RisingHold_10 = ReadBit(_rData.Buffer, 3, 9),
                    RisingHold_11 = ReadBit(_rData.Buffer, 3, 10),
                    RisingHold_12 = ReadBit(_rData.Buffer, 4, 0),
                    RisingHold_13 = ReadBit(_rData.Buffer, 4, 1),
                    RisingHold_14 = ReadBit(_rData.Buffer, 4, 2),
                    RisingHold_15 = ReadBit(_rData.Buffer, 4, 3),
                    RisingHold_16 = ReadBit(_rData.Buffer, 4, 4),
                    RisingHold_17 = ReadBit(_rData.Buffer, 4, 5),
                    RisingHold_18 = ReadBit(_rData.Buffer, 4, 6),

                    RisingHold_19 = ReadBit(_rData.Buffer, 4, 7),
                    RisingHold_20 = ReadBit(_rData.Buffer, 4, 8),
                    RisingHold_21 = ReadBit(_rData.Buffer, 4, 9),
                    RisingHold_22 = ReadBit(_rData.Buffer, 4, 10),

                    FallingHold_01 = ReadBit(_rData.Buffer, 5, 0),
                    FallingHold_02 = ReadBit(_rData.Buffer, 5, 1),
                    FallingHold_03 = ReadBit(_rData.Buffer, 5, 2),
                    FallingHold_04 = ReadBit(_rData.Buffer, 5, 3),
                    FallingHold_05 = ReadBit(_rData.Buffer, 5, 4),
                    FallingHold_06 = ReadBit(_rData.Buffer, 5, 5),
                    FallingHold_07 = ReadBit(_rData.Buffer, 5, 6),
                    FallingHold_08 = ReadBit(_rData.Buffer, 5, 7),
                    FallingHold_09 = ReadBit(_rData.Buffer, 5, 8),
                    FallingHold_10 = ReadBit(_rData.Buffer, 5, 9),
                    FallingHold_11 = ReadBit(_rData.Buffer, 5, 10),
                    FallingHold_12 = ReadBit(_rData.Buffer, 6, 0),
                    FallingHold_13 = ReadBit(_rData.Buffer, 6, 1),
                    FallingHold_14 = ReadBit(_rData.Buffer, 6, 2),
                    FallingHold_15 = ReadBit(_rData.Buffer, 6, 3),
                    FallingHold_16 = ReadBit(_rData.Buffer, 6, 4),
                    FallingHold_17 = ReadBit(_rData.Buffer, 6, 5),
                    FallingHold_18 = ReadBit(_rData.Buffer, 6, 6),
                    FallingHold_19 = ReadBit(_rData.Buffer, 6, 7),
                    FallingHold_20 = ReadBit(_rData.Buffer, 6, 8),
                    FallingHold_21 = ReadBit(_rData.Buffer, 6, 9),
                    FallingHold_22 = ReadBit(_rData.Buffer, 6, 10)
                };
                // For AI, the twelve scaled values are two-register floats at offsets 1, 3, ...,
                // 23. Registers 25 and 26 each pack six 2-bit range codes at bits 0, 2, ..., 10,
                // so each code is 0-3.
                case ModuleIOBoard.AI:
                    return new StuffAbbrIOAI()
                    {
                        ModuleID = ID,
                        ModelName = "IO-AI",
                        ModelNameShort = "IO-AI",
                        ScaledValue_01 = IDeviceEx.ToFloat(_rData.Buffer, 1),
                        ScaledValue_02 = IDeviceEx.ToFloat(_rData.Buffer, 3),
                        ScaledValue_03 = IDeviceEx.ToFloat(_rData.Buffer, 5),
                        ScaledValue_04 = IDeviceEx.ToFloat(_rData.Buffer, 7),
                        ScaledValue_05 = IDeviceEx.ToFloat(_rData.Buffer, 9),
                        ScaledValue_06 = IDeviceEx.ToFloat(_rData.Buffer, 11),
                        ScaledValue_07 = IDeviceEx.ToFloat(_rData.Buffer, 13),
                        ScaledValue_08 = IDeviceEx.ToFloat(_rData.Buffer, 15),
                        ScaledValue_09 = IDeviceEx.ToFloat(_rData.Buffer, 17),
                        ScaledValue_10 = IDeviceEx.ToFloat(_rData.Buffer, 19),
                        ScaledValue_11 = IDeviceEx.ToFloat(_rData.Buffer, 21),
                        ScaledValue_12 = IDeviceEx.ToFloat(_rData.Buffer, 23),
                        RangeError_01 = ReadTwoBits(_rData.Buffer, 25, 0),
                        RangeError_02 = ReadTwoBits(_rData.Buffer, 25, 2),
                        RangeError_03 = ReadTwoBits(_rData.Buffer, 25, 4),
                        RangeError_04 = ReadTwoBits(_rData.Buffer, 25, 6),
                        RangeError_05 = ReadTwoBits(_rData.Buffer, 25, 8),
                        RangeError_06 = ReadTwoBits(_rData.Buffer, 25, 10),
                        RangeError_07 = ReadTwoBits(_rData.Buffer, 26, 0),
                        RangeError_08 = ReadTwoBits(_rData.Buffer, 26, 2),
                        RangeError_09 = ReadTwoBits(_rData.Buffer, 26, 4),
                        RangeError_10 = ReadTwoBits(_rData.Buffer, 26, 6),
                        RangeError_11 = ReadTwoBits(_rData.Buffer, 26, 8),
                        RangeError_12 = ReadTwoBits(_rData.Buffer, 26, 10)
                    };
                // For RTD, register 1 is a channel mask in which bit n-1 enables channel n; the
                // masked value is never negative, so <= 0 means the bit is clear. A clear bit
                // gives NaN for both the temperature and the resistance of that channel.
                // Temperatures are read from offsets 2-16 and resistances from 18-32. Example:
                // mask 0x05 fills channels 1 and 3 and leaves the other six NaN.
                case ModuleIOBoard.RTD:
                    return new StuffAbbrIORTD()
                    {
                        ModuleID = ID,
                        ModelName = "IO-RTD",
                        ModelNameShort = "IO-RTD",
                        Temperature_01 = (_rData.Buffer[1] & 0x01) <= 0 ? float.NaN : IDeviceEx.ToFloat(_rData.Buffer, 2),
                        Temperature_02 = (_rData.Buffer[1] & 0x02) <= 0 ? float.NaN : IDeviceEx.ToFloat(_rData.Buffer, 4),
                        Temperature_03 = (_rData.Buffer[1] & 0x04) <= 0 ? float.NaN : IDeviceEx.ToFloat(_rData.Buffer, 6),
                        Temperature_04 = (_rData.Buffer[1] & 0x08) <= 0 ? float.NaN : IDeviceEx.ToFloat(_rData.Buffer, 8),
                        Temperature_05 = (_rData.Buffer[1] & 0x10) <= 0 ? float.NaN : IDeviceEx.ToFloat(_rData.Buffer, 10),
                        Temperature_06 = (_rData.Buffer[1] & 0x20) <= 0 ? float.NaN : IDeviceEx.ToFloat(_rData.Buffer, 12),
                        Temperature_07 = (_rData.Buffer[1] & 0x40) <= 0 ? float.NaN : IDeviceEx.ToFloat(_rData.Buffer, 14),
                        Temperature_08 = (_rData.Buffer[1] & 0x80) <= 0 ? float.NaN : IDeviceEx.ToFloat(_rData.Buffer, 16),
                        Resistance_01 = (_rData.Buffer[1] & 0x01) <= 0 ? float.NaN : IDeviceEx.ToFloat(_rData.Buffer, 18),
                        Resistance_02 = (_rData.Buffer[1] & 0x02) <= 0 ? float.NaN : IDeviceEx.ToFloat(_rData.Buffer, 20),
                        Resistance_03 = (_rData.Buffer[1] & 0x04) <= 0 ? float.NaN : IDeviceEx.ToFloat(_rData.Buffer, 22),
                        Resistance_04 = (_rData.Buffer[1] & 0x08) <= 0 ? float.NaN : IDeviceEx.ToFloat(_rData.Buffer, 24),
                        Resistance_05 = (_rData.Buffer[1] & 0x10) <= 0 ? float.NaN : IDeviceEx.ToFloat(_rData.Buffer, 26),
                        Resistance_06 = (_rData.Buffer[1] & 0x20) <= 0 ? float.NaN : IDeviceEx.ToFloat(_rData.Buffer, 28),
                        Resistance_07 = (_rData.Buffer[1] & 0x40) <= 0 ? float.NaN : IDeviceEx.ToFloat(_rData.Buffer, 30),
                        Resistance_08 = (_rData.Buffer[1] & 0x80) <= 0 ? float.NaN : IDeviceEx.ToFloat(_rData.Buffer, 32)
                    };

                // For DO, outputs 1-6 are bits 0-5 of register 1 and outputs 7-12 are bits 0-5 of
                // register 2.
                case ModuleIOBoard.DO: return new StuffAbbrIODO()
                {
                    ModuleID = ID,
                    ModelName = "IO-DO",
                    ModelNameShort = "IO-DO",
                    Logical_01 = ReadBit(_rData.Buffer, 1, 0),
                    Logical_02 = ReadBit(_rData.Buffer, 1, 1),
                    Logical_03 = ReadBit(_rData.Buffer, 1, 2),
                    Logical_04 = ReadBit(_rData.Buffer, 1, 3),
                    Logical_05 = ReadBit(_rData.Buffer, 1, 4),
                    Logical_06 = ReadBit(_rData.Buffer, 1, 5),
                    Logical_07 = ReadBit(_rData.Buffer, 2, 0),
                    Logical_08 = ReadBit(_rData.Buffer, 2, 1),
                    Logical_09 = ReadBit(_rData.Buffer, 2, 2),
                    Logical_10 = ReadBit(_rData.Buffer, 2, 3),
                    Logical_11 = ReadBit(_rData.Buffer, 2, 4),
                    Logical_12 = ReadBit(_rData.Buffer, 2, 5)
                };
            }

            // Null results are dropped by BizAbbrWhole through OfType, so an unknown board simply
            // leaves no entry in its list.
            return null;
        }

        // Auxillary
        // -------------------------------------------------------

        public static bool IsValidID(ushort id)
        {
            // The range matches the four slots that BizAbbrWhole creates.
            return 1 <= id && id <= 4;
        }

        /// <summary>
        /// Shifts the register right by bit and keeps the lowest bit. Example: 0x0005 with bit 2
        /// gives 0b101 &gt;&gt; 2 = 1, then &amp; 1 = 1.
        /// </summary>
        internal static ushort ReadBit(ushort[] buffer, int index, int bit) // single bit
        {
            return (ushort)((buffer[index] >> bit) & 0b00000001);
        }
        /// <summary>
        /// Like ReadBit but keeps two bits, so bit names the lower bit of the pair. Example: 0x0034
        /// with bit 4 gives 0b110100 &gt;&gt; 4 = 0b11 = 3.
        /// </summary>
        internal static ushort ReadTwoBits(ushort[] buffer, int index, int bit) // twin(?) bit
        {
            return (ushort)((buffer[index] >> bit) & 0b00000011);
        }
    }
}
