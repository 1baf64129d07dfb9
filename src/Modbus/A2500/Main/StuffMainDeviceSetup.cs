using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Main
{
    /// <summary>
    /// Which module (0..39) the main unit treats as its main module, and whether that assignment
    /// is in use.
    /// </summary>
    public sealed class StuffMainDeviceSetup
    {
        [Section(SectionType.Main_Device)]
        public EnableState AssignmentEnable { get; set; }

        [Section(SectionType.Main_Device)]
        public ushort AssignmentModuleID { get; set; }
    }

    /// <summary>
    /// Control word at 2941, then the enable flag and the module ID.
    /// </summary>
    public sealed class BizMainDeviceSetup : IBizGetter<StuffMainDeviceSetup>, IBizSetterSmart<StuffMainDeviceSetup>, IBizBackup
    {
        readonly ModbusBrickMainReadWrite _rwDevice = new ModbusBrickMainReadWrite(0u, 2941u, 3u, 1);

        public IEnumerable<IModbusBlock> GetBlocksRead() => _rwDevice.GetReadBlocks();
        public IEnumerable<IModbusBlock> GetBlocksWrite() => _rwDevice.GetWriteBlocks();
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart() => GetBlocksWrite();

        public StuffMainDeviceSetup MakeStuff() => new StuffMainDeviceSetup
        {
            AssignmentEnable = (EnableState)_rwDevice.BlockRead.Buffer[0],
            AssignmentModuleID = _rwDevice.BlockRead.Buffer[1],
        };

        public void FillData(StuffMainDeviceSetup data) => FillData(data, null);

        public void FillData(StuffMainDeviceSetup data, List<SectionType> sections)
        {
            _rwDevice.BlockWrite.Buffer[0] = (ushort)data.AssignmentEnable;
            _rwDevice.BlockWrite.Buffer[1] = data.AssignmentModuleID;
        }

        public IEnumerable<ModbusBlockRead> GetBlockBackup() { yield return _rwDevice.BlockRead; }
        public IEnumerable<ModbusBlockWrite> GetBlockRestore() { yield return _rwDevice.BlockWrite; }
    }
}
