/*
 * Reads and writes four 64-bit DC energy counters for one module through one
 * ModbusBrickUnitReadWrite unit, which the constructor builds from the module id. MakeStuff
 * decodes the unit's read buffer into a StuffUnitDcmEnergySetup, so a read of GetBlocksRead must
 * finish first. FillData encodes such an object into the write buffer, and it must run before
 * GetBlocksWrite is sent. Backup and restore hand out the same two blocks.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Module
{
    public class BizUnitDcmEnergySetup : IBizGetter<StuffUnitDcmEnergySetup>, IBizSetter<StuffUnitDcmEnergySetup>,
        IBizBackup
    {
        private readonly ModbusBrickUnitReadWrite _rwEnergy;

        public ushort ModuleID { get; private set; }

        public string Model { get; private set; }

        public BizUnitDcmEnergySetup(ushort id, string model)
        {
            ModuleID = id;
            Model = model;

            _rwEnergy = new ModbusBrickUnitReadWrite(0, 6101, 30, id, 1);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            return _rwEnergy.GetReadBlocks();
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            return _rwEnergy.GetWriteBlocks();
        }


        public StuffUnitDcmEnergySetup MakeStuff()
        {
            var r = new StuffUnitDcmEnergySetup();
            var buf = _rwEnergy.BlockRead.Buffer;

            r.ModuleID = ModuleID;
            r.Model = Model;

            // Each counter takes four 16-bit registers, so the offsets step by 4 and the four
            // counters fill buffer slots 0 to 15.
            r.DcEnergyRec = IDeviceEx.ToInt64(buf, 0);
            r.DcEnergyDel = IDeviceEx.ToInt64(buf, 4);
            r.DcEnergyRealRec = IDeviceEx.ToInt64(buf, 8);
            r.DcEnergyRealDel = IDeviceEx.ToInt64(buf, 12);

            return r;
        }

        public void FillData(StuffUnitDcmEnergySetup r)
        {
            // Each long is split high word first, which mirrors the offsets MakeStuff reads:
            // 0x0001000200030004 gives 1, 2, 3, 4 at indices 0 to 3. The cast keeps only the low
            // 16 bits, so the >> 48 word needs no mask, even for a negative value.
            _rwEnergy.BlockWrite.Buffer[0] = (ushort) (r.DcEnergyRec >> 48);
            _rwEnergy.BlockWrite.Buffer[1] = (ushort) ((r.DcEnergyRec >> 32) & 0xFFFF);
            _rwEnergy.BlockWrite.Buffer[2] = (ushort) ((r.DcEnergyRec >> 16) & 0xFFFF);
            _rwEnergy.BlockWrite.Buffer[3] = (ushort) (r.DcEnergyRec & 0xFFFF);

            _rwEnergy.BlockWrite.Buffer[4] = (ushort) (r.DcEnergyDel >> 48);
            _rwEnergy.BlockWrite.Buffer[5] = (ushort) ((r.DcEnergyDel >> 32) & 0xFFFF);
            _rwEnergy.BlockWrite.Buffer[6] = (ushort) ((r.DcEnergyDel >> 16) & 0xFFFF);
            _rwEnergy.BlockWrite.Buffer[7] = (ushort) (r.DcEnergyDel & 0xFFFF);

            _rwEnergy.BlockWrite.Buffer[8] = (ushort) (r.DcEnergyRealRec >> 48);
            _rwEnergy.BlockWrite.Buffer[9] = (ushort) ((r.DcEnergyRealRec >> 32) & 0xFFFF);
            _rwEnergy.BlockWrite.Buffer[10] = (ushort) ((r.DcEnergyRealRec >> 16) & 0xFFFF);
            _rwEnergy.BlockWrite.Buffer[11] = (ushort) (r.DcEnergyRealRec & 0xFFFF);

            _rwEnergy.BlockWrite.Buffer[12] = (ushort) (r.DcEnergyRealDel >> 48);
            _rwEnergy.BlockWrite.Buffer[13] = (ushort) ((r.DcEnergyRealDel >> 32) & 0xFFFF);
            _rwEnergy.BlockWrite.Buffer[14] = (ushort) ((r.DcEnergyRealDel >> 16) & 0xFFFF);
            _rwEnergy.BlockWrite.Buffer[15] = (ushort) (r.DcEnergyRealDel & 0xFFFF);
        }

        /// <summary>
        /// Backup returns the read block, so it captures the last values read from the device.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwEnergy.BlockRead;
        }

        /// <summary>
        /// Restore sends the write block, which holds whatever FillData last put there.
        /// </summary>
        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwEnergy.BlockWrite;
        }
    }
}
