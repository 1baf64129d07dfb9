/*
 * Lays out the register blocks for one exchange with a settings area that has a control register.
 * A read fetches the control register and then the data. A write sends the data and then the ok
 * value to the control register. The unit variants first write an id, or an id-and-detail buffer,
 * at the start of the area, so the fetch, data and apply blocks that follow refer to that unit.
 * The block lists are yielded lazily, so the property values are read when the lists are
 * enumerated.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.Common
{
    public class ModbusBrickMainReadWrite : IModbusBrick
    {
        public ModbusBlockRead BlockFetch { get; set; }
        public ModbusBlockRead BlockRead { get; set; }
        public ModbusBlockWrite BlockWrite { get; set; }
        public ModbusBlockWrite BlockApply { get; set; }

        /// <summary>
        /// size counts the control register, so it must be at least 1; for example, addr 0x100 with
        /// size 5 gives control 0x100 and data 0x101 to 0x104. Most callers apply with ok = 1.
        /// </summary>
        public ModbusBrickMainReadWrite(
            uint page,
            uint addr,
            uint size,
            ushort ok = 1)
        {
            this.BlockFetch = new ModbusBlockRead(page, addr + 0x00, 0x1);
            this.BlockRead = new ModbusBlockRead(page, addr + 0x01, size - 0x1);
            this.BlockWrite = new ModbusBlockWrite(page, addr + 0x01, size - 0x1);
            this.BlockApply = new ModbusBlockWrite(page, addr + 0x00, new ushort[] { ok });
        }

        public IEnumerable<IModbusBlock> GetReadBlocks()
        {
            yield return this.BlockFetch;
            yield return this.BlockRead;
        }

        public IEnumerable<IModbusBlock> GetWriteBlocks()
        {
            // When BlockWrite has no buffer, nothing is yielded, so neither the data nor the apply
            // value is sent.
            if (this.BlockWrite.Buffer == null)
                yield break;

            yield return this.BlockWrite;
            // The apply value comes after the data, so the control register is written last.
            yield return this.BlockApply;
        }
    }


    public class ModbusBrickUnitReadWrite : IModbusBrick
    {
        public ModbusBlockWrite BlockSetID { get; set; }
        public ModbusBlockRead BlockFetch { get; set; }
        public ModbusBlockRead BlockRead { get; set; }
        public ModbusBlockWrite BlockWrite { get; set; }
        public ModbusBlockWrite BlockApply { get; set; }

        /// <summary>
        /// The id takes the first register, control takes the second, and data takes the rest. For
        /// example, addr 0x200 with size 6 gives id 0x200, control 0x201 and data 0x202 to 0x205.
        /// size must be at least 2, because size - 2 is unsigned.
        /// </summary>
        public ModbusBrickUnitReadWrite(
            uint page,
            uint addr,
            uint size,
            ushort id,          
            ushort ok = 1)
        {
            this.BlockSetID = new ModbusBlockWrite(page, addr + 0x00, new ushort[] { id });
            this.BlockFetch = new ModbusBlockRead(page, addr + 0x01, 0x1);
            this.BlockRead = new ModbusBlockRead(page, addr + 0x02, size - 0x2);
            this.BlockWrite = new ModbusBlockWrite(page, addr + 0x02, size - 0x2);
            this.BlockApply = new ModbusBlockWrite(page, addr + 0x01, new ushort[] { ok });
        }

        public IEnumerable<IModbusBlock> GetReadBlocks()
        {
            yield return this.BlockSetID;
            yield return this.BlockFetch;
            yield return this.BlockRead;
        }

        public IEnumerable<IModbusBlock> GetWriteBlocks()
        {
            // The id is written again before the data so that the write reaches the same unit.
            yield return this.BlockSetID;
            yield return this.BlockWrite;
            yield return this.BlockApply;
        }
    }

    public class ModbusBrickUnitReadWriteSpecial : IModbusBrick
    {
        public ModbusBlockWrite BlockSetIDAndDetail { get; set; }
        public ModbusBlockRead BlockFetch { get; set; }
        public ModbusBlockRead BlockRead { get; set; }
        public ModbusBlockWrite BlockWrite { get; set; }
        public ModbusBlockWrite BlockApply { get; set; }

        /// <summary>
        /// buffer is written at addr and the control register follows it, so a 3-word buffer at
        /// 0x300 puts control at 0x303. The data lives separately at addrData and spans sizeData
        /// registers. buffer must not be null, because its Length is read.
        /// </summary>
        public ModbusBrickUnitReadWriteSpecial(
            uint page,
            uint addr,
            ushort[] buffer,
            uint addrData,
            uint sizeData,
            ushort ok)
        {
            this.BlockSetIDAndDetail = new ModbusBlockWrite(page, addr + 0x0, buffer);
            this.BlockFetch = new ModbusBlockRead(page, addr + (uint)buffer.Length, 0x1);
            
            this.BlockRead = new ModbusBlockRead(page, addrData, sizeData);
            this.BlockWrite = new ModbusBlockWrite(page, addrData, sizeData);
            this.BlockApply = new ModbusBlockWrite(page, addr + (uint)buffer.Length, new ushort[] { ok });
        }

        public IEnumerable<IModbusBlock> GetReadBlocks()
        {
            yield return this.BlockSetIDAndDetail;
            yield return this.BlockFetch;
            yield return this.BlockRead;
        }

        public IEnumerable<IModbusBlock> GetWriteBlocks()
        {
            yield return this.BlockSetIDAndDetail;
            yield return this.BlockWrite;
            yield return this.BlockApply;
        }
    }
}
