/*
 * Backs up and restores the whole setup of one unit over Modbus. The constructor builds one read
 * block for the rating and one brick for each setup area. The rating is the only address offset by
 * unit. The bricks all use the same addresses and select the unit by writing its id. For a backup,
 * the blocks from GetBlocksRead are run, then MakeStuff copies their buffers into a
 * StuffUnitBackup, so it expects those buffers to be filled. For a restore, FillData loads the
 * write buffers first, then GetBlocksWrite yields the select, write and apply blocks of every area
 * that has data.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2700.Unit.Backup
{
    /// <summary>
    /// Unit setup (개별유닛의 전체 Setup)
    /// </summary>
    public class BizUnitBackup :
        IBizGetter<StuffUnitBackup>,
        IBizSetter<StuffUnitBackup>
    {
        //====================================================================================================
        // field

        // unit ID
        readonly ushort _id;

        // Rating
        readonly ModbusBlockRead _rRating;

        // Description
        readonly ModbusBrickUnitReadWrite _rwDescription;         

        // UI Whole
        readonly ModbusBrickUnitReadWrite _rwUICommon;
        readonly ModbusBrickUnitReadWrite _rwUIPC;
        readonly ModbusBrickUnitReadWrite _rwUIDC;
        readonly ModbusBrickUnitReadWrite _rwUILC;        

        // etc
        readonly ModbusBrickUnitReadWrite _rwMeasurement;
        readonly ModbusBrickUnitReadWrite _rwProtection;
        readonly ModbusBrickUnitReadWrite _rwMotorControl;
        readonly ModbusBrickUnitReadWrite _rwMaintenance;
        readonly ModbusBrickUnitReadWrite _rwDI;
        readonly ModbusBrickUnitReadWrite _rwDO;
        readonly ModbusBrickUnitReadWrite _rwDCAO;
        readonly ModbusBrickUnitReadWrite _rwEnergy;

        //--------------------

        public BizUnitBackup(ushort id)
        {
            // (선택된 Unit ID - 1) * 700
            var delta = (uint)((id - 1) * 700);

            // ID
            _id = id;

            // Rating
            _rRating = new ModbusBlockRead(0, 10015 + delta, 1);

            // Description
            _rwDescription = new ModbusBrickUnitReadWrite(0, 51051, 65, id, 1); 

            // UI Whole
            _rwUICommon = new ModbusBrickUnitReadWrite(0, 51221, 16, id, 1);
            // Every brick gets the same id and an apply value of 1. Only the rating register above
            // is offset by the (id - 1) * 700 delta, e.g. id 3 reads register 10015 + 1400 =
            // 11415.
            _rwUIPC = new ModbusBrickUnitReadWrite(0, 51241, 6, id, 1);
            _rwUIDC = new ModbusBrickUnitReadWrite(0, 51251, 15, id, 1);
            _rwUILC = new ModbusBrickUnitReadWrite(0, 51271, 9, id, 1);

            // etc
            _rwMeasurement = new ModbusBrickUnitReadWrite(0, 51391, 17, id, 1);
            _rwProtection = new ModbusBrickUnitReadWrite(0, 51541, 91, id, 1);
            _rwMotorControl = new ModbusBrickUnitReadWrite(0, 51711, 45, id, 1);
            _rwMaintenance = new ModbusBrickUnitReadWrite(0, 51771, 14, id, 1);
            _rwDI = new ModbusBrickUnitReadWrite(0, 51831, 21, id, 1);
            _rwDO = new ModbusBrickUnitReadWrite(0, 51851, 18, id, 1);
            _rwEnergy = new ModbusBrickUnitReadWrite(0, 51971, 22, id, 1);

            // DCAO lives in a separate register range from the other areas but is handled the same
            // way.
            _rwDCAO = new ModbusBrickUnitReadWrite(0, 52851, 6, id, 1);
        }

        //--------------------------------------------------------------------------------
        // Read

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // Order matters: each brick yields its id write before its read, so the unit is
            // selected on the device before its area is read. The rating read comes first and
            // needs no selection.
            var blocks = new IEnumerable<IModbusBlock>[]
            {
                new ModbusBlockRead[]{_rRating},
                _rwDescription.GetReadBlocks(),
                _rwUICommon.GetReadBlocks(),
                _rwUIPC.GetReadBlocks(),
                _rwUIDC.GetReadBlocks(),
                _rwUILC.GetReadBlocks(),
                _rwMeasurement.GetReadBlocks(),
                _rwProtection.GetReadBlocks(),
                _rwMotorControl.GetReadBlocks(),
                _rwMaintenance.GetReadBlocks(),
                _rwDI.GetReadBlocks(),
                _rwDO.GetReadBlocks(),
                _rwEnergy.GetReadBlocks(),
                _rwDCAO.GetReadBlocks()
            };

            // Flattens the per-area sequences into one ordered stream for the caller to run.
            return blocks.SelectMany(f => f);
        }

        //--------------------

        public StuffUnitBackup MakeStuff()
        {
            // The result carries the subunit id and rating plus one array per area.
            var stuff = new StuffUnitBackup();

            // Unit ID
            stuff.SubunitID = _id;

            // Rating
            stuff.RatingCurrent = _rRating.Buffer[0];
            
            // Skip(1) drops the first read word, which sits at addr+1 where the apply value is
            // written, so the stored array starts at addr+2 and matches the write block. For
            // example, Description reads 64 words and keeps 63.
            stuff.Description = _rwDescription.BlockRead.Buffer.Skip(1).ToArray();

            stuff.UICommon = _rwUICommon.BlockRead.Buffer.Skip(1).ToArray();
            stuff.UIPC = _rwUIPC.BlockRead.Buffer.Skip(1).ToArray();
            stuff.UIDC = _rwUIDC.BlockRead.Buffer.Skip(1).ToArray();
            stuff.UILC = _rwUILC.BlockRead.Buffer.Skip(1).ToArray();
            
            stuff.Measurement = _rwMeasurement.BlockRead.Buffer.Skip(1).ToArray();
            stuff.Protection = _rwProtection.BlockRead.Buffer.Skip(1).ToArray();
            stuff.MotorControl = _rwMotorControl.BlockRead.Buffer.Skip(1).ToArray();
            stuff.Maintenance = _rwMaintenance.BlockRead.Buffer.Skip(1).ToArray();
            stuff.DI = _rwDI.BlockRead.Buffer.Skip(1).ToArray();
            stuff.DO = _rwDO.BlockRead.Buffer.Skip(1).ToArray();
            stuff.Energy = _rwEnergy.BlockRead.Buffer.Skip(1).ToArray();

            stuff.DCAO = _rwDCAO.BlockRead.Buffer.Skip(1).ToArray();

            return stuff;
        }

        //--------------------------------------------------------------------------------
        // Write

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            // The rating is read-only and has no write blocks. Any brick whose write buffer is
            // null contributes nothing, so only the areas given data are restored.
            var blocks = new IEnumerable<IModbusBlock>[]
            {
                _rwDescription.GetWriteBlocks(),
                _rwUICommon.GetWriteBlocks(),
                _rwUIPC.GetWriteBlocks(),
                _rwUIDC.GetWriteBlocks(),
                _rwUILC.GetWriteBlocks(),
                _rwMeasurement.GetWriteBlocks(),
                _rwProtection.GetWriteBlocks(),
                _rwMotorControl.GetWriteBlocks(),
                _rwMaintenance.GetWriteBlocks(),
                _rwDI.GetWriteBlocks(),
                _rwDO.GetWriteBlocks(),
                _rwEnergy.GetWriteBlocks(),
                _rwDCAO.GetWriteBlocks()
            };

            // Each brick's select, write and apply blocks stay together and in that order in the
            // flattened stream.
            return blocks.SelectMany(f => f);
        }

        //--------------------

        public void FillData(StuffUnitBackup data)
        {
            // Arrays from MakeStuff already have the write length of size - 2 words. A null array
            // makes that brick yield no write blocks.
            _rwDescription.BlockWrite.Buffer = data.Description;

            _rwUICommon.BlockWrite.Buffer = data.UICommon;
            _rwUIPC.BlockWrite.Buffer = data.UIPC;
            _rwUIDC.BlockWrite.Buffer = data.UIDC;
            _rwUILC.BlockWrite.Buffer = data.UILC;

            _rwMeasurement.BlockWrite.Buffer = data.Measurement;
            _rwProtection.BlockWrite.Buffer = data.Protection;
            _rwMotorControl.BlockWrite.Buffer = data.MotorControl;
            _rwMaintenance.BlockWrite.Buffer = data.Maintenance;
            _rwDI.BlockWrite.Buffer = data.DI;
            _rwDO.BlockWrite.Buffer = data.DO;
            _rwEnergy.BlockWrite.Buffer = data.Energy;
            // The rating and SubunitID are not written back; only the setup areas are filled.
            _rwDCAO.BlockWrite.Buffer = data.DCAO;
        }
    }
}
