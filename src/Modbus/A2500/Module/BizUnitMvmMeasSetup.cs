/*
 * Reads, writes, backs up and restores the MVM measurement setup of one module through a single
 * brick read/write object at register 4501 with length 4. `MakeStuff` decodes the read buffer into
 * a `StuffUnitMvmMeasSetup`. `FillData` copies such an object into the write buffer. Backup and
 * restore hand out the same read and write blocks.
 */
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Module
{
    public class BizUnitMvmMeasSetup : IBizGetter<StuffUnitMvmMeasSetup>, IBizSetter<StuffUnitMvmMeasSetup>, IBizBackup
    {
        public ushort ModuleID { get; private set; }
        public string Model { get; private set; }

        private readonly ModbusBrickUnitReadWrite _rwMeas;

        public BizUnitMvmMeasSetup(ushort id, string model)
        {
            ModuleID = id;
            Model = model;

            // The block spans 4 registers, but only the first two are mapped by `FillData` and
            // `MakeStuff`.
            _rwMeas = new ModbusBrickUnitReadWrite(0, 4501, 4, id, 15);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            return _rwMeas.GetReadBlocks();
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            return _rwMeas.GetWriteBlocks();
        }

        /// <summary>
        /// Only registers 0 and 1 are set here; registers 2 and 3 of the write buffer keep whatever
        /// they held before.
        /// </summary>
        public void FillData(StuffUnitMvmMeasSetup r)
        {
            _rwMeas.BlockWrite.Buffer[0] = r.MinMeasuredVoltage;
            _rwMeas.BlockWrite.Buffer[1] = r.NumberOfValidChannel;
        }

        public StuffUnitMvmMeasSetup MakeStuff()
        {
            return new StuffUnitMvmMeasSetup()
            {
                ModuleID = ModuleID,
                Model = Model,

                MinMeasuredVoltage = _rwMeas.BlockRead.Buffer[0],
                NumberOfValidChannel = _rwMeas.BlockRead.Buffer[1],

            };
        }

        /// <summary>
        /// Backup returns the plain data read block and restore the plain data write block. This is
        /// narrower than the sequences returned by the brick's `GetReadBlocks` and
        /// `GetWriteBlocks`.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwMeas.BlockRead;
        }

        public System.Collections.Generic.IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwMeas.BlockWrite;
        }
    }
}
