/*
 * Reads and writes per-subunit setup records on an A2700 device over the shared Modbus client held
 * in _client. Most getters go through GetStuff, which writes the subunit id into the first
 * register of a fixed register group and then reads the rest of that group into a converter. The
 * UI, DIO and backup records instead use a Biz object. It supplies register blocks, the client
 * runs them in one multiblock exchange, and the same Biz object then builds the result from the
 * filled blocks.
 */
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus.A2700.Unit.Backup;
using System.Linq;

namespace LanvoNix.Modbus.A2700
{
    public class A2700Backup : A2700Core
    {
        #region Construct
        public A2700Backup(IModbus iModbus) 
            => _client = iModbus;
        #endregion Construct

        /// <summary>
        /// Reads the 17-register group at 0xC8BF, which is one selector word plus 16 data words.
        /// </summary>
        public StuffUnitMeasurementSetup GetUnitMeasurementSetup(ushort id, ushort ratingCurrent)
            => GetStuff(0xC8BF, 17, id, InnerMethods.MakeStuffUnitMeasurement);

        public StuffUnitUISetupWhole GetUnitUISetupWhole(ushort id)
        {
            BizUnitUISetupWhole biz = new BizUnitUISetupWhole(id);
            var blocks = biz.GetBlocksRead().ToArray();
            // This call fills the blocks that the Biz object handed out, so MakeStuff has to run
            // after it.
            _client.ReadWriteExpandedMultiblockRegisters(blocks);
            return biz.MakeStuff();
        }

        public StuffUnitProtectionSetup GetUnitProtectionSetup(ushort id, ushort ratingCurrent)
            => GetStuff(0xC955, 91, id, InnerMethods.MakeStuffUnitProtectionSetup);

        public StuffUnitDIOSetup GetUnitDIOSetup(ushort id)
        {
            var biz = new BizUnitDIOSetup(id);
            var blocks = biz.GetBlocksRead().ToArray();
            _client.ReadWriteExpandedMultiblockRegisters(blocks);
            return biz.MakeStuff();
        }

        public StuffUnitEnergySetup GetUnitEnergySetup(ushort id)
            => GetStuff(0xCB03, 22, id, InnerMethods.MakeStuffUnitEnergySetup);

        public StuffUnitMotorControlSetup GetUnitMotorControlSetup(ushort id)
            => GetStuff(0xC9FF, 46, id, InnerMethods.MakeStuffUnitMotorControlSetup);

        public StuffUnitMaintenanceSetup GetUnitMaintenanceSetup(ushort id)
            => GetStuff(0xCA3B, 14, id, InnerMethods.MakeStuffUnitMaintenanceSetup);

        public StuffUnitDescSetup GetUnitDescSetup(ushort id)
            => GetStuff(0xC76B, 65, id, InnerMethods.MakeStuffUnitDescSetup);

        public StuffUnitBackup GetUnitBackup(ushort id)
        {
            var biz = new BizUnitBackup(id);
            var blocks = biz.GetBlocksRead().ToArray();
            _client.ReadWriteExpandedMultiblockRegisters(blocks);
            var stuff = biz.MakeStuff();
            // The returned record is stamped with the requested id after it is built.
            stuff.SubunitID = id;
            return stuff;
        }

        public void SetUnitBackup(ushort id, StuffUnitBackup v)
        {
            // A null record sends nothing to the device.
            if (v == null) return;
            var biz = new BizUnitBackup(id);
            biz.FillData(v);
            var blocks = biz.GetBlocksWrite().ToArray();
            _client.ReadWriteExpandedMultiblockRegisters(blocks);
        }

        /// <summary>
        /// The word at addr selects the subunit, and the buffer holds only the size-1 words that
        /// follow it. For example, with size 17 the 16 words at addr+1 through addr+16 are read.
        /// </summary>
        T GetStuff<T>(uint addr, uint size, ushort subunitID, System.Func<ushort, ushort[], T> converter)
        {
            ushort[] buffer = new ushort[size - 1];

            // The selector is written before the read so that the following read returns that
            // subunit's values.
            _client.WriteSingleRegister(addr, subunitID);
            _client.ReadHoldingRegisters(addr + 1, size - 1u, buffer);

            return converter(subunitID, buffer);
        }

        /// <summary>
        /// Group layout is the subunit id at addr, a flag word at addr+1, and size-2 data words
        /// from addr+2; the flag is written with 1 only after the data words.
        /// </summary>
        void SetStuff<T>(uint addr, uint size, T data, System.Func<T, uint, ushort[]> converter) where T : IStuff
        {
            ushort[] buffer = converter(data, size);

            _client.WriteSingleRegister(addr, data.SubunitID);
            _client.WriteMultipleRegisters(addr + 2, size - 2, buffer);
            _client.WriteSingleRegister(addr + 1, 0x0001);
        }
    }
}
