/*
 * Splits a register range into three steps, yielded in this order: write an id to the first
 * register, read the one word after it, then read the rest.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.Common
{
    public class ModbusBrickUnitRead
    {
        public ModbusBlockWrite BlockSetID { get; set; }
        public ModbusBlockRead BlockFetch { get; set; }
        public ModbusBlockRead BlockRead { get; set; }

        public ModbusBrickUnitRead (uint page, uint addr, uint size, ushort id)
        {
            BlockSetID = new ModbusBlockWrite(page, addr, new ushort[]{ id });
            BlockFetch = new ModbusBlockRead(page, addr + 1, 1);
            // Size must be at least 2 because size - 2 is unsigned; addr 100 with size 10 reads 8
            // words from 102.
            BlockRead = new ModbusBlockRead(page, addr + 2, size - 2);
        }

        public IEnumerable<IModbusBlock> GetReadBlocks()
        {
            yield return BlockSetID;
            yield return BlockFetch;
            yield return BlockRead;
        }
    }
}
