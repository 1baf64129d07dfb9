/*
 * Groups the blocks for one register area whose unit is chosen by id. Address addr takes the unit
 * id, addr+1 begins the read and takes the apply value, and addr+2 begins the writable data. Reads
 * yield select then read. Writes yield select, data, then apply, and yield nothing until a write
 * buffer is set.
 */
using System.Collections.Generic;


namespace LanvoNix.Modbus.A2700.Unit.Backup
{
    public class ModbusBrickUnitReadWrite
    {
        public ModbusBlockWrite BlockSetID
        {
            get;
            set;
        }

        public ModbusBlockRead BlockRead
        {
            get;
            set;
        }

        public ModbusBlockWrite BlockWrite
        {
            get;
            set;
        }

        public ModbusBlockWrite BlockApply
        {
            get;
            set;
        }

        public ModbusBrickUnitReadWrite(uint page, uint addr, uint size, ushort id, ushort ok)
        {
            BlockSetID = new ModbusBlockWrite(page, addr, new ushort[]{id});
            BlockRead = new ModbusBlockRead(page, addr + 1, size - 1);
            // For example, addr 51051 with size 65 reads 64 words from 51052 and writes 63 words
            // from 51053, both ending at 51115.
            BlockWrite = new ModbusBlockWrite(page, addr + 2, size - 2);
            BlockApply = new ModbusBlockWrite(page, addr + 1, new ushort[] { ok }); 
        }

        public IEnumerable<IModbusBlock> GetReadBlocks()
        {
            yield return BlockSetID;
            yield return BlockRead;
        }

        public IEnumerable<IModbusBlock> GetWriteBlocks()
        {
            // Without data the whole write sequence is skipped, so neither the unit select nor the
            // apply is sent for this area.
            if (this.BlockWrite.Buffer == null)
            {
                yield break;
            }

            yield return BlockSetID;
            yield return BlockWrite;
            yield return BlockApply;
        }
    }
}
