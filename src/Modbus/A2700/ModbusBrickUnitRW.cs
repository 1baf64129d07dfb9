/*
 * Builds the block sequences for reading or writing one subunit through a register window whose
 * first register receives the subunit ID. GetBlocks yields the ID write first, so a caller that
 * runs the blocks in order sends the ID before any value block.
 */
using System.Collections.Generic;
namespace LanvoNix.Modbus.A2700
{
    public class ModbusBrickUnitRead
    {
        public ModbusBlockWrite BlockSetID { get; set; }
        public ModbusBlockRead BlockValue { get; set; }
        public ModbusBrickUnitRead(uint page, uint addr, uint size, ushort id)
        {
            BlockSetID = new ModbusBlockWrite(page, addr, new ushort[] { id });
            // For addr 100 and size 10, the ID goes to 100 and values are read from 101 to 109.
            // Size must be at least 1, because uint subtraction wraps.
            BlockValue = new ModbusBlockRead(page, addr + 1, size - 1);
        }
        public IEnumerable<IModbusBlock> GetBlocks()
        {
            yield return BlockSetID;
            yield return BlockValue;
        }
    }
    public class ModbusBrickUnitWrite
    {
        public ModbusBlockWrite BlockSetID { get; set; }
        public ModbusBlockWrite BlockValue { get; set; }
        public ModbusBlockWrite BlockApply { get; set; }
        public ModbusBrickUnitWrite(uint page, uint addr, uint size, ushort id, ushort ok)
        {
            BlockSetID = new ModbusBlockWrite(page, addr, new ushort[] { id });
            // The value area skips addr + 1, which receives the ok word. With addr 100 and size
            // 10, values go to 102–109, and size must be at least 2. BlockApply is yielded last,
            // so it follows the values.
            BlockValue = new ModbusBlockWrite(page, addr + 2, size - 2);
            BlockApply = new ModbusBlockWrite(page, addr + 1, new ushort[] { ok });
        }
        public IEnumerable<IModbusBlock> GetBlocks()
        {
            yield return BlockSetID;
            yield return BlockValue;
            yield return BlockApply;
        }
    }
}
